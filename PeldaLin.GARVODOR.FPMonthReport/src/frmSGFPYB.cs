/*
 * Lets the user fill in, save and export a monthly invoice report for the previous calendar month,
 * kept in two editable grids: issued invoice ranges, and scrapped, lost or expired ranges. The
 * constructor loads invoice-code lookups into two hashtables. Load then queries both report tables
 * for the working month (ssny), binds them to the grids and wires the key, indicator and
 * cell-change handlers, which derive counts, amounts and names as numbers are typed. Saving
 * validates every row with CheckValid and writes both DataSets in one transaction. Exporting
 * writes an XML file to a temp folder and zips it with an external zip.exe into a chosen folder. A
 * query can show another month's rows with the editing buttons disabled, btn_FillInData switches
 * back, and closing runs ExitApp, which offers to save pending changes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.IO;
using System.Data;
using System.Drawing;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.MsgService;
using DevExpress.XtraGrid.Views.Grid;
using System.Diagnostics;
using DevExpress.XtraEditors.Repository;
using PeldaLin.GARVODOR.IOService;

namespace PeldaLin.GARVODOR.FPMonthReport
{
    public partial class frmSGFPYB : Form
    {
        #region 数据变量

        /// <summary>
        /// 年月
        /// </summary>
        private string ssny = System.DateTime.Now.AddMonths(-1).ToString("yyyyMM");

        /// <summary>
        /// 数据提供服务对象
        /// </summary>
        DataProviderService dps = Singleton<DataProviderService>.Instance;

        /// <summary>
        /// 应用程序配置对象
        /// </summary>
        ApplicationCfg appconf = Singleton<ApplicationCfg>.Instance;

        /// <summary>
        /// 发票开具信息数据集
        /// </summary>
        private DataSet dsSGFPYB_KJ;

        /// <summary>
        /// 报废、遗失、过期发票信息数据集
        /// </summary>
        private DataSet dsSGFPYB_QT;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSGFPYB()
        {
            // The designer has to build the controls first. The two lookups are then replaced with
            // fresh tables and filled from the invoice code table, before any cell edit can
            // consult them.
            InitializeComponent();
            fpdetab = new Hashtable();
            fpDmMc = new Hashtable();
            // Both queries run outside the try, so a database failure here escapes the constructor
            // instead of showing a message box.
            DataTable dt = dps.GetTable("select * from GARVODOR_FP_DM");
            // Each row carries a shortened key, built by joining two substr slices of the code,
            // together with the invoice name. Distinct removes repeated key and name pairs, but
            // the same key can still come back with different names.
            DataTable dt2 = dps.GetTable("select distinct substr(fp_dm,0,6)||substr(fp_dm,8) as fpdmRmYear,fp_mc from garvodor_fp_dm");
            try
            {
                // Hashtable.Add throws on a repeated FP_DM, and a non-numeric FPME makes
                // decimal.Parse throw. Either error lands in the catch, and the remaining rows and
                // the whole second loop are then left unloaded.
                foreach (DataRow dr in dt.Rows)
                {
                    // A blank FPME is stored as 0, so for such codes the amount that
                    // gridView1_CellValueChanged computes comes out as 0.
                    fpdetab.Add(dr["FP_DM"].ToString(), new fpdminfo(dr["FPZL_DM"].ToString(),
                        dr["FPLB_DM"].ToString(),
                        dr["FP_DM"].ToString(),
                        dr["FP_MC"].ToString(),
                        string.IsNullOrEmpty(dr["FPME"].ToString()) ? 0 : decimal.Parse(dr["FPME"].ToString())));
                }

                foreach (DataRow dr in dt2.Rows)
                {
                    // When one shortened key arrives with several names, only the first name read
                    // is kept, so the name a lookup returns depends on the row order of the query.
                    if (!fpDmMc.Contains(dr["fpdmRmYear"].ToString()))
                    {
                        fpDmMc.Add(dr["fpdmRmYear"].ToString(), dr["FP_MC"].ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #endregion

        #region 基础方法

        /// <summary>
        /// 窗体载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSGFPYB_Load(object sender, EventArgs e)
        {
            // InitData binds the working-month tables to the grids before InitLoad wires the grid
            // event handlers.
            InitData();
            InitLoad();
            this.btn_FillInData.Enabled = false;//用户打开窗口时当前月份不提示“切换到填写本月发票月报数据”
        }

        /// <summary>
        /// 初始化载入设置
        /// </summary>
        void InitLoad()
        {
            // Both grids share the Enter-to-Tab handler and the row-number indicator handler. Each
            // grid has its own cell-change handler, and that handler derives the counts, amounts
            // and names.
            gridControl1.ProcessGridKey += new KeyEventHandler(this.grdGrid_ProcessGridKey);
            gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            gridView1.CellValueChanged+=new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            gridControl2.ProcessGridKey += new KeyEventHandler(this.grdGrid_ProcessGridKey);
            gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
            gridView2.CellValueChanged+=new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView2_CellValueChanged);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        void InitData()
        {
            // Loads the saved rows for ssny into the two DataSets that Save, the close check and
            // the export all use. ssny is the yyyyMM of one month back, so a January run reads
            // month 12 of the prior year. Calling this again, as the export's No path does,
            // replaces both DataSets and drops unsaved edits.
            string sql = string.Empty;

            // 查询发票开具信息
            sql = "select * from GARVODOR_FP_SGFPYB_KJ where SSNY='" + ssny + "'";
            this.dsSGFPYB_KJ = dps.QueryDataWithoutTranscation(sql);

            // 查询报废、遗失、过期发票信息
            sql = "select * from GARVODOR_FP_SGFPYB_QT where  SSNY='" + ssny + "'";
            this.dsSGFPYB_QT = dps.QueryDataWithoutTranscation(sql);

            // Tables[0] is bound directly, so grid edits, additions and deletions change these
            // DataTables, and HasChanges on the DataSets reflects what was done in the grids.
            this.gridControl1.DataSource = dsSGFPYB_KJ.Tables[0];
            this.gridControl2.DataSource = dsSGFPYB_QT.Tables[0];



            // Export starts disabled only when both tables are empty. btnExport_Click repeats this
            // check in any case.
            if (dsSGFPYB_KJ.Tables[0].Rows.Count == 0
                && dsSGFPYB_QT.Tables[0].Rows.Count == 0)
            {
                this.btnExport.Enabled = false;
            }
            else
            {
                this.btnExport.Enabled = true;
            }
        }

        /// <summary>
        /// 客户自定义行头
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // DevExpress passes negative handles for non-data rows, such as the indicator cell of
            // the column header, and that cell gets the caption. Data rows show their handle plus
            // one, so handle 0 displays 1.
            if (e.RowHandle < 0)
            {
                e.Info.DisplayText = @"序号";
            }
            else
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 进度栏回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdGrid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            // Enter is turned into a Tab keystroke, which moves the cursor to the next cell.
            // Setting Handled stops the grid from also processing Enter itself.
            if (e.KeyCode == Keys.Return)
            {
                SendKeys.Send("{tab}");
                e.Handled = true;
            }
        }

        #endregion

        #region 按钮触发事件

        /// <summary>
        /// 添加发票开具信息行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAddKj_Click(object sender, EventArgs e)
        {
            // New rows get SSNY set to the working month, so saved rows match the query in
            // InitData. Other columns stay null until they are typed or derived.
            DataRow dr = dsSGFPYB_KJ.Tables[0].NewRow();
            dr["SSNY"] = ssny;
            dsSGFPYB_KJ.Tables[0].Rows.Add(dr);
            GridView grid = gridView1;
            // Sorting is disabled, so the new row appears last. Focus moves one row below the
            // current one, and that is the new row only when the last row was focused.
            grid.FocusedRowHandle = grid.FocusedRowHandle + 1;
            
        }

        /// <summary>
        /// 添加报废、遗失、过期发票信息行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnAddQt_Click(object sender, EventArgs e)
        {
            // Works like btnAddKj_Click, but for the second table. SSNY ties the new row to the
            // working month.
            DataRow dr = dsSGFPYB_QT.Tables[0].NewRow();
            dr["SSNY"] = ssny;
            dsSGFPYB_QT.Tables[0].Rows.Add(dr);
            GridView grid = gridView2;
            grid.FocusedRowHandle = grid.FocusedRowHandle + 1;
        }

        /// <summary>
        /// 删除发票开具信息行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnDelKj_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row has focus, for example in an empty grid, so
            // there is nothing to delete.
            if (gridView1.FocusedRowHandle < 0)
            {
                return;
            }
            if (MessageBox.Show("确认删除选中行数据吗?", "提示信息", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                // DataRow.Delete only marks a saved row as Deleted, so the database loses it on
                // the next save. A row added since the last save is dropped outright.
                gridView1.GetDataRow(gridView1.FocusedRowHandle).Delete();
            }
        }

        /// <summary>
        /// 删除报废、遗失、过期发票信息行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnDelQt_Click(object sender, EventArgs e)
        {
            // Mirror of btnDelKj_Click for gridView2 and the second table.
            if (gridView2.FocusedRowHandle < 0)
            {
                return;
            }
            if (MessageBox.Show("确认删除选中行数据吗?", "提示信息", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                gridView2.GetDataRow(gridView2.FocusedRowHandle).Delete();
            }
        }

        /// <summary>
        /// 检查开票信息，相关发票信息
        /// </summary>
        /// <returns></returns>
        bool CheckValid()
        {
            // Walks rows by index from 0 to RowCount-1 and uses each index as a row handle.
            // Grouping, sorting and filtering are turned off, so these indexes match the data rows
            // in order. Checks stop at the first failure and that row gets focus. The first grid
            // is checked in full before the second.
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (gridView1.GetDataRow(i)["FPDM"].ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("发票代码不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridView1.FocusedRowHandle = i;
                    return false;
                }

                if (gridView1.GetDataRow(i)["FPQH"].ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("发票起号码不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridView1.FocusedRowHandle = i;
                    return false;
                }

                if (gridView1.GetDataRow(i)["FPZH"].ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("发票止号码不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridView1.FocusedRowHandle = i;
                    return false;
                }

                // The user does not type KJFS: gridView1_CellValueChanged sets it to end minus
                // start plus one. A zero or negative value therefore means the end number is below
                // the start, e.g. start 00000150 and end 00000101 give -48.
                if (Convert.ToInt32(gridView1.GetDataRow(i)["KJFS"]) <= 0)
                {
                    MessageBox.Show("发票开具份数必须大于零！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridView1.FocusedRowHandle = i;
                    return false;
                }

                // The amount is checked only for being blank, so an amount of zero passes.
                if (gridView1.GetDataRow(i)["KJJE"].ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("发票开具金额不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridView1.FocusedRowHandle = i;
                    return false;
                }
            }

            for (int i = 0; i < gridView2.RowCount; i++)
            {
                if (gridView2.GetDataRow(i)["FPDM"].ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("发票代码不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridView2.FocusedRowHandle = i;
                    return false;
                }

                if (gridView2.GetDataRow(i)["FPQH"].ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("发票起号码不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridView2.FocusedRowHandle = i;
                    return false;
                }

                if (gridView2.GetDataRow(i)["FPZH"].ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("发票止号码不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridView2.FocusedRowHandle = i;
                    return false;
                }

                // gridView2_CellValueChanged derives FS in the same way, so this rejects ranges
                // whose end comes before their start.
                if (Convert.ToInt32(gridView2.GetDataRow(i)["FS"]) <= 0)
                {
                    MessageBox.Show("份数必须大于零！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridView2.FocusedRowHandle = i;
                    return false;
                }

                // LX comes from a fixed drop-down list whose text editor is disabled, so a blank
                // is the only bad value left to catch.
                if (gridView2.GetDataRow(i)["LX"].ToString().Trim() == string.Empty)
                {
                    MessageBox.Show("类型不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    gridView2.FocusedRowHandle = i;
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 保存按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Validation runs even when nothing has changed. With no pending changes, nothing is
            // written and no message appears.
            if (!CheckValid()) return;
            // Both DataSets go to UpdateDataSetsWithTransaction together, and each is paired with
            // its table name by array position.
            if (dsSGFPYB_KJ.HasChanges() || dsSGFPYB_QT.HasChanges())
            {
                //几条数据，以及返回值
                bool backValue = dps.UpdateDataSetsWithTransaction(new DataSet[] { this.dsSGFPYB_KJ, this.dsSGFPYB_QT }, new string[] { "GARVODOR_FP_SGFPYB_KJ", "GARVODOR_FP_SGFPYB_QT" });
                // AcceptChanges runs only after success. HasChanges then turns false, so neither
                // the close prompt nor the export prompt asks again. On failure the pending
                // changes remain for another try, and export is disabled.
                if (backValue)
                {
                    MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dsSGFPYB_KJ.AcceptChanges();
                    dsSGFPYB_QT.AcceptChanges();
                    btnExport.Enabled = true;
                }
                else
                {
                    MessageBox.Show("保存失败！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnExport.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        bool Save()
        {
            // Performs the same write as btnSave_Click but without the HasChanges check. It
            // returns whether the write succeeded, so ExitApp and btnExport_Click can stop on
            // failure.
            if (!CheckValid()) return false;
            bool backValue = dps.UpdateDataSetsWithTransaction(new DataSet[] { this.dsSGFPYB_KJ, this.dsSGFPYB_QT }, new string[] { "GARVODOR_FP_SGFPYB_KJ", "GARVODOR_FP_SGFPYB_QT" });
            if (backValue)
            {
                MessageBox.Show("保存成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dsSGFPYB_KJ.AcceptChanges();
                dsSGFPYB_QT.AcceptChanges();
                btnExport.Enabled = true;
                return true;
            }
            else
            {
                MessageBox.Show("保存失败！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnExport.Enabled = false;
                return false;
            }
        }

        /// <summary>
        /// 退出应用程序
        /// </summary>
        /// <returns></returns>
        bool ExitApp()
        {
            // The null checks cover a close that happens before InitData has assigned the
            // DataSets.
            if ((this.dsSGFPYB_KJ != null && this.dsSGFPYB_KJ.HasChanges()) || (this.dsSGFPYB_QT != null && this.dsSGFPYB_QT.HasChanges()))
            {
                // Answering No returns true, so the window closes and the edits are not saved. On
                // Yes, btn_FillInData_Click first rebinds the grids to the working-month DataSets.
                // This is needed because CheckValid reads rows through gridView1 and gridView2,
                // which may still be showing a queried month.
                if (MessageBox.Show("数据已修改，是否保存？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Invalid data cancels the close so the user can correct it. CheckValid runs
                    // again inside Save.
                    btn_FillInData_Click(null, null);
                    if (CheckValid())
                    {
                        // A failed save keeps the window open.
                        if (!Save())
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// 计算发票数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Editing either number recomputes the count as end minus start plus one, e.g.
            // 00000101 to 00000150 gives 50. The designer's masks limit both numbers to eight
            // digits, and nothing happens until both are filled. The values are read from the
            // focused row.
            if (e.Column.Name == "colFPZH" || e.Column.Name == "colFPQH")
            {
                string QHM = gridView1.GetDataRow(gridView1.FocusedRowHandle)["FPQH"].ToString();
               
                string ZHM = gridView1.GetDataRow(gridView1.FocusedRowHandle)["FPZH"].ToString();
                if (QHM != "" && ZHM != "")
                {
                    long v = Convert.ToInt64(ZHM) - Convert.ToInt64(QHM) + 1;
                    gridView1.GetDataRow(gridView1.FocusedRowHandle)["KJFS"] = v;
                }
            }
            //根据发票代码去取发票名称
            if (e.Column.FieldName == "FPDM")
            {
                // The name is cleared first, so a code with no match leaves FPMC empty instead of
                // keeping the previous code's name.
                gridView1.GetDataRow(gridView1.FocusedRowHandle)["FPMC"] = "";
                string fpdm = e.Value.ToString();
                // An exact match in fpdetab wins. Otherwise, codes of at least seven characters
                // are tried again in fpDmMc with the two characters at index 5 removed, e.g.
                // 123456789012 becomes 1234589012. The length guard keeps Remove from throwing.
                if (fpdetab.Contains(fpdm))
                {
                    fpdminfo info = (fpdminfo)fpdetab[fpdm];
                    gridView1.GetDataRow(gridView1.FocusedRowHandle)["FPMC"] = info.FPMC;
                }
                else if (fpdm.Length >= 7)
                {
                    string fp = fpdm.Remove(5, 2);
                    if (fpDmMc.Contains(fp))
                    {
                        gridView1.GetDataRow(gridView1.FocusedRowHandle)["FPMC"] = fpDmMc[fp].ToString();
                    }
                }
            }

            // This block runs after the count block above, so KJFS already holds the new count. An
            // amount is set only for codes found in fpdetab whose FPLB is 10 or 00, and it is FPME
            // times the count, e.g. FPME 100 and 50 copies give 5000. Other codes keep whatever
            // amount was typed.
            if ((e.Column.FieldName == "FPQH") || (e.Column.FieldName == "FPZH"))
            {

                //发票代码
                string fpDm = gridView1.GetDataRow(gridView1.FocusedRowHandle)["FPDM"].ToString();

                if (fpdetab.Contains(fpDm))
                {
                    fpdminfo info = (fpdminfo)fpdetab[fpDm];
                    if (info.FPLB == "10" || info.FPLB == "00")
                    {
                        int fps = 0;
                        try
                        {
                            // An empty or non-numeric KJFS leaves fps at 0, and that skips the
                            // amount.
                            fps = int.Parse(gridView1.GetDataRow(gridView1.FocusedRowHandle)["KJFS"].ToString());
                        }
                        catch { }
                        if (fps > 0)
                        {
                            gridView1.GetDataRow(gridView1.FocusedRowHandle)["KJJE"] = info.FPME * fps;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Derives the count and the name in the same way as gridView1_CellValueChanged, but writes
        /// the count to FS. This grid gets no amount.
        /// </summary>
        private void gridView2_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.Name == "colFPZH2" || e.Column.Name == "colFPQH2")
            {
                string QHM = gridView2.GetDataRow(gridView2.FocusedRowHandle)["FPQH"].ToString();

                string ZHM = gridView2.GetDataRow(gridView2.FocusedRowHandle)["FPZH"].ToString();
                if (QHM != "" && ZHM != "")
                {
                    long v = Convert.ToInt64(ZHM) - Convert.ToInt64(QHM) + 1;
                    gridView2.GetDataRow(gridView2.FocusedRowHandle)["FS"] = v;
                }
            }

            if (e.Column.FieldName == "FPDM")
            {
                gridView2.GetDataRow(gridView2.FocusedRowHandle)["FPMC"] = "";
                string fpdm = e.Value.ToString();
                if (fpdetab.Contains(fpdm))
                {
                    fpdminfo info = (fpdminfo)fpdetab[fpdm];
                    gridView2.GetDataRow(gridView2.FocusedRowHandle)["FPMC"] = info.FPMC;
                }
                else if (fpdm.Length >= 7)
                {
                    string fp = fpdm.Remove(5, 2);
                    if (fpDmMc.Contains(fp))
                    {
                        gridView2.GetDataRow(gridView2.FocusedRowHandle)["FPMC"] = fpDmMc[fp].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Refuses to export when both tables are empty, then settles pending changes. Yes saves
        /// and stops if the save fails. No reloads both tables from the database through InitData,
        /// which drops the edits. Cancel aborts. Only after that is a folder chosen.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if ((this.dsSGFPYB_KJ == null || this.dsSGFPYB_KJ.Tables[0].Rows.Count == 0) && (this.dsSGFPYB_QT == null || this.dsSGFPYB_QT.Tables[0].Rows.Count == 0))
            {
                MessageBox.Show("没有可导出的数据！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (this.dsSGFPYB_KJ.HasChanges() || this.dsSGFPYB_QT.HasChanges())
            {
                DialogResult result = MessageBox.Show("要保存对数据的更新吗?", "提示信息", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);
                if (result.Equals(System.Windows.Forms.DialogResult.Yes))
                {
                    if (!Save())
                    {
                        return;
                    }
                }
                else if (result.Equals(System.Windows.Forms.DialogResult.No))
                {
                    this.InitData();
                }
                else
                {
                    return;
                }
            }

            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            DialogResult folderResult = folderDialog.ShowDialog();
            if (folderResult == DialogResult.OK)
            {
                // The name is FPYB_, then the current taxpayer number, then a timestamp to the
                // second. The XML file gets this name plus .xml in a ccs_zip folder under the
                // user's temp path, and the zip gets it plus .zip in the chosen folder.
                string fileName = "FPYB_" + SysInfo.CurrentNSRSBH + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
                string tempzippath = System.IO.Path.GetTempPath() + "ccs_zip\\";
                if (!System.IO.Directory.Exists(tempzippath))
                {
                    System.IO.Directory.CreateDirectory(tempzippath);
                }
                // SaveToXML returns false after showing its own message, and in that case no zip
                // is attempted.
                bool backValue = SaveToXML(tempzippath + fileName + ".xml");
                if (backValue)
                {
                    string strFfilepath = folderDialog.SelectedPath + "\\" + fileName;
                    ZipToXML(tempzippath, strFfilepath + ".zip");
                }                
            }

        }
        /// <summary>
        /// 导出数据到EXCEL
        /// </summary>
        private void SaveToExcel()
        {
            // Writes both grids to an Excel workbook through SaveXGDataToExcel, once a save dialog
            // has supplied the name. An empty name from the dialog means the user cancelled. On
            // success OpenFile offers to open the file. Otherwise the returned message is shown.
            if ((this.dsSGFPYB_KJ == null || this.dsSGFPYB_KJ.Tables[0].Rows.Count == 0) && (this.dsSGFPYB_QT == null || this.dsSGFPYB_QT.Tables[0].Rows.Count == 0))
            {
                MessageBox.Show("没有可导出的数据！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string title = "导出到 ...Microsoft Excel Document ";
            // The default name is the window title, an underscore, the working month and .xls.
            string fileName = this.Text + "_" + ssny + ".xls";
            fileName = ShowSaveFileDialog(title, "Microsoft Excel|*.xls", fileName);
            if (fileName != "")
            {
                Cursor = Cursors.WaitCursor;
                string msg = SaveXGDataToExcel(fileName, new GridView[2] { this.gridView1, gridView2 }, (string[])null);

                Cursor = Cursors.Default;
                if (msg.Length != 0)
                {
                    MessageBox.Show(msg, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else
                {
                    OpenFile(fileName);
                }
            }
        }

        /// <summary>
        /// Wraps SaveXGDataToXML with the empty-data check, a wait cursor and a message box. It
        /// turns the returned error text into a bool, where an empty string means success.
        /// </summary>
        private bool SaveToXML(string filename)
        {
            if ((this.dsSGFPYB_KJ == null || this.dsSGFPYB_KJ.Tables[0].Rows.Count == 0) && (this.dsSGFPYB_QT == null || this.dsSGFPYB_QT.Tables[0].Rows.Count == 0))
            {
                MessageBox.Show("没有可导出的数据！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            Cursor = Cursors.WaitCursor;
            string msg = SaveXGDataToXML(filename, new GridView[2] { this.gridView1, gridView2 }, (string[])null);

            Cursor = Cursors.Default;
            if (msg.Length != 0)
            {
                MessageBox.Show(msg, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }            
            return true;
        }

        /// <summary>
        /// zip.exe is copied from the application folder into the temp folder, next to the XML
        /// files. The finally block empties and removes that folder whether zipping succeeded or
        /// not. Each export therefore starts with a fresh folder that holds only the new XML and a
        /// new copy of zip.exe.
        /// </summary>
        private void ZipToXML(string tempzippath, string filename)
        {
            string errInfo = string.Empty;
            try
            {
                if (!System.IO.File.Exists(tempzippath + "zip.exe"))
                {
                    System.IO.File.Copy(Application.StartupPath + "\\zip.exe", tempzippath + "zip.exe");
                }
                Zip232ExeFile(tempzippath, filename, "");
                MessageBox.Show("导出本月发票月报数据成功！", "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            catch (Exception e)
            {
                MessageBox.Show("导出本月发票月报数据失败！" + e.Message, "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
            finally
            {
                IOService.IOSrvice.ClearAndDeleteDir(tempzippath, out errInfo);
            }
        }

        /// <summary>
        /// Runs zip.exe with the quoted destination path followed by the bare names of every .xml
        /// file directly in the folder. The names resolve because the working directory is that
        /// folder. For one file the arguments are the quoted zip path, then FPYB_…xml. WaitForExit
        /// blocks until zipping ends, so the caller's folder cleanup runs only afterwards.
        /// </summary>
        private static void Zip232ExeFile(string path, string destFileName, string password)
        {
            string[] xmlFiles = System.IO.Directory.GetFiles(path, "*.xml", SearchOption.TopDirectoryOnly);
            string arguments = " \"" + destFileName + "\" ";
            foreach (string sname in xmlFiles)
            {
                arguments = arguments + " " + System.IO.Path.GetFileName(sname);
            }
            System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
            info.FileName = "zip.exe";
            info.WorkingDirectory = path.TrimEnd('\\'); // Mono starts no process in a directory named with a trailing backslash
            info.Arguments = arguments;
            info.CreateNoWindow = true;
            info.UseShellExecute = false;
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            try
            {
                process = System.Diagnostics.Process.Start(info);
                process.WaitForExit();
            }
            catch (Exception e)
            {
                MessageBox.Show("导出发票月报数据,生成zip文件失败！" + e.Message, "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            finally
            {
                process.Close();
            }
        }

        /// <summary>
        /// 显示保存文件对话框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="filter">过滤</param>
        /// <param name="filename">文件名</param>
        /// <returns>文件名</returns>
        private string ShowSaveFileDialog(string title, string filter, string filename)
        {
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            // An empty return value signals a cancel to the caller.
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = title;
            saveFileDialog1.FileName = filename;
            saveFileDialog1.Filter = filter;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                return saveFileDialog1.FileName;
            }
            return "";
        }

        /// <summary>
        /// 保存数据到Excel文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="gridViews"></param>
        /// <param name="columnsName"></param>
        /// <returns></returns>
        private string SaveXGDataToExcel(string fileName, GridView[] gridViews, string[] columnsName)
        {
            // Builds one worksheet per grid: taxpayer rows 1 to 3, the table title in row 5, and
            // from row 6 the grid data with a leading 序号 column. Any exception is caught and
            // returned as message text, so an empty result means success.
            string result = "";
            // 定义Excel文件数据
            object[,] objData = null;

            // Missing.Value stands for every optional COM argument that is left at Excel's
            // default.
            object Others = System.Reflection.Missing.Value;
            Excel.Application excelApplication = null;
            Excel._Workbook excelBook = null;
            Excel._Worksheet excelSheet = null;
            Excel.Range excelRange = null;

            try
            {
                // 布局 EXCEL 的格式
                Others = System.Reflection.Missing.Value;
                excelApplication = new Excel.Application();
                // With DisplayAlerts off, SaveAs overwrites an existing file without prompting.
                excelApplication.DisplayAlerts = false;
                excelBook = excelApplication.Workbooks.Add(Others);
                for (int i = 0; i < gridViews.Length; i++)
                {
                    excelSheet = (Excel._Worksheet)excelBook.Sheets[i + 1];
                    // 显示网格线
                    excelApplication.ActiveWindow.DisplayGridlines = true;
                    // 行列数
                    int count = gridViews[i].RowCount + 1;
                    int total = gridViews[i].Columns.Count;

                    objData = new object[count, total];
                    // The code below treats row 0 of Data as the header row and rows 1 onward as
                    // data rows.
                    GridViewData gridViewData = new GridViewData(gridViews[i], null, new string[] { "FPMC" });
                    // 初始表数据
                    object[,] objDat = gridViewData.Data;
                    // 报废、遗失、过期发票信息类别对应的代码值
                    if (i == 1)
                    {
                        // In the second grid, column 1 of Data holds the type text, and each of
                        // the three list texts is replaced by the code shown. Any other text is
                        // left as it is.
                        for (int k = 1; k < count; k++)
                        {
                            if (objDat[k, 1].ToString() == "报废")
                            {
                                objDat[k, 1] = "02";
                            }
                            if (objDat[k, 1].ToString() == "遗失")
                            {
                                objDat[k, 1] = "03";
                            }
                            if (objDat[k, 1].ToString() == "过期")
                            {
                                objDat[k, 1] = "04";
                            }
                        }
                    }

                    // 初始化表头
                    for (int j = 0; j < count; j++)
                    {
                        // Shifts the copied Data columns one place right so that column 0 can hold
                        // the sequence number. Row 0 gets 序号 and then the headers, and row j gets
                        // j and then Data columns 0 to total-2. The leading apostrophe makes Excel
                        // keep each value as text, which preserves leading zeros.
                        if (j == 0)
                        {
                            objData[j, 0] = "序号";
                        }
                        for (int k = 0; k < total - 1; k++)
                        {
                            if (j > 0 && k == 0)
                            {
                                objData[j, 0] = j;
                                objData[j, 1] = "'" + objDat[j, 0];
                            }
                            else
                                objData[j, k + 1] = "'" + objDat[j, k];
                        }
                    }

                    // 纳税人基本信息
                    excelRange = (Excel.Range)excelSheet.Range["A1", (Excel.Range)excelSheet.Cells[1, 6]];

                    // Rows 1 to 3 hold the taxpayer header: a merged blue title, then the taxpayer
                    // number and report month, then the taxpayer name. The number is written as
                    // text by way of an apostrophe.
                    excelRange.MergeCells = true;
                    excelRange.Value2 = "纳税人信息";
                    excelRange.Font.Color = ColorTranslator.ToOle(Color.Blue);

                    excelRange = (Excel.Range)excelSheet.Range["A2", (Excel.Range)excelSheet.Cells[2, 1]];
                    excelRange.Value2 = "纳税人识别号";

                    excelRange = (Excel.Range)excelSheet.Range["B2", (Excel.Range)excelSheet.Cells[2, 4]];
                    excelRange.MergeCells = true;
                    excelRange.Value2 = "'" + SysInfo.CurrentNSRSBH;

                    excelRange = (Excel.Range)excelSheet.Range["E2", (Excel.Range)excelSheet.Cells[2, 5]];
                    excelRange.Value2 = "月报所属年月";

                    excelRange = (Excel.Range)excelSheet.Range["F2", (Excel.Range)excelSheet.Cells[2, 6]];
                    excelRange.Value2 = ssny;

                    excelRange = (Excel.Range)excelSheet.Range["A3", (Excel.Range)excelSheet.Cells[3, 1]];
                    excelRange.Value2 = "纳税人名称";

                    excelRange = (Excel.Range)excelSheet.Range["B3", (Excel.Range)excelSheet.Cells[3, 6]];
                    excelRange.MergeCells = true;
                    excelRange.Value2 = SysInfo.CurrentKJYWRMC;

                    excelRange = (Excel.Range)excelSheet.Range["A4", (Excel.Range)excelSheet.Cells[4, 1]];
                    excelRange.MergeCells = true;
                    this.setGridFormat(excelRange, true, false);

                    // 表名
                    excelRange = (Excel.Range)excelSheet.Range["A5", (Excel.Range)excelSheet.Cells[5, 6]];
                    // Row 5 holds the merged table title, and the same text names the sheet.
                    excelRange.MergeCells = true;
                    if (i == 0)
                    {
                        excelRange.Value2 = "发票开具信息";
                        excelSheet.Name = "发票开具信息";
                    }
                    else
                    {
                        excelRange.Value2 = "报废、遗失、过期发票信息";
                        excelSheet.Name = "报废、遗失、过期发票信息";
                    }
                    excelRange.Font.Color = ColorTranslator.ToOle(Color.Blue);
                    this.setGridFormat(excelRange, true, true);

                    // 导出表头
                    excelRange = (Excel.Range)excelSheet.Range["A6", (Excel.Range)excelSheet.Cells[6, 6]];
                    this.setGridFormat(excelRange, true, false);
                    excelRange = (Excel.Range)excelSheet.Range["A6", Others];
                    // Resizing from A6 to the array's dimensions lets a single Value2 assignment
                    // write the whole block: the header row at row 6 and the data rows below it.
                    excelRange = excelRange.get_Resize(objData.GetLength(0), objData.GetLength(1));
                    this.setGridFormat(excelRange, false, true);
                    excelRange.Value2 = objData;

                    excelRange = (Excel.Range)excelSheet.Range["A1", (Excel.Range)excelSheet.Cells[3, 6]];
                    this.setGridFormat(excelRange, true, true);
                    excelRange = (Excel.Range)excelSheet.Range["A7", "A" + (6 + count)];
                    this.setGridFormat(excelRange, true, false);

                    excelSheet.Columns.ColumnWidth = 15;
                    excelSheet.Rows.RowHeight = 15;
                }
                // Deletes the workbook's third sheet, which the loop leaves unfilled, before
                // SaveAs.
                excelSheet = (Excel._Worksheet)excelBook.Sheets[3];
                excelSheet.Delete();
                excelBook.SaveAs(fileName, Others, Others, Others, false, false, Excel.XlSaveAsAccessMode.xlNoChange, Others, Others, Others, Others, Others);
            }
            catch (Exception e)
            {
                result = result + "导出数据到Excel文件失败：" + Environment.NewLine + e.Message + "！";
            }
            finally
            {
                // Cleanup closes the workbook without saving, releases each COM wrapper and quits
                // Excel. Without the releases and the forced collection, the Excel process can
                // stay alive after the export.
                if (excelBook != null)
                {
                    excelBook.Close(false, Others, Others);
                }

                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelRange);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelSheet);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelBook);
                excelRange = null;
                excelSheet = null;
                excelBook = null;

                if (excelApplication != null)
                {
                    excelApplication.Quit();
                }
                System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApplication);
                excelApplication = null;

                GC.Collect();
            }

            return result;
        }

        /// <summary>
        /// 保存数据到XML文件
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="gridViews"></param>
        /// <param name="columnsName"></param>
        /// <returns></returns>
        private string SaveXGDataToXML(string fileName, GridView[] gridViews, string[] columnsName)
        {
            // Writes one GB2312-encoded XML document. The root FPYBXX holds the taxpayer number,
            // the taxpayer name and the report month FPYF. FPKJXX then holds one ITEM per
            // issued-range row, and FPZFXX one ITEM per scrapped, lost or expired row. The
            // document is built in memory and written to the file only after it is complete, so a
            // failure midway writes nothing here. Errors come back as message text.
            string result = "";
            // 定义文件数据
            object[,] objData = null;
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();

                XmlWriterSettings settings = new XmlWriterSettings();
                settings.CloseOutput = true;
                settings.Encoding = Encoding.GetEncoding("GB2312");
                settings.Indent = true;
                settings.IndentChars = ("\t");
                settings.NewLineOnAttributes = true;

                // The writer wraps the memory stream with GB2312, and that encoding is also what
                // the XML declaration names.
                XmlTextWriter writer = new XmlTextWriter(ms, Encoding.GetEncoding("GB2312"));
                writer.WriteStartDocument();
                writer.WriteStartElement("FPYBXX");
                writer.WriteElementString("NSRSBH", PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRSBH);
                writer.WriteElementString("NSRMC", PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentKJYWRMC);
                writer.WriteElementString("FPYF", ssny);

                for (int i = 0; i < gridViews.Length; i++)
                {
                    if (i == 0)
                        writer.WriteStartElement("FPKJXX");
                    else
                        writer.WriteStartElement("FPZFXX");
                    // 行列数
                    int count = gridViews[i].RowCount + 1;
                    int total = gridViews[i].Columns.Count;

                    objData = new object[count, total];
                    GridViewData gridViewData = new GridViewData(gridViews[i], null, new string[] { "FPMC" });
                    // 初始表数据
                    object[,] objDat = gridViewData.Data;
                    // 报废、遗失、过期发票信息类别对应的代码值
                    if (i == 1)
                    {
                        // Uses the same type-to-code mapping as the Excel export, so FPZT_DM below
                        // carries the code.
                        for (int k = 1; k < count; k++)
                        {
                            if (objDat[k, 1].ToString() == "报废")
                            {
                                objDat[k, 1] = "02";
                            }
                            if (objDat[k, 1].ToString() == "遗失")
                            {
                                objDat[k, 1] = "03";
                            }
                            if (objDat[k, 1].ToString() == "过期")
                            {
                                objDat[k, 1] = "04";
                            }
                        }
                    }

                    // 初始化表头
                    for (int j = 0; j < count; j++)
                    {
                        // Applies the same column shift as the Excel export, but without
                        // apostrophes: column 0 holds the sequence and the Data columns follow
                        // from column 1.
                        if (j == 0)
                        {
                            objData[j, 0] = "序号";
                        }
                        for (int k = 0; k < total - 1; k++)
                        {
                            if (j > 0 && k == 0)
                            {
                                objData[j, 0] = j;
                                objData[j, 1] = objDat[j, 0];
                            }
                            else
                                objData[j, k + 1] = objDat[j, k];
                        }
                    }

                    //输出行



                    for (int j = 1; j < count; j++)
                    {
                        writer.WriteStartElement("ITEM");

                        // For the first grid, the indices assume Data arrives as FPDM, FPQH, FPZH,
                        // KJFS, KJJE, so objData columns 1 to 5 map straight onto the elements.
                        // For the second grid, Data runs FPDM, type, FPQH, FPZH, FS, so the type
                        // at index 2 is written as FPZT_DM after the range.
                        if (i == 0)
                        {
                            writer.WriteElementString("XH", objData[j, 0].ToString());
                            writer.WriteElementString("FPDM", objData[j, 1].ToString());
                            writer.WriteElementString("FPQH", objData[j, 2].ToString());
                            writer.WriteElementString("FPZH", objData[j, 3].ToString());
                            writer.WriteElementString("FPKJFS", objData[j, 4].ToString());
                            writer.WriteElementString("FPKJJE", objData[j, 5].ToString());
                        }
                        else
                        {
                            writer.WriteElementString("XH", objData[j, 0].ToString());
                            writer.WriteElementString("FPDM", objData[j, 1].ToString());
                            writer.WriteElementString("FPQH", objData[j, 3].ToString());
                            writer.WriteElementString("FPZH", objData[j, 4].ToString());
                            writer.WriteElementString("FPZT_DM", objData[j, 2].ToString());
                            writer.WriteElementString("FPZFFS", objData[j, 5].ToString());
                        }

                        writer.WriteEndElement();
                    }

                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Flush pushes buffered output into the memory stream before ToArray copies it.
                // The bytes are taken before Close, which also closes the stream.
                writer.Flush();
                byte[] buf = ms.ToArray();
                writer.Close();

                IOSrvice.WriteBytesToFile(fileName, buf);
            }
            catch (Exception e)
            {
                result = result + "导出数据到文件失败：" + Environment.NewLine + e.Message + "！";
            }

            return result;
        }

        /// <summary>
        /// 设置Excel区域的格式
        /// </summary>
        /// <param name="excelRange"></param>
        /// <param name="isCenter"></param>
        /// <param name="hasOthers"></param>
        private void setGridFormat(Excel.Range excelRange, bool isCenter, bool hasOthers)
        {
            // isCenter centres the range both horizontally and vertically. hasOthers sets a
            // 10-point font and borders, where 1 is Excel's continuous line style.
            if (isCenter)
            {
                excelRange.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                excelRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            }
            if (hasOthers)
            {
                excelRange.Font.Size = 10;
                excelRange.Borders.LineStyle = 1;
            }
        }

        /// <summary>
        /// 打开文件
        /// </summary>
        /// <param name="fileName"></param>
        private void OpenFile(string fileName)
        {
            // Asks through MessageDialog with a numeric message id and opens the file only on Yes.
            // Opening uses the shell's Open verb, so the program registered for the file type
            // handles it. If starting fails, another id-based message is shown.
            DialogResult result = MessageDialog.Show(1050601);
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    Process process = new Process();
                    process.StartInfo.FileName = fileName;
                    process.StartInfo.Verb = "Open";
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                    process.Start();
                }
                catch
                {
                    MessageDialog.Show(1050602);
                }
            }
        }

        #region 发票信息

        /// <summary>
        /// 定义发票类型集合[发票代码]:info
        /// </summary>
        Hashtable fpdetab = new Hashtable();

        /// <summary>
        /// 没有注册的发票名称，通过发票代码分析出来的发票种类。
        /// 报废、遗失、过期的发票名称才可以通过发票代码分析出来，
        /// 发票开具的不能分析出来
        /// </summary>
        Hashtable fpDmMc = new Hashtable();

        #endregion

        /// <summary>
        /// 关闭发票月报窗口前事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSGFPYB_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When ExitApp returns false, the close is cancelled and the window stays open. The
            // Close call in btnExit_Click also passes through here, so both ways of closing get
            // the save prompt.
            e.Cancel = !ExitApp();
        }

        /// <summary>
        /// 退出按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmbYearMonth_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 查询月份
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Query_Click(object sender, EventArgs e)
        {
            // Only a box that is exactly empty is rejected. Dashes are removed so that YYYY-MM
            // matches the yyyyMM form of ssny and of SSNY in the tables.
            if (this.tb_YearMonth.Text==string.Empty)
            {
                MessageBox.Show("请输入查询条件!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string yearMonth = this.tb_YearMonth.Text.Trim().Replace("-","");
            //如果是查询的是当前月份，则从标准表中读取
            if (yearMonth==ssny)
            {
                // For the working month, the grids are rebound to the in-memory DataSets, unsaved
                // edits included, instead of querying again. Every editing button is enabled
                // again, as in btn_FillInData_Click.
                this.btn_FillInData.Enabled = false;
                gridControl1.DataSource = dsSGFPYB_KJ.Tables[0];
                gridControl2.DataSource = dsSGFPYB_QT.Tables[0];

                this.btnExport.Enabled = true;
                this.btnExport.Enabled = true;
                this.btnAddKp.Enabled = true;
                this.btnAddQt.Enabled = true;
                this.btnDelKj.Enabled = true;
                this.btnDelQt.Enabled = true;
                btnSave.Enabled = true;
                return;
            }
            // Quotes are doubled before the text goes into the SQL literal.
            string yearMonthSql = yearMonth.Replace("'", "''");
            string sql = string.Empty;
            // 查询发票开具信息
            sql = "select * from GARVODOR_FP_SGFPYB_KJ where SSNY='" +yearMonthSql + "'";
            // Other months are loaded into local DataSets that nothing else references, so cells
            // edited here are never saved. Add, delete, save and export are disabled, and
            // btn_FillInData is enabled to return. The tables are bound even when empty, so the
            // grids show the empty result.
            DataSet sgfpyb_kj = this.dps.QueryDataWithoutTranscation(sql);
            // 查询报废、遗失、过期发票信息
            sql = "select * from GARVODOR_FP_SGFPYB_QT where  SSNY='" +yearMonthSql + "'";
            DataSet sgfpyb_qt = this.dps.QueryDataWithoutTranscation(sql);

            if (sgfpyb_kj.Tables[0].Rows.Count==0
                && sgfpyb_qt.Tables[0].Rows.Count==0)
            {
                MessageBox.Show("没有查询到符合条件的信息！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            gridControl1.DataSource = sgfpyb_kj.Tables[0];
            gridControl2.DataSource = sgfpyb_qt.Tables[0];
            this.btnExport.Enabled = false;
            this.btnAddKp.Enabled = false;
            this.btnAddQt.Enabled = false;
            this.btnDelKj.Enabled = false;
            this.btnDelQt.Enabled = false;
            btnSave.Enabled = false;
            btn_FillInData.Enabled = true;

        }

        /// <summary>
        /// 切换到填写本月发票月报
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_FillInData_Click(object sender, EventArgs e)
        {
            // Clearing the box and rebinding the working-month DataSets, which kept any unsaved
            // edits, restores the editable state. Export is enabled even when both tables are
            // empty, because btnExport_Click checks for that case.
            tb_YearMonth.Clear();
            this.btn_FillInData.Enabled = false;
            gridControl1.DataSource = dsSGFPYB_KJ.Tables[0];
            gridControl2.DataSource = dsSGFPYB_QT.Tables[0];

            this.btnExport.Enabled = true;
            this.btnExport.Enabled = true;
            this.btnAddKp.Enabled = true;
            this.btnAddQt.Enabled = true;
            this.btnDelKj.Enabled = true;
            this.btnDelQt.Enabled = true;
            btnSave.Enabled = true;

        }
    }

}
