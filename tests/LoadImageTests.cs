using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ImageToGcode.Tests {
    public class LoadImageTests {
        [Fact]
        public void LoadImageButtonAndDropBothLoadTheImage() {
            Form1 form = Driver.Start();
            string png = Driver.Image("load.png", new[] { 0, 100, 200 }, new[] { 50, 150, 255 });
            OpenFileDialog dialog = (OpenFileDialog)form.Field("openFileDialog1");
            dialog.FileName = png;
            // The file dialog is modal: a timer on the same thread presses its Open button.
            Timer open = new Timer { Interval = 100 };
            open.Tick += (sender, e) => {
                foreach (Form shown in Application.OpenForms) {
                    if (!(shown is Form1)) { open.Stop(); shown.AcceptButton.PerformClick(); return; }
                }
            };
            open.Start();
            form.Get<Button>("LoadImageButton").PerformClick();
            Assert.Equal("3  ✕  2, 254 dpi", form.Text("label1"));
            Assert.Equal("0.30 x 0.20", form.Text("outputWidthTextBox") + " x " + form.Text("outputHeightTextBox"));
            // The wider side fills the panel.
            Panel panel = form.Get<Panel>("panel1");
            Assert.Equal(new Size(panel.Width, (int)(2 * (float)panel.Width / 3 + 0.5)), panel.BackgroundImage.Size);

            // A BMP names no density: it reads as 96 dpi, as on Windows.
            string bmp = Path.Combine(Driver.Folder, "red.bmp");
            using (Bitmap red = new Bitmap(4, 5)) {
                using (Graphics g = Graphics.FromImage(red)) { g.Clear(Color.Red); }
                red.Save(bmp, ImageFormat.Bmp);
            }
            form.Drop(bmp);
            Assert.Equal("4  ✕  5, 96 dpi", form.Text("label1"));
            Assert.Equal("1.06 x 1.32", form.Text("outputWidthTextBox") + " x " + form.Text("outputHeightTextBox"));
            Bitmap preview = (Bitmap)panel.BackgroundImage;
            Assert.Equal(new Size((int)(4 * (float)panel.Height / 5 + 0.5), panel.Height), preview.Size);
            // Grayscale: red weighs 0.299.
            Color middle = preview.GetPixel(preview.Width / 2, preview.Height / 2);
            Assert.Equal(new[] { 76, 76, 76 }, new int[] { middle.R, middle.G, middle.B });
        }
    }
}
