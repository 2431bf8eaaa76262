/*
 * Turns the locally stored monthly income-tax records into the XML filed for a withholding
 * declaration, along two paths. ExportToXml handles domestic persons. It appends personal data,
 * then a previewed detail section built from up to twelve income tables, then a per-income-item
 * summary to the shared xml builder, and returns that text only when every ID check passes.
 * ExportToXml_WJ handles foreign persons by writing one taxML document from a single totals query
 * and six detail queries. Both paths add withheld tax into allYnse and show the total to the user.
 * The xml builder and allYnse live on the instance and are never cleared, so one instance serves
 * one export.
 */
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.CodeRelationBizWarppService;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.IOService;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    /// <summary>
    /// The where-clause fields are initialisers, so they capture the SysInfo year, month and
    /// registration values when the instance is constructed. IsHaveData and IsHaveZGJDataInTable
    /// read SysInfo afresh on every call. The gates and the filtered queries therefore agree only
    /// while SysInfo is left unchanged for the life of the instance.
    /// </summary>
    public class GsExportToDataSet
    {
        /// <summary>
        /// Shared DataProviderService through which every query, update and count in this class
        /// runs. IsHaveData and IsHaveZGJDataInTable fetch the same singleton into a local of the
        /// same name.
        /// </summary>
        private readonly DataProviderService dps = Singleton<DataProviderService>.Instance;
        /// <summary>
        /// Both names are fixed when the instance is created, so the timestamp is the creation time
        /// and not the export time.
        /// </summary>
        private readonly string fileCommon = SysInfo.CurrentNSRSBH + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_QYD";
        /// <summary>
        /// Same prefix as fileCommon without the _QYD suffix: the taxpayer number, an underscore,
        /// and a fourteen-digit yyyyMMddHHmmss stamp.
        /// </summary>
        private readonly string fileCommon_wj = SysInfo.CurrentNSRSBH + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
        /// <summary>
        /// Path that CreateDkbFile writes to.
        /// </summary>
        private string filename_dkb = "";
        private string filename_nsmx = "";
        private string filename_nsrxx = "";
        private string filename_zhb = "";
        /// <summary>
        /// Written into the SJM element of the summary header and into the m_UnZipPwd element of
        /// every personal-data and detail ITEM, so one value appears throughout an export.
        /// </summary>
        private string m_UnZipPwd = "UNZIP_PASSWORD";
        /// <summary>
        /// m_sssq_q and m_sssq_z hold the period start and end passed to ExportToXml or
        /// ExportToXml_WJ. CreateZHBFile parses them with DateTime.Parse in the current culture, so
        /// they must be date text that culture accepts; otherwise the domestic export fails through
        /// its catch.
        /// </summary>
        private string m_sssq_q = "";
        private string m_sssq_z = "";
        /// <summary>
        /// Sequence number of detail ITEMs. CreateGsmxXml and CreateGsmx_Part_Xml reset it to 0,
        /// and it moves once for each row they handle, whether the row is written or rejected.
        /// </summary>
        private long m_xtbh = 0;
        /// <summary>
        /// Sequence number of personal-data ITEMs, reset by CreateNsrxxFile at the start of each
        /// call.
        /// </summary>
        private long m_xtbh_nsr = 0;
        /// <summary>
        /// Running total of withheld tax. CreateZHBFile adds each summary row's YKJSE_, and
        /// CreateWJFile adds each foreign detail row's ykse. It starts at 0 and is only ever added
        /// to.
        /// </summary>
        private decimal allYnse;
        /// <summary>
        /// Builder shared by CreateNsrxxFile, CreateGsmxXml, CreateGsmx_Part_Xml and CreateZHBFile.
        /// It collects the NSRJBXX, gsmxxx and HZSBB sections one after another with no enclosing
        /// root element, and ExportToXml returns its whole text.
        /// </summary>
        private StringBuilder xml = new StringBuilder();
        /// <summary>
        /// Year and month are inserted exactly as SysInfo holds them, so year Y and month M read
        /// "Y年M月" with no padding or reformatting.
        /// </summary>
        private readonly string sbyf = $"{SysInfo.GSSKSSYear}年{SysInfo.GSSKSSMonth}月";
        /// <summary>
        /// Period and registration values are concatenated into the SQL, so each must not contain a
        /// single quote.
        /// </summary>
        private readonly string whereMonth = " where YXBZ='Y' and cYear='" + SysInfo.GSSKSSYear + "' and cPeriod='" +
                                             SysInfo.GSSKSSMonth + "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH +
                                             "'";
        /// <summary>
        /// Same filters as whereMonth without the period condition, so it selects the whole year
        /// for the current registration.
        /// </summary>
        private readonly string whereYear = " where YXBZ='Y' and cYear='" + SysInfo.GSSKSSYear +
                                            "' and cTaxRegCode='" +
                                            SysInfo.CurrentNSRDZDAH + "'";
        /// <summary>
        /// Begins with "and" rather than "where" and qualifies each column with t., so it is
        /// appended after the join conditions of the foreign detail queries, where the income table
        /// is aliased t. It has no cTaxRegCode condition; those queries limit rows through the
        /// person join and the wjrybz flag instead.
        /// </summary>
        private readonly string wj_whereMonth = " and t.YXBZ='Y' and t.cYear='" + SysInfo.GSSKSSYear +
                                                "' and t.cPeriod='" + SysInfo.GSSKSSMonth + "'";

        /// <summary>
        /// The twelve updates run as one call to ExcuteCommandWithNonData. T05003 marks only
        /// domestic rows (gj_dm='156'), and the foreign tables are not marked here.
        /// </summary>
        public bool updateScbz()
        {
            // Setting scbz='Y' is what later lets CreateGsmx_Part_Xml, reached through the OK
            // result of the preview, skip these rows. Only rows matching whereMonth for the
            // current registration are touched.
            string[] sql = new string[12];
            sql[0] = "update  T05001 set scbz='Y' " + whereMonth;
            sql[1] = "update  T05003 set scbz='Y' " + whereMonth + " and gj_dm='156'  ";
            sql[2] = "update  T05004 set scbz='Y' " + whereMonth;
            sql[3] = "update  T05007 set scbz='Y' " + whereMonth;
            sql[4] = "update  T05008 set scbz='Y' " + whereMonth;
            sql[5] = "update  T05009 set scbz='Y' " + whereMonth;
            sql[6] = "update  T05010 set scbz='Y' " + whereMonth;
            sql[7] = "update  T05012 set scbz='Y' " + whereMonth;
            sql[8] = "update  T05013 set scbz='Y' " + whereMonth;
            sql[9] = "update  T05015 set scbz='Y' " + whereMonth;
            sql[10] = "update  T05018 set scbz='Y' " + whereMonth;
            sql[11] = "update  T05017 set scbz='Y' " + whereMonth;
            // The success flag comes straight from ExcuteCommandWithNonData; this method adds no
            // checking of its own.
            return dps.ExcuteCommandWithNonData(sql);
        }

        /// <summary>
        /// Returns true when any domestic person still has no DJXH, meaning registration numbers
        /// must be fetched before filing.
        /// </summary>
        public bool isNeedCheckNsrxx()
        {
            // The left join keeps persons with no shareholder row. Several shareholder rows for
            // one person would repeat that person, but that does not matter here because only
            // whether any row exists is tested. A DJXH that is null or empty both count as
            // missing.
            string sql = "select GARVODOR_NSRXX.*, GARVODOR_NSRXX_GD.GSGBTZZE,GARVODOR_NSRXX_GD.GRGBTZE  from GARVODOR_NSRXX left outer join GARVODOR_NSRXX_GD on GARVODOR_NSRXX.id=GARVODOR_NSRXX_GD.nsr_id where GARVODOR_NSRXX.wjrybz='N' and ( DJXH IS NULL or DJXH='' )";
            DataSet ds = dps.QueryData(sql);
            // Tables[0] is read directly, so QueryData must return at least one table.
            return ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Same test as isNeedCheckNsrxx, applied to foreign persons (wjrybz='Y').
        /// </summary>
        public bool isNeedCheckNsrxxWJ()
        {
            string sql = "select GARVODOR_NSRXX.*, GARVODOR_NSRXX_GD.GSGBTZZE,GARVODOR_NSRXX_GD.GRGBTZE  from GARVODOR_NSRXX left outer join GARVODOR_NSRXX_GD on GARVODOR_NSRXX.id=GARVODOR_NSRXX_GD.nsr_id where GARVODOR_NSRXX.wjrybz='Y' and ( DJXH IS NULL or DJXH='' )";
            DataSet ds = dps.QueryData(sql);
            return ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>
        /// Takes a result set whose Tables[0] holds nsrdzdah, nsrsbh, sfzjlx, sfzjhm and sfzjlx_dm
        /// for each person. Rows with a registration number become an update of DJXH and NSRSBH.
        /// Rows without one add a line to message instead. The return value reports only the update
        /// call, so true may come back together with a non-empty message.
        /// </summary>
        public bool updateNsrxx(DataSet ds, out string message)
        {
            // The array is sized to all rows, but rows without a registration number leave null
            // entries. Those are still passed to ExcuteCommandWithNonData.
            string[] sql = new string[ds.Tables[0].Rows.Count];
            // message starts as an empty string, not null, so the IsNullOrEmpty test after the
            // loop tells whether any failure line was added.
            message = "";

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // A DBNull nsrdzdah becomes an empty string through ToString, so it is treated the
                // same as a blank number.
                if (!string.IsNullOrEmpty(ds.Tables[0].Rows[i]["nsrdzdah"].ToString()))
                {
                    string sfzjlx;
                    string sfzjhm;
                    // The update matches on the sfzjlx column, while the failure message in the
                    // other branch reads the code column sfzjlx_dm.
                    sfzjlx = ds.Tables[0].Rows[i]["sfzjlx"].ToString();
                    sfzjhm = ds.Tables[0].Rows[i]["sfzjhm"].ToString();

                    // Quotes are doubled so names and numbers with an apostrophe still form valid
                    // SQL. Every person with the same ID type and number gets the returned DJXH.
                    sql[i] =
                        $"update GARVODOR_NSRXX set DJXH='{Convert.ToString(ds.Tables[0].Rows[i]["nsrdzdah"]).Replace("'", "''")}',NSRSBH='{Convert.ToString(ds.Tables[0].Rows[i]["nsrsbh"]).Replace("'", "''")}' where SFZZHM='{sfzjhm.Replace("'", "''")}' and SFZZLX='{sfzjlx.Replace("'", "''")}'";
                }
                else
                {
                    var sfzjlx_dm = ds.Tables[0].Rows[i]["sfzjlx_dm"].ToString();
                    var sfzjhm = ds.Tables[0].Rows[i]["sfzjhm"].ToString();
                    // Example: code "201" with number N adds " 身份证件类型居民身份证，身份证件号码N" and a newline.
                    // An unknown code leaves the type name blank.
                    message += " 身份证件类型" + getSfzjmc(sfzjlx_dm) + "，身份证件号码" + sfzjhm + "\n";
                }
            }

            // The failure note is appended only when at least one row lacked a registration
            // number. The updates for the other rows still run.
            if (!string.IsNullOrEmpty(message))
            {
                // Example: two failing rows give two such lines, followed once by this closing
                // note.
                message += "   自然人间接登记失败\n";
            }
            return dps.ExcuteCommandWithNonData(sql);
        }

        /// <summary>
        /// Unknown codes return an empty string, so the message shows only the number.
        /// </summary>
        public string getSfzjmc(string sfzjlx) {
            string sfzjmc = "";
            switch (sfzjlx) {
                case "201":
                    sfzjmc = "居民身份证";
                    break;
                case "202":
                    sfzjmc = "军官证";
                    break;
                case "203":
                    sfzjmc = "武警警官证";
                    break;
                case "204":
                    sfzjmc = "士兵证";
                    break;
                case "227":
                    sfzjmc = "中国护照";
                    break;
                case "208":
                    sfzjmc = "外国护照";
                    break;
                case "233":
                    sfzjmc = "外国人永久居留证";
                    break;
                case "219":
                    sfzjmc = "香港身份证";
                    break;
                case "220":
                    sfzjmc = "台湾身份证";
                    break;
                case "221":
                    sfzjmc = "澳门身份证";
                    break;
                case "210":
                    sfzjmc = "港澳居民来往内地通行证";
                    break;
                case "213":
                    sfzjmc = "台湾居民来往大陆通行证";
                    break;
            }
            return sfzjmc;
        }
        /// <summary>
        /// Builds the domestic summary in three layers. Each income table with rows in the period
        /// contributes one aggregated select, the selects are joined by union all, and an outer
        /// select sums them per income-item code. The inner aliases have no underscore; they are
        /// summed into aliases ending in an underscore, which are the column names CreateZHBFile
        /// reads.
        /// </summary>
        private DataSet GetData_ZHB(string sssq_q, string sssq_z)
        {
            string sql = "";
            // The outer column list must match the inner aliases by name, and every inner select
            // must list the same columns in the same order, because union all matches columns by
            // position.
            sql =
                "select sdxm,sum(nsrs) as nsrs_,sum(jbgz) as jbgz_,sum(btjt) as btjt_,sum(jnsre) as jnsre_,sum(jwsre) as jwsre_,sum(mssre) as mssre_,sum(jbylj) as jbylj_,sum(jbylbxj) as jbylbxj_,sum(SYBXJ) as SYBXJ_,sum(ZFGJJ) as ZFGJJ_,sum(YXKCDFYE) as YXKCDFYE_,sum(FYKCBZ) as FYKCBZ_,sum(ZYKCDJZE) as ZYKCDJZE_,sum(QTKCXMJE) as QTKCXMJE_,sum(YNSSDE) as YNSSDE_,sum(YNSE) as YNSE_,sum(YJKSE) as YJKSE_,sum(JMSE) as JMSE_,sum(YKJSE) as YKJSE_ from (";

            // A table is added only when IsHaveData finds rows. Without that gate an empty table
            // would still add an '01' row with count 0 and null sums. Every ungrouped block
            // reports as '01', so the outer group by merges them. Example: 3 rows in T05001 and 2
            // in T05007 give one '01' row with nsrs_ 5.
            if (IsHaveData("T05001"))
            {
                //1、正常工资薪金收入(T05001)
                sql +=
                    "select '01' as SDXM,count(cid) as NSRS,sum(F05001008) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05001009) as JBYLJ,sum(F05001010) as JBYLBXJ,sum(F05001011) as SYBXJ,sum(F05001012) as ZFGJJ,sum(F05001014) as YXKCDFYE,sum(F05001016) as FYKCBZ,sum(F05001018) as ZYKCDJZE,sum(F05001015) as QTKCXMJE,sum(F05001019) as YNSSDE,sum(F05001022) as YNSE, sum(F05001023+F05001024) as YJKSE,sum(F05001025) as JMSE,sum(F05001026) as YKJSE  from T05001 " +
                    whereMonth + " union all ";
            }
            // Gated by the domestic-only count, so the gate agrees with the block's gj_dm='156'
            // filter. This block groups by the leading characters of sdxm_dm, so it can add
            // summary rows for codes other than '01', which ConvertSDXM later labels.
            if (IsHaveZGJDataInTable("T05003", true))
            {
                //2、承包承租经营所得(T05003)
                sql +=
                    " select substr(sdxm_dm,0,3) as SDXM,count(cid) as NSRS,sum(F05003012) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE, 0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,sum(F05003013) as YXKCDFYE, sum(F05003014) as FYKCBZ,sum(F05003016) as ZYKCDJZE,0 as QTKCXMJE,sum(F05003017) as YNSSDE,sum(F05003020) as YNSE,  sum(F05003902+F05003025) as YJKSE,sum(F05003021) as JMSE,sum(F05003022) as YKJSE  from T05003  " +
                    whereMonth + " and gj_dm='156' group by  substr(sdxm_dm,0,3) union all ";
            }
            // T05004 fills only income, taxable income and tax columns; every deduction column and
            // JMSE is a literal 0.
            if (IsHaveData("T05004"))
            {
                //3董事、监事费用(T05004)
                sql +=
                    "select '01' as SDXM,count(cid) as NSRS,sum(F05004020) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,  0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE, 0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05004030) as YNSSDE,sum(F05004042) as YNSE,   sum(F05004043+F05004902) as YJKSE,0 as JMSE,sum(F05004044) as YKJSE    from T05004 " +
                    whereMonth + " union all ";
            }
            // In each block YJKSE adds two columns per row before summing. Under standard SQL null
            // rules, a row where either column is null adds nothing to YJKSE.
            if (IsHaveData("T05007"))
            {
                //4劳务报酬所得(T05007)
                sql +=
                    "select '01' as SDXM,count(cid) as NSRS,sum(F05007923) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05007090) as JBYLJ,sum(F05007100) as JBYLBXJ,sum(F05007110) as SYBXJ,sum(F05007120) as ZFGJJ,sum(F05007140) as YXKCDFYE,sum(F05007160) as FYKCBZ,sum(F05007925) as ZYKCDJZE,sum(F05007130) as QTKCXMJE,sum(F05007180) as YNSSDE,sum(F05007210) as YNSE, sum(F05007230+F05007913) as YJKSE,sum(F05007220) as JMSE,sum(F05007240) as YKJSE  from T05007 " +
                    whereMonth + " union all ";
            }
            // This block ends with extra spaces after "union all". The Trim before the EndsWith
            // check further down still finds the separator.
            if (IsHaveData("T05008"))
            {
                //5税前班车(补助+免费房屋+免费住房水电燃料+数码+补充劳动)银饰+稿酬所得(T05008)
                sql +=
                    "select '01' as SDXM,count(cid) as NSRS,sum(F05008200) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05008210) as YNSSDE,sum(F05008240) as YNSE, sum(F05008250+F05008901) as YJKSE,0 as JMSE,sum(F05008260) as YKJSE  from T05008 " +
                    whereMonth + " union all  ";
            }
            // T05009 fills the four insurance columns and two deduction columns from its own
            // fields, but leaves ZYKCDJZE, QTKCXMJE and JMSE at 0.
            if (IsHaveData("T05009"))
            {
                //6生产经营所得\承包承租(T05009)
                sql +=
                    "select '01' as SDXM,count(cid) as NSRS,sum(F05009080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05009110) as JBYLJ,sum(F05009120) as JBYLBXJ,sum(F05009130) as SYBXJ,sum(F05009140) as ZFGJJ,sum(F05009160) as YXKCDFYE,sum(F05009180) as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05009190) as YNSSDE,sum(F05009220) as YNSE, sum(F05009910+F05009911) as YJKSE,0 as JMSE,sum(F05009912) as YKJSE  from T05009 " +
                    whereMonth + " union all ";
            }
            // T05010, T05013 and T05015 are aggregated the same way: income into JBGZ, then
            // taxable income, tax, withheld and refundable amounts, with every deduction column
            // and JMSE at 0.
            if (IsHaveData("T05010"))
            {
                //7利息、股息、红利所得(T05010)
                sql +=
                    "select '01' as SDXM,count(cid) as NSRS,sum(F05010080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05010200) as YNSSDE,sum(F05010230) as YNSE, sum(F05010240+F05010260) as YJKSE,0 as JMSE,sum(F05010250) as YKJSE  from T05010 " +
                    whereMonth + " union all ";
            }
            // T05012 fills the insurance columns, FYKCBZ, ZYKCDJZE and JMSE from its own fields,
            // and reports YXKCDFYE and QTKCXMJE as 0.
            if (IsHaveData("T05012"))
            {
                //8劳务费(T05012)
                sql +=
                    "select '01' as SDXM,count(cid) as NSRS,sum(F05012902) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05012015) as JBYLJ,sum(F05012016) as JBYLBXJ,sum(F05012017) as SYBXJ,sum(F05012018) as ZFGJJ,0 as YXKCDFYE,sum(F05012026) as FYKCBZ,sum(F05012912) as ZYKCDJZE,0 as QTKCXMJE,sum(F05012030) as YNSSDE,sum(F05012042) as YNSE, sum(F05012913+F05012914) as YJKSE,sum(F05012043) as JMSE,sum(F05012044) as YKJSE  from T05012 " +
                    whereMonth + " union all ";
            }
            if (IsHaveData("T05013"))
            {
                //9财产租赁所得(T05013)
                sql +=
                    "select '01' as SDXM,count(cid) as NSRS,sum(F05013080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05013100) as YNSSDE,sum(F05013130) as YNSE, sum(F05013140+F05013150) as YJKSE,0 as JMSE,sum(F05013160) as YKJSE  from T05013 " +
                    whereMonth + " union all ";
            }
            // T05015 follows the T05010 pattern; its second withheld column is F05015920.
            if (IsHaveData("T05015"))
            {
                //10利息股息红利所得(T05015)
                sql +=
                    "select '01' as SDXM,count(cid) as NSRS,sum(F05015080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05015200) as YNSSDE,sum(F05015230) as YNSE, sum(F05015240+F05015920) as YJKSE,0 as JMSE,sum(F05015250) as YKJSE  from T05015 " +
                    whereMonth + " union all ";
            }
            if (IsHaveData("T05018")) {
                //稿酬(T05018)
                string testr = whereMonth;
                // testr holds the same text as whereMonth, so T05018 is filtered exactly like the
                // other tables. Unlike the other blocks, YJKSE here is the single column F05018220
                // rather than a sum of two.
                sql +=
                    "select '01' as SDXM,count(cid) as NSRS,sum(F05018080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05018160) as YNSSDE,sum(F05018190) as YNSE, sum(F05018220) as YJKSE,sum(F05018200) as JMSE,sum(F05018230) as YKJSE  from T05018 " +
                    testr + " union all ";
            }
            // This block is placed last and has no trailing "union all", so the SQL ends cleanly
            // when it is present. When it is absent, the removal below strips the separator left
            // by whichever block came before it.
            if (IsHaveZGJDataInTable("T05017", true))
            {
                //11特许权使用费(T05017)
                sql +=
                    "select substr(sdxm_dm,0,3) as SDXM,count(cid) as NSRS,sum(F05017130) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05017170) as YNSSDE,sum(F05017190) as YNSE,sum(F05017200+F05017210) as YJKSE,sum(F05017220) as JMSE,sum(F05017908) as YKJSE  from T05017 " +
                    whereMonth + " and gj_dm='156' group by  substr(sdxm_dm,0,3)";
            }

            // Every optional block above ends with " union all" except the T05017 block, so a
            // dangling separator is left whenever T05017 has no domestic rows; dropping the last
            // nine characters of "union all" keeps the outer select valid. If no block was added
            // at all, an empty table is returned.
            if (sql.Trim().EndsWith("from ("))
            {
                // A DataSet holding one empty table lets CreateZHBFile run its row loop zero
                // times. The summary is then written with its header and an empty SRJNSMXB.
                DataSet emptyDs = new DataSet();
                emptyDs.Tables.Add(new DataTable());
                return emptyDs;
            }
            // Trim lets the check see blocks that end in trailing spaces. LastIndexOf finds the
            // final separator, and only that one is removed.
            if (sql.Trim().EndsWith("all")) sql = sql.Remove(sql.LastIndexOf("union all"), 9);
            // Grouping by sdxm gives one summary row per income-item code.
            sql += ") group by sdxm";
            return dps.QueryData(sql);
        }

        /// <summary>
        /// Produces one row of foreign-person totals across T05002, T05003, T05005, T05011, T05014
        /// and T05017, with T05003 and T05017 limited to non-domestic rows. No table is gated by a
        /// row count. An empty table adds a count of 0 and null sums, which the outer sums skip.
        /// </summary>
        private DataSet GetData_ZHB_WJ(string sssq_q, string sssq_z)
        {
            string sql = "";
            // The inner selects use UNION, not UNION ALL, so two tables returning identical count
            // and sum rows collapse into one, and that table is counted once in the outer sums.
            sql =
                "select sum(NSRCZS) as NSRCZS_,sum(SRZE) as SRZE_,sum(YNSSDZE) as YNSSDZE_,sum(YNSZE) as YNSZE_,sum(JMSEZE) as JMSEZE_,sum(YKJSZE) as YKJSZE_ from (select count(cid) as NSRCZS,sum(F05002090) as SRZE,sum(F05002140) as YNSSDZE,sum(F05002170) as YNSZE, sum(F05002180) as JMSEZE,sum(F05002901+F05002902) as YKJSZE from T05002 " +
                whereMonth +
                " union select count(cid) as NSRCZS,sum(F05003012) as SRZE,sum(F05003017) as YNSSDZE,sum(F05003020) as YNSZE, sum(F05003021) as JMSEZE,sum(F05003025+F05003902) as YKJSZE from T05003 " +
                whereMonth + " and gj_dm<>'156'  union " +
                "select  count(cid) as NSRCZS,sum(F05005100) as SRZE, sum(F05005110) as YNSSDZE,sum(F05005140) as YNSZE,  0 as JMSEZE ,sum(F05005150+F05005160) as YKJSZE  from T05005 " +
                whereMonth +
                " union select count(cid) as NSRCZS,sum(F05011080) as SRZE, sum(F05011190) as YNSSDZE,sum(F05011240) as YNSZE, 0 as JMSEZE,sum(F05011908+F05011909) as YKJSZE  from T05011 " +
                whereMonth +
                " union select count(cid) as NSRCZS,sum(F05014100) as SRZE ,sum(F05014110) as YNSSDZE,sum(F05014140) as YNSZE,  0 as JMSEZE  ,sum(F05014150+F05014160) as YKJSZE from T05014 " +
                whereMonth +
                " union select count(cid) as NSRCZS,sum(F05017130) as SRZE,sum(F05017170) as YNSSDZE,sum(F05017190) as YNSZE, 0 as JMSEZE,sum(F05017200+F05017210) as YKJSZE from T05017 " +
                whereMonth + " and gj_dm<>'156' )";
            return dps.QueryData(sql);
        }

        /// <summary>
        /// Writes the domestic summary as one HZSBB string. It holds a header with the taxpayer
        /// number, the period, SJM, fixed version numbers and the detail archive name, then the
        /// summary rows. The string goes into the shared xml builder after the personal-data and
        /// detail sections, and allYnse gains each row's YKJSE_.
        /// </summary>
        private void CreateZHBFile(DataSet dsZhb)
        {
            string zhbCon = "<HZSBB>";

            zhbCon += "<PTNSRJBXXB>";

            zhbCon += "<NSRXX>" + SysInfo.CurrentNSRSBH + "</NSRXX>";
            // DateTime.Parse reads m_sssq_q in the current culture, and the element always gets
            // the yyyy-MM-dd form. Text that does not parse throws, and ExportToXml catches it.
            zhbCon += "<SSSQ_Q>" + DateTime.Parse(m_sssq_q).ToString("yyyy-MM-dd") + "</SSSQ_Q>";
            zhbCon += "<SSSQ_Z>" + DateTime.Parse(m_sssq_z).ToString("yyyy-MM-dd") + "</SSSQ_Z>";
            zhbCon += "<SJM>" + m_UnZipPwd + "</SJM>";
            // VERSION and SUBVERSION are fixed text written into every summary.
            zhbCon += "<VERSION>9.0</VERSION>";
            zhbCon += "<SUBVERSION>10.0</SUBVERSION>";
            // Uses fileCommon, so the name carries the instance's creation stamp: MX_, the
            // taxpayer number, an underscore, the stamp, _QYD and .zip.
            zhbCon += "<MXSJWJ>MX_" + fileCommon + ".zip</MXSJWJ>";


            zhbCon += "</PTNSRJBXXB>";

            zhbCon += "<SRJNSMXB>";
            // No element wraps each row. Every summary row writes its fields as siblings directly
            // inside SRJNSMXB, so the fixed field order marks where one row ends and the next
            // begins.
            for (int i = 0; i < dsZhb.Tables[0].Rows.Count; i++)
            {
                // ConvertSDXM replaces the code with its code-and-label text, so '03' is written
                // as "03 承包承租经营所得".
                zhbCon += "<SDXM>" + ConvertSDXM(dsZhb.Tables[0].Rows[i]["SDXM"].ToString()) + "</SDXM>";
                // Columns written through ToString keep the database's text, so a null sum becomes
                // an empty element rather than 0.
                zhbCon += "<NSRS>" + dsZhb.Tables[0].Rows[i]["NSRS_"].ToString() + "</NSRS>";
                zhbCon += "<JBGZ>" + dsZhb.Tables[0].Rows[i]["JBGZ_"].ToString() + "</JBGZ>";
                // BTJT_, JWSRE_ and MSSRE_ come from literal zeros in every inner select, so they
                // are 0 on every summary row.
                zhbCon += "<BTJT>" + dsZhb.Tables[0].Rows[i]["BTJT_"].ToString() + "</BTJT>";
                // JNSRE is filled from the JBGZ_ sum, not from JNSRE_.
                zhbCon += "<JNSRE>" + dsZhb.Tables[0].Rows[i]["JBGZ_"].ToString() + "</JNSRE>";
                zhbCon += "<JWSRE>" + dsZhb.Tables[0].Rows[i]["JWSRE_"].ToString() + "</JWSRE>";
                zhbCon += "<MSSRE>" + dsZhb.Tables[0].Rows[i]["MSSRE_"].ToString() + "</MSSRE>";
                zhbCon += "<JBYLJ>" + dsZhb.Tables[0].Rows[i]["JBYLJ_"].ToString() + "</JBYLJ>";
                zhbCon += "<JBYLBXJ>" + dsZhb.Tables[0].Rows[i]["JBYLBXJ_"].ToString() + "</JBYLBXJ>";
                zhbCon += "<SYBXJ>" + dsZhb.Tables[0].Rows[i]["SYBXJ_"].ToString() + "</SYBXJ>";
                zhbCon += "<ZFGJJ>" + dsZhb.Tables[0].Rows[i]["ZFGJJ_"].ToString() + "</ZFGJJ>";
                zhbCon += "<YXKCDFYE>" + dsZhb.Tables[0].Rows[i]["YXKCDFYE_"].ToString() + "</YXKCDFYE>";
                zhbCon += "<FYKCBZ>" + dsZhb.Tables[0].Rows[i]["FYKCBZ_"].ToString() + "</FYKCBZ>";
                zhbCon += "<ZYKCDJZE>" + dsZhb.Tables[0].Rows[i]["ZYKCDJZE_"].ToString() + "</ZYKCDJZE>";
                zhbCon += "<QTKCXMJE>" + dsZhb.Tables[0].Rows[i]["QTKCXMJE_"].ToString() + "</QTKCXMJE>";
                // Tax amounts are rounded to 2 places half away from zero. Example: 12.345 becomes
                // 12.35. Other amounts are written as the database returned them.
                zhbCon += "<YNSSDE>" + tostring(double.Parse(dsZhb.Tables[0].Rows[i]["YNSSDE_"].ToString())) + "</YNSSDE>";
                zhbCon += "<YNSE>" + tostring(double.Parse(dsZhb.Tables[0].Rows[i]["YNSE_"].ToString())) + "</YNSE>";
                zhbCon += "<YJKSE>" + tostring(double.Parse(dsZhb.Tables[0].Rows[i]["YJKSE_"].ToString())) + "</YJKSE>";
                zhbCon += "<JMSE>" + tostring(double.Parse(dsZhb.Tables[0].Rows[i]["JMSE_"].ToString())) + "</JMSE>";
                zhbCon += "<YKJSE>" + tostring(double.Parse(dsZhb.Tables[0].Rows[i]["YKJSE_"].ToString())) + "</YKJSE>";
                // An empty YKJSE_ comes from a null sum. It is skipped here, but double.Parse a
                // few lines above has already thrown for that same empty value.
                if (dsZhb.Tables[0].Rows[i]["YKJSE_"].ToString() == string.Empty)
                {
                    allYnse += 0;
                }
                else {
                    // decimal.Parse uses the current culture. The total keeps full precision until
                    // ExportToXml rounds it for display.
                    allYnse += decimal.Parse(dsZhb.Tables[0].Rows[i]["YKJSE_"].ToString());
                }
            }
            zhbCon += "</SRJNSMXB>";
            zhbCon += "</HZSBB>";
            xml.AppendLine(zhbCon);//添加综合表

        }

        /// <summary>
        /// Runs the six foreign-person detail queries and returns them in a fixed order: T05002,
        /// T05003, T05005, T05011, T05014, T05017. Each query joins GARVODOR_NSRXX rows flagged
        /// wjrybz='Y' to the income table through nsrid and aliases its columns to the same names,
        /// so CreateWJFile can read every set by one set of column names.
        /// </summary>
        private DataSet[] GetData_Mxb_WJ()
        {
            string sql = "";

            // CreateWJFile relies on this size and order. Its loop runs indexes 0 to 5, and its
            // switch treats 0, 2 and 3 differently from 1, 4 and 5.
            var dsy = new DataSet[6];

            //1、正常工资薪金收入(T05002)
            sql =
                "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05002032 as zzhm,t.f05002020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw, date(t.F05002070) as ssrq_q,date(t.F05002080) as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, (garvodor_wjryxjmxb.jnsd_jngzzf_rmb+garvodor_wjryxjmxb.JNSD_JWGZZF_JE*garvodor_wjryxjmxb.JNSD_JWGZZF_WHPJ) as JNZFE_JN, 0  as JWZFE_JN,(garvodor_wjryxjmxb.JWSD_JNGZZF_RMBJE+garvodor_wjryxjmxb.JWSD_JWGZZF_JE*garvodor_wjryxjmxb.JWSD_JWGZZF_WHPJ) as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,garvodor_wjryxjmxb.dyjnts as dyzhts,t.sygs_dm as zhjzsj,t.F05002050 as gs,F05002100 as yxkcfy , t.f05002110 as fykcbz,t.f05002904 as zykcjze,0 as qtkcxme,t.f05002140 as ynssde, t.f05002150 as sl,t.f05002160 as sskcs, t.f05002170 as ynse,t.f05002190 as ykse,t.F05002180 as jmse,(t.f05002901+t.f05002902)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05002 as t,garvodor_wjryxjmxb "
                + " where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid and t.cid=garvodor_wjryxjmxb.cid "
                + wj_whereMonth;
            // The salary query also inner-joins garvodor_wjryxjmxb by cid, so a T05002 row with no
            // matching row there is left out. JNZFE_JN converts the foreign-currency part as
            // jnsd_jngzzf_rmb + JNSD_JWGZZF_JE × JNSD_JWGZZF_WHPJ, so 10000 + 1000 × 6.5 gives
            // 16500. JNZFE_JW does the same with the JWSD columns.
            dsy[0] = dps.QueryData(sql);


            //2、承包承租经营所得(T05003)
            sql =
                    "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05003003 as zzhm,t.F05003001 as nsrxm,GARVODOR_NSRXX.zw as nsrzw, date(t.F05003010) as ssrq_q,date(t.F05003011) as ssrq_z,substr(SDXM_DM,0,3) as sdxm,SDXM_DM as jsrd, t.F05003012  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, t.F05003027 as mse,0 as dyzhts,0 as zhjzsj,0 as gs ,0 as yxkcfy , t.F05003014 as fykcbz,t.F05003016 as zykcjze,0 as qtkcxme,t.F05003017 as ynssde, t.F05003018 as sl,t.F05003019 as sskcs, t.F05003020 as ynse,t.F05003022 as ykse,t.F05003021 as jmse,(t.f05003025+t.f05003902)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05003 as t "
                    + " where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid  " + wj_whereMonth;
            // Unlike GetData_ZHB_WJ, this detail query does not filter T05003 by gj_dm; only the
            // person's wjrybz flag decides inclusion. sdxm takes the leading characters of
            // SDXM_DM.
            dsy[1] = dps.QueryData(sql);


            //4劳务报酬所得(T05005)
            sql =
                "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05005040 as zzhm,t.F05005020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw, date(t.F05005070) as ssrq_q,date(t.F05005080) as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, t.F05005100  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,t.F05005090 as dyzhts,0 as zhjzsj,0 as gs,0 as yxkcfy , 0 as fykcbz,0 as zykcjze,0 as qtkcxme,t.F05005110 as ynssde, t.F05005120 as sl,t.F05005130 as sskcs, t.F05005140 as ynse,t.F05005170 as ykse,0 as jmse,(t.F05005150+t.F05005160)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05005 as t "
                + " where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid  " + wj_whereMonth;
            // T05005 selects 0 as gs, so CreateWJFile always writes ZHJZSJ as 1 for these rows.
            // DYZHTS comes from F05005090.
            dsy[2] = dps.QueryData(sql);

            //6生产经营所得\承包承租(T05011)
            sql =
                    "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05011040 as zzhm,t.F05011020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw, date(t.F05011060) as ssrq_q,date(t.F05011070) as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, t.F05011080  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, t.F05011140 as mse,t.F05011100 as dyzhts,t.sygs_dm as zhjzsj,t.F05011110 as gs,0 as yxkcfy , t.F05011170 as fykcbz,t.F05011160 as zykcjze,0 as qtkcxme,t.F05011190 as ynssde, t.F05011220 as sl,t.F05011230 as sskcs, t.F05011240 as ynse,t.F05011911 as ykse,t.F05011910 as jmse,(t.F05011908+t.F05011909)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05011 as t "
                    + " where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid  " + wj_whereMonth;
            // T05011 supplies its own formula text in F05011110 and its day count in F05011100,
            // and CreateWJFile reads both directly.
            dsy[3] = dps.QueryData(sql);


            //10利息股息红利所得(T05014)
            sql =
                "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05014040 as zzhm,t.F05014020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw, date(t.F05014070) as ssrq_q,date(t.F05014080) as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, t.F05014100  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,0 as dyzhts,0 as zhjzsj,0 as gs,0 as yxkcfy , 0 as fykcbz,0 as zykcjze,0 as qtkcxme,t.F05014110 as ynssde, t.F05014120 as sl,t.F05014130 as sskcs, t.F05014140 as ynse,t.F05014190 as ykse,0 as jmse,(t.F05014170+t.F05014180)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05014 as t "
                + " where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid  " + wj_whereMonth;
            // T05014 selects 0 for gs and dyzhts. CreateWJFile instead takes both from the
            // matching salary row, when one exists.
            dsy[4] = dps.QueryData(sql);

            //12特许权使用费(T05017)
            sql =
                    "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05017040 as zzhm,t.F05017020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw, date(t.F05017050) as ssrq_q,date(t.F05017060) as ssrq_z,substr(SDXM_DM,0,3) as sdxm,SDXM_DM as jsrd, t.F05017130  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,0 as dyzhts,0 as zhjzsj,0 as gs ,0 as yxkcfy , 0 as fykcbz,0 as zykcjze,0 as qtkcxme,t.F05017170 as ynssde, t.F05017180 as sl,0 as sskcs, t.F05017190 as ynse,t.F05017908 as ykse,t.F05017220 as jmse,(t.F05017200+t.F05017210)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05017 as t "
                + " where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid  " + wj_whereMonth;
            // T05017 selects 0 as sskcs. Like T05003, its sdxm takes the leading characters of
            // SDXM_DM.
            dsy[5] = dps.QueryData(sql);

            return dsy;
        }

        /// <summary>
        /// Writes the foreign-person declaration into memory with an XmlTextWriter. The document
        /// has the taxML root with fixed attributes, the registration number, and a WJRYSBXX block
        /// holding the withholder's number and name. That block also holds the six totals from
        /// dsZhb and an SBMX list with one ITEM per detail row across all six sets. Element text
        /// goes through WriteElementString, which escapes markup characters. Each row's ykse is
        /// also added to allYnse.
        /// </summary>
        private string CreateWJFile(DataSet dsZhb, DataSet[] dsMxb)
        {
            var stream = new MemoryStream();
            DateTime.Now.ToString("yyyy-MM-dd");
            // These settings are never passed to the XmlTextWriter below, so indentation and
            // CloseOutput have no effect on the output.
            var tWriterSettings = new XmlWriterSettings();
            tWriterSettings.CloseOutput = true;
            tWriterSettings.Encoding = Encoding.GetEncoding("gb2312");
            tWriterSettings.Indent = true;
            tWriterSettings.IndentChars = "\t";
            tWriterSettings.NewLineOnAttributes = true;
            // GB2312 is the writer's byte encoding, the encoding named in the declaration that
            // WriteStartDocument emits, and the encoding used to decode the bytes at the end.
            var tTextWriter = new XmlTextWriter(stream, Encoding.GetEncoding("gb2312"));
            tTextWriter.WriteStartDocument();
            tTextWriter.WriteStartElement("taxML");
            tTextWriter.WriteAttributeString("name", "iedstoEaicommon");
            tTextWriter.WriteAttributeString("cnName", "");
            tTextWriter.WriteAttributeString("version", "SW-LN-2006");

            tTextWriter.WriteElementString("nsrdzdah", SysInfo.CurrentNSRDZDAH.ToString());
            tTextWriter.WriteStartElement("WJRYSBXX");
            tTextWriter.WriteElementString("KJYWRSBH", SysInfo.CurrentNSRSBH);
            tTextWriter.WriteElementString("KJYWRMC", SysInfo.CurrentKJYWRMC);
            // Reads only the first row of the summary, which always exists because the outer
            // select aggregates with no group by. It holds nulls when every inner select is empty.
            tTextWriter.WriteElementString("NSRCZS", dsZhb.Tables[0].Rows[0]["NSRCZS_"].ToString());
            tTextWriter.WriteElementString("SRZE", dsZhb.Tables[0].Rows[0]["SRZE_"].ToString());
            tTextWriter.WriteElementString("YNSSDZE", dsZhb.Tables[0].Rows[0]["YNSSDZE_"].ToString());
            tTextWriter.WriteElementString("YNSZE", dsZhb.Tables[0].Rows[0]["YNSZE_"].ToString());
            tTextWriter.WriteElementString("JMSEZE", dsZhb.Tables[0].Rows[0]["JMSEZE_"].ToString());
            tTextWriter.WriteElementString("YKJSZE", dsZhb.Tables[0].Rows[0]["YKJSZE_"].ToString());
            // SBMX holds the ITEMs of all six sets in one list. Nothing marks which set a row came
            // from apart from its own column values.
            tTextWriter.WriteStartElement("SBMX");
            // The six result sets are written in GetData_Mxb_WJ order. The switch below depends on
            // that order: indexes 0, 2 and 3 carry their own gs and dyzhts columns, and indexes 1,
            // 4 and 5 borrow them from the matching T05002 row in dsMxb[0].
            for (int h = 0; h < 6; h++) //6数据集
                for (int i = 0; i < dsMxb[h].Tables[0].Rows.Count; i++)
                {
                    tTextWriter.WriteStartElement("ITEM");
                    // An empty job number is replaced by the row's 1-based position within its own
                    // set, so numbering restarts for each of the six sets. Example: the third row
                    // of dsMxb[2] with no job number is written as 3.
                    tTextWriter.WriteElementString("NSRGH",
                        dsMxb[h].Tables[0].Rows[i]["NSRGH"].ToString() == string.Empty
                            ? Convert.ToString(i + 1)
                            : dsMxb[h].Tables[0].Rows[i]["NSRGH"].ToString());
                    tTextWriter.WriteElementString("NSRGJ", dsMxb[h].Tables[0].Rows[i]["NSRGJ"].ToString());
                    tTextWriter.WriteElementString("ZZLX", dsMxb[h].Tables[0].Rows[i]["ZZLX"].ToString());
                    tTextWriter.WriteElementString("ZZHM", dsMxb[h].Tables[0].Rows[i]["ZZHM"].ToString());
                    tTextWriter.WriteElementString("NSRXM", dsMxb[h].Tables[0].Rows[i]["NSRXM"].ToString());
                    tTextWriter.WriteElementString("NSRZW", dsMxb[h].Tables[0].Rows[i]["NSRZW"].ToString());
                    tTextWriter.WriteElementString("SSRQ_Q", dsMxb[h].Tables[0].Rows[i]["SSRQ_Q"].ToString());
                    tTextWriter.WriteElementString("SSRQ_Z", dsMxb[h].Tables[0].Rows[i]["SSRQ_Z"].ToString());
                    tTextWriter.WriteElementString("SDXM", dsMxb[h].Tables[0].Rows[i]["SDXM"].ToString());
                    tTextWriter.WriteElementString("JSRD", dsMxb[h].Tables[0].Rows[i]["JSRD"].ToString());
                    // The four payment amounts go through str2str, which rounds to two places and
                    // writes an empty value as 0. The other amounts are written as stored.
                    tTextWriter.WriteElementString("JNZFE_JN",
                        str2str(dsMxb[h].Tables[0].Rows[i]["JNZFE_JN"].ToString()));
                    tTextWriter.WriteElementString("JWZFE_JN",
                        str2str(dsMxb[h].Tables[0].Rows[i]["JWZFE_JN"].ToString()));
                    tTextWriter.WriteElementString("JNZFE_JW",
                        str2str(dsMxb[h].Tables[0].Rows[i]["JNZFE_JW"].ToString()));
                    tTextWriter.WriteElementString("JWZFE_JW",
                        str2str(dsMxb[h].Tables[0].Rows[i]["JWZFE_JW"].ToString()));
                    // MSE is written as stored, so the literal 0 selected by sets without a
                    // reduction column appears as 0.
                    tTextWriter.WriteElementString("MSE", dsMxb[h].Tables[0].Rows[i]["MSE"].ToString());

                    // Both defaults stand when a row has no formula or day count of its own and no
                    // salary row to borrow them from.
                    string DYZHTS = "1";
                    string ZHJZSJ = "1";

                    // Only one branch runs for a row, chosen by which of the six sets the row came
                    // from.
                    switch (h)
                    {
                        case 0:
                        case 2:
                        case 3:
                            if (dsMxb[h].Tables[0].Rows.Count > 0)
                            {
                                // Any text containing 公式一 through 公式四 becomes 1 to 4, and
                                // everything else, including an empty or numeric value, becomes 1.
                                // gs is F05002050 for salary rows and F05011110 for T05011 rows.
                                // The zhjzsj columns selected by the queries are not read; ZHJZSJ
                                // always comes from gs.
                                ZHJZSJ = dsMxb[h].Tables[0].Rows[i]["gs"].ToString();
                                if (ZHJZSJ.IndexOf("公式一") >= 0)
                                {
                                    ZHJZSJ = "1";
                                }
                                else if (ZHJZSJ.IndexOf("公式二") >= 0)
                                {
                                    ZHJZSJ = "2";
                                }
                                else if (ZHJZSJ.IndexOf("公式三") >= 0)
                                {
                                    ZHJZSJ = "3";
                                }
                                else if (ZHJZSJ.IndexOf("公式四") >= 0)
                                {
                                    ZHJZSJ = "4";
                                }
                                else
                                {
                                    ZHJZSJ = "1";
                                }
                                DYZHTS = dsMxb[h].Tables[0].Rows[i]["DYZHTS"].ToString();
                                // Trailing zeros after a decimal point, and then the dot, are
                                // trimmed so that a day count such as "30.00" is written as "30".
                                // A value of "0.00" is written as "0".
                                DYZHTS = DYZHTS.IndexOf('.') >= 0 ? DYZHTS.TrimEnd('0').TrimEnd('.') : DYZHTS;
                            }
                            break;
                        // Sets 1, 4 and 5 select 0 for gs and dyzhts, so the values are taken from
                        // the salary set instead.
                        default:
                            ZHJZSJ = "1";
                            DYZHTS = "1";
                            // A row with no salary row for the same identity type and number keeps
                            // the default ZHJZSJ and DYZHTS of "1".
                            for (int k = 0; k < dsMxb[0].Tables[0].Rows.Count; k++)
                            {
                                // A match needs both the identity type and the number to be equal
                                // as text. The first matching salary row wins, and the loop
                                // breaks. Example: a T05014 row whose type and number equal salary
                                // row k gets k's formula code and day count.
                                if (dsMxb[0].Tables[0].Rows[k]["ZZLX"].ToString() ==
                                    dsMxb[h].Tables[0].Rows[i]["ZZLX"].ToString() &&
                                    dsMxb[0].Tables[0].Rows[k]["ZZHM"].ToString() ==
                                    dsMxb[h].Tables[0].Rows[i]["ZZHM"].ToString())
                                {
                                    ZHJZSJ = dsMxb[0].Tables[0].Rows[k]["gs"].ToString();
                                    if (ZHJZSJ.IndexOf("公式一") >= 0)
                                    {
                                        ZHJZSJ = "1";
                                    }
                                    else if (ZHJZSJ.IndexOf("公式二") >= 0)
                                    {
                                        ZHJZSJ = "2";
                                    }
                                    else if (ZHJZSJ.IndexOf("公式三") >= 0)
                                    {
                                        ZHJZSJ = "3";
                                    }
                                    else if (ZHJZSJ.IndexOf("公式四") >= 0)
                                    {
                                        ZHJZSJ = "4";
                                    }
                                    else
                                    {
                                        ZHJZSJ = "1";
                                    }
                                    DYZHTS = dsMxb[0].Tables[0].Rows[k]["DYZHTS"].ToString();
                                    DYZHTS = DYZHTS.IndexOf('.') >= 0 ? DYZHTS.TrimEnd('0').TrimEnd('.') : DYZHTS;
                                    break;
                                }
                            }
                            break;
                    }
                    // An empty day count, such as a null column in the source row, is written as 0
                    // rather than as an empty element.
                    if (DYZHTS == string.Empty)
                    {
                        DYZHTS = "0";
                    }
                    tTextWriter.WriteElementString("DYZHTS", DYZHTS);
                    tTextWriter.WriteElementString("ZHJZSJ", ZHJZSJ);
                    tTextWriter.WriteElementString("YXKCFY", dsMxb[h].Tables[0].Rows[i]["YXKCFY"].ToString());
                    tTextWriter.WriteElementString("FYKCBZ", dsMxb[h].Tables[0].Rows[i]["FYKCBZ"].ToString());
                    tTextWriter.WriteElementString("ZYKCJZE", dsMxb[h].Tables[0].Rows[i]["ZYKCJZE"].ToString());
                    tTextWriter.WriteElementString("QTKCXME", dsMxb[h].Tables[0].Rows[i]["QTKCXME"].ToString());
                    tTextWriter.WriteElementString("YNSSDE", dsMxb[h].Tables[0].Rows[i]["YNSSDE"].ToString());
                    // Convert.ToDecimal throws on a null rate (DBNull), which ends the foreign
                    // export through the catch in ExportToXml_WJ.
                    // Declaration.SLConvertDecimalToStr_WJ turns the decimal into text.
                    tTextWriter.WriteElementString("SL",
                        Declaration.SLConvertDecimalToStr_WJ(Convert.ToDecimal(dsMxb[h].Tables[0].Rows[i]["SL"])));
                    tTextWriter.WriteElementString("SSKCS", dsMxb[h].Tables[0].Rows[i]["SSKCS"].ToString());
                    tTextWriter.WriteElementString("YNSE", dsMxb[h].Tables[0].Rows[i]["YNSE"].ToString());
                    // YKSE and YKJSE are written crossed: the YKSE element takes the ykjse column
                    // and the YKJSE element takes ykse. The total on the next line adds ykse.
                    tTextWriter.WriteElementString("YKSE", dsMxb[h].Tables[0].Rows[i]["YKJSE"].ToString());
                    tTextWriter.WriteElementString("JMSE", dsMxb[h].Tables[0].Rows[i]["JMSE"].ToString());
                    tTextWriter.WriteElementString("YKJSE", dsMxb[h].Tables[0].Rows[i]["YKSE"].ToString());
                    // decimal.Parse throws on an empty or null ykse, which aborts the whole
                    // foreign export through the catch in ExportToXml_WJ.
                    allYnse += decimal.Parse(dsMxb[h].Tables[0].Rows[i]["YKSE"].ToString());

                    //外籍减免税
                    var jmlx = "";
                    // A reduction type of "0" is written as an empty element; any other value is
                    // written as stored.
                    if (dsMxb[h].Tables[0].Rows[i]["JMLX"].ToString() == "0")
                    {
                        jmlx = "";
                    }
                    else
                    {
                        jmlx = dsMxb[h].Tables[0].Rows[i]["JMLX"].ToString();
                    }
                    tTextWriter.WriteElementString("JMLX", jmlx);
                    tTextWriter.WriteEndElement();
                }
            // These three calls close SBMX, WJRYSBXX and taxML in that order. WriteEndDocument
            // then closes anything still open.
            tTextWriter.WriteEndElement();
            tTextWriter.WriteEndElement();
            tTextWriter.WriteEndElement();
            tTextWriter.WriteEndDocument();
            tTextWriter.Flush();
            // The buffer is read before Close because CloseOutput also disposes the MemoryStream.
            // The bytes are then decoded with the same GB2312 encoding used to write them.
            byte[] buf = stream.ToArray();
            tTextWriter.Close();
            return Encoding.GetEncoding("gb2312").GetString(buf);
        }

        /// <summary>
        /// decimal keeps the scale of the parsed text, so "12.5" comes back as "12.5" and "3.10" as
        /// "3.10". Rounding only shortens values with more than two decimal places. Parsing uses
        /// the current culture.
        /// </summary>
        private string str2str(string str)
        {
            // Empty input counts as 0. The value is rounded to 2 places half away from zero, so
            // 1.005 becomes 1.01. Non-numeric text throws.
            decimal num = decimal.Parse(string.IsNullOrEmpty(str) ? "0" : str);
            num = Math.Round(num, 2, MidpointRounding.AwayFromZero);
            return num.ToString();
        }

        /// <summary>
        /// Only type "10" or "身份证" is length-checked: 15 or 18 characters is accepted, anything
        /// else returns null and sets the message. Every other type is accepted unchecked.
        /// </summary>
        private string GetSFZHM(string ZJLX, string SFZHM, out string message)
        {
            // The local xml shadows the class field, so nothing here touches the shared builder.
            string xml = "";
            // Detail rows reach this check after CreateGsmxDataSet has turned "身份证" into "201".
            // For them neither tested value matches and no length check runs. Personal-data rows
            // are checked on their stored sfzzlx.
            if (ZJLX == "10" || ZJLX == "身份证")
            {
                // Only the length is checked, not the characters, so any 15- or 18-character text
                // passes.
                int len = SFZHM.Length;
                if (len == 15 || len == 18)
                {
                    xml += "<|>" + SFZHM;
                    message = null;
                    return xml;
                }
                // The message embeds the rejected number and comes back through the out parameter,
                // while the method itself returns null.
                message = "身份证号码为" + SFZHM + "的身份证号码是错误的，请修改后再上传！";
                return null;
            }

            xml += "<|>" + SFZHM;
            message = null;
            return xml;
        }

        private string CreateNsrxxFile(string wjrybz)
        {
            // Left join with the shareholder table. A person with no shareholder row still
            // appears, with empty GSGBTZZE and GRGBTZE, and a person with several shareholder rows
            // appears once per row. wjrybz is concatenated into the SQL; ExportToXml passes "N".
            var sql =
                "select GARVODOR_NSRXX.*, GARVODOR_NSRXX_GD.GSGBTZZE,GARVODOR_NSRXX_GD.GRGBTZE  from GARVODOR_NSRXX left outer join GARVODOR_NSRXX_GD on GARVODOR_NSRXX.id=GARVODOR_NSRXX_GD.nsr_id where GARVODOR_NSRXX.wjrybz='" +
                wjrybz + "'";
            DataSet ds = dps.QueryData(sql);
            var nsrxx = new StringBuilder();
            nsrxx.Append("<NSRJBXX>");
            m_xtbh_nsr = 0;
            // message stays null while every row passes. The first failure turns it into text,
            // since null plus a string gives that string.
            string message = null;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string xml = "<ITEM>";
                string tmpMessage = null;
                string SFZZLX = null;
                string SFZZHM = null;
                string XMZW = null;
                // Incremented before the ID check, so a rejected row still uses a number. Example:
                // if the second row fails, the items written carry 000001 and 000003.
                m_xtbh_nsr++;
                SFZZLX = Convert.ToString(ds.Tables[0].Rows[i]["sfzzlx"]);
                SFZZHM = Convert.ToString(ds.Tables[0].Rows[i]["sfzzhm"]);
                XMZW = Convert.ToString(ds.Tables[0].Rows[i]["xmzw"]);

                // m_xtbh_nsr restarts at 0 on each call, so row numbers run 000001, 000002 and so
                // on within one file.
                xml = xml + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd><m_xtbh_nsr>" +
                      Convert.ToInt64(m_xtbh_nsr).ToString("D6") + "</m_xtbh_nsr><m_xthh>" +
                      ds.Tables[0].Rows[i]["id"] + "</m_xthh>";


                // DataRow values are concatenated through their ToString form, so nulls become
                // empty elements.
                xml = xml + "<gh>" + ds.Tables[0].Rows[i]["gh"] + "</gh>";
                xml = xml + "<nsrsbh>" + ds.Tables[0].Rows[i]["nsrsbh"] + "</nsrsbh>";
                xml = xml + "<djxh>" + ds.Tables[0].Rows[i]["djxh"] + "</djxh>";
                xml += "<sfxg>N</sfxg>";
                // ConvertSfzzlx turns a display name into its code; a value that is already a code
                // comes back unchanged.
                xml = xml + "<zjlx>" + ConvertSfzzlx(SFZZLX) + "</zjlx>";
                // GetSFZHM is used only as a validity check; its "<|>"-prefixed result is
                // discarded and the raw number is written.
                if (GetSFZHM(SFZZLX, SFZZHM, out tmpMessage) != null)
                {
                    xml = xml + "<zjhm>" + SFZZHM + "</zjhm>";
                    // nsrxm comes from xmzw, the same value XMZW holds for the failure message.
                    xml = xml + "<nsrxm>" + ds.Tables[0].Rows[i]["xmzw"] + "</nsrxm>";
                    xml = xml + "<zy>" + ds.Tables[0].Rows[i]["zy"] + "</zy>";
                    xml = xml + "<xl>" + ds.Tables[0].Rows[i]["xl"] + "</xl>";
                    xml = xml + "<zw>" + ds.Tables[0].Rows[i]["zw"] + "</zw>";
                    xml = xml + "<gybz>" + ds.Tables[0].Rows[i]["gybz"] + "</gybz>";
                    xml = xml + "<sfcjjbylbx>" + ds.Tables[0].Rows[i]["sfcjjbylbx"] + "</sfcjjbylbx>";
                    xml = xml + "<sfcjylbx>" + ds.Tables[0].Rows[i]["sfcjylbx"] + "</sfcjylbx>";
                    xml = xml + "<sfcjjbsybx>" + ds.Tables[0].Rows[i]["sfcjjbsybx"] + "</sfcjjbsybx>";
                    xml = xml + "<sfcjzfgjj>" + ds.Tables[0].Rows[i]["sfcjzfgjj"] + "</sfcjzfgjj>";
                    xml = xml + "<gdbz>" + ds.Tables[0].Rows[i]["gdbz"] + "</gdbz>";

                    //股份来源比例
                    if (ds.Tables[0].Rows[i]["gsgbtzze"].ToString() == "")
                    {
                        // An empty investment amount is written as 0.00. This includes persons
                        // with no shareholder row from the left join.
                        xml += "<gsgbtzze>0.00</gsgbtzze>";
                    }
                    else
                    {
                        xml = xml + "<gsgbtzze>" + ds.Tables[0].Rows[i]["gsgbtzze"] + "</gsgbtzze>";
                    }
                    if (ds.Tables[0].Rows[i]["GRGBTZE"].ToString() == "")
                    {
                        xml += "<grgbze>0.00</grgbze>";
                    }
                    else
                    {
                        xml = xml + "<grgbze>" + ds.Tables[0].Rows[i]["GRGBTZE"] + "</grgbze>";
                    }
                    // grgbbl is always written as 0.00.
                    xml += "<grgbbl>0.00</grgbbl>";

                    //性别（1男/2女）
                    if (ds.Tables[0].Rows[i]["xb"].ToString() == "男")
                    {
                        xml += "<xb>1</xb>";
                    }
                    else
                    {
                        xml += "<xb>2</xb>";
                    }
                    xml = xml + "<yxlxdh>" + ds.Tables[0].Rows[i]["YXLXDH"] + "</yxlxdh>";
                    // Some elements take columns with different names: yxlxdz comes from yxtxdz
                    // and hjzd from hjszd.
                    xml = xml + "<yxlxdz>" + ds.Tables[0].Rows[i]["yxtxdz"] + "</yxlxdz>";
                    xml = xml + "<yzbm>" + ds.Tables[0].Rows[i]["yzbm"] + "</yzbm>";
                    xml = xml + "<hjzd>" + ds.Tables[0].Rows[i]["hjszd"] + "</hjzd>";
                    xml = xml + "<dzyxdz>" + ds.Tables[0].Rows[i]["dzyxdz"] + "</dzyxdz>";
                    xml = xml + "<gzdwmc>" + ds.Tables[0].Rows[i]["gzdwmc"] + "</gzdwmc>";
                    // gzzjbhyy is always 0101.
                    xml = xml + "<gzzjbhyy>0101</gzzjbhyy>";
                    xml += "</ITEM>";
                    // AppendLine puts each ITEM on its own line inside NSRJBXX.
                    nsrxx.AppendLine(xml);
                }
                else
                {
                    xml = "";
                    // Unlike the detail messages, these entries end without a newline, so several
                    // failures run together on one line in the check dialog.
                    message += "纳税人基础信息中姓名为:" + XMZW + "  " + tmpMessage;
                }
            }
            // The closing tag is added even when rows failed, but the section reaches the shared
            // builder only when message is null.
            nsrxx.Append("</NSRJBXX>");
            if (message == null)
            {
                // Here xml is the class-level StringBuilder, because the loop's local string is
                // out of scope. Personal data is added to the export only when every row passed
                // the ID check. nsrxx always holds the wrapper tags, so the length test never
                // fails.
                if (nsrxx.Length > 0) xml.AppendLine(nsrxx.ToString());
            }
            // Returns null when every row passed, or the joined failure text otherwise.
            // ExportToXml adds the detail result to it.
            return message;
        }

        private void CreateDkbFile()
        {
            var xml = new StringBuilder();

            IOSrvice.WriteTextFile(filename_dkb, xml.ToString(), Encoding.GetEncoding("GBK"));
        }

        /// <summary>
        /// Runs the domestic export in a fixed order and appends everything to the shared xml
        /// builder: personal data first, then the detail rows chosen in the preview dialog, then
        /// the summary. It returns false when no detail data set is built, when the dialog is
        /// closed with another result, when any check message is produced, or when an exception is
        /// thrown. scxml is filled only on success. The builder is never cleared, so sections from
        /// an earlier call on the same instance stay at its front.
        /// </summary>
        public bool ExportToXml(string sssq_q, string sssq_z, out string scxml)
        {
            // Stored for CreateZHBFile, which writes the period into the summary header.
            m_sssq_q = sssq_q;
            m_sssq_z = sssq_z;
            string NsrxxCheckMsg = "0";
            scxml = "";
            // The finally block deletes both temp directories whatever the outcome, including
            // after the early returns inside the try.
            string zip_tmp = Path.GetTempPath() + "gs_export\\";
            string oper_log = Path.GetTempPath() + "gs_zip\\";
            try
            {
                //导出并校验纳税人基本数据
                NsrxxCheckMsg = CreateNsrxxFile("N");
                // The preview data set is built once, so the dialog and the XML use the same rows,
                // including the identity codes already mapped by CreateGsmxDataSet.
                var gsmxGrid = CreateGsmxDataSet();
                if (null == gsmxGrid)
                {
                    return false;
                }
                //弹出明细数据浏览对话框
                var fward = new frmFwjGsmx(gsmxGrid);
                // ShowDialog blocks until the user closes the preview.
                DialogResult rs = fward.ShowDialog();
                // Yes exports every previewed row. OK exports only the rows not yet marked
                // uploaded (scbz ≠ 'Y'). Any other result cancels with nothing exported.
                if (rs == DialogResult.Yes)
                {
                    // String concatenation treats null as empty, so two null results give an empty
                    // string rather than null.
                    NsrxxCheckMsg += CreateGsmxXml(gsmxGrid);
                }
                else if (rs == DialogResult.OK)
                {
                    NsrxxCheckMsg += CreateGsmx_Part_Xml(gsmxGrid);
                }
                else { return false; }
                // NsrxxCheckMsg is null or empty when the ID checks pass. A null plus the detail
                // result stays empty, and any message is far longer than one character, so length
                // ≤ 1 means "no problems". The initial "0" is always overwritten.
                if (NsrxxCheckMsg.Length <= 1)
                {
                    // The summary is appended after the personal-data and detail XML, so the
                    // class-level xml ends up in the order personal data, detail, summary.
                    CreateZHBFile(GetData_ZHB(sssq_q, sssq_z));
                    scxml = xml.ToString();
                }
                else
                {

                    var showcheckdlg = new DataCheckMsgDlg();
                    showcheckdlg.LblString = "检查结果如下：";
                    showcheckdlg.Text = "检查结果";
                    // The dialog shows the joined personal-data and detail messages. The method
                    // then returns false without building the summary.
                    showcheckdlg.MessageString = NsrxxCheckMsg;
                    showcheckdlg.ShowDialog();

                    return false;
                }
            }
            catch (Exception e)
            {
                // Any exception lands here, including a failed date or amount parse. The finally
                // block still runs.
                MessageBox.Show(@"导出非外籍数据失败！" + e.Message, @"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            finally
            {
                string msg = "";
                IOSrvice.ClearAndDeleteDir(zip_tmp, out msg);
                IOSrvice.ClearAndDeleteDir(oper_log, out msg);
            }

            // allYnse keeps adding across calls on the same instance, so a second export repeats
            // the earlier totals. Create a new instance for each filing.
            if (allYnse > 0)
            {
                // allYnse is converted to double and rounded by tostring for display. Example:
                // 1234.567 is shown as 1234.57.
                MessageBox.Show(@"您本次申报的应纳税款为" + tostring(double.Parse(allYnse.ToString())) + @"元，感谢您为祖国繁荣昌盛做出的贡献！");
            }
            return true;

        }

        /// <summary>
        /// Builds the foreign-person XML and returns it through the out parameter, which shadows
        /// the class xml builder; that builder is not touched here. C# evaluates the two arguments
        /// left to right, so the totals query runs before the six detail queries. On an exception
        /// the message box reports it and xml stays empty.
        /// </summary>
        public bool ExportToXml_WJ(string sssq_q, string sssq_z, out string xml)
        {
            m_sssq_q = sssq_q;
            m_sssq_z = sssq_z;
            xml = "";
            try
            {
                xml = CreateWJFile(GetData_ZHB_WJ(sssq_q, sssq_z), GetData_Mxb_WJ());
                // The success box appears once the XML text is complete and before the total is
                // shown.
                MessageBox.Show(@"查询外籍数据成功！", @"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception e)
            {
                MessageBox.Show(@"查询外籍数据失败！" + e.Message, @"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (allYnse > 0)
            {
                // The foreign total is shown as decimal.ToString writes it, unrounded, while the
                // domestic path rounds to two places.
                MessageBox.Show(@"您本次申报的应纳税款为" + allYnse + @"元，感谢您为祖国繁荣昌盛做出的贡献！");
            }
            return true;
        }

        /// <summary>
        /// Compresses the top-level files of path into destFileName with SharpZipLib at level 9,
        /// the strongest compression. FileMode.Create replaces any existing archive, and the using
        /// block finishes and closes the archive when done.
        /// </summary>
        private static void zipFile(string path, string destFileName, string password)
        {

            // Password set before any entry, so every file in the archive is encrypted with it.
            // Only files at the top level of path are added.
            using (ZipOutputStream ZOS = new ZipOutputStream(File.Open(destFileName, FileMode.Create)))
            {
                // One 4096-byte buffer is reused for every file copy.
                byte[] buffer = new byte[4096];
                ZOS.Password = password;
                ZOS.SetLevel(9);
                var files = Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly);
                foreach (var fn in files)
                {

                    // Entries are named by file name only, so the archive has no folders.
                    ZipEntry ZE = new ZipEntry(Path.GetFileName(fn));
                    ZOS.PutNextEntry(ZE);
                    using (var sourceStream = File.OpenRead(fn))
                    {
                        StreamUtils.Copy(sourceStream, ZOS, buffer);
                    }

                }
            }

        }
        /// <summary>
        /// Builds a command line for an external zip.exe run with path as its working directory:
        /// the -P password, the quoted archive name, then the file names.
        /// </summary>
        private static void Zip232ExeFile(string path, string destFileName, string password)
        {
            
                var files = Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly);
                string arg;
                // Quotes in the password are escaped for the command line. Only .txt and .zip
                // files are listed, by name relative to the working directory.
                arg = " -P \"" + (password ?? "").Replace("\"", "\\\"") + "\" \"" + destFileName + "\" ";
                foreach (var fn in files)
                {
                    // The IndexOf tests look for .txt or .zip anywhere in the full path, not only
                    // at its end, so a path containing either text is included.
                    if (fn.IndexOf(".txt") > 0 || fn.IndexOf(".zip") > 0)
                    {
                        arg = arg + " " + Path.GetFileName(fn);
                    }
                }

                var startInfo = new ProcessStartInfo();
                startInfo.FileName = "zip.exe";
                startInfo.WorkingDirectory = path;
                startInfo.Arguments = arg;
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;
                var process = new Process();
                try
                {

                    // The process is not waited on, so the archive may still be incomplete when
                    // this returns. If Start throws, process is still the unstarted instance, and
                    // Close on it is harmless.
                    process = Process.Start(startInfo);
                }
                catch (Exception e)
                {
                    MessageBox.Show(@"导出数据生成zip文件失败！" + e.Message, @"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                finally
                {
                    // Close releases this object's resources; it does not stop a zip.exe that was
                    // started.
                    process.Close();
                }
            
        }
        /// <summary>
        /// Runs zip.exe in path on the top-level .xml files. The archive name is quoted, and the
        /// file names are added by name alone.
        /// </summary>
        private static void Zip232ExeFile_wj(string path, string destFileName, string password)
        {
             
                
                var files = Directory.GetFiles(path, "*.xml", SearchOption.TopDirectoryOnly);
                // This variant passes no password, and only .xml files are added.
                string arg = " \"" + destFileName + "\" ";
                foreach (var fn in files)
                {
                    arg = arg + " " + Path.GetFileName(fn);
                }

                var startInfo = new ProcessStartInfo();
                startInfo.FileName = "zip.exe";
                startInfo.WorkingDirectory = path;
                startInfo.Arguments = arg;
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;
                var process = new Process();
                try
                {

                    process = Process.Start(startInfo);
                }
                catch (Exception e)
                {
                    MessageBox.Show(@"导出数据生成zip文件失败！" + e.Message, @"提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                finally
                {
                    process.Close();
                }
        }

        /// <summary>
        /// Counts valid rows of tableNam for the current year, period and registration, reading
        /// SysInfo at call time. The table name is concatenated into the SQL, so it must be one of
        /// the income table names.
        /// </summary>
        private bool IsHaveData(string tableNam)
        {
            string sql = string.Empty;
            // T05018 and every other table are limited to the current cTaxRegCode.
            if (tableNam == "T05018")
            {
                sql = "select count(*) from " + tableNam + " where  cYear='" + SysInfo.GSSKSSYear +
                      "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH +
                      "'  and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            }
            else
            {
                sql = "select count(*) from " + tableNam + " where  cYear='" + SysInfo.GSSKSSYear +
              "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH +
              "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            }

            var dps = Singleton<DataProviderService>.Instance;
            // Convert.ToInt32 turns the scalar into an int whatever numeric type the provider
            // returns.
            int count = Convert.ToInt32(dps.GetScalar(sql));
            return count > 0;
        }


        /// <summary>
        /// With isZGJ true it counts domestic rows (gj_dm='156'); with false it counts every other
        /// code. Under standard SQL a row with a null gj_dm matches neither condition.
        /// </summary>
        private bool IsHaveZGJDataInTable(string tableName, bool isZGJ)
        {
            string sql = string.Empty;
            if (isZGJ)
                sql = "select count(*) from " + tableName + " where gj_dm='156' and Cyear='" + SysInfo.GSSKSSYear +
                      "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH +
                      "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            else
                sql = "select count(*) from " + tableName + " where gj_dm<>'156' and Cyear='" + SysInfo.GSSKSSYear +
                      "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH +
                      "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";

            var dps = Singleton<DataProviderService>.Instance;
            int count = Convert.ToInt32(dps.GetScalar(sql));
            return count > 0;
        }


        /// <summary>
        /// Writes every previewed detail row as an ITEM in the gsmxxx section of the shared
        /// builder, after checking each ID with GetSFZHM. Returns null when all rows pass, so
        /// ExportToXml carries on to the summary. When any row fails, it returns the collected
        /// failure text and adds no ITEM at all.
        /// </summary>
        private string CreateGsmxXml(DataSet ds)
        {
            // The opening <gsmxxx> tag is appended before validation. On an empty result or an ID
            // error, the closing tag is not appended, but the opening one stays in the shared
            // builder.
            xml.AppendLine("<gsmxxx>");

            // Restarting at 0 numbers the ITEMs of this section from 000001.
            m_xtbh = 0;

            string message = null;
            var gsmx = new StringBuilder();
            // The || stops before Tables[0] is read when ds is null.
            if (null == ds || ds.Tables[0].Rows.Count <= 0)
            {
                return message = "没有查询到可上传的明细信息！";
            }

            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Inside the loop xml is this local string; after the loop the name refers to the
                // class builder again.
                string xml = "<ITEM>";
                string tmpMessage = null;
                string SFZZLX = null;
                string SFZZHM = null;
                // As with the personal-data counter, this moves before the ID check, so a rejected
                // row leaves a gap in the numbers.
                m_xtbh++;

                // m_xthh repeats the row counter without zero padding. Example: row 7 gives m_xtbh
                // 000007 and m_xthh 7.
                xml = xml + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd><m_xtbh>" +
                      Convert.ToInt64(m_xtbh).ToString("D6") + "</m_xtbh><m_xthh>" + m_xtbh + "</m_xthh>";
                SFZZLX = Convert.ToString(ds.Tables[0].Rows[i]["zjlx"]);
                SFZZHM = Convert.ToString(ds.Tables[0].Rows[i]["zjhm"]);
                xml = xml + "<gh>" + ds.Tables[0].Rows[i]["gh"] + "</gh>";
                // CreateGsmxDataSet has already mapped some identity names to codes, and
                // ConvertSfzzlx leaves codes unchanged.
                xml = xml + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["zjlx"].ToString()) + "</zjlx>";
                if (GetSFZHM(SFZZLX, SFZZHM, out tmpMessage) != null)
                {
                    xml = xml + "<zjhm>" + ds.Tables[0].Rows[i]["zjhm"] + "</zjhm>";
                    xml = xml + "<nsrxm>" + ds.Tables[0].Rows[i]["nsrxm"] + "</nsrxm>";
                    xml = xml + "<sfgy>" + ds.Tables[0].Rows[i]["sfgy"] + "</sfgy>";
                    // sdrq_q and sdrq_z must parse as dates in the current culture. An empty value
                    // throws, and ExportToXml reports it in its catch.
                    xml = xml + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["sdrq_q"].ToString()).ToString("yyyy-MM-dd") +
                          "</sdrq_q>";
                    xml = xml + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["sdrq_z"].ToString()).ToString("yyyy-MM-dd") +
                          "</sdrq_z>";
                    xml = xml + "<sdxm>" + ds.Tables[0].Rows[i]["sdxm"] + "</sdxm>";
                    xml = xml + "<jsrd>" + ds.Tables[0].Rows[i]["jsrd"] + "</jsrd>";
                    // Most of the following columns come from literal '0.00' or '0' placeholders
                    // in CreateGsmxDataSet. Only the tables that hold a real value fill them.
                    xml = xml + "<ntycxsre>" + ds.Tables[0].Rows[i]["ntycxsre"] + "</ntycxsre>";

                    xml = xml + "<ftyf>" + ds.Tables[0].Rows[i]["ftyf"] + "</ftyf>";
                    xml = xml + "<yjbce>" + ds.Tables[0].Rows[i]["yjbce"] + "</yjbce>";
                    xml = xml + "<jchtycxbce>" + ds.Tables[0].Rows[i]["jchtycxbce"] + "</jchtycxbce>";
                    xml = xml + "<mze>" + ds.Tables[0].Rows[i]["mze"] + "</mze>";

                    xml = xml + "<sjgznx>" + ds.Tables[0].Rows[i]["sjgznx"] + "</sjgznx>";
                    xml = xml + "<gqsre>" + ds.Tables[0].Rows[i]["gqsre"] + "</gqsre>";
                    xml = xml + "<gdyf>" + ds.Tables[0].Rows[i]["gdyf"] + "</gdyf>";
                    xml = xml + "<ftyfs>" + ds.Tables[0].Rows[i]["ftyfs"] + "</ftyfs>";
                    xml = xml + "<yfgz>" + ds.Tables[0].Rows[i]["yfgz"] + "</yfgz>";
                    xml = xml + "<bfyf>" + ds.Tables[0].Rows[i]["bfyf"] + "</bfyf>";
                    xml = xml + "<ssyfbfe>" + ds.Tables[0].Rows[i]["ssyfbfe"] + "</ssyfbfe>";
                    xml = xml + "<yfybfhj>" + ds.Tables[0].Rows[i]["yfybfhj"] + "</yfybfhj>";
                    xml = xml + "<bkjbylbxj>" + ds.Tables[0].Rows[i]["bkjbylbxj"] + "</bkjbylbxj>";
                    xml = xml + "<bkjbyllbxj>" + ds.Tables[0].Rows[i]["bkjbyllbxj"] + "</bkjbyllbxj>";
                    xml = xml + "<bksybxj>" + ds.Tables[0].Rows[i]["bksybxj"] + "</bksybxj>";
                    xml = xml + "<bkzfgjj>" + ds.Tables[0].Rows[i]["bkzfgjj"] + "</bkzfgjj>";
                    xml = xml + "<bkqtmssd>" + ds.Tables[0].Rows[i]["bkqtmssd"] + "</bkqtmssd>";

                    xml = xml + "<msxmhj>" + ds.Tables[0].Rows[i]["msxmhj"] + "</msxmhj>";
                    xml = xml + "<bzssd>" + ds.Tables[0].Rows[i]["bzssd"] + "</bzssd>";
                    xml = xml + "<nyfgz>" + ds.Tables[0].Rows[i]["nyfgz"] + "</nyfgz>";
                    xml = xml + "<yynssde>" + ds.Tables[0].Rows[i]["yynssde"] + "</yynssde>";
                    xml = xml + "<nynse>" + ds.Tables[0].Rows[i]["nynse"] + "</nynse>";

                    xml = xml + "<jngzts>" + ds.Tables[0].Rows[i]["jngzts"] + "</jngzts>";
                    xml = xml + "<dyqdsyjje>" + ds.Tables[0].Rows[i]["dyqdsyjje"] + "</dyqdsyjje>";
                    xml = xml + "<jbgz>" + ds.Tables[0].Rows[i]["jbgz"] + "</jbgz>";
                    xml = xml + "<nzj>" + ds.Tables[0].Rows[i]["nzj"] + "</nzj>";
                    xml = xml + "<jnsre>" + ds.Tables[0].Rows[i]["jnsre"] + "</jnsre>";
                    xml = xml + "<jwsre>" + ds.Tables[0].Rows[i]["jwsre"] + "</jwsre>";
                    xml = xml + "<mssr>" + ds.Tables[0].Rows[i]["mssr"] + "</mssr>";
                    xml = xml + "<jbylbxj>" + ds.Tables[0].Rows[i]["jbylbxj"] + "</jbylbxj>";
                    xml = xml + "<jbyllbxj>" + ds.Tables[0].Rows[i]["jbyllbxj"] + "</jbyllbxj>";
                    xml = xml + "<sybxj>" + ds.Tables[0].Rows[i]["sybxj"] + "</sybxj>";
                    xml = xml + "<zfgjj>" + ds.Tables[0].Rows[i]["zfgjj"] + "</zfgjj>";
                    xml = xml + "<yxkcfye>" + ds.Tables[0].Rows[i]["yxkcfye"] + "</yxkcfye>";
                    xml = xml + "<fykcbz>" + ds.Tables[0].Rows[i]["fykcbz"] + "</fykcbz>";
                    xml = xml + "<zykcjze>" + ds.Tables[0].Rows[i]["zykcjze"] + "</zykcjze>";
                    xml = xml + "<qtkcxmje>" + ds.Tables[0].Rows[i]["qtkcxmje"] + "</qtkcxmje>";
                    // The element is named ynssd while its column is ynssde.
                    xml = xml + "<ynssd>" + ds.Tables[0].Rows[i]["ynssde"] + "</ynssd>";
                    // The rate is written as stored, without the conversion the foreign path
                    // applies.
                    xml = xml + "<sl>" + ds.Tables[0].Rows[i]["sl"].ToString() + "</sl>";
                    xml = xml + "<sskcs>" + ds.Tables[0].Rows[i]["sskcs"] + "</sskcs>";
                    xml = xml + "<ynse>" + ds.Tables[0].Rows[i]["ynse"] + "</ynse>";
                    // decimal.Parse normalises the formatting of yjse and throws on an empty
                    // value, such as a null sum.
                    xml = xml + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["yjse"].ToString())) + "</yjse>";
                    xml = xml + "<jmse>" + ds.Tables[0].Rows[i]["jmse"] + "</jmse>";
                    xml = xml + "<ykjse>" + ds.Tables[0].Rows[i]["ykjse"] + "</ykjse>";
                    xml += "</ITEM>";
                    gsmx.AppendLine(xml);
                }
                else
                {
                    xml = "";
                    // Each failure line ends with a newline and names the person and the reason
                    // returned by GetSFZHM.
                    message += "正常工资薪金收入中，姓名为：" + Convert.ToString(ds.Tables[0].Rows[i]["nsrxm"]) + "  " + tmpMessage +
                               '\n';
                }
            }

            // The detail rows and closing tag are added only when every row passed the ID check,
            // so one bad ID drops the whole detail section.
            if (message == null)
            {
                // When message is null at this point, every row passed and at least one exists, so
                // gsmx holds at least one ITEM.
                if (gsmx.Length > 0)
                {
                    xml.AppendLine(gsmx.ToString());
                    xml.AppendLine("</gsmxxx>");
                }
            }
            return message;
        }

        /// <summary>
        /// Same output as CreateGsmxXml, but only for rows whose SCBZ is not Y, so rows marked by
        /// updateScbz are left out. It also returns a message when no row is new, so a partial
        /// export with nothing new stops in ExportToXml.
        /// </summary>
        private string CreateGsmx_Part_Xml(DataSet ds)
        {

            xml.AppendLine("<gsmxxx>");

            m_xtbh = 0;
            string message = null;
            var gsmx = new StringBuilder();
            if (null == ds || ds.Tables[0].Rows.Count <= 0)
            {
                return message = "没有查询到可上传的明细信息！";
            }

            // A null SCBZ reads as an empty string, so such a row counts as not yet uploaded.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                // Rows already marked uploaded are skipped, so m_xtbh numbers only the rows being
                // sent.
                if (!ds.Tables[0].Rows[i]["SCBZ"].ToString().Equals("Y"))
                {
                    string xml = "<ITEM>";
                    string tmpMessage = null;
                    string SFZZLX = null;
                    string SFZZHM = null;
                    // Only rows being sent are counted. The first new row gets 000001 even when
                    // uploaded rows come before it.
                    m_xtbh++;

                    xml = xml + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd><m_xtbh>" +
                          Convert.ToInt64(m_xtbh).ToString("D6") + "</m_xtbh><m_xthh>" + m_xtbh + "</m_xthh>";
                    SFZZLX = Convert.ToString(ds.Tables[0].Rows[i]["zjlx"]);
                    SFZZHM = Convert.ToString(ds.Tables[0].Rows[i]["zjhm"]);
                    xml = xml + "<gh>" + ds.Tables[0].Rows[i]["gh"] + "</gh>";
                    xml = xml + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["zjlx"].ToString()) + "</zjlx>";
                    if (GetSFZHM(SFZZLX, SFZZHM, out tmpMessage) != null)
                    {
                        xml = xml + "<zjhm>" + ds.Tables[0].Rows[i]["zjhm"] + "</zjhm>";
                        xml = xml + "<nsrxm>" + ds.Tables[0].Rows[i]["nsrxm"] + "</nsrxm>";
                        xml = xml + "<sfgy>" + ds.Tables[0].Rows[i]["sfgy"] + "</sfgy>";
                        xml = xml + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["sdrq_q"].ToString()).ToString("yyyy-MM-dd") +
                              "</sdrq_q>";
                        xml = xml + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["sdrq_z"].ToString()).ToString("yyyy-MM-dd") +
                              "</sdrq_z>";
                        xml = xml + "<sdxm>" + ds.Tables[0].Rows[i]["sdxm"] + "</sdxm>";
                        xml = xml + "<jsrd>" + ds.Tables[0].Rows[i]["jsrd"] + "</jsrd>";
                        xml = xml + "<ntycxsre>" + ds.Tables[0].Rows[i]["ntycxsre"] + "</ntycxsre>";

                        xml = xml + "<ftyf>" + ds.Tables[0].Rows[i]["ftyf"] + "</ftyf>";
                        xml = xml + "<yjbce>" + ds.Tables[0].Rows[i]["yjbce"] + "</yjbce>";
                        xml = xml + "<jchtycxbce>" + ds.Tables[0].Rows[i]["jchtycxbce"] + "</jchtycxbce>";
                        xml = xml + "<mze>" + ds.Tables[0].Rows[i]["mze"] + "</mze>";

                        xml = xml + "<sjgznx>" + ds.Tables[0].Rows[i]["sjgznx"] + "</sjgznx>";
                        xml = xml + "<gqsre>" + ds.Tables[0].Rows[i]["gqsre"] + "</gqsre>";
                        xml = xml + "<gdyf>" + ds.Tables[0].Rows[i]["gdyf"] + "</gdyf>";
                        xml = xml + "<ftyfs>" + ds.Tables[0].Rows[i]["ftyfs"] + "</ftyfs>";
                        xml = xml + "<yfgz>" + ds.Tables[0].Rows[i]["yfgz"] + "</yfgz>";
                        xml = xml + "<bfyf>" + ds.Tables[0].Rows[i]["bfyf"] + "</bfyf>";
                        xml = xml + "<ssyfbfe>" + ds.Tables[0].Rows[i]["ssyfbfe"] + "</ssyfbfe>";
                        xml = xml + "<yfybfhj>" + ds.Tables[0].Rows[i]["yfybfhj"] + "</yfybfhj>";
                        xml = xml + "<bkjbylbxj>" + ds.Tables[0].Rows[i]["bkjbylbxj"] + "</bkjbylbxj>";
                        xml = xml + "<bkjbyllbxj>" + ds.Tables[0].Rows[i]["bkjbyllbxj"] + "</bkjbyllbxj>";
                        xml = xml + "<bksybxj>" + ds.Tables[0].Rows[i]["bksybxj"] + "</bksybxj>";
                        xml = xml + "<bkzfgjj>" + ds.Tables[0].Rows[i]["bkzfgjj"] + "</bkzfgjj>";
                        xml = xml + "<bkqtmssd>" + ds.Tables[0].Rows[i]["bkqtmssd"] + "</bkqtmssd>";

                        xml = xml + "<msxmhj>" + ds.Tables[0].Rows[i]["msxmhj"] + "</msxmhj>";
                        xml = xml + "<bzssd>" + ds.Tables[0].Rows[i]["bzssd"] + "</bzssd>";
                        xml = xml + "<nyfgz>" + ds.Tables[0].Rows[i]["nyfgz"] + "</nyfgz>";
                        xml = xml + "<yynssde>" + ds.Tables[0].Rows[i]["yynssde"] + "</yynssde>";
                        xml = xml + "<nynse>" + ds.Tables[0].Rows[i]["nynse"] + "</nynse>";

                        xml = xml + "<jngzts>" + ds.Tables[0].Rows[i]["jngzts"] + "</jngzts>";
                        xml = xml + "<dyqdsyjje>" + ds.Tables[0].Rows[i]["dyqdsyjje"] + "</dyqdsyjje>";
                        xml = xml + "<jbgz>" + ds.Tables[0].Rows[i]["jbgz"] + "</jbgz>";
                        xml = xml + "<nzj>" + ds.Tables[0].Rows[i]["nzj"] + "</nzj>";
                        xml = xml + "<jnsre>" + ds.Tables[0].Rows[i]["jnsre"] + "</jnsre>";
                        xml = xml + "<jwsre>" + ds.Tables[0].Rows[i]["jwsre"] + "</jwsre>";
                        xml = xml + "<mssr>" + ds.Tables[0].Rows[i]["mssr"] + "</mssr>";
                        xml = xml + "<jbylbxj>" + ds.Tables[0].Rows[i]["jbylbxj"] + "</jbylbxj>";
                        xml = xml + "<jbyllbxj>" + ds.Tables[0].Rows[i]["jbyllbxj"] + "</jbyllbxj>";
                        xml = xml + "<sybxj>" + ds.Tables[0].Rows[i]["sybxj"] + "</sybxj>";
                        xml = xml + "<zfgjj>" + ds.Tables[0].Rows[i]["zfgjj"] + "</zfgjj>";
                        xml = xml + "<yxkcfye>" + ds.Tables[0].Rows[i]["yxkcfye"] + "</yxkcfye>";
                        xml = xml + "<fykcbz>" + ds.Tables[0].Rows[i]["fykcbz"] + "</fykcbz>";
                        xml = xml + "<zykcjze>" + ds.Tables[0].Rows[i]["zykcjze"] + "</zykcjze>";
                        xml = xml + "<qtkcxmje>" + ds.Tables[0].Rows[i]["qtkcxmje"] + "</qtkcxmje>";
                        xml = xml + "<ynssd>" + ds.Tables[0].Rows[i]["ynssde"] + "</ynssd>";
                        xml = xml + "<sl>" + ds.Tables[0].Rows[i]["sl"].ToString() + "</sl>";
                        xml = xml + "<sskcs>" + ds.Tables[0].Rows[i]["sskcs"] + "</sskcs>";
                        xml = xml + "<ynse>" + ds.Tables[0].Rows[i]["ynse"] + "</ynse>";
                        // yjse is parsed and rewritten as in CreateGsmxXml, so an empty value
                        // throws here too.
                        xml = xml + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["yjse"].ToString())) + "</yjse>";
                        xml = xml + "<jmse>" + ds.Tables[0].Rows[i]["jmse"] + "</jmse>";
                        xml = xml + "<ykjse>" + ds.Tables[0].Rows[i]["ykjse"] + "</ykjse>";
                        xml += "</ITEM>";
                        gsmx.AppendLine(xml);
                    }
                    else
                    {
                        xml = "";
                        message += "正常工资薪金收入中，姓名为：" + Convert.ToString(ds.Tables[0].Rows[i]["nsrxm"]) + "  " + tmpMessage +
                                   '\n';
                    }
                }
            }

            // With no new rows, a message is returned even when IDs were valid, and the export
            // stops in ExportToXml.
            if (gsmx.Length > 0)
            {
                // ITEMs are added only when there are new rows and none of them failed the ID
                // check.
                if (message == null)
                {
                    xml.AppendLine(gsmx.ToString());
                    xml.AppendLine("</gsmxxx>");
                }
            }
            else
            {
                // This note is appended after any ID messages, so with no new rows the result is
                // never null.
                message += "没有新增明细数据可上传！";
            }
            return message;
        }

        /// <summary>
        /// Builds the single result set that the preview dialog shows and the detail XML reads: one
        /// select per income table with rows in the period, joined by union all. Every select lists
        /// the same columns in the same order, with literal placeholders where a table has no
        /// value, because union all matches columns by position. The result's column names come
        /// from the first select present, so a new column must be added to every block.
        /// </summary>
        private DataSet CreateGsmxDataSet()
        {
            string sql = "";

            // yjse is the two withheld columns summed and rounded to two places here, while the
            // other blocks leave their yjse unrounded.
            if (IsHaveData("T05001"))
            {
                //1、正常工资薪金收入(T05001)
                sql +=
                    "select scbz,F05001001 as gh,F05001003 as zjlx,F05001004 as zjhm,F05001002 as nsrxm,'Y'   as sfgy,F05001005 as sdrq_q,F05001006 as sdrq_z,'01' as sdxm,SDXM_DM  as jsrd,'0.00' as ntycxsre,'0' as ftyf,'0.00' as yjbce,'0.00' as jchtycxbce, '0.00' as mze,'0' as sjgznx,'0.00' as gqsre,'0' as gdyf,'0' as ftyfs,'0.00' as yfgz,'0' as bfyf,'0.00' as ssyfbfe,'0.00' as yfybfhj,'0.00' as bkjbylbxj,'0.00' as bkjbyllbxj,'0.00' as bksybxj,'0.00' as bkzfgjj,'0.00' as bkqtmssd,'0.00' as msxmhj,'0.00' as bzssd,'0.00' as nyfgz,'0.00' as yynssde,'0.00' as nynse,'0' as jngzts,'0.00' as dyqdsyjje,F05001008 as jbgz,'0.00' as nzj,F05001008 as jnsre,'0.00' as jwsre,'0.00' as mssr,F05001009 as jbylbxj,F05001010 as jbyllbxj,F05001011 as sybxj,F05001012 as zfgjj,'0.00' as yxkcfye,F05001016 as fykcbz,F05001018 as zykcjze,F05001013 as qtkcxmje,F05001019 as ynssde,F05001020 as sl,F05001021 as sskcs,F05001022 as ynse,round((F05001023+F05001024),2) as yjse,F05001025 as jmse,F05001026 as ykjse from T05001 "
                    + whereMonth +
                    " union all ";
            }
            // Only domestic rows of T05003 are included. gh is empty, and jsrd comes from
            // SDXMMXLX_DM instead of SDXM_DM.
            if (IsHaveZGJDataInTable("T05003", true))
            {
                //2、承包承租经营所得(T05003)
                sql +=
                    "select  scbz,'' as gh,F05003002 as zjlx,F05003003 as zjhm,F05003001 as nsrxm,'Y' as sfgy,F05003010 as sdrq_q,F05003011 as sdrq_z,substr(SDXM_DM,0,3) as sdxm ,SDXMMXLX_DM as jsrd,'0.00' as ntycxsre,'0' as ftyf,'0.00' as yjbce,'0.00' as jchtycxbce,'0.00' as mze,'0' as sjgznx,'0.00' as gqsre,'0' as gdyf,'0' as ftyfs,'0.00' as yfgz,'0' as bfyf,'0.00' as ssyfbfe,'0.00' as yfybfhj,'0.00' as bkjbylbxj,'0.00' as bkjbyllbxj, '0.00' as bksybxj,'0.00' as bkzfgjj,'0.00' as bkqtmssd,'0.00' as msxmhj,'0.00' as bzssd,'0.00' as nyfgz,'0.00' as yynssde,'0.00' as nynse,'0' as jngzts,'0.00' as dyqdsyjje,F05003012 as jbgz,'0.00' as nzj,F05003012 as jnsre,'0.00' as jwsre,F05003027 as mssr,'0.00' as jbylbxj,'0.00' as jbyllbxj,'0.00' as sybxj,'0.00' as zfgjj,F05003013 as yxkcfye,F05003014 as fykcbz,F05003016 as zykcjze,'0.00' as qtkcxmje,F05003017 as ynssde,F05003018 as sl,F05003019 as sskcs,F05003020 as ynse,F05003902 +F05003025 as yjse, F05003021 as jmse, F05003022 as ykjse from T05003  "
                    + whereMonth +
                    " and gj_dm='156'  union all ";
            }
            // T05004 puts the same income in jbgz and jnsre and otherwise fills only tax columns;
            // jmse is the literal 0.00.
            if (IsHaveData("T05004"))
            {
                //3董事、监事费用(T05004)
                sql +=
                    "select  scbz,F05004001 as gh,F05004003 as zjlx,F05004004 as zjhm,F05004002 as nsrxm,'Y' as sfgy,F05004006 as sdrq_q,F05004007 as sdrq_z,'01' as sdxm,SDXM_DM as jsrd,'0.00' as ntycxsre,'0' as ftyf,'0.00' as yjbce,'0.00' as jchtycxbce,'0.00' as mze,'0' as sjgznx,'0.00' as gqsre,'0' as gdyf,'0' as ftyfs,'0.00' as yfgz,'0' as bfyf,'0.00' as ssyfbfe,'0.00' as yfybfhj,'0.00' as bkjbylbxj,'0.00' as bkjbyllbxj, '0.00' as bksybxj,'0.00' as bkzfgjj,'0.00' as bkqtmssd,'0.00' as msxmhj,'0.00' as bzssd,'0.00' as nyfgz,'0.00' as yynssde,'0.00' as nynse,'0' as jngzts,'0.00' as dyqdsyjje,F05004020 as jbgz,'0.00' as nzj,F05004020 as jnsre,'0.00' as jwsre,'0.00' as mssr,'0.00' as jbylbxj,'0.00' as jbyllbxj,'0.00' as sybxj,'0.00' as zfgjj,'0.00' as yxkcfye,'0.00' as fykcbz,'0.00' as zykcjze,'0.00' as qtkcxmje,F05004030 as ynssde,F05004040 as sl,F05004041 as sskcs, F05004042 as ynse,F05004043+F05004902 as yjse, '0.00' as jmse, F05004044 as ykjse from T05004 "
                    + whereMonth +
                    " union all ";
            }
            // T05007 leaves ynse at 0.00 and carries the tax in the column aliased yynse, at the
            // position the other blocks call nynse. jbgz is 0.00, while jnsre and nyfgz both carry
            // F05007923.
            if (IsHaveData("T05007"))
            {
                //4劳务报酬所得(T05007)
                sql +=
                    "select  scbz,F05007010 as gh,F05007030 as zjlx,F05007040 as zjhm,F05007020 as nsrxm,'Y' as sfgy,F05007060 as sdrq_q,F05007070 as sdrq_z,'01' as sdxm,SDXM_DM as jsrd,'0.00' as ntycxsre,'0' as ftyf,'0.00' as yjbce,'0.00' as jchtycxbce,'0.00' as mze,'0' as sjgznx,'0.00' as gqsre,'0' as gdyf,'0' as ftyfs,'0.00' as yfgz,'0' as bfyf,'0.00' as ssyfbfe,'0.00' as yfybfhj,'0.00' as bkjbylbxj,'0.00' as bkjbyllbxj, '0.00' as bksybxj,'0.00' as bkzfgjj,'0.00' as bkqtmssd,F05007140 as msxmhj,F05007911 as bzssd,F05007923 as nyfgz,F05007180 as yynssde,F05007210 as yynse,'0' as jngzts,'0' as dyqdsyjje,'0.00' as jbgz,'0.00' as nzj,F05007923 as jnsre,'0.00' as jwsre,'0.00' as mssr,F05007090 as jbylbxj,F05007100 as jbyllbxj,F05007110 as sybxj,F05007120 as zfgjj,'0.00' as yxkcfye,F05007160 as fykcbz,F05007925 as zykcjze,'0.00' as qtkcxmje,F05007180 as ynssde,F05007190 as sl,F05007200 as sskcs,'0.00' as ynse,F05007230+F05007913 as yjse, F05007220 as jmse, F05007240 as ykjse from T05007 "
                    + whereMonth +
                    " union all ";
            }
            //5税前班车(补助+免费房屋+免费住房水电燃料+数码+补充劳动)银饰+稿酬所得(T05008)
            if (IsHaveData("T05008"))
            {
                // T05008 derives jnsre as F05008180 + F05008170 and uses F05008190 for both ftyf
                // and ftyfs. Example: 3000 and 500 give a jnsre of 3500.
                sql +=
                    "select  scbz,F05008010 as gh,F05008030 as zjlx,F05008040 as zjhm,F05008020 as nsrxm,'Y' as sfgy,F05008060 as sdrq_q,F05008070 as sdrq_z,'01' as sdxm,SDXM_DM as jsrd,F05008180 as ntycxsre,F05008190 as ftyf,F05008200 as yjbce,'0.00' as jchtycxbce,'0.00' as mze,'0' as sjgznx,'0.00' as gqsre,'0' as gdyf,F05008190 as ftyfs,'0.00' as yfgz,'0' as bfyf,'0.00' as ssyfbfe,'0.00' as yfybfhj,'0.00' as bkjbylbxj,'0.00' as bkjbyllbxj, '0.00' as bksybxj,'0.00' as bkzfgjj,'0.00' as bkqtmssd,'0.00' as msxmhj,'0.00' as bzssd,'0.00' as nyfgz,F05008170 as yynssde,'0.00' as nynse,'0' as jngzts,'0.00' as dyqdsyjje,'0.00' as jbgz,'0.00' as nzj,F05008180+F05008170 as jnsre,'0.00' as jwsre,'0.00' as mssr,'0.00' as jbylbxj,'0.00' as jbyllbxj,'0.00' as sybxj,'0.00' as zfgjj,'0.00' as yxkcfye,F05008160 as fykcbz,'0.00' as zykcjze,'0.00' as qtkcxmje,F05008210 as ynssde,F05008220 as sl,F05008230 as sskcs,F05008240 as ynse,F05008250+F05008901 as yjse, '0.00' as jmse, F05008260 as ykjse  from T05008 "
                    + whereMonth +
                    " union all  ";
            }
            //6生产经营所得\承包承租(T05009)
            if (IsHaveData("T05009"))
            {
                // ynssde is derived as (ynse + sskcs) / sl, rounded to 2 places. Example: (290 +
                // 105) / 0.1 = 3950. A zero or null rate in F05009200 makes this division fail or
                // return null.
                sql +=
                    "select  scbz,F05009010 as gh,F05009030 as zjlx,F05009040 as zjhm,F05009020 as nsrxm,'Y' as sfgy,F05009060 as sdrq_q,F05009070 as sdrq_z,'01' as sdxm,SDXM_DM as jsrd,'0.00' as ntycxsre,'0' as ftyf,'0.00' as yjbce,F05009080 as jchtycxbce,F05009090 as mze,F05009100 as sjgznx,'0.00' as gqsre,'0' as gdyf,'0' as ftyfs,'0.00' as yfgz,'0' as bfyf,'0.00' as ssyfbfe,'0.00' as yfybfhj,'0.00' as bkjbylbxj,'0.00' as bkjbyllbxj, '0.00' as bksybxj,'0.00' as bkzfgjj,'0.00' as bkqtmssd,F05009160 as msxmhj,F05009909 as bzssd,'0.00' as nyfgz,'0.00' as yynssde,'0.00' as nynse,'0' as jngzts,'0.00' as dyqdsyjje,'0.00' as jbgz,'0.00' as nzj,F05009080 as jnsre, '0.00' as jwsre,'0.00' as mssr,F05009110 as jbylbxj,F05009120 as jbyllbxj,F05009130 as sybxj,F05009140 as zfgjj,'0.00' as yxkcfye,F05009180 as fykcbz,'0.00' as zykcjze,'0.00' as qtkcxmje,round(((F05009220+F05009210)/(F05009200)),2) as ynssde,F05009200 as sl,F05009210 as sskcs,F05009220 as ynse,F05009910+F05009911 as yjse, '0.00' as jmse, F05009912 as ykjse   from T05009 "
                    + whereMonth +
                    " union all ";
            }
            //7利息、股息、红利所得(T05010)
            if (IsHaveData("T05010"))
            {
                // ynssde is the per-month amount times the month count, capped at 12. Example:
                // 1000 with F05010090 = 15 gives 1000 × 12 = 12000.
                sql +=
                    "select  scbz,F05010010 as gh,F05010030 as zjlx,F05010040 as zjhm,F05010020 as nsrxm,'Y' as sfgy,F05010060 as sdrq_q,F05010070 as sdrq_z,'01' as sdxm,SDXM_DM as jsrd,F05010080 as ntycxsre,F05010090 as ftyf,'0.00' as yjbce,'0.00' as jchtycxbce,'0.00' as mze,'0' as sjgznx,'0.00' as gqsre,'0' as gdyf,F05010090 as ftyfs,'0.00' as yfgz,'0' as bfyf,'0.00' as ssyfbfe,'0.00' as yfybfhj,'0.00' as bkjbylbxj,'0.00' as bkjbyllbxj, '0.00' as bksybxj,'0.00' as bkzfgjj,'0.00' as bkqtmssd,'0.00' as msxmhj,'0.00' as bzssd,'0.00' as nyfgz,'0.00' as yynssde,'0.00' as nynse,'0' as jngzts,'0.00' as dyqdsyjje,'0.00' as jbgz,'0.00' as nzj,F05010080 as jnsre,'0.00' as jwsre,'0.00' as mssr,'0.00' as jbylbxj,'0.00' as jbyllbxj,'0.00' as sybxj,'0.00' as zfgjj,'0.00' as yxkcfye,F05010170 as fykcbz,'0.00' as zykcjze,'0.00' as qtkcxmje,F05010200*MIN(F05010090,12) as ynssde,F05010210 as sl,F05010220 as sskcs,F05010230 as ynse,F05010240 +F05010260 as yjse, '0.00' as jmse, F05010250 as ykjse  from T05010 "
                    + whereMonth +
                    " union all ";
            }
            //8劳务费(T05012)
            if (IsHaveData("T05012"))
            {
                // T05012 is the only block that fills the yfgz through bkqtmssd group from its own
                // columns, and its jnsre repeats yfybfhj (F05012903).
                sql +=
                    "select  scbz,F05012001 as gh,F05012003 as zjlx,F05012004 as zjhm,F05012002 as nsrxm,'Y' as sfgy,F05012006 as sdrq_q,F05012007 as sdrq_z,'01' as sdxm,SDXM_DM as jsrd,'0.00' as ntycxsre,'0' as ftyf,'0.00' as yjbce,'0.00' as jchtycxbce,'0.00' as mze,'0' as sjgznx,'0.00' as gqsre,'0' as gdyf,'0' as ftyfs,F05012901 as yfgz,F05012008 as bfyf,F05012902 as ssyfbfe,F05012903 as yfybfhj,F05012015 as bkjbylbxj,F05012016 as bkjbyllbxj, F05012017 as bksybxj,F05012018 as bkzfgjj,F05012019 as bkqtmssd,F05012904 as msxmhj,F05012906 as bzssd,'0.00' as nyfgz,'0.00' as yynssde,'0.00' as nynse,'0' as jngzts,'0.00' as dyqdsyjje,'0.00' as jbgz,'0.00' as nzj,F05012903 as jnsre,'0.00' as jwsre,'0.00' as mssr,'0.00' as jbylbxj,'0.00' as jbyllbxj,'0.00' as sybxj,'0.00' as zfgjj,'0.00' as yxkcfye,F05012026 as fykcbz, F05012912 as zykcjze,'0.00' as qtkcxmje,F05012030 as ynssde,F05012040 as sl,F05012041 as sskcs,F05012042 as ynse,F05012913+F05012914 as yjse, F05012043 as jmse, F05012044 as ykjse from T05012 "
                    + whereMonth +
                    " union all ";
            }
            //9财产租赁所得(T05013)
            if (IsHaveData("T05013"))
            {
                // T05013 adds a domestic filter (gj_dm='156'). Its income goes into both gqsre and
                // jnsre, and gdyf comes from F05013090.
                sql +=
                    "select  scbz,F05013010 as gh,F05013030 as zjlx,F05013040 as zjhm,F05013020 as nsrxm,'Y' as sfgy,F05013060 as sdrq_q,F05013070 as sdrq_z,'01' as sdxm,SDXM_DM as jsrd,'0.00' as ntycxsre,'0' as ftyf,'0.00' as yjbce,'0.00' as jchtycxbce,'0.00' as mze,'0' as sjgznx,F05013080 as gqsre,F05013090 as gdyf,'0' as ftyfs,'0.00' as yfgz,'0' as bfyf,'0.00' as ssyfbfe,'0.00' as yfybfhj,'0.00' as bkjbylbxj,'0.00' as bkjbyllbxj, '0.00' as bksybxj,'0.00' as bkzfgjj,'0.00' as bkqtmssd,'0.00' as msxmhj,'0.00' as bzssd,'0.00' as nyfgz,'0.00' as yynssde,'0.00' as nynse,'0' as jngzts,'0.00' as dyqdsyjje,'0.00' as jbgz,'0.00' as nzj,F05013080 as jnsre,'0.00' as jwsre,'0.00' as mssr,'0.00' as jbylbxj,'0.00' as jbyllbxj,'0.00' as sybxj,'0.00' as zfgjj,'0.00' as yxkcfye,'0.00' as fykcbz,'0.00' as zykcjze,'0.00' as qtkcxmje,F05013100 as ynssde,F05013110 as sl,F05013120 as sskcs,F05013130 as ynse,F05013140+F05013150 as yjse, '0.00' as jmse, F05013160 as ykjse from T05013 "
                    + whereMonth +
                    " and gj_dm='156'  union all ";
            }
            //10利息股息红利所得(T05015)
            if (IsHaveData("T05015"))
            {
                // T05015 fills only jnsre and the tax columns from its own fields.
                sql +=
                    "select  scbz,F05015010 as gh,F05015030 as zjlx,F05015040 as zjhm,F05015020 as nsrxm,'Y' as sfgy,F05015060 as sdrq_q,F05015070 as sdrq_z,'01' as sdxm,SDXM_DM as jsrd,'0.00' as ntycxsre,'0' as ftyf,'0.00' as yjbce,'0.00' as jchtycxbce,'0.00' as mze,'0' as sjgznx,'0.00' as gqsre,'0.00' as gdyf,'0' as ftyfs,'0.00' as yfgz,'0' as bfyf,'0.00' as ssyfbfe,'0.00' as yfybfhj,'0.00' as bkjbylbxj,'0.00' as bkjbyllbxj,'0.00' as bksybxj,'0.00' as bkzfgjj,'0.00' as bkqtmssd,'0.00' as msxmhj,'0.00' as bzssd,'0.00' as nyfgz,'0.00' as yynssde,'0.00' as nynse,'0' as jngzts,'0.00' as dyqdsyjje,'0.00' as jbgz,'0.00' as nzj,F05015080 as jnsre,'0.00' as jwsre,'0.00' as mssr,'0.00' as jbylbxj,'0.00' as jbyllbxj,'0.00' as sybxj,'0.00' as zfgjj,'0.00' as yxkcfye,'0.00' as fykcbz,'0.00' as zykcjze,'0.00' as qtkcxmje,F05015200 as ynssde,F05015210 as sl,F05015220 as sskcs,F05015230 as ynse,F05015240 +F05015920 as yjse, '0.00' as jmse, F05015250 as ykjse from T05015 "
                    + whereMonth +
                    " union all ";
            }
            //11稿酬(T05018)
            if (IsHaveData("T05018"))
            {
                // T05018 is filtered by the current cTaxRegCode, matching IsHaveData. Only rows
                // of the current registration in the period are included.
                string testr=whereMonth;
                // ynssde is the per-item amount times F05018100, or times 1 when that is null, and
                // is capped at the income F05018080. Example: 800 × 3 = 2400 against an income of
                // 2000 gives 2000.
                sql +=
                    "select  scbz,F05018010 as gh,F05018030 as zjlx,F05018040 as zjhm,F05018020 as nsrxm,'Y' as sfgy,F05018060 as sdrq_q,F05018070 as sdrq_z,'01' as sdxm,SDXM_DM as jsrd,'0.00' as ntycxsre,'0' as ftyf,'0.00' as yjbce,'0.00' as jchtycxbce,'0.00' as mze,'0' as sjgznx,'0.00' as gqsre,'0.00' as gdyf,F05018100 as ftyfs,'0.00' as yfgz,'0' as bfyf,'0.00' as ssyfbfe,'0.00' as yfybfhj,'0.00' as bkjbylbxj,'0.00' as bkjbyllbxj, '0.00' as bksybxj,'0.00' as bkzfgjj,'0.00' as bkqtmssd,'0.00' as msxmhj,'0.00' as bzssd,'0.00' as nyfgz,'0.00' as yynssde,'0.00' as nynse,'0' as jngzts,'0.00' as dyqdsyjje,'0.00' as jbgz,'0.00' as nzj,F05018080 as jnsre,'0.00' as jwsre,'0.00' as mssr,'0.00' as jbylbxj,'0.00' as jbyllbxj,'0.00' as sybxj,'0.00' as zfgjj,'0.00' as yxkcfye,'0.00' as fykcbz,'0.00' as zykcjze,'0.00' as qtkcxmje,MIN((F05018160*(ifnull(F05018100,1))),F05018080) as ynssde,F05018170 as sl,F05018180 as sskcs,F05018190 as ynse,F05018220 as yjse, F05018200 as jmse, F05018230 as ykjse from T05018 "
                    + testr +
                    " union all ";
            }
            //12特许权使用费(T05017)
            if (IsHaveZGJDataInTable("T05017", true))
            {
                // Like the other blocks, this one yields one row per person.
                sql +=
                    "select  scbz,'' as gh,F05017030 as zjlx,F05017040 as zjhm,F05017020 as nsrxm,'Y' as sfgy,F05017050 as sdrq_q,F05017060 as sdrq_z,'01' as sdxm,SDXM_DM as jsrd,'0.00' as ntycxsre,'0' as ftyf,'0.00' as yjbce,'0.00' as jchtycxbce,'0.00' as mze,'0' as sjgznx,'0.00' as gqsre,'0.00' as gdyf,'0' as ftyfs,'0.00' as yfgz,'0' as bfyf,'0.00' as ssyfbfe,'0.00' as yfybfhj,'0.00' as bkjbylbxj,'0.00' as bkjbyllbxj, '0.00' as bksybxj,'0.00' as bkzfgjj,'0.00' as bkqtmssd,'0.00' as msxmhj,'0.00' as bzssd,'0.00' as nyfgz,'0.00' as yynssde,'0.00' as nynse,'0' as jngzts,'0.00' as dyqdsyjje,F05017130 as jbgz,'0.00' as nzj,F05017130 as jnsre,'0.00' as jwsre,'0.00' as mssr,'0.00' as jbylbxj,'0.00' as jbyllbxj,'0.00' as sybxj,'0.00' as zfgjj,'0.00' as yxkcfye,'0.00' as fykcbz,'0.00' as zykcjze,'0.00' as qtkcxmje,F05017170 as ynssde,F05017180 as sl,'0.00' as sskcs,F05017190 as ynse,F05017200+F05017210 as yjse, F05017220 as jmse, F05017908 as ykjse from T05017 "
                    + whereMonth +
                    " and gj_dm='156'";
            }

            // Same trailing "union all" removal as in GetData_ZHB. Here there is no wrapping
            // select, so when no table has rows for the period sql stays empty and QueryData runs
            // an empty statement.
            if (sql.Trim().EndsWith("all")) sql = sql.Remove(sql.LastIndexOf("union all"), 9);
            
            DataSet dsy = dps.QueryData(sql);
            
            // Identity type names from the income tables are turned into codes before preview.
            // Names not in the map pass through and are mapped again later by ConvertSfzzlx.
            // "其他证件" maps to 203 here, while getSfzjmc reads 203 as a different document, so this
            // mapping is used only in the detail export.
            if (null != dsy && dsy.Tables.Count > 0)
            {
                //证件类型转换
                var gjmap = new Hashtable();
                gjmap.Add("身份证", "201");
                gjmap.Add("军官证", "202");
                gjmap.Add("士兵证", "204");
                gjmap.Add("其他证件", "203");
                // The zjlx values are replaced in the returned table itself, so the preview dialog
                // and CreateGsmxXml both see codes for the mapped names.
                var dt = dsy.Tables[0];
                for (int i = 0; i < dsy.Tables[0].Rows.Count; i++)
                {
                    // Hashtable keys compare exactly, so a name with extra spaces is not mapped
                    // here.
                    if (gjmap.ContainsKey(dt.Rows[i]["zjlx"].ToString()))
                    {
                        dt.Rows[i]["zjlx"] = gjmap[dt.Rows[i]["zjlx"].ToString()];
                    }
                }
            }

            // ExportToXml treats a null return as nothing to export and returns false.
            return dsy;
        }

        /// <summary>
        /// Rounds to 2 places half away from zero, but in double. A value stored just below the
        /// midpoint, such as 2.675, can round down.
        /// </summary>
        private string tostring(double num)
        {
            double si = 0;
            si = Math.Round(num, 2, MidpointRounding.AwayFromZero);
            // double.ToString drops trailing zeros, so 12.50 is written as 12.5 and 7.00 as 7.
            return si.ToString();
        }

        /// <summary>
        /// Any code not listed, including "01" and the empty string, falls back to the salary
        /// label.
        /// </summary>
        private string ConvertSDXM(string SDXM)
        {
            string tmpValue = "";
            var strSDXM = SDXM;
            // The match is exact. "09" gives "09 财产转让所得", while "9" or "09 " falls to the default
            // salary label.
            switch (strSDXM)
            {
                case "02":
                    tmpValue = "02 个体业户生产经营";
                    break;
                case "03":
                    tmpValue = "03 承包承租经营所得";
                    break;
                case "04":
                    tmpValue = "04 劳务报酬所得";
                    break;
                case "05":
                    tmpValue = "05 稿酬所得";
                    break;
                case "06":
                    tmpValue = "06 特许权使用费所得";
                    break;
                case "07":
                    tmpValue = "07 利息股息红利所得";
                    break;
                case "08":
                    tmpValue = "08 财产租赁所得";
                    break;
                case "09":
                    tmpValue = "09 财产转让所得";
                    break;
                case "10":
                    tmpValue = "10 偶然所得";
                    break;
                case "90":
                    tmpValue = "90 其他所得";
                    break;
                default:
                    tmpValue = "01 工资薪金所得";
                    break;
            }
            return tmpValue;
        }

        /// <summary>
        /// Looks up the display name first in the identity-document list, then in the other list;
        /// the first match wins. A name found in neither is returned as given, so codes that are
        /// already converted pass through unchanged.
        /// </summary>
        private string ConvertSfzzlx(string sfzzlx)
        {
            // Both code lists are fetched from BizWarppService on every call, and this method runs
            // once per ITEM in the personal-data and detail loops.
            BizCodes.SFZZSETSFZZ[] arry = BizWarppService.GetSFZZSETSFZZArray(false);
            BizCodes.JLZLXSETJLZLX[] arry2 = BizWarppService.GetJLZLXSETJLZLXArray(false);
            string ids = "";
            // The loop condition stops at the first match because ids is then no longer empty, so
            // later entries with the same NAME are ignored.
            for (int i = 0; i < arry.Length && ids.Equals(""); i++)
            {
                BizCodes.SFZZSETSFZZ box = arry[i];
                if (box.NAME.Equals(sfzzlx))
                {
                    ids = box.CODE;
                }
            }
            // The second list is searched only when the first found nothing.
            for (int i = 0; i < arry2.Length && ids.Equals(""); i++)
            {
                BizCodes.JLZLXSETJLZLX box = arry2[i];
                if (box.NAME.Equals(sfzzlx))
                {
                    ids = box.CODE;
                }
            }
            // Returns the input itself when neither list has it, so an unknown value passes
            // through unchanged.
            if (ids.Equals(""))
            {
                return sfzzlx;
            }
            return ids;
        }
    }
}
