using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one data folder variable and one display, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sen1Launcher.Tests
{
    /// <summary>
    /// Gives each test an empty data folder of its own (Mono takes LocalApplicationData from
    /// XDG_DATA_HOME), never the user's, and runs it in the output folder, where FormMKB finds
    /// defaults/input.xml.
    /// </summary>
    public abstract class FormTest : IDisposable
    {
        private readonly string dataFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected FormTest()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", this.dataFolder);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        public void Dispose()
        {
            if (Directory.Exists(this.dataFolder))
                Directory.Delete(this.dataFolder, true);
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Raises a control's event as its input would, through the protected On… method.
        /// </summary>
        protected static void Raise(Control control, string method, EventArgs args)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { args });
        }
    }
}
