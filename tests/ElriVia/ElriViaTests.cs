using ElriVia;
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
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(
                "insert into GARVODOR_DJ_SZ(NSRDZDAH,XH,ZSXM_DM,ZSPM_DM,SL,NSQX_DM,YXBZ) values('3701020001',1,'04','0000',0.25,'08','Y')");
            TaxInfo.ClearBizCodeInMemory();
            EnterpriseInfo.QYSDS_ZSFS = 4;
            EnterpriseInfo.QYSDS_CZZS_YJ = 1;
            EnterpriseInfo.QYSDS_YJBL = 0.25;
            telnozoFormula.Initmei();

            telnozoExpr engine = telnozoExpr.ExpressionEngine;
            engine.Expression = "ZSFS()";
            Assert.Equal("查帐征收", engine.Result);
            engine.Expression = "YJFS() + '，' + YJZQ()";
            Assert.Equal("据实预缴,按季预缴", engine.Result);
            engine.Expression = "TTAXRATE() * 100 + 1";
            Assert.Equal(26.0, engine.Result);
            Assert.Equal(0.25, telnozoFormula.GetFTTaxInfoEnpInfo().DTaxRate);
        }
    }
}
