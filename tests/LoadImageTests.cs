using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ImageToGcode.Tests {
    public class LoadImageTests {
        [Fact]
        public void LoadImageButtonAndDropBothLoadTheImage() {
            Form1 form = Driver.Start();
            // Alone in its folder: on closing, Mono's file dialog waits for the thread that makes
            // thumbnails of the folder's pictures, and that thread can wait for the dialog.
            Directory.CreateDirectory(Path.Combine(Driver.Folder, "dialog"));
            string png = Driver.Image(Path.Combine("dialog", "load.png"), new[] { 0, 100, 200 }, new[] { 50, 150, 255 });
            OpenFileDialog dialog = (OpenFileDialog)form.Field("openFileDialog1");
            dialog.FileName = png;
            // The file dialog is modal: a timer on the same thread clicks its Open, or Cancel.
            bool accept = true;
            Timer open = new Timer { Interval = 500 };
            open.Tick += (sender, e) => {
                foreach (Form shown in Application.OpenForms) {
                    if (!(shown is Form1)) { open.Stop(); (accept ? shown.AcceptButton : shown.CancelButton).PerformClick(); return; }
                }
            };
            open.Start();
            form.Get<Button>("LoadImageButton").PerformClick();
            Assert.Equal("3  ✕  2, 254 dpi", form.Text("label1"));
            Assert.Equal("0.30 x 0.20", form.Text("outputWidthTextBox") + " x " + form.Text("outputHeightTextBox"));
            // The wider side fills the panel.
            Panel panel = form.Get<Panel>("panel1");
            Assert.Equal(new Size(panel.Width, (int)(2 * (float)panel.Width / 3 + 0.5)), panel.BackgroundImage.Size);

            // A BMP names no density: it reads as 96 dpi, as on Windows. Of two files dropped at
            // once, the first is loaded.
            string bmp = Path.Combine(Driver.Folder, "red.bmp");
            using (Bitmap red = new Bitmap(4, 5)) {
                using (Graphics g = Graphics.FromImage(red)) { g.Clear(Color.Red); }
                red.Save(bmp, ImageFormat.Bmp);
            }
            form.Drop(bmp, png);
            Assert.Equal("4  ✕  5, 96 dpi", form.Text("label1"));
            Assert.Equal("1.06 x 1.32", form.Text("outputWidthTextBox") + " x " + form.Text("outputHeightTextBox"));
            Bitmap preview = (Bitmap)panel.BackgroundImage;
            Assert.Equal(new Size((int)(4 * (float)panel.Height / 5 + 0.5), panel.Height), preview.Size);
            // Grayscale: red weighs 0.299.
            Color middle = preview.GetPixel(preview.Width / 2, preview.Height / 2);
            Assert.Equal(new[] { 76, 76, 76 }, new int[] { middle.R, middle.G, middle.B });

            // Cancel keeps the dropped image, and Generate writes next to it.
            accept = false;
            open.Start();
            form.Get<Button>("LoadImageButton").PerformClick();
            Assert.Equal("4  ✕  5, 96 dpi", form.Text("label1"));
            form.Generate(bmp);
        }

        [Fact]
        public void SizeBoxesKeepThePixelProportions() {
            Form1 form = Driver.Start();
            TextBox width = form.Get<TextBox>("outputWidthTextBox"), height = form.Get<TextBox>("outputHeightTextBox");
            // Without an image a box is only formatted.
            width.Text = "5.5";
            form.Raise("outputWidthTextBox_Leave", EventArgs.Empty);
            Assert.Equal("05.50 x ", width.Text + " x " + height.Text);

            string image = Driver.Image("size.png", new[] { 0, 0, 0, 0 }, new[] { 0, 0, 0, 0 });
            form.Drop(image);
            width.Text = "1";
            form.Raise("outputWidthTextBox_Leave", EventArgs.Empty);
            Assert.Equal("01.00 x 00.50", width.Text + " x " + height.Text);
            height.Text = "0.3";
            form.Raise("outputHeightTextBox_Leave", EventArgs.Empty);
            Assert.Equal("00.60 x 00.30", width.Text + " x " + height.Text);
            // Generation makes 0.6 x 0.3 mm at 10 lines a mm.
            form.Generate(image);
            Assert.Equal("6 x 3", form.Field("imgWidth_pix") + " x " + form.Field("imgHeight_pix"));
        }

        [Fact]
        public void SharpAndSmoothMirrorEachOtherAndChooseTheResampling() {
            Form1 form = Driver.Start();
            CheckBox sharp = form.Get<CheckBox>("SharpCheckBox"), smooth = form.Get<CheckBox>("SmoothCheckBox");
            string image = Driver.Image("sharp.png", new[] { 0, 0, 255, 255 }, new[] { 0, 0, 255, 255 }, new[] { 0, 0, 255, 255 });
            form.Drop(image);
            // Twice the size: each pixel becomes four.
            form.Get<TextBox>("outputWidthTextBox").Text = "0.8";
            form.Raise("outputWidthTextBox_Leave", EventArgs.Empty);
            Panel panel = form.Get<Panel>("panel1");
            Image before = panel.BackgroundImage;

            sharp.Checked = true;
            Assert.False(smooth.Checked);
            Bitmap preview = (Bitmap)panel.BackgroundImage;
            Assert.NotSame(before, preview);
            Assert.Equal(new[] { 0, 255 }, new int[] { preview.GetPixel(preview.Width / 2 - 1, preview.Height / 2).R, preview.GetPixel(preview.Width / 2 + 1, preview.Height / 2).R });
            string nearest = Driver.Burned(form.Generate(image), 6, 8);
            Assert.Equal(string.Concat(Enumerable.Repeat("255 255 255 255 0 0 0 0\n", 6)), nearest);

            // Bicubic blends the border between black and white.
            smooth.Checked = true;
            Assert.False(sharp.Checked);
            Assert.InRange(((Bitmap)panel.BackgroundImage).GetPixel(preview.Width / 2, preview.Height / 2).R, 1, 254);
            Assert.Contains(Driver.Burned(form.Generate(image), 6, 8).Split(' ', '\n'), power => power != "" && int.Parse(power) > 0 && int.Parse(power) < 255);
        }
    }
}
