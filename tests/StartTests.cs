/*
 * Checks the first window as the program opens it, the strip that drags the window, and the Exit
 * button. The first test runs the program in its own application domain: NoteAndClose puts an Idle
 * handler there before ExecuteAssembly runs Main, so the handler notes each listed control once
 * the loop is idle, hands the text back and closes the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ImageToGcode.Tests {
    public class StartTests {
        /// <summary>
        /// These controls are read on the first window in the order of the expected text: track
        /// bars give their value, the others their text.
        /// </summary>
        static readonly string[] Shown = {
            "MinPowerTrackBar", "MaxPowerTrackBar", "SpeedTrackBar", "TravelSpeedTrackBar", "ResTrackBar", "HResTrackBar",
            "PwmResTextBox", "LaserONtextBox", "LaserOFFtextBox", "startXtextBox", "startYtextBox", "startZtextBox",
            "StartGCodeTextBox", "EndGCodeTextBox", "label2", "label3", "label6", "label7", "label10", "label22", "label18"
        };

        // Runs in the program's own domain: at the first idle moment of Program.Main's message
        // loop it notes what the window shows, then closes it.
        static void NoteAndClose() {
            Application.Idle += (sender, e) => {
                // Idle may fire when no form is open; then nothing is read.
                if (Application.OpenForms.Count == 0) { return; }
                Form form = Application.OpenForms[0];
                string shown = "";
                foreach (string name in Shown) {
                    Control control = form.Controls.Find(name, true)[0];
                    shown += name + "=" + (control is TrackBar ? ((TrackBar)control).Value.ToString() : control.Text) + "\n";
                }
                // The result passes between domains as a string stored in the domain's data.
                AppDomain.CurrentDomain.SetData("shown", shown);
                // Closing the only form ends Application.Run, so ExecuteAssembly returns.
                form.Close();
            };
        }

        [Fact]
        public void ProgramOpensTheFormWithTheDesignersValuesAndTheVersion() {
            // Driver's settings folder is in force before the program reads its settings.
            _ = Driver.Folder;
            string exe = typeof(Form1).Assembly.Location;
            // The domain's base is the program's folder, where its assemblies load from; the
            // domain shares the process environment, so Driver's settings folder applies there
            // too.
            AppDomain domain = AppDomain.CreateDomain("ImageToGcode", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe) });
            try {
                // The handler must be in place first, because ExecuteAssembly blocks in Main's
                // message loop until the form closes.
                domain.DoCallBack(NoteAndClose);
                domain.ExecuteAssembly(exe);
                Version version = typeof(Form1).Assembly.GetName().Version;
                Assert.Equal(
                    "MinPowerTrackBar=0\nMaxPowerTrackBar=100\nSpeedTrackBar=100\nTravelSpeedTrackBar=400\nResTrackBar=20\nHResTrackBar=20\n" +
                    "PwmResTextBox=255\nLaserONtextBox=M106\nLaserOFFtextBox=M107\nstartXtextBox=0\nstartYtextBox=0\nstartZtextBox=0\n" +
                    "StartGCodeTextBox=G92 X0 Y0; reset position\r\nM211 S0; disable soft endstops\nEndGCodeTextBox=\n" +
                    "label2=Min Power: 0 %\nlabel3=Max Power: 100 %\nlabel6=Burn Speed: 100 mm/s\nlabel7=Travel Speed: 400 mm/s\n" +
                    "label10=Vertical Resolution: " + 0.1 + " mm\nlabel22=Horizontal Resolution: " + 0.1 + " mm\n" +
                    "label18=ImageToGcode " + version.Major + "." + version.Minor + "." + version.Build + "\n",
                    (string)domain.GetData("shown"));
            } finally {
                // The domain is unloaded even when the run or an assertion fails.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void TopStripDragsTheWindowAndExitClosesIt() {
            Form1 form = Driver.Start();
            Point start = form.Location;
            form.Raise("panel2_MouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            form.Raise("panel2_MouseMove", new MouseEventArgs(MouseButtons.Left, 0, 60, 30, 0));
            // With the left button held, the form moves by the cursor's travel from the press: 60
            // - 10 = 50 and 30 - 10 = 20.
            Assert.Equal(new Point(start.X + 50, start.Y + 20), form.Location);
            form.Raise("panel2_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 60, 30, 0));
            form.Raise("panel2_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 90, 90, 0));
            Assert.Equal(new Point(start.X + 50, start.Y + 20), form.Location);

            Button exit = form.Get<Button>("Exit_button");
            form.Raise("Exit_button_MouseMove", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 0));
            // Hovering lightens the exit text, and leaving restores the control-dark colour.
            Assert.Equal(Color.WhiteSmoke, exit.ForeColor);
            form.Raise("Exit_button_MouseLeave", EventArgs.Empty);
            Assert.Equal(SystemColors.ControlDark, exit.ForeColor);
            exit.PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
