/*
 * Tests for the telnozo expression engine, DataAccess's load-and-save path, the single-tree data
 * form and the calculator form. Each database test first calls TestDatabase.Reset, then loads rows
 * with DataAccess.getDataSet, changes them and writes them back with UpdateDataSet, checking the
 * result by reloading or with SQL through Workbench.Scalar. The form tests seed rows with
 * Currencies, then drive the form's private menu handlers by reflection. EditAndSave runs the save
 * inside ModalDialogs.Run, so the messages the form shows come back as a list instead of blocking
 * the test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using telnozo.ClientData;
using telnozo.Data;
using telnozo.Expression;
using Xunit;

namespace Enterprise.Tests.Telnozo
{
    public class TelnozoTests
    {
        [Fact]
        public void WfcExpEvaluatesFormulas()
        {
            var exp = new WfcExp();
            exp.Functions.Add("TWICE", new WfcExpFunctionHandler(o => Convert.ToDouble(o[0]) * 2));
            // Worked: 2 + 3 * 4 is 14, TWICE doubles it to 28, and 2 ^ 2 is 4, so the result is 28
            // - 4 = 24; ^ and * bind tighter than + and -.
            Assert.Equal(24.0, exp.Eval("TWICE(2 + 3 * 4) - 2 ^ 2"));
            // Subtraction groups from the left, giving (1 - 2) - 3 = -4; grouping from the right
            // would give 2.
            Assert.Equal(-4.0, exp.Eval("1 - 2 - 3"));
            // Dates are written between # signs, LIKE takes a regular-expression pattern, and the
            // keywords are accepted in either case.
            Assert.Equal(true, exp.Eval("#2008-06-30# > #2008-01-01# AND 'ABC' LIKE 'A.*' and not (1 >= 2) or 1 <> 1"));
            // The backslash escapes the quote, so 'a\'b' is three characters long: 3 plus isnull's
            // fallback of 1 gives 4.
            Assert.Equal(4.0, exp.Eval("strlen('a\\'b') + isnull(null, 1)"));
            // A string with a number joins as text rather than adding.
            Assert.Equal("A1", exp.Eval("'A' + 1"));
            // Assert.Throws matches the exact type: an unknown symbol fails in the lexer, while a
            // dangling operator throws plain Exception.
            Assert.Throws<antlr.TokenStreamException>(() => exp.Eval("1 @ 2"));
            Assert.Throws<Exception>(() => exp.Eval("1 +"));
            // Two values with no operator between them give null and throw nothing.
            Assert.Null(exp.Eval("1 2"));
        }

        [Fact]
        public void WfcExpAsksTheVariableHandlerForAnUnknownName()
        {
            var exp = new WfcExp();
            // The handler is called for a name the engine does not know; it returns whether it
            // gave a value. X gets 5, so X + 1 is 6.
            exp.WfcExpVariableHandler = delegate (string name, ArrayList tag, out object value) { value = 5.0; return name == "X"; };
            Assert.Equal(6.0, exp.Eval("X + 1"));
        }

        [Fact]
        public void DataAccessSavesAddedChangedAndDeletedRows()
        {
            TestDatabase.Reset();
            telnozoDataSet ds = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            DataRow row = ds.MainTable.NewRow();
            // The name holds both an apostrophe and non-ASCII text, so the insert must quote both
            // correctly.
            row["ID"] = 7; row["BZ_DM"] = "USD"; row["BZ_MC"] = "美元's"; row["rateYear"] = 2026; row["rateMonth"] = 12; row["Rate"] = 7.1m;
            ds.MainTable.Rows.Add(row);
            Assert.True(DataAccess.UpdateDataSet(ds));

            // Reloading makes the next save an update of a stored row, not another insert.
            ds = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            Assert.Equal("美元's", ds.MainTable.Rows[0]["BZ_MC"]);
            ds.MainTable.Rows[0]["Rate"] = 6.9m;
            Assert.True(DataAccess.UpdateDataSet(ds));
            ds = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            Assert.Equal(6.9m, Convert.ToDecimal(ds.MainTable.Rows[0]["Rate"]));

            // Delete marks the row, and the save must then issue a delete.
            ds.MainTable.Rows[0].Delete();
            Assert.True(DataAccess.UpdateDataSet(ds));
            Assert.Equal(0, DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false).MainTable.Rows.Count);
        }

        // A text field cleared on a saved row is saved cleared, as '' when emptied and as NULL when set to no value.
        [Fact]
        public void DataAccessSavesAClearedField()
        {
            TestDatabase.Reset();
            telnozoDataSet ds = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            // Values go in column order: ID, BZ_DM, BZ_MC, rateYear, rateMonth, Rate, the same
            // fields named one by one elsewhere in these tests.
            ds.MainTable.Rows.Add(7, "USD", "美元", 2026, 12, 7.1m);
            Assert.True(DataAccess.UpdateDataSet(ds));
            ds = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            ds.MainTable.Rows[0]["BZ_MC"] = "";
            ds.MainTable.Rows[0]["BZ_DM"] = DBNull.Value;
            Assert.True(DataAccess.UpdateDataSet(ds));
            // In SQLite, || joins text and (x is null) gives 1, so "|1" means BZ_MC is '' and
            // BZ_DM is NULL.
            Assert.Equal("|1", Workbench.Scalar("select BZ_MC || '|' || (BZ_DM is null) from GARVODOR_ExchangeRates where ID = 7"));
        }

        // Two data sets loaded before either saves, each adding rate 7: the second insert fails, and the save says so.
        [Fact]
        public void DataAccessReportsARowThatFailedToSave()
        {
            TestDatabase.Reset();
            telnozoDataSet first = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            // Both sets are loaded before either one saves, so neither holds the row the other
            // adds.
            telnozoDataSet second = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            foreach (telnozoDataSet ds in new[] { first, second })
            {
                DataRow row = ds.MainTable.NewRow();
                row["ID"] = 7; row["BZ_DM"] = "USD"; row["BZ_MC"] = "美元"; row["rateYear"] = 2026; row["rateMonth"] = 12; row["Rate"] = ds == first ? 7.1m : 6.9m;
                ds.MainTable.Rows.Add(row);
            }
            Assert.True(DataAccess.UpdateDataSet(first));
            Assert.False(DataAccess.UpdateDataSet(second));
            // The first save's rate, 7.1, is the one kept.
            Assert.Equal(7.1m, Convert.ToDecimal(DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false).MainTable.Rows[0]["Rate"]));
        }

        // A currency list kept by code rule (three letters, one level), as a form derived from the tree form keeps it.
        class CurrencyForm : telnozo.WinForm.telnozoSingleTreeForm
        {
            public TextBox Code = new TextBox();
            protected override void PreFormLoad()
            {
                m_Rule[0] = 3;
                base.PreFormLoad();
                // These fields are set after the base call, so they replace any values the base
                // load gives them.
                m_Caption = m_FieldTitle = "币种"; m_FieldID = "BZ_DM"; m_FieldName = "BZ_MC"; m_HaveRule = true;
                m_DataSet = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
                pnlClient.Controls.Add(Code);
            }
            /// <summary>
            /// The code text box is the only value the form copies into the record.
            /// </summary>
            protected override void FormToObject(object o) { ((DataRow)o)["BZ_DM"] = Code.Text; }
        }

        // Without a code rule, as a flat list is kept; records which save hook ran on which record.
        class FlatCurrencyForm : CurrencyForm
        {
            public List<string> Hooks = new List<string>();
            /// <summary>
            /// Set after CurrencyForm's load, this turns off the rule mode that CurrencyForm
            /// switches on.
            /// </summary>
            protected override void PreFormLoad() { base.PreFormLoad(); m_HaveRule = false; }
            protected override void AfterEdit(TreeNode node) { Hooks.Add("edit " + ((DataRow)node.Tag)["BZ_DM"]); }
            /// <summary>
            /// The add hook can receive a null node, which is recorded as "add null".
            /// </summary>
            protected override void AfterAdd(TreeNode node) { Hooks.Add("add " + (node == null ? "null" : node.Text)); }
        }

        /// <summary>
        /// Finds a non-public instance method declared on telnozoDataForm by name, so a test can
        /// call a menu click handler directly.
        /// </summary>
        static readonly Func<string, MethodInfo> handler = name => typeof(telnozo.WinForm.telnozoDataForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance);

        static void Currencies(params string[] codes)
        {
            TestDatabase.Reset();
            // Points telnozo at the provider's connection as it stands after the reset, so the
            // form and DataAccess both read the fresh database.
            telnozo.Data.Connection.IConnection = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.CurrentDbConnection;
            telnozoDataSet ds = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            for (int i = 0; i < codes.Length; i++)
                ds.MainTable.Rows.Add(i + 1, codes[i], codes[i], 2026, 12, 7m);
            Assert.True(DataAccess.UpdateDataSet(ds));
        }

        // Opens the first record for editing, types the code and saves, as 修改 then 保存 do; returns the messages shown.
        static List<string> EditAndSave(CurrencyForm f, string code)
        {
            f.Show();
            // The handlers take a sender and EventArgs; null stands for the sender here.
            handler("mnuOperationEdit_Click").Invoke(f, new object[] { null, EventArgs.Empty });
            f.Code.Text = code;
            return ModalDialogs.Run(() => handler("mnuOperationSave_Click").Invoke(f, new object[] { null, EventArgs.Empty }));
        }

        // Rule: in rule mode, changing a record's code to one another record has is refused, as adding it is.
        [Fact]
        public void RuleFormRefusesAnEditedCodeAnotherRecordHas()
        {
            Currencies("EUR", "USD");
            List<string> shown;
            using (CurrencyForm f = new CurrencyForm())
                shown = EditAndSave(f, "USD");
            Assert.EndsWith("录入的币种已经存在，请重新录入！", Assert.Single(shown));
            // Ordering by ID keeps the joined list stable, and "EUR,USD" shows neither record
            // changed.
            Assert.Equal("EUR,USD", Workbench.Scalar("select group_concat(BZ_DM) from (select BZ_DM from GARVODOR_ExchangeRates order by ID)"));
        }

        // Without a code rule, saving an edit runs the edit hook on the edited record, not the add hook.
        [Fact]
        public void FormWithoutRuleRunsTheEditHookWhenAnEditIsSaved()
        {
            Currencies("EUR");
            using (FlatCurrencyForm f = new FlatCurrencyForm())
            {
                Assert.Empty(EditAndSave(f, "GBP"));
                // Exactly one hook ran, and it saw the row already holding the new code.
                Assert.Equal(new[] { "edit GBP" }, f.Hooks);
            }
            Assert.Equal("GBP", Workbench.Scalar("select group_concat(BZ_DM) from GARVODOR_ExchangeRates"));
        }

        // The calculator's memory: a value stored with MS and recalled with MR is the number the next operator takes.
        [Fact]
        public void CalculatorComputesWithTheRecalledValue()
        {
            using (var f = new JalveTro.CaculatorForm())
            {
                f.Show();
                foreach (string key in new[] { "7", "MS", "C", "MR", "+", "3", "=" })
                    f.Controls.OfType<Button>().Single(b => b.Text == key).PerformClick();
                Assert.Equal("10", f.Controls.OfType<TextBox>().Single().Text);
            }
        }

        [Fact]
        public void DeletedT05002RowIsSaved()
        {
            TestDatabase.Reset();
            var dps = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            // The row is inserted with raw SQL, so the database holds it before the DataTable
            // does.
            dps.ExcuteCommandWithNonData("INSERT INTO T05002(CTaxRegCode) VALUES('110101')");
            var table = new DataTable("T05002");
            table.Columns.Add("CTaxRegCode");
            table.Columns.Add("F05002050");
            table.PrimaryKey = new[] { table.Columns[0] };
            table.Rows.Add("110101", "1");
            // AcceptChanges marks the row unchanged, so Delete leaves it in the Deleted state;
            // deleting a row still marked Added would simply drop it, and the save would have
            // nothing to send.
            table.AcceptChanges();
            table.Rows[0].Delete();
            // The data set is built by hand around a table named like the database table, with no
            // load through getDataSet.
            var ds = new telnozoDataSet { Data = new DataSet() };
            ds.Data.Tables.Add(table);
            Assert.True(DataAccess.UpdateDataSet(ds));
            Assert.Equal(0, dps.QueryData("select * from T05002").Tables[0].Rows.Count);
        }
    }
}
