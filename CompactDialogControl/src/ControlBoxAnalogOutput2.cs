/*
 * A numeric-entry dialog for one analog output tag, looked up by the name given to the
 * constructor. On Load it reads the tag, then shows its current value, its range with the smaller
 * end as Min, its tag name and its description. On-screen keypad buttons edit the value text. On
 * OK the tag is read again, the range is checked, the value is written and the dialog closes. The
 * lookup position array is shared by the Load and OK lookups.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using AutoLibLocal;
using NetTools;
using CompactNetTools;
using AutoLib;

namespace CompactDialogControl
{
    public class ControlBoxAnalogOutput2 : Form
    {
        private TextBox textBoxMin;
        private GroupBox groupBox3;
        private Button buttonOK;
        private GroupBox groupBox4;
        private TextBox textBoxValue;
        private GroupBox groupBox5;
        private TextBox textBoxMax;
        private Label labelInputDes;
        private GroupBox groupBox1;
        private Label labelInputTag;
        private Label label2;
        private Label label1;
        private Button buttonCancel;
        private Timer timer1;
        private Button buttonNumber7;
        private Button buttonNumber4;
        private Button buttonNumber1;
        private Button buttonNumber0;
        private Button buttonNumber00;
        private Button buttonNumber2;
        private Button buttonNumber5;
        private Button buttonNumber8;
        private Button buttonNumberPoint;
        private Button buttonNumber3;
        private Button buttonNumber6;
        private Button buttonNumber9;
        private Button buttonNumberBackSpace;
        private Button buttonNumberDelete;
        private Button buttonNumberMinus;

        private string sTag;

        /// <summary>
        /// Starts null and is passed by ref to every tag lookup, so anything a lookup stores in it
        /// carries over from the Load lookup to the OK lookup.
        /// </summary>
        private int[] nTagPos;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and text come from the form's resources. The Cancel button has no Click handler:
        /// its DialogResult closes the dialog when it is shown modally.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlBoxAnalogOutput2));
            this.textBoxMin = new TextBox();
            this.groupBox3 = new GroupBox();
            this.buttonOK = new Button();
            this.groupBox4 = new GroupBox();
            this.textBoxValue = new TextBox();
            this.groupBox5 = new GroupBox();
            this.textBoxMax = new TextBox();
            this.labelInputDes = new Label();
            this.groupBox1 = new GroupBox();
            this.labelInputTag = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.buttonCancel = new Button();
            this.timer1 = new Timer();
            this.buttonNumber7 = new Button();
            this.buttonNumber4 = new Button();
            this.buttonNumber1 = new Button();
            this.buttonNumber0 = new Button();
            this.buttonNumber00 = new Button();
            this.buttonNumber2 = new Button();
            this.buttonNumber5 = new Button();
            this.buttonNumber8 = new Button();
            this.buttonNumberPoint = new Button();
            this.buttonNumber3 = new Button();
            this.buttonNumber6 = new Button();
            this.buttonNumber9 = new Button();
            this.buttonNumberBackSpace = new Button();
            this.buttonNumberDelete = new Button();
            this.buttonNumberMinus = new Button();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.textBoxMin, "textBoxMin");
            this.textBoxMin.Name = "textBoxMin";
            this.textBoxMin.ReadOnly = true;
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.textBoxMin);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click_1);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.textBoxValue);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            resources.ApplyResources(this.textBoxValue, "textBoxValue");
            this.textBoxValue.Name = "textBoxValue";
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.textBoxMax);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            resources.ApplyResources(this.textBoxMax, "textBoxMax");
            this.textBoxMax.Name = "textBoxMax";
            this.textBoxMax.ReadOnly = true;
            resources.ApplyResources(this.labelInputDes, "labelInputDes");
            this.labelInputDes.Name = "labelInputDes";
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.labelInputDes);
            this.groupBox1.Controls.Add(this.labelInputTag);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            resources.ApplyResources(this.labelInputTag, "labelInputTag");
            this.labelInputTag.Name = "labelInputTag";
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            resources.ApplyResources(this.buttonNumber7, "buttonNumber7");
            this.buttonNumber7.Name = "buttonNumber7";
            this.buttonNumber7.Click += new EventHandler(this.buttonNumber7_Click);
            resources.ApplyResources(this.buttonNumber4, "buttonNumber4");
            this.buttonNumber4.Name = "buttonNumber4";
            this.buttonNumber4.Click += new EventHandler(this.buttonNumber4_Click);
            resources.ApplyResources(this.buttonNumber1, "buttonNumber1");
            this.buttonNumber1.Name = "buttonNumber1";
            this.buttonNumber1.Click += new EventHandler(this.buttonNumber1_Click);
            resources.ApplyResources(this.buttonNumber0, "buttonNumber0");
            this.buttonNumber0.Name = "buttonNumber0";
            this.buttonNumber0.Click += new EventHandler(this.buttonNumber0_Click);
            resources.ApplyResources(this.buttonNumber00, "buttonNumber00");
            this.buttonNumber00.Name = "buttonNumber00";
            this.buttonNumber00.Click += new EventHandler(this.buttonNumber00_Click);
            resources.ApplyResources(this.buttonNumber2, "buttonNumber2");
            this.buttonNumber2.Name = "buttonNumber2";
            this.buttonNumber2.Click += new EventHandler(this.buttonNumber2_Click);
            resources.ApplyResources(this.buttonNumber5, "buttonNumber5");
            this.buttonNumber5.Name = "buttonNumber5";
            this.buttonNumber5.Click += new EventHandler(this.buttonNumber5_Click);
            resources.ApplyResources(this.buttonNumber8, "buttonNumber8");
            this.buttonNumber8.Name = "buttonNumber8";
            this.buttonNumber8.Click += new EventHandler(this.buttonNumber8_Click);
            resources.ApplyResources(this.buttonNumberPoint, "buttonNumberPoint");
            this.buttonNumberPoint.Name = "buttonNumberPoint";
            this.buttonNumberPoint.Click += new EventHandler(this.buttonNumberPoint_Click);
            resources.ApplyResources(this.buttonNumber3, "buttonNumber3");
            this.buttonNumber3.Name = "buttonNumber3";
            this.buttonNumber3.Click += new EventHandler(this.buttonNumber3_Click);
            resources.ApplyResources(this.buttonNumber6, "buttonNumber6");
            this.buttonNumber6.Name = "buttonNumber6";
            this.buttonNumber6.Click += new EventHandler(this.buttonNumber6_Click);
            resources.ApplyResources(this.buttonNumber9, "buttonNumber9");
            this.buttonNumber9.Name = "buttonNumber9";
            this.buttonNumber9.Click += new EventHandler(this.buttonNumber9_Click);
            resources.ApplyResources(this.buttonNumberBackSpace, "buttonNumberBackSpace");
            this.buttonNumberBackSpace.Name = "buttonNumberBackSpace";
            this.buttonNumberBackSpace.Click += new EventHandler(this.buttonNumberBackSpace_Click);
            resources.ApplyResources(this.buttonNumberDelete, "buttonNumberDelete");
            this.buttonNumberDelete.Name = "buttonNumberDelete";
            this.buttonNumberDelete.Click += new EventHandler(this.buttonNumberDelete_Click);
            resources.ApplyResources(this.buttonNumberMinus, "buttonNumberMinus");
            this.buttonNumberMinus.Name = "buttonNumberMinus";
            this.buttonNumberMinus.Click += new EventHandler(this.buttonNumberMinus_Click);
            base.AutoScaleDimensions = new SizeF(96f, 96f);
            base.AutoScaleMode = AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            base.Controls.Add(this.buttonNumberMinus);
            base.Controls.Add(this.buttonNumberDelete);
            base.Controls.Add(this.buttonNumberBackSpace);
            base.Controls.Add(this.buttonNumberPoint);
            base.Controls.Add(this.buttonNumber3);
            base.Controls.Add(this.buttonNumber6);
            base.Controls.Add(this.buttonNumber9);
            base.Controls.Add(this.buttonNumber00);
            base.Controls.Add(this.buttonNumber2);
            base.Controls.Add(this.buttonNumber5);
            base.Controls.Add(this.buttonNumber8);
            base.Controls.Add(this.buttonNumber0);
            base.Controls.Add(this.buttonNumber1);
            base.Controls.Add(this.buttonNumber4);
            base.Controls.Add(this.buttonNumber7);
            base.Controls.Add(this.groupBox3);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.groupBox4);
            base.Controls.Add(this.groupBox5);
            base.Controls.Add(this.groupBox1);
            base.Controls.Add(this.buttonCancel);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "ControlBoxAnalogOutput2";
            base.Load += new EventHandler(this.ControlBoxAnalogOutput2_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only the tag name is kept here; the lookup waits until Load, after the controls exist.
        /// </summary>
        public ControlBoxAnalogOutput2(string tag)
        {
            this.InitializeComponent();
            this.sTag = tag;
        }

        private void ControlBoxAnalogOutput2_Load(object sender, EventArgs e)
        {
            TagAoClass structAO = TagLib.GetStructAO(this.sTag, ref this.nTagPos);
            structAO = TagLib.GetDirectTag(structAO);
            double fFull = structAO.fFull;
            double fBase = structAO.fBase;
            // Swap so Min never shows more than Max, e.g. Base 100 and Full 0 display as Min 0,
            // Max 100; the tag itself is left unchanged.
            if (fFull < fBase)
            {
                fFull = structAO.fBase;
                fBase = structAO.fFull;
            }
            this.textBoxValue.Text = structAO.curr.ToString();
            this.textBoxMin.Text = fBase.ToString();
            this.textBoxMax.Text = fFull.ToString();
            this.labelInputTag.Text = structAO.tag;
            this.labelInputDes.Text = structAO.description;
            // The timer runs only when the left button is still held as the dialog loads, e.g.
            // from the press that opened it.
            if ((Control.MouseButtons & MouseButtons.Left) > MouseButtons.None)
            {
                this.timer1.Enabled = true;
            }
            CompactNetTools.Dialog.CenterDialog(this);
        }

        private void buttonOK_Click_1(object sender, EventArgs e)
        {
            // The tag is read again here instead of reusing the Load values, so the range check
            // and write use its state at click time.
            TagAoClass structAO = TagLib.GetStructAO(this.sTag, ref this.nTagPos);
            structAO = TagLib.GetDirectTag(structAO);
            double num = ConvertTool.ToDouble(this.textBoxValue.Text);
            // Limits are checked only when bCutOverValue is 2. Any other value writes the typed
            // number without a range check. As in Load, Full below Base still means the range
            // between them.
            if (structAO.bCutOverValue == 2)
            {
                if (num < Math.Min((double)structAO.fBase, (double)structAO.fFull))
                {
                    if (NetTools.Tools.IsLangKorean())
                    {
                        MessageBox.Show("출력 값이 Base보다 작습니다.", "범위 오류");
                    }
                    else
                    {
                        MessageBox.Show("Output value is less than Base", "Range over");
                    }
                    return;
                }
                if (num > Math.Max((double)structAO.fBase, (double)structAO.fFull))
                {
                    if (NetTools.Tools.IsLangKorean())
                    {
                        MessageBox.Show("출력 값이 Full보다 큽니다.", "범위 오류");
                    }
                    else
                    {
                        MessageBox.Show("Output value is higher than Full", "Range over");
                    }
                    return;
                }
            }
            // Reached only when the range check passes or is skipped; on a range error the method
            // returns and the dialog stays open for a new entry.
            AutoLib.TagWrite.WriteCurrAO(structAO.tag, structAO, num, true);
            base.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Polls until the left button is released, then stops itself and selects the whole
            // value so typed keys replace it.
            if ((Control.MouseButtons & MouseButtons.Left) <= MouseButtons.None)
            {
                this.timer1.Enabled = false;
                this.textBoxValue.Select(0, this.textBoxValue.Text.Length);
            }
        }

        /// <summary>
        /// Appends at the end of the text, whatever the caret or selection; every keypad digit goes
        /// through here.
        /// </summary>
        private void AddNumber(string ch)
        {
            this.textBoxValue.Text += ch;
        }

        private void buttonNumber0_Click(object sender, EventArgs e)
        {
            this.AddNumber("0");
        }

        private void buttonNumber1_Click(object sender, EventArgs e)
        {
            this.AddNumber("1");
        }

        private void buttonNumber2_Click(object sender, EventArgs e)
        {
            this.AddNumber("2");
        }

        private void buttonNumber3_Click(object sender, EventArgs e)
        {
            this.AddNumber("3");
        }

        private void buttonNumber4_Click(object sender, EventArgs e)
        {
            this.AddNumber("4");
        }

        private void buttonNumber5_Click(object sender, EventArgs e)
        {
            this.AddNumber("5");
        }

        private void buttonNumber6_Click(object sender, EventArgs e)
        {
            this.AddNumber("6");
        }

        private void buttonNumber7_Click(object sender, EventArgs e)
        {
            this.AddNumber("7");
        }

        private void buttonNumber8_Click(object sender, EventArgs e)
        {
            this.AddNumber("8");
        }

        private void buttonNumber9_Click(object sender, EventArgs e)
        {
            this.AddNumber("9");
        }

        private void buttonNumber00_Click(object sender, EventArgs e)
        {
            // Appends two zeros in one press, e.g. "5" becomes "500".
            this.AddNumber("00");
        }

        private void buttonNumberPoint_Click(object sender, EventArgs e)
        {
            // Allows only one decimal point: with "1.5" a second press does nothing.
            if (this.textBoxValue.Text.IndexOf('.') != -1)
            {
                return;
            }
            this.AddNumber(".");
        }

        private void buttonNumberBackSpace_Click(object sender, EventArgs e)
        {
            // Does nothing on empty text, so Substring never gets a negative length.
            if (this.textBoxValue.Text.Length <= 0)
            {
                return;
            }
            this.textBoxValue.Text = this.textBoxValue.Text.Substring(0, this.textBoxValue.Text.Length - 1);
        }

        private void buttonNumberDelete_Click(object sender, EventArgs e)
        {
            this.textBoxValue.Text = "";
        }

        private void buttonNumberMinus_Click(object sender, EventArgs e)
        {
            // The minus is accepted only on empty text, so it can only lead: empty, then "-", then
            // "5" gives "-5", but minus after "5" is ignored.
            if (this.textBoxValue.Text.Length > 0)
            {
                return;
            }
            this.AddNumber("-");
        }
    }
}
