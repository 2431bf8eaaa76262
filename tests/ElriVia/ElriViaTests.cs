/*
 * Tests the report-formula expression engine against the test database. Each test resets the data
 * and sets the static context the formulas read, then seeds rows. The context is either the
 * taxpayer id with the declaration year and month, or the connection, database type, accounting
 * year, period and enterprise id. It then assigns Expression to the engine and checks Result.
 */
using ElriVia;
using JalraDex.Data;
using JalraDex.util;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;

namespace Enterprise.Tests.ElriVia
{
    [Collection("Database")]
    public class ElriViaTests
    {
        // The taxpayer's income-tax settings and its registered filing period (NSQX_DM 08: quarterly)
        // reach the report formulas through the expression engine.
        [Fact]
        public void IncomeTaxFunctionsEvaluateThroughEngine()
        {
            TestDatabase.Reset();
            SysInfo.CurrentNSRDZDAH = 3701020001m;
            SysInfo.DeclarationYear = "2026";
            SysInfo.DeclarationMonth = "04";
            // Seeds the taxpayer's income-tax registration row for NSRDZDAH 3701020001 with rate
            // SL 0.25, which TTAXRATE and DTaxRate return below.
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(
                "insert into GARVODOR_DJ_SZ(NSRDZDAH,XH,ZSXM_DM,ZSPM_DM,SL,NSQX_DM,YXBZ) values('3701020001',1,'04','0000',0.25,'08','Y')");
            TaxInfo.ClearBizCodeInMemory();
            // These enterprise settings and the Initmei call are made before any expression is
            // evaluated, so ZSFS, YJFS and YJZQ see them.
            EnterpriseInfo.QYSDS_ZSFS = 4;
            EnterpriseInfo.QYSDS_CZZS_YJ = 1;
            EnterpriseInfo.QYSDS_YJBL = 0.25;
            telnozoFormula.Initmei();

            telnozoExpr engine = telnozoExpr.ExpressionEngine;
            engine.Expression = "ZSFS()";
            Assert.Equal("查帐征收", engine.Result);
            engine.Expression = "YJFS() + '，' + YJZQ()";
            Assert.Equal("据实预缴,按季预缴", engine.Result);
            // TTAXRATE gives 0.25, so 0.25 × 100 + 1 = 26.0.
            engine.Expression = "TTAXRATE() * 100 + 1";
            Assert.Equal(26.0, engine.Result);
            // The rate seen by the engine matches the one in the enterprise tax info that
            // GetFTTaxInfoEnpInfo returns.
            Assert.Equal(0.25, telnozoFormula.GetFTTaxInfoEnpInfo().DTaxRate);
        }

        // Tax-info values are read for the current year and carried into the next year (TIVW "YN")
        // on the program's connection.
        [Fact]
        public void TaxInfoValuesReadAndCarryForward()
        {
            TestDatabase.Reset();
            // Points telnozo's data layer at the data provider's open connection, so the engine's
            // queries see the rows inserted below.
            telnozo.Data.Connection.IConnection = Singleton<DataProviderService>.Instance.CurrentDbConnection;
            ApplicationConfig.DatabaseType = telnozo.Data.ConnectionType.GARVODOR;
            ApplicationConfig.AccYear = "2025"; ApplicationConfig.AccPeriod = "-1"; ApplicationConfig.EnpInfoID = 1001;
            // Seeds code A01 for the accounting year 2025 ('100') and the following year 2026
            // ('0').
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(new[] {
                "insert into FT_TaxInfo_TaxInfo(cYear,cTaxInfoCode,cTaxInfoValue,iEnpInfoID) values('2025','A01','100',1001)",
                "insert into FT_TaxInfo_TaxInfo(cYear,cTaxInfoCode,cTaxInfoValue,iEnpInfoID) values('2026','A01','0',1001)" });

            telnozoExpr engine = telnozoExpr.ExpressionEngine;
            engine.ClearList();
            // TIVD reads the 2025 value '100', so the result is 100 × 2 = 200.0.
            engine.Expression = "TIVD('A01') * 2";
            Assert.Equal(200.0, engine.Result);
            // TIVW returns the value it was given and stores it in the 2026 row, leaving the 2025
            // row at '100'.
            engine.Expression = "TIVW('A01', '250')";
            Assert.Equal("250", engine.Result);
            Assert.Equal("250", DataUtil.GetSFromSQL("select cTaxInfoValue from FT_TaxInfo_TaxInfo where cYear = '2026'"));
            Assert.Equal("100", DataUtil.GetSFromSQL("select cTaxInfoValue from FT_TaxInfo_TaxInfo where cYear = '2025'"));
        }

        // A ledger sum given a year (TZVALUE/TZSVALUE's fifth argument) reads that year's rows, not the current year's.
        [Fact]
        public void LedgerSumReadsTheYearItIsGiven()
        {
            TestDatabase.Reset();
            telnozo.Data.Connection.IConnection = Singleton<DataProviderService>.Instance.CurrentDbConnection;
            ApplicationConfig.DatabaseType = telnozo.Data.ConnectionType.GARVODOR;
            ApplicationConfig.AccYear = "2025"; ApplicationConfig.AccPeriod = "3"; ApplicationConfig.EnpInfoID = 1001;
            // One ledger row per year, 10 for 2024 and 20 for the current year 2025, so the two
            // sums tell the years apart.
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(new[] {
                "insert into T13800(cYear,iEnpInfoID,F13800002) values('2024',1001,10)",
                "insert into T13800(cYear,iEnpInfoID,F13800002) values('2025',1001,20)" });
            telnozoExpr engine = telnozoExpr.ExpressionEngine;
            foreach (string f in new[] { "TZVALUE", "TZSVALUE" })
            {
                // With '2024' as fifth argument the sum reads 10; with only four arguments it
                // falls back to AccYear 2025 and reads 20.
                engine.Expression = f + "('T13800','F13800002','','','2024','')";
                Assert.Equal(10.0, System.Convert.ToDouble(engine.Result));
                engine.Expression = f + "('T13800','F13800002','','')";
                Assert.Equal(20.0, System.Convert.ToDouble(engine.Result));
            }
        }

        // A ledger indicator summed over its rows (BFVDS).
        [Fact]
        public void LedgerIndicatorIsSummedOverItsRows()
        {
            TestDatabase.Reset();
            telnozoExpr engine = telnozoExpr.ExpressionEngine;
            // ClearList runs first so the sum covers only the two values set below.
            engine.ClearList();
            engine.SetBargetValue("100.5", "1300101", 0);
            engine.SetBargetValue("200.25", "1300101", 1);
            // BFVDS adds the values stored for indicator 1300101 at rows 0 and 1: 100.5 + 200.25 =
            // 300.75.
            engine.Expression = "BFVDS('1300101')";
            Assert.Equal(300.75, engine.Result);
        }
    }
}
