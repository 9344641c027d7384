/*
 * Tests that drive the main form headlessly: each test builds a synthetic image, picks scope
 * options through named controls, renders, and reads a display back as a flat byte buffer of
 * 3-byte pixels in row-major order. The helpers sort those bytes into trace, black and everything
 * else, so each test can check where the trace lands, what the graticule looks like, or whether
 * the picture changed. Each test disposes its own form, so no state carries from one test to the
 * next.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ImageAnalyzerGL.Tests
{
    public class ScopeRenderTests
    {
        /// <summary>
        /// A pixel counts as trace when its middle byte is above 200 and both outer bytes are below
        /// 60, so a strong green; i must be the first byte of a pixel.
        /// </summary>
        static bool IsTrace(byte[] p, int i) => p[i] < 60 && p[i + 1] > 200 && p[i + 2] < 60;

        /// <summary>
        /// Black means all three bytes are zero; a pixel with any non-zero byte counts as lit.
        /// </summary>
        static bool IsBlack(byte[] p, int i) => p[i] + p[i + 1] + p[i + 2] == 0;

        /// <summary>Rows of the trace (green) pixels in each display column.</summary>
        static List<int>[] TraceRows(byte[] p, int width, int height)
        {
            // Select builds a separate list for each column; filling the array with one shared
            // list would merge every column's rows.
            List<int>[] rows = Enumerable.Range(0, width).Select(_ => new List<int>()).ToArray();
            // Scanning row by row leaves each column's list in ascending y; the buffer is taken as
            // exactly width*height*3 bytes with no row padding.
            for (int y = 0; y < height; ++y)
                for (int x = 0; x < width; ++x)
                    if (IsTrace(p, (y * width + x) * 3))
                        rows[x].Add(y);
            return rows;
        }

        /// <summary>
        /// The same expectations must hold whether the source bitmap is 24-bit or 32-bit with
        /// alpha.
        /// </summary>
        [Theory]
        [InlineData(PixelFormat.Format24bppRgb)]
        [InlineData(PixelFormat.Format32bppArgb)]
        public void Waveform_puts_black_at_the_bottom_and_white_at_the_top(PixelFormat format)
        {
            using (MainForm main = new MainForm())
            {
                // Image columns 0 to 30 are black and 31 to 61 white, so each half of the display
                // should show one flat trace.
                main.ChooseFile(MainForm.MakeImage(62, 32, (x, y) => x < 31 ? Color.Black : Color.White, format));
                Assert.True(main.Get<Button>("cmd_Scope_Start").Enabled);
                main.RunScopes();

                // The memory label shows the working set as a percentage of a gigabyte
                float shown = float.Parse(main.Get<Label>("lbl_mem").Text);
                // Working set over 2^30 times 100: a 200 MiB working set gives 209715200 /
                // 1073741824 * 100, about 19.5.
                float working = Process.GetCurrentProcess().WorkingSet64 / 1073741824F * 100.0F;
                // A factor-of-two band allows for the working set changing between the label
                // update and this read.
                Assert.InRange(shown, working / 2, working * 2);

                byte[] p = main.ReadDisplay("GLDisplay1", out int width, out int height);
                List<int>[] rows = TraceRows(p, width, height);
                // Both halves must hold some trace before the per-column check, which passes
                // trivially on empty columns.
                Assert.Contains(rows.Take(width / 2), r => r.Count > 0);
                Assert.Contains(rows.Skip(width / 2), r => r.Count > 0);
                // Black must sit only on row 0 and white only on the last row, so the buffer's
                // first row is the bottom of the display.
                for (int x = 0; x < width; ++x)
                    Assert.All(rows[x], y => Assert.Equal(x < width / 2 ? 0 : height - 1, y));

                // Between them only graticule: every lit pixel off the trace is one colour, not the trace's
                HashSet<int> others = new HashSet<int>();
                // Each lit non-trace pixel is packed into one 24-bit int; exactly one distinct
                // value must remain, which also proves a graticule was drawn.
                for (int i = 0; i < p.Length; i += 3)
                    if (!IsBlack(p, i) && !IsTrace(p, i))
                        others.Add(p[i] << 16 | p[i + 1] << 8 | p[i + 2]);
                Assert.Single(others);

                // Choosing another file releases the preview of the one before
                Image preview = main.Get<PictureBox>("picViewer").BackgroundImage;
                main.ChooseFile(MainForm.MakeImage(8, 8, (x, y) => Color.Gray, format));
                // A System.Drawing image that has been disposed throws ArgumentException when its
                // properties are read, so this checks the old preview was disposed.
                Assert.Throws<ArgumentException>(() => preview.Width);
            }
        }

        /// <summary>
        /// The second argument is the expected trace level of pure red on a 0 to 255 scale.
        /// </summary>
        [Theory]
        [InlineData("rbHD_HWFM", 54)]
        [InlineData("rbSD_HWFM", 76)]
        public void Waveform_luma_of_pure_red_follows_the_colour_space(string colourSpace, int luma)
        {
            using (MainForm main = new MainForm())
            {
                main.Get<RadioButton>(colourSpace).Checked = true;
                main.ChooseFile(MainForm.MakeImage(16, 16, (x, y) => Color.Red));
                main.RunScopes();

                byte[] p = main.ReadDisplay("GLDisplay1", out int width, out int height);
                // A solid colour should put every trace pixel on one row across all columns.
                int[] rows = TraceRows(p, width, height).SelectMany(r => r).Distinct().ToArray();
                Assert.Single(rows);
                // The row is rescaled to 0 to 255: with height 512, row 108 gives 108 * 255 / 511,
                // about 53.9, inside 52.5 to 55.5.
                Assert.InRange(rows[0] * 255.0 / (height - 1), luma - 1.5, luma + 1.5);
            }
        }

        [Fact]
        public void Waveform_graticule_follows_the_scale()
        {
            using (MainForm main = new MainForm())
            {
                main.ChooseFile(MainForm.MakeImage(16, 16, (x, y) => Color.Black));
                // Each tuple is a scale's radio button, its expected number of graticule lines,
                // and the 0 to 255 level of the lowest line.
                foreach (var scale in new[] { ("rbPER_HWFM", 11, 0), ("rbRGB_HWFM", 8, 0), ("rbIRE_HWFM", 11, 16) })
                {
                    main.Show<RadioButton>(scale.Item1).Checked = true;
                    main.RunScopes();

                    byte[] p = main.ReadDisplay("GLDisplay1", out int width, out int height);
                    // Only the rightmost display column is sampled; lines[0] is its lowest lit
                    // row.
                    List<int> lines = Enumerable.Range(0, height).Where(y => !IsBlack(p, (y * width + width - 1) * 3)).ToList();
                    Assert.Equal(scale.Item2, lines.Count);
                    // For the third scale the lowest line must rescale to between 15 and 17.
                    Assert.InRange(lines[0] * 255.0 / (height - 1), scale.Item3 - 1, scale.Item3 + 1);
                }
            }
        }

        [Fact]
        public void Chroma_overlay_draws_the_trace_in_the_pixel_colour()
        {
            using (MainForm main = new MainForm())
            {
                main.Show<CheckBox>("cbWFM_ChromaMode").Checked = true;
                main.ChooseFile(MainForm.MakeImage(16, 16, (x, y) => Color.Red));
                main.RunScopes();

                byte[] p = main.ReadDisplay("GLDisplay1", out int width, out int height);
                // In this mode a red image must leave no green trace pixels.
                Assert.DoesNotContain(TraceRows(p, width, height), r => r.Count > 0);
                // At least one pixel must read 255, 0, 0, the image's own red, so the buffer bytes
                // run in R, G, B order.
                Assert.Contains(Enumerable.Range(0, width * height), i => p[i * 3] == 255 && p[i * 3 + 1] == 0 && p[i * 3 + 2] == 0);
            }
        }

        [Fact]
        public void Level_of_detail_samples_every_pixel_or_every_2n_th()
        {
            using (MainForm main = new MainForm())
            {
                main.ChooseFile(MainForm.MakeImage(64, 16, (x, y) => Color.White));
                // Each pair is a combo index n and the expected lit column count: every 2n-th of
                // 64 pixels, so index 8 gives 64 / 16 = 4 and index 0 gives all 64.
                foreach (var level in new[] { (0, 64), (1, 32), (8, 4) })
                {
                    main.Show<ComboBox>("cbo_LOD_HWFM").SelectedIndex = level.Item1;
                    main.RunScopes();

                    byte[] p = main.ReadDisplay("GLDisplay1", out int width, out int height);
                    // The count matches only if each sampled image column lands in its own display
                    // column.
                    Assert.Equal(level.Item2, TraceRows(p, width, height).Count(r => r.Count > 0));
                }
            }
        }

        [Fact]
        public void Histogram_of_a_two_level_image_shows_two_bars_in_proportion()
        {
            using (MainForm main = new MainForm())
            {
                // Index 5 shows the histogram on the left display; LOD index 0 counts every pixel,
                // keeping the bar ratio exact.
                main.Get<ComboBox>("cbo_DispLeft").SelectedIndex = 5;
                main.Get<ComboBox>("cbo_LOD_HST").SelectedIndex = 0;
                Color dark = Color.FromArgb(50, 50, 50), light = Color.FromArgb(200, 200, 200);
                // 48 of 64 columns are dark and 16 light, so the bars should stand 3 to 1.
                main.ChooseFile(MainForm.MakeImage(64, 32, (x, y) => x < 48 ? dark : light));
                main.RunScopes();

                byte[] p = main.ReadDisplay("GLDisplay1", out int width, out int height);
                int[] column = new int[width];
                for (int y = 0; y < height; ++y)
                    for (int x = 0; x < width; ++x)
                        if (!IsBlack(p, (y * width + x) * 3))
                            column[x]++;

                // Contiguous lit columns are one bar; its height the tallest of them
                List<int> bars = new List<int>();
                // A lit column after an unlit one opens a new bar; later lit columns only raise
                // that bar's height.
                for (int x = 0; x < width; ++x)
                    if (column[x] > 0 && (x == 0 || column[x - 1] == 0))
                        bars.Add(column[x]);
                    else if (column[x] > 0)
                        bars[bars.Count - 1] = Math.Max(bars[bars.Count - 1], column[x]);

                Assert.Equal(2, bars.Count);
                // The dark bar, the larger bin, must fill the whole display height.
                Assert.Equal(height, bars[0]);
                // 48 / 16 = 3, with 0.1 either way for rounding.
                Assert.InRange(bars[0] / (double)bars[1], 2.9, 3.1);
            }
        }

        [Fact]
        public void Off_shows_black()
        {
            using (MainForm main = new MainForm())
            {
                // Index 6 turns the left display off, so every byte read back must be zero.
                main.Get<ComboBox>("cbo_DispLeft").SelectedIndex = 6;
                main.ChooseFile(MainForm.MakeImage(16, 16, (x, y) => Color.White));
                main.RunScopes();

                Assert.All(main.ReadDisplay("GLDisplay1", out _, out _), b => Assert.Equal(0, b));
            }
        }

        [Fact]
        public void Rgb_cube_follows_the_camera_buttons()
        {
            using (MainForm main = new MainForm())
            {
                // The gradient gives every pixel a different colour, so the cube has many points
                // to move.
                main.ChooseFile(MainForm.MakeImage(32, 32, (x, y) => Color.FromArgb(x * 8, y * 8, 255 - x * 4)));
                main.RunScopes();
                byte[] before = main.ReadDisplay("GLDisplay2", out _, out _);

                // Rotating, moving and zooming must change the rendered picture.
                main.Click("cmdRGBC_RXp");
                main.Click("cmdRGBC_LEFT");
                main.Click("cmdRGBC_Zp");
                main.RunScopes();
                Assert.NotEqual(before, main.ReadDisplay("GLDisplay2", out _, out _));

                // Reset followed by a single RXm must reproduce the launch picture pixel for
                // pixel, so the launch view is one RXm step from the reset view.
                main.Click("cmdRGBC_RESET");
                main.Click("cmdRGBC_RXm");
                main.RunScopes();
                Assert.Equal(before, main.ReadDisplay("GLDisplay2", out _, out _));
            }
        }
    }
}
