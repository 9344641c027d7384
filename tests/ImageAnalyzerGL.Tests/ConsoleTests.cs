/*
 * Types commands into the input box and checks the console's answers. version prints three version
 * lines, cls and clear empty the console, and exit closes the form.
 */
using System.Windows.Forms;
using Xunit;

namespace ImageAnalyzerGL.Tests
{
    public class ConsoleTests
    {
        [Fact]
        public void Version_cls_and_clear_answer_and_a_leading_space_is_dropped()
        {
            using (MainForm main = new MainForm())
            {
                RichTextBox input = main.Get<RichTextBox>("rtxt_Input");
                // A lone space is removed at once.
                input.Text = " ";
                Assert.Equal("", input.Text);

                // The trailing newline submits the command, after which the input is emptied.
                input.Text = "version\n";
                Assert.Contains("Base Unit Version: ", main.Console);
                Assert.Contains("ScopeGLTools2D Version: ", main.Console);
                Assert.Contains("ScopeGLTools3D Version: ", main.Console);
                Assert.Equal("", input.Text);

                input.Text = "cls\n";
                Assert.Equal("", main.Console);
                input.Text = "version\n";
                input.Text = "clear\n";
                Assert.Equal("", main.Console);
            }
        }

        [Fact]
        public void Exit_closes_the_program()
        {
            using (MainForm main = new MainForm())
            {
                main.Get<RichTextBox>("rtxt_Input").Text = "exit\n";
                // Counts either a disposed form or a hidden one as closed.
                Assert.True(main.Form.IsDisposed || !main.Form.Visible);
            }
        }
    }
}
