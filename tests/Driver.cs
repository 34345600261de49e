using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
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

        /// <summary>
        /// Writes a PNG of the given gray levels, rows from the top, into this run's folder. It
        /// names its density, 254 dpi (10 pixels a mm), in a pHYs chunk, which libgdiplus does not
        /// write by itself.
        /// </summary>
        public static string Image(string name, params int[][] rows) {
            string path = Path.Combine(Folder, name);
            using (Bitmap bitmap = new Bitmap(rows[0].Length, rows.Length)) {
                for (int y = 0; y < rows.Length; y++) {
                    for (int x = 0; x < rows[y].Length; x++) { bitmap.SetPixel(x, y, Color.FromArgb(rows[y][x], rows[y][x], rows[y][x])); }
                }
                MemoryStream png = new MemoryStream();
                bitmap.Save(png, ImageFormat.Png);
                byte[] bytes = png.ToArray();
                // pHYs: 10000 pixels a metre both ways, unit metre; it follows the 33 bytes of
                // signature and IHDR.
                byte[] chunk = { 0, 0, 0, 9, (byte)'p', (byte)'H', (byte)'Y', (byte)'s', 0, 0, 0x27, 0x10, 0, 0, 0x27, 0x10, 1, 0, 0, 0, 0 };
                uint crc = 0xFFFFFFFF;
                for (int i = 4; i < 17; i++) {
                    crc ^= chunk[i];
                    for (int k = 0; k < 8; k++) { crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1)); }
                }
                crc = ~crc;
                for (int i = 0; i < 4; i++) { chunk[17 + i] = (byte)(crc >> (24 - 8 * i)); }
                using (FileStream file = File.Create(path)) {
                    file.Write(bytes, 0, 33);
                    file.Write(chunk, 0, chunk.Length);
                    file.Write(bytes, 33, bytes.Length - 33);
                }
            }
            return path;
        }

        /// <summary>Drops files on the preview, as Explorer hands them over.</summary>
        public static void Drop(this Form1 form, params string[] paths) {
            form.Raise("panel1_DragDrop", new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }

        /// <summary>Generate G-Code; returns the file written next to the image.</summary>
        public static string Generate(this Form1 form, string image) {
            form.Get<Button>("startButton").PerformClick();
            return File.ReadAllText(Path.ChangeExtension(image, ".gcode"));
        }

        /// <summary>
        /// Replays G-code on a grid of the given pitch, as a laser would burn it: a line with an S
        /// word switches the laser on at that power, the OFF command switches it off, and a move
        /// along X with the laser on burns the pixels whose centres it passes. Rows are returned
        /// from the given top row down to Y 0, powers apart by spaces. S1 is the laser-on line's
        /// standby power, not a burn.
        /// </summary>
        public static string Burned(string gcode, int rows, int columns, string offCommand = "M107", double pitch = 0.1) {
            int[,] burned = new int[rows, columns];
            double x = 0, y = 0;
            int power = 0;
            foreach (string line in gcode.Split('\n')) {
                string code = line.Split(';')[0].Trim();
                if (code == offCommand) { power = 0; }
                double newX = x, newY = y;
                foreach (string word in code.Split(' ')) {
                    if (word.StartsWith("S")) { power = int.Parse(word.Substring(1)); }
                    if (word.StartsWith("X") && code.StartsWith("G1")) { newX = double.Parse(word.Substring(1), CultureInfo.InvariantCulture); }
                    if (word.StartsWith("Y") && code.StartsWith("G1")) { newY = double.Parse(word.Substring(1), CultureInfo.InvariantCulture); }
                }
                int row = (int)Math.Round(y / pitch);
                if (power > 1 && newY == y && row < rows) {
                    for (int column = 0; column < columns; column++) {
                        double centre = (column + 0.5) * pitch;
                        if (centre > Math.Min(x, newX) && centre < Math.Max(x, newX)) { burned[row, column] = power; }
                    }
                }
                x = newX;
                y = newY;
            }
            string picture = "";
            for (int row = rows - 1; row >= 0; row--) {
                for (int column = 0; column < columns; column++) { picture += (column == 0 ? "" : " ") + burned[row, column]; }
                picture += "\n";
            }
            return picture;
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

        /// <summary>A click on a control: a check box toggles, then Click is raised, as under the mouse.</summary>
        public static void ClickOn(this Form1 form, string name) {
            Call(typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance), form.Controls.Find(name, true)[0], EventArgs.Empty);
        }

        public static void Raise(this Form1 form, string handler, EventArgs e) {
            Call(typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance), form, form, e);
        }

        static void Call(MethodInfo method, object target, params object[] arguments) {
            try {
                method.Invoke(target, arguments);
            } catch (TargetInvocationException ex) {
                ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
            }
        }
    }
}
