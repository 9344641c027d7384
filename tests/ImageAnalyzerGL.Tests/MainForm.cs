/*
 * Test harness that opens frmMain as at launch, waits for its first-run work to end, and reaches
 * its fields by name through reflection. Its helpers open the tabs before clicking a button, so
 * events fire as they would for a user. WinForms timers press buttons inside modal or long-running
 * waits, such as the file dialog and the scope run. Other helpers read display pixels back from
 * OpenGL and write temporary BMP files. Tests run one at a time, so no two forms or GL contexts
 * are live together.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImageAnalyzerGL.Tests
{
    /// <summary>frmMain shown as at launch, and its private parts by name.</summary>
    public sealed class MainForm : IDisposable
    {
        public readonly frmMain Form = new frmMain();

        public MainForm()
        {
            Form.Show();
            // firstRun turning false marks the end of startup. The wait is allowed up to 300
            // seconds.
            Pump(() => !Get<bool>("firstRun"), 300);
        }

        public T Get<T>(string name)
        {
            // Searches only frmMain's instance fields. A wrong name gives a null FieldInfo and so
            // an exception, and T must match the field's type or the cast throws.
            return (T)typeof(frmMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public string Console => Get<RichTextBox>("rtxt_Console").Text;

        /// <summary>Runs the form's events until done() holds, or fails after seconds.</summary>
        public static void Pump(Func<bool> done, int seconds = 30)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                // DoEvents runs queued messages, including timer ticks, on this thread.
                Application.DoEvents();
            }
        }

        /// <summary>Opens the tabs that hold the control, as a user would, and returns it.</summary>
        public T Show<T>(string name) where T : Control
        {
            T control = Get<T>(name);
            // Walks up from the control and selects every enclosing tab page, so nested tabs are
            // all opened.
            for (Control parent = control.Parent; parent != null; parent = parent.Parent)
            {
                if (parent is TabPage page)
                {
                    ((TabControl)page.Parent).SelectedTab = page;
                }
            }
            return control;
        }

        public void Click(string button)
        {
            Show<Button>(button).PerformClick();
        }

        /// <summary>Chooses the file in the "...." button's Bitmap dialog and presses Open.</summary>
        public void ChooseFile(string path)
        {
            Get<OpenFileDialog>("openFileDialog").FileName = path;
            // Clicking the button blocks in the dialog's own message loop. The timer ticks inside
            // that loop, finds an open form other than frmMain that holds an "Open" button, and
            // presses it.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form open in Application.OpenForms)
                    {
                        Button button = FindButton(open, "Open");
                        if (open != Form && button != null)
                        {
                            timer.Stop();
                            button.PerformClick();
                            return;
                        }
                    }
                };
                timer.Start();
                Click("cmd_FileSelect");
            }
        }

        public static Button FindButton(Control parent, string text)
        {
            foreach (Control control in parent.Controls)
            {
                // Depth-first search that returns the first match in Controls order, or null.
                Button found = (control as Button)?.Text == text ? (Button)control : FindButton(control, text);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>Presses Start, and Stop from a timer a few frames later.</summary>
        public void RunScopes()
        {
            // The timer is started before Start is pressed, so its tick can press Stop while
            // processing runs. The assertion then checks the console's last message.
            using (Timer timer = new Timer { Interval = 150 })
            {
                timer.Tick += (s, e) => { timer.Stop(); Click("cmd_Scope_Stop"); };
                timer.Start();
                Click("cmd_Scope_Start");
            }
            Assert.EndsWith("Stopping Real Time Scope Processing", Console.TrimEnd());
        }

        /// <summary>What the display shows: RGB bytes, rows from the bottom.</summary>
        public byte[] ReadDisplay(string display, out int width, out int height)
        {
            GLControl gl = Get<GLControl>(display);
            width = gl.Width;
            height = gl.Height;
            byte[] pixels = new byte[width * height * 3];
            gl.MakeCurrent();
            // Alignment 1 leaves no row padding, so the buffer is exactly width*height*3 bytes.
            GL.PixelStore(PixelStoreParameter.PackAlignment, 1);
            // Reading from (0,0), the bottom-left corner, gives rows from the bottom.
            GL.ReadPixels(0, 0, width, height, OpenTK.Graphics.OpenGL.PixelFormat.Rgb, PixelType.UnsignedByte, pixels);
            return pixels;
        }

        /// <summary>Writes a BMP of the given size, coloured by colour(x, y) from the top left.</summary>
        public static string MakeImage(int width, int height, Func<int, int, Color> colour,
            System.Drawing.Imaging.PixelFormat format = System.Drawing.Imaging.PixelFormat.Format24bppRgb)
        {
            // A fresh GUID gives each image its own file; nothing here deletes it.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bmp");
            using (Bitmap image = new Bitmap(width, height, format))
            {
                for (int y = 0; y < height; ++y)
                {
                    for (int x = 0; x < width; ++x)
                    {
                        // SetPixel counts y from the top. The saved BMP stores rows bottom-up.
                        image.SetPixel(x, y, colour(x, y));
                    }
                }
                image.Save(path, ImageFormat.Bmp);
            }
            return path;
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
