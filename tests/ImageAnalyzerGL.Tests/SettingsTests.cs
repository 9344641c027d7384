/*
 * Tests that changing settings controls updates the packed config words the form holds, echoes
 * them to the console text, and reaches the scope of any display showing that mode. Words are read
 * by name from the form and, for scopes, from ScopeBase's private Config field by reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using ScopeGLTools;
using ScopeGLTools3D;
using Xunit;

namespace ImageAnalyzerGL.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Reads ScopeBase's non-public instance field Config through reflection; the unboxing cast
        /// requires that field to be exactly uint.
        /// </summary>
        static uint ConfigOf(MainForm main, string display)
        {
            ScopeBase scope = main.Get<ModularScopeDisplay3D>(display).scope;
            return (uint)typeof(ScopeBase).GetField("Config", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(scope);
        }

        [Fact]
        public void Waveform_tab_sets_the_waveform_word_and_the_display_showing_it()
        {
            using (MainForm main = new MainForm())
            {
                main.Show<ComboBox>("cbo_LOD_HWFM").SelectedIndex = 2;
                main.Show<RadioButton>("rbPER_HWFM").Checked = true;
                main.Show<CheckBox>("cbWFM_ChromaMode").Checked = true;
                main.Show<RadioButton>("rbSD_HWFM").Checked = true;

                uint word = main.Get<uint>("iConfig_WFM");
                // Only the low 12 bits are compared; bits above them are left free.
                Assert.Equal(0x0923u, word & 0x0FFF);
                // Convert.ToString with base 16 gives lowercase hex with no prefix or padding, so
                // 0x923 prints as 923.
                Assert.Contains("WFM Config = " + Convert.ToString(word, 16), main.Console);
                // MSD1 shows the waveform from launch, so its scope must hold the same word.
                Assert.Equal(word, ConfigOf(main, "MSD1"));
            }
        }

        [Fact]
        public void A_scope_that_no_display_shows_prints_every_word()
        {
            using (MainForm main = new MainForm())
            {
                main.Show<ComboBox>("cbo_LOD_YUVC").SelectedIndex = 1;
                uint[] words = main.Get<uint[]>("iConfig_3D");
                // Bits 4 to 7 of the second word must read 1 after LOD index 1 is chosen.
                Assert.Equal(0x10u, words[1] & 0xF0);
                // The trailing line break makes the match cover the whole word, so a shorter word
                // that is a prefix of it cannot pass.
                Assert.Contains("RGBC Config = " + Convert.ToString(words[0], 16) + "\r\n", main.Console);
                Assert.Contains("YUVC Config = " + Convert.ToString(words[1], 16) + "\r\n", main.Console);
                Assert.Contains("HST Config = " + Convert.ToString(main.Get<uint>("iConfig_HST"), 16), main.Console);
            }
        }

        [Fact]
        public void Colour_and_blend_set_their_layout_bits()
        {
            using (MainForm main = new MainForm())
            {
                main.Show<CheckBox>("cbVTR_Colour").Checked = false;
                // Clearing the colour box sets 0x800, an inverted sense.
                Assert.Equal(0x800u, main.Get<uint>("iConfig_VTR") & 0x800);
                main.Show<CheckBox>("cbRGB_QuadMode").Checked = false;
                main.Show<CheckBox>("cbRGB_BlendMode").Checked = true;
                // Of the two bits in 0xC00, only 0x400 may be set with quad mode off and blend on.
                Assert.Equal(0x400u, main.Get<uint>("iConfig_RGB") & 0xC00);
            }
        }

        [Fact]
        public void Each_lines_box_sets_the_lines_bit_of_its_own_3D_scope()
        {
            using (MainForm main = new MainForm())
            {
                // Box order matches the index of its word in the 3D config array.
                string[] boxes = { "cbRGBC_LineMode", "cbYUVC_LineMode", "cbHVTR_LineMode", "cbHWFM_LineMode", "cbHRGB_LineMode", "cbHYUV_LineMode" };
                // The array is read once; the checks rely on the form updating this same array in
                // place.
                uint[] words = main.Get<uint[]>("iConfig_3D");
                for (int face = 0; face < boxes.Length; ++face)
                {
                    CheckBox box = main.Show<CheckBox>(boxes[face]);
                    // Toggling twice checks both directions and leaves the box as it started.
                    box.Checked = !box.Checked;
                    Assert.Equal(box.Checked, (words[face] & 0x400) != 0);
                    box.Checked = !box.Checked;
                    Assert.Equal(box.Checked, (words[face] & 0x400) != 0);
                }
                // MSD2 shows the RGB cube, the scope whose word is index 0.
                Assert.Equal(words[0], ConfigOf(main, "MSD2"));
            }
        }

        [Fact]
        public void Vtr_saturation_reaches_both_scopes_and_ignores_text()
        {
            using (MainForm main = new MainForm())
            {
                // The text that does not parse must leave the last parsed value, 2.5, on both
                // scopes.
                TextBox saturation = main.Show<TextBox>("txt_HVTR_Sat");
                saturation.Text = "2.5";
                saturation.Text = "x";
                Assert.Equal(2.5f, main.Get<ModularScopeDisplay3D>("MSD1").scope.VTR_Saturation);
                Assert.Equal(2.5f, main.Get<ModularScopeDisplay3D>("MSD2").scope.VTR_Saturation);
            }
        }
    }
}
