/*
 * Runs the shared expression engine on formulas that read wage items, a dated tax-rate table and a
 * ledger table, and checks their results, validation messages and fallbacks. Engine() seeds the
 * test database and the global period settings, then primes the engine with one wage value. Each
 * test therefore starts with item 0500201 equal to 5000 on row 0, in period 2020-3.
 */
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using telnozo.Data;
using telnozoExpression;
using Xunit;

namespace Enterprise.Tests.TelnozoExpression
{
    public class TelnozoExprTests
    {
        /// <summary>
        /// Resets the database and re-primes the static ExpressionEngine instance, because every
        /// test reuses that same instance.
        /// </summary>
        static telnozoExpr Engine()
        {
            TestDatabase.Reset();
            // The two tier-2 rows share the bounds 3000-12000 but start on different dates. With
            // the year set to 2020, the expected 290 below shows that the 2019 row (rate 0.1,
            // deduction 210) is the one read.
            Assert.True(Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(new[] {
                "INSERT INTO GARVODOR_DM_SL(LXDM,HSBZ,YXBZ,XYBZ,JS,SLXX,SLSX,SL,KCS,YYQSRQ) VALUES('0100','Y','Y','Y',1,0,3000,0.03,0,'2019/01/01')",
                "INSERT INTO GARVODOR_DM_SL(LXDM,HSBZ,YXBZ,XYBZ,JS,SLXX,SLSX,SL,KCS,YYQSRQ) VALUES('0100','Y','Y','Y',2,3000,12000,0.1,210,'2019/01/01')",
                "INSERT INTO GARVODOR_DM_SL(LXDM,HSBZ,YXBZ,XYBZ,JS,SLXX,SLSX,SL,KCS,YYQSRQ) VALUES('0100','Y','Y','Y',2,3000,12000,0.5,0,'2021/01/01')" }));
            SysInfo.GSSKSSYear = "2020";
            SysInfo.GSSKSSMonth = "3";
            ApplicationConfig.CurrentBargetRow = 0;
            telnozoExpr e = telnozoExpr.ExpressionEngine;
            e.ClearList();
            e.SetBargetValue("T05002", "5000", "0500201", 0);
            return e;
        }

        [Fact]
        public void FormulaComputesTaxFromBargetAndRateTable()
        {
            telnozoExpr e = Engine();
            e.Expression = "BFVD('0500201') * GETGSJJSL(BFVD('0500201')) - GETGSJJSSKCS(BFVD('0500201'))";
            // 5000 falls in the 3000-12000 tier, so 5000 * 0.1 - 210 = 290.
            Assert.Equal(290.0, System.Convert.ToDouble(e.SimpleResult), 6);
            e.Expression = "GETGSJJSL(0 - 5)";
            // A negative base yields the string "0" instead of a rate.
            Assert.Equal("0", e.Result);
            e.Expression = "IF(BFVD('0500202') > 0, 1, 2)";
            // Item 0500202 was never set, so the condition is false and the else value 2 is
            // returned.
            Assert.Equal(2, System.Convert.ToInt32(e.Result));
            e.Expression = "1 +";
            // An incomplete formula gives a null Result rather than throwing.
            Assert.Null(e.Result);
        }

        [Fact]
        public void FormulaIsValidChecksTypeAndSign()
        {
            telnozoExpr e = Engine();
            // FormulaIsValid returns null for a valid formula, and a result of exactly zero still
            // passes.
            Assert.Null(e.FormulaIsValid("BFVD('0500201') - 5000"));
            // 5000 - 5001 = -1, which triggers the negative-value message.
            Assert.Equal("不能小于零!", e.FormulaIsValid("BFVD('0500201') - 5001"));
            Assert.Equal("不正确的类型!", e.FormulaIsValid("'A'"));
            Assert.NotNull(e.FormulaIsValid("1 +"));
        }

        // A wage item summed over every employee's row (BFVDS).
        [Fact]
        public void ItemIsSummedOverEveryRow()
        {
            telnozoExpr e = Engine();
            e.SetBargetValue("T05002", "2500.5", "0500201", 1);
            e.Expression = "BFVDS('0500201')";
            // 5000 from row 0 plus 2500.5 from row 1 gives 7500.5.
            Assert.Equal(7500.5, System.Convert.ToDouble(e.Result), 6);
        }

        // A ledger sum given a year (TZVALUE/TZSVALUE's fifth argument) reads that year's rows, not the current year's.
        [Fact]
        public void LedgerSumReadsTheYearItIsGiven()
        {
            telnozoExpr e = Engine();
            // Points the connection at the test database that the rows below are inserted into.
            Connection.IConnection = Singleton<DataProviderService>.Instance.CurrentDbConnection;
            ApplicationConfig.AccYear = "2020"; ApplicationConfig.AccPeriod = "3"; ApplicationConfig.EnpInfoID = 1001;
            Assert.True(Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(new[] {
                "INSERT INTO T13800(cYear,iEnpInfoID,F13800002) VALUES('2019',1001,10)",
                "INSERT INTO T13800(cYear,iEnpInfoID,F13800002) VALUES('2020',1001,20)" }));
            foreach (string f in new[] { "TZVALUE", "TZSVALUE" })
            {
                e.Expression = f + "('T13800','F13800002','','','2019','')";
                Assert.Equal(10.0, System.Convert.ToDouble(e.Result), 6);
                e.Expression = f + "('T13800','F13800002','','','','')";
                // An empty year argument falls back to AccYear 2020, so the value is 20.
                Assert.Equal(20.0, System.Convert.ToDouble(e.Result), 6);
            }
        }

        // WHENIF's last argument is its default: taken when no case matches.
        [Fact]
        public void WhenIfFallsBackToItsDefault()
        {
            telnozoExpr e = Engine();
            e.Expression = "WHENIF(BFVD('0500201'), 1000, 1, 5000, 2, 3)";
            // 5000 matches the second case, giving 2.
            Assert.Equal(2, System.Convert.ToInt32(e.Result));
            e.Expression = "WHENIF(BFVD('0500201'), 1000, 1, 2000, 2, 3)";
            // Neither 1000 nor 2000 equals 5000, so the default 3 is returned.
            Assert.Equal(3, System.Convert.ToInt32(e.Result));
        }
    }
}
