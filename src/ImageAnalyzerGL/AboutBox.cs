/*
 * Builds the about dialog entirely in code. It shows a label with the running assembly's version
 * and the version strings from About2D and About3D, plus an OK button that closes the form. The
 * form has a fixed border and no minimize or maximize buttons.
 */
namespace ImageAnalyzerGL
{
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    public class AboutBox : Form
    {
        public AboutBox()
        {
            Label lblAbout = new Label();
            Button cmdOK = new Button();

            lblAbout.Location = new Point(12, 12);
            lblAbout.Size = new Size(296, 80);
            lblAbout.Text = "MultiScope Compact\r\n\r\n"
                + "Base Unit Version: " + Assembly.GetExecutingAssembly().GetName().Version + "\r\n"
                + "ScopeGLTools2D Version: " + ScopeGLTools.About2D.AssemblyVersion + "\r\n"
                + "ScopeGLTools3D Version: " + ScopeGLTools3D.About3D.AssemblyVersion;

            cmdOK.Location = new Point(233, 100);
            cmdOK.Size = new Size(75, 23);
            cmdOK.Text = "OK";
            // Setting DialogResult closes the form when it is shown with ShowDialog, so no click
            // handler is needed; the AcceptButton setting below lets Enter do the same.
            cmdOK.DialogResult = DialogResult.OK;

            this.ClientSize = new Size(320, 135);
            this.Controls.Add(lblAbout);
            this.Controls.Add(cmdOK);
            this.AcceptButton = cmdOK;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About MultiScope Compact";
        }
    }
}
