using System;
using System.Collections;
using System.Data;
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
            Assert.Equal(24.0, exp.Eval("TWICE(2 + 3 * 4) - 2 ^ 2"));
            Assert.Equal(-4.0, exp.Eval("1 - 2 - 3"));
            Assert.Equal(true, exp.Eval("#2008-06-30# > #2008-01-01# AND 'ABC' LIKE 'A.*' and not (1 >= 2) or 1 <> 1"));
            Assert.Equal(4.0, exp.Eval("strlen('a\\'b') + isnull(null, 1)"));
            Assert.Equal("A1", exp.Eval("'A' + 1"));
            Assert.Throws<antlr.TokenStreamException>(() => exp.Eval("1 @ 2"));
            Assert.Throws<Exception>(() => exp.Eval("1 +"));
            Assert.Null(exp.Eval("1 2"));
        }

        [Fact]
        public void WfcExpAsksTheVariableHandlerForAnUnknownName()
        {
            var exp = new WfcExp();
            exp.WfcExpVariableHandler = delegate (string name, ArrayList tag, out object value) { value = 5.0; return name == "X"; };
            Assert.Equal(6.0, exp.Eval("X + 1"));
        }

        [Fact]
        public void DataAccessSavesAddedChangedAndDeletedRows()
        {
            TestDatabase.Reset();
            telnozoDataSet ds = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            DataRow row = ds.MainTable.NewRow();
            row["ID"] = 7; row["BZ_DM"] = "USD"; row["BZ_MC"] = "美元's"; row["rateYear"] = 2026; row["rateMonth"] = 12; row["Rate"] = 7.1m;
            ds.MainTable.Rows.Add(row);
            Assert.True(DataAccess.UpdateDataSet(ds));

            ds = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            Assert.Equal("美元's", ds.MainTable.Rows[0]["BZ_MC"]);
            ds.MainTable.Rows[0]["Rate"] = 6.9m;
            Assert.True(DataAccess.UpdateDataSet(ds));
            ds = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            Assert.Equal(6.9m, Convert.ToDecimal(ds.MainTable.Rows[0]["Rate"]));

            ds.MainTable.Rows[0].Delete();
            Assert.True(DataAccess.UpdateDataSet(ds));
            Assert.Equal(0, DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false).MainTable.Rows.Count);
        }

        // Two data sets loaded before either saves, each adding rate 7: the second insert fails, and the save says so.
        [Fact]
        public void DataAccessReportsARowThatFailedToSave()
        {
            TestDatabase.Reset();
            telnozoDataSet first = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            telnozoDataSet second = DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false);
            foreach (telnozoDataSet ds in new[] { first, second })
            {
                DataRow row = ds.MainTable.NewRow();
                row["ID"] = 7; row["BZ_DM"] = "USD"; row["BZ_MC"] = "美元"; row["rateYear"] = 2026; row["rateMonth"] = 12; row["Rate"] = ds == first ? 7.1m : 6.9m;
                ds.MainTable.Rows.Add(row);
            }
            Assert.True(DataAccess.UpdateDataSet(first));
            Assert.False(DataAccess.UpdateDataSet(second));
            Assert.Equal(7.1m, Convert.ToDecimal(DataAccess.getDataSet("GARVODOR_ExchangeRates", "rateYear = 2026", "ID", false).MainTable.Rows[0]["Rate"]));
        }

        [Fact]
        public void DeletedT05002RowIsSaved()
        {
            TestDatabase.Reset();
            var dps = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            dps.ExcuteCommandWithNonData("INSERT INTO T05002(CTaxRegCode) VALUES('110101')");
            var table = new DataTable("T05002");
            table.Columns.Add("CTaxRegCode");
            table.Columns.Add("F05002050");
            table.PrimaryKey = new[] { table.Columns[0] };
            table.Rows.Add("110101", "1");
            table.AcceptChanges();
            table.Rows[0].Delete();
            var ds = new telnozoDataSet { Data = new DataSet() };
            ds.Data.Tables.Add(table);
            Assert.True(DataAccess.UpdateDataSet(ds));
            Assert.Equal(0, dps.QueryData("select * from T05002").Tables[0].Rows.Count);
        }
    }
}
