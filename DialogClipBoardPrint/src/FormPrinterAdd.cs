/*
 * A dialog for editing one PrinterSettings entry: printer name, device, printer type, DPI and
 * colour mode. The caller fills the controls with Set, shows the form modally, and on an OK result
 * copies the controls back with Get. The OK button accepts the input only when the name, device
 * and DPI boxes all hold text. The Load handler puts in a DPI of 300 only when the DPI box is
 * still empty.
 */
using System;
using System.Windows.Forms;
using CompactNetTools;

namespace DialogClipBoardPrint
{
	public partial class FormPrinterAdd : System.Windows.Forms.Form
	{
		#region UI 변수의 선언

        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxPrinterName;
        private System.Windows.Forms.TextBox textBoxDevice;
        private System.Windows.Forms.Label label2;
        private Galvefen.Forms.GalvefenGroupBox galvefenGroupBox1;
        private System.Windows.Forms.RadioButton radioButtonType1;
        private System.Windows.Forms.RadioButton radioButtonType0;
        private System.Windows.Forms.ComboBox comboBoxDpi;
        private System.Windows.Forms.Label label3;
        private Galvefen.Forms.GalvefenGroupBox galvefenGroupBox2;
        private System.Windows.Forms.RadioButton radioButtonColor1;
        private System.Windows.Forms.RadioButton radioButtonColor0;
		#endregion

		#region 폼의 구성과 초기화 함수 
    	public FormPrinterAdd()
		{
			InitializeComponent();
		}
		#endregion

		#region 아이템의 동작
		/// <summary>
		/// The checks run in order: name, then device, then DPI. The first empty box shows its
		/// message, and the form stays open. The DPI text is checked only for length, so any
		/// non-empty text gets through to Get.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
            if (this.textBoxPrinterName.Text.Length == 0)
            {
                MessageBox.Show("Input the Printer Name.");
            }
            else if (this.textBoxDevice.Text.Length == 0)
            {
                MessageBox.Show("Input the Device.");
            }
            else if (this.comboBoxDpi.Text.Length == 0)
            {
                MessageBox.Show("Input the DPI.");
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
		}
		/// <summary>
		/// DialogResult is never set to OK here, so the caller's OK branch and its call to Get are
		/// skipped.
		/// </summary>
		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		#endregion

        #region Public 함수
        /// <summary>
        /// 아이템을 설정합니다.
        /// </summary>
        public void Set(PrinterSettings ps)
        {
            this.textBoxPrinterName.Text = ps.sPrinterName;
            this.textBoxDevice.Text = ps.Device;
            // Each radio button is set from a comparison, so a value outside 0 and 1 leaves both
            // unchecked. For example, nPrinterType 2 leaves neither Type button checked, and Get
            // then stores 0.
            this.radioButtonType0.Checked = ps.nPrinterType == 0;
            this.radioButtonType1.Checked = ps.nPrinterType == 1;
            // Dpi is always written as digits, so the box is not empty when Load runs and the 300
            // fallback does not replace it.
            this.comboBoxDpi.Text = ps.Dpi.ToString();
            this.radioButtonColor0.Checked = ps.nColor == 0;
            this.radioButtonColor1.Checked = ps.nColor == 1;
        }
        /// <summary>
        /// 아이템을 검색합니다.
        /// </summary>
        public void Get(PrinterSettings ps)
        {
            ps.sPrinterName = this.textBoxPrinterName.Text;
            ps.Device = this.textBoxDevice.Text;
            // If neither button is checked, the type falls back to 0, the same as the first
            // button.
            if (this.radioButtonType0.Checked) ps.nPrinterType = 0;
            else if (this.radioButtonType1.Checked) ps.nPrinterType = 1;
            else ps.nPrinterType = 0;
            ps.Dpi = NetTools.ConvertTool.ToInt32(this.comboBoxDpi.Text);
            if (this.radioButtonColor0.Checked) ps.nColor = 0;
            else if (this.radioButtonColor1.Checked) ps.nColor = 1;
            else ps.nColor = 0;
        }
        #endregion

        /// <summary>
        /// Load fires when the form is first shown, which comes after a Set made before ShowDialog.
        /// The 300 therefore fills in only when Set was not called, for example when adding a new
        /// printer.
        /// </summary>
        private void FormPrinterAdd_Load(object sender, System.EventArgs e)
        {
            if (this.comboBoxDpi.Text.Length == 0) this.comboBoxDpi.Text = "300";
        }
	} // end of class
} // end of namespace
