/*
 * A dialog for picking one tag. A group tree sits on the left, a tag list is filtered by the
 * checked type radio button, and a text box holds the group-qualified name. Before showing the
 * dialog, the caller sets which bUseTag* types are allowed, and bUseMultiSelection. Load fills the
 * tree, then restores the last group, type, list row and window position from static fields shared
 * by every instance. Choosing a tree node or type rebuilds the list through FillListBox, and
 * picking a row writes its full name into the text box. Ok validates that name against TagLib,
 * checks that its type is allowed, then fills sTag, sDes and tagType and saves the static state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AutoLib;

namespace Galvefen.Scada
{
	/// <summary>
	/// Tag를 선택하는  dialog box입니다.
	/// </summary>
	public class FormSelectTag : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBoxTag;
		private System.Windows.Forms.RadioButton radioButtonTypeST;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TreeView treeViewGroup;
		private System.Windows.Forms.RadioButton radioButtonTypeGDO;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.RadioButton radioButtonTypeDO;
		private System.Windows.Forms.RadioButton radioButtonTypeDI;
		private System.Windows.Forms.RadioButton radioButtonTypeAO;
		private System.Windows.Forms.RadioButton radioButtonTypeAI;
		/// <summary>
		/// TAG resource list
		/// </summary>
		public System.Windows.Forms.ListView m_list;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.Button buttonCancel;
		/// <summary>
		/// 사용자가 MultiSelect를 사용할 수 있는 경우 사용합니다.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBoxMultiSelect;
		private System.Windows.Forms.Panel panel1;

		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// TAG AI 선택을 사용가능하도록 합니다.
		/// </summary>
		public bool bUseTagAI = false;
		/// <summary>
		/// Tag AO 선택을 사용가능하도록 합니다.
		/// </summary>
		public bool bUseTagAO = false;
		/// <summary>
		/// Tag DI 선택을 사용가능하도록 합니다.
		/// </summary>
		public bool bUseTagDI = false;
		/// <summary>
		/// Tag DO 선택을 사용가능하도록 합니다.
		/// </summary>
		public bool bUseTagDO = false;
		/// <summary>
		/// Tag ST 선택을 사용가능하도록 합니다.
		/// </summary>
		public bool bUseTagST = false;
		/// <summary>
		/// Tag GDO 선택을 사용가능하도록 합니다.
		/// </summary>
		public bool bUseTagGDO = false;

		/// <summary>
		/// 선택된 Tag 이름
		/// </summary>
		public string sTag;
		/// <summary>
		/// 선택된 Tag Description
		/// </summary>
		public string sDes;

		/// <summary>
		/// 여러 Tag를 선택 할 수 있는 multiselection 상태로 설정합니다.
		/// </summary>
		public bool bUseMultiSelection = false;

		/// <summary>
		/// These statics outlive each dialog, so the next FormSelectTag opens where the last
		/// successful OK left off. nTempType codes run 0=AI, 1=AO, 2=DI, 3=DO, 4=ST, 5=GDO.
		/// nTempPos is a row index in the filtered list.
		/// </summary>
		private static int nTempType = 0,nTempPos = 0;
		private static string sTempGroup = "";
		/// <summary>
		/// This flag stays false until the first successful OK, so until then the dialog keeps its
		/// default position.
		/// </summary>
		private static bool bSaveFlag = false;
		private static int nSaveX = 0, nSaveY = 0;
		/// <summary>
		/// 선택된 tag type
		/// </summary>
		public EnumTagType tagType = EnumTagType.none;

		/// <summary>
		/// FormSelectTag의 생성자입니다.
		/// </summary>
		public FormSelectTag()
		{
			// Windows 폼 디자이너 지원에 필요합니다.
			InitializeComponent();
		}
        
		/// <summary>
		/// 사용중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
        
		#region Windows 폼 디자이너에서 생성한 코드
		// 참고: 다음 프로시저는 Windows 폼 디자이너에 필요합니다.
		// Windows 폼 디자이너를 사용하여 수정하십시오.
		// 코드 편집기의 특성을 사용하여 수정하지 마십시오.
		private void InitializeComponent()
		{
			this.textBoxTag = new System.Windows.Forms.TextBox();
			this.radioButtonTypeST = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.treeViewGroup = new System.Windows.Forms.TreeView();
			this.radioButtonTypeGDO = new System.Windows.Forms.RadioButton();
			this.buttonOK = new System.Windows.Forms.Button();
			this.radioButtonTypeDO = new System.Windows.Forms.RadioButton();
			this.radioButtonTypeDI = new System.Windows.Forms.RadioButton();
			this.radioButtonTypeAO = new System.Windows.Forms.RadioButton();
			this.radioButtonTypeAI = new System.Windows.Forms.RadioButton();
			this.m_list = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.checkBoxMultiSelect = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// textBoxTag
			// 
			this.textBoxTag.Location = new System.Drawing.Point(54, 20);
			this.textBoxTag.Name = "textBoxTag";
			this.textBoxTag.Size = new System.Drawing.Size(474, 23);
			this.textBoxTag.TabIndex = 18;
			this.textBoxTag.Text = "textBox1";
			// 
			// radioButtonTypeST
			// 
			this.radioButtonTypeST.Location = new System.Drawing.Point(3, 109);
			this.radioButtonTypeST.Name = "radioButtonTypeST";
			this.radioButtonTypeST.Size = new System.Drawing.Size(48, 24);
			this.radioButtonTypeST.TabIndex = 15;
			this.radioButtonTypeST.Text = "ST";
			this.radioButtonTypeST.CheckedChanged += new System.EventHandler(this.radioButtonTypeST_CheckedChanged_1);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(14, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(32, 16);
			this.label1.Text = "TAG";
			// 
			// treeViewGroup
			// 
			this.treeViewGroup.Location = new System.Drawing.Point(14, 44);
			this.treeViewGroup.Name = "treeViewGroup";
			this.treeViewGroup.PathSeparator = ".";
			this.treeViewGroup.Size = new System.Drawing.Size(128, 312);
			this.treeViewGroup.TabIndex = 16;
			this.treeViewGroup.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewGroup_AfterSelect_1);
			// 
			// radioButtonTypeGDO
			// 
			this.radioButtonTypeGDO.Location = new System.Drawing.Point(3, 133);
			this.radioButtonTypeGDO.Name = "radioButtonTypeGDO";
			this.radioButtonTypeGDO.Size = new System.Drawing.Size(89, 24);
			this.radioButtonTypeGDO.TabIndex = 17;
			this.radioButtonTypeGDO.Text = "DoGroup";
			this.radioButtonTypeGDO.CheckedChanged += new System.EventHandler(this.radioButtonTypeGDO_CheckedChanged_1);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(554, 13);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 8;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// radioButtonTypeDO
			// 
			this.radioButtonTypeDO.Location = new System.Drawing.Point(3, 85);
			this.radioButtonTypeDO.Name = "radioButtonTypeDO";
			this.radioButtonTypeDO.Size = new System.Drawing.Size(48, 24);
			this.radioButtonTypeDO.TabIndex = 14;
			this.radioButtonTypeDO.Text = "DO";
			this.radioButtonTypeDO.CheckedChanged += new System.EventHandler(this.radioButtonTypeDO_CheckedChanged_1);
			// 
			// radioButtonTypeDI
			// 
			this.radioButtonTypeDI.Location = new System.Drawing.Point(3, 61);
			this.radioButtonTypeDI.Name = "radioButtonTypeDI";
			this.radioButtonTypeDI.Size = new System.Drawing.Size(48, 24);
			this.radioButtonTypeDI.TabIndex = 12;
			this.radioButtonTypeDI.Text = "DI";
			this.radioButtonTypeDI.CheckedChanged += new System.EventHandler(this.radioButtonTypeDI_CheckedChanged_1);
			// 
			// radioButtonTypeAO
			// 
			this.radioButtonTypeAO.Location = new System.Drawing.Point(3, 37);
			this.radioButtonTypeAO.Name = "radioButtonTypeAO";
			this.radioButtonTypeAO.Size = new System.Drawing.Size(48, 24);
			this.radioButtonTypeAO.TabIndex = 11;
			this.radioButtonTypeAO.Text = "AO";
			this.radioButtonTypeAO.CheckedChanged += new System.EventHandler(this.radioButtonTypeAO_CheckedChanged_1);
			// 
			// radioButtonTypeAI
			// 
			this.radioButtonTypeAI.Location = new System.Drawing.Point(3, 13);
			this.radioButtonTypeAI.Name = "radioButtonTypeAI";
			this.radioButtonTypeAI.Size = new System.Drawing.Size(48, 24);
			this.radioButtonTypeAI.TabIndex = 9;
			this.radioButtonTypeAI.Text = "AI";
			this.radioButtonTypeAI.CheckedChanged += new System.EventHandler(this.radioButtonTypeAI_CheckedChanged_1);
			// 
			// m_list
			// 
			this.m_list.Columns.Add(this.columnHeader1);
			this.m_list.Columns.Add(this.columnHeader2);
			this.m_list.FullRowSelect = true;
			this.m_list.Location = new System.Drawing.Point(150, 44);
			this.m_list.Name = "m_list";
			this.m_list.Size = new System.Drawing.Size(378, 312);
			this.m_list.TabIndex = 13;
			this.m_list.View = System.Windows.Forms.View.Details;
			this.m_list.SelectedIndexChanged += new System.EventHandler(this.m_list_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "TAG";
			this.columnHeader1.Width = 125;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Description";
			this.columnHeader2.Width = 220;
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(554, 45);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 10;
			this.buttonCancel.Text = "Cancel";
			// 
			// checkBoxMultiSelect
			// 
			this.checkBoxMultiSelect.Location = new System.Drawing.Point(530, 286);
			this.checkBoxMultiSelect.Name = "checkBoxMultiSelect";
			this.checkBoxMultiSelect.Size = new System.Drawing.Size(105, 37);
			this.checkBoxMultiSelect.TabIndex = 19;
			this.checkBoxMultiSelect.Text = "Multi Select";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.radioButtonTypeAI);
			this.panel1.Controls.Add(this.radioButtonTypeAO);
			this.panel1.Controls.Add(this.radioButtonTypeST);
			this.panel1.Controls.Add(this.radioButtonTypeDI);
			this.panel1.Controls.Add(this.radioButtonTypeDO);
			this.panel1.Controls.Add(this.radioButtonTypeGDO);
			this.panel1.Location = new System.Drawing.Point(534, 93);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(95, 171);
			// 
			// FormSelectTag
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(638, 376);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.textBoxTag);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.treeViewGroup);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.m_list);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.checkBoxMultiSelect);
			this.Name = "FormSelectTag";
			this.Text = "FormSelectTag";
			this.Load += new System.EventHandler(this.FormSelectTag_Load);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void textBoxTag_TextChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// tag명을 tag Database에서 확인하고 tag가 존재하면
		/// field variable에 tag명과 descriptio을 넣어 줍니다.
		/// dialogResult에 OK를 반환합니다.
		/// </summary>
		private void Ok()
		{
			//	텍스트에 tag이름이 입력 되어 있으면
			string sTagName = textBoxTag.Text.Trim();
			// An empty or blank name only shows a message, and the dialog stays open.
			if (sTagName.Length == 0)
			{
				MessageBox.Show("You must input the tagname.", "Input error");
			}
			else
			{
				int[]	vect = new int[1];
				// vect[0] receives the lookup status. TAG_NOT_FOUND leaves the dialog open and
				// tagPublic unused.
				TagPublicClass	tagPublic = TagLib.GetStructPublic(sTagName, ref vect);
				if (vect[0] == TagLib.TAG_NOT_FOUND)
				{
					MessageBox.Show("Tagname not found.", sTagName);
				}
				else
				{
					// The empty branches let an allowed type fall through to the code after the
					// chain. Only a type whose flag is off, or one outside the six, reaches the
					// else. For example, a DI tag with only bUseTagAI set gives "Tag Type
					// mismatched".
					if (tagPublic.enumTagType == EnumTagType.AI && bUseTagAI == true);
					else if (tagPublic.enumTagType == EnumTagType.AO && bUseTagAO == true);
					else if (tagPublic.enumTagType == EnumTagType.DI && bUseTagDI == true);
					else if (tagPublic.enumTagType == EnumTagType.DO && bUseTagDO == true);
					else if (tagPublic.enumTagType == EnumTagType.ST && bUseTagST == true);
					else if (tagPublic.enumTagType == EnumTagType.GDO && bUseTagGDO == true);
					else
					{
						MessageBox.Show("Tag Type mismatched.", "Tag Type Error");
						return;
					}
					tagType = tagPublic.enumTagType;
					// Row and type are remembered only when a list row is selected. A name typed
					// by hand keeps the earlier nTempPos and nTempType.
					if (m_list.SelectedIndices.Count > 0)
					{
						ListViewItem	litem = m_list.Items[m_list.SelectedIndices[0]];
						nTempPos = litem.Index;
						if (radioButtonTypeAI.Checked == true) nTempType = 0;
						else if (radioButtonTypeAO.Checked == true) nTempType = 1;
						else if (radioButtonTypeDI.Checked == true) nTempType = 2;
						else if (radioButtonTypeDO.Checked == true) nTempType = 3;
						else if (radioButtonTypeST.Checked == true) nTempType = 4;
						else if (radioButtonTypeGDO.Checked == true) nTempType = 5;
						else nTempType = 0;
					}
					// The remembered group is the tree selection, not the group part of the
					// entered tag name.
					sTempGroup = GetGroupName();
					sTag = tagPublic.tag;
					sDes = tagPublic.description;
					// DialogResult is set before Close, so ShowDialog returns OK. The position is
					// saved for the next instance.
					this.DialogResult = DialogResult.OK;
					SaveCoordinate();
					this.Close();
				}
			}
		}
		/// <summary>
		/// Dialog box의 좌표를 저장합니다.
		/// </summary>
		void SaveCoordinate()
		{
			bSaveFlag = true;
			nSaveX = this.Left;
			nSaveY = this.Top;
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			Ok();
		}

		private void radioButtonTypeDO_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// tag 이름에 group 이름을 붙혀서 반환합니다.
		/// </summary>
		/// <param name="tag">group이 붙지 않은 tag명</param>
		/// <returns>group이 붙은 tag명</returns>
		public string GetFullTagName(string tag)
		{
			string sTag;
			string	sGroup = GetGroupName();
			// With group "A.B" and tag "T1", the result is "A.B.T1". With no group below the root,
			// it is just "T1".
			if (sGroup.Length == 0) sTag = tag;
			else sTag = GetGroupName() + "." + tag;
			return sTag;
		}

		private void m_list_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SelectedIndexChanged also fires when a row is deselected, so an empty selection is
			// ignored.
			if (m_list.SelectedIndices.Count == 0) return;
			int	index = m_list.SelectedIndices[0];
			ListViewItem	li = m_list.Items[index];
			textBoxTag.Text = GetFullTagName(li.SubItems[0].Text);
		}


		private void m_list_DoubleClick(object sender, System.EventArgs e)
		{
		}

		private void checkBoxMultiSelect_CheckedChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 이전에 마지막 선택했던 아이템을 tree 형식으로 관리되는 그룹 tree에 선택해준다.
		/// </summary>
		/// <param name="nodes">root node</param>
		/// <param name="name">태그 이름</param>
		private bool RecurseSelectToTempPos(TreeNodeCollection nodes, string name)
		{
			if (name.Length == 0) return false;
			TreeNode	node;
			// The name is matched one dot-separated segment per tree level. For "A.B", "A" is
			// found among nodes, then the search recurses with "B" into A's children, and the node
			// for the last segment is selected. The result is false when the name is empty or any
			// segment is missing.
			int	inx = name.IndexOf('.');
			string	sSearch;
			if (inx == -1) sSearch = name;
			else sSearch = name.Substring(0, inx);
			for (int i = 0 ; i < nodes.Count ; i++)
			{
				node = nodes[i];
				if (sSearch == node.Text)
				{
					if (inx == -1)
					{
						// Setting SelectedNode raises AfterSelect, which rebuilds the tag list for
						// that group.
						treeViewGroup.SelectedNode = node;
						return true;
					}
					return RecurseSelectToTempPos(node.Nodes, name.Substring(inx + 1));
				}
			}
			return false;
		}

		private void FormSelectTag_Load(object sender, System.EventArgs e)
		{
			TagLib.FillGroupTree(treeViewGroup);	//그룹 tree 재정리
			// FillGroupTree must leave at least one root node, because Nodes[0] is used without a
			// check. The search starts under that root because GetGroupName drops the root's
			// segment.
			treeViewGroup.Nodes[0].Expand();		// root node 1단계 중 첫번째 node를 펼침
			if (RecurseSelectToTempPos(treeViewGroup.Nodes[0].Nodes, sTempGroup) == false) treeViewGroup.SelectedNode = treeViewGroup.Nodes[0];

			// If the caller allowed no type at all, AI becomes the only allowed type.
			if (bUseTagAI == false && bUseTagAO == false && bUseTagDI == false && bUseTagDO == false && bUseTagST == false && bUseTagGDO == false)
			{
				bUseTagAI = true;
			}
			radioButtonTypeAI.Enabled = bUseTagAI;
			radioButtonTypeAO.Enabled = bUseTagAO;
			radioButtonTypeDI.Enabled = bUseTagDI;
			radioButtonTypeDO.Enabled = bUseTagDO;
			radioButtonTypeST.Enabled = bUseTagST;
			radioButtonTypeGDO.Enabled = bUseTagGDO;
			// The last used type is restored if it is still allowed. Otherwise the first enabled
			// button in the order AI, DI, AO, DO, ST, GDO is checked. Checking a button rebuilds
			// the list, so the row restore below works on the filtered list.
			if (nTempType == 0 && bUseTagAI == true) radioButtonTypeAI.Checked = true;
			else if (nTempType == 1 && bUseTagAO == true) radioButtonTypeAO.Checked = true;
			else if (nTempType == 2 && bUseTagDI == true) radioButtonTypeDI.Checked = true;
			else if (nTempType == 3 && bUseTagDO == true) radioButtonTypeDO.Checked = true;
			else if (nTempType == 4 && bUseTagST == true) radioButtonTypeST.Checked = true;
			else if (nTempType == 5 && bUseTagGDO == true) radioButtonTypeGDO.Checked = true;
			else if (radioButtonTypeAI.Enabled == true) radioButtonTypeAI.Checked = true;
			else if (radioButtonTypeDI.Enabled == true) radioButtonTypeDI.Checked = true;
			else if (radioButtonTypeAO.Enabled == true) radioButtonTypeAO.Checked = true;
			else if (radioButtonTypeDO.Enabled == true) radioButtonTypeDO.Checked = true;
			else if (radioButtonTypeST.Enabled == true) radioButtonTypeST.Checked = true;
			else if (radioButtonTypeGDO.Enabled == true) radioButtonTypeGDO.Checked = true;

			// 이전에 마지막 선택했던
			//그룹 나열 화면에서 마지막으로 선택해준 그룹의 태그가 나오도록 리스트를 스크롤해준다.
			if (nTempPos < m_list.Items.Count)
			{
				ListViewItem	item = m_list.Items[nTempPos];
				// Selecting the row raises SelectedIndexChanged, which puts that tag's full name
				// into the text box.
				item.Selected = true;
				// The view scrolls to about 8 rows past the restored row so that rows after it
				// show too. For example, row 20 of 25 gives 28, which is clamped to 24.
				int	nBottom = nTempPos + 8;
				if (nBottom < m_list.Items.Count) ;
				else nBottom = m_list.Items.Count - 1;
				m_list.EnsureVisible(nBottom);
			}
			
			checkBoxMultiSelect.Visible = bUseMultiSelection;
			// The whole text is selected, so typing replaces the prefilled name.
			textBoxTag.Select(0, textBoxTag.Text.Length);
			if (bSaveFlag == true)
			{
				this.Left = nSaveX;
				this.Top = nSaveY;
			}
		}

		private void treeViewGroup_AfterSelect_1(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			FillListBox();
		}

		/// <summary>
		/// 그룹 트리에서 선택되어 있는 노드의 full name을 반환한다.
		/// 이때 전체 시스템에서 하나 존재하는 첫번째 root node의 이름[Root]은
		/// 반환하지 않고, 그 밑에 두개의 phase group의 root 이름만 반환한다.
		/// </summary>
		private string GetGroupName()
		{
			string	sGroup;
			TreeNode	tn = treeViewGroup.SelectedNode;
			if (tn == null)
			{
				sGroup = "";
			}
			else
			{
				// FullPath uses "." as separator, as set on the tree. Everything up to the first
				// dot, which is the root's name, is dropped: "R.A.B" gives "A.B", and the root
				// alone gives "".
				sGroup = tn.FullPath;
				int	inx = sGroup.IndexOf('.');
				if (inx == -1) sGroup = "";
				else sGroup = sGroup.Substring(sGroup.IndexOf('.') + 1);
			}
			return sGroup;
		}

		private void FillListBox()
		{
			//left pane에서 선택된 그룹에 존재하는 tag들을 전부 다 보여준다.
			m_list.Items.Clear();
			TagPublicClass	tagPublic;
			ListViewItem	litem;
			string	sGroup = GetGroupName();
			// The text box is reset to the bare group name, so after a group or type change it
			// holds a usable prefix until a row is picked.
			textBoxTag.Text = sGroup;
			TagGrClass	grclass = TagLib.GetGroupArray(sGroup);
			for (int i = 0 ; i < grclass.arrayTag.Count ; i++)
			{
				// A row is skipped when its type differs from the checked radio button's type. If
				// no button is checked, every tag in the group is listed.
				tagPublic = (TagPublicClass)grclass.arrayTag[i];
				if (radioButtonTypeAI.Checked == true && tagPublic.enumTagType != EnumTagType.AI) continue;
				if (radioButtonTypeAO.Checked == true && tagPublic.enumTagType != EnumTagType.AO) continue;
				if (radioButtonTypeDI.Checked == true && tagPublic.enumTagType != EnumTagType.DI) continue;
				if (radioButtonTypeDO.Checked == true && tagPublic.enumTagType != EnumTagType.DO) continue;
				if (radioButtonTypeST.Checked == true && tagPublic.enumTagType != EnumTagType.ST) continue;
				if (radioButtonTypeGDO.Checked == true && tagPublic.enumTagType != EnumTagType.GDO) continue;
				litem = new ListViewItem();
				litem.Text = tagPublic.name;
				if (tagPublic.enumTagType == EnumTagType.AI) litem.ImageIndex = 0;
				else if (tagPublic.enumTagType == EnumTagType.AO) litem.ImageIndex = 1;
				else if (tagPublic.enumTagType == EnumTagType.DI) litem.ImageIndex = 2;
				else if (tagPublic.enumTagType == EnumTagType.DO) litem.ImageIndex = 3;
				else if (tagPublic.enumTagType == EnumTagType.ST) litem.ImageIndex = 4;
				else if (tagPublic.enumTagType == EnumTagType.GR) litem.ImageIndex = 6;
				else if (tagPublic.enumTagType == EnumTagType.GDO) litem.ImageIndex = 7;
				else litem.ImageIndex = 5;
				litem.SubItems.Add(tagPublic.description);
				// Tags whose act is 0 stay in the list but are drawn in light gray.
				if (tagPublic.act == 0)
				{
					litem.ForeColor = Color.LightGray;
					litem.BackColor = Color.Empty;
				}
				m_list.Items.Add(litem);
			}
		}

		private void radioButtonTypeAI_CheckedChanged_1(object sender, System.EventArgs e)
		{
			// CheckedChanged fires for the button being cleared and for the one being set. The
			// list is rebuilt twice, and the second rebuild reflects the new type.
			FillListBox();
		}

		private void radioButtonTypeAO_CheckedChanged_1(object sender, System.EventArgs e)
		{
			FillListBox();
		}

		private void radioButtonTypeDI_CheckedChanged_1(object sender, System.EventArgs e)
		{
			FillListBox();
		}

		private void radioButtonTypeDO_CheckedChanged_1(object sender, System.EventArgs e)
		{
			FillListBox();
		}

		private void radioButtonTypeST_CheckedChanged_1(object sender, System.EventArgs e)
		{
			FillListBox();
		}

		private void radioButtonTypeGDO_CheckedChanged_1(object sender, System.EventArgs e)
		{
			FillListBox();
		}
	}
}
