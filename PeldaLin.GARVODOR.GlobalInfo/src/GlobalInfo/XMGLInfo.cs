/*
 * Adds project-related members to SysInfo. Two company-type flags fall back to counting the
 * current taxpayer's registered projects unless they have been set. A third flag is plain
 * settable. GetZFZJGBZ() is a shortcut for the ZFZJGBZ value of the current declaration year and
 * month.
 */
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.GlobalInfo
{
    // Members the project-management parts (059 XMGL, 061 TaxAuto) read.
    public sealed partial class SysInfo
    {
        /// <summary>
        /// Null until the setter runs. After that the stored value is returned and no query is
        /// made.
        /// </summary>
        private static bool? isBDCQY, isJZQY;

        /// <summary>房地产开发企业：设定过就取设定，否则看当前纳税人是否登记了不动产项目</summary>
        public static bool IsBDCQY
        {
            // While unset, every read runs a fresh count query, because the result is never
            // stored.
            get { return isBDCQY ?? HasProject("GARVODOR_XMGL_BDCYDJB"); }
            set { isBDCQY = value; }
        }

        /// <summary>建筑业企业：设定过就取设定，否则看当前纳税人是否登记了建筑业项目</summary>
        public static bool IsJZQY
        {
            get { return isJZQY ?? HasProject("GARVODOR_XMGL_JZYDJB"); }
            set { isJZQY = value; }
        }

        /// <summary>正在生成综合申报表的抵扣源头数据（写 GARVODOR_TIntegrationDK）</summary>
        public static bool IsDealZSSBBDK { get; set; }

        /// <summary>申报所属年月的总分支机构标志（0 非总分支机构）</summary>
        public static int GetZFZJGBZ()
        {
            return GetZFZJGBZ(DeclarationYear, DeclarationMonth);
        }

        private static bool HasProject(string table)
        {
            DataProviderService service = Singleton<DataProviderService>.Instance;
            IDbDataParameter p = service.GetDbFactory().CreateParameter();
            p.ParameterName = "@NSRDZDAH";
            p.Value = CurrentNSRDZDAH;
            DataSet ds = service.DoDataSet("select count(*) from " + table + " where STATE not in (14) and NSRDZDAH=@NSRDZDAH", new IDbDataParameter[] { p });
            // False when the query returns no table or no row. True only when the count of rows
            // outside STATE 14 is above zero.
            return ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && System.Convert.ToInt32(ds.Tables[0].Rows[0][0]) > 0;
        }
    }
}
