/*
 * Provides a dialog for entering the tax reduction lines (reduction code plus amount) of one line
 * of a combined return, and hands the result back through ReturnValue. The constructor turns the
 * incoming PTFrameWork.JMXZ into a DataSet with PTFrameWork.ZHSBB.JmdmToDs, binds that DataSet to
 * the grid, and fills the code dropdown with approvals from GARVODOR_WS_JMS_SPJG that are valid
 * for the tax code and period. Save runs ValidDs. It checks the row count, the amounts and
 * duplicate codes, the fixed total when editing is locked, and the yearly quota of special codes.
 * It then calls CheckFDAndED, which tests each line against its approved limit. Only when every
 * check passes is ReturnValue replaced with the serialized rows; Exit sets it to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using PeldaLin.GARVODOR.GlobalInfo;
using System.Diagnostics;
using PeldaLin.GARVODOR.MsgService;
#pragma warning disable 612,618

namespace PeldaLin.GARVODOR.FTDeclaration
{
	/// <summary>
	/// The caller reads ReturnValue after the form closes. It then holds the saved lines, null
	/// after Exit, or the original object if the form was closed any other way.
	/// </summary>
	public class frmJMXZ : System.Windows.Forms.Form
    {    
        /// <summary>
        /// Starts as the constructor's jmxz argument, and only btnSave_Click and btnClose_Click
        /// overwrite it.
        /// </summary>
        public PTFrameWork.JMXZ ReturnValue;
        /// <summary>
        /// Tax type code from the constructor. ValidDs compares it with "04" to decide whether more
        /// than one line is allowed.
        /// </summary>
        private string szdm;

        /// <summary>
        /// Sums the amount already entered for reduction code jmdm on the other lines of this
        /// combined return. The line with the same SZ_DM and SM_DM as the one being edited is
        /// skipped, so its old value is not counted twice.
        /// </summary>
        private double SumDsJMSE(string jmdm)
        {
            //GARVODOR_WS_JMS_SPJG表json字符串对应关系：JMXZ_DM-> jmdm， JMSE -> jmje
            double returnValue = 0;
            // SZ_DM and SM_DM of the row being edited identify which row of dsZHSBB belongs to the
            // current line, so that row is skipped.
            string szdmPreDeclareZHSBB = this.drZHSBB["SZ_DM"].ToString();
            string szmcPreDeclareZHSBB = this.drZHSBB["SM_DM"].ToString();
            // dsZHSBB is the caller's full set of lines. Its first table must have the SZ_DM,
            // SM_DM, JMXZ_DM and JMSE columns.
            DataSet historyTIntegration = this.dsZHSBB;
            for (int i = 0; i < historyTIntegration.Tables[0].Rows.Count; i++)
            {
                DataRow rTIntegration = historyTIntegration.Tables[0].Rows[i];
                // This local szdm hides the field of the same name inside the loop.
                string szdm = rTIntegration["SZ_DM"].ToString();
                string szmc = rTIntegration["SM_DM"].ToString();
                string jmxzdmStr = rTIntegration["JMXZ_DM"].ToString();
                if (szdm == szdmPreDeclareZHSBB && szmcPreDeclareZHSBB == szmc)
                    continue;
                // IndexOf is only a quick substring filter. The exact match happens on the split
                // parts below.
                if (jmxzdmStr.IndexOf(jmdm) > -1)
                {
                    // JMXZ_DM and JMSE are parallel '|' lists matched by position. For example,
                    // JMXZ_DM "A|B" with JMSE "10|20" gives 20 for code B.
                    string[] jmxzdmArr = rTIntegration["JMXZ_DM"].ToString().Split('|');
                    string[] jmseArr = rTIntegration["JMSE"].ToString().Split('|');

                    for (int j = 0; j < jmxzdmArr.Length; j++)
                    {
                        if (jmxzdmArr[j] == jmdm)
                        {
                            // JMSE is indexed by the same position j, so its list must have at
                            // least as many parts as JMXZ_DM.
                            returnValue += Convert.ToDouble(jmseArr[j]);
                            // Only the first position matching the code is counted in each row.
                            break;
                        }
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Shared data provider used for the dropdown query. The static methods below fetch the
        /// same singleton directly because they cannot reach this instance field.
        /// </summary>
        PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dps = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;

        /// <summary>
        /// Holds one row per reduction line, with a jmje amount column and a jmxzdm code column,
        /// matching the grid's field names.
        /// </summary>
        System.Data.DataSet ds;
        double TotalMoney = 0;

        int m_hsbz = 0;//省内、省外
        /// <summary>
        /// The combined-return row being edited. It is read for SZ_DM, SM_DM, SDQSRQ, SDJZRQ, SZMC,
        /// SRE, SBYNSE, cYear, cPeriod and SBLSH.
        /// </summary>
        private DataRow drZHSBB = null;
        private DataSet dsZHSBB = null;
        /// <summary>
        /// Period boundaries as strings. They go straight into SQL literals, and ValidDs takes
        /// their first four characters as the year, so taxStartDate must begin with the year.
        /// </summary>
        string taxStartDate;
        string taxEndDate;

        bool AllowDataChange = true;//是否允许修改数据,如果图片拆分生成申报表，则不能修改数据

        #region 设计器

        private System.ComponentModel.IContainer components = null;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GroupBox groupBox1;
        private Button btnSave;
        private Button btnDel;
        private Button btnAdd;
        private Button btnClose;
        /// <summary>
        /// Only gridView2 is the grid's view. Its columns are gridColumn3 (amount, jmje) and
        /// gridColumn4 (code, jmxzdm), and the footer sums the amounts.
        /// </summary>
        private GridControl gridControl2;
        private GridView gridView2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout: the grid on top and the Add, Delete, Save and Exit buttons in a group
        /// box below. It must run before the constructor touches gridControl2 or
        /// repositoryItemImageComboBox2.
        /// </summary>
        private void InitializeComponent()
        {
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "n2";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "n2";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            131072});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "减免金额";
            this.gridColumn2.ColumnEdit = this.repositoryItemSpinEdit1;
            this.gridColumn2.DisplayFormat.FormatString = "n2";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "jmje";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn2.SummaryItem.FieldName = "jmje";
            this.gridColumn2.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 130;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "减免性质";
            this.gridColumn1.ColumnEdit = this.repositoryItemImageComboBox1;
            this.gridColumn1.FieldName = "jmxzdm";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 344;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnClose);
            this.groupBox1.Controls.Add(this.btnSave);
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Location = new System.Drawing.Point(3, 213);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(412, 51);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "相关操作";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(338, 20);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(63, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "退出(&X)";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(258, 20);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(63, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "确定(&C)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(178, 20);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(63, 23);
            this.btnDel.TabIndex = 0;
            this.btnDel.Text = "删除(&D)";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(98, 20);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(63, 23);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "添加(&A)";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gridControl2
            // 
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(3, 3);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox2,
            this.repositoryItemSpinEdit2});
            this.gridControl2.Size = new System.Drawing.Size(412, 205);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn4});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowPartialRedrawOnScrolling = false;
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowColumnResizing = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView2.OptionsMenu.EnableColumnMenu = false;
            this.gridView2.OptionsMenu.EnableFooterMenu = false;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "减免金额";
            this.gridColumn3.ColumnEdit = this.repositoryItemSpinEdit2;
            this.gridColumn3.DisplayFormat.FormatString = "n2";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.FieldName = "jmje";
            this.gridColumn3.GroupFormat.FormatString = "n2";
            this.gridColumn3.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.SummaryItem.DisplayFormat = "{0:c2}";
            this.gridColumn3.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 105;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit2.DisplayFormat.FormatString = "n2";
            this.repositoryItemSpinEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.EditFormat.FormatString = "n2";
            this.repositoryItemSpinEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemSpinEdit2.Mask.EditMask = "n2";
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "减免性质";
            this.gridColumn4.ColumnEdit = this.repositoryItemImageComboBox2;
            this.gridColumn4.DisplayFormat.FormatString = "n2";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn4.FieldName = "jmxzdm";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            this.gridColumn4.Width = 275;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // frmJMXZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(417, 271);
            this.Controls.Add(this.gridControl2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJMXZ";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "减免性质录入";
            this.Load += new System.EventHandler(this.frmJMXZ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The constructor does all the setup work, because the Load handler is empty. ts and te
        /// are the period dates used in queries, drZHSBB is the line being edited, and dsZHSB holds
        /// all lines of the return.
        /// </summary>
        public frmJMXZ(PTFrameWork.JMXZ jmxz,string szdm, bool allowChange, int hsbz,string ts,string te,DataRow drZHSBB, DataSet dsZHSB)
		{
			InitializeComponent();
			ReturnValue=jmxz;
            this.dsZHSBB = dsZHSB;
            this.drZHSBB = drZHSBB;
            this.taxStartDate = ts;
            this.taxEndDate = te;
			// ds is bound to the grid, so rows added or deleted in the grid change ds directly.
			// Save serializes ds back.
			ds=PTFrameWork.ZHSBB.JmdmToDs(ReturnValue);
            // The grid edits ds.Tables[0] in place, so Add, Delete and typed values all end up in
            // ds.
            gridControl2.DataSource = ds.Tables[0];//进入综合申报表，能看能录入的列表
			m_hsbz=hsbz;
			// The tax code is passed as an argument because this.szdm is not set until a few lines
			// later.
			InitJMXZ(szdm);
			// TotalMoney is the total stored for the return and is used as the target when
			// AllowDataChange is false.
			TotalMoney=PTFrameWork.ZHSBB.StringToMoney(ReturnValue.JMXZ_JE);
			// Set after InitJMXZ. Only ValidDs reads it.
			this.AllowDataChange=allowChange;
            this.szdm = szdm;
            
            //在查看综合申报时，但是弹出框的报表为空，但是总金额不为空，需要添加新的行
            if (ds.Tables[0].Rows.Count == 0 && TotalMoney > 0)
            {
                DataRow newdr = ds.Tables[0].NewRow();
                // For example, when no stored lines exist but JMXZ_JE gives 500, one row with
                // amount 500 and a blank code is added, so the user only has to pick the code.
                newdr["jmje"] = TotalMoney;
                ds.Tables[0].Rows.Add(newdr);
            }
		}

		/// <summary>
		/// Left empty because everything happens in the constructor.
		/// </summary>
		private void frmJMXZ_Load(object sender, System.EventArgs e)
		{			
		}

		/// <summary>
		/// 初始化减免性质
		/// </summary>
		/// <param name="Item">税种代码</param>
		private void InitJMXZ(string Item)
		{
			// An empty tax code leaves the reduction dropdown without items.
			if(Item=="")
            {
                return;
            }
			Hashtable ht=new Hashtable();
			if(Item=="04")
			{
				string codes04="0101005|0101006|0101008|0101018|0101019|0101020|0101021|0101023";
				string[] tmp04=codes04.Split('|');
				for(int i=0;i<tmp04.Length;i++)
				{
					ht.Add(tmp04[i].ToString(),tmp04[i].ToString());
				}
			}
			
			// The items are cleared first, so a second call does not duplicate entries.
			repositoryItemImageComboBox2.Properties.Items.Clear();
            string mySql = "";

            // Access needs '#' around date literals; other databases take quoted strings.
            if (PeldaLin.GARVODOR.GlobalInfo.SysInfo.DBType == PeldaLin.GARVODOR.AppConfigService.DataBaseType.ACCESS)
			{
				mySql="SELECT distinct(JMYY_DM),JMYY_MC FROM GARVODOR_WS_JMS_SPJG WHERE NSRDZDAH ="+SysInfo.CurrentNSRDZDAH+" AND ZSXM_DM = '"+SqlText(Item)+"' AND YXBZ='Y' AND QXBZ='N' AND SSSQ_Q<=#"+this.taxStartDate+"# AND SSSQ_Z>=#"+this.taxEndDate+"#";
			}
			else
			{
				mySql="SELECT distinct(JMYY_DM),JMYY_MC FROM GARVODOR_WS_JMS_SPJG WHERE NSRDZDAH ="+SysInfo.CurrentNSRDZDAH+" AND ZSXM_DM = '"+SqlText(Item)+"' AND YXBZ='Y' AND QXBZ='N' AND SSSQ_Q<='"+SqlText(this.taxStartDate)+"' AND SSSQ_Z>='"+SqlText(this.taxEndDate)+"'";
			}
			// Only reduction codes approved for this taxpayer and tax type are offered. They must
			// be valid, not cancelled, and their approval must cover the whole tax period.
			DataSet grids=dps.QueryData(mySql);
			// A null result returns with the dropdown empty, but the buttons stay enabled.
			if(grids==null) return;
			// Without any approval row there is nothing valid to enter, so add, delete and save
			// are disabled.
			if(grids.Tables[0].Rows.Count<=0)
				{
                    btnAdd.Enabled = false;//进入综合申报查看时，申报表没有文书表，添加、删除、保存功能不可用
                    btnDel.Enabled = false;
                    btnSave.Enabled = false;

				}
			// Each distinct approved code becomes one dropdown item.
			for(int i=0;i<grids.Tables[0].Rows.Count;i++)
			{
				DataRow dr=grids.Tables[0].Rows[i];
				DevExpress.XtraEditors.Controls.ImageComboBoxItem item;
                // The item shows "code name" but stores only the code, which lands in the jmxzdm
                // column.
                item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dr["JMYY_DM"] + " " + dr["JMYY_MC"].ToString(), dr["JMYY_DM"], -1);
				repositoryItemImageComboBox2.Properties.Items.Add(item);
			}
		}
		
		/// <summary>
		/// 验证表格
		/// </summary>
		/// <returns></returns>
		public bool ValidDs()
        {
            bool b = true;
            // An empty list is accepted at once, without any database lookup and without
            // CheckFDAndED.
            if (ds == null || ds.Tables[0].Rows.Count == 0) return true;
            // Only tax type "04" may carry more than one reduction line.
            if (szdm != "04" && ds.Tables[0].Rows.Count > 1)
            {
                MessageBox.Show(this, "该税种不允许录入多条减免性质！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            string jmsebu;
            string jmxzdmbu;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                jmsebu = dr["jmje"].ToString();
                jmxzdmbu = dr["jmxzdm"].ToString();
                // Rows with an empty code are passed over here. An empty code is still
                // rejected further down.
                if (jmxzdmbu.Equals("")) continue;
                // The amount must be strictly positive. A blank amount or 0 on a row that has a
                // code is refused, and that row gets the focus.
                if (jmsebu.Equals("") || double.Parse(jmsebu) <= 0)
                {
                    this.gridView2.FocusedRowHandle = i;
                    MessageDialog.Show(1180010);
                    return false;
                }

                if (string.IsNullOrEmpty(dr["jmxzdm"].ToString()))
                {
                    this.gridView2.FocusedRowHandle = i;
                    MessageDialog.Show(1180011);
                    return false;
                }
            }
            // More than six lines are refused before the row data is serialized.
            if (ds.Tables[0].Rows.Count > 6)
            {
                //添加新的验证，当添加大于6个未保存时，保存功能无法进行
                MessageDialog.Show(1180012);
                return false;
            }
            //保存的数据不操作50个字符 存储JMXZ_JE

            PTFrameWork.JMXZ s = PTFrameWork.ZHSBB.DsToJmdm(ds);
            // The serialized amount string must fit in 50 characters.
            if (s.JMXZ_JE.Length > 50)
            {
                MessageDialog.Show(1180013);
                return false;
            }
            else
            {
                //判断是否有重复的行
                b = FTCommonCheck.IsHasRepeat(ds.Tables[0], "jmxzdm");
                if (b)
                {
                    MessageDialog.Show(1180014);
                    return false;
                }
                // When data changes are not allowed, the entered lines must add up to exactly the
                // stored total. Both sides are rounded to two decimals before comparing.
                if (!this.AllowDataChange)
                {
                    double total = SumData();
                    if (Math.Round(total, 2) != Math.Round(this.TotalMoney, 2))
                    {
                        MessageBox.Show(this, string.Concat(new object[] { "录入减免金额合计：", total, " 与明细表总减免金额合计：", this.TotalMoney, "不相符，请确认！" }), "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
                //检查特殊处理
                bool needCheck = false;
                DataRow dr;
                foreach (object obj in ds.Tables[0].Rows)
                {
                    dr = (DataRow)obj;
                    if (frmDisPlayZHSBB.SpecialJMXZ.ContainsKey(dr["jmxzdm"].ToString()))
                        needCheck = true;
                    if (dr["jmxzdm"].ToString() == string.Empty)
                    {
                        this.gridView2.FocusedRowHandle = this.ds.Tables[0].Rows.IndexOf(dr);
                        MessageBox.Show("减免性质不能为空！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                //判断本月分摊之前的减免总额合计＋本月减免金额总额合计应该小于等于总额；
                if (needCheck)
                {
                    foreach (object obj in ds.Tables[0].Rows)
                    {
                        dr = (DataRow)obj;
                        if (frmDisPlayZHSBB.SpecialJMXZ.ContainsKey(dr["jmxzdm"].ToString()))
                        {
                            // The yearly maximum comes from the tax period, and the amount used
                            // earlier comes from the year in the first four characters of
                            // taxStartDate.
                            double maxJM = SpecialJM.YearMaxJM(this.taxStartDate, this.taxEndDate, dr["jmxzdm"].ToString());
                            double sumJM = SpecialJM.SumJMSEBefore(dr["jmxzdm"].ToString(), this.taxStartDate.Substring(0, 4));
                            // Adds what the other lines of this combined return already claim for
                            // the same code.
                            double SumDsSJM = SumDsJMSE(dr["jmxzdm"].ToString());
                            // Rows reaching this point have a code and a positive amount, because
                            // the earlier loop would otherwise have returned.
                            double currentJM = double.Parse(dr["jmje"].ToString());
                            // The remaining quota is the yearly maximum minus earlier returns
                            // minus other lines of this return. For example, a maximum of 1000,
                            // 600 used before and 300 on other lines leaves 100. Zero or less
                            // rejects the row outright; otherwise the row's amount may not exceed
                            // it.
                            if (maxJM - sumJM - SumDsSJM <= 0)
                            {
                                MessageBox.Show("该税种当前月无可用减免额度!", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return false;
                            }
                            if (currentJM > maxJM - sumJM - SumDsSJM)
                            {
                                MessageBox.Show("当前可用减免不能大于" + (maxJM - sumJM - SumDsSJM), "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return false;
                            }
                        }
                    }
                    //检查完毕
                }
            }
            string errMsg;
            // Reached only after all the local checks pass. It is the only step that queries
            // approval limits per line.
            if (!CheckFDAndED(this.drZHSBB, this.ds, out errMsg))//检查减免额度
            {
                MessageBox.Show(errMsg, "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Checks each non-special line against its approved limit from GARVODOR_WS_JMS_SPJG. It stops
        /// at the first line over the limit and sets errMsg. Query failures show their own message
        /// box, leaving errMsg empty.
        /// </summary>
        public static bool CheckFDAndED(DataRow drZHSBB, DataSet dsJMJE, out string errMsg)
        {
            // errMsg stays empty when a query fails, because those failures show their own message
            // box.
            errMsg = string.Empty;
            // SDQSRQ and SDJZRQ are the return's period boundaries. Approvals must cover this
            // whole range to be selected.
            DateTime timeSSSQ_Q = Convert.ToDateTime(drZHSBB["SDQSRQ"]);
            DateTime timeSSSQ_Z = Convert.ToDateTime(drZHSBB["SDJZRQ"]);

            string szmc = drZHSBB["SZMC"].ToString();
            string zsxm_dm = drZHSBB["SZ_DM"].ToString();

            // Fetches approvals for this tax type, joined with GARVODOR_DM_JMYY_ZSXM to add
            // JMLX_DM.
            DataSet dsWS_JMLX_DM = GetWSAndJMLX_DMTable(timeSSSQ_Q, timeSSSQ_Z, zsxm_dm);
            if (dsWS_JMLX_DM == null)
            {
                MessageBox.Show("获取文书表时出错！","消息提示",MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
            }

            foreach (DataRow dr in dsJMJE.Tables[0].Rows)
            {
                string jmxzdm = dr["jmxzdm"].ToString();
                // Special codes are skipped here because ValidDs already checks them against the
                // yearly quota.
                if (frmDisPlayZHSBB.SpecialJMXZ.ContainsKey(jmxzdm)) continue;
                // Amounts are compared as decimals here, while ValidDs uses doubles.
                decimal jmje = Convert.ToDecimal(dr["jmje"]);

                DataRow[] rows = dsWS_JMLX_DM.Tables[0].Select("JMYY_DM='" + SqlText(jmxzdm) + "'");
                // Exactly one approval row per code is expected. In release builds the Assert is
                // gone, so only the check below stops a missing row.
                Debug.Assert(rows.Length == 1);
                if (rows.Length < 1)
                {
                    errMsg = "无法在减免原因代码表中查询到相关减免原因代码！";
                    return false;
                }
                // fd is used as a rate in mode "01" and as an absolute cap in mode "02".
                decimal fd = Convert.ToDecimal(rows[0]["SE"]);//获取减免额度jmed
                string zqjmfs_dm = rows[0]["zqjmfs_dm"].ToString();
                string jmlx_dm = rows[0]["JMLX_DM"].ToString();

                // The approval's own period bounds the history that mode "02" sums.
                DateTime sssq_q = Convert.ToDateTime(rows[0]["SSSQ_Q"]);
                DateTime sssq_z = Convert.ToDateTime(rows[0]["SSSQ_Z"]);

                // "01" caps the amount per return at the base times the rate. For type 5 the base
                // is SRE, so SRE 1000 with rate 0.5 allows up to 500. For type 7 the base is
                // SBYNSE.
                if (zqjmfs_dm.Trim() == "01")//期初限定
                {
                    decimal gyszsSd = Convert.ToDecimal(drZHSBB["SRE"]);
                    decimal gyszsSbynse = Convert.ToDecimal(drZHSBB["SBYNSE"]);

                    // Under mode "01", JMLX_DM values other than "5" and "7" are not limited here.
                    if (jmlx_dm == "5")
                    {
                        if (jmje > gyszsSd * fd)
                        {
                            errMsg = szmc + "(减免性质：" + jmxzdm + ")超过限制：减免税额＝" + jmje.ToString("F2") + " 收入总额（税额、面积、费率）=" + gyszsSd.ToString("F2") + " 减免幅度=" + fd;
                            return false;
                        }
                    }
                    else if (jmlx_dm == "7")
                    {
                        if (jmje > gyszsSbynse * fd)
                        {
                            errMsg = szmc + "(减免性质：" + jmxzdm + ")超过限制：减免税额＝" + jmje.ToString("F2") + " 申报应纳税费额=" + gyszsSbynse.ToString("F2") + " 减免幅度=" + fd;
                            return false;
                        }
                    }
                }
                else if (zqjmfs_dm.Trim() == "02")//历史限定
                {
                    // Loads every return of this tax type whose period lies within the approval's
                    // period, including the current one. SumJMSEBefore then leaves the current one
                    // out.
                    DataSet dsHistoryTIntegration = GetZHSBBNotSBLSH(zsxm_dm, sssq_q, sssq_z);
                    if (dsHistoryTIntegration == null)
                    {
                        MessageBox.Show("获取综合申报表数据时报错！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    // The stored amounts of the current return are excluded, so re-saving an
                    // edited return does not count it twice.
                    decimal sumJMSE = SumJMSEBefore(dsHistoryTIntegration, jmxzdm, drZHSBB);
                    sumJMSE += jmje;
                    if (sumJMSE > fd)
                    {
                        errMsg = szmc + "(减免性质：" + jmxzdm + ")超过限制：减免税额合计＝" + sumJMSE.ToString("F2") + " 减免额度=" + fd;
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Both branches build the same query and differ only in how date literals are delimited.
        /// Dates are written year-month-day without zero padding.
        /// </summary>
        private static DataSet GetWSAndJMLX_DMTable(DateTime timeSSSQ_Q,DateTime timeSSSQ_Z,string zsxm_dm)
        {
            string sql = string.Empty;
            if (PeldaLin.GARVODOR.GlobalInfo.SysInfo.DBType == PeldaLin.GARVODOR.AppConfigService.DataBaseType.ACCESS)
            {
                sql = " SELECT GARVODOR_WS_JMS_SPJG.SE, GARVODOR_WS_JMS_SPJG.zqjmfs_dm, GARVODOR_WS_JMS_SPJG.SSSQ_Q, GARVODOR_WS_JMS_SPJG.SSSQ_Z, GARVODOR_WS_JMS_SPJG.JMYY_DM, GARVODOR_DM_JMYY_ZSXM.JMLX_DM FROM GARVODOR_WS_JMS_SPJG inner join GARVODOR_DM_JMYY_ZSXM on GARVODOR_WS_JMS_SPJG.ZSXM_DM = GARVODOR_DM_JMYY_ZSXM.ZSXM_DM and GARVODOR_WS_JMS_SPJG.JMYY_DM = GARVODOR_DM_JMYY_ZSXM.JMYY_DM WHERE GARVODOR_WS_JMS_SPJG.NSRDZDAH =" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH
                             + " AND GARVODOR_WS_JMS_SPJG.ZSXM_DM = '" + SqlText(zsxm_dm)
                             + "' AND  GARVODOR_DM_JMYY_ZSXM.YXBZ='Y' AND QXBZ='N' AND SSSQ_Q<=#" + timeSSSQ_Q.ToString("yyyy-M-d") + "# AND SSSQ_Z>=#" + timeSSSQ_Z.ToString("yyyy-M-d") + "#";
            }
            else
            {
                sql = " SELECT GARVODOR_WS_JMS_SPJG.SE, GARVODOR_WS_JMS_SPJG.zqjmfs_dm, GARVODOR_WS_JMS_SPJG.SSSQ_Q, GARVODOR_WS_JMS_SPJG.SSSQ_Z, GARVODOR_WS_JMS_SPJG.JMYY_DM, GARVODOR_DM_JMYY_ZSXM.JMLX_DM FROM GARVODOR_WS_JMS_SPJG inner join GARVODOR_DM_JMYY_ZSXM on GARVODOR_WS_JMS_SPJG.ZSXM_DM = GARVODOR_DM_JMYY_ZSXM.ZSXM_DM and GARVODOR_WS_JMS_SPJG.JMYY_DM = GARVODOR_DM_JMYY_ZSXM.JMYY_DM WHERE GARVODOR_WS_JMS_SPJG.NSRDZDAH =" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH
                             + " AND GARVODOR_WS_JMS_SPJG.ZSXM_DM = '" + SqlText(zsxm_dm)
                             + "' AND GARVODOR_DM_JMYY_ZSXM.YXBZ='Y' AND QXBZ='N' AND SSSQ_Q<='" + timeSSSQ_Q.ToString("yyyy-M-d") + "' AND SSSQ_Z>='" + timeSSSQ_Z.ToString("yyyy-M-d") + "'";

            }
            // The caller treats a null result as a query failure.
            return PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(sql);
        }
        /// <summary>
        /// 遍历历史表，累计减免性质在相同税种下的减免金额，不包括本次申报的数据
        /// </summary>
        /// <param name="dsTIntegration">符合条件的历史表中的数据</param>
        /// <param name="jmxzdm">减免性质代码</param>
        /// <param name="currentDr">本次申报的数据</param>
        /// <returns>返回扣除本次申报数据后的历史表中的该减免性质的金额</returns>
        private static decimal SumJMSEBefore(DataSet dsTIntegration, string jmxzdm, DataRow currentDr)
        {
            //GARVODOR_WS_JMS_SPJG表json字符串对应关系：JMXZ_DM-> jmdm， JMSE -> jmje
            decimal returnValue = 0;
            // With no history the sum is zero.
            if (dsTIntegration.Tables[0].Rows.Count == 0)
                return returnValue;

            //本次申报数据的标识
            string cYear = currentDr["cYear"].ToString();
            string cPeriod = currentDr["cPeriod"].ToString();
            int sblsh = Convert.ToInt32(currentDr["SBLSH"]);

            // The LIKE filter also matches codes that merely contain jmxzdm. The exact match on
            // the split list below decides what is added.
            DataRow[] iTable = dsTIntegration.Tables[0].Select("JMXZ_DM like '*" + SqlText(jmxzdm) + "*'");
            foreach (DataRow rTIntegration in iTable)
            {
                //跳过本次申报的数据
                if (rTIntegration["cYear"].ToString() == cYear
                    && rTIntegration["cPeriod"].ToString() == cPeriod
                    && Convert.ToInt32(rTIntegration["SBLSH"]) == sblsh)
                    continue;
                // JMXZ_DM and JMSE are parallel '|' lists, so the amount is read at the position
                // where the code matches.
                string jmxzdmStr = rTIntegration["JMXZ_DM"].ToString();
                string[] jmxzdmArr = jmxzdmStr.Split('|');
                string jmseStr = rTIntegration["JMSE"].ToString();
                string[] jmseArr = jmseStr.Split('|');

                for (int j = 0; j < jmxzdmArr.Length; j++)
                {
                    if (jmxzdmArr[j] == jmxzdm)
                    {
                        returnValue += Convert.ToDecimal(jmseArr[j]);
                        break;
                    }
                }

            }
            return returnValue;
        }    

        /// <summary>
        /// Returns every combined return for this tax type whose period lies inside the approval
        /// period. The caller is responsible for excluding the current one.
        /// </summary>
        private static DataSet GetZHSBBNotSBLSH(string szdm, DateTime dtStart, DateTime dtEnd)
        {
            string strCommand = "select * from GARVODOR_TIntegration where ";
            strCommand += " SZ_DM='" + SqlText(szdm) + "'";
            strCommand += " and GARVODOR_TIntegration.NSRDZDAH=" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
            if (PeldaLin.GARVODOR.GlobalInfo.SysInfo.DBType == PeldaLin.GARVODOR.AppConfigService.DataBaseType.ACCESS)
            {
                strCommand += " and ";
                strCommand += "SDQSRQ>=#" + dtStart.ToString("yyyy-MM-dd") + "#";
                strCommand += " and ";
                strCommand += "SDJZRQ<=#" + dtEnd.ToString("yyyy-MM-dd") + "#";
            }
            else
            {
                strCommand += " and ";
                strCommand += "SDQSRQ>='" + dtStart.ToString("yyyy-MM-dd") + "'";
                strCommand += " and ";
                strCommand += "SDJZRQ<='" + dtEnd.ToString("yyyy-MM-dd") + "'";
            }
            return PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(strCommand);
        }

        /// <summary>
        /// 转义单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so values can sit inside SQL string literals. null is passed
            // through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
		
		/// <summary>
		/// 求总和
		/// </summary>
		/// <returns></returns>
		private double SumData()
		{
			double d=0;
			if(ds==null || ds.Tables[0].Rows.Count==0) return d;
			for(int i=0;i<ds.Tables[0].Rows.Count;i++)
			{
				DataRow dr=ds.Tables[0].Rows[i];
				double jmje=0;
				// A blank or unparseable amount counts as 0 in the total.
				try
				{
					jmje=double.Parse(dr["jmje"].ToString());
				}
				catch
				{}
				d=d+jmje;
				
			}
			return d;
		}

		/// <summary>
		/// 增加数据行
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			// The new row is blank. The grid shows it through the binding, and the six-row limit
			// is enforced only on save.
			DataRow dr=ds.Tables[0].NewRow();
			ds.Tables[0].Rows.Add(dr);
		}

		/// <summary>
		/// 删除数据行
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDel_Click(object sender, System.EventArgs e)
		{
			// The focused handle comes from gridView2, and DeleteRow removes the bound row from
			// ds.Tables[0].
			int i=this.gridView2.FocusedRowHandle;
			// A handle of -1 means no row is focused.
			if(i>-1)
			{
				this.gridView2.DeleteRow(i);
			}
		}

        /// <summary>
        /// ValidDs shows its own messages, so a failed check just leaves the form open for
        /// correction.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
		{
            //保存
            if (!ValidDs()) return;

            // ReturnValue is replaced only after all checks pass.
            ReturnValue = PTFrameWork.ZHSBB.DsToJmdm(ds);
            this.Close();

        }

        /// <summary>
        /// Closes without validating, discarding any edits to ds.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
		{
			// null tells the caller the dialog was cancelled.
			ReturnValue=null;
			this.Close();
		}



    }
}
