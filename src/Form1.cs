/*
 * Turns a loaded picture into raster laser G-code and runs the form that sets it up. An image from
 * the open dialog or from a drop on panel1 is kept in grayscale and fitted into a preview. Every
 * edit control (invert, brightness, contrast, gamma, white offset, one-bit mode, sharp or smooth
 * scaling) rebuilds that preview through correctImage and thresholdColor. Generating reads all
 * controls into fields with ReadParameter, resamples the grayscale source at the laser pitch with
 * the same invert and correction steps, flips it vertically and scans its rows back and forth,
 * writing moves and power changes to a .gcode file beside the image. Control values persist in the
 * application settings, as a default set plus three save slots, loaded on start and saved on
 * close; most methods share state through fields, so ReadParameter must run before the power,
 * speed, resolution or origin fields are used.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Globalization;
using System.Reflection;

namespace ImageToGcode {
    public partial class Form1 : Form {
        /// <summary>
        /// Full-resolution grayscale copy of the loaded file. Generation and every preview rebuild
        /// start from it, and it is never inverted or corrected itself.
        /// </summary>
        Bitmap _image;
        /// <summary>
        /// Output raster of the last generation run: one pixel per laser pitch, after invert,
        /// correction and the vertical flip.
        /// </summary>
        Bitmap new_image;
        /// <summary>
        /// _image resized to fit panel1, inverted while Invert is on; the base for corrected
        /// previews and for Show Original.
        /// </summary>
        Bitmap _original_preview_image;
        /// <summary>
        /// The thresholded bitmap last put on panel1 by update_Image_White_Balance.
        /// </summary>
        Bitmap preview_image;
        /// <summary>
        /// Preview after brightness, contrast and gamma. It is null after a load until an edit,
        /// Invert or Sharp/Smooth runs, and readers then fall back to _original_preview_image.
        /// </summary>
        Bitmap preview_image_corrected;

        private Color pixelColor;
        /// <summary>
        /// Last colour sampled under the cursor by panel1_MouseMove; a click on panel1 turns it
        /// into the white offset.
        /// </summary>
        private Color col;

        /// <summary>
        /// True until a run reaches its first burn segment, which gets the laser-on line with
        /// stdPower and the one positioning move that sets Z.
        /// </summary>
        private bool startPoint = true;
        private bool oneBitColor;
        /// <summary>
        /// When true, travel moves carry their own F travelSpeed; the generator sets it false when
        /// travel and burn speeds are equal.
        /// </summary>
        private bool whitePass = true;
        private bool overscan;

        /// <summary>
        /// Gray level 0–255 of the scanned pixel, with transparent pixels counted as 255.
        /// </summary>
        private float posColor;
        /// <summary>
        /// Resolution in dpi: the file's at load time, the laser pitch converted to dpi during
        /// generation.
        /// </summary>
        private float imgResH;
        private float imgResV;
        /// <summary>
        /// Scale of the shown preview relative to _image; loadImage sets it to the fitted scale and
        /// zoomImage multiplies it.
        /// </summary>
        private float imgScaleFactor = 1;

        /// <summary>
        /// White offset, 0–255. Gray at or above it gets zero power in interpolate, so 255 leaves
        /// only pure white unburned.
        /// </summary>
        private int color_offset;
        /// <summary>
        /// Power of the scanned pixel on the S scale, from 0 up to maxPower * pwmRes / 100.
        /// </summary>
        private int laserPower;
        /// <summary>
        /// Track bar percentages 0–100, multiplied by pwmRes / 100 to get S values.
        /// </summary>
        private int minPower;
        private int maxPower;
        /// <summary>
        /// S value sent with the laser-on command before the first positioning move of a run.
        /// </summary>
        private int stdPower = 1;
        /// <summary>
        /// Burn and travel speeds in mm/min: the track bar's mm/s times 60.
        /// </summary>
        private int feedrate;
        private int travelSpeed;
        /// <summary>
        /// Last F written, so moves repeat F only when the speed changes.
        /// </summary>
        private int lastSpeed;
        private int lastPower;
        /// <summary>
        /// Min power put aside when one-bit mode forces min to 0, restored when the mode is left;
        /// also kept in the settings.
        /// </summary>
        private int lastMinValue;
        /// <summary>
        /// Pixel size of the loaded file, then of the output raster once generation runs.
        /// </summary>
        private int imgWidth_pix;
        private int imgHeight_pix;
        /// <summary>
        /// Top of the S scale that 100 % maps to; after PwmResTextBox_Leave it is never 0 or
        /// negative.
        /// </summary>
        private int pwmRes = 255;

        /// <summary>
        /// Output size in mm, from the file's dpi on load or from the size boxes.
        /// </summary>
        private double imgWidth_mm;
        private double imgHeight_mm;
        /// <summary>
        /// Where the image's bottom-left pixel lands: the typed origin minus the corner offset.
        /// </summary>
        private double startX;
        private double startY;
        private double startZ;
        /// <summary>
        /// Offset set by the origin buttons, in mm from the image's bottom-left corner, between 0
        /// and its size.
        /// </summary>
        private double startXoffset;
        private double startYoffset;
        /// <summary>
        /// Last parsed contents of the X and Y boxes, used to refill them when they are emptied.
        /// </summary>
        private double startXtyped;
        private double startYtyped;
        /// <summary>
        /// Length in mm of the lead-in move before a row's first segment when overscan is on.
        /// </summary>
        private double overscanDist = 3;
        /// <summary>
        /// Lines per mm: 200 divided by the track bar value, so 20 gives 10 lines per mm.
        /// </summary>
        private double laserResV;
        private double laserResH;
        /// <summary>
        /// Position in mm of the scanned pixel; posX is its right edge, one pitch past its left
        /// edge.
        /// </summary>
        private double posX;
        private double posY;
        /// <summary>
        /// Position of the previous pixel, used to tell the scan direction, row changes and where
        /// segments end.
        /// </summary>
        private double lastPosX;
        private double lastPosY;
        /// <summary>
        /// One horizontal pitch in mm, 1 / laserResH; added to posX and subtracted again to reach
        /// pixel edges.
        /// </summary>
        private double laser_diameter;

        /// <summary>
        /// Laser commands used in the output; ReadParameter keeps the previous one when its box is
        /// empty.
        /// </summary>
        private string laserOnCommand = "";
        private string laserOffCommand = "";
        /// <summary>
        /// Custom header and footer text, copied into the file as is.
        /// </summary>
        private string startGCode;
        private string endGCode;
        /// <summary>
        /// Path of the loaded file; the output file is written beside it.
        /// </summary>
        private string imagePath = "";
        /// <summary>
        /// Major.Minor.Build of the running assembly, shown in label18 and written to the file
        /// header.
        /// </summary>
        private string version = Assembly.GetEntryAssembly().GetName().Version.Major + "." + Assembly.GetEntryAssembly().GetName().Version.Minor + "." + Assembly.GetEntryAssembly().GetName().Version.Build;

        /// <summary>
        /// Offset of panel1's top-left corner within the enlarged preview, in enlarged pixels.
        /// </summary>
        private float transformedX;
        private float transformedY;
        /// <summary>
        /// True while SaveSlotButton has armed save mode; the next slot click then saves as well as
        /// loads.
        /// </summary>
        private bool save_slot;
        /// <summary>
        /// Drag state for moving the borderless window by panel2.
        /// </summary>
        private bool mouseDown;
        private Point lastLocation;
        /// <summary>
        /// Blink phase of the slot borders, flipped by timer1.
        /// </summary>
        private bool state = true;
        /// <summary>
        /// Whether label3 shows the max power percent or the PWM entry box.
        /// </summary>
        private bool show_max_power_percent = true;
        /// <summary>
        /// False while loadImage runs, so panel1_MouseMove samples only a complete preview.
        /// </summary>
        private bool doneLoadingImage;

        public Form1() {
            InitializeComponent();
        }

        /// <summary>
        /// Settings go into the controls first and are then read into fields, so the labels and
        /// pwmRes match the stored values.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            LoadParameters();
            ReadParameter();
            label2.Text = "Min Power: " + MinPowerTrackBar.Value + " %";
            label3.Text = "Max Power: " + MaxPowerTrackBar.Value + " %";
            label6.Text = "Burn Speed: " + SpeedTrackBar.Value + " mm/s";
            label7.Text = "Travel Speed: " + TravelSpeedTrackBar.Value + " mm/s";
            // Pitch in mm is value / 200: a value of 20 gives 0.1.
            label10.Text = "Vertical Resolution: " + (1 / (200 / (double)ResTrackBar.Value)) + " mm";
            label22.Text = "Horizontal Resolution: " + (1 / (200 / (double)HResTrackBar.Value)) + " mm";
            label18.Text += version;
            // The wheel handler is attached here on the form, as the designer does not wire it.
            MouseWheel += new MouseEventHandler(zoomImage);
        }

        /// <summary>
        /// Copies the rectangle (x, y, width, height) of source into a new bitmap of that size.
        /// Parts of the rectangle outside source stay transparent, which gives a centred view its
        /// margins.
        /// </summary>
        private Bitmap CropImage(Bitmap source, int x, int y, int width, int height) {
            Rectangle srcRect = new Rectangle(new Point(x, y), new Size(width, height));
            Bitmap target = new Bitmap(srcRect.Width, srcRect.Height);

            Graphics.FromImage(target).DrawImage(source, 0, 0, srcRect, GraphicsUnit.Pixel);
            return target;
        }

        /// <summary>
        /// The mouse wheel enlarges the preview around the point under the cursor, or takes it back
        /// towards the fitted preview, never smaller. imgScaleFactor is the shown scale of the
        /// image; transformedX and transformedY are where the panel's corner lies in the enlarged
        /// preview. Only the panel's view changes, not what is generated.
        /// </summary>
        private void zoomImage(object sender, MouseEventArgs e) {
            if (_image == null) {
                return;
            }
            // fittedScale is the scale at which the whole image fits panel1, taken from the longer
            // side as in loadImage.
            float fittedScale;
            if (_image.Height >= _image.Width) {
                fittedScale = ((float)panel1.Height / (float)_image.Height);
            } else {
                fittedScale = ((float)panel1.Width / (float)_image.Width);
            }
            // The preview as the other preview actions show it, with the white offset marked.
            Bitmap preview = thresholdColor(preview_image_corrected ?? _original_preview_image, WhiteOffsetTrackBar.Value);
            // A zoomed view fills the panel exactly. Anything else is the fitted preview, centred.
            if (panel1.BackgroundImage == null || panel1.BackgroundImage.Size != panel1.Size) {
                imgScaleFactor = fittedScale;
                transformedX = (preview.Width - panel1.Width) / 2f;
                transformedY = (preview.Height - panel1.Height) / 2f;
            }
            // The cursor is read in panel coordinates, as the event comes from the form.
            Point mouse_pos = panel1.PointToClient(Cursor.Position);
            // Each notch up multiplies the scale by 1.25 and each notch down by 0.8, never below
            // fittedScale. From a fit of 0.5, one notch up gives 0.625.
            float scale = Math.Max(imgScaleFactor * (e.Delta > 0 ? 1.25f : 0.8f), fittedScale);
            // Keeps the image point under the cursor in place. With transformedX 0 and the cursor
            // at x 100, going from 0.5 to 0.625 gives (0 + 100) * 1.25 - 100 = 25.
            transformedX = (transformedX + mouse_pos.X) * scale / imgScaleFactor - mouse_pos.X;
            transformedY = (transformedY + mouse_pos.Y) * scale / imgScaleFactor - mouse_pos.Y;
            imgScaleFactor = scale;
            // At the fitted scale the whole preview is shown. Unless it happens to be exactly
            // panel-sized, the next wheel event then starts again from the centred fitted state.
            if (scale == fittedScale) {
                panel1.BackgroundImage = preview;
                return;
            }
            // The enlarged preview stays over the panel: inside it where it is larger, else centred.
            float zoom = scale / fittedScale;
            // When the enlarged width exceeds the panel, transformedX is held between 0 and
            // enlarged width minus panel width. Otherwise it becomes half that negative
            // difference, which centres the image.
            transformedX = Math.Max(Math.Min(transformedX, preview.Width * zoom - panel1.Width), Math.Min(0, (preview.Width * zoom - panel1.Width) / 2));
            transformedY = Math.Max(Math.Min(transformedY, preview.Height * zoom - panel1.Height), Math.Min(0, (preview.Height * zoom - panel1.Height) / 2));
            // Only the part that the panel shows is cropped, then enlarged to the panel's size.
            Bitmap shown = CropImage(preview, (int)(transformedX / zoom), (int)(transformedY / zoom), (int)(panel1.Width / zoom), (int)(panel1.Height / zoom));
            // Dividing by zoom maps the view back to preview pixels. resizeImage then enlarges the
            // crop, so Sharp or Smooth decides how the zoomed pixels look.
            panel1.BackgroundImage = resizeImage(shown, panel1.Width, panel1.Height);
        }

        /// <summary>
        /// Settings are saved on every close, including the ✕ button, which calls Close.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            SaveParameters();
        }

        /// <summary>
        /// Draws image stretched to the given size into a new bitmap. The Sharp/Smooth pair picks
        /// nearest-neighbour or bicubic scaling, and this also applies to the generated raster,
        /// because startButton_Click resizes _image here.
        /// </summary>
        public Image resizeImage(Image image, int new_width, int new_height) {
            Bitmap new_image_local = new Bitmap(new_width, new_height);
            Graphics g = Graphics.FromImage(new_image_local);
            if (SharpCheckBox.Checked == true) {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
            } else {
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            }
            g.DrawImage(image, 0, 0, new_width, new_height);
            g.Dispose();
            return new_image_local;
        }

        /// <summary>
        /// Writes the G-code file for the loaded image; without an image nothing happens.
        /// </summary>
        private void startButton_Click(object sender, EventArgs e) {
            if (_image == null) {
                return;
            }

            // All fields are refreshed from the controls, so a box that still has focus is read as
            // it stands.
            ReadParameter();

            // Converts lines per mm into dots per inch. Example: 10 lines/mm becomes 254 dpi.
            // These values only become the output bitmap's resolution; the loop uses laserResH
            // and laserResV directly.
            imgResH = Convert.ToSingle(laserResH * 25.4);
            imgResV = Convert.ToSingle(laserResV * 25.4);

            // One output pixel per pitch: 50 mm wide at 10 lines per mm gives 500 pixels.
            new_image = new Bitmap(resizeImage(_image, Convert.ToInt32(imgWidth_mm * laserResH), Convert.ToInt32(imgHeight_mm * laserResV)));
            new_image.SetResolution(imgResH, imgResV);

            // Invert comes before correction, the same order the preview uses, so the file matches
            // what the panel showed.
            if (InvertCheckBox.Checked == true) {
                new_image = invertImage(new_image);
            }
            new_image = correctImage(new_image, BrightnessTrackBar.Value / 100f, ContrastTrackBar.Value / 100f, GammaTrackBar.Value / 100f);

            // Rotate180FlipX is the same as a vertical flip. Image row 0 becomes the bottom row,
            // matching G-code Y that increases away from the origin. It flips a fresh copy:
            // libgdiplus ignores RotateFlip on a bitmap that a Graphics object has drawn on.
            new_image = (Bitmap)new_image.Clone();
            new_image.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
            // From here the pixel size means the output raster, not the file.
            imgWidth_pix = new_image.Width;
            imgHeight_pix = new_image.Height;
            // The bar advances one step per row.
            progressBar1.Maximum = imgHeight_pix;

            string localImagePath = Path.GetDirectoryName(imagePath);
            string localImageName = Path.GetFileNameWithoutExtension(imagePath);
            // The file takes the image's name with .gcode, in the image's folder, joined with a
            // backslash; an existing file of that name is replaced.
            StreamWriter writer = new StreamWriter(localImagePath + "\\" + localImageName + ".gcode");

            writer.WriteLine("; Generated by ImageToGcode " + version + " (" + System.DateTime.Now + ")");
            writer.WriteLine("; Contact: contact@maker.example\n\n");
            // The parameter block copies the label and box texts, so it records what the form
            // displayed.
            writer.Write(ReadParametersToString());
            writer.WriteLine("G21 ; Set units to metric");
            writer.WriteLine("G90 ; Absolute coordinates\n");
            if (startGCode != "") {
                writer.WriteLine("; Custom start Gcode:\n" + startGCode + "\n\n; General Gcode:\n");
            }

            // With equal speeds, the F set for burning already fits travel, so travel moves leave
            // F out.
            if (travelSpeed == feedrate) { whitePass = false; } else { whitePass = true; }
            // dir and index drive a back-and-forth scan. index moves by -dir per pixel; after each
            // row dir flips and index moves once more, back onto the row's last column. With 3
            // pixels, row 0 reads 0, 1, 2 and row 1 reads 2, 1, 0, so even rows run +X and odd
            // rows -X.
            int dir = -1;
            int index = 0;
            // Reset per run, so the first burn of each file gets the initial laser-on line and the
            // rapid positioning move that includes Z, and that move sees the scan start at the
            // image's left edge, in +X, whatever the previous run or the origin left behind.
            startPoint = true;
            lastPosX = startX;
            // s holds the burn bits of the previous and the current pixel as a two-bit number: 0
            // off then off, 1 a segment starts, 2 a segment ended on the previous pixel, 3 still
            // burning. Pixels off, on, on, off give 0, 1, 3, 2.
            byte s = 0;
            // s of the previous pixel, so that the laser-off line is written once after a segment.
            byte lastState = 0;
            // Set when a new row begins, so that the next segment's travel move also carries Y.
            bool lineFeedPassed = true;

            // Runs one row more than the image has. Row imgHeight_pix repeats the last image row
            // one pitch further in Y, and the check near the loop's end closes a segment still
            // burning there.
            for (int y = 0; y <= imgHeight_pix; y++) {
                for (int x = 0; x < imgWidth_pix; x++) {
                    // index, not x, is the column in scan order; the extra row reads the last
                    // image row again.
                    if (y >= imgHeight_pix) { pixelColor = new_image.GetPixel(index, imgHeight_pix - 1); } else { pixelColor = new_image.GetPixel(index, y); }
                    // Gray is the mean of R, G and B as an int division, so 100, 101, 101 give
                    // 100. Transparent pixels count as white.
                    if (pixelColor.A < 255) { posColor = 255; } else { posColor = (pixelColor.R + pixelColor.G + pixelColor.B) / 3; }
                    // Percentages are scaled to the S range. Min 10 %, max 100 % and pwmRes 255
                    // give 25.5 and 255, and a gray of 127 then gets 25.5 + 128 * 229.5 / 255 =
                    // 140.7, rounded to 141.
                    laserPower = Convert.ToInt16(interpolate(posColor, minPower * pwmRes / 100f, maxPower * pwmRes / 100f));
                    // posX is the pixel's right edge: at 10 lines per mm, index 0 spans startX to
                    // startX + 0.1, and posX is startX + 0.1.
                    posX = (index / laserResH + startX) + laser_diameter;
                    // Rows step in Y by one vertical pitch; row 0, the bottom after the flip, sits
                    // at startY.
                    posY = y / laserResV + startY;
                    index -= dir;

                    // A pixel burns when its power is non-zero and not below minPower; its bit is
                    // shifted in as the low bit.
                    if (laserPower >= (minPower)) {
                        if (laserPower == 0) { s <<= 1; } else { s <<= 1; s += 1; }
                    } else { s <<= 1; }
                    // Drops the older bits so s covers just two pixels: 3 shifted with the bit set
                    // gives 7, which becomes 3.
                    if (s >= 4) { s -= 4; }

                    // Not burning. After a segment (lastState 2) the laser-off line is written
                    // once.
                    if (s == 0) {
                        if (s != lastState) {
                            if (laserOffCommand != "") { writer.WriteLine(laserOffCommand); }
                            lastState = s;
                        }
                        // A row change while off arms lineFeedPassed for the next segment's travel
                        // move.
                        if (posY > lastPosY) { lineFeedPassed = true; }
                    } else if (s == 1) {
                        // lastState 2 means a segment ended on the pixel just before, with no
                        // laser-off since, so it is written here before travelling.
                        if (lastState != 0) {
                            if (laserOffCommand != "") { writer.WriteLine(laserOffCommand); }
                        }
                        // The first segment of the run switches the laser on at stdPower and moves
                        // there at travel speed, setting Z once.
                        if (startPoint) {
                            if (laserOnCommand != "") { writer.WriteLine(laserOnCommand + " S" + stdPower + ""); }
                            // When the scan runs in +X, the segment begins one pitch before posX
                            // to cancel the laser_diameter added to posX. When it runs in -X, posX
                            // is used as is.
                            if (posX > lastPosX) { writer.Write(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} Z{2:G}", posX - laser_diameter, posY, startZ)); } else if (posX < lastPosX) { writer.Write(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} Z{2:G}", posX, posY, startZ)); } else { writer.Write(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} Z{2:G}", posX, posY, startZ)); }
                            writer.Write(string.Format(CultureInfo.InvariantCulture, " F{0}\n", travelSpeed));
                            lastSpeed = travelSpeed;
                            startPoint = false;
                        } else {
                            // For later segments, the travel move goes to the segment's starting
                            // edge, the left edge in +X. After a row change it includes Y, and
                            // with overscan it first stops overscanDist short of that edge, then
                            // moves on to it.
                            if (posX > lastPosX) {
                                if (lineFeedPassed) {
                                    if (overscan) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}\nG1 X{3:G}", posX - overscanDist - laser_diameter, posY, travelSpeed, posX - laser_diameter)); lastSpeed = travelSpeed; } else if (whitePass == true) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}", posX - laser_diameter, posY, travelSpeed)); lastSpeed = travelSpeed; } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G}", posX - laser_diameter, posY)); }
                                    lineFeedPassed = false;
                                } else {
                                    if (whitePass == true) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} F{1:G}", posX - laser_diameter, travelSpeed)); lastSpeed = travelSpeed; } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", posX - laser_diameter)); }
                                }
                            } else if (posX == lastPosX) {
                                // posX equals lastPosX only on the first pixel of a new row, as
                                // index steps back onto the last column. An even y runs +X, so the
                                // start is the left edge posX - laser_diameter; an odd y runs -X,
                                // so it is the right edge posX. Overscan approaches from the side
                                // the row starts on.
                                if ((y % 2) == 0) {
                                    if (overscan) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}\nG1 X{3:G}", posX - overscanDist - laser_diameter, posY, travelSpeed, posX - laser_diameter)); lastSpeed = travelSpeed; } else if (whitePass == true) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}", posX - laser_diameter, posY, travelSpeed)); lastSpeed = travelSpeed; } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G}", posX - laser_diameter, posY)); }
                                } else {
                                    if (overscan) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}\nG1 X{3:G}", posX + overscanDist, posY, travelSpeed, posX)); lastSpeed = travelSpeed; } else if (whitePass == true) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}", posX, posY, travelSpeed)); lastSpeed = travelSpeed; } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G}", posX, posY)); }
                                }
                            } else {
                                // Running -X, lastPosX lies one pitch right of posX, so lastPosX -
                                // laser_diameter equals posX, the current pixel's right edge.
                                if (lineFeedPassed) {
                                    if (overscan) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}\nG1 X{3:G}", posX + overscanDist - laser_diameter, posY, travelSpeed, posX)); lastSpeed = travelSpeed; } else if (whitePass == true) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}", lastPosX - laser_diameter, posY, travelSpeed)); lastSpeed = travelSpeed; } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G}", lastPosX - laser_diameter, posY)); }
                                    lineFeedPassed = false;
                                } else {
                                    if (whitePass == true) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} F{1:G}", lastPosX - laser_diameter, travelSpeed)); lastSpeed = travelSpeed; } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", lastPosX - laser_diameter)); }
                                }
                            }
                        }
                    }
                    else if (s == 2) {
                        // A segment ended on the previous pixel. The power is written first, then
                        // the move to that pixel's far edge, so the move runs at that power. The
                        // laser stays on until the next s 0 or s 1 writes laser-off.
                        if (oneBitColor) {
                            // In one-bit mode the power is maxPower scaled to the PWM range, with
                            // or without a laser-on command.
                            if (laserOnCommand != "") { writer.WriteLine(laserOnCommand + " S" + (int)(maxPower * pwmRes / 100) + ""); } else { writer.WriteLine("S" + (int)(maxPower * pwmRes / 100) + ""); }
                        } else {
                            if (laserOnCommand != "") { writer.WriteLine(laserOnCommand + " S" + lastPower + ""); } else { writer.WriteLine("S" + lastPower + ""); }
                        }

                        // In +X the segment ends at lastPosX, the previous pixel's right edge, and
                        // in -X at lastPosX - laser_diameter, its left edge. On a row change Y
                        // stays at lastPosY, so the end is placed on the row that was burning.
                        if (posX > lastPosX) {
                            if (lastSpeed != feedrate) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} F{1}", lastPosX, feedrate)); } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", lastPosX)); }
                        } else if (posX == lastPosX) {
                            if (lastSpeed != feedrate) {
                                if ((y % 2) == 0) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2}", posX - laser_diameter, lastPosY, feedrate)); } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2}", lastPosX, lastPosY, feedrate)); }
                            } else {
                                if ((y % 2) == 0) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G}", posX - laser_diameter, lastPosY)); } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G}", lastPosX, lastPosY)); }
                            }
                        } else {
                            if (lastSpeed != feedrate) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} F{1}", lastPosX - laser_diameter, feedrate)); } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", lastPosX - laser_diameter)); }
                        }
                        // Later burn moves repeat F only if a travel move changed the speed since.
                        lastSpeed = feedrate;
                        // A row change while the laser ends a segment arms lineFeedPassed like in
                        // the s 0 case.
                        if (posY > lastPosY) { lineFeedPassed = true; }
                    } else if (s == 3) {
                        // Still burning across a row change. The previous row is finished at
                        // lastPosY; then the laser is switched off for an overscan lead-in to the
                        // new row's starting edge, or the head steps straight to the new Y while
                        // still burning.
                        if (posX == lastPosX) {
                            if (oneBitColor) {
                                if (laserOnCommand != "") { writer.WriteLine(laserOnCommand + " S" + (int)(maxPower * pwmRes / 100) + ""); } else { writer.WriteLine("S" + (int)(maxPower * pwmRes / 100) + ""); }
                            } else {
                                if (laserOnCommand != "") { writer.WriteLine(laserOnCommand + " S" + lastPower + ""); } else { writer.WriteLine("S" + lastPower + ""); }
                            }
                            if (lastSpeed != feedrate) {
                                if ((y % 2) == 0) {
                                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2}", posX - laser_diameter, lastPosY, feedrate));
                                    if (overscan) { if (laserOffCommand != "") { writer.WriteLine(laserOffCommand); }; writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}", posX - overscanDist - laser_diameter, posY, travelSpeed)); writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", posX - laser_diameter)); lastSpeed = travelSpeed; } else {
                                        writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 Y{0:G}", posY)); lastSpeed = feedrate;
                                    }
                                } else {
                                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2}", posX, lastPosY, feedrate));
                                    if (overscan) { if (laserOffCommand != "") { writer.WriteLine(laserOffCommand); }; writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}", posX + overscanDist, posY, travelSpeed)); writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", posX)); lastSpeed = travelSpeed; } else {
                                        writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 Y{0:G}", posY)); lastSpeed = feedrate;
                                    }
                                }
                            } else {
                                if ((y % 2) == 0) {
                                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G}", posX - laser_diameter, lastPosY));
                                    if (overscan) { if (laserOffCommand != "") { writer.WriteLine(laserOffCommand); }; writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}", posX - overscanDist - laser_diameter, posY, travelSpeed)); writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", posX - laser_diameter)); lastSpeed = travelSpeed; } else {
                                        writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 Y{0:G}", posY)); lastSpeed = feedrate;
                                    }
                                } else {
                                    writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G}", posX, lastPosY));
                                    if (overscan) { if (laserOffCommand != "") { writer.WriteLine(laserOffCommand); }; writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} Y{1:G} F{2:G}", posX + overscanDist, posY, travelSpeed)); writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", posX)); lastSpeed = travelSpeed; } else {
                                        writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 Y{0:G}", posY)); lastSpeed = feedrate;
                                    }
                                }
                            }
                        } else {
                            // Same row, power changed: the run at lastPower is burned up to the
                            // boundary between the previous and the current pixel, lastPosX in +X
                            // and posX in -X. With powers 100, 100, 150 in +X, the third pixel
                            // writes S100 and a move to the second pixel's right edge.
                            if (laserPower != lastPower) {
                                if (laserOnCommand != "") { writer.WriteLine(laserOnCommand + " S" + lastPower + ""); } else { writer.WriteLine("S" + lastPower + ""); }
                                if (lastSpeed != feedrate) {
                                    if ((y % 2) == 0) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} F{1}", lastPosX, feedrate)); } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} F{1}", posX, feedrate)); }
                                    lastSpeed = feedrate;
                                } else {
                                    if ((y % 2) == 0) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", lastPosX)); } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", posX)); }
                                }
                            }
                        }
                        // On the final pixel of the extra row, a segment still burning is closed:
                        // at posX when that row runs +X (even y), at posX - laser_diameter when it
                        // runs -X.
                        if (y == imgHeight_pix & x == imgWidth_pix - 1) {
                            if (lastSpeed != feedrate) {
                                if ((y % 2) == 0) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} F{1}", posX, feedrate)); } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G} F{1}", posX - laser_diameter, feedrate)); }
                            } else {
                                if ((y % 2) == 0) { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", posX)); } else { writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "G1 X{0:G}", posX - laser_diameter)); }
                            }
                        }
                    }
                    // The current pixel becomes the previous one for the next comparison, also
                    // across a row change.
                    lastPower = laserPower;
                    lastState = s;
                    lastPosX = posX;
                    lastPosY = posY;
                }
                dir *= -1;
                index -= dir;
                // Progress counts rows and reaches imgHeight_pix on the extra row.
                progressBar1.Value = y;
            }
            // The laser is switched off after the scan; an empty command gives an empty line.
            writer.WriteLine(laserOffCommand);
            if (endGCode != "") {
                writer.Write("\n; Custom end Gcode:\n" + endGCode);
            }
            writer.Close();
            // Reset once the file is closed.
            progressBar1.Value = 0;
        }

        /// <summary>
        /// Copies every control into the fields used by generation, the preview and saving. Empty
        /// text boxes leave their field as it was, and a number Parse cannot read makes it throw.
        /// </summary>
        private void ReadParameter() {
            minPower = MinPowerTrackBar.Value;
            maxPower = MaxPowerTrackBar.Value;
            // The box holds the value that PwmResTextBox_Leave settled on. The designer limits it
            // to 5 characters, but its content is not otherwise checked here. A click empties it
            // until it is left, and empty keeps the previous pwmRes, as there.
            if (PwmResTextBox.Text != "") { pwmRes = int.Parse(PwmResTextBox.Text); }
            // mm/s to mm/min: 100 mm/s becomes F6000.
            feedrate = SpeedTrackBar.Value * 60;
            travelSpeed = TravelSpeedTrackBar.Value * 60;
            // A value of 20 gives 200 / 20 = 10 lines per mm, a pitch of 0.1 mm; the bar's range
            // of 2 to 60 spans 0.01 to 0.3 mm.
            laserResV = 200 / (double)ResTrackBar.Value;
            laserResH = 200 / (double)HResTrackBar.Value;
            // One horizontal pitch in mm, which the generator adds to and subtracts from positions
            // to reach pixel edges.
            laser_diameter = 1 / laserResH;
            color_offset = WhiteOffsetTrackBar.Value;

            // Min may not reach max: min becomes max - 1 and one-bit mode is switched on. If it
            // was off, its handler puts that min into lastMinValue and sets min to 0. A max of 0
            // is left alone.
            if (MinPowerTrackBar.Value >= MaxPowerTrackBar.Value && MaxPowerTrackBar.Value != 0) {
                MinPowerTrackBar.Value = MaxPowerTrackBar.Value - 1;
                OneBitColorCheckBox.Checked = true;
            }

            // The origin offset chosen with the corner buttons is subtracted, so the chosen corner
            // or centre of the image lands on the typed coordinates. Parsing always uses invariant
            // culture, so a decimal point is required. The typed values are kept apart, as an
            // emptied box gets them back.
            if (startXtextBox.Text != "") { startXtyped = Double.Parse(startXtextBox.Text, CultureInfo.InvariantCulture); startX = startXtyped - startXoffset; }
            if (startYtextBox.Text != "") { startYtyped = Double.Parse(startYtextBox.Text, CultureInfo.InvariantCulture); startY = startYtyped - startYoffset; }
            if (startZtextBox.Text != "") { startZ = Double.Parse(startZtextBox.Text, CultureInfo.InvariantCulture); }
            // A multi-line box is copied whole, so each of its lines ends up in the file.
            if (LaserONtextBox.Text != "") { laserOnCommand = LaserONtextBox.Text; }
            if (LaserOFFtextBox.Text != "") { laserOffCommand = LaserOFFtextBox.Text; }

            // Header and footer are copied even when empty; the generator skips empty ones.
            startGCode = StartGCodeTextBox.Text;
            endGCode = EndGCodeTextBox.Text;
        }

        /// <summary>
        /// Builds the commented parameter block of the file header from the labels and boxes as
        /// displayed, so a change of label wording shows up in the file.
        /// </summary>
        private string ReadParametersToString() {
            string outputParameters = "; Parameters:\n;\n;    " + label2.Text + "\n;    " + label3.Text + "\n;    PWM Resolution: " + PwmResTextBox.Text + "\n;    " + label6.Text + "\n;    " + label7.Text
                + "\n;    " + label10.Text + "\n;    " + label22.Text
                + "\n;\n; Size:\n;\n;    Width: " + outputWidthTextBox.Text + " mm\n;    Height: " + outputHeightTextBox.Text
                + " mm\n;\n; Origin location:\n;\n;    X " + startXtextBox.Text + " mm\n;    Y " + startYtextBox.Text + " mm\n;    Z " + startZtextBox.Text + " mm\n\n";
            return outputParameters;
        }

        /// <summary>
        /// Fills the controls from the slot 0 settings and the shared ones. A stored track bar
        /// value outside that bar's range makes the assignment throw.
        /// </summary>
        private void LoadParameters() {
            MinPowerTrackBar.Value = Properties.Settings.Default.minPower0;
            MaxPowerTrackBar.Value = Properties.Settings.Default.maxPower0;
            // Only the box is set here; pwmRes follows when ReadParameter parses it.
            PwmResTextBox.Text = Properties.Settings.Default.pwmRes;
            SpeedTrackBar.Value = Properties.Settings.Default.feedrate0;
            TravelSpeedTrackBar.Value = Properties.Settings.Default.travelSpeed0;
            ResTrackBar.Value = Properties.Settings.Default.resolution0;
            HResTrackBar.Value = Properties.Settings.Default.Hresolution0;
            LaserONtextBox.Text = Properties.Settings.Default.laserOnCommand;
            LaserOFFtextBox.Text = Properties.Settings.Default.laserOffCommand;
            // A multi-line command keeps only its last line.
            if (LaserONtextBox.Lines.Length != 0) { string lastLine = LaserONtextBox.Lines[LaserONtextBox.Lines.Length - 1]; LaserONtextBox.Text = lastLine; }
            if (LaserOFFtextBox.Lines.Length != 0) { string lastLine = LaserOFFtextBox.Lines[LaserOFFtextBox.Lines.Length - 1]; LaserOFFtextBox.Text = lastLine; }
            startZtextBox.Text = Properties.Settings.Default.startZ;
            StartGCodeTextBox.Text = Properties.Settings.Default.startCode;
            EndGCodeTextBox.Text = Properties.Settings.Default.endCode;
            startXtextBox.Text = Properties.Settings.Default.startX;
            startYtextBox.Text = Properties.Settings.Default.startY;
            // Switching 1-bit mode on stores the current min power as lastMinValue, so the stored
            // one is read after it.
            OneBitColorCheckBox.Checked = Properties.Settings.Default.oneBitColor;
            lastMinValue = Properties.Settings.Default.lastMinValue;
        }

        /// <summary>
        /// Stores the controls in the settings. Text boxes, lastMinValue and pwmRes always go to
        /// shared entries; powers, speeds and resolutions go to the checked slot, or to slot 0 when
        /// none is checked, and only slot 0 stores the one-bit flag. On close, a checked slot
        /// therefore receives the current values.
        /// </summary>
        private void SaveParameters() {
            // Brings minPower, maxPower and pwmRes up to date before they are stored.
            ReadParameter();
            Properties.Settings.Default.laserOnCommand = LaserONtextBox.Text;
            Properties.Settings.Default.laserOffCommand = LaserOFFtextBox.Text;
            Properties.Settings.Default.startZ = startZtextBox.Text;
            Properties.Settings.Default.startCode = StartGCodeTextBox.Text;
            Properties.Settings.Default.endCode = EndGCodeTextBox.Text;
            Properties.Settings.Default.startX = startXtextBox.Text;
            Properties.Settings.Default.startY = startYtextBox.Text;
            Properties.Settings.Default.lastMinValue = lastMinValue;
            Properties.Settings.Default.pwmRes = pwmRes.ToString();

            if (SaveSlot1.Checked) {
                Properties.Settings.Default.minPower1 = minPower;
                Properties.Settings.Default.maxPower1 = maxPower;
                Properties.Settings.Default.feedrate1 = SpeedTrackBar.Value;
                Properties.Settings.Default.travelSpeed1 = TravelSpeedTrackBar.Value;
                Properties.Settings.Default.resolution1 = ResTrackBar.Value;
                Properties.Settings.Default.Hresolution1 = HResTrackBar.Value;
            } else if (SaveSlot2.Checked) {
                Properties.Settings.Default.minPower2 = minPower;
                Properties.Settings.Default.maxPower2 = maxPower;
                Properties.Settings.Default.feedrate2 = SpeedTrackBar.Value;
                Properties.Settings.Default.travelSpeed2 = TravelSpeedTrackBar.Value;
                Properties.Settings.Default.resolution2 = ResTrackBar.Value;
                Properties.Settings.Default.Hresolution2 = HResTrackBar.Value;
            } else if (SaveSlot3.Checked) {
                Properties.Settings.Default.minPower3 = minPower;
                Properties.Settings.Default.maxPower3 = maxPower;
                Properties.Settings.Default.feedrate3 = SpeedTrackBar.Value;
                Properties.Settings.Default.travelSpeed3 = TravelSpeedTrackBar.Value;
                Properties.Settings.Default.resolution3 = ResTrackBar.Value;
                Properties.Settings.Default.Hresolution3 = HResTrackBar.Value;
            } else {
                Properties.Settings.Default.minPower0 = minPower;
                Properties.Settings.Default.maxPower0 = maxPower;
                Properties.Settings.Default.feedrate0 = SpeedTrackBar.Value;
                Properties.Settings.Default.travelSpeed0 = TravelSpeedTrackBar.Value;
                Properties.Settings.Default.resolution0 = ResTrackBar.Value;
                Properties.Settings.Default.Hresolution0 = HResTrackBar.Value;
                Properties.Settings.Default.oneBitColor = oneBitColor;
            }

            // Writes the settings to storage.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Puts the checked slot's values into the controls, or slot 0's when none is checked, and
        /// unchecks the other slots. One-bit mode is switched off when the stored min and max
        /// differ; its handler restores lastMinValue before the stored min overwrites it.
        /// </summary>
        private void LoadSavedSlot() {
            if (SaveSlot1.Checked) {
                if (Properties.Settings.Default.minPower1 != Properties.Settings.Default.maxPower1) { OneBitColorCheckBox.Checked = false; }
                MinPowerTrackBar.Value = Properties.Settings.Default.minPower1;
                MaxPowerTrackBar.Value = Properties.Settings.Default.maxPower1;
                SpeedTrackBar.Value = Properties.Settings.Default.feedrate1;
                TravelSpeedTrackBar.Value = Properties.Settings.Default.travelSpeed1;
                ResTrackBar.Value = Properties.Settings.Default.resolution1;
                HResTrackBar.Value = Properties.Settings.Default.Hresolution1;
                SaveSlot2.Checked = false;
                SaveSlot3.Checked = false;
            } else if (SaveSlot2.Checked) {
                if (Properties.Settings.Default.minPower2 != Properties.Settings.Default.maxPower2) { OneBitColorCheckBox.Checked = false; }
                MinPowerTrackBar.Value = Properties.Settings.Default.minPower2;
                MaxPowerTrackBar.Value = Properties.Settings.Default.maxPower2;
                SpeedTrackBar.Value = Properties.Settings.Default.feedrate2;
                TravelSpeedTrackBar.Value = Properties.Settings.Default.travelSpeed2;
                ResTrackBar.Value = Properties.Settings.Default.resolution2;
                HResTrackBar.Value = Properties.Settings.Default.Hresolution2;
                SaveSlot1.Checked = false;
                SaveSlot3.Checked = false;
            } else if (SaveSlot3.Checked) {
                if (Properties.Settings.Default.minPower3 != Properties.Settings.Default.maxPower3) { OneBitColorCheckBox.Checked = false; }
                MinPowerTrackBar.Value = Properties.Settings.Default.minPower3;
                MaxPowerTrackBar.Value = Properties.Settings.Default.maxPower3;
                SpeedTrackBar.Value = Properties.Settings.Default.feedrate3;
                TravelSpeedTrackBar.Value = Properties.Settings.Default.travelSpeed3;
                ResTrackBar.Value = Properties.Settings.Default.resolution3;
                HResTrackBar.Value = Properties.Settings.Default.Hresolution3;
                SaveSlot1.Checked = false;
                SaveSlot2.Checked = false;
            } else {
                if (Properties.Settings.Default.minPower0 != Properties.Settings.Default.maxPower0) { OneBitColorCheckBox.Checked = false; }
                MinPowerTrackBar.Value = Properties.Settings.Default.minPower0;
                MaxPowerTrackBar.Value = Properties.Settings.Default.maxPower0;
                SpeedTrackBar.Value = Properties.Settings.Default.feedrate0;
                TravelSpeedTrackBar.Value = Properties.Settings.Default.travelSpeed0;
                ResTrackBar.Value = Properties.Settings.Default.resolution0;
                HResTrackBar.Value = Properties.Settings.Default.Hresolution0;
                SaveSlot1.Checked = false;
                SaveSlot2.Checked = false;
                SaveSlot3.Checked = false;
            }
            // Labels are refreshed here, as setting Value from code raises no Scroll event.
            label2.Text = "Min Power: " + MinPowerTrackBar.Value + " %";
            label3.Text = "Max Power: " + MaxPowerTrackBar.Value + " %";
            label6.Text = "Burn Speed: " + SpeedTrackBar.Value + " mm/s";
            label7.Text = "Travel Speed: " + TravelSpeedTrackBar.Value + " mm/s";
            label10.Text = "Vertical Resolution: " + (1 / (200 / (double)ResTrackBar.Value)) + " mm";
            label22.Text = "Horizontal Resolution: " + (1 / (200 / (double)HResTrackBar.Value)) + " mm";
        }

        /// <summary>
        /// Toggles save mode. Arming it unchecks all slots and starts timer1 blinking their
        /// borders, so the next slot click saves; pressing again disarms it and stops the blinking.
        /// </summary>
        private void SaveSlotButton_Click(object sender, EventArgs e) {
            if (save_slot == true) {
                save_slot = false;
                SaveSlotButton.FlatAppearance.BorderColor = SystemColors.Window;
                timer1.Stop();
                state = false;
                SaveSlot1.FlatAppearance.BorderColor = SystemColors.Window;
                SaveSlot2.FlatAppearance.BorderColor = SystemColors.Window;
                SaveSlot3.FlatAppearance.BorderColor = SystemColors.Window;
            } else {
                save_slot = true;
                state = false;
                SaveSlotButton.FlatAppearance.BorderColor = Color.GreenYellow;
                SaveSlot1.Checked = false;
                SaveSlot2.Checked = false;
                SaveSlot3.Checked = false;
                SaveSlot1.FlatAppearance.BorderColor = Color.DeepSkyBlue;
                SaveSlot2.FlatAppearance.BorderColor = Color.DeepSkyBlue;
                SaveSlot3.FlatAppearance.BorderColor = Color.DeepSkyBlue;
                timer1.Start();
            }
        }

        /// <summary>
        /// The check box has already toggled when Click runs. In save mode the newly checked slot
        /// receives the current values first. Then the slot is loaded, or slot 0 if the click
        /// unchecked it, and only this slot's border stays highlighted.
        /// </summary>
        private void SaveSlot1_Click(object sender, EventArgs e) {
            if (save_slot == true) { SaveParameters(); timer1.Stop(); save_slot = false; SaveSlotButton.FlatAppearance.BorderColor = SystemColors.Window; }
            SaveSlot2.Checked = false;
            SaveSlot3.Checked = false;
            LoadSavedSlot();
            if (SaveSlot1.Checked) { SaveSlot1.FlatAppearance.BorderColor = Color.DeepSkyBlue; } else { SaveSlot1.FlatAppearance.BorderColor = SystemColors.Window; }
            SaveSlot2.FlatAppearance.BorderColor = SystemColors.Window;
            SaveSlot3.FlatAppearance.BorderColor = SystemColors.Window;
        }

        /// <summary>
        /// Same as SaveSlot1_Click, for slot 2.
        /// </summary>
        private void SaveSlot2_Click(object sender, EventArgs e) {
            if (save_slot == true) { SaveParameters(); timer1.Stop(); save_slot = false; SaveSlotButton.FlatAppearance.BorderColor = SystemColors.Window; }
            SaveSlot1.Checked = false;
            SaveSlot3.Checked = false;
            LoadSavedSlot();
            if (SaveSlot2.Checked) { SaveSlot2.FlatAppearance.BorderColor = Color.DeepSkyBlue; } else { SaveSlot2.FlatAppearance.BorderColor = SystemColors.Window; }
            SaveSlot1.FlatAppearance.BorderColor = SystemColors.Window;
            SaveSlot3.FlatAppearance.BorderColor = SystemColors.Window;
        }

        /// <summary>
        /// Same as SaveSlot1_Click, for slot 3.
        /// </summary>
        private void SaveSlot3_Click(object sender, EventArgs e) {
            if (save_slot == true) { SaveParameters(); timer1.Stop(); save_slot = false; SaveSlotButton.FlatAppearance.BorderColor = SystemColors.Window; }
            SaveSlot1.Checked = false;
            SaveSlot2.Checked = false;
            LoadSavedSlot();
            if (SaveSlot3.Checked) { SaveSlot3.FlatAppearance.BorderColor = Color.DeepSkyBlue; } else { SaveSlot3.FlatAppearance.BorderColor = SystemColors.Window; }
            SaveSlot1.FlatAppearance.BorderColor = SystemColors.Window;
            SaveSlot2.FlatAppearance.BorderColor = SystemColors.Window;
        }

        private void LoadImageButton_Click(object sender, EventArgs e) {
            DialogResult result = openFileDialog1.ShowDialog();
            // Mono gives the focus back to no control after the dialog, which stops the mouse wheel.
            LoadImageButton.Focus();
            // Cancel keeps the image and the path that were loaded before.
            if (result != DialogResult.OK) { return; }
            // The chosen file also decides where the output file is written.
            imagePath = openFileDialog1.FileName;
            loadImage(imagePath);
        }

        private void Exit_button_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// The window is dragged by panel2: the point where the button went down stays under the
        /// cursor while it moves.
        /// </summary>
        private void panel2_MouseDown(object sender, MouseEventArgs e) {
            mouseDown = true;
            lastLocation = e.Location;
        }

        private void panel2_MouseMove(object sender, MouseEventArgs e) {
            if (mouseDown) {
                // The form moves by the cursor's distance from that point; Update repaints at
                // once.
                Location = new Point((Location.X - lastLocation.X) + e.X, (Location.Y - lastLocation.Y) + e.Y);
                Update();
            }
        }

        private void panel2_MouseUp(object sender, MouseEventArgs e) {
            mouseDown = false;
        }

        /// <summary>
        /// Runs every 350 ms while save mode is armed and alternates the slot borders between
        /// highlighted and plain.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            if (state == true) {
                SaveSlot1.FlatAppearance.BorderColor = Color.DeepSkyBlue;
                SaveSlot2.FlatAppearance.BorderColor = Color.DeepSkyBlue;
                SaveSlot3.FlatAppearance.BorderColor = Color.DeepSkyBlue;
            } else {
                SaveSlot1.FlatAppearance.BorderColor = SystemColors.Window;
                SaveSlot2.FlatAppearance.BorderColor = SystemColors.Window;
                SaveSlot3.FlatAppearance.BorderColor = SystemColors.Window;
            }
            if (state == true) { state = false; } else { state = true; }
        }

        private void AutoOffsetButton_Click(object sender, EventArgs e) {
            AutoColorOffset();
        }

        /// <summary>
        /// Sets the white offset from the brightest preview pixel (see autoTreshold), preferring
        /// the corrected preview, never below 0, then redraws the thresholded preview.
        /// </summary>
        private void AutoColorOffset() {
            if (preview_image_corrected != null) {
                color_offset = autoTreshold(preview_image_corrected);
            } else {
                color_offset = autoTreshold(_original_preview_image);
            }
            if (color_offset < 0) { color_offset = 0; }
            WhiteOffsetTrackBar.Value = color_offset;
            label23.Text = "White Offset: " + color_offset;
            if (preview_image_corrected != null) {
                update_Image_White_Balance(preview_image_corrected, color_offset);

            } else {
                update_Image_White_Balance(_original_preview_image, color_offset);
            }
        }

        private void Exit_button_MouseMove(object sender, MouseEventArgs e) {
            Exit_button.ForeColor = Color.WhiteSmoke;
        }

        private void Exit_button_MouseLeave(object sender, EventArgs e) {
            Exit_button.ForeColor = SystemColors.ControlDark;
        }

        /// <summary>
        /// Replaces the image: reads the file at path, records its size in pixels and mm, keeps a
        /// grayscale copy, builds the fitted preview and resets the edit controls. Nothing is
        /// loaded while imagePath is empty.
        /// </summary>
        private void loadImage(string path) {
            if (imagePath == "") {
                return;
            }
            doneLoadingImage = false;
            // Invert is cleared first; its handler works on the old preview, which is replaced
            // below.
            if (InvertCheckBox.Checked == true) { InvertCheckBox.Checked = false; }
            _image = new Bitmap(path);
            // A file that names no density (BMP, JPEG without one) reads as 0 dpi under libgdiplus
            // and as 96 dpi on Windows.
            if (_image.HorizontalResolution == 0) { _image.SetResolution(96, 96); }
            imgResH = _image.HorizontalResolution;
            imgResV = _image.VerticalResolution;

            imgWidth_pix = _image.Width;
            imgHeight_pix = _image.Height;

            // Size from pixels and dpi: 960 pixels at 96 dpi give 254 mm.
            imgWidth_mm = width_mm(_image);
            imgHeight_mm = height_mm(_image);

            outputWidthTextBox.Text = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", imgWidth_mm);
            outputHeightTextBox.Text = String.Format(CultureInfo.InvariantCulture, "{0:0.00}", imgHeight_mm);

            // Shows the file's pixel size and dpi, before the grayscale copy replaces the bitmap.
            label1.Text = _image.Size.Width.ToString() + "  ✕  " + _image.Size.Height.ToString() + ", " + _image.HorizontalResolution.ToString("0") + " dpi";
            // The file bitmap is disposed once the grayscale copy exists, and only the copy is
            // kept.
            using (Bitmap fileImage = _image) { _image = imgGrayscale(fileImage); }

            // Fits the longer side to panel1: a 1000 × 500 image on the 414 × 390 panel gets 0.414
            // and a 414 × 207 preview.
            if (_image.Height >= _image.Width) {
                imgScaleFactor = ((float)panel1.Height / (float)_image.Height);
            } else {
                imgScaleFactor = ((float)panel1.Width / (float)_image.Width);
            }

            int height = Convert.ToInt16(Convert.ToDouble(_image.Height) * imgScaleFactor);
            int width = Convert.ToInt16(Convert.ToDouble(_image.Width) * imgScaleFactor);
            _original_preview_image = (Bitmap)(resizeImage(_image, width, height));
            _original_preview_image.SetResolution(imgResH, imgResV);
            panel1.BackgroundImage = _original_preview_image;

            // Corrections of the previous image are dropped, so the handlers fall back to the
            // plain preview.
            preview_image_corrected = null;
            // In one-bit mode a fitting offset is computed at once; otherwise 255 shows the
            // preview without thresholding.
            if (OneBitColorCheckBox.Checked) {
                AutoColorOffset();
            } else {
                WhiteOffsetTrackBar.Value = 255;
                label23.Text = "White Offset: " + WhiteOffsetTrackBar.Value;
            }
            // Brightness, contrast and gamma return to 1.00, values under which correctImage
            // leaves pixels as they are.
            BrightnessTrackBar.Value = 100;
            ContrastTrackBar.Value = 100;
            GammaTrackBar.Value = 100;
            label24.Text = "Brightness: " + (BrightnessTrackBar.Value / 100f).ToString("0.00");
            label25.Text = "Contrast: " + (ContrastTrackBar.Value / 100f).ToString("0.00");
            label26.Text = "Gamma: " + (GammaTrackBar.Value / 100f).ToString("0.00");
            // From here panel1_MouseMove may sample the preview.
            doneLoadingImage = true;
        }

        /// <summary>
        /// Rebuilds the preview from _image, needed after Sharp/Smooth since resizeImage's scaling
        /// mode changed. Invert, correction and the white offset are then applied again in the
        /// order generation uses.
        /// </summary>
        private void Interpolation() {
            if (_image == null) {
                return;
            }
            //Interpolation dedicated for real time preview image
            double imgScaleFactorX;

            if (_image.Height >= _image.Width) {
                imgScaleFactorX = ((double)panel1.Height / (double)_image.Height);
            } else {
                imgScaleFactorX = ((double)panel1.Width / (double)_image.Width);
            }
            int height = Convert.ToInt16(Convert.ToDouble(_image.Height) * imgScaleFactorX);
            int width = Convert.ToInt16(Convert.ToDouble(_image.Width) * imgScaleFactorX);
            _original_preview_image = (Bitmap)(resizeImage(_image, width, height));
            _original_preview_image.SetResolution(imgResH, imgResV);

            // Both branches correct and threshold; only the inversion step differs.
            if (InvertCheckBox.Checked == true) {
                _original_preview_image = invertImage(_original_preview_image);
                preview_image_corrected = correctImage(_original_preview_image, BrightnessTrackBar.Value / 100f, ContrastTrackBar.Value / 100f, GammaTrackBar.Value / 100f);
                update_Image_White_Balance(preview_image_corrected, WhiteOffsetTrackBar.Value);
            } else {
                preview_image_corrected = correctImage(_original_preview_image, BrightnessTrackBar.Value / 100f, ContrastTrackBar.Value / 100f, GammaTrackBar.Value / 100f);
                update_Image_White_Balance(preview_image_corrected, WhiteOffsetTrackBar.Value);
            }
        }

        /// <summary>
        /// The two buttons act as a pair: each sets the other to the opposite state, and together
        /// the handlers leave a border on the selected one.
        /// </summary>
        private void SharpCheckBox_CheckedChanged(object sender, EventArgs e) {
            SmoothCheckBox.Checked = !SharpCheckBox.Checked;
            if (SmoothCheckBox.Checked) { SmoothCheckBox.FlatAppearance.BorderSize = 1; } else { SmoothCheckBox.FlatAppearance.BorderSize = 0; }
            Interpolation();
        }

        private void SmoothCheckBox_CheckedChanged(object sender, EventArgs e) {
            SharpCheckBox.Checked = !SmoothCheckBox.Checked;
            if (SharpCheckBox.Checked) { SharpCheckBox.FlatAppearance.BorderSize = 1; } else { SharpCheckBox.FlatAppearance.BorderSize = 0; }
            Interpolation();
        }

        /// <summary>
        /// Shows the five origin buttons over the preview while Set Origin is on; each button
        /// switches it off after choosing.
        /// </summary>
        private void OriginCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (OriginCheckBox.Checked) {
                OriginButton1.Visible = true;
                OriginButton2.Visible = true;
                OriginButton3.Visible = true;
                OriginButton4.Visible = true;
                OriginButton5.Visible = true;
            } else {
                OriginButton1.Visible = false;
                OriginButton2.Visible = false;
                OriginButton3.Visible = false;
                OriginButton4.Visible = false;
                OriginButton5.Visible = false;
            }
        }

        /// <summary>
        /// Top-left corner. After the vertical flip Y grows upward from the bottom row, so the top
        /// lies at the full height. The offset counts from the next ReadParameter on and uses the
        /// size in mm known at the click.
        /// </summary>
        private void OriginButton4_Click(object sender, EventArgs e) {
            startXoffset = 0;
            startYoffset = imgHeight_mm;
            OriginCheckBox.Checked = false;
        }

        /// <summary>
        /// Top-right corner: both offsets at the full size.
        /// </summary>
        private void OriginButton3_Click(object sender, EventArgs e) {
            startXoffset = imgWidth_mm;
            startYoffset = imgHeight_mm;
            OriginCheckBox.Checked = false;
        }

        /// <summary>
        /// Centre: half the size. For a 100 × 50 mm image and a typed origin of 0, 0, startX and
        /// startY become -50 and -25, so the image spans -50 to 50 and -25 to 25.
        /// </summary>
        private void OriginButton5_Click(object sender, EventArgs e) {
            startXoffset = imgWidth_mm / 2;
            startYoffset = imgHeight_mm / 2;
            OriginCheckBox.Checked = false;
        }

        /// <summary>
        /// Copies the box into the field the generator reads.
        /// </summary>
        private void OverscanCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (OverscanCheckBox.Checked) { overscan = true; } else { overscan = false; }
        }

        private void SharpCheckBox_MouseMove(object sender, MouseEventArgs e) {
            if (SharpCheckBox.Checked) {
                SharpCheckBox.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            } else {
                SharpCheckBox.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Both group boxes occupy the same place; the z-order decides which one is seen and used.
        /// </summary>
        private void EditImageCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (EditImageCheckBox.Checked) {
                ParametersGroupBox.SendToBack();
                EditImageGroupBox.BringToFront();
            } else {
                EditImageGroupBox.SendToBack();
                ParametersGroupBox.BringToFront();
            }
        }

        /// <summary>
        /// Redraws the preview, marking every gray at or above the new offset, the pixels that will
        /// get no power.
        /// </summary>
        private void WhiteOffsetTrackBar_Scroll(object sender, EventArgs e) {
            label23.Text = "White Offset: " + WhiteOffsetTrackBar.Value;
            if (preview_image_corrected != null) {
                update_Image_White_Balance(preview_image_corrected, WhiteOffsetTrackBar.Value);
            } else {
                update_Image_White_Balance(_original_preview_image, WhiteOffsetTrackBar.Value);
            }
        }

        /// <summary>
        /// Double-clicking the max power label swaps it for a focused, selected entry box for
        /// pwmRes; the padded label text leaves room for the box. PwmResTextBox_Leave switches
        /// back.
        /// </summary>
        private void label3_DoubleClick(object sender, EventArgs e) {
            show_max_power_percent = !show_max_power_percent;
            if (show_max_power_percent) {
                PwmResTextBox.Visible = false;
                label3.Text = "Max Power: " + MaxPowerTrackBar.Value + " %";
            } else {
                PwmResTextBox.Visible = true;
                PwmResTextBox.Focus();
                PwmResTextBox.SelectAll();
                label3.Text = "Max PWM:               ";
            }
        }

        /// <summary>
        /// Settles pwmRes: empty keeps the previous value, a negative number becomes positive and 0
        /// becomes 255, while text that is not an integer makes int.Parse throw. The box shows the
        /// result and the label returns to percent.
        /// </summary>
        private void PwmResTextBox_Leave(object sender, EventArgs e) {
            if (PwmResTextBox.Text != "") {
                pwmRes = int.Parse(PwmResTextBox.Text);
            }

            if (pwmRes < 0) {
                pwmRes *= -1;
            }

            if (pwmRes == 0) {
                pwmRes = 255;
            }
            PwmResTextBox.Text = pwmRes.ToString();
            PwmResTextBox.Visible = false;
            label3.Text = "Max Power: " + MaxPowerTrackBar.Value + " %";
        }

        /// <summary>
        /// The click empties the box; leaving it empty keeps the previous pwmRes.
        /// </summary>
        private void PwmResTextBox_Click(object sender, EventArgs e) {
            PwmResTextBox.Text = "";
        }

        /// <summary>
        /// While pressed, shows the preview without brightness, contrast and gamma, still
        /// thresholded when the offset is below 255.
        /// </summary>
        private void ShowOriginalButton_MouseDown(object sender, MouseEventArgs e) {
            if (WhiteOffsetTrackBar.Value < 255) { update_Image_White_Balance(_original_preview_image, WhiteOffsetTrackBar.Value); } else { panel1.BackgroundImage = _original_preview_image; }
        }

        /// <summary>
        /// On release the corrected preview comes back if there is one; otherwise the original
        /// stays.
        /// </summary>
        private void ShowOriginalButton_MouseUp(object sender, MouseEventArgs e) {
            if (preview_image_corrected != null) {
                if (WhiteOffsetTrackBar.Value < 255) { update_Image_White_Balance(preview_image_corrected, WhiteOffsetTrackBar.Value); } else { panel1.BackgroundImage = preview_image_corrected; }
            }
        }

        /// <summary>
        /// Returns a copy with contrast, brightness and gamma applied through a colour matrix and
        /// the ImageAttributes gamma, keeping the input's dpi.
        /// </summary>
        private Bitmap correctImage(Bitmap original, float brightness, float contrast, float gamma) {
            Bitmap correctedImage = new Bitmap(original.Width, original.Height);
            correctedImage.SetResolution(original.HorizontalResolution, original.VerticalResolution);

            using (Graphics g = Graphics.FromImage(correctedImage)) {
                //brightness
                float b = brightness - 1.0f;
                // The matrix scales R, G and B by contrast and adds brightness - 1 to each, in the
                // matrix's 0–1 range: brightness 1.2 adds 0.2, about 51 of 255, and contrast 1.5
                // turns 100 into 150. Alpha passes through.
                float[][] matrix ={new float[]{contrast,0,0,0,0},
                                   new float[]{0,contrast,0,0,0},
                                   new float[]{0,0,contrast,0,0},
                                   new float[]{0,0,0,1.0f,0},
                                   new float[]{b,b,b,0,1}};

                ImageAttributes att = new ImageAttributes();
                att.ClearColorMatrix();
                att.SetColorMatrix(new ColorMatrix(matrix), ColorMatrixFlag.Default, ColorAdjustType.Bitmap);
                att.SetGamma(gamma, ColorAdjustType.Bitmap);

                g.DrawImage(
                original, new Rectangle(0, 0, original.Width, original.Height),
                0, 0, original.Width, original.Height, GraphicsUnit.Pixel,
                att);
                g.Dispose();
                // Repaints the form.
                this.Refresh();
                return correctedImage;
            }
        }

        /// <summary>
        /// Shared Scroll handler for brightness, contrast and gamma. Bar values are divided by 100,
        /// so 100 means 1.00; the labels update even without an image, and the preview is corrected
        /// from a copy of _original_preview_image.
        /// </summary>
        private void ImageCorrection(object sender, EventArgs e) {
            float brightness = BrightnessTrackBar.Value / 100f;
            float contrast = ContrastTrackBar.Value / 100f;
            float gamma = GammaTrackBar.Value / 100f;
            label24.Text = "Brightness: " + brightness.ToString("0.00");
            label25.Text = "Contrast: " + contrast.ToString("0.00");
            label26.Text = "Gamma: " + gamma.ToString("0.00");

            if (_original_preview_image == null) { return; }
            Bitmap original_image = (Bitmap)_original_preview_image.Clone();
            preview_image_corrected = correctImage(original_image, brightness, contrast, gamma);

            // An offset of 255 needs no thresholding, so the corrected preview is shown directly.
            if (WhiteOffsetTrackBar.Value < 255) { update_Image_White_Balance(preview_image_corrected, WhiteOffsetTrackBar.Value); } else { panel1.BackgroundImage = preview_image_corrected; }
        }

        private void SmoothCheckBox_MouseMove(object sender, MouseEventArgs e) {
            if (SmoothCheckBox.Checked) {
                SmoothCheckBox.FlatAppearance.MouseOverBackColor = Color.Gainsboro;
            } else {
                SmoothCheckBox.FlatAppearance.MouseOverBackColor = SystemColors.Control;
            }
        }

        /// <summary>
        /// Bottom-left corner, where the scan starts: no offset.
        /// </summary>
        private void OriginButton1_Click(object sender, EventArgs e) {
            startXoffset = 0;
            startYoffset = 0;
            OriginCheckBox.Checked = false;
        }

        /// <summary>
        /// Updates the horizontal pitch at once: value 30 gives 200 / 30 ≈ 6.67 lines per mm, a
        /// pitch of 0.15 mm.
        /// </summary>
        private void HResTrackBar_Scroll(object sender, EventArgs e) {
            laserResH = (200 / (double)HResTrackBar.Value);
            laser_diameter = 1 / laserResH;
            label22.Text = "Horizontal Resolution: " + laser_diameter + " mm";
        }

        /// <summary>
        /// Same for the vertical pitch, which sets the row spacing.
        /// </summary>
        private void ResTrackBar_Scroll(object sender, EventArgs e) {
            laserResV = (200 / (double)ResTrackBar.Value);
            label10.Text = "Vertical Resolution: " + (1 / laserResV) + " mm";
        }

        /// <summary>
        /// Bottom-right corner: X offset by the full width.
        /// </summary>
        private void OriginButton2_Click(object sender, EventArgs e) {
            startXoffset = imgWidth_mm;
            startYoffset = 0;
            OriginCheckBox.Checked = false;
        }

        /// <summary>
        /// Only file drops are accepted; anything else is refused.
        /// </summary>
        private void panel1_DragEnter(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                e.Effect = DragDropEffects.All;
            } else {
                e.Effect = DragDropEffects.None;
            }
        }

        private void panel1_DragDrop(object sender, DragEventArgs e) {
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);
            // Of several files dropped at once, the first is loaded.
            imagePath = s[0];
            loadImage(imagePath);
        }

        /// <summary>
        /// Clicking a box selects its whole text, so typing replaces it.
        /// </summary>
        private void LaserONtextBox_Click(object sender, EventArgs e) {
            LaserONtextBox.SelectAll();
        }

        private void LaserOFFtextBox_Click(object sender, EventArgs e) {
            LaserOFFtextBox.SelectAll();
        }

        private void startXtextBox_Click(object sender, EventArgs e) {
            startXtextBox.SelectAll();
        }

        private void startYtextBox_Click(object sender, EventArgs e) {
            startYtextBox.SelectAll();
        }

        private void startZtextBox_Click(object sender, EventArgs e) {
            startZtextBox.SelectAll();
        }

        /// <summary>
        /// Entering by Tab selects everything as well.
        /// </summary>
        private void startXtextBox_Enter(object sender, EventArgs e) {
            startXtextBox.SelectAll();
        }

        private void startYtextBox_Enter(object sender, EventArgs e) {
            startYtextBox.SelectAll();
        }

        private void startZtextBox_Enter(object sender, EventArgs e) {
            startZtextBox.SelectAll();
        }

        private void outputWidthTextBox_Click(object sender, EventArgs e) {
            outputWidthTextBox.SelectAll();
        }

        private void outputHeightTextBox_Click(object sender, EventArgs e) {
            outputHeightTextBox.SelectAll();
        }

        /// <summary>
        /// Parses with invariant culture, so a comma decimal makes Double.Parse throw; an empty box
        /// keeps the previous width.
        /// </summary>
        private void outputWidthTextBox_Leave(object sender, EventArgs e) {
            if (outputWidthTextBox.Text != "") {
                imgWidth_mm = Double.Parse(outputWidthTextBox.Text, CultureInfo.InvariantCulture);
                if (_image != null) {
                    // Keeps the aspect ratio. Typing a width recomputes the height from the pixel
                    // proportions, and outputHeightTextBox_Leave does the same the other way.
                    double scale = imgWidth_mm / _image.Width;
                    // For a 1000 × 500 pixel image, a width of 120 mm gives a height of 60 mm.
                    imgHeight_mm = _image.Height * scale;
                    outputHeightTextBox.Text = String.Format(CultureInfo.InvariantCulture, "{0:00.00}", imgHeight_mm);
                }
            }
            // The format pads to two integer digits, so 5.5 shows as 05.50; loadImage writes 0.00
            // instead.
            outputWidthTextBox.Text = String.Format(CultureInfo.InvariantCulture, "{0:00.00}", imgWidth_mm);
        }

        /// <summary>
        /// Mirror of outputWidthTextBox_Leave, with the height driving the width.
        /// </summary>
        private void outputHeightTextBox_Leave(object sender, EventArgs e) {
            if (outputHeightTextBox.Text != "") {
                imgHeight_mm = Double.Parse(outputHeightTextBox.Text, CultureInfo.InvariantCulture);
                if (_image != null) {
                    double scale = imgHeight_mm / _image.Height;
                    imgWidth_mm = _image.Width * scale;
                    outputWidthTextBox.Text = String.Format(CultureInfo.InvariantCulture, "{0:00.00}", imgWidth_mm);
                }
            }
            outputHeightTextBox.Text = String.Format(CultureInfo.InvariantCulture, "{0:00.00}", imgHeight_mm);
        }

        /// <summary>
        /// Thresholds inputImage at offset and shows the result on panel1, keeping it in
        /// preview_image.
        /// </summary>
        private void update_Image_White_Balance(Bitmap inputImage, int offset) {
            preview_image = thresholdColor(inputImage, offset);
            panel1.BackgroundImage = preview_image;
        }

        /// <summary>
        /// Returns a copy of original in which pixels that will not burn get one opaque marker
        /// colour; the input is untouched. Offset 255 leaves pixels as they are. Below 255, gray at
        /// or above offset and transparent pixels are marked, and in one-bit mode all others turn
        /// black. With offset 200, gray 210 is marked and gray 120 turns black in one-bit mode.
        /// </summary>
        private Bitmap thresholdColor(Bitmap original, int offset) {
            if (original == null) {
                return null;
            }
            Bitmap processedBitmap = (Bitmap)original.Clone();
            using (Graphics g = Graphics.FromImage(processedBitmap)) {
                // Lock the bitmap's bits.  
                Rectangle rect = new Rectangle(0, 0, processedBitmap.Width, processedBitmap.Height);
                // Locked in the bitmap's own format. The loop reads 4 bytes per pixel in B, G, R,
                // A order, the layout of the 32-bit ARGB bitmaps that resizeImage and correctImage
                // create.
                BitmapData bmpData = processedBitmap.LockBits(rect, ImageLockMode.ReadWrite, processedBitmap.PixelFormat);

                IntPtr ptr = bmpData.Scan0;

                // Declare an array to hold the bytes of the bitmap.  
                int numBytes = Math.Abs(bmpData.Stride) * processedBitmap.Height;
                byte[] rgbValues = new byte[numBytes];

                // Copy the RGB values into the array.  
                Marshal.Copy(ptr, rgbValues, 0, numBytes);

                // Manipulate the bitmap 
                float gray;
                for (int counter = 0; counter < rgbValues.Length; counter += 4) {
                    // Mean of B, G and R, as a float.
                    gray = (rgbValues[counter] + rgbValues[counter + 1] + rgbValues[counter + 2]) / 3f;
                    if (offset < 255 && (gray >= offset || rgbValues[counter + 3] < 255)) {
                        rgbValues[counter] = 250;
                        rgbValues[counter + 1] = 206;
                        rgbValues[counter + 2] = 135;
                        rgbValues[counter + 3] = 255;
                    } else if (oneBitColor && offset < 255) {
                        rgbValues[counter] = 0;
                        rgbValues[counter + 1] = 0;
                        rgbValues[counter + 2] = 0;
                        if (rgbValues[counter + 3] < 255) {//handle transparency
                            rgbValues[counter] = 250;
                            rgbValues[counter + 1] = 206;
                            rgbValues[counter + 2] = 135;
                            rgbValues[counter + 3] = 255;
                        }
                    }
                }
                // Copy the bytes back to the bitmap
                System.Runtime.InteropServices.Marshal.Copy(rgbValues, 0, ptr, numBytes);

                // Unlock the bits
                processedBitmap.UnlockBits(bmpData);
                g.DrawImage(processedBitmap, original.Width, original.Height);
                return processedBitmap;
            }
        }
        /// <summary>
        /// Switching on puts the current min into lastMinValue, forces min to 0 and picks an offset
        /// automatically. Switching off brings min back, held below max (max - 1 when lastMinValue
        /// reaches it), and redraws without the black fill.
        /// </summary>
        private void OneBitColorCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (OneBitColorCheckBox.Checked) {
                oneBitColor = true;
                lastMinValue = MinPowerTrackBar.Value;
                MinPowerTrackBar.Value = 0;
                label2.Text = "Min Power: " + 0 + " %";
                AutoColorOffset();
            } else {
                oneBitColor = false;
                if (lastMinValue < MaxPowerTrackBar.Value) {
                    MinPowerTrackBar.Value = lastMinValue;
                } else {
                    MinPowerTrackBar.Value = MaxPowerTrackBar.Value - 1;
                }
                label2.Text = "Min Power: " + MinPowerTrackBar.Value + " %";
                update_Image_White_Balance(preview_image_corrected ?? _original_preview_image, WhiteOffsetTrackBar.Value);
            }
        }

        /// <summary>
        /// Shared handler for parameter controls. It reads them back, clamps min to max (or to 0 in
        /// one-bit mode), and refills empty origin boxes from the last typed values.
        /// </summary>
        private void updateParameterView(object sender, EventArgs e) {
            ReadParameter();
            // One-bit mode keeps min at 0; otherwise min may equal max but not exceed it.
            if (oneBitColor) {
                MinPowerTrackBar.Value = 0;
                label2.Text = "Min Power: " + 0 + " %";
            } else {
                if (MinPowerTrackBar.Value > MaxPowerTrackBar.Value) { MinPowerTrackBar.Value = MaxPowerTrackBar.Value; }
                label2.Text = "Min Power: " + MinPowerTrackBar.Value + " %";
            }
            label3.Text = "Max Power: " + MaxPowerTrackBar.Value + " %";
            label6.Text = "Burn Speed: " + SpeedTrackBar.Value + " mm/s";
            label7.Text = "Travel Speed: " + TravelSpeedTrackBar.Value + " mm/s";
            label10.Text = "Vertical Resolution: " + (1 / (200 / (double)ResTrackBar.Value)) + " mm";
            // Emptied origin boxes get their last value back, since ReadParameter left the fields
            // as they were.
            if (startXtextBox.Text == "") { startXtextBox.Text = startXtyped.ToString(CultureInfo.InvariantCulture); }
            if (startYtextBox.Text == "") { startYtextBox.Text = startYtyped.ToString(CultureInfo.InvariantCulture); }
            if (startZtextBox.Text == "") { startZtextBox.Text = startZ.ToString(CultureInfo.InvariantCulture); }
            // The laser boxes show the commands in use, which restores the previous command when a
            // box was emptied.
            LaserONtextBox.Text = laserOnCommand;
            LaserOFFtextBox.Text = laserOffCommand;

        }

        /// <summary>
        /// Samples the colour under the cursor from the corrected preview, or the plain one, which
        /// panel1 draws centred at fitted size; outside the image the sample is white. Before an
        /// image is loaded col stays unchanged.
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e) {
            Point mouse_pos = panel1.PointToClient(Cursor.Position);
            Point image_pos = new Point(0, 0);
            if (doneLoadingImage) {
                Bitmap image;
                if (preview_image_corrected != null) {
                    image = (Bitmap)preview_image_corrected.Clone();
                } else {
                    image = (Bitmap)_original_preview_image.Clone();
                }
                // The centring offset: a 414 × 207 preview on the 414 × 390 panel starts at y 91.
                if (image.Width < panel1.Width) {
                    image_pos.X = (panel1.Width - image.Width) / 2;
                }
                if (image.Height < panel1.Height) {
                    image_pos.Y = (panel1.Height - image.Height) / 2;
                }
                if (mouse_pos.X > image_pos.X && mouse_pos.Y > image_pos.Y && mouse_pos.X < image_pos.X + image.Width && mouse_pos.Y < image_pos.Y + image.Height) {
                    col = image.GetPixel(mouse_pos.X - image_pos.X, mouse_pos.Y - image_pos.Y);
                } else {
                    col = Color.White;
                }
            }
        }

        /// <summary>
        /// Clicking the preview makes the sampled gray the white offset, so that tone and all
        /// lighter ones stop burning; a transparent sample sets 255. A sample of (90, 120, 150)
        /// sets 120.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e) {
            if (col.A < 255) {
                color_offset = 255;
            } else {
                color_offset = (col.R + col.G + col.B) / 3;
            }
            WhiteOffsetTrackBar.Value = color_offset;
            label23.Text = "White Offset: " + color_offset;
            if (preview_image_corrected != null) {
                update_Image_White_Balance(preview_image_corrected, color_offset);
            } else {
                update_Image_White_Balance(_original_preview_image, color_offset);
            }
        }
        /// <summary>
        /// Pixels divided by dpi times 25.4. It needs a non-zero dpi, which loadImage sets to 96
        /// when the file's horizontal one is 0.
        /// </summary>
        private double width_mm(Bitmap bitmap) {
            double image_width_mm = Convert.ToDouble(bitmap.Width) / Convert.ToDouble(bitmap.HorizontalResolution) * 25.4;

            return image_width_mm;
        }

        private double height_mm(Bitmap bitmap) {
            double image_height_mm = Convert.ToDouble(bitmap.Height) / Convert.ToDouble(bitmap.VerticalResolution) * 25.4;

            return image_height_mm;
        }

        /// <summary>
        /// Finds the highest mean gray in image and subtracts a margin: 150 with Invert and
        /// one-bit, 100 with one-bit alone, else 50. A brightest pixel of 255 in one-bit mode gives
        /// 155. A null image gives 0, and the caller clamps negatives to 0.
        /// </summary>
        private int autoTreshold(Bitmap image) {
            if (image == null) {
                return 0;
            }
            int max_pixel = 0;
            for (int i = 0; i < image.Height; i++) {
                for (int j = 0; j < image.Width; j++) {
                    Color pixelColor = image.GetPixel(j, i);
                    int average = (pixelColor.R + pixelColor.G + pixelColor.B) / 3;

                    if (average > max_pixel) {
                        max_pixel = average;
                    }
                }
            }
            if (InvertCheckBox.Checked) {
                if (OneBitColorCheckBox.Checked) { return max_pixel - 150; } else { return max_pixel - 50; }
            } else {
                if (OneBitColorCheckBox.Checked) { return max_pixel - 100; } else { return max_pixel - 50; }
            }
        }

        /// <summary>
        /// Returns a gray copy: each output channel is 0.299 R + 0.587 G + 0.114 B and alpha is
        /// kept, so pure red 255 becomes 76. The copy has a new Bitmap's default resolution, not
        /// the file's, which is why loadImage reads the dpi first.
        /// </summary>
        private Bitmap imgGrayscale(Bitmap original) {
            Bitmap grayscale = new Bitmap(original.Width, original.Height);
            using (Graphics g = Graphics.FromImage(grayscale)) {
                //create the grayscale ColorMatrix
                ColorMatrix colorMatrix = new ColorMatrix(
                   new float[][]
                   {
             new float[] { 0.299f,0.299f,0.299f,0,0},
             new float[] { 0.587f,0.587f,0.587f,0,0 },
             new float[] { 0.114f,0.114f,0.114f,0,0},
             new float[] { 0,0,0,1,0 },
             new float[] { 0, 0, 0, 0, 1 }
                   });

                //create some image attributes
                ImageAttributes attributes = new ImageAttributes();

                //set the color matrix attribute
                attributes.SetColorMatrix(colorMatrix);
                g.DrawImage(original, new Rectangle(0, 0, original.Width, original.Height),
                   0, 0, original.Width, original.Height, GraphicsUnit.Pixel, attributes);

                //dispose the Graphics object
                g.Dispose();
                this.Refresh();
            }
            return grayscale;
        }

        /// <summary>
        /// Returns a copy with B, G and R replaced by 255 minus their value, alpha unchanged,
        /// stepping 4 bytes per pixel like thresholdColor. Inverting twice restores the input.
        /// </summary>
        private Bitmap invertImage(Bitmap original) {
            if (original == null) {
                return null;
            }
            Bitmap invertedImage = (Bitmap)original.Clone();
            using (Graphics g = Graphics.FromImage(invertedImage)) {
                // Lock the bitmap's bits.  
                Rectangle rect = new Rectangle(0, 0, invertedImage.Width, invertedImage.Height);
                BitmapData bmpData = invertedImage.LockBits(rect, ImageLockMode.ReadWrite, invertedImage.PixelFormat);

                IntPtr ptr = bmpData.Scan0;

                // Declare an array to hold the bytes of the bitmap.  
                int numBytes = Math.Abs(bmpData.Stride) * invertedImage.Height;
                byte[] rgbValues = new byte[numBytes];

                // Copy the RGB values into the array.  
                Marshal.Copy(ptr, rgbValues, 0, numBytes);

                // Manipulate the bitmap 
                for (int counter = 0; counter < rgbValues.Length; counter += 4) {
                    rgbValues[counter] = (byte)(255 - rgbValues[counter]);
                    rgbValues[counter + 1] = (byte)(255 - rgbValues[counter + 1]);
                    rgbValues[counter + 2] = (byte)(255 - rgbValues[counter + 2]);
                }
                // Copy the bytes back to the bitmap
                Marshal.Copy(rgbValues, 0, ptr, numBytes);

                // Unlock the bits
                invertedImage.UnlockBits(bmpData);
                g.DrawImage(invertedImage, original.Width, original.Height);
                return invertedImage;
            }
        }

        /// <summary>
        /// Both checking and unchecking invert the current preview, as a second inversion undoes
        /// the first; the corrected preview and threshold are then rebuilt. Generation inverts its
        /// own raster from _image.
        /// </summary>
        private void InvertCheckBox_CheckedChanged(object sender, EventArgs e) {
            if (_image == null) {
                return;
            }
            _original_preview_image = invertImage(_original_preview_image);
            preview_image_corrected = correctImage(_original_preview_image, BrightnessTrackBar.Value / 100f, ContrastTrackBar.Value / 100f, GammaTrackBar.Value / 100f);
            update_Image_White_Balance(preview_image_corrected, WhiteOffsetTrackBar.Value);
        }

        /// <summary>
        /// Maps gray to power between min and max, darker meaning more. Gray at or above
        /// color_offset gives 0, one-bit mode gives max to everything darker, and otherwise power
        /// falls linearly from max at gray 0 toward min at 255. With min 0 and max 255, gray 51
        /// gives 204.
        /// </summary>
        private float interpolate(float grayValue, float min, float max) {
            float Irange = max - min;
            float power;

            if (grayValue >= color_offset) {
                power = 0;
            } else if (oneBitColor) {
                power = max;
            } else {
                power = min + ((255 - grayValue) * Irange) / 255f;
            }
            return (power);
        }
    }
}
