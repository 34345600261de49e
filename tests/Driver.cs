using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace ImageToGcode.Tests {
    /// <summary>
    /// Drives the real Form1: controls by name, buttons by PerformClick, and events that only a
    /// user can raise by calling the form's own handler with the arguments that event carries.
    /// </summary>
    static class Driver {
        public static readonly string Folder = Path.Combine(Path.GetTempPath(), "ImageToGcode.Tests." + Guid.NewGuid().ToString("N"));

        static Driver() {
            // Saved settings go under a folder of this run, so no run reads another's.
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Folder);
        }

        /// <summary>A form as Program makes it, shown, on the settings of a first start.</summary>
        public static Form1 Start() {
            Properties.Settings.Default.Reset();
            return Restart();
        }

        /// <summary>A form on the settings saved so far, as the next start of the program reads them.</summary>
        public static Form1 Restart() {
            Properties.Settings.Default.Reload();
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        public static T Get<T>(this Form1 form, string name) where T : Control {
            return (T)form.Controls.Find(name, true)[0];
        }

        public static string Text(this Form1 form, string name) {
            return form.Controls.Find(name, true)[0].Text;
        }

        public static object Field(this Form1 form, string name) {
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Raise(this Form1 form, string handler, EventArgs e) {
            try {
                typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, e });
            } catch (TargetInvocationException ex) {
                throw ex.InnerException;
            }
        }
    }
}
