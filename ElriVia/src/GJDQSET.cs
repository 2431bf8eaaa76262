/*
 * Builds newline-separated pick lists and single lookups. Most Find methods return one line per
 * entry, usually "code name". Their data comes either from GJDQ.XML under
 * ApplicationConfig.BizCodePath or from database tables, through the shared DataProviderService
 * singleton. FindGLQY writes related parties as "name（id）" with full-width parentheses, and
 * FindGLFGJ and FindGLSBH accept that form or a bare name. Queries filtered by party use
 * SysInfo.CurrentNSRDZDAH, which must be set before calling them.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Web;
using PeldaLin.GARVODOR.BaseClasses;
using JalraDex.Data;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace ElriVia
{
    public class GJDQSET
    {
        public static string FindAll()
        {
            string strTreeInfo = "";
            string strConfigPath = ApplicationConfig.BizCodePath;
            string strFileName = strConfigPath+@"\GJDQ.XML";
            // A missing file yields an empty string instead of an error.
            if (File.Exists(strFileName) == false)
                return strTreeInfo;
            XmlDocument myxml = new XmlDocument();
            // With XmlResolver set to null, the loader does not fetch external DTDs or entities
            // referenced by the file.
            myxml.XmlResolver = null;
        
            myxml.Load(strFileName);
            
            // Each direct child of the GJDQSET root becomes one line, built from its CODE and NAME
            // children (names compared in upper case) in document order. For example,
            // <CODE>01</CODE><NAME>A</NAME> gives "01 A\r\n". A child with neither still adds an
            // empty line.
            XmlNodeList tlsn = myxml.SelectNodes("/GJDQSET/*");
            foreach (XmlNode tln in tlsn)
            {
                foreach (XmlNode tln2 in tln.ChildNodes)
                {
                    if (tln2.Name.ToUpper() == "CODE")
                    {
                        strTreeInfo = strTreeInfo + tln2.InnerText;
                    }
                    else if (tln2.Name.ToUpper() == "NAME")
                    {
                        strTreeInfo = strTreeInfo + " " + tln2.InnerText;
                    }
                    
                }
                strTreeInfo = strTreeInfo + "\r\n";
            }

            

            
            return strTreeInfo;
        }
        /// <summary>
        /// Returns a fixed two-line list, "是" then "否", each ending in "\r\n", with no data source.
        /// </summary>
        public static string FindSF()
        {
            string strTreeInfo = "";
            strTreeInfo += "是";
            strTreeInfo += "\r\n";
            strTreeInfo += "否";
            strTreeInfo += "\r\n";
            
            return strTreeInfo;
        }
        public static string FindGLFGJ(string strName)
        {
            // Looks for the last full-width opening parenthesis, the separator FindGLQY writes.
            int i = strName.LastIndexOf("（");
            string strCon = "select GJDQ from V_GLQYNDBGB_FB1 where GLFMC='" + strName.Replace("'", "''") + "' and nsrdzdah=" + SysInfo.CurrentNSRDZDAH;
            if (i > -1)
            {
                // Takes the text between that parenthesis and the final character, assuming the
                // closing one ends the string. For "Acme（123）", i is 4 and Substring(5, 3) gives
                // "123". The query then matches nsrsbh instead of the party name.
                strName = strName.Substring(i + 1, strName.Length - i - 2);
                strCon = "select GJDQ from V_GLQYNDBGB_FB1 where nsrsbh='" + strName.Replace("'", "''") + "' and nsrdzdah=" + SysInfo.CurrentNSRDZDAH;
            }
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            DataSet ds = dataProvider.QueryData(strCon);
            // Returns the first column of the first row, or "" when no row matches. A DBNull value
            // also gives "" through ToString.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0][0] != null)
                {
                    return ds.Tables[0].Rows[0][0].ToString();
                }
            }
            return "";
        }
        public static string FindGLSBH(string strName)
        {
           

            int i = strName.LastIndexOf("（");
            
            string strCon = "select NSRSBH from V_GLQYNDBGB_FB1 where GLFMC='" + strName.Replace("'", "''") + "' and nsrdzdah=" + SysInfo.CurrentNSRDZDAH;
            if (i > -1)
            {
                // In the "name（id）" form the id is returned directly without a query, so
                // "Acme（123）" gives "123". Only a bare name reaches the database lookup built
                // above.
                strName = strName.Substring(i + 1, strName.Length - i - 2);
                
                return strName;
            }
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            DataSet ds = dataProvider.QueryData(strCon);
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ds.Tables[0].Rows[0][0] != null)
                {
                    return ds.Tables[0].Rows[0][0].ToString();
                }
            }
            return "";
        }
        public static string FindCGLX()
        {
            string strTreeInfo = "";
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            // Lists only share-type codes whose yxbz and xybz are both 'Y'.
            string strCon = "select gfzl_dm,gfzl_mc  from GARVODOR_DM_GFZL where  yxbz='Y' and xybz='Y'";
            DataTable tablefb = dataProvider.GetTable(strCon);

            foreach (DataRow rowfb in tablefb.Rows)
            {
                strTreeInfo = strTreeInfo + rowfb["gfzl_dm"].ToString() + " " + rowfb["gfzl_mc"].ToString();
                strTreeInfo += "\r\n";
            }
            return strTreeInfo;
        }
        public static string FindGLQY()
        {
            string strTreeInfo = "";
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            string strCon = "select GLFMC,nsrsbh from V_GLQYNDBGB_FB1 where nsrdzdah=" + SysInfo.CurrentNSRDZDAH;
            DataTable tablefb = dataProvider.GetTable(strCon);

            foreach (DataRow rowfb in tablefb.Rows)
            {
                // Writes each party as "name（id）", the shape FindGLFGJ and FindGLSBH parse back.
                strTreeInfo = strTreeInfo + rowfb["GLFMC"].ToString()+"（"+rowfb["nsrsbh"].ToString()+"）";
                strTreeInfo += "\r\n";
            }
            return strTreeInfo;
        }
        public static string FindDJFF()
        {
            string strTreeInfo = "";
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            // Lists every row of the table, with no filter, in the order the provider returns
            // them.
            string strCon = "select DJFF_DM,DJFF_JC  from GARVODOR_DM_DJFF";
            DataTable tablefb = dataProvider.GetTable(strCon);

            foreach (DataRow rowfb in tablefb.Rows)
            {
                strTreeInfo = strTreeInfo + rowfb["DJFF_DM"].ToString() + " " + rowfb["DJFF_JC"].ToString();
                strTreeInfo += "\r\n";
            }
            return strTreeInfo;
        }
        public static string FindBZ()
        {
            string strTreeInfo = "";
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            // Builds one line per currency row, as code then name. A code repeated in the table
            // appears once per row.
            string strCon = "select BZ_DM,BZ_MC  from GARVODOR_ExchangeRates ";
            DataTable tablefb = dataProvider.GetTable(strCon);

            foreach (DataRow rowfb in tablefb.Rows)
            {
                strTreeInfo = strTreeInfo + rowfb["BZ_DM"].ToString() + " " + rowfb["BZ_MC"].ToString();
                strTreeInfo += "\r\n";
            }
            return strTreeInfo;
        }

    }
}
