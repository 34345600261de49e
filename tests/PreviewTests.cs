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
            Assert.Equal(Properties.Resources.DropImage.Size, panel.BackgroundImage.Size);

            // Black left half, white right half; the cursor rests 60 pixels left of the border.
            form.Drop(Driver.Image("zoom.png", new[] { 0, 255 }));
            Image fitted = panel.BackgroundImage;
            int middle = panel.Width / 2;
            Cursor.Position = panel.PointToScreen(new Point(middle - 60, panel.Height / 2));
            Assert.Equal(255, ((Bitmap)fitted).GetPixel(middle + 5, fitted.Height / 2).R);
            form.Raise("zoomImage", new MouseEventArgs(MouseButtons.None, 0, 0, 0, 120));
            Bitmap zoomed = (Bitmap)panel.BackgroundImage;
            Assert.Equal(panel.Size, zoomed.Size);
            // A quarter larger: the border moves 15 pixels away from the cursor.
            Assert.Equal(0, zoomed.GetPixel(middle - 60, panel.Height / 2).R);
            Assert.Equal(0, zoomed.GetPixel(middle + 5, panel.Height / 2).R);
            Assert.Equal(255, zoomed.GetPixel(middle + 25, panel.Height / 2).R);

            form.Raise("zoomImage", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            form.Raise("zoomImage", new MouseEventArgs(MouseButtons.None, 0, 0, 0, -120));
            Assert.Equal(fitted.Size, panel.BackgroundImage.Size);
        }
    }
}
