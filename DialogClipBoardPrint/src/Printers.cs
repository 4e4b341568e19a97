/*
 * Keeps the printer list. Load reads it into a PrinterSettingsList and copies its names into the
 * list box in the same order, so a list box index is also an index into arrayItems. Add, Edit and
 * Delete change arrayItems, save the whole list at once and rebuild the list box. OK hands back
 * the selected name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DialogClipBoardPrint
{
	/// <summary>
	/// The list of printers: adds, edits and deletes them through FormPrinterAdd, saving the list
	/// each time. OK returns the selected printer in sSelectedPrinter.
	/// </summary>
	public class Printers : Form
	{
		public string sSelectedPrinter = "";
		private PrinterSettingsList list = new PrinterSettingsList();
		private System.Windows.Forms.ListBox listBoxPrinters;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonEdit;
		private System.Windows.Forms.Button buttonDelete;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.listBoxPrinters = new System.Windows.Forms.ListBox();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonEdit = new System.Windows.Forms.Button();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBoxPrinters
			// 
			this.listBoxPrinters.Location = new System.Drawing.Point(12, 12);
			this.listBoxPrinters.Name = "listBoxPrinters";
			this.listBoxPrinters.Size = new System.Drawing.Size(220, 160);
			this.listBoxPrinters.TabIndex = 5;
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(242, 12);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(78, 27);
			this.buttonAdd.TabIndex = 0;
			this.buttonAdd.Text = "Add";
			this.buttonAdd.Click += new EventHandler(this.buttonAdd_Click);
			// 
			// buttonEdit
			// 
			this.buttonEdit.Location = new System.Drawing.Point(242, 46);
			this.buttonEdit.Name = "buttonEdit";
			this.buttonEdit.Size = new System.Drawing.Size(78, 27);
			this.buttonEdit.TabIndex = 1;
			this.buttonEdit.Text = "Edit";
			this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(242, 80);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(78, 27);
			this.buttonDelete.TabIndex = 2;
			this.buttonDelete.Text = "Delete";
			this.buttonDelete.Click += new EventHandler(this.buttonDelete_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(242, 114);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(78, 27);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(242, 148);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(78, 27);
			this.buttonCancel.TabIndex = 4;
			this.buttonCancel.Text = "Cancel";
			// 
			// Printers
			// 
			this.ClientSize = new System.Drawing.Size(330, 184);
			this.Controls.Add(this.buttonAdd);
			this.Controls.Add(this.buttonEdit);
			this.Controls.Add(this.buttonDelete);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.listBoxPrinters);
			this.Name = "Printers";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Printers";
			this.Load += new EventHandler(this.Printers_Load);
			this.ResumeLayout(false);
		}
		#endregion

		public Printers()
		{
			InitializeComponent();
		}

		private void Printers_Load(object sender, EventArgs e)
		{
			list.LoadList();
			FillList();
		}

		private void FillList()
		{
			listBoxPrinters.Items.Clear();
			foreach (PrinterSettings ps in list.arrayItems) listBoxPrinters.Items.Add(ps.sPrinterName);
			// Rebuilding the list selects the first entry, so a handler that wants another
			// selection sets it afterwards.
			if (listBoxPrinters.Items.Count > 0) listBoxPrinters.SelectedIndex = 0;
		}

		/// <summary>Shows FormPrinterAdd on ps; true when it was confirmed.</summary>
		private bool EditPrinter(PrinterSettings ps, string title)
		{
			FormPrinterAdd dlg = new FormPrinterAdd();
			dlg.Text = title;
			dlg.Set(ps);
			bool ok = dlg.ShowDialog() == DialogResult.OK;
			// Fields are copied into ps only on OK. For Edit, ps is the stored entry, so a
			// cancelled edit changes nothing.
			if (ok) dlg.Get(ps);
			dlg.Dispose();
			return ok;
		}

		private void buttonAdd_Click(object sender, EventArgs e)
		{
			PrinterSettings ps = new PrinterSettings();
			ps.sPrinterName = "";
			if (EditPrinter(ps, "Add Printer") == false) return;
			list.arrayItems.Add(ps);
			list.SaveList();
			FillList();
			// The new entry was appended, so it is at the last index.
			listBoxPrinters.SelectedIndex = list.arrayItems.Count - 1;
		}

		private void buttonEdit_Click(object sender, EventArgs e)
		{
			int index = listBoxPrinters.SelectedIndex;
			if (index < 0) return;
			if (EditPrinter(list.arrayItems[index], "Edit Printer") == false) return;
			list.SaveList();
			FillList();
			listBoxPrinters.SelectedIndex = index;
		}

		private void buttonDelete_Click(object sender, EventArgs e)
		{
			int index = listBoxPrinters.SelectedIndex;
			if (index < 0) return;
			list.arrayItems.RemoveAt(index);
			list.SaveList();
			// The selection falls back to the first entry, or to none when the list is now empty.
			FillList();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			// With nothing selected, as with an empty list, OK does nothing and the form stays
			// open.
			if (listBoxPrinters.SelectedIndex < 0) return;
			sSelectedPrinter = (string)listBoxPrinters.SelectedItem;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
