namespace DialogClipBoardPrint {
    partial class PrintDialog {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer 로 작성된 코드
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrintDialog));
            this.textBoxPrinter = new System.Windows.Forms.TextBox();
            this.buttonPrinter = new System.Windows.Forms.Button();
            this.buttonProperty = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.buttonPrint = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBoxPrinter
            // 
            resources.ApplyResources(this.textBoxPrinter, "textBoxPrinter");
            this.textBoxPrinter.Name = "textBoxPrinter";
            this.textBoxPrinter.ReadOnly = true;
            // 
            // buttonPrinter
            // 
            resources.ApplyResources(this.buttonPrinter, "buttonPrinter");
            this.buttonPrinter.Name = "buttonPrinter";
            this.buttonPrinter.Click += new System.EventHandler(this.buttonPrinter_Click);
            // 
            // buttonProperty
            // 
            resources.ApplyResources(this.buttonProperty, "buttonProperty");
            this.buttonProperty.Name = "buttonProperty";
            this.buttonProperty.Click += new System.EventHandler(this.buttonProperty_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // buttonClose
            // 
            resources.ApplyResources(this.buttonClose, "buttonClose");
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // buttonPrint
            // 
            resources.ApplyResources(this.buttonPrint, "buttonPrint");
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // PrintDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.textBoxPrinter);
            this.Controls.Add(this.buttonPrinter);
            this.Controls.Add(this.buttonProperty);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonPrint);
            this.Name = "PrintDialog";
            this.Load += new System.EventHandler(this.PrintDialog_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
