namespace DialogClipBoardPrint
{
    partial class FormPrinterAdd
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrinterAdd));
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxPrinterName = new System.Windows.Forms.TextBox();
            this.textBoxDevice = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.galvefenGroupBox1 = new Galvefen.Forms.GalvefenGroupBox();
            this.radioButtonType1 = new System.Windows.Forms.RadioButton();
            this.radioButtonType0 = new System.Windows.Forms.RadioButton();
            this.comboBoxDpi = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.galvefenGroupBox2 = new Galvefen.Forms.GalvefenGroupBox();
            this.radioButtonColor1 = new System.Windows.Forms.RadioButton();
            this.radioButtonColor0 = new System.Windows.Forms.RadioButton();
            this.galvefenGroupBox1.SuspendLayout();
            this.galvefenGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBoxPrinterName
            // 
            resources.ApplyResources(this.textBoxPrinterName, "textBoxPrinterName");
            this.textBoxPrinterName.Name = "textBoxPrinterName";
            // 
            // textBoxDevice
            // 
            resources.ApplyResources(this.textBoxDevice, "textBoxDevice");
            this.textBoxDevice.Name = "textBoxDevice";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // galvefenGroupBox1
            // 
            resources.ApplyResources(this.galvefenGroupBox1, "galvefenGroupBox1");
            this.galvefenGroupBox1.BackgroundControl = null;
            this.galvefenGroupBox1.Controls.Add(this.radioButtonType1);
            this.galvefenGroupBox1.Controls.Add(this.radioButtonType0);
            this.galvefenGroupBox1.FrameColor = System.Drawing.Color.Black;
            this.galvefenGroupBox1.FrameStyle = Galvefen.Forms.GalvefenGroupBox.EnumFrameStyle.CalendarStyle;
            this.galvefenGroupBox1.FrameThickness = 1;
            this.galvefenGroupBox1.Name = "galvefenGroupBox1";
            // 
            // radioButtonType1
            // 
            resources.ApplyResources(this.radioButtonType1, "radioButtonType1");
            this.radioButtonType1.Name = "radioButtonType1";
            // 
            // radioButtonType0
            // 
            resources.ApplyResources(this.radioButtonType0, "radioButtonType0");
            this.radioButtonType0.Checked = true;
            this.radioButtonType0.Name = "radioButtonType0";
            // 
            // comboBoxDpi
            // 
            resources.ApplyResources(this.comboBoxDpi, "comboBoxDpi");
            this.comboBoxDpi.Items.AddRange(new object[] {
            resources.GetString("comboBoxDpi.Items"),
            resources.GetString("comboBoxDpi.Items1"),
            resources.GetString("comboBoxDpi.Items2"),
            resources.GetString("comboBoxDpi.Items3")});
            this.comboBoxDpi.Name = "comboBoxDpi";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // galvefenGroupBox2
            // 
            resources.ApplyResources(this.galvefenGroupBox2, "galvefenGroupBox2");
            this.galvefenGroupBox2.BackgroundControl = null;
            this.galvefenGroupBox2.Controls.Add(this.radioButtonColor1);
            this.galvefenGroupBox2.Controls.Add(this.radioButtonColor0);
            this.galvefenGroupBox2.FrameColor = System.Drawing.Color.Black;
            this.galvefenGroupBox2.FrameStyle = Galvefen.Forms.GalvefenGroupBox.EnumFrameStyle.CalendarStyle;
            this.galvefenGroupBox2.FrameThickness = 1;
            this.galvefenGroupBox2.Name = "galvefenGroupBox2";
            // 
            // radioButtonColor1
            // 
            resources.ApplyResources(this.radioButtonColor1, "radioButtonColor1");
            this.radioButtonColor1.Name = "radioButtonColor1";
            // 
            // radioButtonColor0
            // 
            resources.ApplyResources(this.radioButtonColor0, "radioButtonColor0");
            this.radioButtonColor0.Checked = true;
            this.radioButtonColor0.Name = "radioButtonColor0";
            // 
            // FormPrinterAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.galvefenGroupBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBoxDpi);
            this.Controls.Add(this.galvefenGroupBox1);
            this.Controls.Add(this.textBoxDevice);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxPrinterName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "FormPrinterAdd";
            this.Load += new System.EventHandler(this.FormPrinterAdd_Load);
            this.galvefenGroupBox1.ResumeLayout(false);
            this.galvefenGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
