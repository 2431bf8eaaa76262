/*
 * Exposes the current taxpayer's details as static properties, each reading the matching SysInfo
 * member at the moment it is accessed. Nothing is stored in this class, so a value changes as soon
 * as SysInfo's does. SBDWBM, CurrentDM_CZRY and CurrentDM_SWJG also have setters that write
 * straight through to SysInfo, so a value set here is what every other reader of SysInfo then
 * sees. IsGTSCJYZ is derived from the economic type code on each read, and GSGB comes from a
 * method call rather than a property.
 */
using System;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.GlobalInfo
{
    /// <summary>
    /// 纳税人及分支机构信息，提供了的unify info data
    /// </summary>
    public sealed partial class EnterpriseInfo
    {
        /// <summary>
        /// Decimal value that TaxInfo.GetSZDJDataSet also reads from SysInfo and embeds in its
        /// query to pick this taxpayer's registration rows.
        /// </summary>
        public static decimal NSRDZDAH
        {
            get
            {
                return SysInfo.CurrentNSRDZDAH;
            }
        }

        /// <summary>
		/// 纳税人全称
		/// </summary>
		public static string MC
		{
			get
			{
                return SysInfo.CurrentKJYWRMC;
			}
		}
		
        /// <summary>
		/// 纳税人地址
		/// </summary>
		public static string DZ
		{
			get
			{
                return SysInfo.CurrentKJYWRDZ;
			}
		}
		
        /// <summary>
		/// 纳税人开户行邮政编码
		/// </summary>
		public static string YZBM
		{
			get
			{
                return SysInfo.CurrentYZBM;
			}
		}
		/// <summary>
		/// 纳税人联系电话
		/// </summary>
		public static string LXDH
		{
			get
			{
                return SysInfo.CurrentLXDH;
			}
		}
		/// <summary>
		/// 纳税人银行账号
		/// </summary>
		public static string YHZH
		{
			get
			{
                return SysInfo.CurrentYHZH;
			}
        }

        public static string YHZL_DM
        {
            get
            {
                return SysInfo.CurrentYHZL_DM;
            }
        }

        /// <summary>
		/// 纳税人开户行
		/// </summary>
		public static string KHYH
		{
			get
			{
                return SysInfo.CurrentKHYH;
			}
        }

        public static string KHYH_DM
        {
            get
            {
                return SysInfo.CurrentKHYH_DM;
            }
        }

        /// <summary>
		/// 纳税人开户银行款项
		/// </summary>
		public static string KKKHYH
		{
			get
			{
                return SysInfo.CurrentKKKHYH;
			}
		}
		
        /// <summary>
		/// 纳税人开户银行账号
		/// </summary>
		public static string KKYHZH
		{
			get
			{
                return SysInfo.CurrentKKYHZH;
			}
        }

        public static string ZGSWJG_DM
        {
            get
            {
                return SysInfo.CurrentZGSWJG_DM;
            }
        }

        public static string ZGSWJG_MC
        {
            get
            {
                return SysInfo.CurrentZGSWJG_MC;
            }
        }
        /// <summary>
		/// 注册类型
		/// </summary>
		public static string LX_DM
		{
			get
			{
                return SysInfo.CurrentKJYWRLX_DM;
			}
		}
		
        /// <summary>
		/// 纳税人行政区划代码
		/// </summary>
		public static string XZQH_DM
		{
			get
			{
                return SysInfo.CurrentXZQH_DM;
			}
		}
		
        /// <summary>
		/// 纳税人行业代码
		/// </summary>
		public static string HY_DM
		{
			get
			{
                return SysInfo.CurrentHY_DM;
			}
		}

        /// <summary>
        /// 纳税人经济类型代码
        /// </summary>
        public static string JJLX_DM
        {
            get
            {
                return SysInfo.CurrentJJLX_DM;
            }
        }

        public static bool IsGTSCJYZ
        {
            get{
                // True only when the code equals one of the three listed strings exactly. The
                // comparison is ordinal, so a padded code or a null code gives false rather than
                // throwing.
                return SysInfo.CurrentJJLX_DM == "175" || GARVODOR.GlobalInfo.SysInfo.CurrentJJLX_DM == "410" || GARVODOR.GlobalInfo.SysInfo.CurrentJJLX_DM == "420"; ;
            }
        }

        public static string NSRSBH
        {
            get
            {
                return SysInfo.CurrentNSRSBH;
            }
        }

        public static string FDDBRXM
        {
            get
            {
                return SysInfo.CurrentFDDBRXM;
            }
        }

        public static string SWDJZHM
        {
            get
            {
                return SysInfo.CurrentSWDJZHM;
            }
        }

        public static char GDGGBZ
        {
            get
            {
                return SysInfo.CurrentGDGGBZ;
            }
        }

        public static int ZGZS
        {
            get
            {
                return SysInfo.CurrentZGZS;
            }
        }

        public static decimal GSGB
        {
            get
            {
                // Calls SysInfo.GetGSGB on every read instead of returning a property, so whatever
                // work that method does is repeated per access.
                return SysInfo.GetGSGB();
            }
        }

        public static System.DateTime GSKYRQ
        {
            get
            {
                return SysInfo.CurrentGSKYRQ;
            }
        }

        public static System.DateTime HZDJRQ
        {
            get
            {
                return SysInfo.CurrentHZDJRQ;
            }
        }
        /// <summary>
        /// Unlike most properties here this one is writable, and the setter stores into
        /// SysInfo.SBDWBM, so the change is shared by all code reading SysInfo.
        /// </summary>
        public static string SBDWBM
        {
            get
            {
                return SysInfo.SBDWBM;
            }
            set
            {
                SysInfo.SBDWBM = value;
            }
        }
        /// <summary>
        /// 当前录入人 与dm_gy_czry对应
        /// </summary>
        public static string CurrentDM_CZRY
        {
            get { return SysInfo.CurrentDMCZRY; }
            // Assigning changes SysInfo.CurrentDMCZRY directly; the value is not checked against
            // anything here.
            set { SysInfo.CurrentDMCZRY = value; }
        }
        /// <summary>
        /// 当前税务机关代码 与dm_gy_swjg对应
        /// </summary>
        public static string CurrentDM_SWJG
        {
            get { return SysInfo.CurrentDMSWJG; }
            // Same write-through as CurrentDM_CZRY: the new code goes straight into
            // SysInfo.CurrentDMSWJG with no check.
            set { SysInfo.CurrentDMSWJG = value; }
        }
	}
}
