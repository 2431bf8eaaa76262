/*
 * Lists relief-nature codes and names for the current taxpayer as JMXZ objects. FindAll builds one
 * SQL query against GARVODOR_WS_JMS_SPJG, runs it through Connection, and turns each row into a
 * code/name pair. It keeps rows with ZSXM_DM '04', YXBZ 'Y' and QXBZ 'N' whose period covers the
 * whole year before the declaration year.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalraDex;
using JalraDex.Data;
using System.Collections;
using JalraDex.util;
using PeldaLin.GARVODOR.MsgService;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
namespace PeldaLin.GARVODOR.CICTaxModule
{
    /// <summary>
    /// 减免性质对象
    /// </summary>
    public class JMXZ
    {
        private string _cXZCode;
        /// <summary>
        /// 性质编码
        /// </summary>
        public string cXZCode
        {
            get { return _cXZCode; }
            set { _cXZCode = value; }
        }
        private string _cXZName;
        /// <summary>
        /// 性质名称
        /// </summary>
        public string cXZName
        {
            get { return _cXZName; }
            set { _cXZName = value; }
        }

        /// <summary>
        /// 取出所有减免性质
        /// </summary>
        /// <returns></returns>
        public static IList FindAll()
        {
            // The year is DeclarationYear minus one. Convert.ToInt32 throws if DeclarationYear is
            // not numeric.
            string nextYear = (Convert.ToInt32(GlobalInfo.SysInfo.DeclarationYear) - 1).ToString();
            string endDate1 = nextYear + "-01-01";
            string endDate2 = nextYear + "-12-31";
            String sql = "";
            // Access needs date literals wrapped in #. Other database types get quoted strings, so
            // the two branches differ only in delimiters.
            if (GlobalInfo.SysInfo.DBType == DataBaseType.Access)
            {
                sql = "SELECT JMYY_DM as cXZCode,JMYY_MC as cXZName FROM GARVODOR_WS_JMS_SPJG WHERE NSRDZDAH =" +
                   GlobalInfo.SysInfo.CurrentNSRDZDAH +
                   " AND ZSXM_DM = '04'  AND YXBZ='Y' AND QXBZ='N' AND SSSQ_Q<=#" +
                    endDate1 + "# AND SSSQ_Z>=#" +
                   endDate2 + "#";
            }
            else
            {
                sql = "SELECT JMYY_DM as cXZCode,JMYY_MC as cXZName FROM GARVODOR_WS_JMS_SPJG WHERE NSRDZDAH =" +
                    GlobalInfo.SysInfo.CurrentNSRDZDAH +
                    " AND ZSXM_DM = '04'  AND YXBZ='Y' AND QXBZ='N' AND SSSQ_Q<='" +
                    endDate1 + "' AND SSSQ_Z>='" +
                    endDate2 + "'";
            }
            IDataReader reader = Connection.ExecuteReader(sql);
            IList list = new ArrayList();
            // The first entry always has an empty code and the name "空", so the list is never
            // empty even when no rows match.
            JMXZ jmxz = new JMXZ();
            jmxz.cXZCode = "";
            jmxz.cXZName = "空";
            list.Add(jmxz);
            while (reader.Read())
            {
                jmxz = new JMXZ();
                jmxz.cXZCode = DataUtil.FieldString(reader["cXZCode"]);
                jmxz.cXZName = DataUtil.FieldString(reader["cXZName"]);
                list.Add(jmxz);
            }
            reader.Close();
            return list;
        }

    }
}
