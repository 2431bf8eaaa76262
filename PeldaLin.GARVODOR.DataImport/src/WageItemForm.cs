/*
 * Builds its grid and buttons in code. On Load it reads all wage items into m_wais and binds the
 * grid to that list. Add and Edit both open WageItemEditForm modally with the same list and grid
 * view: Add passes null for a new item, and Edit passes the focused item.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.GARVODOR.MsgService;

namespace PeldaLin.GARVODOR.DataImport
{
	/// <summary>
	/// The taxpayer's wage items (PT_WA_Item), opened from FinChoiceSet: lists them and adds or renames one
	/// through WageItemEditForm.
	/// </summary>
	public class WageItemForm : Form
	{
		private IList m_wais;
		private GridControl grdWAItem;
		private GridView grdvWAItem;
		private Button btnAdd;
		private Button btnEdit;
		private Button btnClose;

		public WageItemForm()
		{
			Text = "工资项目设置";
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(420, 360);
			grdWAItem = new GridControl();
			grdvWAItem = new GridView();
			grdWAItem.MainView = grdvWAItem;
			grdWAItem.SetBounds(8, 8, 404, 300);
			// FieldName values CName and ValueType bind to the properties of the same names on the
			// list's items.
			grdvWAItem.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "工资项目", FieldName = "CName", Visible = true, VisibleIndex = 0 });
			grdvWAItem.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn { Caption = "数据类型", FieldName = "ValueType", Visible = true, VisibleIndex = 1 });
			btnAdd = new Button { Text = "增加", Location = new System.Drawing.Point(170, 320) };
			btnEdit = new Button { Text = "修改", Location = new System.Drawing.Point(250, 320) };
			btnClose = new Button { Text = "关闭", Location = new System.Drawing.Point(330, 320) };
			btnAdd.Click += new EventHandler(btnAdd_Click);
			btnEdit.Click += new EventHandler(btnEdit_Click);
			btnClose.Click += delegate { Close(); };
			Controls.AddRange(new Control[] { grdWAItem, btnAdd, btnEdit, btnClose });
			Load += new EventHandler(WageItemForm_Load);
		}

		private void WageItemForm_Load(object sender, EventArgs e)
		{
			// The list is read when the form loads, not in the constructor, so it reflects the
			// table at the time the form is shown.
			m_wais = PubDBClass.PTWAItem.FindAll();
			grdWAItem.DataSource = m_wais;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			new WageItemEditForm(m_wais, null, grdvWAItem).ShowDialog(this);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			int i = grdvWAItem.FocusedRowHandle;
			// FocusedRowHandle is negative when no data row is focused, for example in an empty
			// grid. The upper check rejects a handle beyond the list.
			if (i < 0 || i >= m_wais.Count)
				return;
			new WageItemEditForm(m_wais, (PubDBClass.PTWAItem)m_wais[i], grdvWAItem).ShowDialog(this);
		}
	}
}
