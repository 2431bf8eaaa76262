using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.ActiveRecord;
using DevExpress.XtraPrinting.Control;
using Enterprise.Tests.Startup;
using GARVODOR.XMGL.BusinessForm;
using GARVODOR.XMGL.Models;
using GARVODOR.XMGL.WinForm;
using GARVODOR.XMGL.ZGT;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.Net;
using Xunit;

namespace Enterprise.Tests.XMGL
{
    /// <summary>The project-management modules (menu 13) opened from the workbench.</summary>
    [Collection("Database")]
    public class XmglJobsTests
    {
        // Calls a form's handler (sender and event args null, as the code itself does).
        static void Press(object o, string handler)
        {
            MethodInfo m = null;
            for (Type t = o.GetType(); m == null && t != null; t = t.BaseType)
                m = t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            m.Invoke(o, new object[] { null, null });
        }

        static void Fill(Form f, string property, string text)
        {
            ((TextBox)Workbench.Field<Hashtable>(f, "fields")[property]).Text = text;
        }

        static DataTable Detail(Form f, string name)
        {
            return (DataTable)Workbench.Field<Hashtable>(f, "details")[name];
        }

        // Opens a module; message boxes are answered OK and their texts returned, any other form goes to handle.
        static List<string> Open(string code, Action<Form> handle)
        {
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.OK; }
                else handle(f);
            });
            return shown;
        }

        static BDCYDJB Project(string name, short state, string sbid)
        {
            BDCYDJB p = new BDCYDJB { XMMC = name, XMBH = state >= 3 ? "BDC2026001" : "", XMYT = "房地产开发", STATE = state, SBID = sbid, JZMJ = 200m, NSRDZDAH = SysInfo.CurrentNSRDZDAH, TBRQ = DateTime.Today };
            LFDJ b = new LFDJ { LFH = "1号楼", DYS = 1, LCS_DS = 2, LCS_DX = 0, FJS = 2, BDCYDJB = p };
            b.LFMXs = LFDJ.BuildLFMX(b);
            foreach (LFMX r in b.LFMXs) r.JZMJ = 50m;
            p.LFDJs = new ArrayList { b };
            p.TDSYZQKs = new ArrayList { new TDSYZQK { BH = "土证001", FZDW = "示例市国土局", MJ = 800m, BXMKFTDMJ = 600m, BDCYDJB = p } };
            ActiveRecordMediator.Create(p);
            return p;
        }

        // Job 1: a real-estate project is registered with a building (its rooms generated) and a land
        // certificate, saved as 登记中 and submitted (送审), which numbers it for the bureau.
        [Fact]
        public void RealEstateProject_IsRegisteredWithItsRooms_AndSubmitted()
        {
            Workbench.LoggedIn();
            List<string> shown = Open("1303", f =>
            {
                if (f is BDCYXMListForm)
                {
                    Press(f, "btnNew_ItemClick");
                    Press(f, "btnAudit_ItemClick");
                    f.Close();
                }
                else if (f is BDCYXMEditForm)
                {
                    Fill(f, "XMMC", "示例花园");
                    Fill(f, "JZMJ", "1200");
                    Detail(f, "LFDJ").Rows.Add(null, "1号楼", "2", "3", "1", "2");
                    Detail(f, "TDSYZQK").Rows.Add(null, "土证001", "示例市国土局", "800", "600", "0");
                    Press(f, "btnSave_Click");
                }
                else f.Close();
            });
            Assert.Empty(shown);
            Assert.Equal("示例花园|房地产开发|2|1200", Workbench.Scalar("select XMMC||'|'||XMYT||'|'||STATE||'|'||JZMJ from GARVODOR_XMGL_BDCYDJB"));
            Assert.NotEqual("", Workbench.Scalar("select SBID from GARVODOR_XMGL_BDCYDJB"));
            Assert.Equal("16", Workbench.Scalar("select count(*) from GARVODOR_XMGL_LFMX"));
            Assert.Equal("1-B1-2", Workbench.Scalar("select FH from GARVODOR_XMGL_LFMX order by LCS, DYS, FJH desc limit 1"));
            Assert.Equal("土证001|600", Workbench.Scalar("select BH||'|'||BXMKFTDMJ from GARVODOR_XMGL_TDSYZQK"));
        }

        // Job 1 (construction) and job 4: a construction project is registered with a subcontract and the
        // contract payments; opened again, its registration form (with the payments subreport) previews.
        [Fact]
        public void ConstructionProject_IsRegisteredWithSubcontractsAndPayments_AndItsFormPreviews()
        {
            Workbench.LoggedIn();
            int edits = 0, pages = 0;
            List<string> shown = Open("1304", f =>
            {
                if (f is JZYXMListForm)
                {
                    Press(f, "btnNew_ItemClick");
                    Press(f, "btnOpen_ItemClick");
                    f.Close();
                }
                else if (f is JZYXMEditForm && edits++ == 0)
                {
                    Fill(f, "XMMC", "示例工程");
                    Fill(f, "ZCBR", "总承包人");
                    Fill(f, "KJFP", "Y");
                    Fill(f, "HTGDGCJK", "500000");
                    Fill(f, "KGSJ", "2026-01-10");
                    Detail(f, "GCFB").Rows.Add(null, "示例分包公司", "21010200000000X", "30000");
                    Detail(f, "HTYD").Rows.Add(null, "2026-03-01", "100000");
                    Detail(f, "HTYD").Rows.Add(null, "2026-06-01", "50000");
                    Press(f, "btnSave_Click");
                }
                else if (f is JZYXMEditForm) { Press(f, "btnPrint_Click"); f.Close(); }
                else if (f.Text == "建筑业工程项目情况登记表") { pages = Find<PrintControl>(f).PrintingSystem.PageCount; f.Close(); }
                else f.Close();
            });
            Assert.Empty(shown);
            Assert.Equal("示例工程|1|500000|2026-01-10", Workbench.Scalar("select XMMC||'|'||STATE||'|'||HTGDGCJK||'|'||substr(KGSJ,1,10) from GARVODOR_XMGL_JZYDJB"));
            Assert.Equal("示例分包公司|30000", Workbench.Scalar("select FBRMC||'|'||FBGCJK from GARVODOR_XMGL_GCFB"));
            Assert.Equal("150000", Workbench.Scalar("select sum(HTYDFKJE) from GARVODOR_XMGL_HTYD where JZYDJB_ID=(select id from GARVODOR_XMGL_JZYDJB)"));
            Assert.Equal(2, edits);
            Assert.Equal(1, pages);
        }

        // A project under review can't be submitted again: the reason is shown and nothing changes.
        [Fact]
        public void ProjectUnderReview_IsNotSubmittedAgain()
        {
            Workbench.LoggedIn();
            Project("示例花园", 2, "S1");
            List<string> shown = Open("1303", f =>
            {
                if (f is BDCYXMListForm) { Press(f, "btnAudit_ItemClick"); f.Close(); }
                else f.Close();
            });
            Assert.Single(shown);
            Assert.Contains("不能送审", shown[0]);
            Assert.Equal("2", Workbench.Scalar("select STATE from GARVODOR_XMGL_BDCYDJB"));
        }

        // Job 3: 网络反馈 asks the bureau about the projects under review: the approved real-estate project
        // becomes 已核准 with the bureau's number and the tax items it determined, the rejected construction
        // project 未通过 with the reviewer's opinion; both are listed in the result dialog.
        [Fact]
        public void ReviewSync_MovesApprovedAndRejectedProjects_AndRewritesTheTaxItems()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            BDCYDJB bdc = Project("示例花园", 2, "S1");
            ActiveRecordMediator.Create(new NSHD { PROJECTTYPE = "B", PROJECT_ID = bdc.id, NSRDZDAH = SysInfo.CurrentNSRDZDAH, ZSXM_DM = "09", ZSPM_DM = "0901", SL = 0.0005m });
            ActiveRecordMediator.Create(new JZYDJB { XMMC = "示例工程", STATE = 2, SBID = "S2", ZCBR = "总承包人", NSRDZDAH = SysInfo.CurrentNSRDZDAH });
            List<int> listed = new List<int>();
            NetParamSection n = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");
            string data = n.DataServer, security = n.SecurityDataServer;
            List<string> shown;
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                n.DataServer = n.SecurityDataServer = srv.Url;
                try
                {
                    shown = Open("1303", f =>
                    {
                        if (f is BDCYXMListForm) { Press(f, "btnFeedBack_ItemClick"); f.Close(); }
                        else if (f is SyncResult) { listed.Add(((DataTable)Workbench.Field<DataGridView>(f, "grdResult").DataSource).Rows.Count); f.Close(); }
                        else f.Close();
                    });
                }
                finally { n.DataServer = data; n.SecurityDataServer = security; }
            }
            Assert.Empty(shown);
            Assert.Equal("3|BDC2026001|2026-03-15|资料齐全，同意登记", Workbench.Scalar("select STATE||'|'||XMBH||'|'||substr(SPRQ,1,10)||'|'||SPYJ from GARVODOR_XMGL_BDCYDJB"));
            Assert.Equal("02 0.05,14 6,15 0.01", Workbench.Scalar("select group_concat(ZSXM_DM||' '||SL, ',') from (select * from GARVODOR_XMGL_NSHD where PROJECTTYPE='B' and PROJECT_ID=" + bdc.id + " order by ZSXM_DM)"));
            Assert.Equal("4|合同金额与合同约定付款不符", Workbench.Scalar("select STATE||'|'||SPYJ from GARVODOR_XMGL_JZYDJB"));
            Assert.Equal(new[] { 2 }, listed);
        }

        // Job 2: the sales view lists the project and its building; selecting the building draws its floors
        // and rooms; a click picks a room, whose details show its invoices.
        [Fact]
        public void BuildingDiagram_DrawsTheRooms_AndAPickedRoomShowsItsDetails()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            BDCYDJB p = Project("示例花园", 5, "S1");
            List<string> details = new List<string>();
            List<string> shown = Open("1301", f =>
            {
                if (f is XMZGTForm)
                {
                    TreeView tree = Workbench.Field<TreeView>(f, "treLeft");
                    TreeNode building = tree.Nodes[0].Nodes[0].Nodes[0];
                    Assert.Equal("示例花园", tree.Nodes[0].Nodes[0].Text);
                    Assert.Equal("1号楼", building.Text);
                    tree.SelectedNode = building;
                    Assert.Equal(new[] { "楼层", "单元" }, building.Nodes.Cast<TreeNode>().Select(x => x.Text));
                    Assert.Equal(new[] { "楼层2", "楼层1" }, building.Nodes[0].Nodes.Cast<TreeNode>().Select(x => x.Text));
                    IllusSrv srv = Singleton<IllusSrv>.Instance;
                    Assert.IsType<Architecture>(srv.TopBuild);
                    Room room = srv.TopBuild.PartBuilds[0].PartBuilds[1] as Room;
                    Assert.Equal("1-2-2", ((LFMX)room.BizInfo).FH);
                    BuildinGgraph graph = Find<BuildinGgraph>(f);
                    graph.GetType().GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(graph, new object[] { new MouseEventArgs(MouseButtons.Left, 1, room.Position.X + 2, room.Position.Y + 2, 0) });
                    Assert.Same(room, srv.CurrentSelectBuild);
                    Assert.Equal("1-2-2", ((LFMX)graph.CurrentObject).FH);
                    Press(f, "btnDetail_ItemClick");
                    f.Close();
                }
                else if (f is RoomDetailForm) { details.Add(Workbench.Field<TextBox>(f, "txtInfo").Text); f.Close(); }
                else f.Close();
            });
            Assert.Empty(shown);
            Assert.Single(details);
            Assert.Contains("房号：1-2-2", details[0]);
            Assert.Contains("开票情况：未开票", details[0]);
        }

        // Job 2: the invoicing view picks a room and invoices it: frmBaseXB opens filled in with the project,
        // the invoice is uploaded to the bureau, saved, and the room is marked presale-invoiced and redrawn.
        [Fact]
        public void InvoicingView_InvoicesAPickedRoom_AndMarksItInvoiced()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            SysInfo.CurrentOperatorName = "管理员";
            BDCYDJB p = Project("示例花园", 5, "S1");
            Workbench.Scalar("insert into GARVODOR_FP_HYMX(NSRDZDAH,NSRSBH,FPHY_DM,FPHY_MC,FPHYMX_DM,FPHYMX_MC,FPZL_DM,FPZL_MC,KKJZDJE,QX) values(" + Workbench.Djxh + ",'" + Workbench.Nsrsbh + "','9','销售不动产','04','销售不动产','21001','销售不动产统一发票',10000000,30)");
            Workbench.Scalar("insert into GARVODOR_FP_HYMXMap(FPHY_DM,FPHYMX_DM,FPHYMX_KJMC,FPMC) values('9','04','辽宁省销售不动产统一发票（自开）','销售不动产')");
            Workbench.Scalar("insert into GARVODOR_FP_KC(NSRDZDAH,NSRSBH,FPZL_DM,FP_DM,FPQH,FPZH,FS,SYSL,FP_KCZT_DM,RKRQ) values(" + Workbench.Djxh + ",'" + Workbench.Nsrsbh + "','21001','221010900101','00001001','00001100',100,100,'10','2026-01-05')");
            Environment.SetEnvironmentVariable("CTAIS_AUX_PRINTER", System.IO.Path.GetTempFileName());
            string project = null, redrawn = null;
            NetParamSection n = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");
            string data = n.DataServer, security = n.SecurityDataServer;
            List<string> shown;
            string uploaded;
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                n.DataServer = n.SecurityDataServer = srv.Url;
                try
                {
                    shown = Open("1302", f =>
                    {
                        if (f is XMZGTForm)
                        {
                            TreeView tree = Workbench.Field<TreeView>(f, "treLeft");
                            tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                            IllusSrv srv2 = Singleton<IllusSrv>.Instance;
                            Room room = (Room)srv2.TopBuild.PartBuilds[1].PartBuilds[0];
                            BuildinGgraph graph = Find<BuildinGgraph>(f);
                            graph.GetType().GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                                .Invoke(graph, new object[] { new MouseEventArgs(MouseButtons.Left, 2, room.Position.X + 2, room.Position.Y + 2, 0) });
                            redrawn = ((LFMX)room.BizInfo).FPKJLX;
                            f.Close();
                        }
                        else if (f.GetType().Name == "frmBaseXB")
                        {
                            object uc = Workbench.Field<object>(f, "ucBase");
                            Func<string, Control> c = name => (Control)uc.GetType().GetField(name).GetValue(uc);
                            project = c("ProjectNameBox").Text;
                            c("ItemTypeCombo").Text = "2.预收购房款";
                            c("PayerNameCombo").Text = "张三";
                            c("PayerTaxIdBox").Text = "210102198001010011";
                            c("PriceEdit").Text = "2000";
                            c("txtJE").Text = "100000";
                            c("InvoiceAmountBox").Text = "100000";
                            Press(f, "btnPrint_Click");
                            f.Close();
                        }
                        else f.Close();
                    });
                }
                finally { n.DataServer = data; n.SecurityDataServer = security; }
                string up = System.IO.Path.Combine(srv.Store, "uploaded_invoices.xml");
                uploaded = System.IO.File.Exists(up) ? System.IO.File.ReadAllText(up) : "";
            }
            Assert.Empty(shown);
            Assert.Equal("示例花园", project);
            Assert.Equal("1", redrawn);
            Assert.Contains("<FH>1-1-1</FH>", uploaded);
            Assert.Equal("1", Workbench.Scalar("select FPKJLX from GARVODOR_XMGL_LFMX where FH='1-1-1'"));
            Assert.Equal("100000|00001001", Workbench.Scalar("select (KPJE+0)||'|'||FPHM from GARVODOR_FP_KP where RoomID=(select id from GARVODOR_XMGL_LFMX where FH='1-1-1')"));
        }

        static T Find<T>(Control c) where T : Control
        {
            foreach (Control x in c.Controls)
            {
                if (x is T) return (T)x;
                T inner = Find<T>(x);
                if (inner != null) return inner;
            }
            return null;
        }

        // Job 4: the building sales status table counts the rooms by use and invoicing state (sold,
        // on sale, left) and previews as the report; the construction registration form previews too.
        [Fact]
        public void SalesStatusTable_CountsRoomsByInvoicingState_AndPreviews()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            BDCYDJB p = Project("示例花园", 5, "S1");
            Workbench.Scalar("update GARVODOR_XMGL_LFMX set FPKJLX='2', JSFPJE=300000 where FH='1-2-1'");
            Workbench.Scalar("update GARVODOR_XMGL_LFMX set FPKJLX='1', YSKFPJE=100000 where FH='1-1-1'");
            Workbench.Scalar("update GARVODOR_XMGL_LFMX set FWYT='车库' where FH='1-1-2'");
            string row = null, total = null;
            int pages = 0;
            List<string> shown = Open("1301", f =>
            {
                if (f is XMZGTForm)
                {
                    TreeView tree = Workbench.Field<TreeView>(f, "treLeft");
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                    Press(f, "btnSellInfo_ItemClick");
                    f.Close();
                }
                else if (f is XXQKTJ)
                {
                    DataTable t = ((XXQKTJ)f).Table;
                    Func<DataRow, string> line = r => string.Join(" ", new[] { "ZHS", "XSHS", "XSZHS", "SYHS", "ZMJ", "XSMJ", "YSJE", "JSJE" }.Select(c => Convert.ToDecimal(r[c]).ToString("0.##")));
                    row = line(t.Rows[0]);
                    total = line(t.Rows[6]);
                    Press(f, "btnPreview_Click");
                    f.Close();
                }
                else if (f.Text == "楼房销售状况统计表") { pages = Find<PrintControl>(f).PrintingSystem.PageCount; f.Close(); }
                else f.Close();
            });
            Assert.Empty(shown);
            Assert.Equal("3 1 1 1 150 50 100000 300000", row);
            Assert.Equal("4 1 1 2 200 50 100000 300000", total);
            Assert.Equal(1, pages);
        }

        // Job 5: at start-up (the data-import step after the login sync), once the projects are approved and the
        // month is not filed yet, the project taxes are built for the month before: the business tax of the
        // presale invoices (× 5%) goes to the worksheet T02001 and the revenue to YYSJSSR, the combined return
        // gets the business tax and its surcharges (on the tax); an earlier month's invoice is left out, and a
        // second start replaces the month's rows.
        [Fact]
        public void AutoTax_IsBuiltAtStartUp_ForTheMonthsBusinessTaxAndSurcharges()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            BDCYDJB p = Project("示例花园", 5, "S1");
            Workbench.Scalar("update GARVODOR_XMGL_BDCYDJB set SPRQ='2025-06-01'");
            foreach (string[] item in new[] { new[] { "02", "0203", "0.05" }, new[] { "16", "1601", "0.07" }, new[] { "61", "6101", "0.03" }, new[] { "67", "6701", "0.02" } })
                ActiveRecordMediator.Create(new NSHD { PROJECTTYPE = "B", PROJECT_ID = p.id, NSRDZDAH = SysInfo.CurrentNSRDZDAH, ZSXM_DM = item[0], ZSPM_DM = item[1], SL = decimal.Parse(item[2]) });
            LFMX room = (LFMX)((LFDJ)p.LFDJs[0]).LFMXs[0];
            DateTime month = DateTime.Today.AddMonths(-1);
            Invoice(p, room, 1, 100000m, month.ToString("yyyy-MM-10"));
            Invoice(p, room, 2, 20000m, month.AddMonths(-1).ToString("yyyy-MM-10"));
            object startUp = Activator.CreateInstance(typeof(PeldaLin.GARVODOR.Main.EdpWorkbench).Assembly.GetType("PeldaLin.GARVODOR.Main.StartUpService"), true);
            MethodInfo initDataImport = startUp.GetType().GetMethod("InitDataImport", BindingFlags.NonPublic | BindingFlags.Instance);
            initDataImport.Invoke(startUp, null);
            initDataImport.Invoke(startUp, null);
            string period = "cYear='" + DateTime.Today.Year + "' and cPeriod='" + DateTime.Today.Month.ToString("00") + "'";
            Assert.Equal("100000|5000|0203", Workbench.Scalar("select group_concat((F02001006+0)||'|'||(F02001015+0)||'|'||F02001005) from T02001 where IsProjectData='Y' and " + period));
            Assert.Equal("100000", Workbench.Scalar("select group_concat(JSSR+0) from GARVODOR_XMGL_YYSJSSR"));
            Assert.Equal("02 100000 5000 5000,16 5000 350 350,61 5000 150 150,67 5000 100 100",
                Workbench.Scalar("select group_concat(SZ_DM||' '||(SRE+0)||' '||(SBYNSE+0)||' '||(BQSJSBSE+0), ',') from (select * from GARVODOR_TIntegration where IsProjectData='Y' and " + period + " order by SZ_DM)"));
        }

        static void Invoice(BDCYDJB p, LFMX room, int id, decimal amount, string date)
        {
            Workbench.Scalar("insert into GARVODOR_FP_KP(ID,NSRDZDAH,FPHY_DM,FPHYMX_DM,KPJE,ZFBZ,CZBZ,YXBZ,KPRQ,KPSJ,ProjectID,RoomID) values("
                + id + "," + SysInfo.CurrentNSRDZDAH + ",'9','04'," + amount + ",'0','0','Y','" + date + "','" + date + " 10:00:00'," + p.id + "," + room.id + ")");
            Workbench.Scalar("insert into GARVODOR_FP_XSBDCXB(FPKPID,KXXZ,MJ,DJ) values(" + id + ",'2.预收购房款',50," + (amount / 50) + ")");
        }
    }
}
