/*
 * Sums one premium column over the detail rows of a single main-table record, restricted to that
 * record's year and period, and returns the total rounded to two decimals. Both public methods
 * pass a fixed column name to Sum, which runs a parameterized query through the shared
 * DataProviderService.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.SBFMX
{
    /// <summary>
    /// 社保费明细表一（已扣缴）的缴费合计：id 为 GARVODOR_SBFMX_ZB 的主表 ID，年和月须与主表一致
    /// </summary>
    public static class SBFMXClass
    {
        /// <summary>
        /// 失业保险费合计
        /// </summary>
        public static double getSYJHJ(string cYear, string cPeriod, int id)
        {
            return Sum("SYBXF", cYear, cPeriod, id);
        }

        /// <summary>
        /// 养老保险费合计
        /// </summary>
        public static double getYLJHJ(string cYear, string cPeriod, int id)
        {
            return Sum("YLBXF", cYear, cPeriod, id);
        }

        private static double Sum(string column, string cYear, string cPeriod, int id)
        {
            DataProviderService service = Singleton<DataProviderService>.Instance;
            // The column name is concatenated into the text because it is an identifier, while id,
            // year and period go in as parameters. If the year or period differs from the main
            // record, no row matches and SUM yields null.
            DataSet ds = service.DoDataSet("select sum(f." + column + ") from GARVODOR_SBFMX_FB1 f inner join GARVODOR_SBFMX_ZB z on f.ZB_ID = z.ID where z.ID = @id and z.cYear = @y and z.cPeriod = @p",
                new IDbDataParameter[] { Param(service, "@id", id), Param(service, "@y", cYear), Param(service, "@p", cPeriod) });
            // No table, no row, or a null SUM all give 0.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value)
            {
                return 0;
            }
            // AwayFromZero turns 0.125 into 0.13, where the default midpoint rule would give 0.12.
            return Math.Round(Convert.ToDouble(ds.Tables[0].Rows[0][0]), 2, MidpointRounding.AwayFromZero);
        }

        private static IDbDataParameter Param(DataProviderService service, string name, object value)
        {
            IDbDataParameter p = service.GetDbFactory().CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            return p;
        }
    }
}
