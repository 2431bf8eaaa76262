/*
 * Unit tests for PTFrameWork helpers: the forbidden-character checks on text input, conversion of
 * 15-digit identity numbers to 18 digits, the flags and delete statements TableInfo gives per
 * form, the declaration period read from SysInfo, and saving and reloading the foreign-staff
 * detail sets. Several tests read static state in SysInfo, MessageDialog or the test database, so
 * each one sets what it reads before it runs its checks.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.PTFrameWork;
using Xunit;

namespace Enterprise.Tests.PTFrameWork
{
    public class PTFrameWorkTests
    {
        /// <summary>
        /// Sets the static period and taxpayer that Declaration reads. The month is given without a
        /// leading zero, and DeclarationPeriod expects it to be read as March.
        /// </summary>
        static void Period()
        {
            SysInfo.GSSKSSYear = "2020";
            SysInfo.GSSKSSMonth = "3";
            SysInfo.CurrentNSRDZDAH = 1001m;
        }

        [Fact]
        public void InputChecksRejectForbiddenCharacters()
        {
            // Loads the message list, so the warning that validateText shows below carries its
            // code and text.
            MessageDialog.ReadMsgList();
            Assert.True(Common.validateString("ab_1中文"));
            Assert.False(Common.validateString("a-b"));
            // SplitChar refuses only a string that holds both brackets: a lone opening bracket or
            // a percent sign passes.
            Assert.False(NSRXX.SplitChar("a[b]"));
            Assert.True(NSRXX.SplitChar("a[b"));
            Assert.True(NSRXX.SplitChar("50%"));

            var box = new TextBox { Text = "张三" };
            // ModalDialogs.Run returns the texts of the dialogs shown while the action runs, so
            // valid text must show none.
            Assert.Empty(ModalDialogs.Run(() => Assert.True(Common.validateText(box))));
            box.Text = "a[b]";
            var shown = ModalDialogs.Run(() => Assert.False(Common.validateText(box)));
            Assert.Equal(new[] { "警告信息\n消息代码：[1010509]\n输入内容含有非法字符，请重新输入！" }, shown);
            // A refused text is left wholly selected for retyping: "a[b]" has 4 characters.
            Assert.Equal(4, box.SelectionLength);
        }

        [Fact]
        public void Per15To18AddsCenturyAndCheckDigit()
        {
            Assert.Equal("11010519491231002X", NSRXX.per15To18("110105491231002"));
            Assert.Equal("11010519491231002X", NSRXX.per15To18("11010519491231002X"));
            Assert.Null(NSRXX.per15To18("11010549123100A"));
            Assert.Null(NSRXX.per15To18(null));
        }

        [Fact]
        public void TableInfoDescribesFormsAndDeletesPersonRows()
        {
            Assert.Equal(Flag.IsChinese, new TableInfo(TableName.T05001).iFlag);
            Assert.Equal(Flag.IsForeign, new TableInfo(TableName.T05002).iFlag);
            Assert.Equal(Flag.All, new TableInfo(TableName.T05003).iFlag);
            Assert.Equal("0103", new TableInfo(TableName.T05014).GetSDXM_DM());

            var t = new DataTable();
            t.Columns.Add("NSRID"); t.Columns.Add("cYear"); t.Columns.Add("cPeriod");
            // The period holds a quote, which BuildAutoDeleteSql must double inside its literal,
            // while NSRID goes into the statement unquoted.
            DataRow dr = t.Rows.Add("7", "2020", "0'3");
            Assert.Equal("Delete From T05004 Where NsrID =7 And cYear= '2020' And cPeriod = '0''3';", new TableInfo(TableName.T05004).BuildAutoDeleteSql(dr));
            // T05007's statement has no cPeriod condition, so it deletes a whole year's rows for
            // the taxpayer.
            Assert.Equal("Delete From T05007 Where NsrID =7 And cYear= '2020';", new TableInfo(TableName.T05007).BuildAutoDeleteSql(dr));
        }

        [Fact]
        public void DeclarationPeriod()
        {
            Period();
            var ti = new TableInfo(TableName.T05001);
            Assert.Equal(new DateTime(2020, 3, 1), Declaration.StartDate(ti));
            Assert.Equal(new DateTime(2020, 3, 31), Declaration.EndDate(ti));
        }

        [Fact]
        public void ForeignStaffDetailsSaveAndLoad()
        {
            TestDatabase.Reset();
            DataSet ds = WJRYJNWSRMX.GetWJRYXX(5, "T05002", 9);
            // The row's values match the arguments of the query that read the set, so the saved
            // row is found again by that query but not by the query for 8.
            ds.Tables[0].Rows.Add(null, 9, 5, "T05002");
            Assert.True(WJRYJNWSRMX.UpdateSet(ds));
            Assert.Single(WJRYJNWSRMX.GetWJRYXX(5, "T05002", 9).Tables[0].Rows);
            Assert.Empty(WJRYJNWSRMX.GetWJRYXX(5, "T05002", 8).Tables[0].Rows);

            ds = WJRYMSSRMX.GetWJRYXX(5, "T05002", 9);
            Assert.Empty(ds.Tables[0].Rows);
            ds.Tables[0].Rows.Add(null, 9, 5, "T05002");
            Assert.True(WJRYMSSRMX.UpdateSet(ds));
            Assert.Single(WJRYMSSRMX.GetWJRYXX(5, "T05002", 9).Tables[0].Rows);
        }
    }
}
