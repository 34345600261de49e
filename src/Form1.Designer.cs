namespace ImageToGcode {
    partial class Form1 {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            panel1 = new System.Windows.Forms.Panel();
            OriginButton5 = new System.Windows.Forms.Button();
            OriginButton4 = new System.Windows.Forms.Button();
            OriginButton3 = new System.Windows.Forms.Button();
            OriginButton2 = new System.Windows.Forms.Button();
            OriginButton1 = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            ParametersGroupBox = new System.Windows.Forms.GroupBox();
            PwmResTextBox = new System.Windows.Forms.TextBox();
            OverscanCheckBox = new System.Windows.Forms.CheckBox();
            label22 = new System.Windows.Forms.Label();
            HResTrackBar = new System.Windows.Forms.TrackBar();
            SaveSlotButton = new System.Windows.Forms.Button();
            SaveSlot3 = new System.Windows.Forms.CheckBox();
            SaveSlot2 = new System.Windows.Forms.CheckBox();
            MinPowerTrackBar = new System.Windows.Forms.TrackBar();
            SaveSlot1 = new System.Windows.Forms.CheckBox();
            label2 = new System.Windows.Forms.Label();
            MaxPowerTrackBar = new System.Windows.Forms.TrackBar();
            label3 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            SpeedTrackBar = new System.Windows.Forms.TrackBar();
            label7 = new System.Windows.Forms.Label();
            TravelSpeedTrackBar = new System.Windows.Forms.TrackBar();
            label10 = new System.Windows.Forms.Label();
            ResTrackBar = new System.Windows.Forms.TrackBar();
            outputWidthTextBox = new System.Windows.Forms.TextBox();
            outputHeightTextBox = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            startXtextBox = new System.Windows.Forms.TextBox();
            startYtextBox = new System.Windows.Forms.TextBox();
            startButton = new System.Windows.Forms.Button();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            groupBox1 = new System.Windows.Forms.GroupBox();
            SmoothCheckBox = new System.Windows.Forms.CheckBox();
            SharpCheckBox = new System.Windows.Forms.CheckBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            OriginCheckBox = new System.Windows.Forms.CheckBox();
            label21 = new System.Windows.Forms.Label();
            startZtextBox = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            groupBox4 = new System.Windows.Forms.GroupBox();
            LaserOFFtextBox = new System.Windows.Forms.TextBox();
            LaserONtextBox = new System.Windows.Forms.TextBox();
            InvertCheckBox = new System.Windows.Forms.CheckBox();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            groupBox5 = new System.Windows.Forms.GroupBox();
            EndGCodeTextBox = new System.Windows.Forms.TextBox();
            StartGCodeTextBox = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            LoadImageButton = new System.Windows.Forms.Button();
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            Exit_button = new System.Windows.Forms.Button();
            panel2 = new System.Windows.Forms.Panel();
            EditImageCheckBox = new System.Windows.Forms.CheckBox();
            label18 = new System.Windows.Forms.Label();
            EditImageGroupBox = new System.Windows.Forms.GroupBox();
            ShowOriginalButton = new System.Windows.Forms.Button();
            OneBitColorCheckBox = new System.Windows.Forms.CheckBox();
            AutoOffsetButton = new System.Windows.Forms.Button();
            WhiteOffsetTrackBar = new System.Windows.Forms.TrackBar();
            label23 = new System.Windows.Forms.Label();
            BrightnessTrackBar = new System.Windows.Forms.TrackBar();
            label24 = new System.Windows.Forms.Label();
            ContrastTrackBar = new System.Windows.Forms.TrackBar();
            label25 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            GammaTrackBar = new System.Windows.Forms.TrackBar();
            timer1 = new System.Windows.Forms.Timer(components);
            panel1.SuspendLayout();
            ParametersGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)HResTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MinPowerTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)MaxPowerTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SpeedTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)TravelSpeedTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ResTrackBar).BeginInit();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox5.SuspendLayout();
            panel2.SuspendLayout();
            EditImageGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)WhiteOffsetTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BrightnessTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ContrastTrackBar).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GammaTrackBar).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.AllowDrop = true;
            panel1.BackColor = System.Drawing.Color.White;
            panel1.BackgroundImage = global::ImageToGcode.Properties.Resources.DropImage;
            panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            panel1.Controls.Add(OriginButton5);
            panel1.Controls.Add(OriginButton4);
            panel1.Controls.Add(OriginButton3);
            panel1.Controls.Add(OriginButton2);
            panel1.Controls.Add(OriginButton1);
            panel1.Cursor = System.Windows.Forms.Cursors.Cross;
            panel1.ForeColor = System.Drawing.Color.Black;
            panel1.Location = new System.Drawing.Point(4, 34);
            panel1.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(414, 390);
            panel1.TabIndex = 0;
            panel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.panel1_DragDrop);
            panel1.DragEnter += new System.Windows.Forms.DragEventHandler(this.panel1_DragEnter);
            panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDown);
            panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // OriginButton5
            // 
            OriginButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            OriginButton5.BackColor = System.Drawing.Color.DeepSkyBlue;
            OriginButton5.Cursor = System.Windows.Forms.Cursors.NoMove2D;
            OriginButton5.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            OriginButton5.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            OriginButton5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OriginButton5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            OriginButton5.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            OriginButton5.Location = new System.Drawing.Point(195, 186);
            OriginButton5.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            OriginButton5.Name = "OriginButton5";
            OriginButton5.Size = new System.Drawing.Size(25, 25);
            OriginButton5.TabIndex = 50;
            OriginButton5.UseVisualStyleBackColor = false;
            OriginButton5.Visible = false;
            OriginButton5.Click += new System.EventHandler(this.OriginButton5_Click);
            // 
            // OriginButton4
            // 
            OriginButton4.BackColor = System.Drawing.Color.DeepSkyBlue;
            OriginButton4.Cursor = System.Windows.Forms.Cursors.PanNW;
            OriginButton4.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            OriginButton4.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            OriginButton4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OriginButton4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            OriginButton4.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            OriginButton4.Location = new System.Drawing.Point(1, 1);
            OriginButton4.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            OriginButton4.Name = "OriginButton4";
            OriginButton4.Size = new System.Drawing.Size(25, 25);
            OriginButton4.TabIndex = 49;
            OriginButton4.UseVisualStyleBackColor = false;
            OriginButton4.Visible = false;
            OriginButton4.Click += new System.EventHandler(this.OriginButton4_Click);
            // 
            // OriginButton3
            // 
            OriginButton3.BackColor = System.Drawing.Color.DeepSkyBlue;
            OriginButton3.Cursor = System.Windows.Forms.Cursors.PanNE;
            OriginButton3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            OriginButton3.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            OriginButton3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OriginButton3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            OriginButton3.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            OriginButton3.Location = new System.Drawing.Point(388, 1);
            OriginButton3.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            OriginButton3.Name = "OriginButton3";
            OriginButton3.Size = new System.Drawing.Size(25, 25);
            OriginButton3.TabIndex = 48;
            OriginButton3.UseVisualStyleBackColor = false;
            OriginButton3.Visible = false;
            OriginButton3.Click += new System.EventHandler(this.OriginButton3_Click);
            // 
            // OriginButton2
            // 
            OriginButton2.BackColor = System.Drawing.Color.DeepSkyBlue;
            OriginButton2.Cursor = System.Windows.Forms.Cursors.PanSE;
            OriginButton2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            OriginButton2.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            OriginButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OriginButton2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            OriginButton2.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            OriginButton2.Location = new System.Drawing.Point(388, 364);
            OriginButton2.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            OriginButton2.Name = "OriginButton2";
            OriginButton2.Size = new System.Drawing.Size(25, 25);
            OriginButton2.TabIndex = 47;
            OriginButton2.UseVisualStyleBackColor = false;
            OriginButton2.Visible = false;
            OriginButton2.Click += new System.EventHandler(this.OriginButton2_Click);
            // 
            // OriginButton1
            // 
            OriginButton1.BackColor = System.Drawing.Color.DeepSkyBlue;
            OriginButton1.Cursor = System.Windows.Forms.Cursors.PanSW;
            OriginButton1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            OriginButton1.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            OriginButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OriginButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            OriginButton1.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            OriginButton1.Location = new System.Drawing.Point(1, 364);
            OriginButton1.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            OriginButton1.Name = "OriginButton1";
            OriginButton1.Size = new System.Drawing.Size(25, 25);
            OriginButton1.TabIndex = 46;
            OriginButton1.UseVisualStyleBackColor = false;
            OriginButton1.Visible = false;
            OriginButton1.Click += new System.EventHandler(this.OriginButton1_Click);
            // 
            // label1
            // 
            label1.ForeColor = System.Drawing.SystemColors.WindowFrame;
            label1.Location = new System.Drawing.Point(200, 434);
            label1.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(211, 23);
            label1.TabIndex = 40;
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ParametersGroupBox
            // 
            ParametersGroupBox.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            ParametersGroupBox.Controls.Add(PwmResTextBox);
            ParametersGroupBox.Controls.Add(OverscanCheckBox);
            ParametersGroupBox.Controls.Add(label22);
            ParametersGroupBox.Controls.Add(HResTrackBar);
            ParametersGroupBox.Controls.Add(SaveSlotButton);
            ParametersGroupBox.Controls.Add(SaveSlot3);
            ParametersGroupBox.Controls.Add(SaveSlot2);
            ParametersGroupBox.Controls.Add(MinPowerTrackBar);
            ParametersGroupBox.Controls.Add(SaveSlot1);
            ParametersGroupBox.Controls.Add(label2);
            ParametersGroupBox.Controls.Add(MaxPowerTrackBar);
            ParametersGroupBox.Controls.Add(label3);
            ParametersGroupBox.Controls.Add(label6);
            ParametersGroupBox.Controls.Add(SpeedTrackBar);
            ParametersGroupBox.Controls.Add(label7);
            ParametersGroupBox.Controls.Add(TravelSpeedTrackBar);
            ParametersGroupBox.Controls.Add(label10);
            ParametersGroupBox.Controls.Add(ResTrackBar);
            ParametersGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ParametersGroupBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            ParametersGroupBox.Location = new System.Drawing.Point(421, 29);
            ParametersGroupBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            ParametersGroupBox.Name = "ParametersGroupBox";
            ParametersGroupBox.Padding = new System.Windows.Forms.Padding(1, 6, 1, 6);
            ParametersGroupBox.Size = new System.Drawing.Size(295, 433);
            ParametersGroupBox.TabIndex = 1;
            ParametersGroupBox.TabStop = false;
            ParametersGroupBox.Text = "Parameters";
            // 
            // PwmResTextBox
            // 
            PwmResTextBox.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            PwmResTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            PwmResTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            PwmResTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            PwmResTextBox.Location = new System.Drawing.Point(241, 93);
            PwmResTextBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            PwmResTextBox.MaxLength = 5;
            PwmResTextBox.Name = "PwmResTextBox";
            PwmResTextBox.ShortcutsEnabled = false;
            PwmResTextBox.Size = new System.Drawing.Size(39, 18);
            PwmResTextBox.TabIndex = 40;
            PwmResTextBox.Text = "255";
            PwmResTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            PwmResTextBox.Visible = false;
            PwmResTextBox.Click += new System.EventHandler(this.PwmResTextBox_Click);
            PwmResTextBox.Leave += new System.EventHandler(this.PwmResTextBox_Leave);
            // 
            // OverscanCheckBox
            // 
            OverscanCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            OverscanCheckBox.BackColor = System.Drawing.SystemColors.ButtonFace;
            OverscanCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            OverscanCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            OverscanCheckBox.FlatAppearance.BorderSize = 0;
            OverscanCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            OverscanCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OverscanCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            OverscanCheckBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            OverscanCheckBox.Location = new System.Drawing.Point(1, 406);
            OverscanCheckBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            OverscanCheckBox.Name = "OverscanCheckBox";
            OverscanCheckBox.Size = new System.Drawing.Size(64, 25);
            OverscanCheckBox.TabIndex = 40;
            OverscanCheckBox.Text = "Overscan";
            OverscanCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            OverscanCheckBox.UseVisualStyleBackColor = false;
            OverscanCheckBox.CheckedChanged += new System.EventHandler(this.OverscanCheckBox_CheckedChanged);
            // 
            // label22
            // 
            label22.BackColor = System.Drawing.Color.Transparent;
            label22.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label22.Location = new System.Drawing.Point(13, 341);
            label22.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(274, 15);
            label22.TabIndex = 47;
            label22.Text = "Horizontal Resolution: 0,1 mm";
            label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // HResTrackBar
            // 
            HResTrackBar.AutoSize = false;
            HResTrackBar.Cursor = System.Windows.Forms.Cursors.SizeWE;
            HResTrackBar.LargeChange = 1;
            HResTrackBar.Location = new System.Drawing.Point(7, 356);
            HResTrackBar.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            HResTrackBar.Maximum = 60;
            HResTrackBar.Minimum = 2;
            HResTrackBar.Name = "HResTrackBar";
            HResTrackBar.Size = new System.Drawing.Size(280, 29);
            HResTrackBar.TabIndex = 48;
            HResTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            HResTrackBar.Value = 20;
            HResTrackBar.Scroll += new System.EventHandler(this.HResTrackBar_Scroll);
            // 
            // SaveSlotButton
            // 
            SaveSlotButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            SaveSlotButton.Cursor = System.Windows.Forms.Cursors.Default;
            SaveSlotButton.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            SaveSlotButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            SaveSlotButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            SaveSlotButton.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            SaveSlotButton.ForeColor = System.Drawing.SystemColors.WindowFrame;
            SaveSlotButton.Location = new System.Drawing.Point(244, 406);
            SaveSlotButton.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            SaveSlotButton.Name = "SaveSlotButton";
            SaveSlotButton.Size = new System.Drawing.Size(50, 25);
            SaveSlotButton.TabIndex = 42;
            SaveSlotButton.Text = "Save";
            SaveSlotButton.UseVisualStyleBackColor = false;
            SaveSlotButton.Click += new System.EventHandler(this.SaveSlotButton_Click);
            // 
            // SaveSlot3
            // 
            SaveSlot3.Appearance = System.Windows.Forms.Appearance.Button;
            SaveSlot3.AutoSize = true;
            SaveSlot3.BackColor = System.Drawing.SystemColors.Control;
            SaveSlot3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SaveSlot3.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            SaveSlot3.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            SaveSlot3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            SaveSlot3.ForeColor = System.Drawing.SystemColors.WindowFrame;
            SaveSlot3.Location = new System.Drawing.Point(215, 406);
            SaveSlot3.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            SaveSlot3.Name = "SaveSlot3";
            SaveSlot3.Size = new System.Drawing.Size(23, 25);
            SaveSlot3.TabIndex = 41;
            SaveSlot3.Text = "3";
            SaveSlot3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SaveSlot3.UseVisualStyleBackColor = false;
            SaveSlot3.Click += new System.EventHandler(this.SaveSlot3_Click);
            // 
            // SaveSlot2
            // 
            SaveSlot2.Appearance = System.Windows.Forms.Appearance.Button;
            SaveSlot2.AutoSize = true;
            SaveSlot2.BackColor = System.Drawing.SystemColors.Control;
            SaveSlot2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SaveSlot2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            SaveSlot2.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            SaveSlot2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            SaveSlot2.ForeColor = System.Drawing.SystemColors.WindowFrame;
            SaveSlot2.Location = new System.Drawing.Point(190, 406);
            SaveSlot2.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            SaveSlot2.Name = "SaveSlot2";
            SaveSlot2.Size = new System.Drawing.Size(23, 25);
            SaveSlot2.TabIndex = 40;
            SaveSlot2.Text = "2";
            SaveSlot2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SaveSlot2.UseVisualStyleBackColor = false;
            SaveSlot2.Click += new System.EventHandler(this.SaveSlot2_Click);
            // 
            // MinPowerTrackBar
            // 
            MinPowerTrackBar.AutoSize = false;
            MinPowerTrackBar.Cursor = System.Windows.Forms.Cursors.SizeWE;
            MinPowerTrackBar.Location = new System.Drawing.Point(7, 49);
            MinPowerTrackBar.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            MinPowerTrackBar.Maximum = 100;
            MinPowerTrackBar.Name = "MinPowerTrackBar";
            MinPowerTrackBar.Size = new System.Drawing.Size(280, 29);
            MinPowerTrackBar.TabIndex = 3;
            MinPowerTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            MinPowerTrackBar.Scroll += new System.EventHandler(this.updateParameterView);
            // 
            // SaveSlot1
            // 
            SaveSlot1.Appearance = System.Windows.Forms.Appearance.Button;
            SaveSlot1.AutoSize = true;
            SaveSlot1.BackColor = System.Drawing.SystemColors.Control;
            SaveSlot1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SaveSlot1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Window;
            SaveSlot1.FlatAppearance.CheckedBackColor = System.Drawing.Color.WhiteSmoke;
            SaveSlot1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            SaveSlot1.ForeColor = System.Drawing.SystemColors.WindowFrame;
            SaveSlot1.Location = new System.Drawing.Point(165, 406);
            SaveSlot1.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            SaveSlot1.Name = "SaveSlot1";
            SaveSlot1.Size = new System.Drawing.Size(23, 25);
            SaveSlot1.TabIndex = 39;
            SaveSlot1.Text = "1";
            SaveSlot1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SaveSlot1.UseVisualStyleBackColor = false;
            SaveSlot1.Click += new System.EventHandler(this.SaveSlot1_Click);
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label2.Location = new System.Drawing.Point(13, 34);
            label2.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(274, 15);
            label2.TabIndex = 3;
            label2.Text = "Min Power: 0 %";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MaxPowerTrackBar
            // 
            MaxPowerTrackBar.AutoSize = false;
            MaxPowerTrackBar.Cursor = System.Windows.Forms.Cursors.SizeWE;
            MaxPowerTrackBar.Location = new System.Drawing.Point(7, 111);
            MaxPowerTrackBar.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            MaxPowerTrackBar.Maximum = 100;
            MaxPowerTrackBar.Name = "MaxPowerTrackBar";
            MaxPowerTrackBar.Size = new System.Drawing.Size(280, 29);
            MaxPowerTrackBar.TabIndex = 4;
            MaxPowerTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            MaxPowerTrackBar.Value = 100;
            MaxPowerTrackBar.Scroll += new System.EventHandler(this.updateParameterView);
            // 
            // label3
            // 
            label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label3.Location = new System.Drawing.Point(13, 84);
            label3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(274, 27);
            label3.TabIndex = 4;
            label3.Text = "Max Power: 100 %";
            label3.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            label3.DoubleClick += new System.EventHandler(this.label3_DoubleClick);
            // 
            // label6
            // 
            label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label6.Location = new System.Drawing.Point(13, 158);
            label6.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(274, 15);
            label6.TabIndex = 5;
            label6.Text = "Burn Speed: 100 mm/s";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SpeedTrackBar
            // 
            SpeedTrackBar.AutoSize = false;
            SpeedTrackBar.Cursor = System.Windows.Forms.Cursors.SizeWE;
            SpeedTrackBar.Location = new System.Drawing.Point(7, 173);
            SpeedTrackBar.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            SpeedTrackBar.Maximum = 200;
            SpeedTrackBar.Name = "SpeedTrackBar";
            SpeedTrackBar.Size = new System.Drawing.Size(280, 29);
            SpeedTrackBar.TabIndex = 5;
            SpeedTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            SpeedTrackBar.Value = 100;
            SpeedTrackBar.Scroll += new System.EventHandler(this.updateParameterView);
            // 
            // label7
            // 
            label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label7.Location = new System.Drawing.Point(13, 219);
            label7.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(274, 15);
            label7.TabIndex = 6;
            label7.Text = "Travel Speed: 400 mm/s";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TravelSpeedTrackBar
            // 
            TravelSpeedTrackBar.AutoSize = false;
            TravelSpeedTrackBar.Cursor = System.Windows.Forms.Cursors.SizeWE;
            TravelSpeedTrackBar.LargeChange = 10;
            TravelSpeedTrackBar.Location = new System.Drawing.Point(7, 234);
            TravelSpeedTrackBar.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            TravelSpeedTrackBar.Maximum = 400;
            TravelSpeedTrackBar.Name = "TravelSpeedTrackBar";
            TravelSpeedTrackBar.Size = new System.Drawing.Size(280, 29);
            TravelSpeedTrackBar.TabIndex = 6;
            TravelSpeedTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            TravelSpeedTrackBar.Value = 400;
            TravelSpeedTrackBar.Scroll += new System.EventHandler(this.updateParameterView);
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label10.Location = new System.Drawing.Point(13, 280);
            label10.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(274, 15);
            label10.TabIndex = 7;
            label10.Text = "Vertical Resolution: 0,1 mm";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ResTrackBar
            // 
            ResTrackBar.AutoSize = false;
            ResTrackBar.Cursor = System.Windows.Forms.Cursors.SizeWE;
            ResTrackBar.LargeChange = 1;
            ResTrackBar.Location = new System.Drawing.Point(7, 295);
            ResTrackBar.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            ResTrackBar.Maximum = 60;
            ResTrackBar.Minimum = 2;
            ResTrackBar.Name = "ResTrackBar";
            ResTrackBar.Size = new System.Drawing.Size(280, 29);
            ResTrackBar.TabIndex = 7;
            ResTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            ResTrackBar.Value = 20;
            ResTrackBar.Scroll += new System.EventHandler(this.ResTrackBar_Scroll);
            // 
            // outputWidthTextBox
            // 
            outputWidthTextBox.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            outputWidthTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            outputWidthTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            outputWidthTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            outputWidthTextBox.Location = new System.Drawing.Point(57, 29);
            outputWidthTextBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            outputWidthTextBox.MaxLength = 5;
            outputWidthTextBox.Name = "outputWidthTextBox";
            outputWidthTextBox.ShortcutsEnabled = false;
            outputWidthTextBox.Size = new System.Drawing.Size(59, 18);
            outputWidthTextBox.TabIndex = 11;
            outputWidthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            outputWidthTextBox.Click += new System.EventHandler(this.outputWidthTextBox_Click);
            outputWidthTextBox.Leave += new System.EventHandler(this.outputWidthTextBox_Leave);
            // 
            // outputHeightTextBox
            // 
            outputHeightTextBox.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            outputHeightTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            outputHeightTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            outputHeightTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            outputHeightTextBox.Location = new System.Drawing.Point(57, 67);
            outputHeightTextBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            outputHeightTextBox.MaxLength = 5;
            outputHeightTextBox.Name = "outputHeightTextBox";
            outputHeightTextBox.Size = new System.Drawing.Size(59, 18);
            outputHeightTextBox.TabIndex = 12;
            outputHeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            outputHeightTextBox.Click += new System.EventHandler(this.outputHeightTextBox_Click);
            outputHeightTextBox.Leave += new System.EventHandler(this.outputHeightTextBox_Leave);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label4.Location = new System.Drawing.Point(125, 31);
            label4.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(29, 15);
            label4.TabIndex = 10;
            label4.Text = "mm";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label5.Location = new System.Drawing.Point(125, 69);
            label5.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(29, 15);
            label5.TabIndex = 11;
            label5.Text = "mm";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label8.Location = new System.Drawing.Point(125, 27);
            label8.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(29, 15);
            label8.TabIndex = 13;
            label8.Text = "mm";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label9.Location = new System.Drawing.Point(125, 63);
            label9.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(29, 15);
            label9.TabIndex = 14;
            label9.Text = "mm";
            // 
            // startXtextBox
            // 
            startXtextBox.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            startXtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            startXtextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            startXtextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            startXtextBox.Location = new System.Drawing.Point(57, 25);
            startXtextBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            startXtextBox.Name = "startXtextBox";
            startXtextBox.Size = new System.Drawing.Size(59, 18);
            startXtextBox.TabIndex = 13;
            startXtextBox.Text = "0";
            startXtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            startXtextBox.Click += new System.EventHandler(this.startXtextBox_Click);
            startXtextBox.Enter += new System.EventHandler(this.startXtextBox_Enter);
            startXtextBox.Leave += new System.EventHandler(this.updateParameterView);
            // 
            // startYtextBox
            // 
            startYtextBox.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            startYtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            startYtextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            startYtextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            startYtextBox.Location = new System.Drawing.Point(57, 61);
            startYtextBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            startYtextBox.Name = "startYtextBox";
            startYtextBox.Size = new System.Drawing.Size(59, 18);
            startYtextBox.TabIndex = 14;
            startYtextBox.Text = "0";
            startYtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            startYtextBox.Click += new System.EventHandler(this.startYtextBox_Click);
            startYtextBox.Enter += new System.EventHandler(this.startYtextBox_Enter);
            startYtextBox.Leave += new System.EventHandler(this.updateParameterView);
            // 
            // startButton
            // 
            startButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            startButton.Cursor = System.Windows.Forms.Cursors.Default;
            startButton.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            startButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            startButton.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            startButton.ForeColor = System.Drawing.SystemColors.WindowFrame;
            startButton.Location = new System.Drawing.Point(897, 386);
            startButton.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            startButton.Name = "startButton";
            startButton.Size = new System.Drawing.Size(196, 74);
            startButton.TabIndex = 18;
            startButton.Text = "Generate G-Code";
            startButton.UseVisualStyleBackColor = false;
            startButton.Click += new System.EventHandler(this.startButton_Click);
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label11.Location = new System.Drawing.Point(23, 27);
            label11.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(14, 15);
            label11.TabIndex = 13;
            label11.Text = "X";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label12.Location = new System.Drawing.Point(23, 63);
            label12.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(14, 15);
            label12.TabIndex = 14;
            label12.Text = "Y";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label13.Location = new System.Drawing.Point(7, 30);
            label13.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(39, 15);
            label13.TabIndex = 11;
            label13.Text = "Width";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label14.Location = new System.Drawing.Point(7, 69);
            label14.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(43, 15);
            label14.TabIndex = 12;
            label14.Text = "Height";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label15.Location = new System.Drawing.Point(13, 30);
            label15.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(25, 15);
            label15.TabIndex = 9;
            label15.Text = "ON";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label16.Location = new System.Drawing.Point(13, 68);
            label16.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(28, 15);
            label16.TabIndex = 10;
            label16.Text = "OFF";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label19.Location = new System.Drawing.Point(80, 190);
            label19.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(39, 15);
            label19.TabIndex = 17;
            label19.Text = "Footer";
            // 
            // groupBox1
            // 
            groupBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            groupBox1.Controls.Add(SmoothCheckBox);
            groupBox1.Controls.Add(SharpCheckBox);
            groupBox1.Controls.Add(label13);
            groupBox1.Controls.Add(outputWidthTextBox);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(label14);
            groupBox1.Controls.Add(outputHeightTextBox);
            groupBox1.Controls.Add(label5);
            groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            groupBox1.ForeColor = System.Drawing.SystemColors.WindowFrame;
            groupBox1.Location = new System.Drawing.Point(725, 146);
            groupBox1.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(1, 6, 1, 6);
            groupBox1.Size = new System.Drawing.Size(162, 140);
            groupBox1.TabIndex = 11;
            groupBox1.TabStop = false;
            groupBox1.Text = "Output Size";
            // 
            // SmoothCheckBox
            // 
            SmoothCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            SmoothCheckBox.BackColor = System.Drawing.SystemColors.Control;
            SmoothCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SmoothCheckBox.Checked = true;
            SmoothCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            SmoothCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            SmoothCheckBox.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            SmoothCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            SmoothCheckBox.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            SmoothCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            SmoothCheckBox.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            SmoothCheckBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            SmoothCheckBox.Location = new System.Drawing.Point(81, 102);
            SmoothCheckBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            SmoothCheckBox.Name = "SmoothCheckBox";
            SmoothCheckBox.Size = new System.Drawing.Size(57, 23);
            SmoothCheckBox.TabIndex = 39;
            SmoothCheckBox.Text = "Smooth";
            SmoothCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SmoothCheckBox.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            SmoothCheckBox.UseVisualStyleBackColor = true;
            SmoothCheckBox.CheckedChanged += new System.EventHandler(this.SmoothCheckBox_CheckedChanged);
            SmoothCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SmoothCheckBox_MouseMove);
            // 
            // SharpCheckBox
            // 
            SharpCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            SharpCheckBox.BackColor = System.Drawing.SystemColors.Control;
            SharpCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SharpCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            SharpCheckBox.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            SharpCheckBox.FlatAppearance.BorderSize = 0;
            SharpCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.Gainsboro;
            SharpCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            SharpCheckBox.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            SharpCheckBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            SharpCheckBox.Location = new System.Drawing.Point(24, 102);
            SharpCheckBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            SharpCheckBox.Name = "SharpCheckBox";
            SharpCheckBox.Size = new System.Drawing.Size(57, 23);
            SharpCheckBox.TabIndex = 38;
            SharpCheckBox.Text = "Sharp";
            SharpCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            SharpCheckBox.UseVisualStyleBackColor = true;
            SharpCheckBox.CheckedChanged += new System.EventHandler(this.SharpCheckBox_CheckedChanged);
            SharpCheckBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SharpCheckBox_MouseMove);
            // 
            // groupBox2
            // 
            groupBox2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            groupBox2.Controls.Add(OriginCheckBox);
            groupBox2.Controls.Add(label21);
            groupBox2.Controls.Add(startZtextBox);
            groupBox2.Controls.Add(label20);
            groupBox2.Controls.Add(label11);
            groupBox2.Controls.Add(startXtextBox);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(label12);
            groupBox2.Controls.Add(startYtextBox);
            groupBox2.Controls.Add(label9);
            groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox2.ForeColor = System.Drawing.SystemColors.WindowFrame;
            groupBox2.Location = new System.Drawing.Point(725, 302);
            groupBox2.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(1, 6, 1, 6);
            groupBox2.Size = new System.Drawing.Size(162, 159);
            groupBox2.TabIndex = 13;
            groupBox2.TabStop = false;
            groupBox2.Text = "Origin";
            // 
            // OriginCheckBox
            // 
            OriginCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            OriginCheckBox.BackColor = System.Drawing.SystemColors.ButtonFace;
            OriginCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            OriginCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            OriginCheckBox.FlatAppearance.BorderSize = 0;
            OriginCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            OriginCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OriginCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            OriginCheckBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            OriginCheckBox.Location = new System.Drawing.Point(1, 132);
            OriginCheckBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            OriginCheckBox.Name = "OriginCheckBox";
            OriginCheckBox.Size = new System.Drawing.Size(160, 25);
            OriginCheckBox.TabIndex = 39;
            OriginCheckBox.Text = "Set Origin";
            OriginCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            OriginCheckBox.UseVisualStyleBackColor = false;
            OriginCheckBox.CheckedChanged += new System.EventHandler(this.OriginCheckBox_CheckedChanged);
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label21.Location = new System.Drawing.Point(125, 99);
            label21.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(29, 15);
            label21.TabIndex = 15;
            label21.Text = "mm";
            // 
            // startZtextBox
            // 
            startZtextBox.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            startZtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            startZtextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            startZtextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            startZtextBox.Location = new System.Drawing.Point(57, 97);
            startZtextBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            startZtextBox.Name = "startZtextBox";
            startZtextBox.Size = new System.Drawing.Size(59, 18);
            startZtextBox.TabIndex = 15;
            startZtextBox.Text = "0";
            startZtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            startZtextBox.Click += new System.EventHandler(this.startZtextBox_Click);
            startZtextBox.Enter += new System.EventHandler(this.startZtextBox_Enter);
            startZtextBox.Leave += new System.EventHandler(this.updateParameterView);
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label20.Location = new System.Drawing.Point(24, 99);
            label20.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(14, 15);
            label20.TabIndex = 15;
            label20.Text = "Z";
            // 
            // groupBox4
            // 
            groupBox4.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            groupBox4.Controls.Add(LaserOFFtextBox);
            groupBox4.Controls.Add(LaserONtextBox);
            groupBox4.Controls.Add(label15);
            groupBox4.Controls.Add(label16);
            groupBox4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            groupBox4.ForeColor = System.Drawing.SystemColors.WindowFrame;
            groupBox4.Location = new System.Drawing.Point(726, 29);
            groupBox4.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(1, 6, 1, 6);
            groupBox4.Size = new System.Drawing.Size(162, 105);
            groupBox4.TabIndex = 9;
            groupBox4.TabStop = false;
            groupBox4.Text = "Control Commands";
            // 
            // LaserOFFtextBox
            // 
            LaserOFFtextBox.AcceptsReturn = true;
            LaserOFFtextBox.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            LaserOFFtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LaserOFFtextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            LaserOFFtextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            LaserOFFtextBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            LaserOFFtextBox.Location = new System.Drawing.Point(57, 66);
            LaserOFFtextBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            LaserOFFtextBox.Multiline = true;
            LaserOFFtextBox.Name = "LaserOFFtextBox";
            LaserOFFtextBox.Size = new System.Drawing.Size(87, 20);
            LaserOFFtextBox.TabIndex = 10;
            LaserOFFtextBox.Text = "M107";
            LaserOFFtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LaserOFFtextBox.Click += new System.EventHandler(this.LaserOFFtextBox_Click);
            LaserOFFtextBox.Leave += new System.EventHandler(this.updateParameterView);
            // 
            // LaserONtextBox
            // 
            LaserONtextBox.AcceptsReturn = true;
            LaserONtextBox.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            LaserONtextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            LaserONtextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            LaserONtextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            LaserONtextBox.Location = new System.Drawing.Point(57, 28);
            LaserONtextBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            LaserONtextBox.Multiline = true;
            LaserONtextBox.Name = "LaserONtextBox";
            LaserONtextBox.Size = new System.Drawing.Size(87, 20);
            LaserONtextBox.TabIndex = 9;
            LaserONtextBox.Text = "M106";
            LaserONtextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            LaserONtextBox.Click += new System.EventHandler(this.LaserONtextBox_Click);
            LaserONtextBox.Leave += new System.EventHandler(this.updateParameterView);
            // 
            // InvertCheckBox
            // 
            InvertCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            InvertCheckBox.BackColor = System.Drawing.SystemColors.ButtonFace;
            InvertCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            InvertCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            InvertCheckBox.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            InvertCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            InvertCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            InvertCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            InvertCheckBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            InvertCheckBox.Location = new System.Drawing.Point(7, 365);
            InvertCheckBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            InvertCheckBox.Name = "InvertCheckBox";
            InvertCheckBox.Size = new System.Drawing.Size(80, 25);
            InvertCheckBox.TabIndex = 37;
            InvertCheckBox.Text = "Invert";
            InvertCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            InvertCheckBox.UseVisualStyleBackColor = false;
            InvertCheckBox.CheckedChanged += new System.EventHandler(this.InvertCheckBox_CheckedChanged);
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(1, 470);
            progressBar1.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            progressBar1.MarqueeAnimationSpeed = 10;
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(1100, 10);
            progressBar1.Step = 1;
            progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            progressBar1.TabIndex = 38;
            // 
            // groupBox5
            // 
            groupBox5.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            groupBox5.Controls.Add(EndGCodeTextBox);
            groupBox5.Controls.Add(StartGCodeTextBox);
            groupBox5.Controls.Add(label17);
            groupBox5.Controls.Add(label19);
            groupBox5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            groupBox5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            groupBox5.ForeColor = System.Drawing.SystemColors.WindowFrame;
            groupBox5.Location = new System.Drawing.Point(899, 29);
            groupBox5.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            groupBox5.Name = "groupBox5";
            groupBox5.Padding = new System.Windows.Forms.Padding(1, 6, 1, 6);
            groupBox5.Size = new System.Drawing.Size(195, 350);
            groupBox5.TabIndex = 16;
            groupBox5.TabStop = false;
            groupBox5.Text = "Custom Commands";
            // 
            // EndGCodeTextBox
            // 
            EndGCodeTextBox.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            EndGCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            EndGCodeTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            EndGCodeTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            EndGCodeTextBox.Location = new System.Drawing.Point(1, 208);
            EndGCodeTextBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            EndGCodeTextBox.Multiline = true;
            EndGCodeTextBox.Name = "EndGCodeTextBox";
            EndGCodeTextBox.Size = new System.Drawing.Size(193, 140);
            EndGCodeTextBox.TabIndex = 17;
            EndGCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            EndGCodeTextBox.Leave += new System.EventHandler(this.updateParameterView);
            // 
            // StartGCodeTextBox
            // 
            StartGCodeTextBox.BackColor = System.Drawing.Color.FromArgb(247, 247, 247);
            StartGCodeTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            StartGCodeTextBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            StartGCodeTextBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            StartGCodeTextBox.Location = new System.Drawing.Point(1, 40);
            StartGCodeTextBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            StartGCodeTextBox.Multiline = true;
            StartGCodeTextBox.Name = "StartGCodeTextBox";
            StartGCodeTextBox.Size = new System.Drawing.Size(193, 140);
            StartGCodeTextBox.TabIndex = 16;
            StartGCodeTextBox.Text = "G92 X0 Y0; reset position\r\nM211 S0; disable soft endstops";
            StartGCodeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            StartGCodeTextBox.Leave += new System.EventHandler(this.updateParameterView);
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label17.Location = new System.Drawing.Point(76, 22);
            label17.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(46, 15);
            label17.TabIndex = 16;
            label17.Text = "Header";
            // 
            // LoadImageButton
            // 
            LoadImageButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            LoadImageButton.Cursor = System.Windows.Forms.Cursors.Default;
            LoadImageButton.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            LoadImageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            LoadImageButton.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            LoadImageButton.ForeColor = System.Drawing.SystemColors.WindowFrame;
            LoadImageButton.Location = new System.Drawing.Point(5, 431);
            LoadImageButton.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            LoadImageButton.Name = "LoadImageButton";
            LoadImageButton.Size = new System.Drawing.Size(90, 30);
            LoadImageButton.TabIndex = 43;
            LoadImageButton.Text = "Load Image";
            LoadImageButton.UseVisualStyleBackColor = false;
            LoadImageButton.Click += new System.EventHandler(this.LoadImageButton_Click);
            // 
            // Exit_button
            // 
            Exit_button.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            Exit_button.BackColor = System.Drawing.SystemColors.Window;
            Exit_button.FlatAppearance.BorderSize = 0;
            Exit_button.FlatAppearance.MouseOverBackColor = System.Drawing.Color.OrangeRed;
            Exit_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Exit_button.Font = new System.Drawing.Font("Segoe Print", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            Exit_button.ForeColor = System.Drawing.SystemColors.ControlDark;
            Exit_button.Location = new System.Drawing.Point(1061, 1);
            Exit_button.Name = "Exit_button";
            Exit_button.Size = new System.Drawing.Size(40, 30);
            Exit_button.TabIndex = 44;
            Exit_button.Text = " ✕";
            Exit_button.UseVisualStyleBackColor = false;
            Exit_button.Click += new System.EventHandler(this.Exit_button_Click);
            Exit_button.MouseLeave += new System.EventHandler(this.Exit_button_MouseLeave);
            Exit_button.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Exit_button_MouseMove);
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.SystemColors.Window;
            panel2.Controls.Add(EditImageCheckBox);
            panel2.Controls.Add(LoadImageButton);
            panel2.Controls.Add(label18);
            panel2.Controls.Add(groupBox2);
            panel2.Controls.Add(startButton);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(groupBox1);
            panel2.Controls.Add(EditImageGroupBox);
            panel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            panel2.Location = new System.Drawing.Point(1, 1);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1100, 479);
            panel2.TabIndex = 45;
            panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            panel2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseMove);
            panel2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseUp);
            // 
            // EditImageCheckBox
            // 
            EditImageCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            EditImageCheckBox.BackColor = System.Drawing.SystemColors.ButtonFace;
            EditImageCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            EditImageCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            EditImageCheckBox.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            EditImageCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            EditImageCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            EditImageCheckBox.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            EditImageCheckBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            EditImageCheckBox.Location = new System.Drawing.Point(102, 431);
            EditImageCheckBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            EditImageCheckBox.Name = "EditImageCheckBox";
            EditImageCheckBox.Size = new System.Drawing.Size(90, 30);
            EditImageCheckBox.TabIndex = 46;
            EditImageCheckBox.Text = "Edit Image";
            EditImageCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            EditImageCheckBox.UseVisualStyleBackColor = false;
            EditImageCheckBox.CheckedChanged += new System.EventHandler(this.EditImageCheckBox_CheckedChanged);
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.ForeColor = System.Drawing.SystemColors.ScrollBar;
            label18.Location = new System.Drawing.Point(4, 4);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(90, 15);
            label18.TabIndex = 38;
            label18.Text = "ImageToGcode ";
            // 
            // EditImageGroupBox
            // 
            EditImageGroupBox.Controls.Add(ShowOriginalButton);
            EditImageGroupBox.Controls.Add(OneBitColorCheckBox);
            EditImageGroupBox.Controls.Add(AutoOffsetButton);
            EditImageGroupBox.Controls.Add(WhiteOffsetTrackBar);
            EditImageGroupBox.Controls.Add(label23);
            EditImageGroupBox.Controls.Add(BrightnessTrackBar);
            EditImageGroupBox.Controls.Add(label24);
            EditImageGroupBox.Controls.Add(ContrastTrackBar);
            EditImageGroupBox.Controls.Add(label25);
            EditImageGroupBox.Controls.Add(label26);
            EditImageGroupBox.Controls.Add(GammaTrackBar);
            EditImageGroupBox.Controls.Add(InvertCheckBox);
            EditImageGroupBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            EditImageGroupBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            EditImageGroupBox.Location = new System.Drawing.Point(420, 28);
            EditImageGroupBox.Name = "EditImageGroupBox";
            EditImageGroupBox.Size = new System.Drawing.Size(295, 433);
            EditImageGroupBox.TabIndex = 45;
            EditImageGroupBox.TabStop = false;
            EditImageGroupBox.Text = "Edit Image";
            // 
            // ShowOriginalButton
            // 
            ShowOriginalButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            ShowOriginalButton.Cursor = System.Windows.Forms.Cursors.Default;
            ShowOriginalButton.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            ShowOriginalButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            ShowOriginalButton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLight;
            ShowOriginalButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ShowOriginalButton.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            ShowOriginalButton.ForeColor = System.Drawing.SystemColors.WindowFrame;
            ShowOriginalButton.Location = new System.Drawing.Point(7, 296);
            ShowOriginalButton.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            ShowOriginalButton.Name = "ShowOriginalButton";
            ShowOriginalButton.Size = new System.Drawing.Size(280, 25);
            ShowOriginalButton.TabIndex = 52;
            ShowOriginalButton.Text = "Show Original";
            ShowOriginalButton.UseVisualStyleBackColor = false;
            ShowOriginalButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ShowOriginalButton_MouseDown);
            ShowOriginalButton.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ShowOriginalButton_MouseUp);
            // 
            // OneBitColorCheckBox
            // 
            OneBitColorCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            OneBitColorCheckBox.BackColor = System.Drawing.SystemColors.ButtonFace;
            OneBitColorCheckBox.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            OneBitColorCheckBox.Cursor = System.Windows.Forms.Cursors.Default;
            OneBitColorCheckBox.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            OneBitColorCheckBox.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            OneBitColorCheckBox.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            OneBitColorCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            OneBitColorCheckBox.ForeColor = System.Drawing.SystemColors.WindowFrame;
            OneBitColorCheckBox.Location = new System.Drawing.Point(108, 365);
            OneBitColorCheckBox.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            OneBitColorCheckBox.Name = "OneBitColorCheckBox";
            OneBitColorCheckBox.Size = new System.Drawing.Size(80, 25);
            OneBitColorCheckBox.TabIndex = 51;
            OneBitColorCheckBox.Text = "1-Bit Color";
            OneBitColorCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            OneBitColorCheckBox.UseVisualStyleBackColor = false;
            OneBitColorCheckBox.CheckedChanged += new System.EventHandler(this.OneBitColorCheckBox_CheckedChanged);
            // 
            // AutoOffsetButton
            // 
            AutoOffsetButton.BackColor = System.Drawing.SystemColors.ButtonFace;
            AutoOffsetButton.Cursor = System.Windows.Forms.Cursors.Default;
            AutoOffsetButton.FlatAppearance.BorderColor = System.Drawing.Color.LightSkyBlue;
            AutoOffsetButton.FlatAppearance.CheckedBackColor = System.Drawing.Color.Silver;
            AutoOffsetButton.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.ControlLight;
            AutoOffsetButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            AutoOffsetButton.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            AutoOffsetButton.ForeColor = System.Drawing.SystemColors.WindowFrame;
            AutoOffsetButton.Location = new System.Drawing.Point(207, 365);
            AutoOffsetButton.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            AutoOffsetButton.Name = "AutoOffsetButton";
            AutoOffsetButton.Size = new System.Drawing.Size(80, 25);
            AutoOffsetButton.TabIndex = 49;
            AutoOffsetButton.Text = "Auto Offset";
            AutoOffsetButton.UseVisualStyleBackColor = false;
            AutoOffsetButton.Click += new System.EventHandler(this.AutoOffsetButton_Click);
            // 
            // WhiteOffsetTrackBar
            // 
            WhiteOffsetTrackBar.AutoSize = false;
            WhiteOffsetTrackBar.Cursor = System.Windows.Forms.Cursors.SizeWE;
            WhiteOffsetTrackBar.Location = new System.Drawing.Point(7, 234);
            WhiteOffsetTrackBar.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            WhiteOffsetTrackBar.Maximum = 255;
            WhiteOffsetTrackBar.Name = "WhiteOffsetTrackBar";
            WhiteOffsetTrackBar.Size = new System.Drawing.Size(280, 29);
            WhiteOffsetTrackBar.TabIndex = 47;
            WhiteOffsetTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            WhiteOffsetTrackBar.Value = 255;
            WhiteOffsetTrackBar.Scroll += new System.EventHandler(this.WhiteOffsetTrackBar_Scroll);
            // 
            // label23
            // 
            label23.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label23.Location = new System.Drawing.Point(13, 219);
            label23.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(274, 15);
            label23.TabIndex = 48;
            label23.Text = "White Offset: 255";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // BrightnessTrackBar
            // 
            BrightnessTrackBar.AutoSize = false;
            BrightnessTrackBar.Cursor = System.Windows.Forms.Cursors.SizeWE;
            BrightnessTrackBar.Location = new System.Drawing.Point(7, 49);
            BrightnessTrackBar.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            BrightnessTrackBar.Maximum = 200;
            BrightnessTrackBar.Name = "BrightnessTrackBar";
            BrightnessTrackBar.Size = new System.Drawing.Size(280, 29);
            BrightnessTrackBar.TabIndex = 38;
            BrightnessTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            BrightnessTrackBar.Value = 100;
            BrightnessTrackBar.Scroll += new System.EventHandler(this.ImageCorrection);
            // 
            // label24
            // 
            label24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label24.Location = new System.Drawing.Point(13, 34);
            label24.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(274, 15);
            label24.TabIndex = 39;
            label24.Text = "Brightness: 1.00";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ContrastTrackBar
            // 
            ContrastTrackBar.AutoSize = false;
            ContrastTrackBar.Cursor = System.Windows.Forms.Cursors.SizeWE;
            ContrastTrackBar.Location = new System.Drawing.Point(7, 111);
            ContrastTrackBar.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            ContrastTrackBar.Maximum = 200;
            ContrastTrackBar.Name = "ContrastTrackBar";
            ContrastTrackBar.Size = new System.Drawing.Size(280, 29);
            ContrastTrackBar.TabIndex = 40;
            ContrastTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            ContrastTrackBar.Value = 100;
            ContrastTrackBar.Scroll += new System.EventHandler(this.ImageCorrection);
            // 
            // label25
            // 
            label25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label25.Location = new System.Drawing.Point(13, 96);
            label25.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(274, 15);
            label25.TabIndex = 41;
            label25.Text = "Contrast: 1.00";
            label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            label26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            label26.Location = new System.Drawing.Point(13, 158);
            label26.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(274, 15);
            label26.TabIndex = 42;
            label26.Text = "Gamma: 1.00";
            label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GammaTrackBar
            // 
            GammaTrackBar.AutoSize = false;
            GammaTrackBar.Cursor = System.Windows.Forms.Cursors.SizeWE;
            GammaTrackBar.Location = new System.Drawing.Point(7, 173);
            GammaTrackBar.Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            GammaTrackBar.Maximum = 200;
            GammaTrackBar.Minimum = 1;
            GammaTrackBar.Name = "GammaTrackBar";
            GammaTrackBar.Size = new System.Drawing.Size(280, 29);
            GammaTrackBar.TabIndex = 43;
            GammaTrackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            GammaTrackBar.Value = 100;
            GammaTrackBar.Scroll += new System.EventHandler(this.ImageCorrection);
            // 
            // timer1
            // 
            timer1.Interval = 350;
            timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DeepSkyBlue;
            ClientSize = new System.Drawing.Size(1102, 481);
            this.Controls.Add(ParametersGroupBox);
            this.Controls.Add(progressBar1);
            this.Controls.Add(Exit_button);
            this.Controls.Add(panel1);
            this.Controls.Add(groupBox5);
            this.Controls.Add(groupBox4);
            this.Controls.Add(panel2);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Margin = new System.Windows.Forms.Padding(1, 6, 1, 6);
            MaximizeBox = false;
            this.Name = "Form1";
            Opacity = 0.97D;
            this.Text = "ImageToGcode";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            Load += new System.EventHandler(this.Form1_Load);
            panel1.ResumeLayout(false);
            ParametersGroupBox.ResumeLayout(false);
            ParametersGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)HResTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)MinPowerTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)MaxPowerTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)SpeedTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)TravelSpeedTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)ResTrackBar).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            EditImageGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)WhiteOffsetTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)BrightnessTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)ContrastTrackBar).EndInit();
            ((System.ComponentModel.ISupportInitialize)GammaTrackBar).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox outputWidthTextBox;
        private System.Windows.Forms.TextBox outputHeightTextBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox startXtextBox;
        private System.Windows.Forms.TextBox startYtextBox;
        private System.Windows.Forms.Button startButton;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox LaserONtextBox;
        private System.Windows.Forms.TextBox LaserOFFtextBox;
        private System.Windows.Forms.CheckBox InvertCheckBox;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox EndGCodeTextBox;
        private System.Windows.Forms.TextBox StartGCodeTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox startZtextBox;
        private System.Windows.Forms.GroupBox ParametersGroupBox;
        private System.Windows.Forms.CheckBox SaveSlot1;
        private System.Windows.Forms.CheckBox SaveSlot2;
        private System.Windows.Forms.CheckBox SaveSlot3;
        private System.Windows.Forms.Button LoadImageButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button Exit_button;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox SmoothCheckBox;
        private System.Windows.Forms.CheckBox SharpCheckBox;
        private System.Windows.Forms.CheckBox OriginCheckBox;
        private System.Windows.Forms.Button OriginButton5;
        private System.Windows.Forms.Button OriginButton4;
        private System.Windows.Forms.Button OriginButton3;
        private System.Windows.Forms.Button OriginButton2;
        private System.Windows.Forms.Button OriginButton1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TrackBar ResTrackBar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TrackBar TravelSpeedTrackBar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TrackBar SpeedTrackBar;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TrackBar MaxPowerTrackBar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TrackBar MinPowerTrackBar;
        private System.Windows.Forms.Button SaveSlotButton;
        private System.Windows.Forms.TrackBar HResTrackBar;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox OverscanCheckBox;
        private System.Windows.Forms.GroupBox EditImageGroupBox;
        private System.Windows.Forms.CheckBox EditImageCheckBox;
        private System.Windows.Forms.TrackBar BrightnessTrackBar;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TrackBar ContrastTrackBar;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TrackBar GammaTrackBar;
        private System.Windows.Forms.Button AutoOffsetButton;
        private System.Windows.Forms.TrackBar WhiteOffsetTrackBar;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox OneBitColorCheckBox;
        private System.Windows.Forms.Button ShowOriginalButton;
        private System.Windows.Forms.TextBox PwmResTextBox;
    }
}
