/*
 * Drives the camera buttons and the zoom text box on frmMain's six 3D tabs. It checks the per-tab
 * camera and rotation arrays, the text boxes that mirror them, and the rotation the right
 * display's scope receives.
 */
using System.Reflection;
using System.Windows.Forms;
using OpenTK;
using ScopeGLTools;
using ScopeGLTools3D;
using Xunit;

namespace ImageAnalyzerGL.Tests
{
    public class CameraTests
    {
        [Fact]
        public void Camera_buttons_on_every_3D_tab_move_their_own_view()
        {
            using (MainForm main = new MainForm())
            {
                // The arrays are fetched once and read after the clicks, so the test expects the
                // form to change their elements in place.
                Vector3[] cam = main.Get<Vector3[]>("Cam3D"), rot = main.Get<Vector3[]>("Rot3D");
                string[] tabs = { "RGBC", "YUVC", "HVTR", "HWFM", "HRGB", "HYUV" };
                for (int face = 0; face < tabs.Length; ++face)
                {
                    // Expected effects: RXp, RYm and RZp add +2.5, -2.5 and +2.5 degrees. LEFT and
                    // UP move X by -10 and Y by +10, and Zp adds 0.1 to Z.
                    foreach (string button in new[] { "RXp", "RYm", "RZp", "LEFT", "UP", "Zp" })
                        main.Click("cmd" + tabs[face] + "_" + button);

                    Assert.Equal(new Vector3(2.5f, -2.5f, 2.5f), rot[face]);
                    Assert.Equal(new Vector3(-10f, 10f, 0.1f), cam[face]);
                    Assert.Equal("-2.50", main.Get<TextBox>("txt" + tabs[face] + "_RY").Text);
                    Assert.Equal("0.10", main.Get<TextBox>("txt" + tabs[face] + "_Zvalue").Text);

                    // RESET zeroes only the camera; the rotation keeps its values.
                    main.Click("cmd" + tabs[face] + "_RESET");
                    Assert.Equal(Vector3.Zero, cam[face]);
                    Assert.Equal(new Vector3(2.5f, -2.5f, 2.5f), rot[face]);
                }

                // The right display shows the RGB Cube: it has the cube's view
                ScopeBase scope = main.Get<ModularScopeDisplay3D>("MSD2").scope;
                // Face 0 is the RGBC tab. Rot is protected, so it is read by reflection.
                Assert.Equal(rot[0], (Vector3)typeof(ScopeBase).GetField("Rot", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scope));
            }
        }

        [Fact]
        public void Typed_zoom_is_held_within_2_1_and_text_is_ignored()
        {
            using (MainForm main = new MainForm())
            {
                Vector3[] cam = main.Get<Vector3[]>("Cam3D");
                // Show opens the tab first, so the text change is handled as it would be for a
                // user.
                TextBox zoom = main.Show<TextBox>("txtRGBC_Zvalue");
                zoom.Text = "5";
                Assert.Equal(2.1f, cam[0].Z);
                // 5 is held to 2.1, and 2^2.1 ≈ 4.2871 is the zoom factor the label shows.
                Assert.Equal("4.2871 X", main.Get<Label>("lblRGBC_Zfactor").Text);
                zoom.Text = "-9";
                // Non-numeric text leaves the value at -2.1, the limit set from -9.
                zoom.Text = "abc";
                Assert.Equal(-2.1f, cam[0].Z);
            }
        }
    }
}
