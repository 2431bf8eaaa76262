/*
 * Loads the vehicle type table from BizCode\CCSLX.xml in the folder above the program folder and
 * answers the yearly unit tax for a type code. Other forms use a unit tax of 0 to reject unknown
 * types and read the JSDW column to tell which types are taxed per ton.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.PTDeclaration
{
    /// <summary>
    /// 车船税配置：BizCode\CCSLX.xml 中的车船类型（代码、名称、计税单位、年单位税额）
    /// </summary>
    public static class CarShipTaxCfg
    {
        /// <summary>
        /// Remains null until a read succeeds, and a failed read keeps any table loaded earlier.
        /// </summary>
        private static DataTable ccslx;

        /// <summary>车船类型表（CODE、NAME、JSDW、DWSE），读配置成功后可用</summary>
        public static DataTable CCSLX
        {
            get { return ccslx; }
        }

        /// <summary>读车船税配置；文件不存在或格式不对时返回 false</summary>
        public static bool ReadXmlCfgForCarShipTax()
        {
            string file = Path.Combine(Path.Combine(Path.Combine(Application.StartupPath, ".."), "BizCode"), "CCSLX.xml");
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(file);
                // The first table must have CODE and DWSE columns. The JSDW column is not checked
                // here.
                if (ds.Tables.Count == 0 || !ds.Tables[0].Columns.Contains("CODE") || !ds.Tables[0].Columns.Contains("DWSE"))
                    return false;
                ccslx = ds.Tables[0];
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>车船类型的年单位税额；未配置的类型为 0</summary>
        public static decimal GetDWSE(string cclx)
        {
            // The first row whose CODE matches wins. A code can also get 0 when the file has not
            // been read yet, or when its configured tax is itself 0.
            if (ccslx != null)
                foreach (DataRow dr in ccslx.Rows)
                    if (dr["CODE"].ToString() == cclx)
                        return decimal.Parse(dr["DWSE"].ToString());
            return 0;
        }
    }
}
