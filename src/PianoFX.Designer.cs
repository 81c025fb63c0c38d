namespace PianoFX {
    partial class PianoFX {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PianoFX));
            this.Screen = new Tao.Platform.Windows.SimpleOpenGlControl();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.menuPrincipale = new System.Windows.Forms.MenuStrip();
            this.fIleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpenMidi = new System.Windows.Forms.Button();
            this.tbMidiFile = new System.Windows.Forms.TextBox();
            this.button_OpenBackground = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.button_videoPath = new System.Windows.Forms.Button();
            this.button_Render = new System.Windows.Forms.Button();
            this.tbVideoPath = new System.Windows.Forms.TextBox();
            this.tbVideoName = new System.Windows.Forms.TextBox();
            this.label_videoName = new System.Windows.Forms.Label();
            this.label_frame = new System.Windows.Forms.Label();
            this.tbVideoFrame = new System.Windows.Forms.TextBox();
            this.label_resolution = new System.Windows.Forms.Label();
            this.cBox_VideoResolution = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cBox_VideoFormat = new System.Windows.Forms.ComboBox();
            this.tbBackgroundPath = new System.Windows.Forms.TextBox();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_play = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.lb_Note = new System.Windows.Forms.ListBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.lb_backgroundColor = new System.Windows.Forms.Label();
            this.tBar_BGAlphaColor = new System.Windows.Forms.TrackBar();
            this.probar_Render = new System.Windows.Forms.ProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.grBox_Midi_Info = new System.Windows.Forms.GroupBox();
            this.lb_info_NumberOfNotes_Value = new System.Windows.Forms.Label();
            this.lb_info_Duration_Value = new System.Windows.Forms.Label();
            this.lb_info_Name_Value = new System.Windows.Forms.Label();
            this.lb_info_NumberNotes = new System.Windows.Forms.Label();
            this.mb_info_Duration = new System.Windows.Forms.Label();
            this.lb_info_Nom = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.grb_NoteNum = new System.Windows.Forms.GroupBox();
            this.cb_NoteNumber = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bt_ColorAll = new System.Windows.Forms.Button();
            this.cBox_DoubleHands = new System.Windows.Forms.CheckBox();
            this.pnl_ColorLeft = new System.Windows.Forms.Panel();
            this.bt_SelectColor = new System.Windows.Forms.Button();
            this.pnl_ColorRight = new System.Windows.Forms.Panel();
            this.button_ColorRight = new System.Windows.Forms.Button();
            this.button_ColorLeft = new System.Windows.Forms.Button();
            this.pnl_ColorAll = new System.Windows.Forms.Panel();
            this.pnl_SpriteNote = new System.Windows.Forms.Panel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.grBox_Mist = new System.Windows.Forms.GroupBox();
            this.lb_Mist = new System.Windows.Forms.ListBox();
            this.grBox_Trails = new System.Windows.Forms.GroupBox();
            this.lb_Trails = new System.Windows.Forms.ListBox();
            this.grBox_Dust = new System.Windows.Forms.GroupBox();
            this.lb_Dust = new System.Windows.Forms.ListBox();
            this.pnl_Mist = new System.Windows.Forms.Panel();
            this.pnl_Trails = new System.Windows.Forms.Panel();
            this.pnl_Dust = new System.Windows.Forms.Panel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.pnl_piano = new System.Windows.Forms.Panel();
            this.grBox_Piano = new System.Windows.Forms.GroupBox();
            this.lb_Piano = new System.Windows.Forms.ListBox();
            this.grBox_Saber = new System.Windows.Forms.GroupBox();
            this.lb_Saber = new System.Windows.Forms.ListBox();
            this.pnl_Saber = new System.Windows.Forms.Panel();
            this.pnl_light = new System.Windows.Forms.Panel();
            this.grBox_Light = new System.Windows.Forms.GroupBox();
            this.lb_Light = new System.Windows.Forms.ListBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.bt_Reculer = new System.Windows.Forms.Button();
            this.bt_Avancer = new System.Windows.Forms.Button();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.bt_SaberColor = new System.Windows.Forms.Button();
            this.pnl_ColorSaber = new System.Windows.Forms.Panel();
            this.lb_ImageSize = new System.Windows.Forms.Label();
            this.tBar_BGSizeWidth = new System.Windows.Forms.TrackBar();
            this.lb_SizeHeight = new System.Windows.Forms.Label();
            this.tBar_BGSizeHeight = new System.Windows.Forms.TrackBar();
            this.lb_BGPositionX = new System.Windows.Forms.Label();
            this.lb_BGPositionY = new System.Windows.Forms.Label();
            this.tBar_BGPositionX = new System.Windows.Forms.TrackBar();
            this.tBar_BGPositionY = new System.Windows.Forms.TrackBar();
            this.tBox_BGSizeWidth = new System.Windows.Forms.TextBox();
            this.tBox_BGSizeHeight = new System.Windows.Forms.TextBox();
            this.tBox_BGPositionX = new System.Windows.Forms.TextBox();
            this.tBox_BGPositionY = new System.Windows.Forms.TextBox();
            this.bt_BGReset = new System.Windows.Forms.Button();
            this.menuPrincipale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_BGAlphaColor)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.grBox_Midi_Info.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.grb_NoteNum.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.grBox_Mist.SuspendLayout();
            this.grBox_Trails.SuspendLayout();
            this.grBox_Dust.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.grBox_Piano.SuspendLayout();
            this.grBox_Saber.SuspendLayout();
            this.grBox_Light.SuspendLayout();
            this.tabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_BGSizeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_BGSizeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_BGPositionX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_BGPositionY)).BeginInit();
            this.SuspendLayout();
            // 
            // Screen
            // 
            this.Screen.AccumBits = ((byte)(0));
            this.Screen.AutoCheckErrors = false;
            this.Screen.AutoFinish = false;
            this.Screen.AutoMakeCurrent = true;
            this.Screen.AutoSwapBuffers = true;
            this.Screen.BackColor = System.Drawing.Color.Black;
            this.Screen.ColorBits = ((byte)(32));
            this.Screen.DepthBits = ((byte)(16));
            this.Screen.Location = new System.Drawing.Point(675, 42);
            this.Screen.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Screen.Name = "Screen";
            this.Screen.Size = new System.Drawing.Size(1440, 831);
            this.Screen.StencilBits = ((byte)(0));
            this.Screen.TabIndex = 14;
            this.Screen.Paint += new System.Windows.Forms.PaintEventHandler(this.Screen_Paint);
            this.Screen.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Screen_MouseClick);
            this.Screen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Screen_MouseDown);
            this.Screen.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Screen_MouseMove);
            this.Screen.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Screen_MouseUp);
            // 
            // menuPrincipale
            // 
            this.menuPrincipale.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.menuPrincipale.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fIleToolStripMenuItem,
            this.editToolStripMenuItem,
            this.aboutToolStripMenuItem,
            this.toolStripMenuItem1});
            this.menuPrincipale.Location = new System.Drawing.Point(0, 0);
            this.menuPrincipale.Name = "menuPrincipale";
            this.menuPrincipale.Padding = new System.Windows.Forms.Padding(9, 3, 0, 3);
            this.menuPrincipale.Size = new System.Drawing.Size(2124, 35);
            this.menuPrincipale.TabIndex = 15;
            this.menuPrincipale.Text = "menuStrip1";
            // 
            // fIleToolStripMenuItem
            // 
            this.fIleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fIleToolStripMenuItem.Name = "fIleToolStripMenuItem";
            this.fIleToolStripMenuItem.Size = new System.Drawing.Size(51, 29);
            this.fIleToolStripMenuItem.Text = "FIle";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(252, 30);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(252, 30);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(252, 30);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(54, 29);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(74, 29);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(32, 29);
            this.toolStripMenuItem1.Text = "?";
            // 
            // btnOpenMidi
            // 
            this.btnOpenMidi.Location = new System.Drawing.Point(9, 9);
            this.btnOpenMidi.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOpenMidi.Name = "btnOpenMidi";
            this.btnOpenMidi.Size = new System.Drawing.Size(112, 31);
            this.btnOpenMidi.TabIndex = 16;
            this.btnOpenMidi.Text = "Midi File";
            this.btnOpenMidi.UseVisualStyleBackColor = true;
            this.btnOpenMidi.Click += new System.EventHandler(this.btnOpenMidi_Click);
            // 
            // tbMidiFile
            // 
            this.tbMidiFile.Enabled = false;
            this.tbMidiFile.Location = new System.Drawing.Point(130, 9);
            this.tbMidiFile.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbMidiFile.Name = "tbMidiFile";
            this.tbMidiFile.Size = new System.Drawing.Size(518, 26);
            this.tbMidiFile.TabIndex = 17;
            // 
            // button_OpenBackground
            // 
            this.button_OpenBackground.Location = new System.Drawing.Point(192, 9);
            this.button_OpenBackground.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_OpenBackground.Name = "button_OpenBackground";
            this.button_OpenBackground.Size = new System.Drawing.Size(171, 31);
            this.button_OpenBackground.TabIndex = 18;
            this.button_OpenBackground.Text = "Select Background";
            this.button_OpenBackground.UseVisualStyleBackColor = true;
            this.button_OpenBackground.Click += new System.EventHandler(this.button_OpenBackground_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(9, 9);
            this.radioButton1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(169, 24);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Select Background";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // button_videoPath
            // 
            this.button_videoPath.Location = new System.Drawing.Point(12, 5);
            this.button_videoPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_videoPath.Name = "button_videoPath";
            this.button_videoPath.Size = new System.Drawing.Size(174, 35);
            this.button_videoPath.TabIndex = 20;
            this.button_videoPath.Text = "Video File Name";
            this.button_videoPath.UseVisualStyleBackColor = true;
            this.button_videoPath.Click += new System.EventHandler(this.button_videoPath_Click);
            // 
            // button_Render
            // 
            this.button_Render.Enabled = false;
            this.button_Render.Location = new System.Drawing.Point(75, 232);
            this.button_Render.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_Render.Name = "button_Render";
            this.button_Render.Size = new System.Drawing.Size(112, 35);
            this.button_Render.TabIndex = 21;
            this.button_Render.Text = "Render";
            this.button_Render.UseVisualStyleBackColor = true;
            this.button_Render.Click += new System.EventHandler(this.button_Render_Click);
            // 
            // tbVideoPath
            // 
            this.tbVideoPath.Enabled = false;
            this.tbVideoPath.Location = new System.Drawing.Point(196, 8);
            this.tbVideoPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbVideoPath.Name = "tbVideoPath";
            this.tbVideoPath.Size = new System.Drawing.Size(295, 26);
            this.tbVideoPath.TabIndex = 22;
            // 
            // tbVideoName
            // 
            this.tbVideoName.Location = new System.Drawing.Point(196, 49);
            this.tbVideoName.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbVideoName.Name = "tbVideoName";
            this.tbVideoName.Size = new System.Drawing.Size(295, 26);
            this.tbVideoName.TabIndex = 23;
            // 
            // label_videoName
            // 
            this.label_videoName.AutoSize = true;
            this.label_videoName.Location = new System.Drawing.Point(90, 54);
            this.label_videoName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_videoName.Name = "label_videoName";
            this.label_videoName.Size = new System.Drawing.Size(96, 20);
            this.label_videoName.TabIndex = 24;
            this.label_videoName.Text = "Video Name";
            // 
            // label_frame
            // 
            this.label_frame.AutoSize = true;
            this.label_frame.Location = new System.Drawing.Point(134, 102);
            this.label_frame.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_frame.Name = "label_frame";
            this.label_frame.Size = new System.Drawing.Size(55, 20);
            this.label_frame.TabIndex = 25;
            this.label_frame.Text = "Frame";
            // 
            // tbVideoFrame
            // 
            this.tbVideoFrame.Location = new System.Drawing.Point(196, 91);
            this.tbVideoFrame.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbVideoFrame.Name = "tbVideoFrame";
            this.tbVideoFrame.Size = new System.Drawing.Size(73, 26);
            this.tbVideoFrame.TabIndex = 26;
            this.tbVideoFrame.Text = "60";
            this.tbVideoFrame.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbVideoFrame.TextChanged += new System.EventHandler(this.tbVideoFrame_TextChanged);
            // 
            // label_resolution
            // 
            this.label_resolution.AutoSize = true;
            this.label_resolution.Location = new System.Drawing.Point(102, 134);
            this.label_resolution.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_resolution.Name = "label_resolution";
            this.label_resolution.Size = new System.Drawing.Size(85, 20);
            this.label_resolution.TabIndex = 27;
            this.label_resolution.Text = "Resolution";
            // 
            // cBox_VideoResolution
            // 
            this.cBox_VideoResolution.FormattingEnabled = true;
            this.cBox_VideoResolution.Items.AddRange(new object[] {
            "3840 x 2160",
            "2560 x 1440",
            "1920 x 1080",
            "1600 x 900",
            "1280 x 720 ",
            "1024 x 576"});
            this.cBox_VideoResolution.Location = new System.Drawing.Point(196, 129);
            this.cBox_VideoResolution.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cBox_VideoResolution.Name = "cBox_VideoResolution";
            this.cBox_VideoResolution.Size = new System.Drawing.Size(132, 28);
            this.cBox_VideoResolution.TabIndex = 28;
            this.cBox_VideoResolution.Text = "1920 x 1080";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(134, 177);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.TabIndex = 29;
            this.label1.Text = "Format";
            // 
            // cBox_VideoFormat
            // 
            this.cBox_VideoFormat.FormattingEnabled = true;
            this.cBox_VideoFormat.Location = new System.Drawing.Point(196, 172);
            this.cBox_VideoFormat.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cBox_VideoFormat.Name = "cBox_VideoFormat";
            this.cBox_VideoFormat.Size = new System.Drawing.Size(180, 28);
            this.cBox_VideoFormat.TabIndex = 30;
            // 
            // tbBackgroundPath
            // 
            this.tbBackgroundPath.Location = new System.Drawing.Point(369, 9);
            this.tbBackgroundPath.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tbBackgroundPath.Name = "tbBackgroundPath";
            this.tbBackgroundPath.Size = new System.Drawing.Size(223, 26);
            this.tbBackgroundPath.TabIndex = 31;
            // 
            // button_clear
            // 
            this.button_clear.Location = new System.Drawing.Point(675, 882);
            this.button_clear.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(112, 35);
            this.button_clear.TabIndex = 32;
            this.button_clear.Text = "Reset";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // button_play
            // 
            this.button_play.Location = new System.Drawing.Point(1314, 882);
            this.button_play.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_play.Name = "button_play";
            this.button_play.Size = new System.Drawing.Size(68, 35);
            this.button_play.TabIndex = 33;
            this.button_play.Text = "PLAY";
            this.button_play.UseVisualStyleBackColor = true;
            this.button_play.Click += new System.EventHandler(this.button_play_Click);
            // 
            // button_stop
            // 
            this.button_stop.Location = new System.Drawing.Point(1390, 882);
            this.button_stop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(68, 35);
            this.button_stop.TabIndex = 34;
            this.button_stop.Text = "STOP";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // lb_Note
            // 
            this.lb_Note.FormattingEnabled = true;
            this.lb_Note.ItemHeight = 20;
            this.lb_Note.Location = new System.Drawing.Point(12, 9);
            this.lb_Note.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lb_Note.Name = "lb_Note";
            this.lb_Note.Size = new System.Drawing.Size(408, 224);
            this.lb_Note.TabIndex = 35;
            this.lb_Note.SelectedIndexChanged += new System.EventHandler(this.lb_spriteNote_SelectedIndexChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // lb_backgroundColor
            // 
            this.lb_backgroundColor.AutoSize = true;
            this.lb_backgroundColor.Location = new System.Drawing.Point(4, 80);
            this.lb_backgroundColor.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_backgroundColor.Name = "lb_backgroundColor";
            this.lb_backgroundColor.Size = new System.Drawing.Size(153, 20);
            this.lb_backgroundColor.TabIndex = 1;
            this.lb_backgroundColor.Text = "Background opacity:";
            // 
            // tBar_BGAlphaColor
            // 
            this.tBar_BGAlphaColor.Location = new System.Drawing.Point(171, 80);
            this.tBar_BGAlphaColor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tBar_BGAlphaColor.Maximum = 255;
            this.tBar_BGAlphaColor.Name = "tBar_BGAlphaColor";
            this.tBar_BGAlphaColor.Size = new System.Drawing.Size(359, 69);
            this.tBar_BGAlphaColor.TabIndex = 0;
            this.tBar_BGAlphaColor.TickFrequency = 0;
            this.tBar_BGAlphaColor.Value = 255;
            this.tBar_BGAlphaColor.Scroll += new System.EventHandler(this.trackb_alphaBG_Scroll);
            // 
            // probar_Render
            // 
            this.probar_Render.Location = new System.Drawing.Point(196, 232);
            this.probar_Render.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.probar_Render.Name = "probar_Render";
            this.probar_Render.Size = new System.Drawing.Size(297, 35);
            this.probar_Render.TabIndex = 38;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Location = new System.Drawing.Point(0, 42);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(672, 875);
            this.tabControl1.TabIndex = 39;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.grBox_Midi_Info);
            this.tabPage1.Controls.Add(this.tbMidiFile);
            this.tabPage1.Controls.Add(this.btnOpenMidi);
            this.tabPage1.Location = new System.Drawing.Point(4, 29);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage1.Size = new System.Drawing.Size(664, 842);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Midi File";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // grBox_Midi_Info
            // 
            this.grBox_Midi_Info.Controls.Add(this.lb_info_NumberOfNotes_Value);
            this.grBox_Midi_Info.Controls.Add(this.lb_info_Duration_Value);
            this.grBox_Midi_Info.Controls.Add(this.lb_info_Name_Value);
            this.grBox_Midi_Info.Controls.Add(this.lb_info_NumberNotes);
            this.grBox_Midi_Info.Controls.Add(this.mb_info_Duration);
            this.grBox_Midi_Info.Controls.Add(this.lb_info_Nom);
            this.grBox_Midi_Info.Location = new System.Drawing.Point(9, 49);
            this.grBox_Midi_Info.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Midi_Info.Name = "grBox_Midi_Info";
            this.grBox_Midi_Info.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Midi_Info.Size = new System.Drawing.Size(642, 217);
            this.grBox_Midi_Info.TabIndex = 18;
            this.grBox_Midi_Info.TabStop = false;
            this.grBox_Midi_Info.Text = "Informations";
            this.grBox_Midi_Info.Enter += new System.EventHandler(this.grBox_Midi_Info_Enter);
            // 
            // lb_info_NumberOfNotes_Value
            // 
            this.lb_info_NumberOfNotes_Value.AutoSize = true;
            this.lb_info_NumberOfNotes_Value.Location = new System.Drawing.Point(152, 85);
            this.lb_info_NumberOfNotes_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_info_NumberOfNotes_Value.Name = "lb_info_NumberOfNotes_Value";
            this.lb_info_NumberOfNotes_Value.Size = new System.Drawing.Size(54, 20);
            this.lb_info_NumberOfNotes_Value.TabIndex = 5;
            this.lb_info_NumberOfNotes_Value.Text = "_____";
            // 
            // lb_info_Duration_Value
            // 
            this.lb_info_Duration_Value.AutoSize = true;
            this.lb_info_Duration_Value.Location = new System.Drawing.Point(152, 58);
            this.lb_info_Duration_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_info_Duration_Value.Name = "lb_info_Duration_Value";
            this.lb_info_Duration_Value.Size = new System.Drawing.Size(54, 20);
            this.lb_info_Duration_Value.TabIndex = 4;
            this.lb_info_Duration_Value.Text = "_____";
            // 
            // lb_info_Name_Value
            // 
            this.lb_info_Name_Value.AutoSize = true;
            this.lb_info_Name_Value.Location = new System.Drawing.Point(152, 32);
            this.lb_info_Name_Value.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_info_Name_Value.Name = "lb_info_Name_Value";
            this.lb_info_Name_Value.Size = new System.Drawing.Size(54, 20);
            this.lb_info_Name_Value.TabIndex = 3;
            this.lb_info_Name_Value.Text = "_____";
            // 
            // lb_info_NumberNotes
            // 
            this.lb_info_NumberNotes.AutoSize = true;
            this.lb_info_NumberNotes.Location = new System.Drawing.Point(9, 85);
            this.lb_info_NumberNotes.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_info_NumberNotes.Name = "lb_info_NumberNotes";
            this.lb_info_NumberNotes.Size = new System.Drawing.Size(131, 20);
            this.lb_info_NumberNotes.TabIndex = 2;
            this.lb_info_NumberNotes.Text = "Number of notes:";
            // 
            // mb_info_Duration
            // 
            this.mb_info_Duration.AutoSize = true;
            this.mb_info_Duration.Location = new System.Drawing.Point(66, 58);
            this.mb_info_Duration.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.mb_info_Duration.Name = "mb_info_Duration";
            this.mb_info_Duration.Size = new System.Drawing.Size(74, 20);
            this.mb_info_Duration.TabIndex = 1;
            this.mb_info_Duration.Text = "Duration:";
            // 
            // lb_info_Nom
            // 
            this.lb_info_Nom.AutoSize = true;
            this.lb_info_Nom.Location = new System.Drawing.Point(56, 32);
            this.lb_info_Nom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lb_info_Nom.Name = "lb_info_Nom";
            this.lb_info_Nom.Size = new System.Drawing.Size(84, 20);
            this.lb_info_Nom.TabIndex = 0;
            this.lb_info_Nom.Text = "File Name:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.bt_BGReset);
            this.tabPage2.Controls.Add(this.tBox_BGPositionY);
            this.tabPage2.Controls.Add(this.tBox_BGPositionX);
            this.tabPage2.Controls.Add(this.tBox_BGSizeHeight);
            this.tabPage2.Controls.Add(this.tBox_BGSizeWidth);
            this.tabPage2.Controls.Add(this.tBar_BGPositionY);
            this.tabPage2.Controls.Add(this.tBar_BGPositionX);
            this.tabPage2.Controls.Add(this.lb_BGPositionY);
            this.tabPage2.Controls.Add(this.lb_BGPositionX);
            this.tabPage2.Controls.Add(this.tBar_BGSizeHeight);
            this.tabPage2.Controls.Add(this.lb_SizeHeight);
            this.tabPage2.Controls.Add(this.tBar_BGSizeWidth);
            this.tabPage2.Controls.Add(this.lb_ImageSize);
            this.tabPage2.Controls.Add(this.radioButton1);
            this.tabPage2.Controls.Add(this.button_OpenBackground);
            this.tabPage2.Controls.Add(this.tbBackgroundPath);
            this.tabPage2.Controls.Add(this.lb_backgroundColor);
            this.tabPage2.Controls.Add(this.tBar_BGAlphaColor);
            this.tabPage2.Location = new System.Drawing.Point(4, 29);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage2.Size = new System.Drawing.Size(664, 842);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Background";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.grb_NoteNum);
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Controls.Add(this.pnl_SpriteNote);
            this.tabPage3.Controls.Add(this.lb_Note);
            this.tabPage3.Location = new System.Drawing.Point(4, 29);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage3.Size = new System.Drawing.Size(664, 842);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Notes Manager";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // grb_NoteNum
            // 
            this.grb_NoteNum.Controls.Add(this.cb_NoteNumber);
            this.grb_NoteNum.Location = new System.Drawing.Point(8, 624);
            this.grb_NoteNum.Name = "grb_NoteNum";
            this.grb_NoteNum.Size = new System.Drawing.Size(638, 73);
            this.grb_NoteNum.TabIndex = 39;
            this.grb_NoteNum.TabStop = false;
            this.grb_NoteNum.Text = "Note Number";
            // 
            // cb_NoteNumber
            // 
            this.cb_NoteNumber.FormattingEnabled = true;
            this.cb_NoteNumber.Items.AddRange(new object[] {
            "No Number",
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.cb_NoteNumber.Location = new System.Drawing.Point(6, 25);
            this.cb_NoteNumber.Name = "cb_NoteNumber";
            this.cb_NoteNumber.Size = new System.Drawing.Size(135, 28);
            this.cb_NoteNumber.TabIndex = 0;
            this.cb_NoteNumber.Text = "No Number";
            this.cb_NoteNumber.SelectedIndexChanged += new System.EventHandler(this.cb_NoteNumber_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.bt_ColorAll);
            this.panel1.Controls.Add(this.cBox_DoubleHands);
            this.panel1.Controls.Add(this.pnl_ColorLeft);
            this.panel1.Controls.Add(this.bt_SelectColor);
            this.panel1.Controls.Add(this.pnl_ColorRight);
            this.panel1.Controls.Add(this.button_ColorRight);
            this.panel1.Controls.Add(this.button_ColorLeft);
            this.panel1.Controls.Add(this.pnl_ColorAll);
            this.panel1.Location = new System.Drawing.Point(12, 245);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(638, 349);
            this.panel1.TabIndex = 38;
            // 
            // bt_ColorAll
            // 
            this.bt_ColorAll.Location = new System.Drawing.Point(510, 64);
            this.bt_ColorAll.Name = "bt_ColorAll";
            this.bt_ColorAll.Size = new System.Drawing.Size(122, 53);
            this.bt_ColorAll.TabIndex = 40;
            this.bt_ColorAll.Text = "Color All";
            this.bt_ColorAll.UseVisualStyleBackColor = true;
            this.bt_ColorAll.Click += new System.EventHandler(this.bt_ColorAll_Click);
            // 
            // cBox_DoubleHands
            // 
            this.cBox_DoubleHands.AutoSize = true;
            this.cBox_DoubleHands.Location = new System.Drawing.Point(4, 185);
            this.cBox_DoubleHands.Name = "cBox_DoubleHands";
            this.cBox_DoubleHands.Size = new System.Drawing.Size(248, 24);
            this.cBox_DoubleHands.TabIndex = 39;
            this.cBox_DoubleHands.Text = "Use double hands colorisation";
            this.cBox_DoubleHands.UseVisualStyleBackColor = true;
            // 
            // pnl_ColorLeft
            // 
            this.pnl_ColorLeft.BackColor = System.Drawing.Color.Black;
            this.pnl_ColorLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_ColorLeft.Location = new System.Drawing.Point(4, 217);
            this.pnl_ColorLeft.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_ColorLeft.Name = "pnl_ColorLeft";
            this.pnl_ColorLeft.Size = new System.Drawing.Size(499, 53);
            this.pnl_ColorLeft.TabIndex = 38;
            // 
            // bt_SelectColor
            // 
            this.bt_SelectColor.Location = new System.Drawing.Point(510, 5);
            this.bt_SelectColor.Name = "bt_SelectColor";
            this.bt_SelectColor.Size = new System.Drawing.Size(122, 53);
            this.bt_SelectColor.TabIndex = 37;
            this.bt_SelectColor.Text = "Select Color";
            this.bt_SelectColor.UseVisualStyleBackColor = true;
            this.bt_SelectColor.Click += new System.EventHandler(this.bt_SelectColor_Click);
            // 
            // pnl_ColorRight
            // 
            this.pnl_ColorRight.BackColor = System.Drawing.Color.Black;
            this.pnl_ColorRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_ColorRight.Location = new System.Drawing.Point(4, 279);
            this.pnl_ColorRight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_ColorRight.Name = "pnl_ColorRight";
            this.pnl_ColorRight.Size = new System.Drawing.Size(499, 53);
            this.pnl_ColorRight.TabIndex = 37;
            // 
            // button_ColorRight
            // 
            this.button_ColorRight.Location = new System.Drawing.Point(510, 278);
            this.button_ColorRight.Name = "button_ColorRight";
            this.button_ColorRight.Size = new System.Drawing.Size(122, 55);
            this.button_ColorRight.TabIndex = 38;
            this.button_ColorRight.Text = "Color Right";
            this.button_ColorRight.UseVisualStyleBackColor = true;
            this.button_ColorRight.Click += new System.EventHandler(this.button_ColorRight_Click);
            // 
            // button_ColorLeft
            // 
            this.button_ColorLeft.Location = new System.Drawing.Point(510, 217);
            this.button_ColorLeft.Name = "button_ColorLeft";
            this.button_ColorLeft.Size = new System.Drawing.Size(123, 53);
            this.button_ColorLeft.TabIndex = 37;
            this.button_ColorLeft.Text = "Color Left";
            this.button_ColorLeft.UseVisualStyleBackColor = true;
            this.button_ColorLeft.Click += new System.EventHandler(this.button_ColorLeft_Click);
            // 
            // pnl_ColorAll
            // 
            this.pnl_ColorAll.BackColor = System.Drawing.Color.Black;
            this.pnl_ColorAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_ColorAll.Location = new System.Drawing.Point(4, 5);
            this.pnl_ColorAll.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_ColorAll.Name = "pnl_ColorAll";
            this.pnl_ColorAll.Size = new System.Drawing.Size(499, 53);
            this.pnl_ColorAll.TabIndex = 36;
            // 
            // pnl_SpriteNote
            // 
            this.pnl_SpriteNote.BackColor = System.Drawing.Color.Black;
            this.pnl_SpriteNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_SpriteNote.Location = new System.Drawing.Point(430, 9);
            this.pnl_SpriteNote.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_SpriteNote.Name = "pnl_SpriteNote";
            this.pnl_SpriteNote.Size = new System.Drawing.Size(220, 225);
            this.pnl_SpriteNote.TabIndex = 37;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.grBox_Mist);
            this.tabPage4.Controls.Add(this.grBox_Trails);
            this.tabPage4.Controls.Add(this.grBox_Dust);
            this.tabPage4.Controls.Add(this.pnl_Mist);
            this.tabPage4.Controls.Add(this.pnl_Trails);
            this.tabPage4.Controls.Add(this.pnl_Dust);
            this.tabPage4.Location = new System.Drawing.Point(4, 29);
            this.tabPage4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(664, 842);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Effects Manager";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // grBox_Mist
            // 
            this.grBox_Mist.Controls.Add(this.lb_Mist);
            this.grBox_Mist.Location = new System.Drawing.Point(12, 471);
            this.grBox_Mist.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Mist.Name = "grBox_Mist";
            this.grBox_Mist.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Mist.Size = new System.Drawing.Size(410, 235);
            this.grBox_Mist.TabIndex = 5;
            this.grBox_Mist.TabStop = false;
            this.grBox_Mist.Text = "Mist";
            // 
            // lb_Mist
            // 
            this.lb_Mist.FormattingEnabled = true;
            this.lb_Mist.ItemHeight = 20;
            this.lb_Mist.Location = new System.Drawing.Point(10, 31);
            this.lb_Mist.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lb_Mist.Name = "lb_Mist";
            this.lb_Mist.Size = new System.Drawing.Size(386, 184);
            this.lb_Mist.TabIndex = 0;
            // 
            // grBox_Trails
            // 
            this.grBox_Trails.Controls.Add(this.lb_Trails);
            this.grBox_Trails.Location = new System.Drawing.Point(12, 235);
            this.grBox_Trails.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Trails.Name = "grBox_Trails";
            this.grBox_Trails.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Trails.Size = new System.Drawing.Size(410, 235);
            this.grBox_Trails.TabIndex = 4;
            this.grBox_Trails.TabStop = false;
            this.grBox_Trails.Text = "Trails";
            // 
            // lb_Trails
            // 
            this.lb_Trails.FormattingEnabled = true;
            this.lb_Trails.ItemHeight = 20;
            this.lb_Trails.Location = new System.Drawing.Point(10, 31);
            this.lb_Trails.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lb_Trails.Name = "lb_Trails";
            this.lb_Trails.Size = new System.Drawing.Size(386, 184);
            this.lb_Trails.TabIndex = 0;
            this.lb_Trails.SelectedIndexChanged += new System.EventHandler(this.lb_Trails_SelectedIndexChanged);
            // 
            // grBox_Dust
            // 
            this.grBox_Dust.Controls.Add(this.lb_Dust);
            this.grBox_Dust.Location = new System.Drawing.Point(12, 0);
            this.grBox_Dust.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Dust.Name = "grBox_Dust";
            this.grBox_Dust.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Dust.Size = new System.Drawing.Size(410, 235);
            this.grBox_Dust.TabIndex = 3;
            this.grBox_Dust.TabStop = false;
            this.grBox_Dust.Text = "Dust";
            // 
            // lb_Dust
            // 
            this.lb_Dust.FormattingEnabled = true;
            this.lb_Dust.ItemHeight = 20;
            this.lb_Dust.Location = new System.Drawing.Point(10, 31);
            this.lb_Dust.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lb_Dust.Name = "lb_Dust";
            this.lb_Dust.Size = new System.Drawing.Size(388, 184);
            this.lb_Dust.TabIndex = 0;
            this.lb_Dust.SelectedIndexChanged += new System.EventHandler(this.lb_Dust_SelectedIndexChanged);
            // 
            // pnl_Mist
            // 
            this.pnl_Mist.BackColor = System.Drawing.Color.Black;
            this.pnl_Mist.Location = new System.Drawing.Point(430, 480);
            this.pnl_Mist.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_Mist.Name = "pnl_Mist";
            this.pnl_Mist.Size = new System.Drawing.Size(220, 226);
            this.pnl_Mist.TabIndex = 2;
            // 
            // pnl_Trails
            // 
            this.pnl_Trails.BackColor = System.Drawing.Color.Black;
            this.pnl_Trails.Location = new System.Drawing.Point(430, 245);
            this.pnl_Trails.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_Trails.Name = "pnl_Trails";
            this.pnl_Trails.Size = new System.Drawing.Size(220, 226);
            this.pnl_Trails.TabIndex = 1;
            // 
            // pnl_Dust
            // 
            this.pnl_Dust.BackColor = System.Drawing.Color.Black;
            this.pnl_Dust.Location = new System.Drawing.Point(430, 9);
            this.pnl_Dust.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_Dust.Name = "pnl_Dust";
            this.pnl_Dust.Size = new System.Drawing.Size(220, 226);
            this.pnl_Dust.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.pnl_piano);
            this.tabPage5.Controls.Add(this.grBox_Piano);
            this.tabPage5.Controls.Add(this.grBox_Saber);
            this.tabPage5.Controls.Add(this.pnl_Saber);
            this.tabPage5.Controls.Add(this.pnl_light);
            this.tabPage5.Controls.Add(this.grBox_Light);
            this.tabPage5.Location = new System.Drawing.Point(4, 29);
            this.tabPage5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(664, 842);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Keyboard Manager";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // pnl_piano
            // 
            this.pnl_piano.BackColor = System.Drawing.Color.Black;
            this.pnl_piano.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnl_piano.Location = new System.Drawing.Point(430, 481);
            this.pnl_piano.Name = "pnl_piano";
            this.pnl_piano.Size = new System.Drawing.Size(220, 226);
            this.pnl_piano.TabIndex = 7;
            // 
            // grBox_Piano
            // 
            this.grBox_Piano.Controls.Add(this.lb_Piano);
            this.grBox_Piano.Location = new System.Drawing.Point(12, 473);
            this.grBox_Piano.Name = "grBox_Piano";
            this.grBox_Piano.Size = new System.Drawing.Size(409, 234);
            this.grBox_Piano.TabIndex = 6;
            this.grBox_Piano.TabStop = false;
            this.grBox_Piano.Text = "Piano";
            // 
            // lb_Piano
            // 
            this.lb_Piano.FormattingEnabled = true;
            this.lb_Piano.ItemHeight = 20;
            this.lb_Piano.Location = new System.Drawing.Point(10, 25);
            this.lb_Piano.Name = "lb_Piano";
            this.lb_Piano.Size = new System.Drawing.Size(379, 184);
            this.lb_Piano.TabIndex = 0;
            this.lb_Piano.SelectedIndexChanged += new System.EventHandler(this.lb_Piano_SelectedIndexChanged);
            // 
            // grBox_Saber
            // 
            this.grBox_Saber.Controls.Add(this.lb_Saber);
            this.grBox_Saber.Location = new System.Drawing.Point(12, 235);
            this.grBox_Saber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Saber.Name = "grBox_Saber";
            this.grBox_Saber.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Saber.Size = new System.Drawing.Size(409, 237);
            this.grBox_Saber.TabIndex = 5;
            this.grBox_Saber.TabStop = false;
            this.grBox_Saber.Text = "Saber";
            // 
            // lb_Saber
            // 
            this.lb_Saber.FormattingEnabled = true;
            this.lb_Saber.ItemHeight = 20;
            this.lb_Saber.Location = new System.Drawing.Point(10, 31);
            this.lb_Saber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lb_Saber.Name = "lb_Saber";
            this.lb_Saber.Size = new System.Drawing.Size(379, 184);
            this.lb_Saber.TabIndex = 0;
            this.lb_Saber.SelectedIndexChanged += new System.EventHandler(this.lb_Saber_SelectedIndexChanged);
            // 
            // pnl_Saber
            // 
            this.pnl_Saber.BackColor = System.Drawing.Color.Black;
            this.pnl_Saber.Location = new System.Drawing.Point(430, 245);
            this.pnl_Saber.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_Saber.Name = "pnl_Saber";
            this.pnl_Saber.Size = new System.Drawing.Size(220, 226);
            this.pnl_Saber.TabIndex = 4;
            // 
            // pnl_light
            // 
            this.pnl_light.BackColor = System.Drawing.Color.Black;
            this.pnl_light.Location = new System.Drawing.Point(430, 9);
            this.pnl_light.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnl_light.Name = "pnl_light";
            this.pnl_light.Size = new System.Drawing.Size(220, 226);
            this.pnl_light.TabIndex = 3;
            // 
            // grBox_Light
            // 
            this.grBox_Light.Controls.Add(this.pnl_ColorSaber);
            this.grBox_Light.Controls.Add(this.bt_SaberColor);
            this.grBox_Light.Controls.Add(this.lb_Light);
            this.grBox_Light.Location = new System.Drawing.Point(12, 0);
            this.grBox_Light.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Light.Name = "grBox_Light";
            this.grBox_Light.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.grBox_Light.Size = new System.Drawing.Size(410, 235);
            this.grBox_Light.TabIndex = 2;
            this.grBox_Light.TabStop = false;
            this.grBox_Light.Text = "Light";
            // 
            // lb_Light
            // 
            this.lb_Light.FormattingEnabled = true;
            this.lb_Light.ItemHeight = 20;
            this.lb_Light.Location = new System.Drawing.Point(9, 29);
            this.lb_Light.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lb_Light.Name = "lb_Light";
            this.lb_Light.Size = new System.Drawing.Size(390, 144);
            this.lb_Light.TabIndex = 0;
            this.lb_Light.SelectedIndexChanged += new System.EventHandler(this.lb_light_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.button_videoPath);
            this.tabPage6.Controls.Add(this.button_Render);
            this.tabPage6.Controls.Add(this.cBox_VideoResolution);
            this.tabPage6.Controls.Add(this.probar_Render);
            this.tabPage6.Controls.Add(this.label1);
            this.tabPage6.Controls.Add(this.tbVideoPath);
            this.tabPage6.Controls.Add(this.label_resolution);
            this.tabPage6.Controls.Add(this.tbVideoName);
            this.tabPage6.Controls.Add(this.cBox_VideoFormat);
            this.tabPage6.Controls.Add(this.label_videoName);
            this.tabPage6.Controls.Add(this.tbVideoFrame);
            this.tabPage6.Controls.Add(this.label_frame);
            this.tabPage6.Location = new System.Drawing.Point(4, 29);
            this.tabPage6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(664, 842);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Render";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // bt_Reculer
            // 
            this.bt_Reculer.Location = new System.Drawing.Point(1238, 882);
            this.bt_Reculer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bt_Reculer.Name = "bt_Reculer";
            this.bt_Reculer.Size = new System.Drawing.Size(68, 35);
            this.bt_Reculer.TabIndex = 41;
            this.bt_Reculer.Text = "<<";
            this.bt_Reculer.UseVisualStyleBackColor = true;
            this.bt_Reculer.Click += new System.EventHandler(this.bt_Reculer_Click);
            // 
            // bt_Avancer
            // 
            this.bt_Avancer.Location = new System.Drawing.Point(1467, 882);
            this.bt_Avancer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.bt_Avancer.Name = "bt_Avancer";
            this.bt_Avancer.Size = new System.Drawing.Size(68, 35);
            this.bt_Avancer.TabIndex = 42;
            this.bt_Avancer.Text = ">>";
            this.bt_Avancer.UseVisualStyleBackColor = true;
            this.bt_Avancer.Click += new System.EventHandler(this.bt_Avancer_Click);
            // 
            // bt_SaberColor
            // 
            this.bt_SaberColor.Location = new System.Drawing.Point(280, 181);
            this.bt_SaberColor.Name = "bt_SaberColor";
            this.bt_SaberColor.Size = new System.Drawing.Size(119, 46);
            this.bt_SaberColor.TabIndex = 1;
            this.bt_SaberColor.Text = "Color";
            this.bt_SaberColor.UseVisualStyleBackColor = true;
            this.bt_SaberColor.Click += new System.EventHandler(this.bt_SaberColor_Click);
            // 
            // pnl_ColorSaber
            // 
            this.pnl_ColorSaber.BackColor = System.Drawing.Color.White;
            this.pnl_ColorSaber.Location = new System.Drawing.Point(10, 181);
            this.pnl_ColorSaber.Name = "pnl_ColorSaber";
            this.pnl_ColorSaber.Size = new System.Drawing.Size(264, 46);
            this.pnl_ColorSaber.TabIndex = 2;
            // 
            // lb_ImageSize
            // 
            this.lb_ImageSize.AutoSize = true;
            this.lb_ImageSize.Location = new System.Drawing.Point(7, 157);
            this.lb_ImageSize.Name = "lb_ImageSize";
            this.lb_ImageSize.Size = new System.Drawing.Size(85, 20);
            this.lb_ImageSize.TabIndex = 32;
            this.lb_ImageSize.Text = "Size width:";
            // 
            // tBar_BGSizeWidth
            // 
            this.tBar_BGSizeWidth.Location = new System.Drawing.Point(171, 157);
            this.tBar_BGSizeWidth.Maximum = 500;
            this.tBar_BGSizeWidth.Name = "tBar_BGSizeWidth";
            this.tBar_BGSizeWidth.Size = new System.Drawing.Size(359, 69);
            this.tBar_BGSizeWidth.TabIndex = 0;
            this.tBar_BGSizeWidth.TickFrequency = 100;
            this.tBar_BGSizeWidth.Value = 100;
            this.tBar_BGSizeWidth.Scroll += new System.EventHandler(this.tBar_BGSize_Scroll);
            // 
            // lb_SizeHeight
            // 
            this.lb_SizeHeight.AutoSize = true;
            this.lb_SizeHeight.Location = new System.Drawing.Point(5, 233);
            this.lb_SizeHeight.Name = "lb_SizeHeight";
            this.lb_SizeHeight.Size = new System.Drawing.Size(92, 20);
            this.lb_SizeHeight.TabIndex = 33;
            this.lb_SizeHeight.Text = "Size height:";
            // 
            // tBar_BGSizeHeight
            // 
            this.tBar_BGSizeHeight.Location = new System.Drawing.Point(171, 233);
            this.tBar_BGSizeHeight.Maximum = 500;
            this.tBar_BGSizeHeight.Name = "tBar_BGSizeHeight";
            this.tBar_BGSizeHeight.Size = new System.Drawing.Size(359, 69);
            this.tBar_BGSizeHeight.TabIndex = 34;
            this.tBar_BGSizeHeight.TickFrequency = 100;
            this.tBar_BGSizeHeight.Value = 100;
            this.tBar_BGSizeHeight.Scroll += new System.EventHandler(this.tBar_SizeHeight_Scroll);
            // 
            // lb_BGPositionX
            // 
            this.lb_BGPositionX.AutoSize = true;
            this.lb_BGPositionX.Location = new System.Drawing.Point(11, 331);
            this.lb_BGPositionX.Name = "lb_BGPositionX";
            this.lb_BGPositionX.Size = new System.Drawing.Size(84, 20);
            this.lb_BGPositionX.TabIndex = 35;
            this.lb_BGPositionX.Text = "Position X:";
            // 
            // lb_BGPositionY
            // 
            this.lb_BGPositionY.AutoSize = true;
            this.lb_BGPositionY.Location = new System.Drawing.Point(13, 395);
            this.lb_BGPositionY.Name = "lb_BGPositionY";
            this.lb_BGPositionY.Size = new System.Drawing.Size(84, 20);
            this.lb_BGPositionY.TabIndex = 36;
            this.lb_BGPositionY.Text = "Position Y:";
            // 
            // tBar_BGPositionX
            // 
            this.tBar_BGPositionX.Location = new System.Drawing.Point(171, 309);
            this.tBar_BGPositionX.Maximum = 1920;
            this.tBar_BGPositionX.Minimum = -1920;
            this.tBar_BGPositionX.Name = "tBar_BGPositionX";
            this.tBar_BGPositionX.Size = new System.Drawing.Size(359, 69);
            this.tBar_BGPositionX.TabIndex = 37;
            this.tBar_BGPositionX.TickFrequency = 0;
            this.tBar_BGPositionX.Scroll += new System.EventHandler(this.tBar_BGPositionX_Scroll);
            // 
            // tBar_BGPositionY
            // 
            this.tBar_BGPositionY.Location = new System.Drawing.Point(171, 384);
            this.tBar_BGPositionY.Maximum = 1920;
            this.tBar_BGPositionY.Minimum = -1920;
            this.tBar_BGPositionY.Name = "tBar_BGPositionY";
            this.tBar_BGPositionY.Size = new System.Drawing.Size(359, 69);
            this.tBar_BGPositionY.TabIndex = 38;
            this.tBar_BGPositionY.TickFrequency = 0;
            this.tBar_BGPositionY.Scroll += new System.EventHandler(this.tBar_BGPositionY_Scroll);
            // 
            // tBox_BGSizeWidth
            // 
            this.tBox_BGSizeWidth.Location = new System.Drawing.Point(537, 157);
            this.tBox_BGSizeWidth.Name = "tBox_BGSizeWidth";
            this.tBox_BGSizeWidth.Size = new System.Drawing.Size(120, 26);
            this.tBox_BGSizeWidth.TabIndex = 39;
            this.tBox_BGSizeWidth.TextChanged += new System.EventHandler(this.tBox_BGSizeWidth_TextChanged);
            // 
            // tBox_BGSizeHeight
            // 
            this.tBox_BGSizeHeight.Location = new System.Drawing.Point(536, 233);
            this.tBox_BGSizeHeight.Name = "tBox_BGSizeHeight";
            this.tBox_BGSizeHeight.Size = new System.Drawing.Size(120, 26);
            this.tBox_BGSizeHeight.TabIndex = 40;
            this.tBox_BGSizeHeight.TextChanged += new System.EventHandler(this.tBox_BGSizeHeight_TextChanged);
            // 
            // tBox_BGPositionX
            // 
            this.tBox_BGPositionX.Location = new System.Drawing.Point(536, 309);
            this.tBox_BGPositionX.Name = "tBox_BGPositionX";
            this.tBox_BGPositionX.Size = new System.Drawing.Size(120, 26);
            this.tBox_BGPositionX.TabIndex = 41;
            this.tBox_BGPositionX.TextChanged += new System.EventHandler(this.tBox_BGPositionX_TextChanged);
            // 
            // tBox_BGPositionY
            // 
            this.tBox_BGPositionY.Location = new System.Drawing.Point(537, 384);
            this.tBox_BGPositionY.Name = "tBox_BGPositionY";
            this.tBox_BGPositionY.Size = new System.Drawing.Size(120, 26);
            this.tBox_BGPositionY.TabIndex = 42;
            this.tBox_BGPositionY.TextChanged += new System.EventHandler(this.tBox_BGPositionY_TextChanged);
            // 
            // bt_BGReset
            // 
            this.bt_BGReset.Location = new System.Drawing.Point(565, 795);
            this.bt_BGReset.Name = "bt_BGReset";
            this.bt_BGReset.Size = new System.Drawing.Size(91, 39);
            this.bt_BGReset.TabIndex = 43;
            this.bt_BGReset.Text = "Default";
            this.bt_BGReset.UseVisualStyleBackColor = true;
            this.bt_BGReset.Click += new System.EventHandler(this.bt_BGReset_Click);
            // 
            // PianoFX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2124, 931);
            this.Controls.Add(this.bt_Avancer);
            this.Controls.Add(this.bt_Reculer);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button_stop);
            this.Controls.Add(this.button_play);
            this.Controls.Add(this.button_clear);
            this.Controls.Add(this.Screen);
            this.Controls.Add(this.menuPrincipale);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuPrincipale;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PianoFX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PianoFX - Version 0.3.0.1";
            this.menuPrincipale.ResumeLayout(false);
            this.menuPrincipale.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_BGAlphaColor)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.grBox_Midi_Info.ResumeLayout(false);
            this.grBox_Midi_Info.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.grb_NoteNum.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.grBox_Mist.ResumeLayout(false);
            this.grBox_Trails.ResumeLayout(false);
            this.grBox_Dust.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.grBox_Piano.ResumeLayout(false);
            this.grBox_Saber.ResumeLayout(false);
            this.grBox_Light.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_BGSizeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_BGSizeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_BGPositionX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tBar_BGPositionY)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Tao.Platform.Windows.SimpleOpenGlControl Screen;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.MenuStrip menuPrincipale;
        private System.Windows.Forms.ToolStripMenuItem fIleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.Button btnOpenMidi;
        private System.Windows.Forms.TextBox tbMidiFile;
        private System.Windows.Forms.Button button_OpenBackground;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Button button_videoPath;
        private System.Windows.Forms.Button button_Render;
        private System.Windows.Forms.TextBox tbVideoPath;
        private System.Windows.Forms.TextBox tbVideoName;
        private System.Windows.Forms.Label label_videoName;
        private System.Windows.Forms.Label label_frame;
        private System.Windows.Forms.TextBox tbVideoFrame;
        private System.Windows.Forms.Label label_resolution;
        private System.Windows.Forms.ComboBox cBox_VideoResolution;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cBox_VideoFormat;
        private System.Windows.Forms.TextBox tbBackgroundPath;
        private System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.Button button_play;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.ListBox lb_Note;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.Label lb_backgroundColor;
        private System.Windows.Forms.TrackBar tBar_BGAlphaColor;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ProgressBar probar_Render;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button bt_Reculer;
        private System.Windows.Forms.Button bt_Avancer;
        private System.Windows.Forms.Panel pnl_ColorAll;
        private System.Windows.Forms.Panel pnl_SpriteNote;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox grBox_Midi_Info;
        private System.Windows.Forms.Label lb_info_NumberNotes;
        private System.Windows.Forms.Label mb_info_Duration;
        private System.Windows.Forms.Label lb_info_Nom;
        private System.Windows.Forms.Label lb_info_Name_Value;
        private System.Windows.Forms.Label lb_info_Duration_Value;
        private System.Windows.Forms.Label lb_info_NumberOfNotes_Value;
        private System.Windows.Forms.Panel pnl_light;
        private System.Windows.Forms.GroupBox grBox_Light;
        private System.Windows.Forms.ListBox lb_Light;
        private System.Windows.Forms.Panel pnl_Mist;
        private System.Windows.Forms.Panel pnl_Trails;
        private System.Windows.Forms.Panel pnl_Dust;
        private System.Windows.Forms.GroupBox grBox_Mist;
        private System.Windows.Forms.GroupBox grBox_Trails;
        private System.Windows.Forms.GroupBox grBox_Dust;
        private System.Windows.Forms.ListBox lb_Dust;
        private System.Windows.Forms.ListBox lb_Mist;
        private System.Windows.Forms.ListBox lb_Trails;
        private System.Windows.Forms.Panel pnl_Saber;
        private System.Windows.Forms.GroupBox grBox_Saber;
        private System.Windows.Forms.ListBox lb_Saber;
        private System.Windows.Forms.GroupBox grb_NoteNum;
        private System.Windows.Forms.ComboBox cb_NoteNumber;
        private System.Windows.Forms.Panel pnl_piano;
        private System.Windows.Forms.GroupBox grBox_Piano;
        private System.Windows.Forms.ListBox lb_Piano;
        private System.Windows.Forms.Button bt_SelectColor;
        private System.Windows.Forms.Panel pnl_ColorRight;
        private System.Windows.Forms.Button button_ColorRight;
        private System.Windows.Forms.Button button_ColorLeft;
        private System.Windows.Forms.Panel pnl_ColorLeft;
        private System.Windows.Forms.CheckBox cBox_DoubleHands;
        private System.Windows.Forms.Button bt_ColorAll;
        private System.Windows.Forms.Button bt_SaberColor;
        private System.Windows.Forms.Panel pnl_ColorSaber;
        private System.Windows.Forms.TrackBar tBar_BGSizeWidth;
        private System.Windows.Forms.Label lb_ImageSize;
        private System.Windows.Forms.TrackBar tBar_BGSizeHeight;
        private System.Windows.Forms.Label lb_SizeHeight;
        private System.Windows.Forms.TrackBar tBar_BGPositionY;
        private System.Windows.Forms.TrackBar tBar_BGPositionX;
        private System.Windows.Forms.Label lb_BGPositionY;
        private System.Windows.Forms.Label lb_BGPositionX;
        private System.Windows.Forms.TextBox tBox_BGSizeWidth;
        private System.Windows.Forms.TextBox tBox_BGPositionY;
        private System.Windows.Forms.TextBox tBox_BGPositionX;
        private System.Windows.Forms.TextBox tBox_BGSizeHeight;
        private System.Windows.Forms.Button bt_BGReset;
    }
}
