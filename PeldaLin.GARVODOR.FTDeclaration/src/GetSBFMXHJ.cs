/*
 * Sums YLBXF and SYBXF from GARVODOR_SBFMX_FB1 rows belonging to the GARVODOR_SBFMX_ZB record for
 * the current taxpayer, year and period, returned as YL_BX and SY_BX. The subquery compares ID
 * with "=", so it expects one matching main record.
 */
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 获取社保费明细合计
    /// </summary>
    public class GetSBFMXHJ
    {
        public static DataSet GetSBF_YLBX(string cYear, string cMonth)
        {
            string sQLString = "select sum(YLBXF) as YL_BX,sum(SYBXF) as SY_BX from GARVODOR_SBFMX_FB1 where ZB_ID = (select ID from GARVODOR_SBFMX_ZB where nsrdzdah=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
            
            sQLString = sQLString + " and cYear = '" + FTCommonCheck.EscapeSql(cYear) + "' and cPeriod = '" + FTCommonCheck.EscapeSql(cMonth) +"')";

            return Singleton<DataProviderService>.Instance.QueryData(sQLString);
        }
    }
}
