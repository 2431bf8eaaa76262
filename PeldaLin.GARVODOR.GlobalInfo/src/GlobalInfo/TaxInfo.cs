/*
 * Looks up tax items, product items and registration data through the shared DataProviderService
 * singleton, building each query as SQL text with caller-supplied strings passed through
 * EscapeSql. Two DataSets are cached in static fields: ds_SZDJ holds the current taxpayer's valid
 * registration rows and ds_DQSK the valid current-period rows. GetTaxInfo fills both and
 * ClearBizCodeInMemory drops them. The approval and rate checks all go through GetSZDJRow, which
 * loads ds_SZDJ on first use and then scans it in memory, so after SysInfo's current taxpayer
 * changes the cache must be cleared or reloaded. The other lookups query the database on every
 * call.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.GlobalInfo
{

    /// <summary>
    /// 表示税种信息和相关的商品名称
    /// </summary>
    public sealed partial class TaxInfo
    {
        // 税种明细表信息
        private static DataSet ds_SZDJ = null;
        // 当期税款税种表信息
        private static DataSet ds_DQSK = null;

        /// <summary>
        /// 清空内存中的税九丁的基础数据
        /// </summary>
        public static void ClearBizCodeInMemory()
        {
            // After this, the next GetSZDJRow call reloads ds_SZDJ; ds_DQSK is refilled only by
            // GetDQSKDataSet or GetTaxInfo.
            ds_SZDJ = null;
            ds_DQSK = null;
        }

        /// <summary>
        /// 初始化DataSet
        /// </summary>
        public static void GetTaxInfo()
        {
            GetSZDJDataSet();
            GetDQSKDataSet();
        }

        public static void GetSZDJDataSet()
        {
            DataProviderService dispatchProvider = Singleton<DataProviderService>.Instance;
            // Rows come back ordered by XH descending. GetSZDJRow returns the first matching row,
            // so when several registrations cover a month, the one with the highest XH wins.
            string strSQL = "SELECT * FROM GARVODOR_DJ_SZ WHERE NSRDZDAH='" + SysInfo.CurrentNSRDZDAH.ToString() + "' AND YXBZ='Y' ORDER BY XH DESC";
            ds_SZDJ =dispatchProvider.QueryData(strSQL);
        }

        public static void GetDQSKDataSet()
        {
            DataProviderService dispatchProvider = Singleton<DataProviderService>.Instance;
            ds_DQSK = dispatchProvider.QueryData("SELECT * FROM garvodor_dm_zsxm_sb_dqsk WHERE yxbz='Y'");
        }

        public static  TaxSpecies[] GetAllTaxes()
        {
            TaxSpecies[] listTax = null;
            DataProviderService dispatchProvider = Singleton<DataProviderService>.Instance;
            DataSet tax= dispatchProvider.QueryData("SELECT * FROM GARVODOR_DM_ZSXM" 
                + " WHERE YXBZ ='Y' AND XYBZ = 'Y'");
            // With no DataSet or no table, listTax stays null, while zero rows give a zero-length
            // array, so callers must handle both.
            if (tax != null && tax.Tables.Count>0)
            {            
                listTax = new TaxSpecies[tax.Tables[0].Rows.Count];
                for (int i = 0; i < tax.Tables[0].Rows.Count; i++)
                {
                    // Elements are structs, so setting fields through listTax[i] writes into the
                    // array slot itself; a DBNull cell becomes an empty string via ToString.
                    listTax[i].Code = tax.Tables[0].Rows[i]["ZSXM_DM"].ToString();
                    listTax[i].Name = tax.Tables[0].Rows[i]["ZSXM_MC"].ToString();
                }
            }
            return listTax;            
        }

        /// <summary>
        /// 传入税种代码 返回税种名称
        /// </summary>
        /// <param name="SZDM"></param>
        /// <returns></returns>
        public static string GetTaxNameByCode(string  SZDM)
        {           
            DataProviderService dispatchProvider = Singleton<DataProviderService>.Instance;
            // Trims the code and doubles single quotes before embedding it; a null SZDM throws at
            // Trim.
            DataSet dt = dispatchProvider.QueryData("SELECT ZSXM_MC FROM GARVODOR_DM_ZSXM WHERE ZSXM_DM ='" + EscapeSql(SZDM.Trim())
                + "'");
            if (dt != null && dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
            {
                return dt.Tables[0].Rows[0][0].ToString();
            }
            else
            {
                // No match yields an empty string, not null.
                return "";
            }
        }

        /// <summary>
        /// 传入税种名称 返回税种代码
        /// </summary>
        /// <param name="SZMC"></param>
        /// <returns></returns>
        public static string GetTaxCodeByName(string SZMC)
        {
            DataProviderService dispatchProvider = Singleton<DataProviderService>.Instance;
            DataSet dt = dispatchProvider.QueryData("SELECT ZSXM_DM FROM GARVODOR_DM_ZSXM" +
                " WHERE ZSXM_MC ='" + EscapeSql(SZMC.Trim()) + "'");
           
            // If several codes share the name, the first returned row is used; the query sets no
            // order.
            if (dt != null && dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0 )
            {
                return dt.Tables[0].Rows[0][0].ToString();
            }
            
            return "";
        }
             
        /// <summary>
        /// 取个税小项的顶级名称
        /// </summary>
        /// <returns></returns>
        public static SDXMDX[] GetSDXMDXNames()
        {
            SDXMDX[] arrayXX = null;
            // Selects top-level items under tax item '06': codes above '0300' that end in '00',
            // except '9900', compared as strings. For example, '0400' qualifies, while '0401'
            // fails the LIKE.
            string sSQL = "SELECT ZSPM_DM as code ,zspm_mc as name " +
                      " FROM GARVODOR_DM_ZSPM " +
                      " WHERE (ZSXM_DM = '06') AND (ZSPM_DM > '0300') " +
                      " and ZSPM_DM like '%00' and ZSPM_DM <> '9900' and yxbz='Y' ORDER BY ZSPM_DM";
            DataProviderService odp = Singleton<DataProviderService>.Instance;
            DataSet tmpDataSet = odp.QueryData(sSQL);

            // Returns null when no DataSet came back; an empty table gives a zero-length array
            // instead.
            if (tmpDataSet == null || tmpDataSet.Tables[0] == null)
            {
                return null;
            }
            else
            {
                arrayXX = new SDXMDX[tmpDataSet.Tables[0].Rows.Count];

                for (int i = 0; i < tmpDataSet.Tables[0].Rows.Count; i++)
                {
                    arrayXX[i].code = tmpDataSet.Tables[0].Rows[i]["code"].ToString();
                    arrayXX[i].name = tmpDataSet.Tables[0].Rows[i]["name"].ToString();
                    arrayXX[i].description = "";
                }
                return arrayXX;
            }
        }

        /// <summary>
        /// 根据大项名称，取得个税小项名称
        /// </summary>
        /// <param name="DXCode">个税大项代码</param>
        /// <returns></returns>
        public static SDXMMX[] GetSDXMMXNames(string DXCode)
        {
            // The first two characters of the top-level code form the prefix. For example, '0400'
            // gives '04', so codes like '0401' and '0402' match but '0400' itself is excluded. A
            // DXCode shorter than two characters throws in Substring.
            string DXTopCode = EscapeSql(DXCode.Substring(0, 2));
            string sSQL = "SELECT ZSPM_DM as code ,zspm_mc as name " +
                " FROM GARVODOR_DM_ZSPM " +
                " where (ZSXM_DM = '06') AND (ZSPM_DM > '0300') and " +
                " ZSPM_DM like '" + DXTopCode + "%' and yxbz='Y' and ZSPM_DM <>'" + DXTopCode + "00' " +
                " ORDER BY ZSPM_DM";
            SDXMMX[] arrayMX = null;
            DataProviderService odp = Singleton<DataProviderService>.Instance;
            DataSet tmpDataSet = odp.QueryData(sSQL);

            if (tmpDataSet == null || tmpDataSet.Tables[0] == null)
            {
                return null;
            }
            else
            {
                arrayMX = new SDXMMX[tmpDataSet.Tables[0].Rows.Count];

                for (int i = 0; i < tmpDataSet.Tables[0].Rows.Count; i++)
                {
                    arrayMX[i].code = tmpDataSet.Tables[0].Rows[i]["code"].ToString();
                    arrayMX[i].name = tmpDataSet.Tables[0].Rows[i]["name"].ToString();
                    arrayMX[i].description = "";
                }
                return arrayMX;
            }
        }     

        //传税种代码，得到征收品目的dataset
        public static DataSet GetZSPM(string SZDM)
        {
            string strSQL = "";
            strSQL += "SELECT ZSPM_DM, ZSPM_MC FROM GARVODOR_DM_ZSPM WHERE ZSXM_DM = '" + EscapeSql(SZDM) + "' ";
            // Excludes code '9900' and keeps only rows with both flags 'Y'; the result is returned
            // as QueryData gives it, without the null checks the array-building methods make.
            strSQL += "and ZSPM_DM <>'9900'  and  yxbz='Y' and xybz='Y'  ORDER BY ZSPM_DM ";

            DataProviderService dispatchProvider = Singleton<DataProviderService>.Instance;
            return dispatchProvider.QueryData(strSQL);
        }

        /// <summary>
        /// 税种是否在year年month月登记（核定）有效
        /// </summary>
        public static bool IsTaxApproved(string SZDM, int year, int month)
        {
            // Passing null for PMDM makes GetSZDJRow match on the tax code alone, so any
            // registered product item under that tax counts.
            return GetSZDJRow(SZDM, null, year, month) != null;
        }

        /// <summary>
        /// 品目是否在year年month月登记（核定）有效
        /// </summary>
        public static bool IsZSPMApproved(string SZDM, string PMDM, int year, int month)
        {
            return GetSZDJRow(SZDM, PMDM, year, month) != null;
        }

        /// <summary>
        /// year年month月登记的品目税率，未登记为0
        /// </summary>
        public static double GetTaxRate(string SZDM, string PMDM, int year, int month)
        {
            DataRow dr = GetSZDJRow(SZDM, PMDM, year, month);
            // Gives 0 both when no row covers the month and when the matching row's SL is DBNull,
            // so these two cases look the same to callers.
            return dr == null || dr["SL"] == DBNull.Value ? 0 : Convert.ToDouble(dr["SL"]);
        }

        // 税种登记中覆盖该月的最新一条（XH降序）
        private static DataRow GetSZDJRow(string SZDM, string PMDM, int year, int month)
        {
            // Lazy load: only the first call after a clear queries the database, and later calls
            // reuse the cached rows.
            if (ds_SZDJ == null) GetSZDJDataSet();
            // q is the month's first day and z its last; month 2 of a leap year gives the 1st to
            // the 29th. An out-of-range year or month throws.
            DateTime q = new DateTime(year, month, 1), z = q.AddMonths(1).AddDays(-1);
            foreach (DataRow dr in ds_SZDJ.Tables[0].Rows)
            {
                if (dr["ZSXM_DM"].ToString() != SZDM || (PMDM != null && dr["ZSPM_DM"].ToString() != PMDM)) continue;
                // A row is skipped if its validity starts after the month ends or ends before it
                // starts, so any overlap with the month counts. An empty start or end is treated
                // as open.
                if (dr["YXQ_Q"].ToString() != "" && Convert.ToDateTime(dr["YXQ_Q"]) > z) continue;
                if (dr["YXQ_Z"].ToString() != "" && Convert.ToDateTime(dr["YXQ_Z"]) < q) continue;
                // The first surviving row is returned, which by the XH-descending load order is
                // the one with the highest XH.
                return dr;
            }
            return null;
        }

        private static string EscapeSql(string value)
        {
            // Doubling single quotes keeps a quote inside the value from closing the SQL literal,
            // so a'b becomes a''b; null passes through as null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 源泉减免小项结构
        /// </summary>
        public struct SDXMDX
        {
            public string code;
            public string name;
            public string description;
        }

        /// <summary>
        /// 源泉减免明细项结构
        /// </summary>
        public struct SDXMMX
        {
            public string code;
            public string name;
            public string description;
        }

        /// <summary>
        /// Combines the fields of SDXMDX with an array of SDXMMX detail items.
        /// </summary>
        public struct FullSDXM
        {
            public string code;
            public string name;
            public string description;
            public SDXMMX[] mxList;
        }

 

    }




}
