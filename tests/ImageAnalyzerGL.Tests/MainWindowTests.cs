/*
 * Checks that the About button shows a modal AboutBox whose OK closes it with DialogResult.OK.
 * Also checks that changing the left display writes PrConfig.ini with every config word.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ImageAnalyzerGL.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void About_opens_and_OK_closes_it()
        {
            using (MainForm main = new MainForm())
            using (Timer timer = new Timer { Interval = 200 })
            {
                AboutBox shown = null;
                // Ticks inside the About box's modal loop and presses its OK.
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                        if (open is AboutBox about)
                        {
                            timer.Stop();
                            shown = about;
                            MainForm.FindButton(about, "OK").PerformClick();
                            return;
                        }
                };
                timer.Start();
                main.Click("cmd_About");

                // A non-null box proves it appeared before Click returned.
                Assert.NotNull(shown);
                Assert.False(shown.Visible);
                Assert.Equal(DialogResult.OK, shown.DialogResult);
            }
        }

        [Fact]
        public void Changing_a_display_saves_the_layout()
        {
            string file = Application.StartupPath + "\\PrConfig.ini";
            // Deleting the file first shows that startup does not write it and the index change
            // does.
            File.Delete(file);
            using (MainForm main = new MainForm())
            {
                Assert.False(File.Exists(file));
                main.Get<ComboBox>("cbo_DispLeft").SelectedIndex = 5;

                string saved;
                using (BinaryReader reader = new BinaryReader(File.OpenRead(file)))
                    saved = reader.ReadString();
                // Index 5 is HST on the left, and the right display holds RGBC.
                Assert.Contains("[Displays] \r\nHST: \nRGBC: \n", saved);
                Assert.Contains("WFM: " + main.Get<uint>("iConfig_WFM") + "\n", saved);
                Assert.Contains("HST: " + main.Get<uint>("iConfig_HST") + "\n", saved);
                uint[] words = main.Get<uint[]>("iConfig_3D");
                string[] faces = { "RGBC", "YUVC", "HVTR", "HWFM", "HRGB", "HYUV" };
                for (int face = 0; face < faces.Length; ++face)
                    Assert.Contains(faces[face] + ": " + words[face] + "\n", saved);
                foreach (string scope in new[] { "VTR", "RGB", "YUV" })
                    Assert.Contains(scope + ": " + main.Get<uint>("iConfig_" + scope) + "\n", saved);
            }
        }
    }
}
