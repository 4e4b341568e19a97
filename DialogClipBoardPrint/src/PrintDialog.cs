using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using Galvefen.Forms;
namespace DialogClipBoardPrint
{
	public partial class PrintDialog : Form
	{
        /// <summary>
        /// The caller must assign both fields before the dialog is shown, because Load and the
        /// Printer and Property buttons read them directly.
        /// </summary>
        public PrintDocument Document;
        public PrinterSettings PrinterSettings;
        private TextBox textBoxPrinter;
        private Button buttonPrinter;
        private Button buttonProperty;
        private Label label1;
        private Button buttonClose;
        private Button buttonPrint;

		public PrintDialog()
		{
			InitializeComponent();
		}
        #region 아이템의 동작
        private void buttonPrinter_Click(object sender, EventArgs e)
        {
            // Printers dlg
            Printers dlg = new Printers();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                this.textBoxPrinter.Text = dlg.sSelectedPrinter;
                // PrinterSettings Printer Name
                this.PrinterSettings.PrinterName = this.textBoxPrinter.Text;
            }
            dlg.Dispose();
        }
        private void buttonProperty_Click(object sender, System.EventArgs e)
        {
            // The page setup dialog works on the objects it is given, so confirmed changes land in
            // Document.DefaultPageSettings with nothing copied back.
            PageSetupDialog dlg = new PageSetupDialog();
            dlg.PrinterSettings = this.PrinterSettings;
            dlg.PageSettings = this.Document.DefaultPageSettings;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
            }
            dlg.Dispose();
        }
        private void buttonClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void buttonPrint_Click(object sender, System.EventArgs e)
        {
            // Saved before closing so that the next Load shows this printer again.
            CompactNetTools.RegistryTool.SaveConfig("Software\\Galvefen.Print", "SelectedPrinter", "PrinterName", this.textBoxPrinter.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void PrintDialog_Load(object sender, System.EventArgs e)
        {
            // The same value that a new PrinterSettings starts from; "Default Printer" when nothing
            // is saved yet.
            string name = CompactNetTools.RegistryTool.LoadConfig("Software\\Galvefen.Print", "SelectedPrinter", "PrinterName", new PrinterSettings().sPrinterName);
            this.textBoxPrinter.Text = name;
            // The caller's settings take the printer shown, so Print uses it without a new choice.
            this.PrinterSettings.PrinterName = name;
        }
		#endregion
	}
}
