/*
 * Shows the current taxpayer's filing records from GARVODOR_SBFMX_ZB as a tree of months and
 * filing serial numbers, and lets the user pick one to file or correct. The constructor sets the
 * date range from the earliest and latest stored periods, then builds the tree for the given date
 * through InitTaxDispTree. The query button rebuilds the tree through QueryApply, which clips the
 * range to the stored periods and calls GetTaxNodeDisps for each month. defaultNodedDisp and the
 * TreeView are cleared and refilled together, and each TreeNode's Tag holds its INodeDisp.
 * Selecting a node sets btnApply's caption; applying passes the chosen serial, batch, year and
 * period to the shared SBMXBizService and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.MsgService;

namespace PeldaLin.GARVODOR.SBFMX
{
	/// <summary>
	/// 申报查询窗口
	/// </summary>
	public class SBFMXQuery : Form
	{
		private System.ComponentModel.IContainer components = null;

		#region 成员
		/// <summary>
		/// 默认节点
		/// </summary>
		private DefaultNodedDisp defaultNodedDisp;
		/// <summary>
		/// 树型视图的根节点
		/// </summary>
		private TreeNode rootNode;

		/// <summary>
		/// 业务接口类
		/// </summary>
		private SBMXBizService bizservice;

		/// <summary>
		/// 树型视图的图标列表
		/// </summary>
		private ImageList imglt;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TreeView trvTax;
		private DevExpress.XtraEditors.DateEdit datQryStart;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.DateEdit datQryEnd;
		private DevExpress.XtraEditors.SimpleButton btnQuery;
		private DevExpress.XtraEditors.SimpleButton btnApply;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnChageviewState;
		private DevExpress.XtraEditors.SimpleButton btnQueryCurDate;
		#endregion

		#region 重写
		/// <summary>
		/// 构造方法
		/// </summary>
		/// <param name="initDateString">初始申报日期</param>
		public SBFMXQuery(string initDateString)
		{
			// InitializeComponent fills trvTax with sample nodes, which are cleared further down
			// before the real tree is built.
			InitializeComponent();
			//业务服务
			bizservice = Singleton<SBMXBizService>.Instance;

			// Image index 0 must be the folder icon and index 1 the tax icon, because
			// CreateTreeNode uses those indexes; if an icon file fails to load, the empty catch
			// leaves the list short.
			imglt = new ImageList();
			try
			{
				Icon icf = new Icon(Application.StartupPath + "\\..\\Icons\\nodeiconfolder.ico");
				imglt.Images.Add(icf);
				Icon ict = new Icon(Application.StartupPath + "\\..\\Icons\\nodeicontax.ico");
				imglt.Images.Add(ict);
			}
			catch
			{ }

			//初始化时间查询条件
			DataProviderService dps = Singleton<DataProviderService>.Instance;
			// Rows come ordered by year, then period, so the first row is the earliest stored
			// period and the last row is the latest; for example, rows 2006/04 to 2006/07 give a
			// range of April to July 2006.
			string cmdtxt = "select cYear,cPeriod from GARVODOR_SBFMX_ZB where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " order by cYear,cPeriod";
			DataTable dtb = dps.GetTable(cmdtxt);
			if (dtb.Rows.Count == 0)
			{
				// With no stored filings, both pickers default to today.
				datQryStart.DateTime = System.DateTime.Now;
				datQryEnd.DateTime = System.DateTime.Now;
			}
			else
			{
				// cPeriod is parsed as the month number and the day is fixed at 1.
				datQryStart.DateTime = new DateTime(int.Parse(dtb.Rows[0]["cYear"].ToString()),
					int.Parse(dtb.Rows[0]["cPeriod"].ToString()), 1);
				datQryEnd.DateTime = new DateTime(int.Parse(dtb.Rows[dtb.Rows.Count - 1]["cYear"].ToString()),
					int.Parse(dtb.Rows[dtb.Rows.Count - 1]["cPeriod"].ToString()), 1);
			}
			//初始化 树
			trvTax.Nodes.Clear();

			defaultNodedDisp = new DefaultNodedDisp();
			rootNode = CreateTreeNode(defaultNodedDisp);
			try
			{
				rootNode.ImageIndex = 0;
				rootNode.SelectedImageIndex = 0;
			}
			catch
			{ }
			trvTax.Nodes.Add(rootNode);
			trvTax.ImageList = imglt;
			//初始化节点
			InitTaxDispTree(initDateString);

			// Selecting the first month node raises trvTax_AfterSelect, which sets btnApply's
			// caption for that node.
			if (rootNode.Nodes.Count > 0)
				trvTax.SelectedNode = rootNode.Nodes[0];
		}

		#endregion

		#region 事件
        /// <summary>
        /// 树节点选定事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void trvTax_AfterSelect(object sender, TreeViewEventArgs e)
		{
			// Every TreeNode made by CreateTreeNode carries its INodeDisp in Tag, so this one
			// handler serves root, month and serial nodes alike.
			INodeDisp nd = (INodeDisp)e.Node.Tag;
			//处理点击
			nd.DoSeclect();
			//根据选中节点的能力，设置按钮
			switch (nd.EnableOper.OperType)
			{
				case OperType.Apply:
					EnableOper eo = nd.EnableOper;
					
					// DateString is yyyyMM, so "200604" becomes cYear '2006' and cPeriod '04'. If
					// matching rows exist for that serial, the caption is "申报"; if none exist, it
					// is "新申报". OperType values other than Apply and Repair leave the caption
					// unchanged.
					string checkstr = "select count(*) from GARVODOR_SBFMX_ZB where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() +
						" and cYear='" + eo.DateString.Substring(0, 4) + "' and cPeriod='" + eo.DateString.Substring(4) +
						"' and SBLSH=" + eo.SerNo.ToString();
					DataProviderService dps = Singleton<DataProviderService>.Instance;
					int count = int.Parse(dps.GetScalar(checkstr).ToString());
					if (count > 0)
						btnApply.Text = "申报";
					else
						btnApply.Text = "新申报";
					break;
				case OperType.Repair:
					btnApply.Text = "更正";
					break;
			}
		}

        /// <summary>
        /// 查询按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnQuery_Click(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			// Comparing yyyyMM strings orders by year, then month, and ignores the day, so
			// 2006-05-20 against 2006-05-01 counts as equal and passes.
			string sdatstr = datQryStart.DateTime.ToString("yyyyMM");
			string edatstr = datQryEnd.DateTime.ToString("yyyyMM");
			if (sdatstr.CompareTo(edatstr) > 0)
			{
				MessageDialog.Show(1060017);
				// The cursor must be reset before returning, or the wait cursor would stay on.
				this.Cursor = Cursors.Default;
				return;
			}

			// GetTaxNodeDisps returns only DateNodeDisp objects, which is why the loop below can
			// cast each item to DateNodeDisp.
			ReadOnlyCollection<INodeDisp> ndis = QueryApply(datQryStart.DateTime, datQryEnd.DateTime);

			// The model and the view are cleared together, so defaultNodedDisp's sub-displays
			// match rootNode's children one to one.
			defaultNodedDisp.ClearSub();
			trvTax.BeginUpdate();
			rootNode.Nodes.Clear();
			foreach (DateNodeDisp nd in ndis)
			{
				defaultNodedDisp.AddSubDisp(nd);

				TreeNode tnode = CreateTreeNode(nd);

				rootNode.Nodes.Add(tnode);
			}
			trvTax.ExpandAll();
			trvTax.EndUpdate();
			//该时间段申报为空，提示信息
			if (rootNode.Nodes.Count == 0)
			{
				// For an empty result the root names the range, for example
				// "本时间段（2006年9月－2006年12月）无申报", and clearing the selection makes btnApply_Click
				// stop at its null check.
				rootNode.Text = string.Format("本时间段（{0}年{1}月－{2}年{3}月）无申报", datQryStart.DateTime.Year, datQryStart.DateTime.Month, datQryEnd.DateTime.Year, datQryEnd.DateTime.Month);
				trvTax.SelectedNode = null;
			}
			else
			{
				rootNode.Text = "申报情况";
				trvTax.SelectedNode = rootNode.Nodes[0];
			}
			this.Cursor = Cursors.Default;
		}

        /// <summary>
        /// 申报按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnApply_Click(object sender, EventArgs e)
		{
			// This handler is also called from the Enter key with null arguments, which it never
			// reads.
			if (trvTax.SelectedNode == null) return;
			INodeDisp nodeDisp = (INodeDisp)trvTax.SelectedNode.Tag;

            //金三不能用的时候提示不能使用
            if (nodeDisp.OperRtnCode == "2")
            {
                // A node whose OperRtnCode is "2" shows message 1060018 and passes nothing to the
                // service.
                MessageDialog.Show(1060018);
                return;
            }

			string dateString = nodeDisp.EnableOper.DateString;
			string serNo = nodeDisp.EnableOper.SerNo.ToString();
			string pcLsh = nodeDisp.EnableOper.PCLSH;
            //点击已经成功的接受反馈的信息
            if (nodeDisp.EnableOper.OperType == OperType.Repair && nodeDisp.NodeText.IndexOf("申报成功") > -1)
                if (MessageDialog.Show(1060033) == DialogResult.No)
                    return;
			// For a Repair node whose text contains "申报成功", message 1060033 asks for confirmation,
			// and No stops here. Init gets the four-digit year and the rest of DateString as the
			// period.
			bizservice.Init(serNo, pcLsh, dateString.Substring(0, 4), dateString.Substring(4));

			// Setting DialogResult closes the modal form with OK; the chosen values are left in
			// the shared bizservice.
			DialogResult = DialogResult.OK;
		}

        /// <summary>
        /// 收缩/展开按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void btnChageviewState_Click(object sender, EventArgs e)
		{
			trvTax.BeginUpdate();
			// The caption holds the toggle state: "收缩视图" means the tree is expanded now. Only the
			// month nodes collapse, so the root stays open.
			if (btnChageviewState.Text == "收缩视图")
			{
				foreach (TreeNode tn in rootNode.Nodes)
					tn.Collapse();
				btnChageviewState.Text = "展开视图";
			}
			else
			{
				trvTax.ExpandAll();
				btnChageviewState.Text = "收缩视图";
			}
			trvTax.EndUpdate();
		}

		private void trvTax_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
				btnApply_Click(null, null);
		}
		#endregion

		#region 私有函数

        /// <summary>
        /// 初始化税种申报树
        /// </summary>
        /// <param name="dateString">申报日期串</param>
        private void InitTaxDispTree(string dateString)
		{
			// Rebuilds the tree with a single month node for dateString.
			defaultNodedDisp.ClearSub();
			trvTax.BeginUpdate();
			rootNode.Nodes.Clear();

			TreeNode tn;
			//初始化税种节点
			DateNodeDisp tdnd = GetTaxNodeDisps(dateString);
			//有数据
			if (tdnd != null)
			{
				defaultNodedDisp.AddSubDisp(tdnd);

				tn = CreateTreeNode(tdnd);
				rootNode.Nodes.Add(tn);
			}
			else//没有数据
			{
				// A month with no stored rows still gets a node, holding serial 1 in NotApply
				// state, so a first filing can be started from it.
				tdnd = new DateNodeDisp(dateString);
				//增加一个序列号
				SerNoNodeDisp seryNoNode = new SerNoNodeDisp(1, SerNodeCompletState.NotApply, "1");
				tdnd.AddSubDisp(seryNoNode);

				defaultNodedDisp.AddSubDisp(tdnd);

				tn = CreateTreeNode(tdnd);
				rootNode.Nodes.Add(tn);
			}
			rootNode.Text = "申报情况";
			trvTax.ExpandAll();
			trvTax.EndUpdate();
		}

        /// <summary>
        /// 查询申报用户给定的时间点内各税种的申报情况
        /// </summary>
        /// <param name="begin">起始时间</param>
        /// <param name="end">结束时间</param>
        /// <returns>查询到的税种申报节点</returns>
        /// <remarks>
        /// 能申报的月份不用插入断开的月份，只要检查出来每月申报的具体情况即可
        /// </remarks>
        private ReadOnlyCollection<INodeDisp> QueryApply(DateTime begin, DateTime end)
		{
			List<INodeDisp> inodeDisps = new List<INodeDisp>();

			DateNodeDisp tp;
			DateTime qstr = new DateTime(begin.Year, begin.Month, 1);
			DateTime estr = new DateTime(end.Year, end.Month, 1);
			string tstr;
			//有序节点的开始与结束
			DateTime psdt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
			DateTime pedt = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);

			//获得已有申报记录的范围
			string selStr = "select cYear,cPeriod from GARVODOR_SBFMX_ZB" +
				" where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() +
				" order by cYear,cPeriod";
			DataProviderService dps = Singleton<DataProviderService>.Instance;
			DataTable dt = dps.GetTable(selStr);
			if (dt.Rows.Count > 0)
			{
				psdt = new DateTime(int.Parse(dt.Rows[0]["cYear"].ToString()),
					int.Parse(dt.Rows[0]["cPeriod"].ToString()), 1);
				pedt = new DateTime(int.Parse(dt.Rows[dt.Rows.Count - 1]["cYear"].ToString()),
					int.Parse(dt.Rows[dt.Rows.Count - 1]["cPeriod"].ToString()), 1);
			}
			//调整查询起始时间
			if (qstr < psdt) qstr = psdt;
			// The range is clipped to the stored span. With data for 2006-04 to 2006-07, a query
			// for 2006-01 to 2006-05 becomes 2006-04 to 2006-05, and a query for 2006-09 to
			// 2006-12 returns empty.
			if (qstr > pedt) return inodeDisps.AsReadOnly();
			if (estr > pedt) estr = pedt;
			if (estr < psdt) return inodeDisps.AsReadOnly();

			//有序节点内查询税种节点
			while (qstr <= estr)
			{
				tstr = qstr.ToString("yyyyMM");
				// Months with no records return null and are skipped, so gaps in the range produce
				// no nodes.
				tp = GetTaxNodeDisps(tstr);
				if (tp != null)
					inodeDisps.Add(tp);
				qstr = qstr.AddMonths(1);
			}
			return inodeDisps.AsReadOnly();
		}


        /// <summary>
        /// 获取税种申报节点
        /// </summary>
        /// <param name="datestr">时间字符串</param>
        /// <returns>税种申报节点</returns>
		private DateNodeDisp GetTaxNodeDisps(string datestr)
		{
			DateNodeDisp retvalue = null;

			string year = datestr.Substring(0, 4);
			// The month is everything after the first four characters, so "200604" gives "04",
			// which is compared as text with cPeriod.
			string month = datestr.Substring(4);

			SerNoNodeDisp serNode = null;
			SerNodeCompletState snodecompt = SerNodeCompletState.NotApply;

			//是否有记录
			string selectstr = "select Distinct SBLSH from GARVODOR_SBFMX_ZB" +
				" where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() +
				" and cYear='" + year + "' and cPeriod='" + month +
				"' Order by SBLSH";
			DataProviderService dps = Singleton<DataProviderService>.Instance;
			DataTable dt = dps.GetTable(selectstr);
			// With no rows the method returns null, which callers use to mean that the month has
			// no data.
			if (dt.Rows.Count != 0)
			{
				retvalue = new DateNodeDisp(datestr);
				foreach (DataRow dr in dt.Rows)
				{
					string sernostr = dr["SBLSH"].ToString();
					// One serial node is made for each distinct SBLSH, in ascending order.
					serNode = new SerNoNodeDisp(int.Parse(sernostr));
					//有记录的情况下进一步寻找最大的批次号和具体情况
					string selp = "select MAX(PCLSH) from GARVODOR_SBFMX_ZB" +
					" where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() +
					" and cYear='" + year + "' and cPeriod='" + month + "' and SBLSH=" + sernostr;
					// The highest batch number (PCLSH) for this serial is found; the PTState of
					// that batch decides the node's state.
					string pclshs = dps.GetScalar(selp).ToString();

					//取得状态当前状态
					//需要获得的信息 当前批次号 最新的TaxState
					string selectstate = "select PTState from GARVODOR_SBFMX_ZB" +
					" where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() +
					" and cYear='" + year + "' and cPeriod='" + month +
                    "' and SBLSH=" + sernostr + " and PCLSH=" + pclshs;
					DataTable dtstate = dps.GetTable(selectstate);
					FTMixState nstate = (FTMixState)int.Parse(dtstate.Rows[0]["PTState"].ToString());
					//依据初步状态确定
					if ((int)nstate <= 2)
					{
						// States up to 2 count as not yet filed: batch 1 gives NotApply, and any
						// later batch gives NotCompletRepair.
						if (int.Parse(pclshs) == 1)
						{
							snodecompt = SerNodeCompletState.NotApply;
						}
						else
							snodecompt = SerNodeCompletState.NotCompletRepair;
					}
					else
					{
						// On FeedBackSuccess the node is Complet and carries the next batch
						// number, so a latest batch of 2 that succeeded gives "3". Otherwise, any
						// batch after the first is NotCompletRepair, and only batch 1 separates
						// NotFeedBack from ApplyFaile.
						if (nstate == FTMixState.FeedBackSuccess)
						{
							snodecompt = SerNodeCompletState.Complet;
							pclshs = (int.Parse(pclshs) + 1).ToString();
						}
						else if (int.Parse(pclshs) > 1)
						{
							snodecompt = SerNodeCompletState.NotCompletRepair;
						}
						else if (nstate == FTMixState.AppliedButNotFeedBack)
							snodecompt = SerNodeCompletState.NotFeedBack;
						else if (nstate == FTMixState.FeedBackFail)
							snodecompt = SerNodeCompletState.ApplyFaile;
					}
					serNode.PCLSH = pclshs;
					serNode.SerNodeCompletState = snodecompt;
					retvalue.AddSubDisp(serNode);
				}
			}
			return retvalue;
		}

        /// <summary>
        /// 利用节点显示定义创建节点
        /// </summary>
        /// <param name="idraw">视图结点</param>
        /// <returns>节点</returns>
        /// <remarks>
        /// 递归方法
        /// </remarks>
		private TreeNode CreateTreeNode(INodeDisp idraw)
		{
			// Recursively mirrors the display model: each INodeDisp becomes a TreeNode whose Tag
			// points back to it, with children added in SubDispNodes order.
			TreeNode ttn = new TreeNode(idraw.NodeText);
			ttn.Tag = idraw;
			try
			{
				// Serial nodes get the tax icon (index 1); all other nodes get the folder icon
				// (index 0).
				if (idraw is SerNoNodeDisp)
				{
					ttn.ImageIndex = 1;
					ttn.SelectedImageIndex = 1;
				}
				else
				{
					ttn.ImageIndex = 0;
					ttn.SelectedImageIndex = 0;
				}
			}
			catch
			{ }
			if (idraw.SubDispNodes.Count > 0)
			{
				foreach (INodeDisp nd in idraw.SubDispNodes)
				{
					TreeNode tn = CreateTreeNode(nd);
					ttn.Nodes.Add(tn);
				}
			}
			return ttn;
		}
		#endregion

		#region 向导生成部分
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("个人所得税（申报成功）");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("资源税（申报成功）");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("第1次完成申报", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("营业税（申报成功）");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("第2次完成申报", new System.Windows.Forms.TreeNode[] {
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("2006年4月", new System.Windows.Forms.TreeNode[] {
            treeNode4,
            treeNode6});
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("个人所得税 (未生成申报表)");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("营业税(未生成申报表)");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode(" 土地税(未生成申报表)");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("应申报未申报税种", new System.Windows.Forms.TreeNode[] {
            treeNode8,
            treeNode9,
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("2006年5月", new System.Windows.Forms.TreeNode[] {
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("申报情况", new System.Windows.Forms.TreeNode[] {
            treeNode7,
            treeNode12});
            this.label1 = new System.Windows.Forms.Label();
            this.trvTax = new System.Windows.Forms.TreeView();
            this.datQryStart = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.datQryEnd = new DevExpress.XtraEditors.DateEdit();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnChageviewState = new DevExpress.XtraEditors.SimpleButton();
            this.btnQueryCurDate = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.datQryStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datQryEnd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择查询时间段：";
            // 
            // trvTax
            // 
            this.trvTax.HideSelection = false;
            this.trvTax.Location = new System.Drawing.Point(23, 71);
            this.trvTax.Name = "trvTax";
            treeNode2.Name = "Node2";
            treeNode2.Text = "个人所得税（申报成功）";
            treeNode3.Name = "Node3";
            treeNode3.Text = "资源税（申报成功）";
            treeNode4.Name = "Node1";
            treeNode4.Text = "第1次完成申报";
            treeNode5.Name = "Node8";
            treeNode5.Text = "营业税（申报成功）";
            treeNode6.Name = "Node7";
            treeNode6.Text = "第2次完成申报";
            treeNode7.Name = "Node0";
            treeNode7.Text = "2006年4月";
            treeNode8.Name = "Node9";
            treeNode8.Text = "个人所得税 (未生成申报表)";
            treeNode9.Name = "Node10";
            treeNode9.Text = "营业税(未生成申报表)";
            treeNode10.Name = "Node11";
            treeNode10.Text = " 土地税(未生成申报表)";
            treeNode11.Name = "Node6";
            treeNode11.Text = "应申报未申报税种";
            treeNode12.Name = "Node5";
            treeNode12.Text = "2006年5月";
            treeNode13.Name = "Node0";
            treeNode13.Text = "申报情况";
            this.trvTax.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode13});
            this.trvTax.Size = new System.Drawing.Size(449, 330);
            this.trvTax.TabIndex = 1;
            this.trvTax.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvTax_AfterSelect);
            this.trvTax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.trvTax_KeyDown);
            // 
            // datQryStart
            // 
            this.datQryStart.EditValue = null;
            this.datQryStart.Location = new System.Drawing.Point(128, 9);
            this.datQryStart.Name = "datQryStart";
            this.datQryStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datQryStart.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.datQryStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datQryStart.Size = new System.Drawing.Size(100, 21);
            this.datQryStart.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(234, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "到";
            // 
            // datQryEnd
            // 
            this.datQryEnd.EditValue = null;
            this.datQryEnd.Location = new System.Drawing.Point(257, 9);
            this.datQryEnd.Name = "datQryEnd";
            this.datQryEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datQryEnd.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.datQryEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.datQryEnd.Size = new System.Drawing.Size(100, 21);
            this.datQryEnd.TabIndex = 4;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(395, 9);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(75, 23);
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(301, 407);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 7;
            this.btnApply.Text = "申报";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 407);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            // 
            // btnChageviewState
            // 
            this.btnChageviewState.Location = new System.Drawing.Point(395, 42);
            this.btnChageviewState.Name = "btnChageviewState";
            this.btnChageviewState.Size = new System.Drawing.Size(75, 23);
            this.btnChageviewState.TabIndex = 9;
            this.btnChageviewState.Text = "收缩视图";
            this.btnChageviewState.Click += new System.EventHandler(this.btnChageviewState_Click);
            // 
            // btnQueryCurDate
            // 
            this.btnQueryCurDate.Location = new System.Drawing.Point(28, 42);
            this.btnQueryCurDate.Name = "btnQueryCurDate";
            this.btnQueryCurDate.Size = new System.Drawing.Size(184, 23);
            this.btnQueryCurDate.TabIndex = 11;
            this.btnQueryCurDate.Text = "查询本月申报情况";
            this.btnQueryCurDate.Click += new System.EventHandler(this.btnQueryCurDate_Click);
            // 
            // WTDZQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(495, 442);
            this.Controls.Add(this.btnQueryCurDate);
            this.Controls.Add(this.btnChageviewState);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnQuery);
            this.Controls.Add(this.datQryEnd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.datQryStart);
            this.Controls.Add(this.trvTax);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "WTDZQuery";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "申报导航树";
            ((System.ComponentModel.ISupportInitialize)(this.datQryStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datQryEnd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

        private void btnQueryCurDate_Click(object sender, EventArgs e)
        {
            // Rebuilds the tree for the current month only, the same way the constructor does, and
            // leaves the date pickers unchanged.
            string datestr = DateTime.Now.ToString("yyyyMM");
            InitTaxDispTree(datestr);
        }
	}
}
