/*
 * Loads device settings from the registry and from \AutoRun.inf into the tabbed controls, tracks
 * edits for each settings group with a dirty flag, and writes a changed group back when the user
 * saves, starts a helper program or closes. Form1_Load runs the loaders in a fixed order. Change
 * handlers on the controls set the matching flag, and most save methods return at once while their
 * flag is clear. The movie and music lists map row positions to registry slots filename0 to
 * filename99, and the AutoRun list maps rows to [AutoRun], [AutoRun2] and later sections. Closing
 * through OK saves every group, then restarts or stops LcdOff.exe if the LCD-off settings differ
 * from the values read at load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace UtilMain
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Native call that passes the FTP default user name and password to ntlmssp.dll;
		/// getAndSaveCurrentFtpData ignores its bool result.
		/// </summary>
		[DllImport("ntlmssp.dll")]
		private static extern bool NTLMSetUserInfo(string user, string password);

		/// <summary>
		/// Set when an AutoRun row is added, edited or deleted. button_SaveToInfFile_Click rewrites
		/// the file only while it is true, and no shown code clears it, so every later save in the
		/// same session rewrites the file again.
		/// </summary>
		private bool bAutoRunDataChanged = false;	
		/// <summary>
		/// Dirty flag for the GALVEFEN\Movie group. Loading sets it: getAndAddMovieFile moves the
		/// volume from the designer's 0 to 7 and checks full-window mode, and both changes raise
		/// handlers that set this flag.
		/// </summary>
		private bool bMovieDataChanged = false;	
		/// <summary>
		/// Dirty flag for the GALVEFEN\Music group. Loading sets it too, because the volume is set
		/// to 7 and both combo boxes go from no selection to index 0.
		/// </summary>
		private bool bMusicDataChanged = false;	
		private bool bTouchDataChanged = false;	
		/// <summary>
		/// Dirty flag for the GALVEFEN\Capture group; saveCaptureDataChange clears it after
		/// writing.
		/// </summary>
		private bool bCaptureDataChanged = false;	
		/// <summary>
		/// Dirty flag for the GALVEFEN\Camera group; saveCamDataChange clears it after writing.
		/// Loading sets it, since the top-most box and the drive and channel combos all change from
		/// their designer state.
		/// </summary>
		private bool bCamDataChanged = false;	
		/// <summary>
		/// Dirty flag for the FTP values under LocalMachine. Loading sets it, because the folder
		/// box text is replaced ("\Temp" to "\temp", then the stored value), which raises
		/// TextChanged.
		/// </summary>
		private bool bFtpDataChanged = false;	
		/// <summary>
		/// Dirty flag for the backlight level and the LCD-off settings in GALVEFEN\Touch; only
		/// getAndSaveBackLightScSaverData reads it.
		/// </summary>
		private bool bBackLightAndLcdOff = false;	
		
		/// <summary>
		/// LCD-off checkbox state as read at load. runOrKillScreenSaverProgram compares the current
		/// state with it to decide whether LcdOff.exe needs handling.
		/// </summary>
		private bool   bLcdOffOldValue = false;
		/// <summary>
		/// LCD-off wait time as read at load, paired with bLcdOffOldValue.
		/// </summary>
		private Decimal nLcdOffTimeOldValue = 0;
		/// <summary>
		/// Makes backLightInitPwmData configure the PWM channel only once per form instance.
		/// </summary>
		private bool bInitBackLight = false;

        public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		private void menuItemFileClose_Click(object sender, System.EventArgs e)
		{
			saveTouchCalibrationData( false );
            Close();
		}

		/// <summary>
		/// Writes 1 or 0 to TurnOffAutoDeploy under the SIP key as soon as the box changes, not at
		/// save time. Form1_Load sets this box from the same value, so when the stored value is 1
		/// the load itself runs this handler and writes 1 again.
		/// </summary>
		private void checkBox_TurnOff_AutoDeploy_SoftKey_CheckStateChanged(object sender, System.EventArgs e)
		{
			if(this.checkBox_TurnOff_AutoDeploy_SoftKey.Checked == true)
			{
				Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "ControlPanel", "SIP", "TurnOffAutoDeploy", 1);
			}
			else
			{
				Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "ControlPanel", "SIP", "TurnOffAutoDeploy", 0);
			}
		}

		/// <summary>
		/// Appends one row whose cells follow the column order: label, Open, CmdLine, Sleep. The
		/// flags turn a key that the section lacks into an empty cell, instead of a value left over
		/// from an earlier section in the shared variables.
		/// </summary>
		private void addOneListViewItem( string runStr, string openStr, string cmdStr, string sleepStr, bool bCmdFlag, bool bSleepFlag)
		{
			ListViewItem temp = new ListViewItem( runStr);

			temp.SubItems.Add( openStr );

			if(bCmdFlag) temp.SubItems.Add( cmdStr );
			else		 temp.SubItems.Add( "" );

			if(bSleepFlag) temp.SubItems.Add( sleepStr );
			else		   temp.SubItems.Add( "" );

			this.listView_AutoRun.Items.Add(temp);
		}

		/// <summary>
		/// Parses \AutoRun.inf line by line into the AutoRun list. A line that starts with
		/// "[AutoRun" (first 8 characters, case-insensitive) ends the previous section and starts a
		/// new one. Key lines are also matched by case-insensitive prefix, and within a section the
		/// first occurrence of each key wins.
		/// </summary>
		private void getAndAddAutoRunData( )
		{
			System.IO.TextReader file;

			// A missing file gives an empty list, not an error.
			if(System.IO.File.Exists( @"\AutoRun.inf" ) == false ) return;

			file = new System.IO.StreamReader( @"\AutoRun.inf");

			if(file == null ) return;

			int i = 0;

			bool bOpenFlag, bCmdFlag, bSleepFlag;
			string str;
			string runStr, openStr, cmdStr, sleepStr;

			// These flags record which keys the current section has supplied; each header resets
			// them.
			bOpenFlag = bCmdFlag = bSleepFlag = false;
			
			runStr = openStr = cmdStr = sleepStr = "";

			while( true )
			{
				str = file.ReadLine();
				if(str == null) break;

				// The label comes from the header count, not from the file text. The first header
				// becomes "[AutoRun]" and the n-th becomes "[AutoRun{n}]", so a file whose headers
				// are [AutoRun] and [AutoRun5] shows the labels [AutoRun] and [AutoRun2].
				if(String.Compare( str, 0, "[AutoRun", 0, 8, true) == 0)
				{
					// At most 10 sections are read; reaching an 11th header stops parsing, and the
					// 10th entry is added after the loop like a last section. This matches the
					// 10-item limit in button_AutoRun_Add_Click.
					if(i >= 10) break;
					// Adds the section that just ended, but only if it had an Open= line. A
					// dropped section still counts in i, so the next added row's label keeps its
					// position number, e.g. the label "[AutoRun2]" on the first row.
					if(bOpenFlag)  addOneListViewItem( runStr, openStr, cmdStr, sleepStr, bCmdFlag, bSleepFlag);	
					if(i == 0) runStr = "[AutoRun]";
					else runStr = String.Format("[AutoRun{0}]", i+1 );
					
					bOpenFlag = bCmdFlag = bSleepFlag = false;

					i++;
				}
				else if(String.Compare( str, 0, "Open=", 0, 5, true) == 0)
				{
					// A second Open= in the same section is ignored.
					if(bOpenFlag) continue;

					bOpenFlag = true;
					// Substring(5) keeps everything after "Open=", including any leading spaces.
					openStr = str.Substring(5);	
				}
				else if(String.Compare( str, 0, "CmdLine=", 0, 8, true) == 0)
				{
					if(bCmdFlag) continue;

					bCmdFlag = true;
					cmdStr = str.Substring(8);	
				}
				else if(String.Compare( str, 0, "Sleep=", 0, 6, true) == 0)
				{
					if(bSleepFlag) continue;

					bSleepFlag = true;
					sleepStr = str.Substring(6);	
				}
			}

			// The last section has no header after it, so it is added here.
			if(bOpenFlag)  addOneListViewItem( runStr, openStr, cmdStr, sleepStr, bCmdFlag, bSleepFlag);	

			file.Close();
		}
		/// <summary>
		/// Fills the movie list from registry slots filename0 to filename99 under GALVEFEN\Movie,
		/// then restores the movie options. Empty slots are skipped and rows are numbered without
		/// gaps, so stored slots 0, 3 and 7 show as 1, 2 and 3, and the next save writes them back
		/// to slots 0, 1 and 2.
		/// </summary>
		private void getAndAddMovieFile( )
		{
			int i;

			int sequenceNo = 0;

			string data = "";
			string str = "";

			for(i=0;i<100;i++)
			{
				str = String.Format( "filename{0}", i );
				data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, "" );

				if(data == "") continue;

				sequenceNo++;

				ListViewItem temp = new ListViewItem( sequenceNo.ToString());
				temp.SubItems.Add( data );
				listView_MovieFile.Items.Add(temp);
			}

			// The format string has no placeholder, so the argument is ignored and the key is
			// simply "Volume"; the same pattern recurs for every named key below.
			str = String.Format( "Volume", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, "" );
			// Volume 7 is the default when the key is missing or not a number.
			numericUpDown_Volume.Value = 7;
			
			if(data != "")
			{
				try
				{
					// Setting a NumericUpDown Value outside Minimum..Maximum throws
					// ArgumentOutOfRangeException, so a stored volume above 15 is also caught here
					// and leaves 7.
					numericUpDown_Volume.Value = Convert.ToDecimal(data);
				}
				catch
				{
				}
			}

			// RepeatMode
			str = String.Format( "RepeatMode", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, "" );

			if(data != "")
			{
				try
				{
					// Only the value 1 checks the box. Any other number, or text, leaves it
					// unchecked as the designer set it.
					if(Convert.ToInt32(data) == 1)  checkBox_Repeat.Checked = true;
				}
				catch
				{
				}
			}

			// TopMost
			str = String.Format( "TopMost", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, "" );

			if(data != "")
			{
				try
				{
					if(Convert.ToInt32(data) == 1) checkBox_MovieTopMost.Checked = true;
				}
				catch
				{
				}
			}

			// DisplayMode
			str = String.Format( "DisplayMode", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, "" );

			// Full-window mode is the default, and only a stored number other than 1 turns it off.
			// Setting the box also runs its change handler, which enables or disables the four
			// geometry boxes.
			checkBox_UseFullWindowMode.Checked = true;
			
			if(data != "")
			{
				try
				{
					if(Convert.ToInt32(data) == 1) checkBox_UseFullWindowMode.Checked = true;
					else checkBox_UseFullWindowMode.Checked = false;
				}
				catch
				{
				}
			}

			// StartX
			str = String.Format( "StartX", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, "" );

			if(data != "")
			{
				try
				{
					// A value outside the box's 0..1900 range throws and leaves the designer
					// value.
					numericUpDown_StartMovieX.Value = Convert.ToInt32(data);
				}
				catch
				{

				}
			}

			// StartY
			str = String.Format( "StartY", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, "" );

			if(data != "")
			{
				try
				{
					numericUpDown_StartMovieY.Value = Convert.ToInt32(data);
				}
				catch
				{

				}
			}

			// Width
			str = String.Format( "Width", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, "" );

			if(data != "")
			{
				try
				{
					// The width range is 150..2000, so a stored width below 150 is ignored and 150
					// stays.
					numericUpDown_MovieWidth.Value = Convert.ToInt32(data);
				}
				catch
				{

				}
			}

			// Height
			str = String.Format( "Height", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, "" );

			if(data != "")
			{
				try
				{
					// The height range is 100..2000, and the same rule applies.
					numericUpDown_MovieHeight.Value = Convert.ToInt32(data);
				}
				catch
				{

				}
			}			
		}

		/// <summary>
		/// Music counterpart of getAndAddMovieFile, reading GALVEFEN\Music, with the same slot
		/// numbering, volume default of 7 and range rule.
		/// </summary>
		private void getAndAddMusicFile( )
		{
			int i;

			int sequenceNo = 0;

			string data = "";
			string str = "";

			for(i=0;i<100;i++)
			{
				str = String.Format( "filename{0}", i );
				data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str, "" );

				if(data == "") continue;

				sequenceNo++;

				ListViewItem temp = new ListViewItem( sequenceNo.ToString());
				temp.SubItems.Add( data );
				listView_MusicFile.Items.Add(temp);
			}

			str = String.Format( "Volume", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str, "" );
			numericUpDown_VolumeMusic.Value = 7;
			
			if(data != "")
			{
				try
				{
					numericUpDown_VolumeMusic.Value = Convert.ToDecimal(data);
				}
				catch
				{
				}
			}

			// AutoStrart
			str = String.Format( "AutoStart", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str, "" );

			if(data != "")
			{
				try
				{
					// The AutoStart key drives the box labelled Auto Playing.
					if(Convert.ToInt32(data) == 1) checkBox_AutoPlaying.Checked = true;
				}
				catch
				{
				}
			}

			// RepeatMode
			str = String.Format( "RepeatMode", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str, "" );

			// Index 0 (No Repeat) is selected before reading, so a missing or unparsable value
			// still leaves a selection.
			comboBox_RepeatMode.SelectedIndex = 0;

			if(data != "")
			{
				try
				{
					i = Convert.ToInt32(data);
					// Limited to the three items of comboBox_RepeatMode; for example, a stored 5
					// becomes 0.
					if(i < 0 || i > 2) i = 0;
					comboBox_RepeatMode.SelectedIndex = i;
				}
				catch
				{
				}
			}			

			// EQMode
			str = String.Format( "EQMode", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str, "" );

			comboBox_EqualizerMode.SelectedIndex = 0;

			if(data != "")
			{
				try
				{
					i = Convert.ToInt32(data);
					// Limited to the six equalizer items; a value out of range becomes None.
					if(i < 0 || i > 5) i = 0;
					comboBox_EqualizerMode.SelectedIndex = i;
				}
				catch
				{
				}
			}			
		}

		/// <summary>
		/// Restores the PNG-format option from GALVEFEN\Capture; only a stored 1 checks the box.
		/// </summary>
		private void getAndAddCaptureData( )
		{
			string data = "";
			string str = "";

			// SaveFormat
			str = String.Format( "SaveFormat", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Capture", str, "" );

			if(data != "")
			{
				try
				{
					if(Convert.ToInt32(data) == 1) checkBox_SavingFormat.Checked = true;
				}
				catch
				{
				}
			}			
		}

		/// <summary>
		/// Restores the camera options from GALVEFEN\Camera. Each key has its own default and
		/// limits, matching the ones saveCamDataChange applies when writing, so a load-save round
		/// trip keeps values inside the same ranges.
		/// </summary>
		private void getAndAddCamData( )
		{
			string data = "";
			string str = "";

			// DisplayMode
			str = String.Format( "DisplayMode", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			if(data != "")
			{
				try
				{
					// DisplayMode here drives the "show Menu Button at startup" box, not a window
					// mode.
					if(Convert.ToInt32(data) == 1) checkBox_CamButtonShow.Checked = true;
				}
				catch
				{
				}
			}	

			// TopMost
			str = String.Format( "TopMost", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			// Top-most stays on unless the stored value is a number equal to 0.
			checkBox_CamTopMost.Checked = true;
			if(data != "")
			{
				try
				{
					if(Convert.ToInt32(data) == 0) checkBox_CamTopMost.Checked = false;
					else                           checkBox_CamTopMost.Checked = true;
				}
				catch
				{
				}
			}	

			// SavingDrive
			str = String.Format( "SavingDrive", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			comboBox_SavingDrive.SelectedIndex = 0;

			if(data != "")
			{
				try
				{
					int n = Convert.ToInt32(data);
					// There are three drive items, so an index outside 0..2 falls back to the
					// first item.
					if(n < 0 || n > 2) n = 0;
					comboBox_SavingDrive.SelectedIndex = n;
				}
				catch
				{
				}
			}

			// StartX
			str = String.Format( "StartX", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			if(data != "")
			{
				try
				{
					// A coordinate above the box maximum (1800 for X, 800 for Y) throws and is
					// skipped, keeping the designer value.
					numericUpDown_CamStartX.Value = Convert.ToInt32(data);
				}
				catch
				{

				}
			}

			// StartY
			str = String.Format( "StartY", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			if(data != "")
			{
				try
				{
					numericUpDown_CamStartY.Value = Convert.ToInt32(data);
				}
				catch
				{

				}
			}

			// Width
			str = String.Format( "Width", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			if(data != "")
			{
				try
				{
					numericUpDown_CamWidth.Value = Convert.ToInt32(data);
				}
				catch
				{

				}
			}

			// Height
			str = String.Format( "Height", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			if(data != "")
			{
				try
				{
					numericUpDown_CamHeight.Value = Convert.ToInt32(data);
				}
				catch
				{

				}
			}

			// AutoChannelChange
			str = String.Format( "AutoChange", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			checkBox_AutoChannelChange.Checked = false;
			if(data != "")
			{
				try
				{
					if(Convert.ToInt32(data) == 1) checkBox_AutoChannelChange.Checked = true;
				}
				catch
				{
				}
			}

			// Camera Capture Start
			str = String.Format( "CaptureStart", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			checkBox_CaptureCameraData.Checked = false;
			if(data != "")
			{
				try
				{
					if(Convert.ToInt32(data) == 1) checkBox_CaptureCameraData.Checked = true;
				}
				catch
				{
				}
			}

			// Start Channel
			str = String.Format( "StartCH", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			comboBox_StartCH.SelectedIndex = 0;

			if(data != "")
			{
				try
				{
					int n = Convert.ToInt32(data);
					// There are four channel items, so an index outside 0..3 falls back to CH1.
					if(n < 0 || n > 3) n = 0;
					comboBox_StartCH.SelectedIndex = n;
				}
				catch
				{
				}
			}

			// ChAnge Interval
			str = String.Format( "ChangeInterval", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			if(data != "")
			{
				try
				{
					int n = Convert.ToInt32(data);
					// An interval out of range falls back to 2 seconds rather than being skipped.
					if(n < 0 || n > 3600) n = 2;
					numericUpDown_ChChangeInterval.Value = n;
				}
				catch
				{
				}
			}

			// Using Ch
			str = String.Format( "UsingCH", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			// All four channels start enabled, so a missing key or bad text means every channel is
			// valid.
			checkBox_ValidCH1.Checked = true;
			checkBox_ValidCH2.Checked = true;
			checkBox_ValidCH3.Checked = true;
			checkBox_ValidCH4.Checked = true;

			if(data != "")
			{
				try
				{
					int n = Convert.ToInt32(data);
					// The value is a bit mask, with bit 0 for CH1 through bit 3 for CH4, and 0 or
					// anything above 15 is treated as 15. For example, 5 (binary 0101) leaves CH1
					// and CH3 checked and clears CH2 and CH4.
					if(n < 1 || n > 0x0f) n = 0x0f;

					if( ( n & 0x01 ) == 0 ) checkBox_ValidCH1.Checked = false;
					if( ( n & 0x02 ) == 0 ) checkBox_ValidCH2.Checked = false;
					if( ( n & 0x04 ) == 0 ) checkBox_ValidCH3.Checked = false;
					if( ( n & 0x08 ) == 0 ) checkBox_ValidCH4.Checked = false;
				}
				catch
				{
				}
			}

			// Max Saving Time
			str = String.Format( "MaxSavingTime", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			if(data != "")
			{
				try
				{
					int n = Convert.ToInt32(data);
					// Uses the same 5..3600 bounds as the control; a value outside them becomes
					// 60.
					if(n < 5 || n > 3600) n = 60;
					numericUpDown_MaxCameraSavingTime.Value = n;
				}
				catch
				{
				}
			}
			
			// Pal Camera
			str = String.Format( "PalMode", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			checkBox_UsePalCamera.Checked = false;
			if(data != "")
			{
				try
				{
					if(Convert.ToInt32(data) == 1) checkBox_UsePalCamera.Checked = true;
				}
				catch
				{
				}
			}

			// Image Saving Test
			str = String.Format( "CaptureImage", 0 );
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, "" );

			checkBox_ImageSavingTest.Checked = false;
			if(data != "")
			{
				try
				{
					if(Convert.ToInt32(data) == 1) checkBox_ImageSavingTest.Checked = true;
				}
				catch
				{
				}
			}
		}
		
		/// <summary>
		/// Fills the default FTP user box from the UserList value. It passes the value through
		/// Galvefen.CommaBlockString with ';' as the block code and shows the string that GetString
		/// returns.
		/// </summary>
		private void setDefaultFtpUserAndPassword( string str )
		{
			// An empty value returns before any parsing and leaves the user box as it is.
			if( str.Length <= 0 ) return;

			Galvefen.CommaBlockString	strControl = new Galvefen.CommaBlockString();

			strControl.Set(str);
			strControl.SetBlockCode( ';' );

			this.textBox_DefaultFtpUser.Text = strControl.GetString();
		}

		/// <summary>
		/// Reads the FTP server settings from LocalMachine COMM\FTPD. Unlike the other loaders, it
		/// does not check for an empty string first: Convert.ToInt32("") throws FormatException,
		/// the catch absorbs it, and a missing flag leaves its box unchecked.
		/// </summary>
		private void getAndAddFtpData()
		{
			string data = "";

			checkBox_UseFtpEnabled.Checked = false;
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "IsEnabled", "" );
			try
			{
				if(Convert.ToInt32(data) == 1) checkBox_UseFtpEnabled.Checked = true;
			}
			catch
			{
			}
			
			checkBox_AllowAnonymousUser.Checked = false;
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "AllowAnonymous", "" );
			try
			{
				if(Convert.ToInt32(data) == 1) checkBox_AllowAnonymousUser.Checked = true;
			}
			catch
			{
			}
			
			checkBox_UploadAnonymousUser.Checked = false;
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "AllowAnonymousUpload", "" );
			try
			{
				if(Convert.ToInt32(data) == 1) checkBox_UploadAnonymousUser.Checked = true;
			}
			catch
			{
			}
			
			checkBox_AllowAnonymousVroots.Checked = false;
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "AllowAnonymousVroots", "" );
			try
			{
				if(Convert.ToInt32(data) == 1) checkBox_AllowAnonymousVroots.Checked = true;
			}
			catch
			{
			}

			// 300 seconds is kept when IdleTimeout is missing, not a number, or above the box
			// maximum.
			numericUpDown_FtpIdleTimeOut.Value = 300;
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "IdleTimeout", "" );
			try
			{
				numericUpDown_FtpIdleTimeOut.Value = Convert.ToDecimal(data);
			}
			catch
			{
			}

			textBox_DefaultFtpFolder.Text = @"\temp";
			// The current text is passed as the default, so a missing DefaultDir leaves "\temp".
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "DefaultDir", textBox_DefaultFtpFolder.Text );
			try
			{
				textBox_DefaultFtpFolder.Text = data;
			}
			catch
			{
			}

			textBox_DefaultFtpUser.Text = "";
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "UserList", "" );
			try
			{
				// Only the user box is filled from UserList; the password comes from the separate
				// UserPass value below.
				setDefaultFtpUserAndPassword( data );
			}
			catch
			{
			}
			
			textBox_DefaultFtpPassword.Text = "";
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "UserPass", "" );
			try
			{
				// PasswordChar '*' only masks what the box displays; its Text holds the value read
				// from the registry.
				textBox_DefaultFtpPassword.Text = data;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Restores the backlight level and the LCD-off settings from GALVEFEN\Touch, and records
		/// the LCD-off values as the baseline for runOrKillScreenSaverProgram.
		/// </summary>
		private void getAndAddTouchData( )
		{
			string data = "";

			// BackLight
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Touch", "BackLight", "" );
			// 100 is also the designer value, so no change handler runs unless a different stored
			// level follows.
			numericUpDown_BackLightLevel.Value = 100;
			if(data != "")
			{
				try
				{
					// A stored level of 0 or above 100 throws, since the range is 1..100, and 100
					// stays. Any accepted different value triggers
					// numericUpDown_BackLightLevel_ValueChanged, which sets the PWM output while
					// the form is still loading.
					numericUpDown_BackLightLevel.Value = Convert.ToDecimal(data);
				}
				catch
				{
				}
			}

			// UseScreenSaver
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Touch", "UseLcdOff", "" );
			this.checkBox_UseScreenSaver.Checked = false;
			if(data != "")
			{
				try
				{
					if(Convert.ToInt32(data) == 1) checkBox_UseScreenSaver.Checked = true;
				}
				catch
				{
				}
			}
			
			// The baseline is taken after the stored value is applied, so only edits made in this
			// session count as a change when the form closes.
			bLcdOffOldValue = checkBox_UseScreenSaver.Checked;

			// ScreenSaveTime
			data = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Touch", "LcdOffTime", "" );
			numericUpDown_ScreenSaveWaitTime.Value = 10;
			if(data != "")
			{
				try
				{
					// The range is 1..9999 minutes; a value outside it leaves 10.
					numericUpDown_ScreenSaveWaitTime.Value = Convert.ToDecimal(data);
				}
				catch
				{
				}
			}

			nLcdOffTimeOldValue = numericUpDown_ScreenSaveWaitTime.Value;
		}

		/// <summary>
		/// Opens the IO interface, centres the window, restores the soft-keyboard option and runs
		/// every loader. IOControl.Open comes first because the brightness loader can fire the
		/// handler that calls IOControl.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			Galvefen.IOControl.Open( );

			// Centres the form in the primary working area: an 800 x 600 area and a 640 x 400 form
			// give the top-left point (80, 100). This replaces the designer location (50, 50).
			this.Location = new Point( ( Screen.PrimaryScreen.WorkingArea.Width / 2 ) - ( this.Width / 2 ), ( Screen.PrimaryScreen.WorkingArea.Height / 2 ) - ( this.Height / 2 ));

			string strRet = Galvefen.RegistryTool.LoadConfig( Microsoft.Win32.Registry.CurrentUser, "ControlPanel", "SIP", "TurnOffAutoDeploy", "0" );
			
			// Any value other than 1, including the default "0" used when the value is missing,
			// leaves the box unchecked.
			if(NetTools.ConvertTool.ToUInt32(strRet) == 1)
			{
				this.checkBox_TurnOff_AutoDeploy_SoftKey.Checked = true;
			}
			else
			{
				this.checkBox_TurnOff_AutoDeploy_SoftKey.Checked = false;
			}

			// The loaders set control values, and the handlers this triggers mark several groups
			// changed before the user has edited anything.
			getAndAddAutoRunData();
			getAndAddMovieFile( );
			getAndAddMusicFile( );
			getAndAddCaptureData( );
			getAndAddCamData( );
			getAndAddFtpData( );
			getAndAddTouchData( );
		}
		
		/// <summary>
		/// Prefills the AutoRun dialog from the selected row, for Add as well as for Edit. With no
		/// row selected it offers the CompactMain.exe path with empty command and sleep values. The
		/// dialog receives pos as nAutoRunNo.
		/// </summary>
		private void setDefaultAutoRunDialog(  AddEditAutoRunForm dialog, bool bAdd, int pos )
		{
			string filename = @"\SmartScada\Runtime\CompactMain.exe";
			string cmdStr = "";
			string sleepStr = "";

			ListViewItem temp;

			if(this.listView_AutoRun.SelectedIndices.Count > 0)
			{
				temp = this.listView_AutoRun.Items[this.listView_AutoRun.SelectedIndices[0]];
				filename = temp.SubItems[1].Text;
				cmdStr = temp.SubItems[2].Text;
				sleepStr = temp.SubItems[3].Text;
			}

			if( bAdd == true ) dialog.Text = "Add AutoRun File";
			else dialog.Text = "Edit AutoRun File";

			dialog.nAutoRunNo = pos;
			dialog.sFilename  = filename;
			dialog.sCmdStr = cmdStr;
			dialog.sSleepStr = sleepStr;
		}

		/// <summary>
		/// Shows the dialog and appends a row. The limit of 10 rows matches the ten sections that
		/// getAndAddAutoRunData reads.
		/// </summary>
		private void button_AutoRun_Add_Click(object sender, System.EventArgs e)
		{
			int i = this.listView_AutoRun.Items.Count;

			if(i >= 10 || i < 0 ) return;

			AddEditAutoRunForm dialog = new AddEditAutoRunForm();
		
			setDefaultAutoRunDialog( dialog, true, i );

			DialogResult ret = dialog.ShowDialog();
			
			if( ret == DialogResult.OK )
			{
				string sIndex;

				// The new row's label follows its index: index 0 gives "[AutoRun]" and index 2
				// gives "[AutoRun3]".
				if(i == 0) sIndex = "[AutoRun]";
				else sIndex = String.Format("[AutoRun{0}]", i+1 );
				
				ListViewItem temp = new ListViewItem( sIndex );
				temp.SubItems.Add( dialog.sFilename );
				temp.SubItems.Add( dialog.sCmdStr );
				// The Sleep cell takes the dialog's numeric nSleepTime, not its sSleepStr text.
				temp.SubItems.Add( String.Format( "{0}", dialog.nSleepTime ) );
				listView_AutoRun.Items.Add( temp );

				bAutoRunDataChanged = true;
			}

			// A form shown with ShowDialog is not disposed when it closes, so the dialog is
			// disposed here after its values are read.
			dialog.Dispose();
			dialog = null;
		}

		/// <summary>
		/// Edits the first selected row in place and leaves its label cell unchanged.
		/// </summary>
		private void button_AutoRun_Edit_Click(object sender, System.EventArgs e)
		{
			if(listView_AutoRun.Items.Count <= 0 ) return;

			if(this.listView_AutoRun.SelectedIndices.Count <= 0 ) return;

			int i = this.listView_AutoRun.SelectedIndices[0];

			AddEditAutoRunForm dialog = new AddEditAutoRunForm();
		
			setDefaultAutoRunDialog( dialog, false, i );

			DialogResult ret = dialog.ShowDialog();
			
			if( ret == DialogResult.OK )
			{
				ListViewItem temp = listView_AutoRun.Items[i];
				temp.SubItems[1].Text = dialog.sFilename;
				temp.SubItems[2].Text = dialog.sCmdStr;
				temp.SubItems[3].Text = String.Format( "{0}", dialog.nSleepTime );

				bAutoRunDataChanged = true;
			}

			dialog.Dispose();
			dialog = null;
		}

		private void button_AutoRun_Delete_Click(object sender, System.EventArgs e)
		{
			if(listView_AutoRun.Items.Count <= 0 ) return;

			if(this.listView_AutoRun.SelectedIndices.Count <= 0 ) return;

			// Only the first selected row is removed. Labels are then rebuilt from that index on,
			// so they stay in [AutoRun], [AutoRun2] order; deleting row 1 of three turns the old
			// "[AutoRun3]" into "[AutoRun2]".
			int i = this.listView_AutoRun.SelectedIndices[0]; 
			this.listView_AutoRun.Items.RemoveAt( i );

			int j;

			for( j=i;j<listView_AutoRun.Items.Count;j++)
			{
				ListViewItem temp = listView_AutoRun.Items[j]; 
				if(j == 0) temp.SubItems[0].Text = "[AutoRun]"; 
				else temp.SubItems[0].Text = String.Format( "[AutoRun{0}]", j+1 );
			}

			bAutoRunDataChanged = true;
		}

		/// <summary>
		/// Overwrites \AutoRun.inf with one section per row, using the row's label as the header. A
		/// row whose Open cell is empty is skipped and its label is not reused, so the written
		/// headers can have gaps.
		/// </summary>
		private void button_SaveToInfFile_Click(object sender, System.EventArgs e)
		{
			System.IO.TextWriter file;

			if( bAutoRunDataChanged == false ) return;
			
			file = new System.IO.StreamWriter( @"\AutoRun.inf" );

			if(file == null ) return;

			int i = 0;

			int j;

			for(j=0;j<listView_AutoRun.Items.Count;j++)
			{
				ListViewItem temp = listView_AutoRun.Items[j];

				if( temp.SubItems[1].Text.Length <= 0 ) continue;

				file.WriteLine( temp.SubItems[0].Text );
				file.WriteLine( String.Format( "Open={0}", temp.SubItems[1].Text ) );
				
				// CmdLine= and Sleep= are written only when present, which matches the parser: an
				// absent key becomes an empty cell on the next load.
				if( temp.SubItems[2].Text.Length > 0 )   file.WriteLine( String.Format( "CmdLine={0}", temp.SubItems[2].Text ) );
				
				if( temp.SubItems[3].Text.Length > 0 ) 
				{
					// A value that is not a number, as read from the INF file, counts as 0.
					try
					{
						i = Convert.ToInt32( temp.SubItems[3].Text );
					}
					catch
					{
						i = 0;
					}
					
					// A sleep value of zero or less is left out entirely.
					if( i > 0 )  file.WriteLine( String.Format( "Sleep={0}", i ) );
				}
			}
		
			file.Close();
		}

		/// <summary>
		/// Acts only when the LCD-off checkbox or the wait time differs from the load-time
		/// baseline. It then kills every process whose name contains "LcdOff.exe" and, if LCD-off
		/// is enabled, starts \Tools\LcdOff.exe again.
		/// </summary>
		private void runOrKillScreenSaverProgram()
		{
			bool bWorking;
			string programName;

			if( ( bLcdOffOldValue == this.checkBox_UseScreenSaver.Checked ) && ( nLcdOffTimeOldValue == this.numericUpDown_ScreenSaveWaitTime.Value ) )
			{
				return;
			}

			bWorking = false;

			if( this.checkBox_UseScreenSaver.Checked == true && this.numericUpDown_ScreenSaveWaitTime.Value >= 1 ) bWorking = true;

			Galvefen.ToolHelp.Process[] process = Galvefen.ToolHelp.Process.GetProcesses();

			for( int i=0;i<process.Length;i++ )
			{
				// The match is a case-insensitive substring test, so any process whose name
				// contains the text is killed.
				if(process[i].ProcessName.IndexOf( "LcdOff.exe", StringComparison.CurrentCultureIgnoreCase ) != -1 )
				{
					process[i].Kill();
				}
			}

			if(bWorking == false ) return;

			programName = string.Format( @"\Tools\LcdOff.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "" );
			}
		}

		/// <summary>
		/// Runs the save for every group, and most of them return on their own while their dirty
		/// flag is clear. The touch step is different: it starts Stylus2TouchUsb.exe /n whenever
		/// that file exists.
		/// </summary>
		private void saveAllUtilMainData( object sender, System.EventArgs e )
		{
			button_SaveToInfFile_Click(sender, e);
			button_SaveMovieOption_Click( sender, e);
			button_SaveMusicOption_Click( sender, e);
			saveTouchCalibrationData( true );
			saveCaptureDataChange( );
			saveCamDataChange( );
			getAndSaveCurrentFtpData( );
			getAndSaveBackLightScSaverData();
		}

		/// <summary>
		/// The order is fixed: save everything, then compare the LCD-off settings and restart or
		/// stop LcdOff.exe, then close. The designer also gives this button DialogResult.OK.
		/// </summary>
		private void button_Close_Click(object sender, System.EventArgs e)
		{
			saveAllUtilMainData( sender, e);
			runOrKillScreenSaverProgram();
			Close();
		}

		/// <summary>
		/// Puts the shared file dialog into movie mode and prefills it with the selected row's file
		/// name, or "test.MP4" when no row is selected.
		/// </summary>
		private void setDefaultMovieDialog(  AddEditMovieFileForm dialog, bool bAdd, int pos )
		{
			string filename = @"test.MP4";
			dialog.bMovie = true;

			ListViewItem temp;

			if(this.listView_MovieFile.SelectedIndices.Count > 0)
			{
				temp = this.listView_MovieFile.Items[this.listView_MovieFile.SelectedIndices[0]];
				filename = temp.SubItems[1].Text;
			}

			if( bAdd == true )
			{
				dialog.Text = "Add Movie File";
			}
			else
			{
				dialog.Text = "Edit Movie File";
			}

			dialog.nMovieNo = pos;
			dialog.sFilename  = filename;
		}

		/// <summary>
		/// Appends a movie row numbered i + 1. The limit of 100 rows matches the
		/// filename0..filename99 slots.
		/// </summary>
		private void button_MovieAdd_Click(object sender, System.EventArgs e)
		{
			int i = this.listView_MovieFile.Items.Count;;

			if(i >= 100 || i < 0 ) return;

			AddEditMovieFileForm dialog = new AddEditMovieFileForm();
		
			setDefaultMovieDialog( dialog, true, i );

			DialogResult ret = dialog.ShowDialog();
			
			if( ret == DialogResult.OK )
			{
				i++;
				ListViewItem temp = new ListViewItem( String.Format( "{0}", i ) );
				temp.SubItems.Add( dialog.sFilename );
				listView_MovieFile.Items.Add( temp );

				bMovieDataChanged = true;
			}

			dialog.Dispose();
			dialog = null;
		}

		private void button_MovieEdit_Click(object sender, System.EventArgs e)
		{
			if(listView_MovieFile.Items.Count <= 0 ) return;

			if(this.listView_MovieFile.SelectedIndices.Count <= 0 ) return;

			int i = this.listView_MovieFile.SelectedIndices[0];

			AddEditMovieFileForm dialog = new AddEditMovieFileForm();
		
			setDefaultMovieDialog( dialog, false, i );

			DialogResult ret = dialog.ShowDialog();
			
			if( ret == DialogResult.OK )
			{
				ListViewItem temp = listView_MovieFile.Items[i];
				temp.SubItems[1].Text = dialog.sFilename;

				bMovieDataChanged = true;
			}

			dialog.Dispose();
			dialog = null;
		}

		private void button_MovieDelete_Click(object sender, System.EventArgs e)
		{
			if(listView_MovieFile.Items.Count <= 0 ) return;

			if(this.listView_MovieFile.SelectedIndices.Count <= 0 ) return;

			int i = this.listView_MovieFile.SelectedIndices[0]; 
			// After the first selected row is removed, every number is rewritten from 1, so the
			// column always reads 1..n.
			this.listView_MovieFile.Items.RemoveAt( i );

			bMovieDataChanged = true;

			for( i=0;i<listView_MovieFile.Items.Count;i++)
			{
				ListViewItem temp = listView_MovieFile.Items[i]; 
				temp.SubItems[0].Text = String.Format( "{0}", i+1 );
			}
		}

		/// <summary>
		/// Saves the movie options (only if they changed) and starts MoviePlayer.exe with "/R".
		/// </summary>
		private void button_SaveAndPlay_Click(object sender, System.EventArgs e)
		{
			button_SaveMovieOption_Click( sender, e);

			string programName = string.Format( @"\Tools\MoviePlayer.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "/R" );
			}		
		}

		/// <summary>
		/// Plays only the selected file. Its name must have at least 5 characters, the same limit
		/// the save uses, and it is passed before "/R", e.g. "\Movie\a.mp4 /R".
		/// </summary>
		private void button_PlaySelectedMovie_Click(object sender, System.EventArgs e)
		{
			if(this.listView_MovieFile.SelectedIndices.Count <= 0 )
			{
				MessageBox.Show( "Please select one movie file" );
				return;
			}

			ListViewItem temp = listView_MovieFile.Items[listView_MovieFile.SelectedIndices[0]]; 
			
			if(temp.SubItems[1].Text.Length < 5)
			{
				MessageBox.Show( "Selected movie filename is too short." );
				return;
			}

			button_SaveMovieOption_Click( sender, e);

			string attribute = "";
			string programName = string.Format( @"\Tools\MoviePlayer.exe" );

			if(System.IO.File.Exists( programName ))
			{
				attribute = String.Format( "{0} /R", temp.SubItems[1].Text );
				System.Diagnostics.Process.Start( programName, attribute );
			}		
		}
			
		/// <summary>
		/// Writes the list to slots filename0 onward in row order, and clears every remaining slot
		/// up to filename99 so deleted rows do not come back. It then saves volume, repeat,
		/// top-most and display mode. Position and size are written only in windowed mode, so in
		/// full-window mode the geometry stored earlier stays.
		/// </summary>
		private void button_SaveMovieOption_Click(object sender, System.EventArgs e)
		{
			int i;

			string str = "";

			if(this.bMovieDataChanged == false ) return;

			for(i=0;i<listView_MovieFile.Items.Count;i++)
			{
				ListViewItem temp = listView_MovieFile.Items[i]; 
				str = String.Format( "filename{0}", i );
				// A short name is not saved, and its slot is cleared so that an older value stored
				// there does not come back on the next load.
				if(temp.SubItems[1].Text.Length < 5)
				{
					Galvefen.RegistryTool.DeleteSubKeyValue( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str );
					continue;
				}

				Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, temp.SubItems[1].Text );
			}
			for(;i<100;i++)
			{
				str = String.Format( "filename{0}", i );
				
				Galvefen.RegistryTool.DeleteSubKeyValue( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str );
			}

			// Volume
			str = String.Format( "Volume", 0 );
			i = Convert.ToInt32(numericUpDown_Volume.Value);

			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, i );
			
			// Repeat
			str = String.Format("RepeatMode", 0 );
			if(checkBox_Repeat.Checked == true ) i = 1;
			else                                 i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, i );
			
			// TopMost
			str = String.Format("TopMost", 0 );
			if(checkBox_MovieTopMost.Checked == true ) i = 1;
			else                                       i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, i );
			
			// DisplayMode
			str = String.Format("DisplayMode", 0 );
			if(checkBox_UseFullWindowMode.Checked == true ) i = 1;
			else                                            i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, i );
			
			// i still holds the DisplayMode value here, and 0 means windowed.
			if(i == 0)
			{
				// StartX
				str = String.Format("StartX", 0 );
				i = Convert.ToInt32(numericUpDown_StartMovieX.Value);
				Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, i );
			
				// StartY
				str = String.Format("StartY", 0 );
				i = Convert.ToInt32(numericUpDown_StartMovieY.Value);
				Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, i );
				
				// Width
				str = String.Format("Width", 0 );
				i = Convert.ToInt32(numericUpDown_MovieWidth.Value);
				Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, i );
				
				// Height
				str = String.Format("Height", 0 );
				i = Convert.ToInt32(numericUpDown_MovieHeight.Value);
				Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Movie", str, i );
			}
		}

		/// <summary>
		/// This handler and the movie handlers that follow only mark the movie group changed;
		/// nothing is written until button_SaveMovieOption_Click runs.
		/// </summary>
		private void numericUpDown_Volume_ValueChanged(object sender, System.EventArgs e)
		{
			bMovieDataChanged = true;
		}

		private void checkBox_Repeat_CheckStateChanged(object sender, System.EventArgs e)
		{
			bMovieDataChanged = true;
		}

		private void checkBox_UseFullWindowMode_CheckStateChanged(object sender, System.EventArgs e)
		{
			bMovieDataChanged = true;

			// The position and size boxes can be edited only while full-window mode is off, the
			// same case in which the save writes them.
			bool bFlag = checkBox_UseFullWindowMode.Checked;
			
			numericUpDown_StartMovieX.Enabled = !bFlag;
			numericUpDown_StartMovieY.Enabled = !bFlag;
			numericUpDown_MovieWidth.Enabled  = !bFlag;
			numericUpDown_MovieHeight.Enabled = !bFlag;
		}

		private void numericUpDown_StartMovieX_ValueChanged(object sender, System.EventArgs e)
		{
			bMovieDataChanged = true;
		}

		private void numericUpDown_StartMovieY_ValueChanged(object sender, System.EventArgs e)
		{
			bMovieDataChanged = true;
		}

		private void numericUpDown_MovieWidth_ValueChanged(object sender, System.EventArgs e)
		{
			bMovieDataChanged = true;
		}

		private void numericUpDown_MovieHeight_ValueChanged(object sender, System.EventArgs e)
		{
			bMovieDataChanged = true;
		}

		private void checkBox_MovieTopMost_CheckStateChanged(object sender, System.EventArgs e)
		{
			bMovieDataChanged = true;
		}

		/// <summary>
		/// Reuses the movie dialog; bMovie = false puts it in music mode.
		/// </summary>
		private void setDefaultMusicDialog(  AddEditMovieFileForm dialog, bool bAdd, int pos )
		{
			string filename = @"test.MP3";
			dialog.bMovie = false;

			ListViewItem temp;

			if(this.listView_MusicFile.SelectedIndices.Count > 0)
			{
				temp = this.listView_MusicFile.Items[this.listView_MusicFile.SelectedIndices[0]];
				filename = temp.SubItems[1].Text;
			}

			if( bAdd == true )
			{
				dialog.Text = "Add Music File";
			}
			else
			{
				dialog.Text = "Edit Music File";
			}

			dialog.nMovieNo = pos;
			dialog.sFilename  = filename;
		}

		/// <summary>
		/// Music counterpart of button_MovieAdd_Click, with the same limit of 100 rows.
		/// </summary>
		private void button_MusicAdd_Click(object sender, System.EventArgs e)
		{
			int i = this.listView_MusicFile.Items.Count;;

			if(i >= 100 || i < 0 ) return;

			AddEditMovieFileForm dialog = new AddEditMovieFileForm();
		
			setDefaultMusicDialog( dialog, true, i );

			DialogResult ret = dialog.ShowDialog();
			
			if( ret == DialogResult.OK )
			{
				i++;
				ListViewItem temp = new ListViewItem( String.Format( "{0}", i ) );
				temp.SubItems.Add( dialog.sFilename );
				listView_MusicFile.Items.Add( temp );

				bMusicDataChanged = true;
			}

			dialog.Dispose();
			dialog = null;
		}

		private void button_MusicEdit_Click(object sender, System.EventArgs e)
		{
			if(listView_MusicFile.Items.Count <= 0 ) return;

			if(this.listView_MusicFile.SelectedIndices.Count <= 0 ) return;

			int i = this.listView_MusicFile.SelectedIndices[0];

			AddEditMovieFileForm dialog = new AddEditMovieFileForm();
		
			setDefaultMusicDialog( dialog, false, i );

			DialogResult ret = dialog.ShowDialog();
			
			if( ret == DialogResult.OK )
			{
				ListViewItem temp = listView_MusicFile.Items[i];
				temp.SubItems[1].Text = dialog.sFilename;

				bMusicDataChanged = true;
			}

			dialog.Dispose();
			dialog = null;
		}

		private void button_MusicDelete_Click(object sender, System.EventArgs e)
		{
			if(listView_MusicFile.Items.Count <= 0 ) return;

			if(this.listView_MusicFile.SelectedIndices.Count <= 0 ) return;

			int i = this.listView_MusicFile.SelectedIndices[0]; 
			// Uses the same renumbering from 1 as the movie delete.
			this.listView_MusicFile.Items.RemoveAt( i );

			bMusicDataChanged = true;

			for( i=0;i<listView_MusicFile.Items.Count;i++)
			{
				ListViewItem temp = listView_MusicFile.Items[i]; 
				temp.SubItems[0].Text = String.Format( "{0}", i+1 );
			}
		}

		/// <summary>
		/// Saves the music options if they changed and starts MusicPlayer.exe with "/R".
		/// </summary>
		private void button_MusicPlay_Click(object sender, System.EventArgs e)
		{
			button_SaveMusicOption_Click( sender, e);

			string programName = string.Format( @"\Tools\MusicPlayer.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "/R" );
			}		
		}

		/// <summary>
		/// Music counterpart of button_SaveMovieOption_Click. Slot writing and clearing work the
		/// same way, followed by volume, AutoStart, repeat mode and equalizer mode.
		/// </summary>
		private void button_SaveMusicOption_Click(object sender, System.EventArgs e)
		{
			int i;
			string str = "";

			if(this.bMusicDataChanged == false ) return;

			for(i=0;i<listView_MusicFile.Items.Count;i++)
			{
				ListViewItem temp = listView_MusicFile.Items[i]; 
				str = String.Format( "filename{0}", i );
				// Same skip rule as the movie save, and the same slot clearing.
				if(temp.SubItems[1].Text.Length < 5)
				{
					Galvefen.RegistryTool.DeleteSubKeyValue( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str );
					continue;
				}
				
				Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str, temp.SubItems[1].Text );
			}
			for(;i<100;i++)
			{
				str = String.Format( "filename{0}", i );
				
				Galvefen.RegistryTool.DeleteSubKeyValue( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str );
			}

			// Volume
			str = String.Format( "Volume", 0 );
			i = Convert.ToInt32(numericUpDown_VolumeMusic.Value);

			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str, i );
			
			// AutoStart
			str = String.Format("AutoStart", 0 );
			if(checkBox_AutoPlaying.Checked == true ) i = 1;
			else                                      i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str, i );
			
			// RepeatMode
			str = String.Format("RepeatMode", 0 );
			i = comboBox_RepeatMode.SelectedIndex;
			// Limited again here, so no selection (-1) is stored as 0.
			if(i < 0 || i > 2 ) i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str, i );
			
			// EQMode
			str = String.Format("EQMode", 0 );
			i = comboBox_EqualizerMode.SelectedIndex;
			if(i < 0 || i > 5 ) i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Music", str, i );
		}

		/// <summary>
		/// This handler is wired to the Auto Playing box and marks the music group changed.
		/// </summary>
		private void checkBox_RepeatMusic_CheckStateChanged(object sender, System.EventArgs e)
		{
			bMusicDataChanged = true;
		}

		private void numericUpDown_VolumeMusic_ValueChanged(object sender, System.EventArgs e)
		{
			bMusicDataChanged = true;
		}

		private void comboBox_RepeatMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bMusicDataChanged = true;
		}

		private void comboBox_EqualizerMode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bMusicDataChanged = true;
		}

		private void button_ChangeKeySize_Click(object sender, System.EventArgs e)
		{
			string programName = string.Format( @"\Tools\HangulSoftKeyChange.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "" );
			}		
		}

		private void button_PowerReset_Click(object sender, System.EventArgs e)
		{
			string programName = string.Format( @"\Tools\PowerReset.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "" );
			}		
		}

		/// <summary>
		/// Starts the control-panel program with the argument string "cplmain.cpl,9,1" if it
		/// exists.
		/// </summary>
		private void button_TouchCalibration_Click(object sender, System.EventArgs e)
		{
			string programName = string.Format( @"\Windows\ctlpnl.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "cplmain.cpl,9,1" );
				bTouchDataChanged = true;
			}
		}

		/// <summary>
		/// Starts \Tools\Stylus2TouchUsb.exe with "/n" when the file exists, regardless of any
		/// dirty flag, so saveAllUtilMainData starts it on every close.
		/// </summary>
		private void saveTouchCalibrationData( bool bFlag)
		{
			bFlag = false;

			string programName = string.Format( @"\Tools\Stylus2TouchUsb.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "/n" );
				bTouchDataChanged = false;
			}
		}

		private void button_SaveCalData_Click(object sender, System.EventArgs e)
		{
			saveTouchCalibrationData( true );
			bTouchDataChanged = false;
		}
		
		/// <summary>
		/// Kills any running process whose name contains CeVncConfig.exe before starting a new one,
		/// so the new copy does not run beside an old one.
		/// </summary>
		private void button_VncServerConfig_Click(object sender, System.EventArgs e)
		{
			Galvefen.ToolHelp.Process[] process = Galvefen.ToolHelp.Process.GetProcesses();

			for( int i=0;i<process.Length;i++ )
			{
				if(process[i].ProcessName.IndexOf( "CeVncConfig.exe", StringComparison.CurrentCultureIgnoreCase ) != -1 )
				{
					process[i].Kill();
				}
			}

			string programName = string.Format( @"\Tools\CeVncConfig.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "" );
			}
		}

		/// <summary>
		/// Uses the same kill-then-start pattern for CeVncServer.exe.
		/// </summary>
		private void button_RunVncServer_Click(object sender, System.EventArgs e)
		{
			Galvefen.ToolHelp.Process[] process = Galvefen.ToolHelp.Process.GetProcesses();

			for( int i=0;i<process.Length;i++ )
			{
				if(process[i].ProcessName.IndexOf( "CeVncServer.exe", StringComparison.CurrentCultureIgnoreCase ) != -1 )
				{
					process[i].Kill();
				}
			}

			string programName = string.Format( @"\Tools\CeVncServer.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "" );
			}	
		}

		/// <summary>
		/// Writes the PNG-format flag to GALVEFEN\Capture and clears the dirty flag, so a second
		/// call does nothing until the box changes again.
		/// </summary>
		private void saveCaptureDataChange()
		{
			string str;
			int i;

			if( bCaptureDataChanged == false ) return;

			// SavingFormat
			str = String.Format("SaveFormat", 0 );
			if(checkBox_SavingFormat.Checked == true ) i = 1;
			else                                      i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Capture", str, i );

			bCaptureDataChanged = false;
		}
		
		/// <summary>
		/// Saves the capture options before starting ScreenCapture.exe.
		/// </summary>
		private void button_RunScreenCaptureExe_Click(object sender, System.EventArgs e)
		{
			saveCaptureDataChange();

			string programName = string.Format( @"\Tools\ScreenCapture.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "" );
			}
		}
		
		private void checkBox_SavingFormat_CheckStateChanged(object sender, System.EventArgs e)
		{
			bCaptureDataChanged = true;
		}

		private void button_RunRotate_Click(object sender, System.EventArgs e)
		{
			string programName = string.Format( @"\Tools\ScreenRotate.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "" );
			}}
		
		/// <summary>
		/// Writes all camera options to GALVEFEN\Camera with the same limits the loader uses, then
		/// clears the dirty flag.
		/// </summary>
		private void saveCamDataChange()
		{
			string str;
			int i;

			if( bCamDataChanged == false ) return;

			// DisplayMode
			str = String.Format("DisplayMode", 0 );
			if(checkBox_CamButtonShow.Checked == true ) i = 1;
			else                                        i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// TopMost
			str = String.Format("TopMost", 0 );
			if(checkBox_CamTopMost.Checked == true ) i = 1;
			else                                     i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// SavingDrive
			str = String.Format("SavingDrive", 0 );
			i = comboBox_SavingDrive.SelectedIndex;
			if(i < 0 || i > 2 ) i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// StartX
			str = String.Format("StartX", 0 );
			i = Convert.ToInt32(numericUpDown_CamStartX.Value);
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// StartY
			str = String.Format("StartY", 0 );
			i = Convert.ToInt32(numericUpDown_CamStartY.Value);
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// Width
			str = String.Format("Width", 0 );
			i = Convert.ToInt32(numericUpDown_CamWidth.Value);
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// Height
			str = String.Format("Height", 0 );
			i = Convert.ToInt32(numericUpDown_CamHeight.Value);
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// AutoChange
			str = String.Format("AutoChange", 0 );
			if(checkBox_AutoChannelChange.Checked == true ) i = 1;
			else                                            i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// CaptureStart
			str = String.Format("CaptureStart", 0 );
			if(checkBox_CaptureCameraData.Checked == true ) i = 1;
			else                                            i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// StartCh
			str = String.Format("StartCH", 0 );
			i = comboBox_StartCH.SelectedIndex;
			if(i < 0 || i > 3 ) i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// ChangeInterval
			str = String.Format("ChangeInterval", 0 );
			i = Convert.ToInt32(numericUpDown_ChChangeInterval.Value);
			if(i < 0 || i > 3600 ) i = 2;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// Using CH
			str = String.Format("UsingCH", 0 );
			i = 0;
			// Builds the channel mask with CH1 as bit 0 through CH4 as bit 3; CH2 and CH4 checked
			// give 0x0A = 10. With no box checked the mask is 0, which is stored as 15 and enables
			// all four channels on the next load.
			if(checkBox_ValidCH1.Checked == true ) i |= 0x01;
			if(checkBox_ValidCH2.Checked == true ) i |= 0x02;
			if(checkBox_ValidCH3.Checked == true ) i |= 0x04;
			if(checkBox_ValidCH4.Checked == true ) i |= 0x08;
			if(i < 1 || i > 0x0f ) i = 0x0f;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// MaxSavingTime
			str = String.Format("MaxSavingTime", 0 );
			i = Convert.ToInt32(numericUpDown_MaxCameraSavingTime.Value);
			if(i < 5 || i > 3600)i = 60;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// Pal Mode
			str = String.Format("PalMode", 0 );
			if(checkBox_UsePalCamera.Checked == true ) i = 1;
			else                                       i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );
			
			// Capture Image Test
			str = String.Format("CaptureImage", 0 );
			if(checkBox_ImageSavingTest.Checked == true ) i = 1;
			else                                          i = 0;
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Camera", str, i );

			bCamDataChanged = false;
		}

		/// <summary>
		/// Saves the camera options before starting CamManager.exe.
		/// </summary>
		private void button_CamManager_Click(object sender, System.EventArgs e)
		{
			saveCamDataChange();

			string programName = string.Format( @"\Tools\CamManager.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "" );
			}
		}

		/// <summary>
		/// This handler and the other camera handlers only mark the camera group changed;
		/// saveCamDataChange does the writing.
		/// </summary>
		private void checkBox_CamButtonShow_CheckStateChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void checkBox_CamTopMost_CheckStateChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void numericUpDown_CamStartX_ValueChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void numericUpDown_CamStartY_ValueChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void numericUpDown_CamWidth_ValueChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void numericUpDown_CamHeight_ValueChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void comboBox_SavingDrive_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		/// <summary>
		/// Saves every group before starting LangSetting.exe.
		/// </summary>
		private void button_UI_LANGUAGE_POWER_RESET_Click(object sender, System.EventArgs e)
		{
			saveAllUtilMainData( sender, e);

			string programName = string.Format( @"\Tools\LangSetting.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "" );
			}
		}

		/// <summary>
		/// When changed, writes the FTP settings under LocalMachine COMM\FTPD, then passes the user
		/// name and password to NTLMSetUserInfo. The catch swallows any exception from the native
		/// call, such as a missing DLL. The flag is not cleared, so every later save writes again.
		/// </summary>
		private void getAndSaveCurrentFtpData()
		{
			int n;
			
			if(bFtpDataChanged == false ) return;
			
			if(checkBox_UseFtpEnabled.Checked == true ) n= 1;
			else                                        n = 0;
			
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "IsEnabled", n );

			if(checkBox_AllowAnonymousUser.Checked == true ) n= 1;
			else                                             n = 0;

			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "AllowAnonymous", n );

			if(checkBox_UploadAnonymousUser.Checked == true ) n= 1;
			else                                              n = 0;

			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "AllowAnonymousUpload", n );

			if(checkBox_AllowAnonymousVroots.Checked == true ) n= 1;
			else                                               n = 0;

			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "AllowAnonymousVroots", n );

			// The box range is 0..6000000 seconds, so the value fits in an int.
			n = NetTools.ConvertTool.ToInt32(numericUpDown_FtpIdleTimeOut.Value); 

			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "IdleTimeout", n );
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "DefaultDir", textBox_DefaultFtpFolder.Text );
			
			// The whole user box text is stored as UserList, without the ';' block handling that
			// the loader applies.
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "UserList", textBox_DefaultFtpUser.Text );
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.LocalMachine, "COMM", "FTPD", "UserPass", textBox_DefaultFtpPassword.Text );
			
			try
			{
				NTLMSetUserInfo( this.textBox_DefaultFtpUser.Text, this.textBox_DefaultFtpPassword.Text );
			}
			catch
			{
			}
		}

		private void button_DisplayReset_Click(object sender, System.EventArgs e)
		{
			Galvefen.MainBoard.DisplayUnderRunRecovery( 0 );
		}

		/// <summary>
		/// This handler and the other FTP handlers only mark the FTP group changed.
		/// </summary>
		private void checkBox_UseFtpEnabled_CheckStateChanged(object sender, System.EventArgs e)
		{
			bFtpDataChanged = true;
		}

		private void checkBox_AllowAnonymousUser_CheckStateChanged(object sender, System.EventArgs e)
		{
			bFtpDataChanged = true;
		}

		private void checkBox_UploadAnonymousUser_CheckStateChanged(object sender, System.EventArgs e)
		{
			bFtpDataChanged = true;
		}

		private void checkBox_AllowAnonymousVroots_CheckStateChanged(object sender, System.EventArgs e)
		{
			bFtpDataChanged = true;
		}

		private void numericUpDown_FtpIdleTimeOut_ValueChanged(object sender, System.EventArgs e)
		{
			bFtpDataChanged = true;
		}

		private void textBox_DefaultFtpFolder_TextChanged(object sender, System.EventArgs e)
		{
			bFtpDataChanged = true;
		}

		private void textBox_DefaultFtpUser_TextChanged(object sender, System.EventArgs e)
		{
			bFtpDataChanged = true;	
		}

		private void textBox_DefaultFtpPassword_TextChanged(object sender, System.EventArgs e)
		{
			bFtpDataChanged = true;
		}

		/// <summary>
		/// Turns the LCD off, waits two seconds on the UI thread (the form does not respond during
		/// that time), then turns it back on.
		/// </summary>
		private void button_LCD_BackLight_OnOffTest_Click(object sender, System.EventArgs e)
		{
			Galvefen.MainBoard.LCDPowerOnOff( 0 );
			System.Threading.Thread.Sleep( 2000 );
			Galvefen.MainBoard.LCDPowerOnOff( 1 );
		}

		private void button_FontSetting_Click(object sender, System.EventArgs e)
		{
			string programName = string.Format( @"\Tools\FontSetting.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "" );
			}		
		}

		/// <summary>
		/// When changed, writes the backlight level (limited to 1..100), the LCD-off flag and the
		/// wait time under GALVEFEN\Touch.
		/// </summary>
		private void getAndSaveBackLightScSaverData()
		{
			int n;
			
			if(bBackLightAndLcdOff == false ) return;

			n= (int)numericUpDown_BackLightLevel.Value;
			if(n < 1) n = 1;
			if(n > 100) n = 100;
			
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Touch", "BackLight", n );
			
			if(checkBox_UseScreenSaver.Checked == true ) n= 1;
			else                                         n = 0;
			
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Touch", "UseLcdOff", n );

			n= (int)numericUpDown_ScreenSaveWaitTime.Value;
			if(n < 1) n = 1;
			if(n > 10000) n = 9999;
			
			Galvefen.RegistryTool.SaveConfig( Microsoft.Win32.Registry.CurrentUser, "GALVEFEN", "Touch", "LcdOffTime", n );
		}

		/// <summary>
		/// Configures PWM channel 3 once, before the first brightness value is applied.
		/// </summary>
		private void backLightInitPwmData()
		{
			if(bInitBackLight == true ) return;

			int i = 3;

			Galvefen.IOControl.SetPwmMode( i, 1 );
			Galvefen.IOControl.SetPwmClockDivide( i, 0 );
			Galvefen.IOControl.SetPwmInverse( i, 0 );
			Galvefen.IOControl.SetPwmEnableTrig( i, 1 );
			bInitBackLight = true;
		}
		/// <summary>
		/// Applies the brightness at once and marks the group changed. The level 1..100 is scaled
		/// by 4 into 0..400 and split between positions 12 and 13 so that the two always add up to
		/// 400: level 25 gives 100 to position 13 and 300 to position 12, and level 100 gives 400
		/// and 0.
		/// </summary>
		private void numericUpDown_BackLightLevel_ValueChanged(object sender, System.EventArgs e)
		{
			bBackLightAndLcdOff = true;

			uint n = (uint)numericUpDown_BackLightLevel.Value;
			
			backLightInitPwmData();

			// n * 4.0 is a double that is cast back to uint. The cap of 400 keeps 400 - n from
			// going below zero, which as a uint would wrap to a very large value.
			n =  (uint)( n * 4.0 );
			if(n > 400 ) n = 400;

			Galvefen.IOControl.SetPwmPstn( 12, 400-n );
			Galvefen.IOControl.SetPwmPstn( 13, n );
		}

		private void checkBox_AutoChannelChange_CheckStateChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void checkBox_CaptureCameraData_CheckStateChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void comboBox_StartCH_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void numericUpDown_ChChangeInterval_ValueChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void checkBox_ValidCH1_CheckStateChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void checkBox_ValidCH2_CheckStateChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void checkBox_ValidCH3_CheckStateChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void checkBox_ValidCH4_CheckStateChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void numericUpDown_MaxCameraSavingTime_ValueChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void checkBox_ImageSavingTest_CheckStateChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		private void checkBox_UsePalCamera_CheckStateChanged(object sender, System.EventArgs e)
		{
			bCamDataChanged = true;
		}

		/// <summary>
		/// LCD-off edits mark the same group as the brightness level, so one save writes all three
		/// Touch values.
		/// </summary>
		private void checkBox_UseScreenSaver_CheckStateChanged(object sender, System.EventArgs e)
		{
			bBackLightAndLcdOff = true;
		}

		private void numericUpDown_ScreenSaveWaitTime_ValueChanged(object sender, System.EventArgs e)
		{
			bBackLightAndLcdOff = true;
		}

		/// <summary>
		/// Saves the capture options, not the camera options, before starting RecordManager.exe.
		/// </summary>
		private void button_RunRecordProgram_Click(object sender, System.EventArgs e)
		{
			saveCaptureDataChange();

			string programName = string.Format( @"\Tools\RecordManager.exe" );

			if(System.IO.File.Exists( programName ))
			{
				System.Diagnostics.Process.Start( programName, "" );
			}
		}
	}
}
