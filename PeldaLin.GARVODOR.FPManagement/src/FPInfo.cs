/*
 * Gives the current year, and the month and day zero-padded to two digits, so month 3 becomes
 * "03". Each property reads the clock on its own.
 */
using System;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 开票日期（发票头上的年、月、日），取开票时的当天
    /// </summary>
    public static class FPInfo
    {
        public static string FPYear
        {
            get { return DateTime.Now.Year.ToString(); }
        }

        public static string FPMonth
        {
            get { return DateTime.Now.Month.ToString("D2"); }
        }

        public static string FPDay
        {
            get { return DateTime.Now.Day.ToString("D2"); }
        }
    }
}
