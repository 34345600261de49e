/*
 * Checks the power, speed and resolution controls of a started form. Each test sets track bars,
 * check boxes or text boxes, raises the form's handlers through Driver, and reads back labels,
 * saved settings or the powers that Driver.Burned replays from the generated G-code. Driver.Start
 * resets the settings first, and Driver.Restart after a close or Exit shows what was saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace ImageToGcode.Tests {
    public class ParametersTests {
        [Fact]
        public void PwmBoxSetsTheScaleOfTheSValues() {
            Form1 form = Driver.Start();
            TextBox box = form.Get<TextBox>("PwmResTextBox");
            // A double-click on the Max Power label brings up the otherwise hidden PWM box.
            form.Raise("label3_DoubleClick", EventArgs.Empty);
            Assert.True(box.Visible);
            box.Text = "-1000";
            // Leaving the box hides it; the negative entry is taken by its size, as the burn below
            // at 1000 shows, and the percent label is untouched.
            form.Raise("PwmResTextBox_Leave", EventArgs.Empty);
            Assert.False(box.Visible);
            Assert.Equal("Max Power: 100 %", form.Text("label3"));
            // A click clears the box; left empty, it keeps the scale, also for the next slider move.
            form.Raise("PwmResTextBox_Click", EventArgs.Empty);
            form.Raise("PwmResTextBox_Leave", EventArgs.Empty);
            form.Raise("updateParameterView", EventArgs.Empty);

            string image = Driver.Image("pwm.png", new[] { 0, 128 });
            form.Drop(image);
            // Power is the scale times darkness: gray 0 gives 1000, and gray 128 gives 1000 * 127
            // / 255 = 498.04, written as 498.
            Assert.Equal("1000 498\n", Driver.Burned(form.Generate(image), 1, 2));
            box.Text = "0";
            // Entering 0 puts the scale back at 255, so gray 128 burns at 127.
            form.Raise("PwmResTextBox_Leave", EventArgs.Empty);
            Assert.Equal("255 127\n", Driver.Burned(form.Generate(image), 1, 2));
            // Emptied by a click and not yet left, the box keeps the scale for Generate and closing.
            form.Raise("PwmResTextBox_Click", EventArgs.Empty);
            Assert.Equal("255 127\n", Driver.Burned(form.Generate(image), 1, 2));
            form.Close();
            // Restart reads what the close saved: the scale in force, not the empty box.
            Assert.Equal("255", Driver.Restart().Text("PwmResTextBox"));
        }

        [Fact]
        public void SettingsAndOneBitModeSurviveARestart() {
            Form1 form = Driver.Start();
            form.Get<TrackBar>("MaxPowerTrackBar").Value = 80;
            form.Get<TrackBar>("MinPowerTrackBar").Value = 30;
            form.Get<TextBox>("LaserONtextBox").Text = "M3";
            form.Get<TextBox>("startXtextBox").Text = "12.5";
            form.Get<TextBox>("EndGCodeTextBox").Text = "M84";
            form.Get<CheckBox>("OneBitColorCheckBox").Checked = true;
            // Switching to 1-bit mode drops min to 0 at once.
            Assert.Equal(0, form.Get<TrackBar>("MinPowerTrackBar").Value);
            form.Get<Button>("Exit_button").PerformClick();

            Form1 next = Driver.Restart();
            Assert.Equal("80 M3 12.5 M84", next.Get<TrackBar>("MaxPowerTrackBar").Value + " " + next.Text("LaserONtextBox") + " " + next.Text("startXtextBox") + " " + next.Text("EndGCodeTextBox"));
            Assert.True(next.Get<CheckBox>("OneBitColorCheckBox").Checked);
            Assert.Equal("Min Power: 0 %", next.Text("label2"));
            // The min of 30 kept before 1-bit mode outlives the restart and comes back when the
            // mode is left.
            next.Get<CheckBox>("OneBitColorCheckBox").Checked = false;
            Assert.Equal(30, next.Get<TrackBar>("MinPowerTrackBar").Value);
        }

        [Fact]
        public void SlidersSetLabelsSpeedsAndPitch() {
            Form1 form = Driver.Start();
            form.Get<TrackBar>("MaxPowerTrackBar").Value = 80;
            form.Get<TrackBar>("MinPowerTrackBar").Value = 20;
            form.Get<TrackBar>("SpeedTrackBar").Value = 50;
            form.Get<TrackBar>("TravelSpeedTrackBar").Value = 200;
            form.Raise("updateParameterView", EventArgs.Empty);
            form.Get<TrackBar>("ResTrackBar").Value = 40;
            form.Raise("ResTrackBar_Scroll", EventArgs.Empty);
            form.Get<TrackBar>("HResTrackBar").Value = 10;
            form.Raise("HResTrackBar_Scroll", EventArgs.Empty);
            // Vertical and horizontal pitch are the slider value / 200 mm, so 40 gives 0.2 and 10
            // gives 0.05; the decimals are joined as numbers so the text follows the current
            // culture.
            Assert.Equal("Min Power: 20 %|Max Power: 80 %|Burn Speed: 50 mm/s|Travel Speed: 200 mm/s|Vertical Resolution: " + 0.2 + " mm|Horizontal Resolution: " + 0.05 + " mm",
                string.Join("|", form.Text("label2"), form.Text("label3"), form.Text("label6"), form.Text("label7"), form.Text("label10"), form.Text("label22")));

            // 0.4 x 0.2 mm at a pitch of 0.05 x 0.2 mm: one row of 8; F in mm/min.
            form.Get<CheckBox>("SharpCheckBox").Checked = true;
            string image = Driver.Image("parameters.png", new[] { 0, 0, 255, 255 }, new[] { 0, 0, 255, 255 });
            form.Drop(image);
            string gcode = form.Generate(image);
            // Travel at 200 mm/s is F12000 and burning at 50 mm/s is F3000; 80 % of the 255 scale
            // is S204, which comes after the S1 standby on switching the laser on; the black half
            // ends at X0.2.
            Assert.Contains("\nM106 S1\nG1 X0 Y0 Z0 F12000\nM106 S204\nG1 X0.2 F3000\n", gcode);
            Assert.Equal("204 204 204 204 0 0 0 0\n", Driver.Burned(gcode, 1, 8, pitch: 0.05));
        }

        [Fact]
        public void MinPowerStaysBelowMaxPower() {
            Form1 form = Driver.Start();
            TrackBar min = form.Get<TrackBar>("MinPowerTrackBar"), max = form.Get<TrackBar>("MaxPowerTrackBar");
            CheckBox oneBit = form.Get<CheckBox>("OneBitColorCheckBox");
            // Min meeting max switches 1-bit mode on: min goes to 0 and max - 1 is kept for later.
            max.Value = 60;
            min.Value = 60;
            form.Raise("updateParameterView", EventArgs.Empty);
            Assert.True(oneBit.Checked);
            Assert.Equal("Min Power: 0 %", form.Text("label2"));
            // Leaving 1-bit mode takes the kept min back, or max - 1 where it is no longer below max.
            max.Value = 40;
            form.Raise("updateParameterView", EventArgs.Empty);
            // While 1-bit mode is on, lowering max leaves min at 0.
            Assert.Equal(0, min.Value);
            oneBit.Checked = false;
            // The kept 59 is not below the new max of 40, so min comes back as 39.
            Assert.Equal("Min Power: 39 %", form.Text("label2"));
            // Max at 0 switches nothing: min follows it down.
            max.Value = 0;
            form.Raise("updateParameterView", EventArgs.Empty);
            Assert.False(oneBit.Checked);
            Assert.Equal("Min Power: 0 %", form.Text("label2"));
        }

        [Fact]
        public void OneBitColorBurnsEverythingBelowTheOffsetAtMaxPower() {
            Form1 form = Driver.Start();
            form.Get<TrackBar>("MaxPowerTrackBar").Value = 80;
            form.Get<TrackBar>("MinPowerTrackBar").Value = 30;
            form.Get<CheckBox>("SharpCheckBox").Checked = true;
            string image = Driver.Image("onebit.png", new[] { 0, 99, 100, 200 });
            form.Drop(image);
            form.Get<CheckBox>("OneBitColorCheckBox").Checked = true;
            Assert.Equal("Min Power: 0 %", form.Text("label2"));
            // The offset is the brightest gray less 100; below it black, from it on marked.
            Assert.Equal(100, form.Get<TrackBar>("WhiteOffsetTrackBar").Value);
            Bitmap preview = (Bitmap)form.Get<Panel>("panel1").BackgroundImage;
            // Sampling at an eighth, three eighths and five eighths of the width hits pixels 0, 1
            // and 2: grays 0 and 99 show black, and gray 100 shows light sky blue as marked.
            Assert.Equal(new[] { Color.FromArgb(0, 0, 0), Color.FromArgb(0, 0, 0), Color.FromArgb(135, 206, 250) },
                new[] { preview.GetPixel(preview.Width / 8, preview.Height / 2), preview.GetPixel(3 * preview.Width / 8, preview.Height / 2), preview.GetPixel(5 * preview.Width / 8, preview.Height / 2) });
            // Both dark pixels burn at max power, 80 % of 255 = 204, whatever their gray; pixels
            // from the offset on are skipped.
            Assert.Equal("204 204 0 0\n", Driver.Burned(form.Generate(image), 1, 4));
            // Max power follows the PWM scale.
            form.Get<TextBox>("PwmResTextBox").Text = "1000";
            form.Raise("PwmResTextBox_Leave", EventArgs.Empty);
            // At a scale of 1000 the same 80 % gives 800.
            Assert.Equal("800 800 0 0\n", Driver.Burned(form.Generate(image), 1, 4));
            form.Get<CheckBox>("OneBitColorCheckBox").Checked = false;
            Assert.Equal("Min Power: 30 %", form.Text("label2"));
        }

        [Fact]
        public void PresetSlotsStoreAndLoadTheirParameters() {
            Form1 form = Driver.Start();
            form.Get<TrackBar>("MaxPowerTrackBar").Value = 70;
            form.Get<TrackBar>("SpeedTrackBar").Value = 50;
            form.Get<TrackBar>("ResTrackBar").Value = 30;
            // The save button starts timer1, which blinks the slot borders until a slot is chosen.
            form.Get<Button>("SaveSlotButton").PerformClick();
            Timer blink = (Timer)form.Field("timer1");
            Assert.True(blink.Enabled);
            // The first tick shows the border in the window colour, the second in deep sky blue.
            form.Raise("timer1_Tick", EventArgs.Empty);
            Color off = form.Get<CheckBox>("SaveSlot2").FlatAppearance.BorderColor;
            form.Raise("timer1_Tick", EventArgs.Empty);
            Assert.Equal(new[] { SystemColors.Window, Color.DeepSkyBlue }, new[] { off, form.Get<CheckBox>("SaveSlot2").FlatAppearance.BorderColor });
            // A click on a slot while blinking stores the current values into it and stops the
            // timer.
            form.ClickOn("SaveSlot2");
            Assert.False(blink.Enabled);

            form.Get<TrackBar>("MaxPowerTrackBar").Value = 90;
            // Outside blinking a click loads the slot; slot 1 gives back 100 % and 100 mm/s, the
            // values of a first start.
            form.ClickOn("SaveSlot1");
            Assert.Equal("Max Power: 100 %|Burn Speed: 100 mm/s", form.Text("label3") + "|" + form.Text("label6"));
            form.ClickOn("SaveSlot2");
            // Slot 2 gives back what was stored, the resolution of 30 showing as 0.15 mm.
            Assert.Equal("Max Power: 70 %|Burn Speed: 50 mm/s|Vertical Resolution: " + 0.15 + " mm", form.Text("label3") + "|" + form.Text("label6") + "|" + form.Text("label10"));
        }
    }
}
