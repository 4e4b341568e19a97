/*
 * Dialog for editing one auto-run entry: its section label, executable path, command line and
 * sleep delay in milliseconds. The caller fills the public fields before showing it, Load copies
 * them into the controls, and the OK click copies the path, command line and sleep back into
 * sFilename, sCmdStr and nSleepTime. When the path contains HdmiOut.exe or ScreenRotate.exe, the
 * combo box (and, for HdmiOut, the check box) becomes a picker whose handlers rewrite the command
 * line. Editing the path reruns that detection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UtilMain
{
	public class AddEditAutoRunForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Label label_AutoRunNo;
		private System.Windows.Forms.Label label_OpenFileName;
		private System.Windows.Forms.Label labelSleep;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button_AutoRun_OpenFile;
		private System.Windows.Forms.TextBox textBox_AutorunNo;
		private System.Windows.Forms.TextBox textBox_AutorunFilename;
		private System.Windows.Forms.TextBox textBox_CommandLine;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ComboBox comboBox_HdmiMode;
		private System.Windows.Forms.CheckBox checkBox_DviMode;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.label_AutoRunNo = new System.Windows.Forms.Label();
			this.label_OpenFileName = new System.Windows.Forms.Label();
			this.labelSleep = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.button_AutoRun_OpenFile = new System.Windows.Forms.Button();
			this.textBox_AutorunNo = new System.Windows.Forms.TextBox();
			this.textBox_AutorunFilename = new System.Windows.Forms.TextBox();
			this.textBox_CommandLine = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox_HdmiMode = new System.Windows.Forms.ComboBox();
			this.checkBox_DviMode = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(138, 162);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(72, 20);
			this.button_OK.TabIndex = 0;
			this.button_OK.Text = "OK";
			this.button_OK.Click += new EventHandler(this.button_OK_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(279, 162);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(72, 20);
			this.button_Cancel.TabIndex = 1;
			this.button_Cancel.Text = "Cancel";
			// 
			// label_AutoRunNo
			// 
			this.label_AutoRunNo.Location = new System.Drawing.Point(24, 14);
			this.label_AutoRunNo.Name = "label_AutoRunNo";
			this.label_AutoRunNo.Size = new System.Drawing.Size(106, 20);
			this.label_AutoRunNo.Text = "Auto run No :";
			this.label_AutoRunNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_OpenFileName
			// 
			this.label_OpenFileName.Location = new System.Drawing.Point(24, 44);
			this.label_OpenFileName.Name = "label_OpenFileName";
			this.label_OpenFileName.Size = new System.Drawing.Size(106, 20);
			this.label_OpenFileName.Text = "Open Filename :";
			this.label_OpenFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// labelSleep
			// 
			this.labelSleep.Location = new System.Drawing.Point(77, 104);
			this.labelSleep.Name = "labelSleep";
			this.labelSleep.Size = new System.Drawing.Size(53, 20);
			this.labelSleep.Text = "Sleep :";
			this.labelSleep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Increment = new System.Decimal(new int[] {
								 10,
								 0,
								 0,
								 0});
			this.numericUpDown1.Location = new System.Drawing.Point(136, 104);
			this.numericUpDown1.Maximum = new System.Decimal(new int[] {
								60000,
								0,
								0,
								0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(99, 24);
			this.numericUpDown1.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(241, 108);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(128, 20);
			this.label1.Text = "mSec(1000 = 1sec)";
			// 
			// button_AutoRun_OpenFile
			// 
			this.button_AutoRun_OpenFile.Location = new System.Drawing.Point(432, 44);
			this.button_AutoRun_OpenFile.Name = "button_AutoRun_OpenFile";
			this.button_AutoRun_OpenFile.Size = new System.Drawing.Size(68, 20);
			this.button_AutoRun_OpenFile.TabIndex = 15;
			this.button_AutoRun_OpenFile.Text = "...";
			this.button_AutoRun_OpenFile.Click += new EventHandler(this.button_AutoRun_OpenFile_Click);
			// 
			// textBox_AutorunNo
			// 
			this.textBox_AutorunNo.Enabled = false;
			this.textBox_AutorunNo.Location = new System.Drawing.Point(136, 11);
			this.textBox_AutorunNo.Name = "textBox_AutorunNo";
			this.textBox_AutorunNo.Size = new System.Drawing.Size(150, 23);
			this.textBox_AutorunNo.TabIndex = 16;
			this.textBox_AutorunNo.TabStop = false;
			// 
			// textBox_AutorunFilename
			// 
			this.textBox_AutorunFilename.Location = new System.Drawing.Point(136, 41);
			this.textBox_AutorunFilename.Name = "textBox_AutorunFilename";
			this.textBox_AutorunFilename.Size = new System.Drawing.Size(290, 23);
			this.textBox_AutorunFilename.TabIndex = 17;
			this.textBox_AutorunFilename.TextChanged += new EventHandler(this.textBox_AutorunFilename_TextChanged);
			// 
			// textBox_CommandLine
			// 
			this.textBox_CommandLine.Location = new System.Drawing.Point(136, 72);
			this.textBox_CommandLine.Name = "textBox_CommandLine";
			this.textBox_CommandLine.Size = new System.Drawing.Size(112, 23);
			this.textBox_CommandLine.TabIndex = 23;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(24, 75);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 20);
			this.label2.Text = "Command Line :";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// comboBox_HdmiMode
			// 
			this.comboBox_HdmiMode.Location = new System.Drawing.Point(254, 75);
			this.comboBox_HdmiMode.Name = "comboBox_HdmiMode";
			this.comboBox_HdmiMode.Size = new System.Drawing.Size(172, 23);
			this.comboBox_HdmiMode.TabIndex = 25;
			this.comboBox_HdmiMode.SelectedIndexChanged += new EventHandler(this.comboBox_HdmiMode_SelectedIndexChanged);
			// 
			// checkBox_DviMode
			// 
			this.checkBox_DviMode.Location = new System.Drawing.Point(432, 78);
			this.checkBox_DviMode.Name = "checkBox_DviMode";
			this.checkBox_DviMode.Size = new System.Drawing.Size(93, 20);
			this.checkBox_DviMode.TabIndex = 26;
			this.checkBox_DviMode.Text = "DVI Mode";
			this.checkBox_DviMode.CheckedChanged += new EventHandler(this.checkBox_DviMode_CheckStateChanged);
			// 
			// AddEditAutoRunForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(532, 194);
			this.Controls.Add(this.checkBox_DviMode);
			this.Controls.Add(this.comboBox_HdmiMode);
			this.Controls.Add(this.textBox_CommandLine);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.textBox_AutorunFilename);
			this.Controls.Add(this.textBox_AutorunNo);
			this.Controls.Add(this.button_AutoRun_OpenFile);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.numericUpDown1);
			this.Controls.Add(this.labelSleep);
			this.Controls.Add(this.label_OpenFileName);
			this.Controls.Add(this.label_AutoRunNo);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.Location = new System.Drawing.Point(50, 70);
			this.MinimizeBox = false;
			this.Name = "AddEditAutoRunForm";
			this.Text = "Add/Edit AutoRun File";
			this.Load += new EventHandler(this.AddEditAutoRunForm_Load);
			this.ResumeLayout(false);
		}
		#endregion
				 
		public int nAutoRunNo = 0;
		public int nSleepTime = 0;
		public string sFilename = "";
		public string sCmdStr = "";
		public string sSleepStr = "";

		private bool bHdmiOutExe = false;
		private bool bRotateExe = false;
		/// <summary>
		/// Index of the selected item in whichever list the combo holds; for the rotate list, index
		/// times 90 is the angle in degrees.
		/// </summary>
		private int nHdmiPos = 0;
		private int nDviMode = 1;		// 0:HDMI 1:DVI
		
		public AddEditAutoRunForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Loads 22 display modes whose list order matches the Mode number, so a parsed Mode value
		/// is used directly as the combo index.
		/// </summary>
		private void addAndSetHdmiData()
		{
			if (bHdmiOutExe == false) {
				comboBox_HdmiMode.Enabled = false;
				checkBox_DviMode.Enabled = false;
				// Any other file starts with an empty command line here; Load shows the caller's
				// own again afterwards.
				textBox_CommandLine.Text = "";
			}
			else {
				comboBox_HdmiMode.Enabled = true;
				checkBox_DviMode.Enabled = true;
				comboBox_HdmiMode.Items.Clear();
				comboBox_HdmiMode.Items.Add("1024x768P  60Hz [ 4:3]");
				comboBox_HdmiMode.Items.Add("1280x1024P 60Hz [ 4:3]");
				comboBox_HdmiMode.Items.Add("1600x1200p 60Hz [ 4:3]");
				comboBox_HdmiMode.Items.Add("1920x1080P 60Hz [16:9]");
				comboBox_HdmiMode.Items.Add("1920x1080P 50Hz [16:9]");
				comboBox_HdmiMode.Items.Add("1920x1080I 60Hz [16:9]");
				comboBox_HdmiMode.Items.Add("1920x1080I 50Hz [16:9]");
				comboBox_HdmiMode.Items.Add("1280x720P  60Hz [16:9]");
				comboBox_HdmiMode.Items.Add("1280x720P  50Hz [16:9]");
				comboBox_HdmiMode.Items.Add("720x480P   60Hz [16:9]");
				comboBox_HdmiMode.Items.Add("720x480P   60Hz [ 4:3]");
				comboBox_HdmiMode.Items.Add("720x480I   60Hz [16:9]");
				comboBox_HdmiMode.Items.Add("720x480I   60Hz [4:3]");
				comboBox_HdmiMode.Items.Add("720x576P   50Hz [16:9]");
				comboBox_HdmiMode.Items.Add("720x576P   50Hz [ 4:3]");
				comboBox_HdmiMode.Items.Add("720x576I   50Hz [16:9]");
				comboBox_HdmiMode.Items.Add("720x576I   50Hz [ 4:3]");
				comboBox_HdmiMode.Items.Add("640x480P   60Hz [ 4:3]");
				comboBox_HdmiMode.Items.Add("1920x1080P 30Hz [16:9]");
				comboBox_HdmiMode.Items.Add("1920x1080P 24Hz [16:9]");
				comboBox_HdmiMode.Items.Add("1440x480P  60Hz [16:9]");
				comboBox_HdmiMode.Items.Add("1440x576P  50Hz [16:9]");

				// Defaults are set before parsing, so a command line without Mode=, or with a
				// number that fails to convert, still shows index 0 with the box checked.
				nHdmiPos = 0;
				nDviMode = 1;
				comboBox_HdmiMode.SelectedIndex = nHdmiPos;
				checkBox_DviMode.Checked = (nDviMode == 0) ? false:true;

				// For example, with "Mode=3 Dvi=0" the first item selects index 3 (1920x1080P
				// 60Hz) and the second unchecks the box.
				if (String.Compare(sCmdStr, 0, "Mode=", 0, 5, true) == 0) {
					Galvefen.CommaBlockString sv = new Galvefen.CommaBlockString();
					string sItem = "";
					sv.Set(sCmdStr);
					sv.SetBlockCode(' ');
					// Returning early leaves the defaults chosen above in place.
					if (sv.IsEOS()) return;
					sv.GetString(ref sItem);
					try {
						nHdmiPos = Convert.ToInt32(sItem.Substring(5));
						// 21 is the last index of the 22 items; anything else falls back to the
						// first mode.
						if ((nHdmiPos < 0) || (nHdmiPos > 21)) nHdmiPos = 0;
					}
					catch {
					}
					comboBox_HdmiMode.SelectedIndex = nHdmiPos;
					if (sv.IsEOS()) return;
					sv.GetString(ref sItem);
					if (String.Compare(sItem, 0, "Dvi=", 0, 4, true) == 0) {
						try {
							nDviMode = Convert.ToInt32(sItem.Substring(4));
							// Only 0 and 1 are valid; any other number becomes 1, which checks the
							// box.
							if ((nDviMode < 0) || (nDviMode > 1)) nDviMode = 1;
						}
						catch {
						}
					}
					// Setting Checked fires CheckedChanged, which rewrites the box with the
					// parsed Dvi value.
					checkBox_DviMode.Checked = (nDviMode == 0) ? false:true;
				}
			}
		}

		/// <summary>
		/// Loads the four angles, so index i stands for i*90 degrees. "Mode=180" selects index 2;
		/// an angle such as 45 falls back to index 0. The whole text after Mode= must convert, so
		/// trailing text leaves index 0.
		/// </summary>
		private void addAndSetRotateData()
		{
			// The check box is left alone here; on the Load path this runs only after
			// addAndSetHdmiData has already disabled it.
			if (bRotateExe == false) {
				comboBox_HdmiMode.Enabled = false;
			}
			else {
				comboBox_HdmiMode.Enabled = true;
				comboBox_HdmiMode.Items.Clear();
				comboBox_HdmiMode.Items.Add("0 degree");
				comboBox_HdmiMode.Items.Add("90 degree");
				comboBox_HdmiMode.Items.Add("180 degree");
				comboBox_HdmiMode.Items.Add("270 degree");

				nHdmiPos = 0;
				comboBox_HdmiMode.SelectedIndex = nHdmiPos;

				if (String.Compare(sCmdStr, 0, "Mode=", 0, 5, true) == 0) {
					try {
						nHdmiPos = Convert.ToInt32(sCmdStr.Substring(5));
						switch(nHdmiPos) {
							case   0:
								nHdmiPos = 0;
								break;
							case  90:
								nHdmiPos = 1;
								break;
							case 180:
								nHdmiPos = 2;
								break;
							case 270:
								nHdmiPos = 3;
								break;
							default:
            					nHdmiPos = 0;
								break;
						}
					}
					catch {
					}
					comboBox_HdmiMode.SelectedIndex = nHdmiPos;
				}
			}
		}

		private void AddEditAutoRunForm_Load(object sender, System.EventArgs e)
		{

			string sAutorunNo;

			// Entry 0 shows "[AutoRun]"; the others are numbered from one higher, so nAutoRunNo 2
			// shows "[AutoRun3]".
			if (nAutoRunNo == 0) sAutorunNo = "[AutoRun]";
			else sAutorunNo = String.Format("[AutoRun{0}]", nAutoRunNo+1);
			textBox_AutorunNo.Text = sAutorunNo;
			textBox_AutorunFilename.Text = sFilename;
			textBox_CommandLine.Text = sCmdStr;
			try {
				// Non-numeric text is ignored, keeping whatever nSleepTime the caller set.
				if (sSleepStr.Length > 0) nSleepTime = Convert.ToInt32(sSleepStr);
			}
			catch {
			}
			// The control accepts only 0 to 60000, so anything outside that range is shown as 0.
			numericUpDown1.Value = ((nSleepTime >= 0) && (nSleepTime <= 60000)) ? nSleepTime:0;

			// HdmiOut takes precedence; rotation is checked only when the path lacks HdmiOut.exe.
			bHdmiOutExe = checkAutoRunFileExist(sFilename, "HdmiOut.exe");
			addAndSetHdmiData();
			if (bHdmiOutExe == false) {
				bRotateExe = checkAutoRunFileExist(sFilename, "ScreenRotate.exe");
				addAndSetRotateData();
			}
			// A plain program keeps the command line it was opened with.
			if (bHdmiOutExe == false && bRotateExe == false) textBox_CommandLine.Text = sCmdStr;
				
		}

		/// <summary>
		/// Case-insensitive substring search, so "\Windows\hdmiout.exe" matches "HdmiOut.exe". A
		/// match anywhere in the path counts, including directory names. If the path is shorter
		/// than the name, the loop never runs and the result is false.
		/// </summary>
		private bool checkAutoRunFileExist(string path, string name)
		{
			int len1, i;
			if (path == null) return false;
			if (path.Length == 0) return false;
			if (name == null) return false;
			if (name.Length == 0) return false;
			len1 = name.Length;
			for (i = 0; i <= path.Length - len1; i++) {
				if (String.Compare(path, i, name, 0, len1, true) == 0) {
					return true;
				}
			} 
			return false;
		}

		/// <summary>
		/// Opens an exe picker at the current path. GetDirectoryName can throw on a malformed path,
		/// and the catch keeps the dialog's default folder. Setting the text box fires TextChanged,
		/// which reruns the HdmiOut and rotate detection.
		/// </summary>
		private void button_AutoRun_OpenFile_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.FileName = sFilename;
			try {
				ofd.InitialDirectory = System.IO.Path.GetDirectoryName(sFilename);
			}
			catch {
			}
			ofd.Filter = "Exe files(.exe)|*.exe";

			DialogResult dr = ofd.ShowDialog();
			if (dr == DialogResult.OK) {
				textBox_AutorunFilename.Text = ofd.FileName;
				if (textBox_AutorunFilename.Text.Length >= 15) {
					// Only the first 15 characters of the file name are compared, ignoring case; a
					// match presets a 20000 ms (20 s) sleep.
					if (String.Compare(System.IO.Path.GetFileName(textBox_AutorunFilename.Text), 0, "CeVncServer.exe", 0, 15, true) == 0) {
						numericUpDown1.Value = 20000;
					}            
                }
			}
			ofd.Dispose();	
			ofd = null;
		}

		/// <summary>
		/// The button's DialogResult closes the form after this handler runs, and the caller then
		/// reads these fields. sSleepStr is not updated here; only nSleepTime is.
		/// </summary>
		private void button_OK_Click(object sender, System.EventArgs e)
		{
			sFilename = textBox_AutorunFilename.Text;
			sCmdStr = textBox_CommandLine.Text;
			nSleepTime = Convert.ToInt32(numericUpDown1.Value);
		}

		private void comboBox_HdmiMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// For HdmiOut the index is written as-is with the current Dvi value. Otherwise it is
			// scaled to degrees, so index 3 gives "Mode=270".
			nHdmiPos = comboBox_HdmiMode.SelectedIndex;
			if (bHdmiOutExe)
				textBox_CommandLine.Text = String.Format("Mode={0} Dvi={1}", nHdmiPos, nDviMode);
			else 
				textBox_CommandLine.Text = String.Format("Mode={0}", nHdmiPos * 90);
		}

		private void checkBox_DviMode_CheckStateChanged(object sender, System.EventArgs e)
		{
			if (!bHdmiOutExe) return;
			// Checked writes Dvi=1 and unchecked writes Dvi=0, keeping the current mode index.
			nDviMode = checkBox_DviMode.Checked ? 1:0;
			textBox_CommandLine.Text = String.Format("Mode={0} Dvi={1}", nHdmiPos, nDviMode);
		}

		private void textBox_AutorunFilename_TextChanged(object sender, System.EventArgs e)
		{
			// Runs on every edit, so sFilename follows the text box even before OK is clicked.
			sFilename = textBox_AutorunFilename.Text;
			comboBox_HdmiMode.Items.Clear();

			bHdmiOutExe = checkAutoRunFileExist(sFilename, "HdmiOut.exe");
			addAndSetHdmiData();
			
			// Checked after HdmiOut, so if the path contains both names the rotate list replaces
			// the HDMI list in the combo.
			bRotateExe = checkAutoRunFileExist(sFilename, "ScreenRotate.exe");
			if (bRotateExe) addAndSetRotateData();
		}
  }
}
