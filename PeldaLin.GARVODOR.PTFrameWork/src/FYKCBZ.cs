/*
 * Looks up a deduction standard for an item code and an amount in GARVODOR_DM_FZCGZ_KCBZ. Among
 * valid rows whose date range covers the first day of the SysInfo period, it takes the one with
 * the highest SREPDBZ still below sre. It returns ED when ED is positive, otherwise FD, and 0 when
 * no row matches or the value is null. For example, with bands at 0 and 4000, an sre of 5000 picks
 * the 4000 band and an sre of 4000 picks the 0 band, because the comparison is strict.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    /// <summary>
    /// 非工资薪金费用扣除标准（GARVODOR_DM_FZCGZ_KCBZ）：收入额所在档的定额ED，无定额时为比例FD
    /// </summary>
    public static class FYKCBZ
    {
        public static decimal getFYKCBZ(string sdxm, decimal sre)
        {
            DataProviderService service = Singleton<DataProviderService>.Instance;
            string[] names = { "@d", "@s", "@t" };
            object[] values = { sdxm, sre, SysInfo.GSSKSSYear + "-" + SysInfo.GSSKSSMonth + "-01" };
            IDbDataParameter[] pa = new IDbDataParameter[3];
            for (int i = 0; i < 3; i++)
            {
                pa[i] = service.GetDbFactory().CreateParameter();
                pa[i].ParameterName = names[i];
                pa[i].Value = values[i];
            }
            DataSet ds = service.DoDataSet("select ED,FD from GARVODOR_DM_FZCGZ_KCBZ where LXDM=@d and YXBZ='Y' and SREPDBZ<@s"
                + " and (QSRQ is null or QSRQ<=@t) and (JZRQ is null or JZRQ>=@t) order by SREPDBZ desc LIMIT 1", pa);
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return 0;
            DataRow dr = ds.Tables[0].Rows[0];
            decimal ed = dr["ED"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["ED"]);
            return ed > 0 ? ed : (dr["FD"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["FD"]));
        }
    }
}
