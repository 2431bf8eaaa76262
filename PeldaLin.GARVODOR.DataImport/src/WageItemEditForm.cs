/*
 * A dialog that adds new wage items or renames an existing one, keeping a caller-owned item list,
 * a grid view and the PT_WA_Item table in step. The constructor chooses the mode from whether an
 * item is passed in. DataValid, backed by NameIsExist, must pass before btnAdd_Click inserts or
 * btnOk_Click updates a row inside a transaction. Only after a commit are the list and grid
 * refreshed.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using telnozo;
using PubDBClass;
using telnozo.util;
using PeldaLin.GARVODOR.MsgService;
using DevExpress.XtraGrid.Views.Grid;

namespace PeldaLin.GARVODOR.DataImport
{
	public class WageItemEditForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grbValueType;
		private System.Windows.Forms.RadioButton radValueProperty3;
		private System.Windows.Forms.RadioButton radValueProperty2;
		private System.Windows.Forms.RadioButton radValueProperty1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtWAItem;
		private System.Windows.Forms.Button btnOk;

		/// <summary>
		/// Grid view the caller binds to m_wais. It is refreshed and re-focused here after each
		/// successful change.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView m_grdView;
		/// <summary>
		/// Caller-owned list of PTWAItem objects, used for duplicate-name checks and extended in
		/// place on each add.
		/// </summary>
		private System.Collections.IList m_wais;
		/// <summary>
		/// Item being renamed, or null in add mode. The rename path edits its fields directly
		/// before writing them to the database.
		/// </summary>
		private PubDBClass.PTWAItem m_wai;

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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            btnAdd = new Button();
            btnCancel = new Button();
            grbValueType = new GroupBox();
            radValueProperty3 = new RadioButton();
            radValueProperty2 = new RadioButton();
            radValueProperty1 = new RadioButton();
            label1 = new Label();
            txtWAItem = new TextBox();
            btnOk = new Button();
            grbValueType.SuspendLayout();
            SuspendLayout();
            // 
            // btnAdd
            // 
            btnAdd.Location = new System.Drawing.Point(288, 9);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(75, 23);
            btnAdd.TabIndex = 60;
            btnAdd.Text = "增加";
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // btnCancel
            // 
            btnCancel.Location = new System.Drawing.Point(288, 48);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 59;
            btnCancel.Text = "取消";
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // grbValueType
            // 
            grbValueType.Controls.Add(radValueProperty3);
            grbValueType.Controls.Add(radValueProperty2);
            grbValueType.Controls.Add(radValueProperty1);
            grbValueType.Location = new System.Drawing.Point(3, 35);
            grbValueType.Name = "grbValueType";
            grbValueType.Size = new System.Drawing.Size(248, 66);
            grbValueType.TabIndex = 58;
            grbValueType.TabStop = false;
            grbValueType.Text = "值类型";
            // 
            // radValueProperty3
            // 
            radValueProperty3.Location = new System.Drawing.Point(163, 27);
            radValueProperty3.Name = "radValueProperty3";
            radValueProperty3.Size = new System.Drawing.Size(48, 18);
            radValueProperty3.TabIndex = 2;
            radValueProperty3.Text = "日期";
            // 
            // radValueProperty2
            // 
            radValueProperty2.Location = new System.Drawing.Point(85, 23);
            radValueProperty2.Name = "radValueProperty2";
            radValueProperty2.Size = new System.Drawing.Size(48, 25);
            radValueProperty2.TabIndex = 1;
            radValueProperty2.Text = "文字";
            // 
            // radValueProperty1
            // 
            radValueProperty1.Location = new System.Drawing.Point(11, 24);
            radValueProperty1.Name = "radValueProperty1";
            radValueProperty1.Size = new System.Drawing.Size(48, 24);
            radValueProperty1.TabIndex = 0;
            radValueProperty1.Text = "数值";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 9);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(41, 12);
            label1.TabIndex = 57;
            label1.Text = "名称：";
            // 
            // txtWAItem
            // 
            txtWAItem.Location = new System.Drawing.Point(38, 5);
            txtWAItem.Name = "txtWAItem";
            txtWAItem.Size = new System.Drawing.Size(213, 21);
            txtWAItem.TabIndex = 61;
            // 
            // btnOk
            // 
            btnOk.Location = new System.Drawing.Point(288, 9);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 23);
            btnOk.TabIndex = 62;
            btnOk.Text = "确认";
            btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // WageItemEditForm
            // 
            BackColor = System.Drawing.Color.WhiteSmoke;
            ClientSize = new System.Drawing.Size(375, 113);
            Controls.Add(btnOk);
            Controls.Add(txtWAItem);
            Controls.Add(btnAdd);
            Controls.Add(btnCancel);
            Controls.Add(grbValueType);
            Controls.Add(label1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "WageItemEditForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "工资项目";
            grbValueType.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();

		}
		#endregion

		public WageItemEditForm(IList wais, PubDBClass.PTWAItem wai, DevExpress.XtraGrid.Views.Grid.GridView grdView)
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// The form keeps references to the caller's list and grid instead of copies, so adds
			// and renames show up in the caller's view.
			m_wais = wais;
			m_wai = wai;
			m_grdView = grdView;

			// A non-null item puts the dialog in rename mode with Add hidden; any other value type
			// leaves no radio button checked.
			if (wai != null)
			{
				this.btnAdd.Visible = false;
				this.txtWAItem.Text = wai.CName;
				if (wai.BValueType == "1") 
					this.radValueProperty1.Checked = true;
				else if (wai.BValueType == "2") 
					this.radValueProperty2.Checked = true;
				else if (wai.BValueType == "3") 
					this.radValueProperty3.Checked = true;
			}
			else
			{
				this.btnOk.Visible = false;
				// The Cancel button gets a different label in add mode, because the dialog stays
				// open across repeated adds.
				this.btnCancel.Text = "退出";
				this.radValueProperty1.Checked = true;
			}
			this.ActiveControl = this.txtWAItem;
		}

		/// <summary>
		/// Scans the whole list one item at a time and returns true at the first clash. An empty
		/// list always yields false.
		/// </summary>
		private bool NameIsExist(string WAItemName, int WAItemID)
		{
			for (int i = 0; i < m_wais.Count; i++)
			{
				PTWAItem wai = (PTWAItem)m_wais[i];
				// The item's own ID is skipped so that keeping its current name is not a
				// duplicate. New items pass -1, and names must match exactly, including case.
				if (wai.IWAItemID != WAItemID && wai.CName == WAItemName) 
					return true;
			}
			return false;
		}

		/// <summary>
		/// Stops at the first failure, shows its message and puts focus back on the name box. Only
		/// the text length is checked, so a name made only of spaces passes.
		/// </summary>
		private bool DataValid()
		{
			if (this.txtWAItem.Text.Length == 0) 
			{
				MessageDialog.Show(1070438);
				this.txtWAItem.Focus();
				return false;
			}
			
			// Ok is visible only in rename mode, the only mode where m_wai is non-null.
			if (this.btnOk.Visible) 
			{
				if (NameIsExist(this.txtWAItem.Text, m_wai.IWAItemID))  
				{
					MessageDialog.Show(1070439);
					this.txtWAItem.Focus();
					return false;
				}
			}
			else 
			{
				if (NameIsExist(this.txtWAItem.Text, -1)) 
				{
					MessageDialog.Show(1070439);
					this.txtWAItem.Focus();
					return false;
				}
			}
			return true;
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			if (!DataValid()) return;
			PTWAItem wai = new PTWAItem();

			// The codes 1, 2 and 3 follow the radio buttons for number, text and date.
			if (this.radValueProperty1.Checked) 
				wai.BValueType = "1";
			else if (this.radValueProperty2.Checked) 
				wai.BValueType = "2";
			else if (this.radValueProperty3.Checked) 
				wai.BValueType = "3";
			wai.CName = this.txtWAItem.Text;

			// The insert and the ID lookup share this transaction, so the ID is read before any
			// other write is committed.
			IDbTransaction theTangible = telnozo.Data.Connection.BeginTransaction();
			try 
			{
				// Single quotes are doubled to keep the name inside the SQL string literal.
				telnozo.Data.Connection.ExecuteNonQuery("insert into PT_WA_Item(cName,bValueType,cTaxRegCode) values('"+ wai.CName.Replace("'", "''") + "','" + wai.BValueType + "','" + telnozo.Data.ApplicationConfig.TaxRegCode + "')");
				// The new row's ID is taken as the largest iWAItemID in the table.
				wai.IWAItemID = Convert.ToInt32(telnozo.Data.Connection.ExecuteScalar("select max(iWAItemID) from PT_WA_Item"));
				theTangible.Commit();
				
				// The list changes only after the commit, so a failed insert leaves both the list
				// and the grid unchanged.
				m_wais.Add(wai);
				// A grid bound to an empty list is re-bound by clearing and resetting DataSource,
				// while later adds only need RefreshData.
				if (m_wais.Count == 1) 
				{
					m_grdView.GridControl.DataSource = null;
					m_grdView.GridControl.DataSource = m_wais;
				}
				else 
					m_grdView.RefreshData();
				// The added item is the last row, so RowCount - 1 moves focus to it.
				m_grdView.FocusedRowHandle = m_grdView.RowCount - 1;

				// The dialog stays open after an add, so the form resets for the next entry.
				this.txtWAItem.Text="";
				this.radValueProperty1.Checked = true;
				this.txtWAItem.Focus();
			}
			catch(Exception ex)
			{
				// On failure the form stays open with its entries intact, so the user can correct
				// them and retry.
				theTangible.Rollback();
				Logger.WriteLog(ex.ToString());
				MessageDialog.Show(1070440);

			}
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			if (!DataValid()) return;

			// When the value-type group is disabled, the radio buttons are ignored and the type is
			// stored as "0".
			if (this.grbValueType.Enabled) 
			{
				if (this.radValueProperty1.Checked) 
					m_wai.BValueType = "1";
				else if (this.radValueProperty2.Checked) 
                    m_wai.BValueType = "2";
				else if (this.radValueProperty3.Checked) 
                    m_wai.BValueType = "3";
			}
			else 
				m_wai.BValueType = "0";

			m_wai.CName = this.txtWAItem.Text;

			IDbTransaction theTangible = telnozo.Data.Connection.BeginTransaction();
			try 
			{
				// The WHERE clause uses the ID kept on m_wai, so only that single row is renamed.
				telnozo.Data.Connection.ExecuteNonQuery("update PT_WA_Item set cName = '" + m_wai.CName.Replace("'", "''") + "',bValueType = '" + m_wai.BValueType +  "' where iWAItemID = " + m_wai.IWAItemID.ToString());
				theTangible.Commit();
				// The grid is only refreshed, not re-bound, because the change was made to an
				// existing object.
				m_grdView.RefreshData();
			}
			catch(Exception ex)
			{
				theTangible.Rollback();
				Logger.WriteLog(ex.ToString());
				MessageDialog.Show(1070441);
			}
			// The dialog closes whether the update succeeded or was rolled back.
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			// Closing discards unsaved edits. Earlier adds stay, since each was committed on its
			// own.
			this.Close();
		}
	}
}
