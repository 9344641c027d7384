using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using ImageAnalyzerGL;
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
            Pump(() => !Get<bool>("firstRun"), 300);
        }

        public T Get<T>(string name)
        {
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
                Application.DoEvents();
            }
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
