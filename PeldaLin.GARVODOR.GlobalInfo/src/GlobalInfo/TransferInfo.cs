/*
 * Adds two members to the shared partial classes: the monthly cutoff day, read from the current
 * tax office's parameters, and a settable flag on EnterpriseInfo.
 */
using System;

namespace PeldaLin.GARVODOR.GlobalInfo
{
    // Members online tax payment (046 TransferOnline) reads.
    public sealed partial class SysInfo
    {
        /// <summary>每月划款截止日（税务机关的业务参数 MYHKJZRQ；未设置时不限，到月末）</summary>
        public static int CurrentMYHKJZRQ
        {
            get
            {
                string v = Setting("select ParaValue from GARVODOR_BizParameter where ParaName = 'MYHKJZRQ' and ZGSWJG_DM = @v", CurrentZGSWJG_DM);
                // An empty setting means 31. Otherwise the text is parsed as a decimal and
                // truncated, so "15.5" gives 15.
                return v.Length == 0 ? 31 : (int)decimal.Parse(v);
            }
        }
    }

    public sealed partial class EnterpriseInfo
    {
        /// <summary>委托代征申报单位（划款按委托代征申报表 5002）</summary>
        public static bool IsWTDZSBH { get; set; }
    }
}
