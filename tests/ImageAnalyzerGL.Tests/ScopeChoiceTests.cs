/*
 * Picks entries in the left display list and checks where each choice lands. An available scope
 * goes to MSD1 unchanged. A locked or empty entry is replaced by Off (index 6) or the RGB Cube
 * (index 12), with the reason written to the console.
 */
using System.Windows.Forms;
using ScopeGLTools;
using ScopeGLTools3D;
using Xunit;

namespace ImageAnalyzerGL.Tests
{
    public class ScopeChoiceTests
    {
        [Theory]
        [InlineData(5, "", 5, ScopeBase.ScopeMode.HST)]
        [InlineData(2, "Scope is Locked, Switching to Off", 6, ScopeBase.ScopeMode.MODE_OFF)]
        [InlineData(9, "Scope is Locked, Switching to RGBC", 12, ScopeBase.ScopeMode.RGBC)]
        [InlineData(0, "Entry Null, Switching to Off", 6, ScopeBase.ScopeMode.MODE_OFF)]
        [InlineData(7, "Entry Null, Switching to RGBC", 12, ScopeBase.ScopeMode.RGBC)]
        public void Choosing_a_scope_hands_it_over_or_moves_to_an_unlocked_one(int index, string message, int shown, ScopeBase.ScopeMode mode)
        {
            using (MainForm main = new MainForm())
            {
                ComboBox left = main.Get<ComboBox>("cbo_DispLeft");
                left.SelectedIndex = index;

                Assert.Contains(message, main.Console);
                // A console message appears exactly when the choice was switched.
                Assert.Equal(message == "", !main.Console.Contains("Switching"));
                Assert.Equal(shown, left.SelectedIndex);
                // The chosen or replacement mode must reach the scope of the left display.
                Assert.Equal(mode, main.Get<ModularScopeDisplay3D>("MSD1").scope.ScopeOperationName);
            }
        }
    }
}
