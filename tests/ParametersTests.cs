using System;
using System.Windows.Forms;
using Xunit;

namespace ImageToGcode.Tests {
    public class ParametersTests {
        [Fact]
        public void PwmBoxSetsTheScaleOfTheSValues() {
            Form1 form = Driver.Start();
            TextBox box = form.Get<TextBox>("PwmResTextBox");
            form.Raise("label3_DoubleClick", EventArgs.Empty);
            Assert.True(box.Visible);
            box.Text = "-1000";
            form.Raise("PwmResTextBox_Leave", EventArgs.Empty);
            Assert.False(box.Visible);
            Assert.Equal("Max Power: 100 %", form.Text("label3"));
            // A click clears the box; left empty, it keeps the scale, also for the next slider move.
            form.Raise("PwmResTextBox_Click", EventArgs.Empty);
            form.Raise("PwmResTextBox_Leave", EventArgs.Empty);
            form.Raise("updateParameterView", EventArgs.Empty);

            string image = Driver.Image("pwm.png", new[] { 0, 128 });
            form.Drop(image);
            Assert.Equal("1000 498\n", Driver.Burned(form.Generate(image), 1, 2));
            box.Text = "0";
            form.Raise("PwmResTextBox_Leave", EventArgs.Empty);
            Assert.Equal("255 127\n", Driver.Burned(form.Generate(image), 1, 2));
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
            Assert.Equal(0, form.Get<TrackBar>("MinPowerTrackBar").Value);
            form.Get<Button>("Exit_button").PerformClick();

            Form1 next = Driver.Restart();
            Assert.Equal("80 M3 12.5 M84", next.Get<TrackBar>("MaxPowerTrackBar").Value + " " + next.Text("LaserONtextBox") + " " + next.Text("startXtextBox") + " " + next.Text("EndGCodeTextBox"));
            Assert.True(next.Get<CheckBox>("OneBitColorCheckBox").Checked);
            Assert.Equal("Min Power: 0 %", next.Text("label2"));
            next.Get<CheckBox>("OneBitColorCheckBox").Checked = false;
            Assert.Equal(30, next.Get<TrackBar>("MinPowerTrackBar").Value);
        }
    }
}
