/*
 * Builds a tree of the current taxpayer's past filings by year and month, and opens a view of the
 * return behind a clicked leaf as this form's MDI child. On load the form takes the main work
 * area, and LoadTreeNodes walks each month from the first CreatedTime year up to the current
 * month. For each month it calls IsTaxHasHistoryData, IsHaveZHSBBData and IsHaveZHSBBDKData and
 * tags every hit with a HistoryData. The instance flags IsYearHaveData and IsMonthHaveData decide
 * which empty month and year nodes are pruned. A click on a leaf switches on its TableName, and
 * ShowContent titles the chosen view with its period and replaces the open child.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using PeldaLin.GARVODOR.PTFrameWork;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CICTaxModule;
using JalraDex.Data;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    [PlugRedenType(PlugRedenType.MDI)]
    public partial class frmHistory : Form
    {
        /// <summary>
        /// 判断指定年度是否有月份申报表属性
        /// </summary>
        private bool IsYearHaveData = false;
        /// <summary>
        /// 判断指定月份是否有可查表属性
        /// </summary>
        private bool IsMonthHaveData = false;
        public frmHistory()
        {
            InitializeComponent();
            // SysInfo.IsShowHistory is raised once the controls exist and lowered again in
            // frmHistory_FormClosed, so it stays true from construction until this form closes.
            SysInfo.IsShowHistory = true;
        }

        /// <summary>
        /// Position and size are copied from SysInfo.GetMainWorkArea before the tree is built, so
        /// the form covers that area instead of keeping its designer size of 875 by 550.
        /// </summary>
        private void frmHistory_Load(object sender, EventArgs e)
        {
            Rectangle rectangle = SysInfo.GetMainWorkArea();
            this.Top = rectangle.Top;
            this.Left = rectangle.Left;
            this.Width = rectangle.Width;
            this.Height = rectangle.Height;
            //绘制树形导航区
            TreeNode rootNode = new TreeNode("申报数据浏览", 0, 1);
            // The root is attached before LoadTreeNodes fills it, so a taxpayer with no
            // CreatedTime rows sees just this root. Root, year and month nodes use image 0 with
            // selected image 1, while return leaves use image 2 for both.
            this.trvHistory.Nodes.Add(rootNode);
            this.LoadTreeNodes(rootNode);
        }

        /// <summary>
        /// 加载年度及月份历史申报数据
        /// </summary>
        /// <param name="ParentNode">根节点</param>
        private void LoadTreeNodes(TreeNode ParentNode)
        {
            #region 使用申报月份
            // Only Rows[0] of this result is read, to find the starting year. The query has no
            // ORDER BY, so which CreatedTime that is depends on the row the database returns
            // first.
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            string strSQL = "select CreatedTime from GARVODOR_KJYWRJCXX where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString();
            DataTable resultTable = dataProvider.GetTable(strSQL);
            if (resultTable.Rows.Count == 0)  //无申报记录，则退出
            {
                return;
            }
            else   //有申报记录
            {
                // DateTime.Parse uses the current culture and throws FormatException on text it
                // cannot read. A first CreatedTime in January moves the start back one year: a
                // value in January of year Y starts the walk at Y-1, so all twelve months of Y-1
                // are checked.
                int iYear = DateTime.Parse(resultTable.Rows[0][0].ToString()).Year;
                if (DateTime.Parse(resultTable.Rows[0][0].ToString()).Month == 1)
                    iYear--;
                // Years run inclusively up to today's year, so a start of Y-1 while today is in
                // year Y gives two year nodes before pruning, and a start year after today's year
                // adds none.
                for (int i = iYear; i <= DateTime.Today.Year; i++)
                {
                    //重置年份标志位
                    IsYearHaveData = false;
                    // Both flags are instance fields. IsHaveZHSBBData and IsHaveZHSBBDKData set
                    // them as well, so those calls take part in pruning alongside the blocks here.
                    IsMonthHaveData = false;
                    TreeNode YearNode;
                    YearNode = new TreeNode(i.ToString() + "年", 0, 1);
                    ParentNode.Nodes.Add(YearNode);
                    //重置所属主管税务机关变量,一年中除综合申报表,其他表只显示一个所属于主管税机关的记录
                    bool IsHasLrb = false;
                    // IsHasLrb and IsHasJSB are reset for each year. They let only the first month
                    // in that year with CWBBHS or QYSDSHS data get the matching leaf, and later
                    // months with the same data get none.
                    bool IsHasJSB = false;
                    for (int j = 1; j <= 12; j++)
                    {
                        #region 非模拟时间只显示到当前月
                        // In the current year, months after today's month are skipped before any
                        // node exists, so a walk made in month 5 stops at 5月. Earlier years test
                        // all twelve months.
                        if ((i == DateTime.Today.Year) && (j > DateTime.Today.Month))
                        {
                            continue;
                        }
                        else
                        {
                            // Resetting per month lets an empty month be removed at the end of the
                            // loop even when an earlier month of the same year had data.
                            IsMonthHaveData = false;
                        }
                        #endregion
                        TreeNode MonthNode;
                        // Each month node is attached first and detached later if no leaf lands on
                        // it. Its label uses the plain month number, while the queries use
                        // j.ToString("00"), so 3 becomes "03".
                        MonthNode = new TreeNode(j.ToString() + "月", 0, 1);
                        YearNode.Nodes.Add(MonthNode);
                        #region 个人所得税
                        // The query runs before SysInfo.CanAccessGSMX is tested, because &&
                        // evaluates its left side first. Without that permission the result is
                        // dropped and no leaf is added.
                        if (this.IsTaxHasHistoryData(TableName.GARVODOR_GTGSHYJ.ToString(), i.ToString(), j.ToString("00")) && SysInfo.CanAccessGSMX)
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("个人所得税生产经营所得申报表(预缴)", 2, 2);
                            // Each leaf carries a HistoryData with the year, the two-digit month
                            // and a TableName value. trvHistory_NodeMouseClick reads only this Tag
                            // to decide what to open.
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.GARVODOR_GTGSHYJ;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        // The settlement check differs from the block above only in the name it
                        // queries and stores. GetGTGSHSql receives hsbz 0 for GTGSHYJ and 1 for
                        // GTGSHHS.
                        if (this.IsTaxHasHistoryData(TableName.GARVODOR_GTGSHHS.ToString(), i.ToString(), j.ToString("00")) && SysInfo.CanAccessGSMX)
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("个人所得税生产经营所得申报表(汇算)", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.GARVODOR_GTGSHHS;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        // Code "06" makes IsTaxHasHistoryData count GARVODOR_TKJB rows for the
                        // month before j. One hit adds two leaves, T_DJNSGRSDSJYJ and
                        // T_DJKJWDGTZZCGSDSJ, and a click on them opens frmSearchMXB and frmZHSBB.
                        if (this.IsTaxHasHistoryData("06", i.ToString(), j.ToString("00")) && SysInfo.CanAccessGSMX)
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("个人所得税月份申报表", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName =  TableName.T_DJNSGRSDSJYJ;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);

                            // The second leaf shares the period of the first and exists only when
                            // the "06" check succeeds. No separate query is made for it.
                            TreeNode node1 = new TreeNode("扣缴个人所得税报告表", 2, 2);
                            HistoryData hd1 = new HistoryData();
                            hd1.HistoryYear = i.ToString();
                            hd1.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd1.TableName = TableName.T_DJKJWDGTZZCGSDSJ;
                            node1.Tag = hd1;
                            MonthNode.Nodes.Add(node1);
                        }
                        #endregion
                        #region 财务报表——月报与季报
                        // The two financial-statement checks have no CanAccessGSMX condition. For
                        // the monthly one, GetCWBBSQL looks at the month before j, so a 1月 node
                        // stands for December data of the previous year.
                        if (this.IsTaxHasHistoryData(TableName.GARVODOR_CWBBYJ.ToString(), i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("财务报表（月季报表）", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            hd.TableName = TableName.GARVODOR_CWBBYJ;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        // IsHasLrb is tested first, so after the first hit in a year this query is
                        // not sent again for the rest of that year.
                        if (!IsHasLrb && this.IsTaxHasHistoryData(TableName.GARVODOR_CWBBHS.ToString(), i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("财务报表(决算报表)", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            hd.TableName = TableName.GARVODOR_CWBBHS;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                            IsHasLrb = true;
                        }
                        #endregion
                        #region 项目管理
                        // This name is passed as a literal string. IsTaxHasHistoryData matches it
                        // to its GARVODOR_QYSDSYJ_Project case, which takes its SQL from
                        // GetProjectQYSDSSQL.
                        if (this.IsTaxHasHistoryData("GARVODOR_QYSDSYJ_Project", i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("企业所得税年度纳税申报表(项目管理预缴)", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.GARVODOR_QYSDSYJ_Project;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        #endregion
                        #region 企业所得税汇算表
                        // Here the query comes before !IsHasJSB, unlike the IsHasLrb check above,
                        // so it still runs for every remaining month of the year. Only the first
                        // month with a match gets the leaf.
                        if (this.IsTaxHasHistoryData(TableName.GARVODOR_QYSDSHS.ToString(), i.ToString(), j.ToString("00")) && (!IsHasJSB))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("企业所得税年度纳税申报表(汇算)", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.GARVODOR_QYSDSHS;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                            IsHasJSB = true;
                        }
                        #endregion
                        #region 营业税
                        // Codes "02", "07", "13" and "15" select cases in IsTaxHasHistoryData that
                        // count rows keyed by cTaxRegCode for this exact year and month, with no
                        // shift to the previous month.
                        if (this.IsTaxHasHistoryData("02", i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("营业税纳税申报表", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.T_YYSNSSBB;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        #endregion
                        #region 房产税
                        if (this.IsTaxHasHistoryData("07", i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("房产税出租房屋纳税申报表", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.T_CZFWFCSNSD;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        #endregion
                        #region 资源税
                        if (this.IsTaxHasHistoryData("13", i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("资源税纳税申报表", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.T_ZYSNSSBB;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        #endregion
                        #region 土地增值税
                        if (this.IsTaxHasHistoryData("15", i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("土地增值税申报表", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.T_TDZZSNSSB;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        #endregion
                        #region 耕地占用税
                        // Codes "74" and "75" follow the same pattern against GARVODOR_GDZYSJCSJ
                        // and GARVODOR_QSZB_New.
                        if (this.IsTaxHasHistoryData("74", i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("耕地占用税纳税申报表", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.T_GDZYSZSCJSD;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        #endregion
                        #region 契税
                        if (this.IsTaxHasHistoryData("75", i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("契税申报表", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.T_QSZB;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        #endregion
                        #region 综合申报表
                        // On a hit, IsHaveZHSBBData sets IsYearHaveData and IsMonthHaveData itself
                        // before this block runs. It counts every GARVODOR_TIntegration row for
                        // the period, so it can match a month that the hsbz=1 check for QYSDSHS
                        // does not.
                        if (this.IsHaveZHSBBData(i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("综合申报表", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.T_ZHSBB;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        #endregion
                        #region 项目管理
                        // IsHaveZHSBBDKData works the same way against GARVODOR_TIntegrationDK.
                        // The click handler returns on this leaf's TableName without opening a
                        // view.
                        if (this.IsHaveZHSBBDKData(i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("建筑物项目管理待冲减税款情况表", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.T_ZHSBBJGZXMXMGLDCJSK;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        #endregion
                        #region 代缴代扣
                        // "DK" and "WT" count rows by NSRDZDAH in GARVODOR_TDKDS and
                        // GARVODOR_WTDZ_ZB for the unshifted period.
                        if (this.IsTaxHasHistoryData("DK", i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("代扣代收申报表", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.T_DKDSSBB;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        #endregion
                        #region 委托代征
                        if (this.IsTaxHasHistoryData("WT", i.ToString(), j.ToString("00")))
                        {
                            IsYearHaveData = true;  //确定该年度有申报记录,该年度节点就会显示,否则节点被删除
                            IsMonthHaveData = true;
                            TreeNode node = new TreeNode("委托代征申报表", 2, 2);
                            HistoryData hd = new HistoryData();
                            hd.HistoryYear = i.ToString();
                            hd.HistoryMonth = j.ToString("00");
                            //申报表 自然号
                            hd.TableName = TableName.T_WTDZSBB;
                            node.Tag = hd;
                            MonthNode.Nodes.Add(node);
                        }
                        #endregion
                        // A month node with no leaf is removed here. Because the flag is reset per
                        // month, this test depends only on the checks made for month j.
                        if (!IsMonthHaveData)
                            YearNode.Nodes.Remove(MonthNode);
                    }
                    // The year node stays if any of its months kept a leaf, since IsYearHaveData
                    // is only reset at the top of each year.
                    if (!IsYearHaveData)
                        ParentNode.Nodes.Remove(YearNode);
                }
            }
            #endregion
        }

        /// <summary>
        /// 实例化窗体并将窗体作为子页面展示在MDI中
        /// </summary>
        /// <param name="view"></param>
        private void ShowContent(Form view,HistoryData hd)
        {
            // ShowContent titles the view, closes the current MDI child and docks the new one.
            // Both statement titles become one shared title first, so either report is labelled
            // the same way.
            if (view.Text == "利润表")
            {
                view.Text = "财务报表";
            }
            if (view.Text == "现金流量表")
            {
                view.Text = "财务报表";
            }
            // The suffix appends the stored year and two-digit month. A view titled X for
            // HistoryYear Y and HistoryMonth "03" reads X（申报月份：Y年03月）, which is the tree's month
            // even where the data shown comes from the month before.
            view.Text = view.Text + "（申报月份：" + hd.HistoryYear + "年" + hd.HistoryMonth + "月）";
            // The open child is closed first, so the new view takes its place when at most one
            // child was open.
            if (MdiChildren.Length > 0)
            {
                Form form = MdiChildren[0];
                form.Close();
            }
            // Show on a disposed form throws ObjectDisposedException, so a view that is already
            // disposed at this point is dropped without being shown.
            if (view.IsDisposed)
                return;
            // Setting MdiParent hands the form to this MDI container, where xtraTabbedMdiManager1
            // displays it as a tab.
            view.MdiParent = this;
            view.Show();
        }

        /// <summary>
        /// Maps a code or table name to a count(*) query for SysInfo.CurrentNSRDZDAH and the given
        /// period, then runs it through GetScalar. It returns true only for a count above zero, and
        /// a null scalar gives false. The year and the two-digit month arrive as strings.
        /// </summary>
        public bool IsTaxHasHistoryData(string SZDM, string strYear, string strMonth)
        {
            DataProviderService dataProvider = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            string strSQL = string.Empty;
            switch (SZDM)
            {
                // The "06" check looks one month back: year Y with month "01" becomes year Y-1 and
                // month "12", while "05" becomes "04" in the same year.
                case "06":
                    {
                        DateTime dt = DateTime.Parse(strYear + "-" + strMonth + "-01");
                        dt = dt.AddMonths(-1);
                        strYear = dt.Year.ToString();
                        strMonth = dt.Month.ToString("00");
                        strSQL = @"select count(*) as num from GARVODOR_TKJB  where NSRDZDAH= " +SysInfo.CurrentNSRDZDAH.ToString()+" and cyear='" + strYear + "' and cPeriod='"+strMonth+"' ";
                        break;
                    }
                #region 所得税
                // GetQYSDSSQL with hsbz 0 builds the monthly form of the FT_CL_CellData count,
                // which also looks at the previous month.
                case ("GARVODOR_QYSDSYJ"):
                    {
                        strSQL = GetQYSDSSQL(0, strYear, strMonth);
                        break;
                    }
                case ("GARVODOR_QYSDSYJ_Project"):
                    {
                        strSQL = GetProjectQYSDSSQL(strYear, strMonth);
                        break;
                    }
                //财务报表
                case ("GARVODOR_CWBBYJ"):
                    {
                        // hsbz 0 counts statement cells for the month before the given one. The
                        // hsbz 1 case below counts annual cells, with period '-1', for the year
                        // before.
                        strSQL = GetCWBBSQL(0, strYear, strMonth);
                        break;
                    }
                case ("GARVODOR_CWBBHS"):
                    {
                        strSQL = GetCWBBSQL(1, strYear, strMonth);
                        break;
                    }
                //GARVODOR_QYSDSYJ以及IEDP_QYSDSHS头表 TIntegration
                case ("GARVODOR_QYSDSHS"):
                    {
                        // Only rows with hsbz=1 and SZ_DM '04' count here, while IsHaveZHSBBData
                        // counts all GARVODOR_TIntegration rows for the same period.
                        strSQL = @"select count(*) as num from GARVODOR_TIntegration  where NSRDZDAH= " + SysInfo.CurrentNSRDZDAH.ToString() + " and cyear='" + strYear + "' and cPeriod='" + strMonth + "' and hsbz=1 and SZ_DM='04' ";
                        break;
                    }
                case ("02"):
                    {
                        // These cases filter on cTaxRegCode with the same SysInfo.CurrentNSRDZDAH
                        // value that other queries use as NSRDZDAH, and they use the period as
                        // given.
                        strSQL = @"select count(*) as num from T02001 where cTaxRegCode = " + SysInfo.CurrentNSRDZDAH.ToString()
                            + " and cyear='" + strYear + "' and cPeriod='" + strMonth + "' ";
                        break;
                    }
                case ("07"):
                    {
                        strSQL = @"select count(*) as num from T12001 where cTaxRegCode = " + SysInfo.CurrentNSRDZDAH.ToString()
                            + " and cyear='" + strYear + "' and cPeriod='" + strMonth + "' ";
                        break;
                    }
                case ("13"):
                    {
                        strSQL = @"select count(*) as num from T14001 where cTaxRegCode = " + SysInfo.CurrentNSRDZDAH.ToString()
                            + " and cyear='" + strYear + "' and cPeriod='" + strMonth + "' ";
                        break;
                    }
                case ("15"):
                    {
                        strSQL = @"select count(*) as num from T20001 where cTaxRegCode = " + SysInfo.CurrentNSRDZDAH.ToString()
                            + " and cyear='" + strYear + "' and cPeriod='" + strMonth + "' ";
                        break;
                    }
                case ("74"):
                    {
                        strSQL = @"select count(*) as num from GARVODOR_GDZYSJCSJ where cTaxRegCode = " + SysInfo.CurrentNSRDZDAH.ToString()
                            + " and cyear='" + strYear + "' and cPeriod='" + strMonth + "' ";
                        break;
                    }
                case ("75"):
                    {
                        strSQL = @"select count(*) as num from GARVODOR_QSZB_New where cTaxRegCode = " + SysInfo.CurrentNSRDZDAH.ToString()
                            + " and cyear='" + strYear + "' and cPeriod='" + strMonth + "' ";
                        break;
                    }
                case ("DK"):
                    {
                        strSQL = @"select count(*) as num from GARVODOR_TDKDS where NSRDZDAH = " + SysInfo.CurrentNSRDZDAH.ToString()
                            + " and cyear='" + strYear + "' and cPeriod='" + strMonth + "' ";
                        break;
                    }
                case ("WT"):
                    {
                        strSQL = @"select count(*) as num from GARVODOR_WTDZ_ZB where NSRDZDAH = " + SysInfo.CurrentNSRDZDAH.ToString()
                            + " and cyear='" + strYear + "' and cPeriod='" + strMonth + "' ";
                        break;
                    }
                #endregion
                case ("GARVODOR_GTGSHYJ"):
                    {
                       // Both individual business-income cases go through GetGTGSHSql with the
                       // period unshifted. Only hsbz differs between them.
                       strSQL= this.GetGTGSHSql(0, strYear, strMonth);
                        break;
                    }
                case ("GARVODOR_GTGSHHS"):
                    {
                        strSQL = this.GetGTGSHSql(1, strYear, strMonth);
                        break;
                    }
                   
            }
            // count(*) yields one number, which is read through ToString and Convert.ToInt32. Any
            // value above zero counts as history.
            object obj = dataProvider.GetScalar(strSQL);
            if (obj != null)
                if (Convert.ToInt32(obj.ToString())> 0 )
                    return true;
            return false;
        }

        #region 个人所得税生产经营所得
        private string GetGTGSHSql(int hsbz, string strYear, string strMonth)
        {
            string strSQL = "";
            // A GTSCJY_ZSFS value of 4 or 0 selects the GARVODOR_GTGSH_CZZS_ZB table, and any other
            // value selects GARVODOR_GTGSH_HDZS_ZB. hsbz is 0 for the prepayment return and 1 for the
            // settlement return, as LoadTreeNodes passes them.
            if (EnterpriseInfo.GTSCJY_ZSFS != 4 && EnterpriseInfo.GTSCJY_ZSFS != 0)
            {
                strSQL = "select count(*) as num from GARVODOR_GTGSH_HDZS_ZB where NSRDZDAH = " + SysInfo.CurrentNSRDZDAH.ToString() + " and HSBZ = " + hsbz + " and cYear = '" + strYear + "' and cPeriod = '" + strMonth + "'";
            }
            else
            {
                strSQL = "select count(*) as num from GARVODOR_GTGSH_CZZS_ZB where NSRDZDAH = " + SysInfo.CurrentNSRDZDAH.ToString() + " and HSBZ = " + hsbz + " and cYear = '" + strYear + "' and cPeriod = '" + strMonth + "'";
            }
            return strSQL;
        }
        #endregion

        /// <summary>
        /// 是否有综合纳税申报表数据
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        private bool IsHaveZHSBBData(string strYear, string strMonth)
        {
            // Counts every GARVODOR_TIntegration row for the period, with no hsbz or SZ_DM filter.
            // On a hit it also sets IsYearHaveData and IsMonthHaveData, a side effect that only
            // matters inside LoadTreeNodes, where those flags are reset per year and per month.
            DataProviderService dataProvider = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            string strSQL = @"select count(*) as num from GARVODOR_TIntegration where NSRDZDAH = " + SysInfo.CurrentNSRDZDAH.ToString()
                        + " and cyear='" + strYear + "' and cPeriod='" + strMonth + "' ";
            object obj = dataProvider.GetScalar(strSQL);
            if (obj != null)
                if (Convert.ToInt32(obj.ToString()) > 0)
                {
                    IsYearHaveData = true;
                    IsMonthHaveData = true;
                    return true;
                }
            return false;
        }

        /// <summary>
        /// 是否有建筑物项目管理待冲减税款数据
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        private bool IsHaveZHSBBDKData(string strYear, string strMonth)
        {
            // Uses the same pattern against GARVODOR_TIntegrationDK, and also sets both tree flags
            // when a row exists.
            DataProviderService dataProvider = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            string strSQL = @"select count(*) as num from GARVODOR_TIntegrationDK where NSRDZDAH = " + SysInfo.CurrentNSRDZDAH.ToString()
                        + " and cyear='" + strYear + "' and cPeriod='" + strMonth + "' ";
            object obj = dataProvider.GetScalar(strSQL);
            if (obj != null)
                if (Convert.ToInt32(obj.ToString()) > 0)
                {
                    IsYearHaveData = true;
                    IsMonthHaveData = true;
                    return true;
                }
            return false;
        }

        private void trvHistory_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            Form nextForm = null;
            // Levels count from the root at 0, so level 3 is a return leaf under a year (1) and a
            // month (2). Clicks on the root, a year or a month do nothing. The Tag cast relies on
            // LoadTreeNodes giving every level-3 node a HistoryData.
            if (e.Node.Nodes.Count == 0 && e.Node.Level == 3)
            {
                HistoryData hd = (HistoryData)e.Node.Tag;
                switch (hd.TableName)
                {
                    // Cases that only return leave the current MDI child open and show nothing
                    // new.
                    case TableName.T_DJNSGRSDSJSXZQK:
                        return;
                    case TableName.T_DJNSGRSDSJZJ:
                        return;
                    case TableName.T_DJKJWDGTZZCGSDSJZXX:
                        return;
                    case TableName.T_QYSDSSBB:
                        return;
                    case TableName.T_QYSDSSBB_YJ:
                        return;
                    case TableName.GARVODOR_GTGSHHS:
                        return;
                    case TableName.GARVODOR_GTGSHYJ:
                        return;
                    case TableName.T_DJNSGRSDSJYJ:
                        // The wait cursor is on while the view is built and shown, and is restored
                        // to Default after ShowContent returns.
                        this.Cursor = Cursors.WaitCursor;
                        nextForm = new frmSearchMXB(hd.HistoryYear, hd.HistoryMonth);
                        ShowContent(nextForm,hd);
                        this.Cursor = Cursors.Default;
                        return;
                    case TableName.T_DJKJWDGTZZCGSDSJ:
                        this.Cursor = Cursors.WaitCursor;
                        nextForm = new frmZHSBB(hd.HistoryYear, hd.HistoryMonth);
                        ShowContent(nextForm, hd);
                        this.Cursor = Cursors.Default;
                        return;
                    case TableName.T_TDZZSNSSB:
                        return;
                    // The three returns share FrmDisplay, which receives the TableName to select
                    // the return, plus the node's year and month. Its border is removed before
                    // ShowContent shows it.
                    case TableName.T_YYSNSSBB:
                    case TableName.T_CZFWFCSNSD:
                    case TableName.T_ZYSNSSBB:
                        this.Cursor = Cursors.WaitCursor;
                        nextForm = new FrmDisplay(hd.TableName, hd.HistoryYear, hd.HistoryMonth);
                        nextForm.FormBorderStyle = FormBorderStyle.None;
                        ShowContent(nextForm, hd);
                        nextForm.FormBorderStyle = FormBorderStyle.None;
                        this.Cursor = Cursors.Default;
                        return;
                    // This case toggles the cursor and opens nothing.
                    case TableName.T_GDZYSZSCJSD:
                        this.Cursor = Cursors.WaitCursor;
                        this.Cursor = Cursors.Default;
                        return;
                    case TableName.T_QSZB:
                        return;
                    case TableName.T_ZHSBB:
                        // frmDisPlayZHSBB is shown without a wait cursor.
                        nextForm = new frmDisPlayZHSBB(hd.HistoryYear, hd.HistoryMonth);
                        nextForm.FormBorderStyle = FormBorderStyle.None;
                        ShowContent(nextForm, hd);
                        return;
                    case TableName.T_DKDSSBB:
                    case TableName.T_ZHSBBJGZXMXMGLDCJSK:
                    case TableName.T_WTDZSBB:
                        return;
                    case TableName.GARVODOR_CWBBYJ:
                        {
                            string reportcode = ""; //取得相应值（查账征收 01：应纳所得税额141）
                            // The report list is chosen by EnterpriseInfo.QYSDS_KJZD and joined
                            // with '|', and a value outside 1 to 6 leaves it empty. These monthly
                            // lists match the IN lists GetCWBBSQL uses for hsbz 0, so the view
                            // covers the codes the tree check counted.
                            switch (EnterpriseInfo.QYSDS_KJZD)
                            {
                                case 1:
                                case 2:
                                    reportcode = "21001370|21001371";
                                    break;
                                case 3:
                                    reportcode = "21001376|21001377";
                                    break;
                                case 4:
                                    reportcode = "21001380|21001381";
                                    break;
                                case 5:
                                    reportcode = "21001385|21001386";
                                    break;
                                case 6:
                                    reportcode = "21001360|21001361|21001362|21001363";
                                    break;
                            }
                            this.Cursor = Cursors.WaitCursor;
                            Initialize.InitializeConfig();
                            // The open child is closed here, before the ReportFindForm is created
                            // and before ApplicationConfig is changed, not only inside
                            // ShowContent.
                            if (MdiChildren.Length > 0)
                            {
                                Form form = MdiChildren[0];
                                form.Close();
                            }
                            // The stored month is the filing month, and the data belongs to the
                            // month before: HistoryYear Y with HistoryMonth "01" gives AccYear Y-1
                            // and AccPeriod "12".
                            DateTime dt = DateTime.Parse(hd.HistoryYear + "-" + hd.HistoryMonth + "-01");
                            dt = dt.AddMonths(-1);
                            ApplicationConfig.AccYear = dt.Year.ToString();
                            ApplicationConfig.AccPeriod = dt.Month.ToString("00");
                            // ReportFindForm receives the shifted year, the two-digit period, the
                            // code list and 2, whereas the income tax report cases pass 1 in that
                            // place.
                            nextForm = new Report.ReportFindForm(dt.Year.ToString(), dt.Month.ToString("00"), reportcode, 2);
                            ShowContent(nextForm, hd);
                            // The border is cleared after ShowContent has already shown the form.
                            nextForm.FormBorderStyle = FormBorderStyle.None;
                            this.Cursor = Cursors.Default;
                        }
                        return;
                    case TableName.GARVODOR_CWBBHS:
                        {
                            string reportcode = ""; //取得相应值（查账征收 01：应纳所得税额141）
                            // The settlement lists add a third code for QYSDS_KJZD 1, 2 and 5, the
                            // same sets GetCWBBSQL checks with hsbz 1. Unlike the monthly case, no
                            // wait cursor is set here, though the cursor is restored to Default
                            // below.
                            switch (EnterpriseInfo.QYSDS_KJZD)
                            {
                                case 1:
                                case 2:
                                    reportcode = "21001370|21001371|21001372";
                                    break;
                                case 3:
                                    reportcode = "21001376|21001377";
                                    break;
                                case 4:
                                    reportcode = "21001380|21001381";
                                    break;
                                case 5:
                                    reportcode = "21001385|21001386|21001387";
                                    break;
                                case 6:
                                    reportcode = "21001360|21001361|21001362|21001363";
                                    break;
                            }
                            Initialize.InitializeConfig();
                            if (MdiChildren.Length > 0)
                            {
                                Form form = MdiChildren[0];
                                form.Close();
                            }
                            // Annual statements are read for the year before the node's year with
                            // period "-1". A leaf under year Y therefore shows Y-1, the same year
                            // and period GetCWBBSQL counted.
                            string year = Convert.ToString(int.Parse(hd.HistoryYear) -1);
                            nextForm = new Report.ReportFindForm(year, "-1", reportcode, 2);
                            ShowContent(nextForm, hd);
                            nextForm.FormBorderStyle = FormBorderStyle.None;
                            this.Cursor = Cursors.Default;
                            // Nothing follows the outer switch, so break here ends the handler
                            // just as return does.
                            break;
                        }
                    case TableName.GARVODOR_QYSDSYJ_Project:
                        {
                            string reportcode = ""; //取得相应值（查账征收 01：应纳所得税额141）
                            // The cycle is looked up for SysInfo's current declaration year and
                            // month, not for the clicked node. Whether a project leaf opens
                            // therefore depends on the present declaration period. Convert.ToInt32
                            // with base 10 reads a month such as "03" as 3.
                            DeclarationCycleType cycle = TaxInfo.GetDeclarationCycle("04", Convert.ToInt32(SysInfo.DeclarationYear), Convert.ToInt32(SysInfo.DeclarationMonth, 10));
                            // A view opens only when QYSDS_CZZS_YJ is 1, the cycle is Semiannual
                            // and QYSDS_ZSFS is 4. Failing any of the three returns with nothing
                            // shown and the current child left open.
                            if ((EnterpriseInfo.QYSDS_CZZS_YJ != 1) || (cycle != DeclarationCycleType.Semiannual) || EnterpriseInfo.QYSDS_ZSFS != 4)
                            {
                                return;
                            }
                            else
                            {
                                reportcode = "21001397";
                                this.Cursor = Cursors.WaitCursor;
                                Initialize.InitializeConfig();
                                if (MdiChildren.Length > 0)
                                {
                                    Form form = MdiChildren[0];
                                    form.Close();
                                }
                                DateTime dt = DateTime.Parse(hd.HistoryYear + "-" + hd.HistoryMonth + "-01");
                                dt = dt.AddMonths(-1);
                                ApplicationConfig.AccYear = dt.Year.ToString();
                                ApplicationConfig.AccPeriod = dt.Month.ToString("00");
                                // The final argument is 1 here, as in the other income tax
                                // reports, and the period is shifted back one month as in the
                                // statement case.
                                nextForm = new Report.ReportFindForm(dt.Year.ToString(), dt.Month.ToString("00"), reportcode,1);
                                ShowContent(nextForm, hd);
                                nextForm.FormBorderStyle = FormBorderStyle.None;
                                this.Cursor = Cursors.Default;
                            }
                            break;
                        }
                    case TableName.GARVODOR_QYSDSYJ:
                        {
                            string reportcode = ""; //取得相应值（查账征收 01：应纳所得税额141）
                            // nowTime is SysInfo's declaration month minus one and is compared
                            // with oldTime below. It does not depend on the clicked node.
                            DateTime nowTime = DateTime.Parse(SysInfo.DeclarationYear + "-" + SysInfo.DeclarationMonth + "-01");
                            nowTime = nowTime.AddMonths(-1);
                            DateTime oldTime = new DateTime(2007, 12, 31);
                            reportcode = "";
                            // This test and the one below are complementary, so reportcode is
                            // always non-empty before the form opens: one code when QYSDS_ZSFS is
                            // not 4, and the branch below otherwise.
                            if (!(EnterpriseInfo.QYSDS_ZSFS == 4))
                            {
                                reportcode = "21001398";
                            }
                            if (EnterpriseInfo.QYSDS_ZSFS == 4)
                            {
                                // For QYSDS_ZSFS 4, the second code is added only when GetZFZJGBZ
                                // for the month before the clicked period is non-zero and nowTime
                                // is later than oldTime. Otherwise the single code is used.
                                DateTime lastyear = DateTime.Parse(hd.HistoryYear + "-" + hd.HistoryMonth + "-01");
                                lastyear = lastyear.AddMonths(-1);
                                //无纳税调整减少额和《境外所得税税额抵免计算表》同时显示
                                if ((SysInfo.GetZFZJGBZ(lastyear.Year.ToString(), lastyear.Month.ToString("00")) != 0) && nowTime.CompareTo(oldTime) > 0)
                                    reportcode = "21001399|21001396";
                                else
                                    reportcode = "21001399";
                            }
                            this.Cursor = Cursors.WaitCursor;
                            Initialize.InitializeConfig();
                            if (MdiChildren.Length > 0)
                            {
                                Form form = MdiChildren[0];
                                form.Close();
                            }
                            DateTime dt = DateTime.Parse(hd.HistoryYear + "-" + hd.HistoryMonth + "-01");
                            dt = dt.AddMonths(-1);
                            ApplicationConfig.AccYear = dt.Year.ToString();
                            ApplicationConfig.AccPeriod = dt.Month.ToString("00");
                            nextForm = new Report.ReportFindForm(dt.Year.ToString(), dt.Month.ToString("00"), reportcode, 1);
                            ShowContent(nextForm, hd);
                            nextForm.FormBorderStyle = FormBorderStyle.None;
                            this.Cursor = Cursors.Default;
                        }
                        break;
                    case TableName.GARVODOR_QYSDSHS:
                        {
                            string reportcode = ""; //取得相应值（查账征收 01：应纳所得税额141）
                            reportcode = "";
                            // The year is compared as text, so only a HistoryYear of exactly
                            // "2008" takes this branch.
                            if (hd.HistoryYear == "2008")
                            {
                                if (!(EnterpriseInfo.QYSDS_ZSFS == 4))
                                    reportcode = "21001302";
                                else if (EnterpriseInfo.QYSDS_ZSFS == 4)
                                {
                                    // With QYSDS_ZSFS 4 and a QYSDS_CZZS_HS other than 1 or 2, the
                                    // list stays empty and the check below opens nothing.
                                    if (EnterpriseInfo.QYSDS_CZZS_HS == 1)
                                        reportcode = "21001318|21001317|21001316|21001315|21001314|21001313|21001312|21001311|21001310|21001309|21001308|21001306|21001304|21001303";
                                }
                                // This test sits outside the if/else above, so QYSDS_CZZS_HS 2
                                // replaces whatever code was chosen there, also when QYSDS_ZSFS is
                                // not 4.
                                if (EnterpriseInfo.QYSDS_CZZS_HS == 2)
                                    reportcode = "21001301";
                            }
                            else
                            {
                                // For other years the ten-code base list is kept only when
                                // QYSDS_ZSFS is 4, which appends one pair picked by QYSDS_KJZD:
                                // values 1, 2 and 6 share a pair, 3 has its own, and every other
                                // value takes the last pair. Any other QYSDS_ZSFS replaces the
                                // whole list with one code.
                                reportcode = "21001410|21001411|21001412|21001413|21001414|21001415|21001416|21001408|21001409|21001401";
                                if (EnterpriseInfo.QYSDS_ZSFS == 4)
                                {
                                    if (EnterpriseInfo.QYSDS_KJZD == 1 || EnterpriseInfo.QYSDS_KJZD == 2 || EnterpriseInfo.QYSDS_KJZD == 6)
                                    {
                                        reportcode += "|21001402|21001405";
                                    }
                                    else
                                    {
                                        if (EnterpriseInfo.QYSDS_KJZD == 3)
                                        {
                                            reportcode += "|21001403|21001406";
                                        }
                                        else
                                        {
                                            reportcode += "|21001404|21001407";
                                        }
                                    }
                                }
                                else
                                {
                                    reportcode = "21001417";
                                }
                            }
                            // An empty list opens nothing and leaves the current child in place.
                            if (!string.IsNullOrEmpty(reportcode))
                            {
                                this.Cursor = Cursors.WaitCursor;
                                Initialize.InitializeConfig();
                                if (MdiChildren.Length > 0)
                                {
                                    Form form = MdiChildren[0];
                                    form.Close();
                                }
                                //年报显示退回去一个月的本年
                                string year = Convert.ToString(int.Parse(hd.HistoryYear) -1 );
                                // Annual returns use the year before the node's year with period
                                // "-1", the same shape GetQYSDSSQL queries with hsbz 1.
                                nextForm = new Report.ReportFindForm(year, "-1", reportcode,1);
                                ShowContent(nextForm, hd);
                                nextForm.FormBorderStyle = FormBorderStyle.None;
                                this.Cursor = Cursors.Default;
                            }
                        }
                        break;
                }
            }
        }

        private void frmHistory_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The first child is closed, then IsShowHistory is cleared, undoing what the
            // constructor set.
            if (MdiChildren.Length > 0)
            {
                Form form = MdiChildren[0];
                form.Close();
            }
            SysInfo.IsShowHistory = false;
        }

        /// <summary>
        /// 生成所得税SQL
        /// </summary>
        /// <param name="hsbz">0月报,1年报</param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        private string GetQYSDSSQL(int hsbz,string strYear,string strMonth)
        {
            // Counts FT_CL_CellData rows whose iEnpInfoID equals EnterpriseInfo.NSRDZDAH, while
            // the other queries here use SysInfo.CurrentNSRDZDAH. The base string ends with "and
            // ", and each branch below appends the rest of the condition.
            string strSQL = string.Empty;
            strSQL = "select count(*) as num from FT_CL_CellData where iEnpInfoID=" + EnterpriseInfo.NSRDZDAH.ToString() + " and ";
            if (hsbz.Equals(1))
            {
                // Annual checks read the previous year with period '-1', so a strYear of Y gives
                // cYear Y-1. With QYSDS_ZSFS 4 and QYSDS_CZZS_HS 1, the codes come from a subquery
                // of every FT_BusModal_Report code except three listed ones.
                int cY = int.Parse(strYear) - 1;
                if (!(EnterpriseInfo.QYSDS_ZSFS == 4))
                {
                    strSQL += " cYear='" + cY.ToString() + "' and cRepCode='21001302' and cPeriod='-1' ";
                }
                else if (EnterpriseInfo.QYSDS_ZSFS == 4)
                {
                    if (EnterpriseInfo.QYSDS_CZZS_HS == 1)
                    {
                        strSQL += " cYear='" + cY.ToString() + "' and cRepCode in (select cRepCode from FT_BusModal_Report where cRepCode not in ('21001398','21001399','21001301')) and cPeriod='-1' ";
                    }
                    else if (EnterpriseInfo.QYSDS_CZZS_HS == 2)
                    {
                        strSQL += " cYear='" + cY.ToString() + "' and cRepCode='21001301' and cPeriod='-1' ";
                    }
                }
            }
            else if (hsbz.Equals(0))
            {
                // Monthly checks shift back one month, so strYear Y with strMonth "01" gives cYear
                // Y-1 and cPeriod "12". dt.Year is appended as a plain integer, and the report
                // code depends only on whether QYSDS_ZSFS is 4.
                DateTime dt = DateTime.Parse(strYear + "-" + strMonth + "-01");
                dt = dt.AddMonths(-1);
                if (!(EnterpriseInfo.QYSDS_ZSFS == 4))
                {
                    strSQL = strSQL + " cYear='" + dt.Year + "' and cRepCode='21001398' and cPeriod='" + dt.Month.ToString("00") + "' ";
                }
                else if (EnterpriseInfo.QYSDS_ZSFS == 4)
                {
                    strSQL = strSQL + " cYear='" + dt.Year + "' and cRepCode='21001399' and cPeriod='" + dt.Month.ToString("00") + "' ";
                }
            }
            return strSQL;
        }

        /// <summary>
        /// 生成项目管理SQL
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        private string GetProjectQYSDSSQL(string strYear,string strMonth)
        {
            return "";
        }

        /// <summary>
        /// 生成财务报表SQL
        /// </summary>
        /// <param name="hsbz"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        private string GetCWBBSQL(int hsbz, string strYear, string strMonth)
        {
            string strSQL = string.Empty;
            string reportcode = "";
            strSQL = "select count(*) as num from FT_CL_CellData where iEnpInfoID=" + EnterpriseInfo.NSRDZDAH.ToString() + " and ";
            // The IN list depends on EnterpriseInfo.QYSDS_KJZD. Only values 1, 2 and 5 change with
            // hsbz, gaining a third code for the annual check. The click handler passes the same
            // lists, pipe-separated, to ReportFindForm for GARVODOR_CWBBYJ and GARVODOR_CWBBHS.
            switch (EnterpriseInfo.QYSDS_KJZD)
            {
                case 1:
                case 2:
                    if (hsbz == 0)
                        reportcode = "('21001370', '21001371')";
                    else
                        reportcode = "('21001370', '21001371','21001372')";
                    break;
                case 3:
                    reportcode = "('21001376', '21001377')";
                    break;
                case 4:
                    reportcode = "('21001380', '21001381')";
                    break;
                case 5:
                    if (hsbz == 0)
                        reportcode = "('21001385', '21001386')";
                    else
                        reportcode = "('21001385', '21001386','21001387')";
                    break;
                case 6:
                    reportcode = "('21001360', '21001361','21001362','21001363')";
                    break;
            }
            if (hsbz.Equals(1))
            {
                // hsbz 1 rewrites strYear to the year before and matches period '-1', so a leaf
                // under year Y counts the annual cells of Y-1.
                int cY = int.Parse(strYear) - 1;
                strYear = cY.ToString();
                strSQL = strSQL + " cPeriod='-1' and cYear='" + strYear + "' and cRepCode in " + reportcode;
            }
            else if (hsbz.Equals(0))
            {
                DateTime dt = DateTime.Parse(strYear + "-" + strMonth + "-01");
                dt = dt.AddMonths(-1);
                // "D2" pads the month to two digits like "00", so the month before January of year
                // Y is written as cYear Y-1 and cPeriod "12".
                strSQL = strSQL + " cYear='" + dt.Year + "' and cPeriod='" + dt.Month.ToString("D2") + "' and cRepCode in " + reportcode;
            }
            return strSQL;
        }

    }
}
