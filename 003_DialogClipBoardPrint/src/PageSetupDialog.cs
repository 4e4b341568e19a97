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
		private Label labelPrinter;
		private RadioButton radioButtonPortrait;
		private RadioButton radioButtonLandscape;
		private Button buttonOK;
		private Button buttonCancel;

		public PageSetupDialog()
		{
			labelPrinter = new Label();
			labelPrinter.Name = "labelPrinter";
			labelPrinter.SetBounds(12, 12, 260, 20);
			radioButtonPortrait = new RadioButton();
			radioButtonPortrait.Name = "radioButtonPortrait";
			radioButtonPortrait.Text = "Portrait";
			radioButtonPortrait.SetBounds(12, 40, 120, 24);
			radioButtonLandscape = new RadioButton();
			radioButtonLandscape.Name = "radioButtonLandscape";
			radioButtonLandscape.Text = "Landscape";
			radioButtonLandscape.SetBounds(140, 40, 120, 24);
			buttonOK = new Button();
			buttonOK.Name = "buttonOK";
			buttonOK.Text = "OK";
			buttonOK.SetBounds(60, 76, 75, 27);
			buttonOK.Click += new EventHandler(buttonOK_Click);
			buttonCancel = new Button();
			buttonCancel.Name = "buttonCancel";
			buttonCancel.Text = "Cancel";
			buttonCancel.DialogResult = DialogResult.Cancel;
			buttonCancel.SetBounds(150, 76, 75, 27);
			ClientSize = new Size(284, 115);
			Controls.AddRange(new Control[] { labelPrinter, radioButtonPortrait, radioButtonLandscape, buttonOK, buttonCancel });
			Text = "Page Setup";
			StartPosition = FormStartPosition.CenterParent;
			Load += new EventHandler(PageSetupDialog_Load);
		}

		private void PageSetupDialog_Load(object sender, EventArgs e)
		{
			if (PrinterSettings != null) labelPrinter.Text = "Printer : " + PrinterSettings.PrinterName;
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
