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
		private ListBox listBoxPrinters;
		private Button buttonAdd;
		private Button buttonEdit;
		private Button buttonDelete;
		private Button buttonOK;
		private Button buttonCancel;

		public Printers()
		{
			listBoxPrinters = new ListBox();
			listBoxPrinters.Name = "listBoxPrinters";
			listBoxPrinters.SetBounds(12, 12, 220, 160);
			buttonAdd = AddButton("buttonAdd", "Add", 12, buttonAdd_Click);
			buttonEdit = AddButton("buttonEdit", "Edit", 46, buttonEdit_Click);
			buttonDelete = AddButton("buttonDelete", "Delete", 80, buttonDelete_Click);
			buttonOK = AddButton("buttonOK", "OK", 114, buttonOK_Click);
			buttonCancel = AddButton("buttonCancel", "Cancel", 148, null);
			buttonCancel.DialogResult = DialogResult.Cancel;
			Controls.Add(listBoxPrinters);
			ClientSize = new Size(330, 184);
			Text = "Printers";
			StartPosition = FormStartPosition.CenterParent;
			Load += new EventHandler(Printers_Load);
		}

		private Button AddButton(string name, string text, int top, EventHandler click)
		{
			Button button = new Button();
			button.Name = name;
			button.Text = text;
			button.SetBounds(242, top, 78, 27);
			if (click != null) button.Click += click;
			Controls.Add(button);
			return button;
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
			if (listBoxPrinters.Items.Count > 0) listBoxPrinters.SelectedIndex = 0;
		}

		/// <summary>Shows FormPrinterAdd on ps; true when it was confirmed.</summary>
		private bool EditPrinter(PrinterSettings ps, string title)
		{
			FormPrinterAdd dlg = new FormPrinterAdd();
			dlg.Text = title;
			dlg.Set(ps);
			bool ok = dlg.ShowDialog() == DialogResult.OK;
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
			FillList();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			if (listBoxPrinters.SelectedIndex < 0) return;
			sSelectedPrinter = (string)listBoxPrinters.SelectedItem;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
