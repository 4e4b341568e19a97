/*
 * Lets the user switch one PageSettings between portrait and landscape. The caller sets
 * PageSettings, and optionally PrinterSettings, before ShowDialog. Load copies Landscape into the
 * radio buttons, OK writes the choice straight back into that same object, and Cancel leaves it
 * untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DialogClipBoardPrint
{
	/// <summary>
	/// Sets the orientation of the page settings it is given; OK keeps the choice.
	/// </summary>
	public class PageSetupDialog : Form
	{
		public PrinterSettings PrinterSettings;
		public PageSettings PageSettings;
		private System.Windows.Forms.Label labelPrinter;
		private System.Windows.Forms.RadioButton radioButtonPortrait;
		private System.Windows.Forms.RadioButton radioButtonLandscape;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labelPrinter = new System.Windows.Forms.Label();
			this.radioButtonPortrait = new System.Windows.Forms.RadioButton();
			this.radioButtonLandscape = new System.Windows.Forms.RadioButton();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelPrinter
			// 
			this.labelPrinter.Location = new System.Drawing.Point(12, 12);
			this.labelPrinter.Name = "labelPrinter";
			this.labelPrinter.Size = new System.Drawing.Size(260, 20);
			this.labelPrinter.TabIndex = 0;
			// 
			// radioButtonPortrait
			// 
			this.radioButtonPortrait.Location = new System.Drawing.Point(12, 40);
			this.radioButtonPortrait.Name = "radioButtonPortrait";
			this.radioButtonPortrait.Size = new System.Drawing.Size(120, 24);
			this.radioButtonPortrait.TabIndex = 1;
			this.radioButtonPortrait.Text = "Portrait";
			// 
			// radioButtonLandscape
			// 
			this.radioButtonLandscape.Location = new System.Drawing.Point(140, 40);
			this.radioButtonLandscape.Name = "radioButtonLandscape";
			this.radioButtonLandscape.Size = new System.Drawing.Size(120, 24);
			this.radioButtonLandscape.TabIndex = 2;
			this.radioButtonLandscape.Text = "Landscape";
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(60, 76);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 27);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(150, 76);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 27);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancel";
			// 
			// PageSetupDialog
			// 
			this.ClientSize = new System.Drawing.Size(284, 115);
			this.Controls.Add(this.labelPrinter);
			this.Controls.Add(this.radioButtonPortrait);
			this.Controls.Add(this.radioButtonLandscape);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Name = "PageSetupDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Page Setup";
			this.Load += new EventHandler(this.PageSetupDialog_Load);
			this.ResumeLayout(false);
		}
		#endregion

		public PageSetupDialog()
		{
			InitializeComponent();
		}

		private void PageSetupDialog_Load(object sender, EventArgs e)
		{
			if (PrinterSettings != null) labelPrinter.Text = "Printer : " + PrinterSettings.PrinterName;
			// PageSettings must be set before the form loads, because it is read here with no null
			// check.
			radioButtonLandscape.Checked = PageSettings.Landscape;
			radioButtonPortrait.Checked = !PageSettings.Landscape;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			PageSettings.Landscape = radioButtonLandscape.Checked;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
