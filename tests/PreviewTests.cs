/*
 * Checks what the preview panel shows and how it carries into generation: wheel zoom, the
 * brightness, contrast, gamma and invert corrections, and the white offset set by slider, click or
 * automatically. Tests drop one-row PNGs, raise the form's handlers, then read preview pixels
 * through Shown or the powers Driver.Burned replays from the G-code, with worked grays in the
 * assertions.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ImageToGcode.Tests {
    public class PreviewTests {
        [Fact]
        public void WheelZoomsThePreviewAroundTheCursorAndBack() {
            Form1 form = Driver.Start();
            Panel panel = form.Get<Panel>("panel1");
            form.Raise("zoomImage", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            // Without an image the wheel leaves the drop placeholder at its own size.
            Assert.Equal(Properties.Resources.DropImage.Size, panel.BackgroundImage.Size);

            // Black left half, white right half; the cursor rests 60 pixels left of the border.
            form.Drop(Driver.Image("zoom.png", new[] { 0, 255 }));
            Image fitted = panel.BackgroundImage;
            int middle = panel.Width / 2;
            // The wheel events carry 0, 0, so the cursor placed here gives the zoom its centre.
            Cursor.Position = panel.PointToScreen(new Point(middle - 60, panel.Height / 2));
            // Fitted, the black-white border lies at the panel's middle, so 5 pixels to the right
            // is white.
            Assert.Equal(255, ((Bitmap)fitted).GetPixel(middle + 5, fitted.Height / 2).R);
            form.Raise("zoomImage", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Bitmap zoomed = (Bitmap)panel.BackgroundImage;
            Assert.Equal(panel.Size, zoomed.Size);
            // A quarter larger: the border moves 15 pixels away from the cursor.
            Assert.Equal(0, zoomed.GetPixel(middle - 60, panel.Height / 2).R);
            Assert.Equal(0, zoomed.GetPixel(middle + 5, panel.Height / 2).R);
            // The border, 60 pixels from the cursor, moves by 60 * 0.25 = 15 to middle + 15:
            // middle + 5 turns black and middle + 25 stays white.
            Assert.Equal(255, zoomed.GetPixel(middle + 25, panel.Height / 2).R);

            form.Raise("zoomImage", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            form.Raise("zoomImage", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            // One step in and two out end at the fitted size: the second step out shrinks no
            // further.
            Assert.Equal(fitted.Size, panel.BackgroundImage.Size);
        }

        /// <summary>
        /// Reads the red at the centres of a one-row image's three pixels, and adds marked where
        /// the right one has the marking colour's green 206 and blue 250.
        /// </summary>
        static string Shown(Panel panel) {
            Bitmap preview = (Bitmap)panel.BackgroundImage;
            Color left = preview.GetPixel(preview.Width / 6, preview.Height / 2), middle = preview.GetPixel(preview.Width / 2, preview.Height / 2), right = preview.GetPixel(5 * preview.Width / 6, preview.Height / 2);
            return left.R + " " + middle.R + " " + right.R + (right.B == 250 && right.G == 206 ? " marked" : "");
        }

        [Fact]
        public void EditImageChangesThePreviewAndThePowers() {
            Form1 form = Driver.Start();
            form.Get<CheckBox>("EditImageCheckBox").Checked = true;
            GroupBox edit = form.Get<GroupBox>("EditImageGroupBox");
            Assert.Equal(0, edit.Parent.Controls.GetChildIndex(edit));
            string image = Driver.Image("edit.png", new[] { 0, 100, 200 });
            form.Drop(image);
            Panel panel = form.Get<Panel>("panel1");

            form.Get<TrackBar>("BrightnessTrackBar").Value = 150;
            form.Raise("ImageCorrection", EventArgs.Empty);
            Assert.Equal("Brightness: " + 1.5.ToString("0.00"), form.Text("label24"));
            // Brightness 1.5 adds 127 to each gray: 0, 100 and 200 become 127, 227 and 255, the
            // last one clipped.
            Assert.Equal("127 227 255", Shown(panel));
            // Power is 255 less the corrected gray: 128, 28 and 0.
            Assert.Equal("128 28 0\n", Driver.Burned(form.Generate(image), 1, 3));

            // Contrast halves the grays.
            form.Get<TrackBar>("BrightnessTrackBar").Value = 100;
            form.Get<TrackBar>("ContrastTrackBar").Value = 50;
            form.Raise("ImageCorrection", EventArgs.Empty);
            Assert.Equal("Contrast: " + 0.5.ToString("0.00"), form.Text("label25"));
            Assert.Equal("255 205 155\n", Driver.Burned(form.Generate(image), 1, 3));
            // Gamma 2 squares them: 255 * (gray / 255)^2.
            form.Get<TrackBar>("ContrastTrackBar").Value = 100;
            form.Get<TrackBar>("GammaTrackBar").Value = 200;
            form.Raise("ImageCorrection", EventArgs.Empty);
            Assert.Equal("Gamma: " + 2.ToString("0.00"), form.Text("label26"));
            // Gray 100 gives 255 * (100/255)^2 = 39.2 and gray 200 gives 156.9, so the powers are
            // 216 and 98 after rounding.
            Assert.Equal("255 216 98\n", Driver.Burned(form.Generate(image), 1, 3));

            form.Get<TrackBar>("GammaTrackBar").Value = 100;
            form.Get<CheckBox>("InvertCheckBox").Checked = true;
            // Invert mirrors the grays: 255 - 0, 255 - 100 and 255 - 200.
            Assert.Equal("255 155 55", Shown(panel));
            Assert.Equal("0 100 200\n", Driver.Burned(form.Generate(image), 1, 3));
            // Show Original: the preview without brightness, contrast and gamma while pressed.
            form.Get<TrackBar>("BrightnessTrackBar").Value = 150;
            form.Raise("ImageCorrection", EventArgs.Empty);
            form.Raise("ShowOriginalButton_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal("255 155 55", Shown(panel));
            form.Raise("ShowOriginalButton_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            // Released, brightness acts on the inverted grays: 255 and 282 clip to 255, and 55 +
            // 127 = 182.
            Assert.Equal("255 255 182", Shown(panel));
        }

        [Fact]
        public void WhiteOffsetMarksAndSkipsBrightPixels() {
            Form1 form = Driver.Start();
            string image = Driver.Image("offset.png", new[] { 0, 100, 200 });
            form.Drop(image);
            Panel panel = form.Get<Panel>("panel1");
            TrackBar offset = form.Get<TrackBar>("WhiteOffsetTrackBar");
            offset.Value = 150;
            form.Raise("WhiteOffsetTrackBar_Scroll", EventArgs.Empty);
            Assert.Equal("White Offset: 150", form.Text("label23"));
            // Gray 200 is at or above 150 and shows in the marking colour, red 135.
            Assert.Equal("0 100 135 marked", Shown(panel));
            // The marked pixel is not burned; grays 0 and 100 burn at 255 and 155.
            Assert.Equal("255 155 0\n", Driver.Burned(form.Generate(image), 1, 3));

            // A click on the preview takes the gray under the cursor: the middle pixel's.
            Cursor.Position = panel.PointToScreen(new Point(panel.Width / 2, panel.Height / 2));
            form.Raise("panel1_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            form.Raise("panel1_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            Assert.Equal(100, offset.Value);
            // With the offset at 100, the middle pixel, gray 100, is skipped as well.
            Assert.Equal("255 0 0\n", Driver.Burned(form.Generate(image), 1, 3));
        }

        [Fact]
        public void AutoOffsetTakesAMarginBelowTheBrightestGray() {
            Form1 form = Driver.Start();
            // Sharp: the preview holds the image's own grays.
            form.Get<CheckBox>("SharpCheckBox").Checked = true;
            form.Drop(Driver.Image("auto.png", new[] { 0, 100, 200 }));
            TrackBar offset = form.Get<TrackBar>("WhiteOffsetTrackBar");
            form.Get<Button>("AutoOffsetButton").PerformClick();
            // Outside 1-bit mode the margin is 50: 200 - 50 = 150.
            Assert.Equal(150, offset.Value);
            // Inverted, the brightest gray is 255.
            form.Get<CheckBox>("InvertCheckBox").Checked = true;
            form.Get<Button>("AutoOffsetButton").PerformClick();
            Assert.Equal(205, offset.Value);
            // 1-bit mode takes its own offset: 150 below inverted, 100 below otherwise.
            form.Get<CheckBox>("OneBitColorCheckBox").Checked = true;
            // Checking 1-bit mode sets the offset without the button: 255 - 150.
            Assert.Equal(105, offset.Value);
            form.Get<CheckBox>("InvertCheckBox").Checked = false;
            form.Get<Button>("AutoOffsetButton").PerformClick();
            Assert.Equal(100, offset.Value);
            // Below 0 it stays at 0.
            form.Drop(Driver.Image("dark.png", new[] { 0, 30 }));
            // Dropping an image in 1-bit mode sets the offset anew: 30 - 100 = -70, which is held
            // at 0.
            Assert.Equal(0, offset.Value);
        }
    }
}
