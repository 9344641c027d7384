/*
 * Checks the form right after construction: the trial notice is printed and the left and right
 * displays start as waveform and RGB cube.
 */
using System.Windows.Forms;
using ScopeGLTools;
using ScopeGLTools3D;
using Xunit;

namespace ImageAnalyzerGL.Tests
{
    public class StartTests
    {
        [Fact]
        public void Launch_runs_the_trial_with_waveform_left_and_rgb_cube_right()
        {
            using (MainForm main = new MainForm())
            {
                Assert.Contains("Trial Version Running", main.Console);
                // Indices 1 and 12 are checked both on the combos and on each display's scope
                // mode.
                Assert.Equal(1, main.Get<ComboBox>("cbo_DispLeft").SelectedIndex);
                Assert.Equal(12, main.Get<ComboBox>("cbo_DispRight").SelectedIndex);
                Assert.Equal(ScopeBase.ScopeMode.WFM, main.Get<ModularScopeDisplay3D>("MSD1").scope.ScopeOperationName);
                Assert.Equal(ScopeBase.ScopeMode.RGBC, main.Get<ModularScopeDisplay3D>("MSD2").scope.ScopeOperationName);
            }
        }
    }
}
