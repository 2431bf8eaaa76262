/*
 * Runs FullBizStatusService against rows inserted into GARVODOR_TIntegration for the logged-in
 * Djxh. Start inserts one row per tax and calls Init on the singleton for one period, and each
 * test then steps the service through its Notify calls. Along the way the tests read the combined
 * state and the permits, each permit returning an error code through an out parameter. The service
 * and the data provider are singletons held across tests, so every test goes through Start, which
 * runs Init again on the rows it has just inserted.
 */
using System;
using System.Linq;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;

namespace Enterprise.Tests.FullBizStatusSrv
{
    [Collection("Database")]
    public class FullBizStatusServiceTests
    {
        static DataProviderService db;

        /// <summary>
        /// Each argument supplies the already quoted values of SZ_DM, SZMC and PTState, e.g.
        /// "'02','营业税',1"; the other columns are fixed. The last two Init arguments, 1 and 1, match
        /// the SBLSH and PCLSH inserted.
        /// </summary>
        static FullBizStatusService Start(params string[] rows)
        {
            Workbench.LoggedIn();
            db = Singleton<DataProviderService>.Instance;
            foreach (string r in rows)
                db.ExcuteCommandWithNonData("insert into GARVODOR_TIntegration(NSRDZDAH,cYear,cPeriod,SBLSH,PCLSH,HSBZ,SZ_DM,SZMC,PTState) values('" + Workbench.Djxh + "','2024','04',1,1,0," + r + ")");
            FullBizStatusService s = Singleton<FullBizStatusService>.Instance;
            s.Init(false, "202404", 1, 1);
            return s;
        }

        // Combined return for April 2024: built -> filed by network -> feedback success, with the permits at each step.
        [Fact]
        public void CombinedReturnRunsFromBuildToFeedback()
        {
            FullBizStatusService s = Start("'02','营业税',1", "'07','城建税',1");
            // Init also sets SysInfo globals; the expected GSSKSSMonth is one month before the
            // month of the period passed to Init.
            Assert.Equal("2024", SysInfo.DeclarationYear);
            Assert.Equal("03", SysInfo.GSSKSSMonth);
            Assert.Equal(new[] { "02", "07" }, s.CurrentEnableApplyTaxes.Select(t => t.TaxCode).OrderBy(c => c).ToArray());
            int err;
            // Before NotifyBuilded, applying by network is refused with an error code; after it
            // the same call returns ApplyEnable with err 0.
            Assert.Equal(FullPTPermitAction.ReadOnly, s.GetApplyWithNetPermit(out err));
            Assert.Equal(1060005, err);

            s.NotifyBuilded();
            Assert.Equal(MixState.BuildedButNotApply, s.GetMuilState());
            Assert.Equal(FullPTPermitAction.ReadOnly, s.GetFeedBackPermit(out err));
            Assert.Equal(1060008, err);
            Assert.Equal(FullPTPermitAction.ApplyEnable, s.GetApplyWithNetPermit(out err));
            Assert.Equal(0, err);

            // CurrentPtStyle is set before NotifyApplied, and GetLastPTStyle reports it
            // afterwards.
            s.CurrentPtStyle = PTType.NetWork;
            s.NotifyApplied();
            Assert.Equal(MixState.AppliedButNotFeedBack, s.CurrentState);
            Assert.Equal(PTType.NetWork, s.GetLastPTStyle());
            Assert.Equal(FullPTPermitAction.ReadOnly, s.GetApplyWithNetPermit(out err));
            Assert.Equal(1060006, err);
            // The feedback permit depends on CurrentFeedBackStyle as well as on the state: style 2
            // is refused with its own code, and style 1 is granted.
            s.CurrentFeedBackStyle = 2;
            Assert.Equal(FullPTPermitAction.ReadOnly, s.GetFeedBackPermit(out err));
            Assert.Equal(1060034, err);
            s.CurrentFeedBackStyle = 1;
            Assert.Equal(FullPTPermitAction.FeedBackEnable, s.GetFeedBackPermit(out err));

            s.NotifyfeedBacked(MixState.FeedBackSuccess);
            Assert.Equal(MixState.FeedBackSuccess, s.CurrentState);
            // Both inserted rows end with SBCGBZ=1; GetScalar returns the count as a long, hence
            // 2L.
            Assert.Equal(2L, db.GetScalar("select count(*) from GARVODOR_TIntegration where SBCGBZ=1"));
        }

        // A failed feedback with a tax still unbuilt combines to FeedFailAndNotBuilded; editing a tax's details sends it back to
        // unbuilt. Taxes due in April (registered, newest first): the monthly ones and the quarterly 企业所得税 (periods March /
        // first quarter), in May only the monthly ones.
        [Fact]
        public void CombinesStatesAndListsDueTaxes()
        {
            // PTState 5 and 2 make the two taxes combine to FeedBackFail.
            FullBizStatusService s = Start("'02','营业税',5", "'07','城建税',2");
            Assert.Equal(MixState.FeedBackFail, s.GetMuilState());
            // Passing 0 for tax 07 returns it to unbuilt, which changes the combined state.
            s.NotifyWriteDetail2("07", 0);
            Assert.Equal(MixState.FeedFailAndNotBuilded, s.GetMuilState());

            // The order is the service's own and is checked exactly; index 6, the last, is the
            // quarterly tax.
            Assert.Equal(new[] { "08", "15", "13", "07", "02", "06", "04" }, s.CurrentMonthNeedApplyTaxes.Select(t => t.TaxCode).ToArray());
            Assert.Equal("企业所得税", s.CurrentMonthNeedApplyTaxes[6].TaxName);
            Assert.Equal(new[] { "08", "15", "13", "07", "02", "06" }, TaxInfo.GetNeedDeclareTaxes(2024, 5).Select(t => t.Code).ToArray());
            // Quarterly tax 04 gets the bounds of the previous quarter, while monthly tax 02
            // starts on the first of the previous month.
            TaxationPeriod q = TaxInfo.GetTaxationPeriod("04", 2024, 4), m = TaxInfo.GetTaxationPeriod("02", 2024, 4);
            Assert.Equal(new DateTime(2024, 1, 1), q.StartDate);
            Assert.Equal(new DateTime(2024, 3, 31), q.EndDate);
            Assert.Equal(new DateTime(2024, 3, 1), m.StartDate);
        }
    }
}
