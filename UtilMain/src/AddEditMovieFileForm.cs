/*
 * Edits one file entry. Load shows nMovieNo and sFilename in the text boxes, the "..." button
 * browses for a file with a filter chosen by bMovie, and OK copies the text box back into
 * sFilename. OK and Cancel close the form through their DialogResult, so Cancel leaves sFilename
 * as the caller set it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace UtilMain
{
	/// <summary>
	/// Add/edit dialog for one movie or music file. The caller sets bMovie, nMovieNo and sFilename
	/// before showing it and, after OK, reads back sFilename.
	/// </summary>
	public class AddEditMovieFileForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Label label_MovieNo;
		private System.Windows.Forms.Label label_OpenFileName;
		private System.Windows.Forms.Button button_OpenFile;
		private System.Windows.Forms.TextBox textBox_MovieNo;
		private System.Windows.Forms.TextBox textBox_Filename;

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.label_MovieNo = new System.Windows.Forms.Label();
			this.label_OpenFileName = new System.Windows.Forms.Label();
			this.button_OpenFile = new System.Windows.Forms.Button();
			this.textBox_MovieNo = new System.Windows.Forms.TextBox();
			this.textBox_Filename = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(138, 92);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(72, 20);
			this.button_OK.TabIndex = 0;
			this.button_OK.Text = "OK";
			this.button_OK.Click += new EventHandler(this.button_OK_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(279, 92);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(72, 20);
			this.button_Cancel.TabIndex = 1;
			this.button_Cancel.Text = "Cancel";
			// 
			// label_MovieNo
			// 
			this.label_MovieNo.Location = new System.Drawing.Point(24, 14);
			this.label_MovieNo.Name = "label_MovieNo";
			this.label_MovieNo.Size = new System.Drawing.Size(106, 20);
			this.label_MovieNo.Text = "No :";
			this.label_MovieNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label_OpenFileName
			// 
			this.label_OpenFileName.Location = new System.Drawing.Point(24, 44);
			this.label_OpenFileName.Name = "label_OpenFileName";
			this.label_OpenFileName.Size = new System.Drawing.Size(106, 20);
			this.label_OpenFileName.Text = "Open Filename :";
			this.label_OpenFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// button_OpenFile
			// 
			this.button_OpenFile.Location = new System.Drawing.Point(432, 44);
			this.button_OpenFile.Name = "button_OpenFile";
			this.button_OpenFile.Size = new System.Drawing.Size(68, 20);
			this.button_OpenFile.TabIndex = 3;
			this.button_OpenFile.Text = "...";
			this.button_OpenFile.Click += new EventHandler(this.button_OpenFile_Click);
			// 
			// textBox_MovieNo
			// 
			this.textBox_MovieNo.Enabled = false;
			this.textBox_MovieNo.Location = new System.Drawing.Point(136, 11);
			this.textBox_MovieNo.Name = "textBox_MovieNo";
			this.textBox_MovieNo.Size = new System.Drawing.Size(150, 23);
			this.textBox_MovieNo.TabStop = false;
			// 
			// textBox_Filename
			// 
			this.textBox_Filename.Location = new System.Drawing.Point(136, 41);
			this.textBox_Filename.Name = "textBox_Filename";
			this.textBox_Filename.Size = new System.Drawing.Size(290, 23);
			this.textBox_Filename.TabIndex = 2;
			// 
			// AddEditMovieFileForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(532, 124);
			this.Controls.Add(this.textBox_Filename);
			this.Controls.Add(this.textBox_MovieNo);
			this.Controls.Add(this.button_OpenFile);
			this.Controls.Add(this.label_OpenFileName);
			this.Controls.Add(this.label_MovieNo);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.button_OK);
			this.Location = new System.Drawing.Point(50, 70);
			this.MinimizeBox = false;
			this.Name = "AddEditMovieFileForm";
			this.Text = "Add/Edit Movie File";
			this.Load += new EventHandler(this.AddEditMovieFileForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// true for the movie list, false for the music list.
		/// </summary>
		public bool bMovie = true;
		/// <summary>
		/// The row index; it shows as its 1-based row number.
		/// </summary>
		public int nMovieNo = 0;
		public string sFilename = "";

		public AddEditMovieFileForm()
		{
			InitializeComponent();
		}

		private void AddEditMovieFileForm_Load(object sender, System.EventArgs e)
		{
			// The number is shown 1-based, so index 0 shows as "1".
			textBox_MovieNo.Text = String.Format("{0}", nMovieNo + 1);
			textBox_Filename.Text = sFilename;
		}

		private void button_OpenFile_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			// Starting from the box's text opens the file dialog on the current file.
			ofd.FileName = textBox_Filename.Text;
			if (bMovie) ofd.Filter = "Movie files|*.mp4;*.avi;*.wmv;*.mpg|All files|*.*";
			else ofd.Filter = "Music files|*.mp3;*.wma;*.wav|All files|*.*";

			if (ofd.ShowDialog() == DialogResult.OK) textBox_Filename.Text = ofd.FileName;
			ofd.Dispose();
		}

		private void button_OK_Click(object sender, System.EventArgs e)
		{
			// Runs before the form closes with OK. The text is taken as typed, whether or not the
			// file exists.
			sFilename = textBox_Filename.Text;
		}
	}
}
