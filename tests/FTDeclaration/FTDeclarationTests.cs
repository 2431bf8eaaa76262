using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.FTDeclaration;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;

namespace Enterprise.Tests.FTDeclaration
{
    [Collection("Database")]
    public class FTDeclarationTests
    {
        // Declaration month May 2024: the monthly business tax (02) and property rental tax (07) are filed for April.
        static void Start()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = PeldaLin.GARVODOR.AppConfigService.DataBaseType.SQLite; // as StartUpService (from DataBaseSection)
            SysInfo.DeclarationYear = "2024";
            SysInfo.DeclarationMonth = "05";
            Sql("insert into GARVODOR_DM_ZSXM(ZSXM_DM,ZSXM_MC,YXBZ,XYBZ) values('02','营业税','Y','Y'),('07','房产税','Y','Y')");
            Sql("insert into GARVODOR_DJ_SZ(NSRDZDAH,XH,ZSXM_DM,YXBZ,NSQX_DM) values('" + Workbench.Djxh + "',1,'02','Y','06'),('" + Workbench.Djxh + "',2,'07','Y','06')");
            Sql("insert into GARVODOR_DM_ZSPM(ZSXM_DM,ZSPM_DM,ZSPM_MC,YXBZ,XYBZ) values('02','0101','交通运输业','Y','Y'),('02','0301','建筑业','Y','Y')");
            TaxInfo.ClearBizCodeInMemory();
        }

        static void Sql(string sql)
        {
            Assert.True(Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql), sql);
        }

        // A business-tax detail row of April (006 base, 007 rate, 008 tax, 011 payable).
        static void Detail(int cid, string item, string jsyj, string sl, string se)
        {
            Sql("insert into T02001(CID,cTaxRegCode,cYear,cPeriod,SBLSH,F02001003,F02001004,F02001005,F02001006,F02001007,F02001008,F02001009,F02001010,F02001011) values("
                + cid + "," + Workbench.Djxh + ",'2024','05',1,'2024-04-01','2024-04-30','" + item + "'," + jsyj + "," + sl + "," + se + ",0,0," + se + ")");
        }

        // Opens module code from the workbench; work runs on the form of type T, message boxes are answered Yes and their texts kept.
        static List<string> Open<T>(string code, Action<T> work, Action<Form> dialog = null) where T : Form
        {
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is T) { work((T)f); f.Close(); }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.Yes; }
                else if (dialog != null) dialog(f);
                else f.Close();
            });
            return shown;
        }

        // 营业税 opened from the workbench: the base is changed, tax and payable follow from their formulas; closing asks
        // to save, Yes saves the row for the month and the window closes (it stayed open after a successful save).
        [Fact]
        public void BusinessTaxReturnComputesItsCellsAndIsSavedForTheMonth()
        {
            Start();
            Detail(1, "0101", "1000", "0.05", "50");
            string title = null, payable = null;
            List<string> shown = Open<FrmDisplay>("0601", f =>
            {
                title = f.Text;
                f.m_grid.grdvPTBase.SetRowCellValue(0, "F02001006", 3000m);
                payable = Convert.ToString(f.m_grid.GridDataSet.Tables[0].Rows[0]["F02001011"]);
            });
            Assert.Equal("营业税纳税申报表", title);
            Assert.Equal("150", payable);
            Assert.Equal(2, shown.Count);
            Assert.Contains("数据已修改，是否保存？", shown[0]);
            Assert.Contains("申报明细数据保存成功！", shown[1]);
            Assert.Equal("3000 150 150", Workbench.Scalar("select F02001006||' '||F02001008||' '||F02001011 from T02001 where CID=1"));
        }

        static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        // Saving without a change only tells so (记录未改变无需保存); nothing is written and the window closes without asking.
        [Fact]
        public void SavingAnUnchangedReturnWritesNothing()
        {
            Start();
            Detail(1, "0101", "1000", "0.05", "50");
            List<string> shown = Open<FrmDisplay>("0601", f => Call(f, "btnItemSave_ItemClick", null, null));
            Assert.Equal(1, shown.Count);
            Assert.Contains("记录未改变，无需保存！", shown[0]);
            Assert.Equal("1000 50 ", Workbench.Scalar("select F02001006||' '||F02001011||' '||ifnull(ModifiedTime,'') from T02001 where CID=1"));
        }

        // 综合申报表 of May: apply is refused before it is built (1060005); 生成 sums the April business-tax detail per item
        // into GARVODOR_TIntegration, after which apply is granted and feedback refused (1060008).
        [Fact]
        public void CombinedReturnIsBuiltFromTheDetailAndItsPermitsFollow()
        {
            Start();
            Detail(1, "0101", "1000", "0.05", "50");
            Detail(2, "0101", "2000", "0.05", "100");
            Detail(3, "0301", "4000", "0.03", "120");
            bool before = true, apply = false, feedback = true;
            List<string> shown = Open<frmDisPlayZHSBB>("0606", f =>
            {
                before = (bool)Call(f, "CheckApply");
                Call(f, "Build");
                apply = (bool)Call(f, "CheckApply");
                feedback = (bool)Call(f, "CheckFeedBack");
            });
            Assert.False(before);
            Assert.True(apply);
            Assert.False(feedback);
            Assert.Equal(2, shown.Count);
            Assert.Contains("1060005", shown[0]);
            Assert.Contains("1060008", shown[1]);
            Assert.Equal("0101 交通运输业 3000 150 150 2;0301 建筑业 4000 120 120 2", Workbench.Scalar(
                "select group_concat(SM_DM||' '||SMMC||' '||JSJE||' '||YNSE||' '||BQSJSBSE||' '||PTState, ';') from (select * from GARVODOR_TIntegration where SZ_DM='02' and cYear='2024' and cPeriod='05' order by SM_DM)"));
        }

        // 申报数据浏览 lists the months with filings since the taxpayer was registered; the May business-tax return opens
        // in it read-only with April's rows.
        [Fact]
        public void HistoryListsFiledMonthsAndOpensAReturnReadOnly()
        {
            Start();
            Sql("update GARVODOR_KJYWRJCXX set CreatedTime='2024-03-10'");
            Detail(1, "0101", "1000", "0.05", "50");
            FrmDisplay shownForm = null;
            int rows = -1;
            bool editable = true;
            Open<frmHistory>("0607", f =>
            {
                TreeView tree = Workbench.Field<TreeView>(f, "trvHistory");
                TreeNode month = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "2024年").Nodes.Cast<TreeNode>().First(n => n.Text == "5月");
                TreeNode yys = month.Nodes.Cast<TreeNode>().First(n => n.Text == "营业税纳税申报表");
                Call(f, "trvHistory_NodeMouseClick", tree, new TreeNodeMouseClickEventArgs(yys, MouseButtons.Left, 1, 0, 0));
                shownForm = (FrmDisplay)f.MdiChildren[0];
                rows = shownForm.m_grid.GridDataSet.Tables[0].Rows.Count;
                editable = shownForm.m_grid.grdvPTBase.OptionsBehavior.Editable;
            });
            Assert.Equal(1, rows);
            Assert.False(editable);
            Assert.False(SysInfo.IsShowHistory);
        }
    }
}
