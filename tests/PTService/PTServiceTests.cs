/*
 * Checks that TableInfo takes a new detail row's start-date column, item code and period bounds
 * from the declaration year and month in SysInfo. This holds for a monthly form and for T05014,
 * whose period is the whole previous year when the month is 1.
 */
using System;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.PTService;
using Xunit;

namespace Enterprise.Tests.PTService
{
    public class PTServiceTests
    {
        // 009 FinChoiceForm: a new detail row takes its period columns and item code from TableInfo
        [Fact]
        public void TableInfoGivesNewRowPeriodAndItem()
        {
            try
            {
                // Month 2 of 2016, a leap year, must end on day 29.
                SysInfo.DeclarationYear = "2016";
                SysInfo.DeclarationMonth = "2";
                TableInfo info = new TableInfo((TableName)Enum.Parse(typeof(TableName), "T05001"));
                Assert.Equal("F05001005|0101", info.ColNameStartDate + "|" + info.SDMX_DM);
                Assert.Equal(new DateTime(2016, 2, 1), info.StartDate());
                Assert.Equal(new DateTime(2016, 2, 29), info.EndDate());
                SysInfo.DeclarationMonth = "1";
                TableInfo year = new TableInfo(TableName.T05014);
                Assert.Equal(new DateTime(2015, 1, 1), year.StartDate());
                Assert.Equal(new DateTime(2015, 12, 31), year.EndDate());
                Assert.Equal(new DateTime(2016, 1, 31), info.EndDate());
            }
            finally
            {
                // Puts SysInfo back, with the month recomputed by GetDeclarationMonth, so later
                // tests see the usual period even if an assertion failed.
                SysInfo.DeclarationYear = null;
                SysInfo.DeclarationMonth = SysInfo.GetDeclarationMonth();
            }
        }
    }
}
