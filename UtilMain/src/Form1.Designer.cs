namespace UtilMain
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button_Close = new System.Windows.Forms.Button();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.tabRotate = new System.Windows.Forms.TabPage();
            this.checkBox_ImageSavingTest = new System.Windows.Forms.CheckBox();
            this.checkBox_UsePalCamera = new System.Windows.Forms.CheckBox();
            this.numericUpDown_MaxCameraSavingTime = new System.Windows.Forms.NumericUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.numericUpDown_ChChangeInterval = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.checkBox_ValidCH4 = new System.Windows.Forms.CheckBox();
            this.checkBox_ValidCH3 = new System.Windows.Forms.CheckBox();
            this.checkBox_ValidCH2 = new System.Windows.Forms.CheckBox();
            this.checkBox_ValidCH1 = new System.Windows.Forms.CheckBox();
            this.checkBox_CaptureCameraData = new System.Windows.Forms.CheckBox();
            this.comboBox_StartCH = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.checkBox_AutoChannelChange = new System.Windows.Forms.CheckBox();
            this.comboBox_SavingDrive = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.button_CamManager = new System.Windows.Forms.Button();
            this.checkBox_CamTopMost = new System.Windows.Forms.CheckBox();
            this.checkBox_CamButtonShow = new System.Windows.Forms.CheckBox();
            this.numericUpDown_CamHeight = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown_CamWidth = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDown_CamStartY = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDown_CamStartX = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.button_RunRotate = new System.Windows.Forms.Button();
            this.tabVncCapture = new System.Windows.Forms.TabPage();
            this.checkBox_SavingFormat = new System.Windows.Forms.CheckBox();
            this.button_RunScreenCaptureExe = new System.Windows.Forms.Button();
            this.textBox_SavingFolder = new System.Windows.Forms.TextBox();
            this.label_OpenFileName = new System.Windows.Forms.Label();
            this.button_RunVncServer = new System.Windows.Forms.Button();
            this.button_VncServerConfig = new System.Windows.Forms.Button();
            this.TabEtc = new System.Windows.Forms.TabPage();
            this.numericUpDown_ScreenSaveWaitTime = new System.Windows.Forms.NumericUpDown();
            this.label22 = new System.Windows.Forms.Label();
            this.checkBox_UseScreenSaver = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.numericUpDown_BackLightLevel = new System.Windows.Forms.NumericUpDown();
            this.button_LCD_BackLight_OnOffTest = new System.Windows.Forms.Button();
            this.button_DisplayReset = new System.Windows.Forms.Button();
            this.button_SaveCalData = new System.Windows.Forms.Button();
            this.button_TouchCalibration = new System.Windows.Forms.Button();
            this.button_PowerReset = new System.Windows.Forms.Button();
            this.tabMusic = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_EqualizerMode = new System.Windows.Forms.ComboBox();
            this.comboBox_RepeatMode = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_VolumeMusic = new System.Windows.Forms.NumericUpDown();
            this.checkBox_AutoPlaying = new System.Windows.Forms.CheckBox();
            this.button_SaveMusicOption = new System.Windows.Forms.Button();
            this.button_MusicPlay = new System.Windows.Forms.Button();
            this.button_MusicAdd = new System.Windows.Forms.Button();
            this.button_MusicEdit = new System.Windows.Forms.Button();
            this.button_MusicDelete = new System.Windows.Forms.Button();
            this.listView_MusicFile = new System.Windows.Forms.ListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.tabMovieOption = new System.Windows.Forms.TabPage();
            this.checkBox_MovieTopMost = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_Volume = new System.Windows.Forms.NumericUpDown();
            this.button_SaveMovieOption = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_MovieHeight = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_MovieWidth = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_StartMovieY = new System.Windows.Forms.NumericUpDown();
            this.checkBox_UseFullWindowMode = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_StartMovieX = new System.Windows.Forms.NumericUpDown();
            this.checkBox_Repeat = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new Galvefen.Forms.GalvefenGroupBox();
            this.tabMovie = new System.Windows.Forms.TabPage();
            this.button_PlaySelectedMovie = new System.Windows.Forms.Button();
            this.button_SaveAndPlay = new System.Windows.Forms.Button();
            this.button_MovieAdd = new System.Windows.Forms.Button();
            this.button_MovieEdit = new System.Windows.Forms.Button();
            this.button_MovieDelete = new System.Windows.Forms.Button();
            this.listView_MovieFile = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.tabSoftKey = new System.Windows.Forms.TabPage();
            this.button_FontSetting = new System.Windows.Forms.Button();
            this.numericUpDown_FtpIdleTimeOut = new System.Windows.Forms.NumericUpDown();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_DefaultFtpPassword = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_DefaultFtpUser = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.checkBox_UseFtpEnabled = new System.Windows.Forms.CheckBox();
            this.textBox_DefaultFtpFolder = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.checkBox_AllowAnonymousVroots = new System.Windows.Forms.CheckBox();
            this.checkBox_UploadAnonymousUser = new System.Windows.Forms.CheckBox();
            this.checkBox_AllowAnonymousUser = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new Galvefen.Forms.GalvefenGroupBox();
            this.button_UI_LANGUAGE_POWER_RESET = new System.Windows.Forms.Button();
            this.button_ChangeKeySize = new System.Windows.Forms.Button();
            this.checkBox_TurnOff_AutoDeploy_SoftKey = new System.Windows.Forms.CheckBox();
            this.tabAutoRun = new System.Windows.Forms.TabPage();
            this.listView_AutoRun = new System.Windows.Forms.ListView();
            this.AutoRun = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.button_AutoRun_Add = new System.Windows.Forms.Button();
            this.button_SaveToInfFile = new System.Windows.Forms.Button();
            this.button_AutoRun_Edit = new System.Windows.Forms.Button();
            this.button_AutoRun_Delete = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.groupBox3 = new Galvefen.Forms.GalvefenGroupBox();
            this.groupBox4 = new Galvefen.Forms.GalvefenGroupBox();
            this.groupBox_ScreenCapture = new Galvefen.Forms.GalvefenGroupBox();
            this.groupBox_ValidCH = new Galvefen.Forms.GalvefenGroupBox();
            this.groupBox_CamManager = new Galvefen.Forms.GalvefenGroupBox();
            this.button_RunRecordProgram = new System.Windows.Forms.Button();
            this.tabRotate.SuspendLayout();
            this.tabVncCapture.SuspendLayout();
            this.TabEtc.SuspendLayout();
            this.tabMusic.SuspendLayout();
            this.tabMovieOption.SuspendLayout();
            this.tabMovie.SuspendLayout();
            this.tabSoftKey.SuspendLayout();
            this.tabAutoRun.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Close.Location = new System.Drawing.Point(258, 328);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(116, 38);
            this.button_Close.TabIndex = 7;
            this.button_Close.Text = "OK";
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "No";
            this.columnHeader5.Width = 50;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Filename";
            this.columnHeader7.Width = 500;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(351, 29);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(145, 62);
            this.button1.TabIndex = 17;
            this.button1.Text = "Run CamManager";
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(282, 147);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(182, 20);
            this.checkBox1.TabIndex = 16;
            this.checkBox1.Text = "run Top Most Windows";
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(282, 112);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(212, 20);
            this.checkBox2.TabIndex = 15;
            this.checkBox2.Text = "show Menu Button at startup";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(485, 233);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(75, 24);
            this.numericUpDown1.TabIndex = 13;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(424, 233);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(55, 20);
            this.label13.Text = "Height :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.Location = new System.Drawing.Point(485, 183);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(75, 24);
            this.numericUpDown2.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(424, 183);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 20);
            this.label14.Text = "Width :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.Location = new System.Drawing.Point(343, 229);
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(75, 24);
            this.numericUpDown3.TabIndex = 8;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(282, 229);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 20);
            this.label15.Text = "Start Y :";
            this.label15.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.Location = new System.Drawing.Point(343, 183);
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(75, 24);
            this.numericUpDown4.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(282, 183);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(55, 20);
            this.label16.Text = "Start X :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(32, 29);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(145, 62);
            this.button2.TabIndex = 2;
            this.button2.Text = "Run Rotater";
            // 
            // tabRotate
            // 
            this.tabRotate.Controls.Add(this.checkBox_ImageSavingTest);
            this.tabRotate.Controls.Add(this.checkBox_UsePalCamera);
            this.tabRotate.Controls.Add(this.numericUpDown_MaxCameraSavingTime);
            this.tabRotate.Controls.Add(this.label23);
            this.tabRotate.Controls.Add(this.numericUpDown_ChChangeInterval);
            this.tabRotate.Controls.Add(this.label21);
            this.tabRotate.Controls.Add(this.checkBox_ValidCH4);
            this.tabRotate.Controls.Add(this.checkBox_ValidCH3);
            this.tabRotate.Controls.Add(this.checkBox_ValidCH2);
            this.tabRotate.Controls.Add(this.checkBox_ValidCH1);
            this.tabRotate.Controls.Add(this.checkBox_CaptureCameraData);
            this.tabRotate.Controls.Add(this.comboBox_StartCH);
            this.tabRotate.Controls.Add(this.label20);
            this.tabRotate.Controls.Add(this.checkBox_AutoChannelChange);
            this.tabRotate.Controls.Add(this.comboBox_SavingDrive);
            this.tabRotate.Controls.Add(this.label17);
            this.tabRotate.Controls.Add(this.button_CamManager);
            this.tabRotate.Controls.Add(this.checkBox_CamTopMost);
            this.tabRotate.Controls.Add(this.checkBox_CamButtonShow);
            this.tabRotate.Controls.Add(this.numericUpDown_CamHeight);
            this.tabRotate.Controls.Add(this.label12);
            this.tabRotate.Controls.Add(this.numericUpDown_CamWidth);
            this.tabRotate.Controls.Add(this.label11);
            this.tabRotate.Controls.Add(this.numericUpDown_CamStartY);
            this.tabRotate.Controls.Add(this.label10);
            this.tabRotate.Controls.Add(this.numericUpDown_CamStartX);
            this.tabRotate.Controls.Add(this.label9);
            this.tabRotate.Controls.Add(this.button_RunRotate);
            this.tabRotate.Controls.Add(this.groupBox_ValidCH);
            this.tabRotate.Controls.Add(this.groupBox_CamManager);
            this.tabRotate.Location = new System.Drawing.Point(4, 25);
            this.tabRotate.Name = "tabRotate";
            this.tabRotate.Size = new System.Drawing.Size(600, 280);
            this.tabRotate.Text = "Rotate, Cam";
            // 
            // checkBox_ImageSavingTest
            // 
            this.checkBox_ImageSavingTest.Location = new System.Drawing.Point(156, 114);
            this.checkBox_ImageSavingTest.Name = "checkBox_ImageSavingTest";
            this.checkBox_ImageSavingTest.Size = new System.Drawing.Size(195, 20);
            this.checkBox_ImageSavingTest.TabIndex = 66;
            this.checkBox_ImageSavingTest.Text = "Current Image Saving Test";
            this.checkBox_ImageSavingTest.CheckedChanged += new System.EventHandler(this.checkBox_ImageSavingTest_CheckStateChanged);
            // 
            // checkBox_UsePalCamera
            // 
            this.checkBox_UsePalCamera.Location = new System.Drawing.Point(156, 90);
            this.checkBox_UsePalCamera.Name = "checkBox_UsePalCamera";
            this.checkBox_UsePalCamera.Size = new System.Drawing.Size(182, 20);
            this.checkBox_UsePalCamera.TabIndex = 65;
            this.checkBox_UsePalCamera.Text = "Use PAL mode camera";
            this.checkBox_UsePalCamera.CheckedChanged += new System.EventHandler(this.checkBox_UsePalCamera_CheckStateChanged);
            // 
            // numericUpDown_MaxCameraSavingTime
            // 
            this.numericUpDown_MaxCameraSavingTime.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.numericUpDown_MaxCameraSavingTime.Location = new System.Drawing.Point(263, 241);
            this.numericUpDown_MaxCameraSavingTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDown_MaxCameraSavingTime.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_MaxCameraSavingTime.Name = "numericUpDown_MaxCameraSavingTime";
            this.numericUpDown_MaxCameraSavingTime.Size = new System.Drawing.Size(75, 27);
            this.numericUpDown_MaxCameraSavingTime.TabIndex = 55;
            this.numericUpDown_MaxCameraSavingTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown_MaxCameraSavingTime.ValueChanged += new System.EventHandler(this.numericUpDown_MaxCameraSavingTime_ValueChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(182, 238);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(79, 31);
            this.label23.Text = "Max Saving Time (sec) :";
            // 
            // numericUpDown_ChChangeInterval
            // 
            this.numericUpDown_ChChangeInterval.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.numericUpDown_ChChangeInterval.Location = new System.Drawing.Point(275, 176);
            this.numericUpDown_ChChangeInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDown_ChChangeInterval.Name = "numericUpDown_ChChangeInterval";
            this.numericUpDown_ChChangeInterval.Size = new System.Drawing.Size(75, 27);
            this.numericUpDown_ChChangeInterval.TabIndex = 50;
            this.numericUpDown_ChChangeInterval.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_ChChangeInterval.ValueChanged += new System.EventHandler(this.numericUpDown_ChChangeInterval_ValueChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(153, 170);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(116, 36);
            this.label21.Text = "Channel Change Interval (sec) :";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBox_ValidCH4
            // 
            this.checkBox_ValidCH4.Location = new System.Drawing.Point(374, 233);
            this.checkBox_ValidCH4.Name = "checkBox_ValidCH4";
            this.checkBox_ValidCH4.Size = new System.Drawing.Size(56, 20);
            this.checkBox_ValidCH4.TabIndex = 47;
            this.checkBox_ValidCH4.Text = "CH4";
            this.checkBox_ValidCH4.CheckedChanged += new System.EventHandler(this.checkBox_ValidCH4_CheckStateChanged);
            // 
            // checkBox_ValidCH3
            // 
            this.checkBox_ValidCH3.Location = new System.Drawing.Point(374, 207);
            this.checkBox_ValidCH3.Name = "checkBox_ValidCH3";
            this.checkBox_ValidCH3.Size = new System.Drawing.Size(56, 20);
            this.checkBox_ValidCH3.TabIndex = 46;
            this.checkBox_ValidCH3.Text = "CH3";
            this.checkBox_ValidCH3.CheckedChanged += new System.EventHandler(this.checkBox_ValidCH3_CheckStateChanged);
            // 
            // checkBox_ValidCH2
            // 
            this.checkBox_ValidCH2.Location = new System.Drawing.Point(374, 180);
            this.checkBox_ValidCH2.Name = "checkBox_ValidCH2";
            this.checkBox_ValidCH2.Size = new System.Drawing.Size(56, 20);
            this.checkBox_ValidCH2.TabIndex = 45;
            this.checkBox_ValidCH2.Text = "CH2";
            this.checkBox_ValidCH2.CheckedChanged += new System.EventHandler(this.checkBox_ValidCH2_CheckStateChanged);
            // 
            // checkBox_ValidCH1
            // 
            this.checkBox_ValidCH1.Location = new System.Drawing.Point(374, 154);
            this.checkBox_ValidCH1.Name = "checkBox_ValidCH1";
            this.checkBox_ValidCH1.Size = new System.Drawing.Size(56, 20);
            this.checkBox_ValidCH1.TabIndex = 44;
            this.checkBox_ValidCH1.Text = "CH1";
            this.checkBox_ValidCH1.CheckedChanged += new System.EventHandler(this.checkBox_ValidCH1_CheckStateChanged);
            // 
            // checkBox_CaptureCameraData
            // 
            this.checkBox_CaptureCameraData.Location = new System.Drawing.Point(371, 98);
            this.checkBox_CaptureCameraData.Name = "checkBox_CaptureCameraData";
            this.checkBox_CaptureCameraData.Size = new System.Drawing.Size(195, 20);
            this.checkBox_CaptureCameraData.TabIndex = 39;
            this.checkBox_CaptureCameraData.Text = "Recording(Saving) Camera";
            this.checkBox_CaptureCameraData.CheckedChanged += new System.EventHandler(this.checkBox_CaptureCameraData_CheckStateChanged);
            // 
            // comboBox_StartCH
            // 
            this.comboBox_StartCH.Items.Add("CH1");
            this.comboBox_StartCH.Items.Add("CH2");
            this.comboBox_StartCH.Items.Add("CH3");
            this.comboBox_StartCH.Items.Add("CH4");
            this.comboBox_StartCH.Location = new System.Drawing.Point(278, 141);
            this.comboBox_StartCH.Name = "comboBox_StartCH";
            this.comboBox_StartCH.Size = new System.Drawing.Size(70, 23);
            this.comboBox_StartCH.TabIndex = 37;
            this.comboBox_StartCH.SelectedIndexChanged += new System.EventHandler(this.comboBox_StartCH_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(145, 144);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(127, 20);
            this.label20.Text = "Default Channel :";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBox_AutoChannelChange
            // 
            this.checkBox_AutoChannelChange.Location = new System.Drawing.Point(371, 73);
            this.checkBox_AutoChannelChange.Name = "checkBox_AutoChannelChange";
            this.checkBox_AutoChannelChange.Size = new System.Drawing.Size(182, 20);
            this.checkBox_AutoChannelChange.TabIndex = 35;
            this.checkBox_AutoChannelChange.Text = "Auto Channel Change";
            this.checkBox_AutoChannelChange.CheckedChanged += new System.EventHandler(this.checkBox_AutoChannelChange_CheckStateChanged);
            // 
            // comboBox_SavingDrive
            // 
            this.comboBox_SavingDrive.Items.Add("Nand");
            this.comboBox_SavingDrive.Items.Add("USB Memory");
            this.comboBox_SavingDrive.Items.Add("SD Card");
            this.comboBox_SavingDrive.Location = new System.Drawing.Point(239, 209);
            this.comboBox_SavingDrive.Name = "comboBox_SavingDrive";
            this.comboBox_SavingDrive.Size = new System.Drawing.Size(111, 23);
            this.comboBox_SavingDrive.TabIndex = 29;
            this.comboBox_SavingDrive.SelectedIndexChanged += new System.EventHandler(this.comboBox_SavingDrive_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(148, 211);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 20);
            this.label17.Text = "Saving drive :";
            this.label17.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button_CamManager
            // 
            this.button_CamManager.Location = new System.Drawing.Point(156, 22);
            this.button_CamManager.Name = "button_CamManager";
            this.button_CamManager.Size = new System.Drawing.Size(151, 62);
            this.button_CamManager.TabIndex = 17;
            this.button_CamManager.Text = "Run CamManager";
            this.button_CamManager.Click += new System.EventHandler(this.button_CamManager_Click);
            // 
            // checkBox_CamTopMost
            // 
            this.checkBox_CamTopMost.Location = new System.Drawing.Point(371, 47);
            this.checkBox_CamTopMost.Name = "checkBox_CamTopMost";
            this.checkBox_CamTopMost.Size = new System.Drawing.Size(182, 20);
            this.checkBox_CamTopMost.TabIndex = 16;
            this.checkBox_CamTopMost.Text = "run Top Most Windows";
            this.checkBox_CamTopMost.CheckedChanged += new System.EventHandler(this.checkBox_CamTopMost_CheckStateChanged);
            // 
            // checkBox_CamButtonShow
            // 
            this.checkBox_CamButtonShow.Location = new System.Drawing.Point(372, 21);
            this.checkBox_CamButtonShow.Name = "checkBox_CamButtonShow";
            this.checkBox_CamButtonShow.Size = new System.Drawing.Size(205, 20);
            this.checkBox_CamButtonShow.TabIndex = 15;
            this.checkBox_CamButtonShow.Text = "show Menu Button at startup";
            this.checkBox_CamButtonShow.CheckedChanged += new System.EventHandler(this.checkBox_CamButtonShow_CheckStateChanged);
            // 
            // numericUpDown_CamHeight
            // 
            this.numericUpDown_CamHeight.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.numericUpDown_CamHeight.Location = new System.Drawing.Point(505, 233);
            this.numericUpDown_CamHeight.Maximum = new decimal(new int[] {
            1080,
            0,
            0,
            0});
            this.numericUpDown_CamHeight.Name = "numericUpDown_CamHeight";
            this.numericUpDown_CamHeight.Size = new System.Drawing.Size(75, 27);
            this.numericUpDown_CamHeight.TabIndex = 13;
            this.numericUpDown_CamHeight.Value = new decimal(new int[] {
            480,
            0,
            0,
            0});
            this.numericUpDown_CamHeight.ValueChanged += new System.EventHandler(this.numericUpDown_CamHeight_ValueChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(444, 235);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 20);
            this.label12.Text = "Height :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown_CamWidth
            // 
            this.numericUpDown_CamWidth.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.numericUpDown_CamWidth.Location = new System.Drawing.Point(505, 199);
            this.numericUpDown_CamWidth.Maximum = new decimal(new int[] {
            1920,
            0,
            0,
            0});
            this.numericUpDown_CamWidth.Name = "numericUpDown_CamWidth";
            this.numericUpDown_CamWidth.Size = new System.Drawing.Size(75, 27);
            this.numericUpDown_CamWidth.TabIndex = 10;
            this.numericUpDown_CamWidth.Value = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown_CamWidth.ValueChanged += new System.EventHandler(this.numericUpDown_CamWidth_ValueChanged);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(444, 201);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(55, 20);
            this.label11.Text = "Width :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown_CamStartY
            // 
            this.numericUpDown_CamStartY.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.numericUpDown_CamStartY.Location = new System.Drawing.Point(505, 163);
            this.numericUpDown_CamStartY.Maximum = new decimal(new int[] {
            800,
            0,
            0,
            0});
            this.numericUpDown_CamStartY.Name = "numericUpDown_CamStartY";
            this.numericUpDown_CamStartY.Size = new System.Drawing.Size(75, 27);
            this.numericUpDown_CamStartY.TabIndex = 8;
            this.numericUpDown_CamStartY.ValueChanged += new System.EventHandler(this.numericUpDown_CamStartY_ValueChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(444, 165);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(55, 20);
            this.label10.Text = "Start Y :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown_CamStartX
            // 
            this.numericUpDown_CamStartX.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular);
            this.numericUpDown_CamStartX.Location = new System.Drawing.Point(505, 131);
            this.numericUpDown_CamStartX.Maximum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.numericUpDown_CamStartX.Name = "numericUpDown_CamStartX";
            this.numericUpDown_CamStartX.Size = new System.Drawing.Size(75, 27);
            this.numericUpDown_CamStartX.TabIndex = 5;
            this.numericUpDown_CamStartX.ValueChanged += new System.EventHandler(this.numericUpDown_CamStartX_ValueChanged);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(444, 133);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(55, 20);
            this.label9.Text = "Start X :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button_RunRotate
            // 
            this.button_RunRotate.Location = new System.Drawing.Point(3, 22);
            this.button_RunRotate.Name = "button_RunRotate";
            this.button_RunRotate.Size = new System.Drawing.Size(131, 62);
            this.button_RunRotate.TabIndex = 2;
            this.button_RunRotate.Text = "Run Rotater";
            this.button_RunRotate.Click += new System.EventHandler(this.button_RunRotate_Click);
            // 
            // tabVncCapture
            // 
            this.tabVncCapture.Controls.Add(this.checkBox_SavingFormat);
            this.tabVncCapture.Controls.Add(this.button_RunScreenCaptureExe);
            this.tabVncCapture.Controls.Add(this.textBox_SavingFolder);
            this.tabVncCapture.Controls.Add(this.label_OpenFileName);
            this.tabVncCapture.Controls.Add(this.button_RunVncServer);
            this.tabVncCapture.Controls.Add(this.button_VncServerConfig);
            this.tabVncCapture.Controls.Add(this.groupBox_ScreenCapture);
            this.tabVncCapture.Location = new System.Drawing.Point(4, 25);
            this.tabVncCapture.Name = "tabVncCapture";
            this.tabVncCapture.Size = new System.Drawing.Size(600, 280);
            this.tabVncCapture.Text = "VNC, Capture";
            // 
            // checkBox_SavingFormat
            // 
            this.checkBox_SavingFormat.Location = new System.Drawing.Point(219, 200);
            this.checkBox_SavingFormat.Name = "checkBox_SavingFormat";
            this.checkBox_SavingFormat.Size = new System.Drawing.Size(269, 20);
            this.checkBox_SavingFormat.TabIndex = 29;
            this.checkBox_SavingFormat.Text = "Saving format is PNG. (default = JPG)";
            this.checkBox_SavingFormat.CheckedChanged += new System.EventHandler(this.checkBox_SavingFormat_CheckStateChanged);
            // 
            // button_RunScreenCaptureExe
            // 
            this.button_RunScreenCaptureExe.Location = new System.Drawing.Point(49, 158);
            this.button_RunScreenCaptureExe.Name = "button_RunScreenCaptureExe";
            this.button_RunScreenCaptureExe.Size = new System.Drawing.Size(145, 62);
            this.button_RunScreenCaptureExe.TabIndex = 27;
            this.button_RunScreenCaptureExe.Text = "Run Capture Program";
            this.button_RunScreenCaptureExe.Click += new System.EventHandler(this.button_RunScreenCaptureExe_Click);
            // 
            // textBox_SavingFolder
            // 
            this.textBox_SavingFolder.Enabled = false;
            this.textBox_SavingFolder.Location = new System.Drawing.Point(315, 162);
            this.textBox_SavingFolder.Name = "textBox_SavingFolder";
            this.textBox_SavingFolder.Size = new System.Drawing.Size(261, 23);
            this.textBox_SavingFolder.TabIndex = 21;
            this.textBox_SavingFolder.Text = "\\Temp";
            // 
            // label_OpenFileName
            // 
            this.label_OpenFileName.Location = new System.Drawing.Point(210, 165);
            this.label_OpenFileName.Name = "label_OpenFileName";
            this.label_OpenFileName.Size = new System.Drawing.Size(99, 20);
            this.label_OpenFileName.Text = "Saving Folder :";
            this.label_OpenFileName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // button_RunVncServer
            // 
            this.button_RunVncServer.Location = new System.Drawing.Point(23, 15);
            this.button_RunVncServer.Name = "button_RunVncServer";
            this.button_RunVncServer.Size = new System.Drawing.Size(145, 62);
            this.button_RunVncServer.TabIndex = 1;
            this.button_RunVncServer.Text = "Run VNC Server";
            this.button_RunVncServer.Click += new System.EventHandler(this.button_RunVncServer_Click);
            // 
            // button_VncServerConfig
            // 
            this.button_VncServerConfig.Location = new System.Drawing.Point(243, 15);
            this.button_VncServerConfig.Name = "button_VncServerConfig";
            this.button_VncServerConfig.Size = new System.Drawing.Size(145, 62);
            this.button_VncServerConfig.TabIndex = 0;
            this.button_VncServerConfig.Text = "Run VNC Config";
            this.button_VncServerConfig.Click += new System.EventHandler(this.button_VncServerConfig_Click);
            // 
            // TabEtc
            // 
            this.TabEtc.Controls.Add(this.numericUpDown_ScreenSaveWaitTime);
            this.TabEtc.Controls.Add(this.label22);
            this.TabEtc.Controls.Add(this.checkBox_UseScreenSaver);
            this.TabEtc.Controls.Add(this.label19);
            this.TabEtc.Controls.Add(this.label18);
            this.TabEtc.Controls.Add(this.numericUpDown_BackLightLevel);
            this.TabEtc.Controls.Add(this.button_LCD_BackLight_OnOffTest);
            this.TabEtc.Controls.Add(this.button_DisplayReset);
            this.TabEtc.Controls.Add(this.button_SaveCalData);
            this.TabEtc.Controls.Add(this.button_TouchCalibration);
            this.TabEtc.Controls.Add(this.button_PowerReset);
            this.TabEtc.Controls.Add(this.groupBox3);
            this.TabEtc.Controls.Add(this.groupBox4);
            this.TabEtc.Location = new System.Drawing.Point(4, 25);
            this.TabEtc.Name = "TabEtc";
            this.TabEtc.Size = new System.Drawing.Size(600, 280);
            this.TabEtc.Text = "Reset, Touch";
            // 
            // numericUpDown_ScreenSaveWaitTime
            // 
            this.numericUpDown_ScreenSaveWaitTime.Font = new System.Drawing.Font("Tahoma", 26F, System.Drawing.FontStyle.Regular);
            this.numericUpDown_ScreenSaveWaitTime.Location = new System.Drawing.Point(234, 192);
            this.numericUpDown_ScreenSaveWaitTime.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDown_ScreenSaveWaitTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_ScreenSaveWaitTime.Name = "numericUpDown_ScreenSaveWaitTime";
            this.numericUpDown_ScreenSaveWaitTime.Size = new System.Drawing.Size(100, 49);
            this.numericUpDown_ScreenSaveWaitTime.TabIndex = 26;
            this.numericUpDown_ScreenSaveWaitTime.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_ScreenSaveWaitTime.ValueChanged += new System.EventHandler(this.numericUpDown_ScreenSaveWaitTime_ValueChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(219, 168);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(135, 21);
            this.label22.Text = "Wait Time( Min ) :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // checkBox_UseScreenSaver
            // 
            this.checkBox_UseScreenSaver.Location = new System.Drawing.Point(236, 145);
            this.checkBox_UseScreenSaver.Name = "checkBox_UseScreenSaver";
            this.checkBox_UseScreenSaver.Size = new System.Drawing.Size(108, 20);
            this.checkBox_UseScreenSaver.TabIndex = 23;
            this.checkBox_UseScreenSaver.Text = "Use LCD Off";
            this.checkBox_UseScreenSaver.CheckedChanged += new System.EventHandler(this.checkBox_UseScreenSaver_CheckStateChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(508, 209);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 21);
            this.label19.Text = "(1 ~ 100)";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(395, 162);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(98, 21);
            this.label18.Text = "Brightness :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown_BackLightLevel
            // 
            this.numericUpDown_BackLightLevel.Font = new System.Drawing.Font("Tahoma", 26F, System.Drawing.FontStyle.Regular);
            this.numericUpDown_BackLightLevel.Location = new System.Drawing.Point(404, 192);
            this.numericUpDown_BackLightLevel.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_BackLightLevel.Name = "numericUpDown_BackLightLevel";
            this.numericUpDown_BackLightLevel.Size = new System.Drawing.Size(100, 49);
            this.numericUpDown_BackLightLevel.TabIndex = 5;
            this.numericUpDown_BackLightLevel.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_BackLightLevel.ValueChanged += new System.EventHandler(this.numericUpDown_BackLightLevel_ValueChanged);
            // 
            // button_LCD_BackLight_OnOffTest
            // 
            this.button_LCD_BackLight_OnOffTest.Location = new System.Drawing.Point(19, 201);
            this.button_LCD_BackLight_OnOffTest.Name = "button_LCD_BackLight_OnOffTest";
            this.button_LCD_BackLight_OnOffTest.Size = new System.Drawing.Size(152, 56);
            this.button_LCD_BackLight_OnOffTest.TabIndex = 4;
            this.button_LCD_BackLight_OnOffTest.Text = "LCD On/Off Test(2Sec)";
            this.button_LCD_BackLight_OnOffTest.Click += new System.EventHandler(this.button_LCD_BackLight_OnOffTest_Click);
            // 
            // button_DisplayReset
            // 
            this.button_DisplayReset.Location = new System.Drawing.Point(19, 125);
            this.button_DisplayReset.Name = "button_DisplayReset";
            this.button_DisplayReset.Size = new System.Drawing.Size(152, 56);
            this.button_DisplayReset.TabIndex = 3;
            this.button_DisplayReset.Text = "Display Reset";
            this.button_DisplayReset.Click += new System.EventHandler(this.button_DisplayReset_Click);
            // 
            // button_SaveCalData
            // 
            this.button_SaveCalData.Location = new System.Drawing.Point(365, 43);
            this.button_SaveCalData.Name = "button_SaveCalData";
            this.button_SaveCalData.Size = new System.Drawing.Size(216, 56);
            this.button_SaveCalData.TabIndex = 2;
            this.button_SaveCalData.Text = "Save Calibration Data(USB Touch)";
            this.button_SaveCalData.Click += new System.EventHandler(this.button_SaveCalData_Click);
            // 
            // button_TouchCalibration
            // 
            this.button_TouchCalibration.Location = new System.Drawing.Point(204, 43);
            this.button_TouchCalibration.Name = "button_TouchCalibration";
            this.button_TouchCalibration.Size = new System.Drawing.Size(130, 56);
            this.button_TouchCalibration.TabIndex = 1;
            this.button_TouchCalibration.Text = "Touch Calibration";
            this.button_TouchCalibration.Click += new System.EventHandler(this.button_TouchCalibration_Click);
            // 
            // button_PowerReset
            // 
            this.button_PowerReset.Location = new System.Drawing.Point(19, 43);
            this.button_PowerReset.Name = "button_PowerReset";
            this.button_PowerReset.Size = new System.Drawing.Size(152, 56);
            this.button_PowerReset.TabIndex = 0;
            this.button_PowerReset.Text = "Power Reset";
            this.button_PowerReset.Click += new System.EventHandler(this.button_PowerReset_Click);
            // 
            // tabMusic
            // 
            this.tabMusic.Controls.Add(this.button_RunRecordProgram);
            this.tabMusic.Controls.Add(this.label8);
            this.tabMusic.Controls.Add(this.comboBox_EqualizerMode);
            this.tabMusic.Controls.Add(this.comboBox_RepeatMode);
            this.tabMusic.Controls.Add(this.label7);
            this.tabMusic.Controls.Add(this.label6);
            this.tabMusic.Controls.Add(this.numericUpDown_VolumeMusic);
            this.tabMusic.Controls.Add(this.checkBox_AutoPlaying);
            this.tabMusic.Controls.Add(this.button_SaveMusicOption);
            this.tabMusic.Controls.Add(this.button_MusicPlay);
            this.tabMusic.Controls.Add(this.button_MusicAdd);
            this.tabMusic.Controls.Add(this.button_MusicEdit);
            this.tabMusic.Controls.Add(this.button_MusicDelete);
            this.tabMusic.Controls.Add(this.listView_MusicFile);
            this.tabMusic.Location = new System.Drawing.Point(4, 25);
            this.tabMusic.Name = "tabMusic";
            this.tabMusic.Size = new System.Drawing.Size(600, 280);
            this.tabMusic.Text = "Music";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(478, 180);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(102, 20);
            this.label8.Text = "Equalizer Mode";
            // 
            // comboBox_EqualizerMode
            // 
            this.comboBox_EqualizerMode.Items.Add("None");
            this.comboBox_EqualizerMode.Items.Add("Classic");
            this.comboBox_EqualizerMode.Items.Add("Pop");
            this.comboBox_EqualizerMode.Items.Add("Rock");
            this.comboBox_EqualizerMode.Items.Add("Jazz");
            this.comboBox_EqualizerMode.Items.Add("User EQ");
            this.comboBox_EqualizerMode.Location = new System.Drawing.Point(476, 203);
            this.comboBox_EqualizerMode.Name = "comboBox_EqualizerMode";
            this.comboBox_EqualizerMode.Size = new System.Drawing.Size(102, 23);
            this.comboBox_EqualizerMode.TabIndex = 23;
            this.comboBox_EqualizerMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_EqualizerMode_SelectedIndexChanged);
            // 
            // comboBox_RepeatMode
            // 
            this.comboBox_RepeatMode.Items.Add("No Repeat");
            this.comboBox_RepeatMode.Items.Add("Repeat All Files");
            this.comboBox_RepeatMode.Items.Add("Repeat One File");
            this.comboBox_RepeatMode.Location = new System.Drawing.Point(465, 145);
            this.comboBox_RepeatMode.Name = "comboBox_RepeatMode";
            this.comboBox_RepeatMode.Size = new System.Drawing.Size(124, 23);
            this.comboBox_RepeatMode.TabIndex = 19;
            this.comboBox_RepeatMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_RepeatMode_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(487, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 20);
            this.label7.Text = "Repeat Mode";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(460, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 20);
            this.label6.Text = "Volume :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown_VolumeMusic
            // 
            this.numericUpDown_VolumeMusic.Location = new System.Drawing.Point(529, 59);
            this.numericUpDown_VolumeMusic.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_VolumeMusic.Name = "numericUpDown_VolumeMusic";
            this.numericUpDown_VolumeMusic.Size = new System.Drawing.Size(60, 24);
            this.numericUpDown_VolumeMusic.TabIndex = 17;
            this.numericUpDown_VolumeMusic.ValueChanged += new System.EventHandler(this.numericUpDown_VolumeMusic_ValueChanged);
            // 
            // checkBox_AutoPlaying
            // 
            this.checkBox_AutoPlaying.Location = new System.Drawing.Point(476, 96);
            this.checkBox_AutoPlaying.Name = "checkBox_AutoPlaying";
            this.checkBox_AutoPlaying.Size = new System.Drawing.Size(113, 20);
            this.checkBox_AutoPlaying.TabIndex = 15;
            this.checkBox_AutoPlaying.Text = "Auto Playing";
            this.checkBox_AutoPlaying.CheckedChanged += new System.EventHandler(this.checkBox_RepeatMusic_CheckStateChanged);
            // 
            // button_SaveMusicOption
            // 
            this.button_SaveMusicOption.Location = new System.Drawing.Point(487, 10);
            this.button_SaveMusicOption.Name = "button_SaveMusicOption";
            this.button_SaveMusicOption.Size = new System.Drawing.Size(110, 37);
            this.button_SaveMusicOption.TabIndex = 14;
            this.button_SaveMusicOption.Text = "Save Music Data";
            this.button_SaveMusicOption.Click += new System.EventHandler(this.button_SaveMusicOption_Click);
            // 
            // button_MusicPlay
            // 
            this.button_MusicPlay.Location = new System.Drawing.Point(352, 10);
            this.button_MusicPlay.Name = "button_MusicPlay";
            this.button_MusicPlay.Size = new System.Drawing.Size(110, 37);
            this.button_MusicPlay.TabIndex = 13;
            this.button_MusicPlay.Text = "Music Play";
            this.button_MusicPlay.Click += new System.EventHandler(this.button_MusicPlay_Click);
            // 
            // button_MusicAdd
            // 
            this.button_MusicAdd.Location = new System.Drawing.Point(4, 10);
            this.button_MusicAdd.Name = "button_MusicAdd";
            this.button_MusicAdd.Size = new System.Drawing.Size(110, 37);
            this.button_MusicAdd.TabIndex = 10;
            this.button_MusicAdd.Text = "Add";
            this.button_MusicAdd.Click += new System.EventHandler(this.button_MusicAdd_Click);
            // 
            // button_MusicEdit
            // 
            this.button_MusicEdit.Location = new System.Drawing.Point(120, 10);
            this.button_MusicEdit.Name = "button_MusicEdit";
            this.button_MusicEdit.Size = new System.Drawing.Size(110, 37);
            this.button_MusicEdit.TabIndex = 11;
            this.button_MusicEdit.Text = "Edit";
            this.button_MusicEdit.Click += new System.EventHandler(this.button_MusicEdit_Click);
            // 
            // button_MusicDelete
            // 
            this.button_MusicDelete.Location = new System.Drawing.Point(236, 10);
            this.button_MusicDelete.Name = "button_MusicDelete";
            this.button_MusicDelete.Size = new System.Drawing.Size(110, 37);
            this.button_MusicDelete.TabIndex = 12;
            this.button_MusicDelete.Text = "Delete";
            this.button_MusicDelete.Click += new System.EventHandler(this.button_MusicDelete_Click);
            // 
            // listView_MusicFile
            // 
            this.listView_MusicFile.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.listView_MusicFile.Columns.Add(this.columnHeader8);
            this.listView_MusicFile.Columns.Add(this.columnHeader9);
            this.listView_MusicFile.FullRowSelect = true;
            this.listView_MusicFile.Location = new System.Drawing.Point(3, 53);
            this.listView_MusicFile.Name = "listView_MusicFile";
            this.listView_MusicFile.Size = new System.Drawing.Size(451, 224);
            this.listView_MusicFile.TabIndex = 4;
            this.listView_MusicFile.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "No";
            this.columnHeader8.Width = 50;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Filename";
            this.columnHeader9.Width = 370;
            // 
            // tabMovieOption
            // 
            this.tabMovieOption.Controls.Add(this.checkBox_MovieTopMost);
            this.tabMovieOption.Controls.Add(this.label5);
            this.tabMovieOption.Controls.Add(this.numericUpDown_Volume);
            this.tabMovieOption.Controls.Add(this.button_SaveMovieOption);
            this.tabMovieOption.Controls.Add(this.label3);
            this.tabMovieOption.Controls.Add(this.numericUpDown_MovieHeight);
            this.tabMovieOption.Controls.Add(this.label4);
            this.tabMovieOption.Controls.Add(this.numericUpDown_MovieWidth);
            this.tabMovieOption.Controls.Add(this.label2);
            this.tabMovieOption.Controls.Add(this.numericUpDown_StartMovieY);
            this.tabMovieOption.Controls.Add(this.checkBox_UseFullWindowMode);
            this.tabMovieOption.Controls.Add(this.label1);
            this.tabMovieOption.Controls.Add(this.numericUpDown_StartMovieX);
            this.tabMovieOption.Controls.Add(this.checkBox_Repeat);
            this.tabMovieOption.Controls.Add(this.groupBox1);
            this.tabMovieOption.Location = new System.Drawing.Point(4, 25);
            this.tabMovieOption.Name = "tabMovieOption";
            this.tabMovieOption.Size = new System.Drawing.Size(600, 280);
            this.tabMovieOption.Text = "Movie Option";
            // 
            // checkBox_MovieTopMost
            // 
            this.checkBox_MovieTopMost.Location = new System.Drawing.Point(27, 50);
            this.checkBox_MovieTopMost.Name = "checkBox_MovieTopMost";
            this.checkBox_MovieTopMost.Size = new System.Drawing.Size(175, 20);
            this.checkBox_MovieTopMost.TabIndex = 21;
            this.checkBox_MovieTopMost.Text = "run Top Most Windows";
            this.checkBox_MovieTopMost.CheckedChanged += new System.EventHandler(this.checkBox_MovieTopMost_CheckStateChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(157, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 20);
            this.label5.Text = "Default Volume :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown_Volume
            // 
            this.numericUpDown_Volume.Location = new System.Drawing.Point(270, 20);
            this.numericUpDown_Volume.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.numericUpDown_Volume.Name = "numericUpDown_Volume";
            this.numericUpDown_Volume.Size = new System.Drawing.Size(78, 24);
            this.numericUpDown_Volume.TabIndex = 15;
            this.numericUpDown_Volume.ValueChanged += new System.EventHandler(this.numericUpDown_Volume_ValueChanged);
            // 
            // button_SaveMovieOption
            // 
            this.button_SaveMovieOption.Location = new System.Drawing.Point(404, 7);
            this.button_SaveMovieOption.Name = "button_SaveMovieOption";
            this.button_SaveMovieOption.Size = new System.Drawing.Size(187, 37);
            this.button_SaveMovieOption.TabIndex = 13;
            this.button_SaveMovieOption.Text = "Save Movie Option and File";
            this.button_SaveMovieOption.Click += new System.EventHandler(this.button_SaveMovieOption_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(208, 178);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 20);
            this.label3.Text = "Height :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown_MovieHeight
            // 
            this.numericUpDown_MovieHeight.Location = new System.Drawing.Point(269, 174);
            this.numericUpDown_MovieHeight.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_MovieHeight.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_MovieHeight.Name = "numericUpDown_MovieHeight";
            this.numericUpDown_MovieHeight.Size = new System.Drawing.Size(78, 24);
            this.numericUpDown_MovieHeight.TabIndex = 10;
            this.numericUpDown_MovieHeight.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_MovieHeight.ValueChanged += new System.EventHandler(this.numericUpDown_MovieHeight_ValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(208, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 20);
            this.label4.Text = "Width :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown_MovieWidth
            // 
            this.numericUpDown_MovieWidth.Location = new System.Drawing.Point(269, 141);
            this.numericUpDown_MovieWidth.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numericUpDown_MovieWidth.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numericUpDown_MovieWidth.Name = "numericUpDown_MovieWidth";
            this.numericUpDown_MovieWidth.Size = new System.Drawing.Size(78, 24);
            this.numericUpDown_MovieWidth.TabIndex = 9;
            this.numericUpDown_MovieWidth.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.numericUpDown_MovieWidth.ValueChanged += new System.EventHandler(this.numericUpDown_MovieWidth_ValueChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(54, 178);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 20);
            this.label2.Text = "Start Y :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown_StartMovieY
            // 
            this.numericUpDown_StartMovieY.Location = new System.Drawing.Point(115, 174);
            this.numericUpDown_StartMovieY.Maximum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.numericUpDown_StartMovieY.Name = "numericUpDown_StartMovieY";
            this.numericUpDown_StartMovieY.Size = new System.Drawing.Size(78, 24);
            this.numericUpDown_StartMovieY.TabIndex = 5;
            this.numericUpDown_StartMovieY.ValueChanged += new System.EventHandler(this.numericUpDown_StartMovieY_ValueChanged);
            // 
            // checkBox_UseFullWindowMode
            // 
            this.checkBox_UseFullWindowMode.Location = new System.Drawing.Point(27, 110);
            this.checkBox_UseFullWindowMode.Name = "checkBox_UseFullWindowMode";
            this.checkBox_UseFullWindowMode.Size = new System.Drawing.Size(142, 20);
            this.checkBox_UseFullWindowMode.TabIndex = 3;
            this.checkBox_UseFullWindowMode.Text = "Use Full Windows";
            this.checkBox_UseFullWindowMode.CheckedChanged += new System.EventHandler(this.checkBox_UseFullWindowMode_CheckStateChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(54, 145);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 20);
            this.label1.Text = "Start X :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // numericUpDown_StartMovieX
            // 
            this.numericUpDown_StartMovieX.Location = new System.Drawing.Point(115, 141);
            this.numericUpDown_StartMovieX.Maximum = new decimal(new int[] {
            1900,
            0,
            0,
            0});
            this.numericUpDown_StartMovieX.Name = "numericUpDown_StartMovieX";
            this.numericUpDown_StartMovieX.Size = new System.Drawing.Size(78, 24);
            this.numericUpDown_StartMovieX.TabIndex = 1;
            this.numericUpDown_StartMovieX.ValueChanged += new System.EventHandler(this.numericUpDown_StartMovieX_ValueChanged);
            // 
            // checkBox_Repeat
            // 
            this.checkBox_Repeat.Location = new System.Drawing.Point(27, 24);
            this.checkBox_Repeat.Name = "checkBox_Repeat";
            this.checkBox_Repeat.Size = new System.Drawing.Size(124, 20);
            this.checkBox_Repeat.TabIndex = 0;
            this.checkBox_Repeat.Text = "infinite Repeat";
            this.checkBox_Repeat.CheckedChanged += new System.EventHandler(this.checkBox_Repeat_CheckStateChanged);
            // 
            // tabMovie
            // 
            this.tabMovie.Controls.Add(this.button_PlaySelectedMovie);
            this.tabMovie.Controls.Add(this.button_SaveAndPlay);
            this.tabMovie.Controls.Add(this.button_MovieAdd);
            this.tabMovie.Controls.Add(this.button_MovieEdit);
            this.tabMovie.Controls.Add(this.button_MovieDelete);
            this.tabMovie.Controls.Add(this.listView_MovieFile);
            this.tabMovie.Location = new System.Drawing.Point(4, 25);
            this.tabMovie.Name = "tabMovie";
            this.tabMovie.Size = new System.Drawing.Size(600, 280);
            this.tabMovie.Text = "Movie";
            // 
            // button_PlaySelectedMovie
            // 
            this.button_PlaySelectedMovie.Location = new System.Drawing.Point(355, 10);
            this.button_PlaySelectedMovie.Name = "button_PlaySelectedMovie";
            this.button_PlaySelectedMovie.Size = new System.Drawing.Size(124, 37);
            this.button_PlaySelectedMovie.TabIndex = 10;
            this.button_PlaySelectedMovie.Text = "Play Seleted Movie";
            this.button_PlaySelectedMovie.Click += new System.EventHandler(this.button_PlaySelectedMovie_Click);
            // 
            // button_SaveAndPlay
            // 
            this.button_SaveAndPlay.Location = new System.Drawing.Point(485, 10);
            this.button_SaveAndPlay.Name = "button_SaveAndPlay";
            this.button_SaveAndPlay.Size = new System.Drawing.Size(110, 37);
            this.button_SaveAndPlay.TabIndex = 9;
            this.button_SaveAndPlay.Text = "Movie Play(All)";
            this.button_SaveAndPlay.Click += new System.EventHandler(this.button_SaveAndPlay_Click);
            // 
            // button_MovieAdd
            // 
            this.button_MovieAdd.Location = new System.Drawing.Point(7, 10);
            this.button_MovieAdd.Name = "button_MovieAdd";
            this.button_MovieAdd.Size = new System.Drawing.Size(110, 37);
            this.button_MovieAdd.TabIndex = 6;
            this.button_MovieAdd.Text = "Add";
            this.button_MovieAdd.Click += new System.EventHandler(this.button_MovieAdd_Click);
            // 
            // button_MovieEdit
            // 
            this.button_MovieEdit.Location = new System.Drawing.Point(123, 10);
            this.button_MovieEdit.Name = "button_MovieEdit";
            this.button_MovieEdit.Size = new System.Drawing.Size(110, 37);
            this.button_MovieEdit.TabIndex = 7;
            this.button_MovieEdit.Text = "Edit";
            this.button_MovieEdit.Click += new System.EventHandler(this.button_MovieEdit_Click);
            // 
            // button_MovieDelete
            // 
            this.button_MovieDelete.Location = new System.Drawing.Point(239, 10);
            this.button_MovieDelete.Name = "button_MovieDelete";
            this.button_MovieDelete.Size = new System.Drawing.Size(110, 37);
            this.button_MovieDelete.TabIndex = 8;
            this.button_MovieDelete.Text = "Delete";
            this.button_MovieDelete.Click += new System.EventHandler(this.button_MovieDelete_Click);
            // 
            // listView_MovieFile
            // 
            this.listView_MovieFile.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.listView_MovieFile.Columns.Add(this.columnHeader4);
            this.listView_MovieFile.Columns.Add(this.columnHeader6);
            this.listView_MovieFile.FullRowSelect = true;
            this.listView_MovieFile.Location = new System.Drawing.Point(7, 53);
            this.listView_MovieFile.Name = "listView_MovieFile";
            this.listView_MovieFile.Size = new System.Drawing.Size(588, 224);
            this.listView_MovieFile.TabIndex = 3;
            this.listView_MovieFile.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "No";
            this.columnHeader4.Width = 50;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Filename";
            this.columnHeader6.Width = 500;
            // 
            // tabSoftKey
            // 
            this.tabSoftKey.Controls.Add(this.button_FontSetting);
            this.tabSoftKey.Controls.Add(this.numericUpDown_FtpIdleTimeOut);
            this.tabSoftKey.Controls.Add(this.label24);
            this.tabSoftKey.Controls.Add(this.textBox_DefaultFtpPassword);
            this.tabSoftKey.Controls.Add(this.label25);
            this.tabSoftKey.Controls.Add(this.textBox_DefaultFtpUser);
            this.tabSoftKey.Controls.Add(this.label26);
            this.tabSoftKey.Controls.Add(this.checkBox_UseFtpEnabled);
            this.tabSoftKey.Controls.Add(this.textBox_DefaultFtpFolder);
            this.tabSoftKey.Controls.Add(this.label27);
            this.tabSoftKey.Controls.Add(this.checkBox_AllowAnonymousVroots);
            this.tabSoftKey.Controls.Add(this.checkBox_UploadAnonymousUser);
            this.tabSoftKey.Controls.Add(this.checkBox_AllowAnonymousUser);
            this.tabSoftKey.Controls.Add(this.button_UI_LANGUAGE_POWER_RESET);
            this.tabSoftKey.Controls.Add(this.button_ChangeKeySize);
            this.tabSoftKey.Controls.Add(this.checkBox_TurnOff_AutoDeploy_SoftKey);
            this.tabSoftKey.Controls.Add(this.groupBox2);
            this.tabSoftKey.Location = new System.Drawing.Point(4, 25);
            this.tabSoftKey.Name = "tabSoftKey";
            this.tabSoftKey.Size = new System.Drawing.Size(600, 280);
            this.tabSoftKey.Text = "Key, Lang, FTP";
            // 
            // button_FontSetting
            // 
            this.button_FontSetting.Location = new System.Drawing.Point(13, 173);
            this.button_FontSetting.Name = "button_FontSetting";
            this.button_FontSetting.Size = new System.Drawing.Size(205, 65);
            this.button_FontSetting.TabIndex = 60;
            this.button_FontSetting.Text = "System Font Setting";
            this.button_FontSetting.Click += new System.EventHandler(this.button_FontSetting_Click);
            // 
            // numericUpDown_FtpIdleTimeOut
            // 
            this.numericUpDown_FtpIdleTimeOut.Location = new System.Drawing.Point(397, 93);
            this.numericUpDown_FtpIdleTimeOut.Maximum = new decimal(new int[] {
            6000000,
            0,
            0,
            0});
            this.numericUpDown_FtpIdleTimeOut.Name = "numericUpDown_FtpIdleTimeOut";
            this.numericUpDown_FtpIdleTimeOut.Size = new System.Drawing.Size(93, 24);
            this.numericUpDown_FtpIdleTimeOut.TabIndex = 55;
            this.numericUpDown_FtpIdleTimeOut.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDown_FtpIdleTimeOut.ValueChanged += new System.EventHandler(this.numericUpDown_FtpIdleTimeOut_ValueChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(252, 96);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(139, 21);
            this.label24.Text = "Idle Timeout(sec) :";
            this.label24.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_DefaultFtpPassword
            // 
            this.textBox_DefaultFtpPassword.Location = new System.Drawing.Point(378, 191);
            this.textBox_DefaultFtpPassword.Name = "textBox_DefaultFtpPassword";
            this.textBox_DefaultFtpPassword.PasswordChar = '*';
            this.textBox_DefaultFtpPassword.Size = new System.Drawing.Size(200, 23);
            this.textBox_DefaultFtpPassword.TabIndex = 54;
            this.textBox_DefaultFtpPassword.TextChanged += new System.EventHandler(this.textBox_DefaultFtpPassword_TextChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(252, 193);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(120, 21);
            this.label25.Text = "Default Password :";
            this.label25.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBox_DefaultFtpUser
            // 
            this.textBox_DefaultFtpUser.Location = new System.Drawing.Point(378, 162);
            this.textBox_DefaultFtpUser.Name = "textBox_DefaultFtpUser";
            this.textBox_DefaultFtpUser.Size = new System.Drawing.Size(200, 23);
            this.textBox_DefaultFtpUser.TabIndex = 53;
            this.textBox_DefaultFtpUser.TextChanged += new System.EventHandler(this.textBox_DefaultFtpUser_TextChanged);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(281, 164);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(91, 21);
            this.label26.Text = "Default User :";
            this.label26.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBox_UseFtpEnabled
            // 
            this.checkBox_UseFtpEnabled.Location = new System.Drawing.Point(242, 35);
            this.checkBox_UseFtpEnabled.Name = "checkBox_UseFtpEnabled";
            this.checkBox_UseFtpEnabled.Size = new System.Drawing.Size(146, 21);
            this.checkBox_UseFtpEnabled.TabIndex = 51;
            this.checkBox_UseFtpEnabled.Text = "Use FTP Server";
            this.checkBox_UseFtpEnabled.CheckedChanged += new System.EventHandler(this.checkBox_UseFtpEnabled_CheckStateChanged);
            // 
            // textBox_DefaultFtpFolder
            // 
            this.textBox_DefaultFtpFolder.Location = new System.Drawing.Point(378, 126);
            this.textBox_DefaultFtpFolder.Name = "textBox_DefaultFtpFolder";
            this.textBox_DefaultFtpFolder.Size = new System.Drawing.Size(200, 23);
            this.textBox_DefaultFtpFolder.TabIndex = 50;
            this.textBox_DefaultFtpFolder.Text = "\\Temp";
            this.textBox_DefaultFtpFolder.TextChanged += new System.EventHandler(this.textBox_DefaultFtpFolder_TextChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(271, 128);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(101, 21);
            this.label27.Text = "Default Folder :";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // checkBox_AllowAnonymousVroots
            // 
            this.checkBox_AllowAnonymousVroots.Location = new System.Drawing.Point(409, 61);
            this.checkBox_AllowAnonymousVroots.Name = "checkBox_AllowAnonymousVroots";
            this.checkBox_AllowAnonymousVroots.Size = new System.Drawing.Size(182, 21);
            this.checkBox_AllowAnonymousVroots.TabIndex = 49;
            this.checkBox_AllowAnonymousVroots.Text = "Allow Anonymous Vroots";
            this.checkBox_AllowAnonymousVroots.CheckedChanged += new System.EventHandler(this.checkBox_AllowAnonymousVroots_CheckStateChanged);
            // 
            // checkBox_UploadAnonymousUser
            // 
            this.checkBox_UploadAnonymousUser.Location = new System.Drawing.Point(409, 35);
            this.checkBox_UploadAnonymousUser.Name = "checkBox_UploadAnonymousUser";
            this.checkBox_UploadAnonymousUser.Size = new System.Drawing.Size(182, 21);
            this.checkBox_UploadAnonymousUser.TabIndex = 48;
            this.checkBox_UploadAnonymousUser.Text = "Allow Anonymous Upload";
            this.checkBox_UploadAnonymousUser.CheckedChanged += new System.EventHandler(this.checkBox_UploadAnonymousUser_CheckStateChanged);
            // 
            // checkBox_AllowAnonymousUser
            // 
            this.checkBox_AllowAnonymousUser.Location = new System.Drawing.Point(242, 61);
            this.checkBox_AllowAnonymousUser.Name = "checkBox_AllowAnonymousUser";
            this.checkBox_AllowAnonymousUser.Size = new System.Drawing.Size(158, 21);
            this.checkBox_AllowAnonymousUser.TabIndex = 47;
            this.checkBox_AllowAnonymousUser.Text = "Use Anonymous User";
            this.checkBox_AllowAnonymousUser.CheckedChanged += new System.EventHandler(this.checkBox_AllowAnonymousUser_CheckStateChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(229, 15);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(368, 223);
            this.groupBox2.TabIndex = 46;
            this.groupBox2.Text = "FTP Server Setting";
            // 
            // button_UI_LANGUAGE_POWER_RESET
            // 
            this.button_UI_LANGUAGE_POWER_RESET.Location = new System.Drawing.Point(13, 102);
            this.button_UI_LANGUAGE_POWER_RESET.Name = "button_UI_LANGUAGE_POWER_RESET";
            this.button_UI_LANGUAGE_POWER_RESET.Size = new System.Drawing.Size(205, 65);
            this.button_UI_LANGUAGE_POWER_RESET.TabIndex = 28;
            this.button_UI_LANGUAGE_POWER_RESET.Text = "UI Language and Locale Setting";
            this.button_UI_LANGUAGE_POWER_RESET.Click += new System.EventHandler(this.button_UI_LANGUAGE_POWER_RESET_Click);
            // 
            // button_ChangeKeySize
            // 
            this.button_ChangeKeySize.Location = new System.Drawing.Point(13, 47);
            this.button_ChangeKeySize.Name = "button_ChangeKeySize";
            this.button_ChangeKeySize.Size = new System.Drawing.Size(205, 49);
            this.button_ChangeKeySize.TabIndex = 1;
            this.button_ChangeKeySize.Text = "Change Soft Keyboard Size";
            this.button_ChangeKeySize.Click += new System.EventHandler(this.button_ChangeKeySize_Click);
            // 
            // checkBox_TurnOff_AutoDeploy_SoftKey
            // 
            this.checkBox_TurnOff_AutoDeploy_SoftKey.Location = new System.Drawing.Point(13, 15);
            this.checkBox_TurnOff_AutoDeploy_SoftKey.Name = "checkBox_TurnOff_AutoDeploy_SoftKey";
            this.checkBox_TurnOff_AutoDeploy_SoftKey.Size = new System.Drawing.Size(210, 20);
            this.checkBox_TurnOff_AutoDeploy_SoftKey.TabIndex = 0;
            this.checkBox_TurnOff_AutoDeploy_SoftKey.Text = "Turn off auto deploy Softkey";
            this.checkBox_TurnOff_AutoDeploy_SoftKey.CheckedChanged += new System.EventHandler(this.checkBox_TurnOff_AutoDeploy_SoftKey_CheckStateChanged);
            // 
            // tabAutoRun
            // 
            this.tabAutoRun.Controls.Add(this.listView_AutoRun);
            this.tabAutoRun.Controls.Add(this.button_AutoRun_Add);
            this.tabAutoRun.Controls.Add(this.button_SaveToInfFile);
            this.tabAutoRun.Controls.Add(this.button_AutoRun_Edit);
            this.tabAutoRun.Controls.Add(this.button_AutoRun_Delete);
            this.tabAutoRun.Location = new System.Drawing.Point(4, 25);
            this.tabAutoRun.Name = "tabAutoRun";
            this.tabAutoRun.Size = new System.Drawing.Size(600, 280);
            this.tabAutoRun.Text = "AutoRun";
            // 
            // listView_AutoRun
            // 
            this.listView_AutoRun.Activation = System.Windows.Forms.ItemActivation.TwoClick;
            this.listView_AutoRun.Columns.Add(this.AutoRun);
            this.listView_AutoRun.Columns.Add(this.columnHeader1);
            this.listView_AutoRun.Columns.Add(this.columnHeader2);
            this.listView_AutoRun.Columns.Add(this.columnHeader3);
            this.listView_AutoRun.FullRowSelect = true;
            this.listView_AutoRun.Location = new System.Drawing.Point(9, 52);
            this.listView_AutoRun.Name = "listView_AutoRun";
            this.listView_AutoRun.Size = new System.Drawing.Size(588, 225);
            this.listView_AutoRun.TabIndex = 2;
            this.listView_AutoRun.View = System.Windows.Forms.View.Details;
            // 
            // AutoRun
            // 
            this.AutoRun.Text = "AutoRun";
            this.AutoRun.Width = 90;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Open Filename";
            this.columnHeader1.Width = 250;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Cmd Line";
            this.columnHeader2.Width = 90;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Sleep Time";
            this.columnHeader3.Width = 90;
            // 
            // button_AutoRun_Add
            // 
            this.button_AutoRun_Add.Location = new System.Drawing.Point(9, 9);
            this.button_AutoRun_Add.Name = "button_AutoRun_Add";
            this.button_AutoRun_Add.Size = new System.Drawing.Size(110, 37);
            this.button_AutoRun_Add.TabIndex = 3;
            this.button_AutoRun_Add.Text = "Add";
            this.button_AutoRun_Add.Click += new System.EventHandler(this.button_AutoRun_Add_Click);
            // 
            // button_SaveToInfFile
            // 
            this.button_SaveToInfFile.Location = new System.Drawing.Point(487, 9);
            this.button_SaveToInfFile.Name = "button_SaveToInfFile";
            this.button_SaveToInfFile.Size = new System.Drawing.Size(110, 37);
            this.button_SaveToInfFile.TabIndex = 6;
            this.button_SaveToInfFile.Text = "Save to Inf file";
            this.button_SaveToInfFile.Click += new System.EventHandler(this.button_SaveToInfFile_Click);
            // 
            // button_AutoRun_Edit
            // 
            this.button_AutoRun_Edit.Location = new System.Drawing.Point(125, 9);
            this.button_AutoRun_Edit.Name = "button_AutoRun_Edit";
            this.button_AutoRun_Edit.Size = new System.Drawing.Size(110, 37);
            this.button_AutoRun_Edit.TabIndex = 4;
            this.button_AutoRun_Edit.Text = "Edit";
            this.button_AutoRun_Edit.Click += new System.EventHandler(this.button_AutoRun_Edit_Click);
            // 
            // button_AutoRun_Delete
            // 
            this.button_AutoRun_Delete.Location = new System.Drawing.Point(241, 9);
            this.button_AutoRun_Delete.Name = "button_AutoRun_Delete";
            this.button_AutoRun_Delete.Size = new System.Drawing.Size(110, 37);
            this.button_AutoRun_Delete.TabIndex = 5;
            this.button_AutoRun_Delete.Text = "Delete";
            this.button_AutoRun_Delete.Click += new System.EventHandler(this.button_AutoRun_Delete_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabAutoRun);
            this.tabControl1.Controls.Add(this.tabSoftKey);
            this.tabControl1.Controls.Add(this.tabMovie);
            this.tabControl1.Controls.Add(this.tabMovieOption);
            this.tabControl1.Controls.Add(this.tabMusic);
            this.tabControl1.Controls.Add(this.TabEtc);
            this.tabControl1.Controls.Add(this.tabVncCapture);
            this.tabControl1.Controls.Add(this.tabRotate);
            this.tabControl1.Location = new System.Drawing.Point(14, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(608, 309);
            this.tabControl1.TabIndex = 8;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(18, 85);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(353, 123);
            this.groupBox1.TabIndex = 20;
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(384, 125);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(197, 132);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.Text = "BackLight Control";
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(204, 125);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(164, 132);
            this.groupBox4.TabIndex = 22;
            this.groupBox4.Text = "LCD Off";
            // 
            // groupBox_ScreenCapture
            // 
            this.groupBox_ScreenCapture.Location = new System.Drawing.Point(23, 115);
            this.groupBox_ScreenCapture.Name = "groupBox_ScreenCapture";
            this.groupBox_ScreenCapture.Size = new System.Drawing.Size(566, 132);
            this.groupBox_ScreenCapture.TabIndex = 25;
            // 
            // groupBox_ValidCH
            // 
            this.groupBox_ValidCH.Location = new System.Drawing.Point(364, 131);
            this.groupBox_ValidCH.Name = "groupBox_ValidCH";
            this.groupBox_ValidCH.Size = new System.Drawing.Size(78, 129);
            this.groupBox_ValidCH.TabIndex = 43;
            this.groupBox_ValidCH.Text = "Valid CH";
            // 
            // groupBox_CamManager
            // 
            this.groupBox_CamManager.Location = new System.Drawing.Point(140, 3);
            this.groupBox_CamManager.Name = "groupBox_CamManager";
            this.groupBox_CamManager.Size = new System.Drawing.Size(457, 274);
            this.groupBox_CamManager.TabIndex = 26;
            this.groupBox_CamManager.Text = "Camera Setting";
            // 
            // button_RunRecordProgram
            // 
            this.button_RunRecordProgram.Location = new System.Drawing.Point(470, 240);
            this.button_RunRecordProgram.Name = "button_RunRecordProgram";
            this.button_RunRecordProgram.Size = new System.Drawing.Size(110, 37);
            this.button_RunRecordProgram.TabIndex = 26;
            this.button_RunRecordProgram.Text = "Run Recorder";
            this.button_RunRecordProgram.Click += new System.EventHandler(this.button_RunRecordProgram_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(638, 375);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button_Close);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(50, 50);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Util Main";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabRotate.ResumeLayout(false);
            this.tabVncCapture.ResumeLayout(false);
            this.TabEtc.ResumeLayout(false);
            this.tabMusic.ResumeLayout(false);
            this.tabMovieOption.ResumeLayout(false);
            this.tabMovie.ResumeLayout(false);
            this.tabSoftKey.ResumeLayout(false);
            this.tabAutoRun.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_Close;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabPage tabRotate;
        private System.Windows.Forms.ComboBox comboBox_SavingDrive;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button button_CamManager;
        private System.Windows.Forms.CheckBox checkBox_CamTopMost;
        private System.Windows.Forms.CheckBox checkBox_CamButtonShow;
        private System.Windows.Forms.NumericUpDown numericUpDown_CamHeight;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown numericUpDown_CamWidth;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown_CamStartY;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown numericUpDown_CamStartX;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_RunRotate;
        private Galvefen.Forms.GalvefenGroupBox groupBox_CamManager;
        private System.Windows.Forms.TabPage tabVncCapture;
        private System.Windows.Forms.CheckBox checkBox_SavingFormat;
        private System.Windows.Forms.Button button_RunScreenCaptureExe;
        private System.Windows.Forms.TextBox textBox_SavingFolder;
        private System.Windows.Forms.Label label_OpenFileName;
        private System.Windows.Forms.Button button_RunVncServer;
        private System.Windows.Forms.Button button_VncServerConfig;
        private Galvefen.Forms.GalvefenGroupBox groupBox_ScreenCapture;
        private System.Windows.Forms.TabPage TabEtc;
        private System.Windows.Forms.Button button_DisplayReset;
        private System.Windows.Forms.Button button_SaveCalData;
        private System.Windows.Forms.Button button_TouchCalibration;
        private System.Windows.Forms.Button button_PowerReset;
        private System.Windows.Forms.TabPage tabMusic;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_EqualizerMode;
        private System.Windows.Forms.ComboBox comboBox_RepeatMode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_VolumeMusic;
        private System.Windows.Forms.CheckBox checkBox_AutoPlaying;
        private System.Windows.Forms.Button button_SaveMusicOption;
        private System.Windows.Forms.Button button_MusicPlay;
        private System.Windows.Forms.Button button_MusicAdd;
        private System.Windows.Forms.Button button_MusicEdit;
        private System.Windows.Forms.Button button_MusicDelete;
        private System.Windows.Forms.ListView listView_MusicFile;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.TabPage tabMovieOption;
        private System.Windows.Forms.CheckBox checkBox_MovieTopMost;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown_Volume;
        private System.Windows.Forms.Button button_SaveMovieOption;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown numericUpDown_MovieHeight;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown_MovieWidth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown_StartMovieY;
        private System.Windows.Forms.CheckBox checkBox_UseFullWindowMode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_StartMovieX;
        private System.Windows.Forms.CheckBox checkBox_Repeat;
        private Galvefen.Forms.GalvefenGroupBox groupBox1;
        private System.Windows.Forms.TabPage tabMovie;
        private System.Windows.Forms.Button button_PlaySelectedMovie;
        private System.Windows.Forms.Button button_SaveAndPlay;
        private System.Windows.Forms.Button button_MovieAdd;
        private System.Windows.Forms.Button button_MovieEdit;
        private System.Windows.Forms.Button button_MovieDelete;
        private System.Windows.Forms.ListView listView_MovieFile;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.TabPage tabSoftKey;
        private System.Windows.Forms.Button button_UI_LANGUAGE_POWER_RESET;
        private System.Windows.Forms.Button button_ChangeKeySize;
        private System.Windows.Forms.CheckBox checkBox_TurnOff_AutoDeploy_SoftKey;
        private System.Windows.Forms.TabPage tabAutoRun;
        private System.Windows.Forms.ListView listView_AutoRun;
        private System.Windows.Forms.ColumnHeader AutoRun;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button button_AutoRun_Add;
        private System.Windows.Forms.Button button_SaveToInfFile;
        private System.Windows.Forms.Button button_AutoRun_Edit;
        private System.Windows.Forms.Button button_AutoRun_Delete;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.NumericUpDown numericUpDown_FtpIdleTimeOut;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBox_DefaultFtpPassword;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_DefaultFtpUser;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.CheckBox checkBox_UseFtpEnabled;
        private System.Windows.Forms.TextBox textBox_DefaultFtpFolder;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.CheckBox checkBox_AllowAnonymousVroots;
        private System.Windows.Forms.CheckBox checkBox_UploadAnonymousUser;
        private System.Windows.Forms.CheckBox checkBox_AllowAnonymousUser;
        private Galvefen.Forms.GalvefenGroupBox groupBox2;
        private System.Windows.Forms.Button button_LCD_BackLight_OnOffTest;
        private System.Windows.Forms.Button button_FontSetting;
        private System.Windows.Forms.NumericUpDown numericUpDown_BackLightLevel;
        private System.Windows.Forms.Label label18;
        private Galvefen.Forms.GalvefenGroupBox groupBox3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox comboBox_StartCH;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox checkBox_AutoChannelChange;
        private System.Windows.Forms.CheckBox checkBox_CaptureCameraData;
        private System.Windows.Forms.CheckBox checkBox_ValidCH4;
        private System.Windows.Forms.CheckBox checkBox_ValidCH3;
        private System.Windows.Forms.CheckBox checkBox_ValidCH2;
        private System.Windows.Forms.CheckBox checkBox_ValidCH1;
        private Galvefen.Forms.GalvefenGroupBox groupBox_ValidCH;
        private System.Windows.Forms.NumericUpDown numericUpDown_ChChangeInterval;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown numericUpDown_MaxCameraSavingTime;
        private System.Windows.Forms.CheckBox checkBox_ImageSavingTest;
        private System.Windows.Forms.CheckBox checkBox_UsePalCamera;
        private Galvefen.Forms.GalvefenGroupBox groupBox4;
        private System.Windows.Forms.NumericUpDown numericUpDown_ScreenSaveWaitTime;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox checkBox_UseScreenSaver;
        private System.Windows.Forms.Button button_RunRecordProgram;
    }
}
