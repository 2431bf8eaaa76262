using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Castle.ActiveRecord;
using DevExpress.XtraGrid.Views.Grid;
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

        static DataGridView Detail(Form f, string name)
        {
            return (DataGridView)Workbench.Field<Hashtable>(f, "details")[name];
        }

        // Types a detail row into the grid's new row as a user does, the last cell left in its editor.
        static void TypeRow(Form f, string name, params string[] values)
        {
            DataGridView g = Detail(f, name);
            ((TabControl)g.Parent.Parent).SelectedTab = (TabPage)g.Parent;
            g.Focus();
            int row = g.NewRowIndex;
            for (int i = 0; i < values.Length; i++)
            {
                g.CurrentCell = g[i, row];
                g.BeginEdit(true);
                g.EditingControl.Text = values[i];
                g.NotifyCurrentCellDirty(true);
                if (i < values.Length - 1) g.EndEdit();
            }
        }

        // Opens a module; message boxes are answered (OK) and their texts returned, any other form goes to handle.
        static List<string> Open(string code, Action<Form> handle, DialogResult answer = DialogResult.OK)
        {
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = answer; }
                else handle(f);
            });
            return shown;
        }

        /// <summary>A real-estate project registered in 不动产项目登记 (1303): one building (one unit, two floors, two rooms a
        /// floor) of the building area given, saved as 登记中; submitted (网络送审) when submit; with a land certificate when
        /// its developed area is given.</summary>
        internal static void RegisterRealEstateProject(string name, string number, bool submit = false, string area = "200", string developed = null)
        {
            Open("1303", f =>
            {
                if (f is BDCYXMListForm)
                {
                    Press(f, "btnNew_ItemClick");
                    if (submit) Press(f, "btnAudit_ItemClick");
                    f.Close();
                }
                else if (f is BDCYXMEditForm)
                {
                    Fill(f, "XMMC", name);
                    Fill(f, "XMBH", number);
                    Fill(f, "JZMJ", area);
                    TypeRow(f, "LFDJ", "1号楼", "1", "2", "0", "2");
                    if (developed != null) TypeRow(f, "TDSYZQK", "土证001", "示例市国土局", "800", "0", developed, "0");
                    Workbench.Field<Button>(f, "btnSave").PerformClick();
                }
                else f.Close();
            });
        }

        /// <summary>Runs 网络反馈 of module code on the bureau's decisions (stand-in xmgl.xml); returns the rows each result dialog lists.</summary>
        static List<int> Feedback(string code, Action<Form> more = null)
        {
            List<int> listed = new List<int>();
            Workbench.WithTaxServer(() => Assert.Empty(Open(code, f =>
            {
                if (f is ProjectListForm) { Press(f, "btnFeedBack_ItemClick"); if (more != null) more(f); f.Close(); }
                else if (f is SyncResult) { listed.Add(((DataTable)Workbench.Field<DataGridView>(f, "grdResult").DataSource).Rows.Count); f.Close(); }
                else if (more != null) more(f);
                else f.Close();
            })));
            return listed;
        }

        /// <summary>示例花园 registered, submitted and approved by the bureau (in use, with the tax items it determined).</summary>
        static void ApprovedProject()
        {
            RegisterRealEstateProject("示例花园", "", true);
            Feedback("1303");
        }

        // Job 1: a real-estate project is registered with a building (its rooms generated) and a land certificate typed
        // last (still in its editor when 保存 is pressed), saved as 登记中 and submitted (送审), which numbers it for the
        // bureau; opened again, the stored detail rows are shown and 土地使用权情况表 prints the certificate's 原已开发土地面积.
        [Fact]
        public void RealEstateProject_IsRegisteredWithItsRooms_AndSubmitted()
        {
            Workbench.LoggedIn();
            List<int> shownRows = new List<int>();
            List<string> shown = Open("1303", f =>
            {
                if (f is BDCYXMListForm)
                {
                    Press(f, "btnNew_ItemClick");
                    Press(f, "btnAudit_ItemClick");
                    Press(f, "btnOpen_ItemClick");
                    f.Close();
                }
                else if (f is BDCYXMEditForm && shownRows.Count == 0 && Detail(f, "LFDJ").Rows.Count == 1)
                {
                    Fill(f, "XMMC", "示例花园");
                    Fill(f, "JZMJ", "1200");
                    TypeRow(f, "LFDJ", "1号楼", "2", "3", "1", "2");
                    TypeRow(f, "LFDJ", "2号楼", "1", "2", "0", "1");
                    TypeRow(f, "TDSYZQK", "土证001", "示例市国土局", "800", "200", "600", "0");
                    Workbench.Field<Button>(f, "btnSave").PerformClick();
                }
                else if (f is BDCYXMEditForm)
                {
                    shownRows.Add(Detail(f, "LFDJ").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow && r.Cells[0].Value != null));
                    shownRows.Add(Detail(f, "TDSYZQK").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow && r.Cells[0].Value != null));
                    Workbench.Field<Button>(f, "btnPrint").PerformClick();
                    f.Close();
                }
                else if (f.Text == "土地使用权情况表") { shownRows.Add(Find<PrintControl>(f).PrintingSystem.PageCount); f.Close(); }
                else f.Close();
            });
            Assert.Empty(shown);
            Assert.Equal("示例花园|房地产开发|2|1200", Workbench.Scalar("select XMMC||'|'||XMYT||'|'||STATE||'|'||JZMJ from GARVODOR_XMGL_BDCYDJB"));
            Assert.NotEqual("", Workbench.Scalar("select SBID from GARVODOR_XMGL_BDCYDJB"));
            Assert.Equal("18", Workbench.Scalar("select count(*) from GARVODOR_XMGL_LFMX"));
            Assert.Equal("1-B1-2", Workbench.Scalar("select FH from GARVODOR_XMGL_LFMX where LFDJ_ID=(select id from GARVODOR_XMGL_LFDJ where LFH='1号楼') order by LCS, DYS, FJH desc limit 1"));
            Assert.Equal("土证001|200|600", Workbench.Scalar("select BH||'|'||YYKFTDMJ||'|'||BXMKFTDMJ from GARVODOR_XMGL_TDSYZQK"));
            Assert.Equal(new[] { 2, 1, 1 }, shownRows);
            // the report, as the preview builds it from the saved project, prints the certificate's 原已开发土地面积
            GARVODOR.XMGL.FTReport.LandUseRightReport report = new GARVODOR.XMGL.FTReport.LandUseRightReport();
            report.PassParameters(BDCYDJB.FindAll().Single());
            DevExpress.XtraReports.UI.XRBinding b = Workbench.Field<DevExpress.XtraReports.UI.XRTableCell>(report, "TDSYZQKs0lstYYKFTDMJ").DataBindings["Text"];
            Assert.Equal(200m, ((TDSYZQK)((IList)b.DataSource)[0]).YYKFTDMJ);
        }

        // Job 1: a saved land certificate's 原已开发土地面积 changed in its grid (0 to 100, left in its editor) is kept by 保存;
        // the project opened again shows 100.
        [Fact]
        public void RealEstateProject_SavedCertificateEditedInItsGrid_KeepsTheNewValue()
        {
            Workbench.LoggedIn();
            int edits = 0;
            object shown = null;
            Assert.Empty(Open("1303", f =>
            {
                if (f is BDCYXMListForm)
                {
                    Press(f, "btnNew_ItemClick");
                    Press(f, "btnOpen_ItemClick");
                    Press(f, "btnOpen_ItemClick");
                    f.Close();
                }
                else if (f is BDCYXMEditForm && ++edits == 1)
                {
                    Fill(f, "XMMC", "示例花园");
                    TypeRow(f, "TDSYZQK", "土证001", "示例市国土局", "800", "0", "600", "200");
                    Workbench.Field<Button>(f, "btnSave").PerformClick();
                }
                else if (f is BDCYXMEditForm && edits == 2)
                {
                    DataGridView g = Detail(f, "TDSYZQK");
                    ((TabControl)g.Parent.Parent).SelectedTab = (TabPage)g.Parent;
                    g.CurrentCell = g[3, 0];
                    g.BeginEdit(true);
                    g.EditingControl.Text = "100";
                    g.NotifyCurrentCellDirty(true);
                    Workbench.Field<Button>(f, "btnSave").PerformClick();
                }
                else if (f is BDCYXMEditForm) { shown = Detail(f, "TDSYZQK")[3, 0].Value; f.Close(); }
                else f.Close();
            }));
            Assert.Equal(100m, Convert.ToDecimal(shown));
            Assert.Equal("100", Workbench.Scalar("select YYKFTDMJ+0 from GARVODOR_XMGL_TDSYZQK"));
        }

        // Opens 1303's project and types 每层户数 into its building's row (left in its editor), then 保存; returns the message boxes.
        static List<string> ChangeRoomsAFloor(string fjs)
        {
            return Open("1303", f =>
            {
                if (f is BDCYXMListForm) { Press(f, "btnOpen_ItemClick"); f.Close(); }
                else if (f is BDCYXMEditForm)
                {
                    DataGridView g = Detail(f, "LFDJ");
                    g.CurrentCell = g[4, 0];
                    g.BeginEdit(true);
                    g.EditingControl.Text = fjs;
                    g.NotifyCurrentCellDirty(true);
                    Workbench.Field<Button>(f, "btnSave").PerformClick();
                }
                else f.Close();
            });
        }

        // Job 1: a saved building's 每层户数 changed 2 to 3 builds its rooms again from its counts: 1301 draws 3 rooms on
        // each of its floors, and the project opened again shows 3 in the building's row.
        [Fact]
        public void RealEstateProject_SavedBuildingsRoomsAFloorChanged_BuildsItsRoomsAgain()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            RegisterRealEstateProject("示例小区", "");
            Assert.Equal("4", Workbench.Scalar("select count(*) from GARVODOR_XMGL_LFMX"));
            Assert.Empty(ChangeRoomsAFloor("3"));
            object shown = null;
            List<int> drawn = null;
            Assert.Empty(Open("1303", f =>
            {
                if (f is BDCYXMListForm) { Press(f, "btnOpen_ItemClick"); f.Close(); }
                else if (f is BDCYXMEditForm) { shown = Detail(f, "LFDJ")[4, 0].Value; f.Close(); }
                else f.Close();
            }));
            Assert.Empty(Open("1301", f =>
            {
                if (f is XMZGTForm)
                {
                    TreeView tree = Workbench.Field<TreeView>(f, "treLeft");
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                    drawn = Singleton<IllusSrv>.Instance.TopBuild.PartBuilds.Select(x => x.PartBuilds.Count).ToList();
                    f.Close();
                }
                else f.Close();
            }));
            Assert.Equal("3", Convert.ToString(shown));
            Assert.Equal(new[] { 3, 3 }, drawn);
            Assert.Equal("1-1-1,1-1-2,1-1-3,1-2-1,1-2-2,1-2-3", Workbench.Scalar("select group_concat(FH) from (select FH from GARVODOR_XMGL_LFMX order by FH)"));
        }

        // Job 1, 项目变更 of an approved project whose room 1-2-1 is settled (FPKJLX 2, as 1302's 结算 marks it): the building
        // keeps its rooms and 每层户数, and the user is told why.
        [Fact]
        public void ApprovedProject_BuildingWithAnInvoicedRoom_KeepsItsRooms()
        {
            Workbench.LoggedIn();
            ApprovedProject();
            Workbench.Scalar("update GARVODOR_XMGL_LFMX set FPKJLX='2', JSFPJE=300000 where FH='1-2-1'");
            string rooms = Workbench.Scalar("select group_concat(id) from GARVODOR_XMGL_LFMX");
            Assert.Equal(new[] { "楼房“1号楼”已有房间开具了发票，其单元数、层数、每层户数不能变更！" }, ChangeRoomsAFloor("3"));
            Assert.Equal(rooms, Workbench.Scalar("select group_concat(id) from GARVODOR_XMGL_LFMX"));
            Assert.Equal("2|6", Workbench.Scalar("select FJS||'|'||STATE from GARVODOR_XMGL_LFDJ, GARVODOR_XMGL_BDCYDJB"));
        }

        // Job 1 (construction) and job 4: a construction project is registered with the fields its registration form
        // prints (address, builder, permits, contractor kind, ...), a subcontract typed last and the contract payments;
        // opened again, its registration form previews with them, the subcontract in its table and the payments subreport.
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
                    Fill(f, "CBFS", "包工包料");
                    Fill(f, "XMDZ", "示例市和平路8号");
                    Fill(f, "XMYS", "480000");
                    Fill(f, "JZDWMC", "示例建设单位");
                    Fill(f, "JZDWNSRSBH", "91210100MA0000009Z");
                    Fill(f, "WCJYGLZBM", "WJ-2026-007");
                    Fill(f, "SGXKZBH", "SG-2026-015");
                    Fill(f, "SJCBSMC", "示例上级承包商");
                    TypeRow(f, "HTYD", "2026-03-01", "100000");
                    TypeRow(f, "HTYD", "2026-06-01", "50000");
                    TypeRow(f, "GCFB", "示例分包公司", "21010200000000X", "30000");
                    Workbench.Field<Button>(f, "btnSave").PerformClick();
                }
                else if (f is JZYXMEditForm) { Workbench.Field<Button>(f, "btnPrint").PerformClick(); f.Close(); }
                else if (f.Text == "建筑业工程项目情况登记表") { pages = Find<PrintControl>(f).PrintingSystem.PageCount; f.Close(); }
                else f.Close();
            });
            Assert.Empty(shown);
            Assert.Equal("示例工程|1|500000|2026-01-10", Workbench.Scalar("select XMMC||'|'||STATE||'|'||HTGDGCJK||'|'||substr(KGSJ,1,10) from GARVODOR_XMGL_JZYDJB"));
            Assert.Equal("示例分包公司|30000", Workbench.Scalar("select FBRMC||'|'||FBGCJK from GARVODOR_XMGL_GCFB"));
            Assert.Equal("150000", Workbench.Scalar("select sum(HTYDFKJE) from GARVODOR_XMGL_HTYD where JZYDJB_ID=(select id from GARVODOR_XMGL_JZYDJB)"));
            Assert.Equal(2, edits);
            Assert.Equal(1, pages);
            // the report (as the preview builds it from the saved project) prints the typed fields and fills its
            // subcontract table from the project's subcontracts (cells inside its tables)
            JZYDJB p = (JZYDJB)ActiveRecordMediator.FindByPrimaryKey(typeof(JZYDJB), int.Parse(Workbench.Scalar("select id from GARVODOR_XMGL_JZYDJB")));
            GARVODOR.XMGL.FTReport.ProjectSituationReport r = new GARVODOR.XMGL.FTReport.ProjectSituationReport(p);
            Assert.Equal("示例市和平路8号|480,000.00|示例建设单位|91210100MA0000009Z|WJ-2026-007|SG-2026-015|示例上级承包商",
                string.Join("|", new[] { "txtXMDZ", "txtXMYS", "txtJZDWMC", "txtJZDWNSRSBH", "txtWCJYGLZBM", "txtSGXKZBH", "txtSJCBSMC" }.Select(n => Workbench.Field<DevExpress.XtraReports.UI.XRLabel>(r, n).Text)));
            Assert.True(Workbench.Field<DevExpress.XtraReports.UI.XRCheckBox>(r, "xrCheckBox1").Checked); // 承包人性质 总承包人
            Assert.True(Workbench.Field<DevExpress.XtraReports.UI.XRCheckBox>(r, "cheBGBL").Checked);
            DevExpress.XtraReports.UI.XRBinding b = Workbench.Field<DevExpress.XtraReports.UI.XRTableCell>(r, "GCFBs0lstFBRMC").DataBindings["Text"];
            Assert.Equal("FBRMC", b.DataMember);
            Assert.Equal(1, ((IList)b.DataSource).Count);
        }

        // 删除 in the project list (its rows a plain list): the project leaves the list and the database, and the row
        // left focused is the one 打开 opens; the last project listed is deleted too.
        [Fact]
        public void ConstructionProjectsDeleted_LeaveTheList_AndTheFocusedOneIsOpened()
        {
            Workbench.LoggedIn();
            int added = 0;
            string focused = null, opened = null;
            List<int> listed = new List<int>();
            List<string> shown = Open("1304", f =>
            {
                if (f is JZYXMListForm)
                {
                    for (int i = 0; i < 3; i++) Press(f, "btnNew_ItemClick");
                    GridView v = ((JZYXMListForm)f).gridView1;
                    DataGridView g = ((JZYXMListForm)f).grdGrid.Controls.OfType<DataGridView>().First();
                    v.FocusedRowHandle = 1;
                    Press(f, "btnDelete_ItemClick");
                    listed.Add(g.Rows.Count);
                    focused = v.GetRowCellValue(g.CurrentRow.Index, "XMMC").ToString();
                    Press(f, "btnOpen_ItemClick");
                    v.FocusedRowHandle = 1;
                    Press(f, "btnDelete_ItemClick");
                    listed.Add(g.Rows.Count);
                    f.Close();
                }
                else if (f is JZYXMEditForm && added < 3) { Fill(f, "XMMC", "JZ-0" + ++added); Workbench.Field<Button>(f, "btnSave").PerformClick(); }
                else if (f is JZYXMEditForm) { opened = ((TextBox)Workbench.Field<Hashtable>(f, "fields")["XMMC"]).Text; f.Close(); }
                else f.Close();
            }, DialogResult.Yes);
            Assert.Equal(new[] { "确认要删除该记录吗？删除的记录将不能恢复！", "确认要删除该记录吗？删除的记录将不能恢复！" }, shown);
            Assert.Equal(new[] { 2, 1 }, listed);
            Assert.Equal("JZ-03", focused);
            Assert.Equal("JZ-03", opened);
            Assert.Equal("JZ-01", Workbench.Scalar("select group_concat(XMMC) from GARVODOR_XMGL_JZYDJB"));
        }

        // A project under review can't be submitted again: the reason is shown and nothing changes.
        [Fact]
        public void ProjectUnderReview_IsNotSubmittedAgain()
        {
            Workbench.LoggedIn();
            RegisterRealEstateProject("示例花园", "", true);
            List<string> shown = Open("1303", f =>
            {
                if (f is BDCYXMListForm) { Press(f, "btnAudit_ItemClick"); f.Close(); }
                else f.Close();
            });
            Assert.Single(shown);
            Assert.Contains("不能送审", shown[0]);
            Assert.Equal("2", Workbench.Scalar("select STATE from GARVODOR_XMGL_BDCYDJB"));
        }

        // Job 3: 网络反馈 asks the bureau about the projects under review: each approved real-estate project gets its own
        // number, opinion and the tax items determined for it, and leaves review (已使用), so 项目变更 can save it and
        // apply for its cancellation; the rejected construction project becomes 未通过 with the reviewer's opinion. The
        // results are listed once: a second 网络反馈 lists nothing.
        [Fact]
        public void ReviewSync_GivesEachProjectItsOwnResult_AndApprovedOnesLeaveReview()
        {
            Workbench.LoggedIn();
            RegisterRealEstateProject("示例小区", "", true);
            RegisterRealEstateProject("示例花园", "", true);
            Open("1304", f =>
            {
                if (f is JZYXMListForm) { Press(f, "btnNew_ItemClick"); Press(f, "btnAudit_ItemClick"); f.Close(); }
                else if (f is JZYXMEditForm) { Fill(f, "XMMC", "示例工程"); Fill(f, "ZCBR", "总承包人"); Workbench.Field<Button>(f, "btnSave").PerformClick(); }
                else f.Close();
            });
            bool saveAndCancel = false;
            List<int> listed = Feedback("1303", f =>
            {
                if (f is BDCYXMListForm)
                {
                    ((GridListForm)f).gridView1.FocusedRowHandle = 1;
                    Press(f, "btnModify_ItemClick");
                }
                else if (f is BDCYXMEditForm)
                {
                    saveAndCancel = Workbench.Field<Button>(f, "btnSave").Enabled && Workbench.Field<Button>(f, "btnCancelProject").Enabled;
                    f.Close();
                }
                else f.Close();
            });
            listed.AddRange(Feedback("1303"));
            listed.AddRange(Feedback("1304"));
            Assert.Equal("5|BDC2026002|2026-04-20|同意登记;5|BDC2026001|2026-03-15|资料齐全，同意登记", Workbench.Scalar("select group_concat(STATE||'|'||XMBH||'|'||substr(SPRQ,1,10)||'|'||SPYJ, ';') from (select * from GARVODOR_XMGL_BDCYDJB order by id)"));
            Assert.Equal("02 0.05,14 6,15 0.01,16 0.07,61 0.03,67 0.02", Workbench.Scalar("select group_concat(ZSXM_DM||' '||SL, ',') from (select * from GARVODOR_XMGL_NSHD where PROJECTTYPE='B' and PROJECT_ID=(select id from GARVODOR_XMGL_BDCYDJB where XMMC='示例花园') order by ZSXM_DM)"));
            Assert.Equal("4|合同金额与合同约定付款不符", Workbench.Scalar("select STATE||'|'||SPYJ from GARVODOR_XMGL_JZYDJB"));
            Assert.True(saveAndCancel);
            Assert.Equal(new[] { 3 }, listed);
        }

        // Job 2: the sales view lists the project and its building; selecting the building draws its floors
        // and rooms; a click picks a room, whose details show its invoices.
        [Fact]
        public void BuildingDiagram_DrawsTheRooms_AndAPickedRoomShowsItsDetails()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            ApprovedProject();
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

        // Job 2 after a cancellation: 示例花园's 注销申请 (项目注销, 送审) is approved by 网络反馈 (不再使用); 1301 lists the
        // taxpayer's other project and draws its building's rooms.
        [Fact]
        public void BuildingDiagram_AfterAProjectIsCancelled_DrawsTheOtherProjectsRooms()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            RegisterRealEstateProject("示例花园", "", true);
            RegisterRealEstateProject("示例小区", "", true);
            Feedback("1303");
            Assert.Empty(Open("1303", f =>
            {
                if (f is BDCYXMListForm) { Press(f, "btnCancel_ItemClick"); Press(f, "btnAudit_ItemClick"); f.Close(); }
                else if (f is BDCYXMEditForm) Workbench.Field<Button>(f, "btnCancelProject").PerformClick();
                else f.Close();
            }));
            Feedback("1303");
            Assert.Equal("示例花园 14,示例小区 5", Workbench.Scalar("select group_concat(XMMC||' '||STATE) from (select * from GARVODOR_XMGL_BDCYDJB order by id)"));
            List<string> projects = new List<string>();
            Architecture drawn = null;
            List<string> shown = Open("1301", f =>
            {
                if (f is XMZGTForm)
                {
                    TreeView tree = Workbench.Field<TreeView>(f, "treLeft");
                    projects.AddRange(tree.Nodes[0].Nodes.Cast<TreeNode>().Select(x => x.Text));
                    tree.SelectedNode = tree.Nodes[0].Nodes[0].Nodes[0];
                    drawn = Singleton<IllusSrv>.Instance.TopBuild as Architecture;
                    f.Close();
                }
                else f.Close();
            });
            Assert.Empty(shown);
            Assert.Equal(new[] { "示例小区" }, projects);
            Assert.Equal("1-2-2", ((LFMX)((Room)drawn.PartBuilds[0].PartBuilds[1]).BizInfo).FH);
        }

        // Job 2: the invoicing view picks a room of the approved project and invoices it (销售不动产 approved at registration,
        // stock synced): frmBaseXB opens filled in with the project, the invoice is uploaded to the bureau, saved, and the
        // room is marked presale-invoiced and redrawn.
        [Fact]
        public void InvoicingView_InvoicesAPickedRoom_AndMarksItInvoiced()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            SysInfo.CurrentOperatorName = "管理员";
            ApprovedProject();
            FPManagement.InvoiceStockTests.SyncStock();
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
                            Press(f, "btnPrintTest_Click");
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
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(uploaded, "<FH>1-1-1</FH>")); // the test print uploads nothing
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
            ApprovedProject();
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
            Assert.Equal("3 1 1 1 0 0 100000 300000", row);
            Assert.Equal("4 1 1 2 0 0 100000 300000", total);
            Assert.Equal(1, pages);
        }

        // Job 5: at start-up (the data-import step after the login sync), once the projects are approved and the
        // month is not filed yet, the project taxes are built for the month before: the business tax of the
        // presale invoices (× 5%) goes to the worksheet T02001 and the revenue to YYSJSSR, the combined return
        // gets the business tax, the land taxes the bureau determined for the project (land use: no land area given, 0;
        // land appreciation 1% of the revenue) and the surcharges (on the tax); an earlier month's invoice is left out, and a
        // second start replaces the month's rows.
        [Fact]
        public void AutoTax_IsBuiltAtStartUp_ForTheMonthsBusinessTaxAndSurcharges()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            ApprovedProject(); // with the tax items the bureau determined for it (stand-in xmgl.xml)
            BDCYDJB p = BDCYDJB.FindAll("XMMC='示例花园'", null).Single();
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
            Assert.Equal("02 100000 5000 5000,14 0 0 0,15 100000 1000 1000,16 5000 350 350,61 5000 150 150,67 5000 100 100",
                Workbench.Scalar("select group_concat(SZ_DM||' '||(SRE+0)||' '||(SBYNSE+0)||' '||(BQSJSBSE+0), ',') from (select * from GARVODOR_TIntegration where IsProjectData='Y' and " + period + " order by SZ_DM)"));
        }

        // Job 5: a project whose buildings are not up yet (no building area given) is taxed at start-up on the whole land
        // developed for it: land use tax on 600 m² at 6 a year, 300 for the month, and the start goes on without a message.
        [Fact]
        public void AutoTax_ForAProjectWithNoBuildingArea_TaxesItsWholeDevelopedLand()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            RegisterRealEstateProject("示例花园", "", true, "", "600");
            Feedback("1303");
            object startUp = Activator.CreateInstance(typeof(PeldaLin.GARVODOR.Main.EdpWorkbench).Assembly.GetType("PeldaLin.GARVODOR.Main.StartUpService"), true);
            Assert.Empty(ModalDialogs.Run(() => startUp.GetType().GetMethod("InitDataImport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(startUp, null)));
            Assert.Equal("0|600|300", Workbench.Scalar("select (b.JZMJ+0)||'|'||(SRE+0)||'|'||(SBYNSE+0) from GARVODOR_TIntegration, GARVODOR_XMGL_BDCYDJB b where SZ_DM='14' and IsProjectData='Y'"));
        }

        static void Invoice(BDCYDJB p, LFMX room, int id, decimal amount, string date)
        {
            Workbench.Scalar("insert into GARVODOR_FP_KP(ID,NSRDZDAH,FPHY_DM,FPHYMX_DM,KPJE,ZFBZ,CZBZ,YXBZ,KPRQ,KPSJ,ProjectID,RoomID) values("
                + id + "," + SysInfo.CurrentNSRDZDAH + ",'9','04'," + amount + ",'0','0','Y','" + date + "','" + date + " 10:00:00'," + p.id + "," + room.id + ")");
            Workbench.Scalar("insert into GARVODOR_FP_XSBDCXB(FPKPID,KXXZ,MJ,DJ) values(" + id + ",'2.预收购房款',50," + (amount / 50) + ")");
        }
    }
}
