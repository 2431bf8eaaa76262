/*
 * Adds period and tax-code helpers used by the local-tax returns to SysInfo and TaxInfo. Each
 * period is built from the first day of a month, and its end date is the start plus the period
 * length minus one day. This way month ends and leap years come out right.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.GlobalInfo
{
    // Members the local-tax returns (027 FTDeclaration) read.
    public sealed partial class SysInfo
    {
        /// <summary>申报数据浏览（历史数据只读显示）打开时为真</summary>
        public static bool IsShowHistory { get; set; }

        /// <summary>可查看个人所得税明细：登记了个人所得税（06）</summary>
        public static bool CanAccessGSMX
        {
            // True when any registered tax has the code 06.
            get { return Array.Exists(TaxInfo.GetAllTaxes(), t => t.Code == "06"); }
        }

        /// <summary>year年month月的总分支机构标志（0 非总分支机构）</summary>
        public static int GetZFZJGBZ(string year, string month)
        {
            return EnterpriseInfo.ZFZJGLX;
        }

        /// <summary>新的业务编号</summary>
        public static string GetNewBusinessID
        {
            // Each read calls GetAvailableID again.
            get { return GetAvailableID().ToString(); }
        }
    }

    public sealed partial class TaxInfo
    {
        /// <summary>SZDM税种year年month月是否需要申报</summary>
        public static bool NeedToDeclare(string SZDM, int year, int month)
        {
            return Array.Exists(GetNeedDeclareTaxes(year, month), t => t.Code == SZDM);
        }

        /// <summary>year年month月当月</summary>
        public static TaxationPeriod GetCurrentMonth(int year, int month)
        {
            DateTime start = new DateTime(year, month, 1);
            // For example, month 2 runs from February 1 to the day before March 1, which is the
            // 28th or the 29th.
            return new TaxationPeriod { StartDate = start, EndDate = start.AddMonths(1).AddDays(-1) };
        }

        /// <summary>year年month月的上一个月</summary>
        public static TaxationPeriod GetPreviousMonth(int year, int month)
        {
            DateTime start = new DateTime(year, month, 1).AddMonths(-1);
            // Month 1 steps back to December of the previous year.
            return new TaxationPeriod { StartDate = start, EndDate = start.AddMonths(1).AddDays(-1) };
        }

        /// <summary>year年month月所在季度的上一个季度</summary>
        public static TaxationPeriod GetPreviousQuarter(int year, int month)
        {
            // Rounds the month down to the first month of its quarter, then steps back three
            // months. Month 5 gives 4, so the period is January 1 to March 31. Month 2 gives
            // October to December of the previous year.
            DateTime start = new DateTime(year, (month - 1) / 3 * 3 + 1, 1).AddMonths(-3);
            return new TaxationPeriod { StartDate = start, EndDate = start.AddMonths(3).AddDays(-1) };
        }

        /// <summary>SZDM税种品目PMDM的名称</summary>
        public static string GetPMNameByCode(string SZDM, string PMDM)
        {
            foreach (DataRow dr in GetZSPM(SZDM).Tables[0].Rows)
                if (dr["ZSPM_DM"].ToString().Trim() == PMDM.Trim())
                    return dr["ZSPM_MC"].ToString();
            return string.Empty;
        }

        /// <summary>计量单位代码表（代码、名称）</summary>
        public static DataSet GetJLDW()
        {
            return Singleton<DataProviderService>.Instance.QueryData("SELECT JLDW_DM, JLDW_MC FROM GARVODOR_DM_JLDW ORDER BY JLDW_DM");
        }
    }
}
