/*
 * Shows combined-return rows in a read-only grid, filled by the virtual GetData when the form
 * loads and again after each change. The parameterless constructor targets the current declaration
 * period. It adds a toolbar for building the return and for asking the status service for filing
 * or feedback permission, plus a double-click that edits a row's relief type. frmZHSBB and
 * frmSearchMXB reuse the same grid but override GetData to read other tables for the month before
 * the given one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.PTFrameWork;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 综合申报表：year年month月的综合申报表各税目行（申报数据浏览中只读）；
    /// 当期（无参构造）可生成综合申报表、选择减免性质，并向综合申报状态服务询问能否申报、反馈
    /// </summary>
    public class frmDisPlayZHSBB : Form
    {
        protected readonly GridControl grid = new GridControl();
        protected readonly GridView view = new GridView();
        /// <summary>
        /// Year and month text used as query values. The subclasses parse them with int.Parse, so
        /// they must be numeric.
        /// </summary>
        protected readonly string year, month;
        internal readonly ToolStrip tools = new ToolStrip();
        internal readonly ToolStripLabel lblState = new ToolStripLabel();
        /// <summary>
        /// The last loaded data set. PickJMXZ hands it to the dialog, and Reload replaces it.
        /// </summary>
        private DataSet data;

        /// <summary>当期综合申报表</summary>
        public frmDisPlayZHSBB() : this(SysInfo.DeclarationYear, SysInfo.DeclarationMonth)
        {
            // The chained constructor runs first, so the grid is already in place when the toolbar
            // is added.
            tools.Items.Add(new ToolStripButton("生成", null, delegate { Build(); }));
            tools.Items.Add(new ToolStripButton("申报", null, delegate { CheckApply(); }));
            tools.Items.Add(new ToolStripButton("反馈", null, delegate { CheckFeedBack(); }));
            tools.Items.Add(new ToolStripButton("退出", null, delegate { Close(); }));
            tools.Items.Add(lblState);
            Controls.Add(tools);
            // A double-click uses the focused row, and PickJMXZ returns at once when that handle
            // has no data row.
            view.DoubleClick += delegate { PickJMXZ(view.FocusedRowHandle); };
        }

        public frmDisPlayZHSBB(string year, string month)
        {
            this.year = year;
            this.month = month;
            Text = "综合申报表";
            Size = new System.Drawing.Size(900, 500);
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            grid.Dock = DockStyle.Fill;
            Controls.Add(grid);
            // Data is read when the form loads, and Reload runs again after a build or an edit.
            Load += delegate { Reload(); };
        }

        internal void Reload()
        {
            data = GetData();
            // The grid binds to the first table's default view, so GetData must return at least
            // one table.
            grid.DataSource = data.Tables[0].DefaultView;
        }

        /// <summary>生成可生成的税种的综合申报表，并通知综合申报状态服务</summary>
        internal void Build()
        {
            // When no tax can be built or BuildZHSBB returns 0, message 1060032 is shown, the
            // status service is not notified and the grid is not reloaded.
            List<string> lst = MulTax.CanBuildTaxs();
            if (lst.Count == 0 || MulTax.BuildZHSBB(lst) == 0)
            {
                MessageDialog.Show(1060032);
                return;
            }
            // The status service is told only after a successful build, and the grid then reloads.
            Singleton<FullBizStatusService>.Instance.NotifyBuilded();
            Reload();
        }

        /// <summary>网络申报许可：不许可时显示其消息</summary>
        internal bool CheckApply()
        {
            int err;
            // Any result other than ReadOnly counts as permission. err carries the message code
            // that is shown on refusal.
            bool ok = Singleton<FullBizStatusService>.Instance.GetApplyWithNetPermit(out err) != FullPTPermitAction.ReadOnly;
            if (!ok)
                MessageDialog.Show(err);
            // On refusal the label is cleared, which replaces any earlier status text.
            lblState.Text = ok ? "可以申报" : "";
            return ok;
        }

        /// <summary>反馈许可：不许可时显示其消息</summary>
        internal bool CheckFeedBack()
        {
            int err;
            bool ok = Singleton<FullBizStatusService>.Instance.GetFeedBackPermit(out err) != FullPTPermitAction.ReadOnly;
            if (!ok)
                MessageDialog.Show(err);
            lblState.Text = ok ? "可以反馈" : "";
            return ok;
        }

        /// <summary>选择一行的减免性质（frmJMXZ），确定后写回该行</summary>
        internal void PickJMXZ(int rowHandle)
        {
            DataRow dr = view.GetDataRow(rowHandle);
            if (dr == null)
                return;
            string msg;
            int hsbz = dr["HSBZ"] == DBNull.Value ? 0 : Convert.ToInt32(dr["HSBZ"]); // 生成时未标核实的行为正常申报（0）
            bool canChange = Singleton<FullBizStatusService>.Instance.CheckCanModifyTax(dr["SZ_DM"].ToString(), hsbz, out msg);
            // The dialog receives the current relief values, the tax code, the change flag, the
            // period as yyyy-MM-dd text, the row and the whole data set.
            frmJMXZ f = new frmJMXZ(new JMXZ(dr["JMSE"].ToString(), dr["JMXZ_DM"].ToString()), dr["SZ_DM"].ToString(), canChange, hsbz,
                Convert.ToDateTime(dr["SDQSRQ"]).ToString("yyyy-MM-dd"), Convert.ToDateTime(dr["SDJZRQ"]).ToString("yyyy-MM-dd"), dr, data);
            f.ShowDialog(this);
            // A null ReturnValue, or a row that may not be changed, leaves the database untouched
            // even though the dialog was shown.
            if (f.ReturnValue == null || !canChange)
                return;
            // JMSE takes the dialog's JMXZ_JE amount, and the row is found by its Id. The grid
            // then reloads so the edited values appear.
            FDeclaration.Execute("UPDATE GARVODOR_TIntegration SET JMXZ_DM = @p0, JMSE = @p1 WHERE Id = @p2", f.ReturnValue.JMXZ_DM, f.ReturnValue.JMXZ_JE, dr["Id"]);
            Reload();
        }

        /// <summary>当期综合申报表各行</summary>
        protected virtual DataSet GetData()
        {
            // Rows are limited to the current taxpayer and this form's year and month, and are
            // sorted by tax code and item code.
            return FDeclaration.Query("SELECT Id, SZ_DM, SZMC, SM_DM, SMMC, HSBZ, SDQSRQ, SDJZRQ, JSJE, YNSE, JMSE, PZYQJNSE, BQSJSBSE, JMXZ_DM, PTState, SBCGBZ, SRE, SBYNSE, cYear, cPeriod, SBLSH FROM GARVODOR_TIntegration"
                + " WHERE NSRDZDAH = @p0 AND cYear = @p1 AND cPeriod = @p2 ORDER BY SZ_DM, SM_DM", SysInfo.CurrentNSRDZDAH, year, month);
        }

        /// <summary>
        /// 有年度减免限额的减免性质（减免税审批结果中核定了减免税额的），代码 → 名称
        /// </summary>
        public static Dictionary<string, string> SpecialJMXZ
        {
            get
            {
                Dictionary<string, string> d = new Dictionary<string, string>();
                // Only approvals with YXBZ Y, QXBZ N and SE above zero are counted. A new
                // dictionary is built from the database on every read.
                DataSet ds = FDeclaration.Query("SELECT DISTINCT JMYY_DM, JMYY_MC FROM GARVODOR_WS_JMS_SPJG WHERE NSRDZDAH = @p0 AND YXBZ = 'Y' AND QXBZ = 'N' AND SE > 0", SysInfo.CurrentNSRDZDAH);
                foreach (DataRow dr in ds.Tables[0].Rows)
                    d[dr["JMYY_DM"].ToString()] = dr["JMYY_MC"].ToString();
                return d;
            }
        }
    }

    /// <summary>
    /// 扣缴个人所得税报告表（只读）：申报月上月的扣缴报告表
    /// </summary>
    public class frmZHSBB : frmDisPlayZHSBB
    {
        public frmZHSBB(string year, string month) : base(year, month)
        {
            Text = "扣缴个人所得税报告表";
        }

        protected override DataSet GetData()
        {
            // Steps back one month. Month 1 of year Y gives year Y-1 and "12", and month 5 gives
            // "04".
            DateTime dt = new DateTime(int.Parse(year), int.Parse(month), 1).AddMonths(-1);
            return FDeclaration.Query("SELECT SM_DM, SRE, YNSE, BQSJSBSE, NSRS, TZZBZ, PCLSH FROM GARVODOR_TKJB WHERE NSRDZDAH = @p0 AND cYear = @p1 AND cPeriod = @p2 ORDER BY PCLSH, SM_DM",
                SysInfo.CurrentNSRDZDAH, dt.Year.ToString(), dt.Month.ToString("00"));
        }
    }

    /// <summary>
    /// 个人所得税月份申报明细（只读）：申报月上月的个人所得税明细
    /// </summary>
    public class frmSearchMXB : frmDisPlayZHSBB
    {
        public frmSearchMXB(string year, string month) : base(year, month)
        {
            Text = "个人所得税月份申报表";
        }

        protected override DataSet GetData()
        {
            DateTime dt = new DateTime(int.Parse(year), int.Parse(month), 1).AddMonths(-1);
            // T05001 holds the taxpayer number as text in CTaxRegCode, so the number is passed
            // through ToString.
            return FDeclaration.Query("SELECT * FROM T05001 WHERE CTaxRegCode = @p0 AND cYear = @p1 AND cPeriod = @p2",
                SysInfo.CurrentNSRDZDAH.ToString(), dt.Year.ToString(), dt.Month.ToString("00"));
        }
    }
}
