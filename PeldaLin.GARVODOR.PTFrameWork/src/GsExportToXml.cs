/*
 * Produces the text of a monthly tax declaration from local tables and returns it through an out
 * parameter, along two independent paths. ExportToXml appends to the shared xml builder in a fixed
 * order: taxpayer records from CreateNsrxxFile, detail ITEMs from the twelve GetGsmx_ methods
 * inside gsmxxx tags, then the HZSBB summary from CreateZHBFile over GetData_ZHB. That summary is
 * built only if the combined error text stays under 15 characters. ExportToXml_WJ queries a
 * single-row aggregate and seven detail sets and serializes them with an XmlTextWriter in
 * CreateWJFile. Both paths use the filters built in the constructor and add to allYnse, which
 * drives the closing message.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;
using PeldaLin.GARVODOR.IOService;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using System.Collections;
using System.Diagnostics;
using System.Xml;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    /// <summary>
    /// Each instance reads the year, period and tax registration code from SysInfo once, in its
    /// constructor, and bakes them into the filter strings, so its queries stay fixed even if
    /// SysInfo changes afterwards. The xml builder starts empty and allYnse starts at zero. Both
    /// are only appended or added to and never reset, so a second export on the same instance
    /// returns text and a total that include the first call's output.
    /// </summary>
    public class GsExportToXml
    {
        //数据记录集
        private readonly DataProviderService dps;
        //大文件名称
        private readonly string fileCommon;
        //大文件名称 外籍
        private readonly string fileCommon_wj;
        //实报月份
        private readonly string sbyf;
        //当月数据及其查询条件
        private readonly string whereMonth;
        //当年数据及其查询条件
        private readonly string whereYear;
        //当月数据及其查询条件  外籍
        private readonly string wj_whereMonth;
        //单个文件名
        private string filename_dkb;
        private string filename_nsmx;
        private string filename_nsrxx;
        private string filename_zhb;
        //压缩包解压密码
        private string m_UnZipPwd;
        //税款所属期起 用于外籍
        private string m_sssq_q;
        //税款所属期止 用于外籍
        private string m_sssq_z;
        //序列号
        private long m_xtbh;
        /// <summary>
        /// Running number for the taxpayer ITEMs. CreateNsrxxFile resets it to 0 and increments it
        /// before each row's identity check, so a rejected row still uses a number. With rows 1 and
        /// 3 valid and row 2 rejected, the written ITEMs would carry 000001 and 000003. The detail
        /// ITEMs use the separate m_xtbh counter.
        /// </summary>
        private long m_xtbh_nsr;
        /// <summary>
        /// Total of withheld tax shown in the closing message box. CreateZHBFile adds each summary
        /// row's YKJSE_, and CreateWJFile adds the value each detail row writes under YKJSE. Both
        /// export methods show the message only when the total is above zero, so an export with no
        /// tax, or with no rows, shows no amount.
        /// </summary>
        private decimal allYnse;
        /// <summary>
        /// Output buffer for the non-WJ path. CreateNsrxxFile, the gsmxxx tags and each GetGsmx_
        /// method, and CreateZHBFile all add to it with AppendLine, so the call order in
        /// ExportToXml fixes the block order in the returned text. Inside ExportToXml_WJ the out
        /// parameter named xml hides this field, and that path never touches the builder.
        /// </summary>
        private StringBuilder xml;

        /// <summary>
        /// SQL 字符串值转义
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlValue(object value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL string literal;
            // ab'c becomes ab''c. Convert.ToString turns a null object into an empty string, so
            // null produces an empty literal.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 获取综合报数据
        /// </summary>
        /// <param name="sssq_q">税款所属期起</param>
        /// <param name="sssq_z">税款所属期止</param>
        /// <returns></returns>
        private DataSet GetData_ZHB(string sssq_q, string sssq_z)
        {
            string strSql = "";


            // The outer select sums every column of the derived table and groups by sdxm. All
            // source pieces that report under the same SDXM code therefore merge into one summary
            // row, and the trailing-underscore aliases are the names CreateZHBFile reads back.
            // Each inner piece must yield the same twenty columns in the same order for UNION ALL
            // to line up, which is why columns a table lacks are written as the constant 0.
            strSql = "select sdxm,sum(nsrs) as nsrs_,sum(jbgz) as jbgz_,sum(btjt) as btjt_,sum(jnsre) as jnsre_,sum(jwsre) as jwsre_,sum(mssre) as mssre_,sum(jbylj) as jbylj_,sum(jbylbxj) as jbylbxj_,sum(SYBXJ) as SYBXJ_,sum(ZFGJJ) as ZFGJJ_,sum(YXKCDFYE) as YXKCDFYE_,sum(FYKCBZ) as FYKCBZ_,sum(ZYKCDJZE) as ZYKCDJZE_,sum(QTKCXMJE) as QTKCXMJE_,sum(YNSSDE) as YNSSDE_,sum(YNSE) as YNSE_,sum(YJKSE) as YJKSE_,sum(JMSE) as JMSE_,sum(YKJSE) as YKJSE_ from (";
            //garvodor_sbb_50101
            //个人所得税工资薪金所得税申报表
            if (IsHaveData("T05001"))
            {
                // T05001 reports under the constant '01', whatever its SDXM_DM holds. YJKSE adds
                // F05001023 and F05001024 per row before summing. Every piece except the T05017
                // one ends in ' union all ', so the next piece can be appended directly; the
                // surplus trailing one is cut off further down.
                strSql += "select '01' as SDXM,count(cid) as NSRS,sum(F05001008) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05001009) as JBYLJ,sum(F05001010) as JBYLBXJ,sum(F05001011) as SYBXJ,sum(F05001012) as ZFGJJ,sum(F05001014) as YXKCDFYE,sum(F05001016) as FYKCBZ,sum(F05001018) as ZYKCDJZE,sum(F05001015) as QTKCXMJE,sum(F05001019) as YNSSDE,sum(F05001022) as YNSE, sum(F05001023+F05001024) as YJKSE,sum(F05001025) as JMSE,sum(F05001026) as YKJSE  from T05001 " + whereMonth + " union all ";
            }
            // T05003 个人所得税非工资薪金所得税申报表
            if (IsHaveZGJDataInTable("T05003", true))
            {
                // Unlike the constant-'01' pieces, T05003 groups its own rows by
                // substr(sdxm_dm,0,3), so it can contribute several rows, one per code, and codes
                // other than '01' become separate summary rows. The gj_dm='156' condition here is
                // the same one IsHaveZGJDataInTable(…, true) counts, and its other conditions
                // equal whereMonth, so the piece is added only when it will select rows.
                strSql += " select substr(sdxm_dm,0,3) as SDXM,count(cid) as NSRS,sum(F05003012) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE, 0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,sum(F05003013) as YXKCDFYE, sum(F05003014) as FYKCBZ,sum(F05003016) as ZYKCDJZE,0 as QTKCXMJE,sum(F05003017) as YNSSDE,sum(F05003020) as YNSE,  sum(F05003902+F05003025) as YJKSE,sum(F05003021) as JMSE,sum(F05003022) as YKJSE  from T05003  " + whereMonth + " and gj_dm='156' group by  substr(sdxm_dm,0,3) union all ";
            }
            //T05004 个人所得税全年一次性奖金所得税申报表
            if (IsHaveData("T05004"))
            {
                // From T05004 only income, taxable income, tax payable, paid tax and withheld tax
                // are summed. The deduction and relief columns are fixed at 0 to keep the
                // twenty-column shape, and JMSE is 0, matching the jmse 0.00 that GetGsmx_05004
                // writes per person.
                strSql += "select '01' as SDXM,count(cid) as NSRS,sum(F05004020) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,  0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE, 0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05004030) as YNSSDE,sum(F05004042) as YNSE,   sum(F05004043+F05004902) as YJKSE,0 as JMSE,sum(F05004044) as YKJSE    from T05004 " + whereMonth + " union all ";
            }
            //T05007 个人所得税特殊行业工资薪金所得税申报表
            if (IsHaveData("T05007"))
            {
                // The income and taxable-income sums use F05007923 and F05007180. These are the
                // columns GetGsmx_05007 writes per person as jnsre and ynssde. YJKSE adds
                // F05007230 and F05007913, the same pair as that method's yjse.
                strSql += "select '01' as SDXM,count(cid) as NSRS,sum(F05007923) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05007090) as JBYLJ,sum(F05007100) as JBYLBXJ,sum(F05007110) as SYBXJ,sum(F05007120) as ZFGJJ,sum(F05007140) as YXKCDFYE,sum(F05007160) as FYKCBZ,sum(F05007925) as ZYKCDJZE,sum(F05007130) as QTKCXMJE,sum(F05007180) as YNSSDE,sum(F05007210) as YNSE, sum(F05007230+F05007913) as YJKSE,sum(F05007220) as JMSE,sum(F05007240) as YKJSE  from T05007 " + whereMonth + " union all ";
            }
            //T05008 内退一次性补偿收入个人所得税纳税申报表
            if (IsHaveData("T05008"))
            {
                // YJKSE adds F05008250 and F05008901, the same two columns GetGsmx_05008 adds for
                // yjse. The insurance and deduction columns are all constant 0 for this table.
                strSql += "select '01' as SDXM,count(cid) as NSRS,sum(F05008200) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05008210) as YNSSDE,sum(F05008240) as YNSE, sum(F05008250+F05008901) as YJKSE,0 as JMSE,sum(F05008260) as YKJSE  from T05008 " + whereMonth + " union all  ";
            }
            //T05009 企业解除劳动合同一次性补偿收入个人所得税纳税申报表
            if (IsHaveData("T05009"))
            {
                // The four insurance and fund columns F05009110 to F05009140 are summed here and
                // also written per person by GetGsmx_05009. YJKSE adds F05009910 and F05009911,
                // matching that method's yjse.
                strSql += "select '01' as SDXM,count(cid) as NSRS,sum(F05009080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05009110) as JBYLJ,sum(F05009120) as JBYLBXJ,sum(F05009130) as SYBXJ,sum(F05009140) as ZFGJJ,sum(F05009160) as YXKCDFYE,sum(F05009180) as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05009190) as YNSSDE,sum(F05009220) as YNSE, sum(F05009910+F05009911) as YJKSE,0 as JMSE,sum(F05009912) as YKJSE  from T05009 " + whereMonth + " union all ";
            }
            //T05010 事业单位提前退休一次性补偿收入所得个人所得税纳税申报表
            if (IsHaveData("T05010"))
            {
                // YJKSE is F05010240 plus F05010260, while YKJSE is F05010250 alone. GetGsmx_05010
                // uses the same split for yjse and ykjse.
                strSql += "select '01' as SDXM,count(cid) as NSRS,sum(F05010080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05010200) as YNSSDE,sum(F05010230) as YNSE, sum(F05010240+F05010260) as YJKSE,0 as JMSE,sum(F05010250) as YKJSE  from T05010 " + whereMonth + " union all ";
            }
            //T05012 补发工资薪金所得个人所得税纳税申报表
            if (IsHaveData("T05012"))
            {
                // The insurance columns F05012015 to F05012018 summed here are the ones
                // GetGsmx_05012 writes under its bk-prefixed tags. YJKSE adds F05012913 and
                // F05012914, as that method's yjse does.
                strSql += "select '01' as SDXM,count(cid) as NSRS,sum(F05012902) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05012015) as JBYLJ,sum(F05012016) as JBYLBXJ,sum(F05012017) as SYBXJ,sum(F05012018) as ZFGJJ,0 as YXKCDFYE,sum(F05012026) as FYKCBZ,sum(F05012912) as ZYKCDJZE,0 as QTKCXMJE,sum(F05012030) as YNSSDE,sum(F05012042) as YNSE, sum(F05012913+F05012914) as YJKSE,sum(F05012043) as JMSE,sum(F05012044) as YKJSE  from T05012 " + whereMonth + " union all ";
            }
            //T05013 股票期权行权所得个人所得税申报表
            if (IsHaveData("T05013"))
            {
                // This piece is gated by IsHaveData and carries no gj_dm condition, unlike the
                // T05003 and T05017 pieces. YJKSE adds F05013140 and F05013150.
                strSql += "select '01' as SDXM,count(cid) as NSRS,sum(F05013080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05013100) as YNSSDE,sum(F05013130) as YNSE, sum(F05013140+F05013150) as YJKSE,0 as JMSE,sum(F05013160) as YKJSE  from T05013 " + whereMonth + " union all ";
            }
            //T05015 企业年金收入个人所得税纳税申报表(适用于2014年以前年金个税政策)
            if (IsHaveData("T05015"))
            {
                // Gated by IsHaveData like the other constant-'01' pieces. YJKSE adds F05015240
                // and F05015920, matching GetGsmx_05015's yjse.
                strSql += "select '01' as SDXM,count(cid) as NSRS,sum(F05015080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05015200) as YNSSDE,sum(F05015230) as YNSE, sum(F05015240+F05015920) as YJKSE,0 as JMSE,sum(F05015250) as YKJSE  from T05015 " + whereMonth + " union all ";
            }
            //T05018 领取年金个人所得税申报明细表
            if (IsHaveData("T05018"))
            {
                // The T05018 filter, like IsHaveData and GetGsmx_05018, is limited to the current
                // cTaxRegCode, so the summary and the detail rows select the same records.
                string strWhereMonth = whereMonth;
                // Unlike the other pieces, YJKSE here is the single column F05018220 rather than a
                // two-column sum, and JMSE comes from F05018200. GetGsmx_05018 writes these same
                // columns per person after rounding them with tostring.
                strSql += "select '01' as SDXM,count(cid) as NSRS,sum(F05018080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05018160) as YNSSDE,sum(F05018190) as YNSE, sum(F05018220) as YJKSE,sum(F05018200) as JMSE,sum(F05018230) as YKJSE  from T05018 " + strWhereMonth + " union all ";
            }
            // T05017 限售股转让所得个人所得税申报表
            if (IsHaveZGJDataInTable("T05017", true))
            {
                // This is the only piece without a trailing ' union all '. When T05017 qualifies,
                // the string ends in its group by clause and the removal step below leaves it
                // alone. Like T05003, it groups by the substr code and is gated on the same gj_dm
                // condition it filters on.
                strSql += "select substr(sdxm_dm,0,3) as SDXM,count(cid) as NSRS,sum(F05017130) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05017170) as YNSSDE,sum(F05017190) as YNSE,sum(F05017200+F05017210) as YJKSE,sum(F05017220) as JMSE,sum(F05017908) as YKJSE  from T05017 " + whereMonth + " and gj_dm='156' group by  substr(sdxm_dm,0,3)";
            }
            var strSql1 = strSql;
            // If no table qualified, nothing was appended after 'from (' and the statement would
            // be incomplete. Returning a DataSet holding one empty table lets CreateZHBFile loop
            // over zero rows and still write the header with an empty SRJNSMXB block.
            if (strSql1.Trim().EndsWith("from ("))
            {
                DataSet emptyDs = new DataSet();
                emptyDs.Tables.Add(new DataTable());
                return emptyDs;
            }


            // When the last appended piece ended in ' union all ', Trim drops the trailing spaces
            // so the text ends in 'all'. LastIndexOf then finds that final occurrence, and Remove
            // cuts exactly its nine characters, leaving the earlier ones in place to join the
            // inner selects.
            if (strSql1.Trim().EndsWith("all"))
            {
                //移除最后的一个 Union all
                strSql1 = strSql1.Remove(strSql1.LastIndexOf("union all"), "union all".Length);
            }

            // Closing the derived table and grouping gives, for example with T05001 and a T05003
            // group coded '04' present: select … from (select '01' … from T05001 … union all
            // select substr(…) … group by substr(…)) group by sdxm. The result is one row for '01'
            // and one for '04'.
            strSql1 = strSql1 + ") group by sdxm";


            // The returned table's columns (SDXM, NSRS_, JBGZ_ and the rest) are the names
            // CreateZHBFile looks up, so any alias change here must be mirrored there.
            return dps.QueryData(strSql1);
        }

        /// <summary>
        /// 获取外籍数据
        /// </summary>
        /// <param name="sssq_q">税款所属期起</param>
        /// <param name="sssq_z">税款所属期止</param>
        /// <returns></returns>
        private DataSet GetData_ZHB_WJ(string sssq_q, string sssq_z)
        {
            string strSql = "";
            // There are seven aggregate selects, one per source table, each yielding one row of a
            // count and five sums under the same names. UNION combines them in a derived table and
            // the outer select sums them again, so the result always has exactly one row, which
            // CreateWJFile reads as Rows[0]. T05003, T05013 and T05017 are limited to gj_dm other
            // than '156'. When every table is empty, NSRCZS_ comes back 0 and the amount totals
            // come back null.
            strSql = "select sum(NSRCZS) as NSRCZS_,sum(SRZE) as SRZE_,sum(YNSSDZE) as YNSSDZE_,sum(YNSZE) as YNSZE_,sum(JMSEZE) as JMSEZE_,sum(YKJSZE) as YKJSZE_ from (select count(cid) as NSRCZS,sum(F05002090) as SRZE,sum(F05002140) as YNSSDZE,sum(F05002170) as YNSZE, sum(F05002180) as JMSEZE,sum(F05002901+F05002902) as YKJSZE from T05002 "
                + whereMonth
                + " union select count(cid) as NSRCZS,sum(F05003012) as SRZE,sum(F05003017) as YNSSDZE,sum(F05003020) as YNSZE, sum(F05003021) as JMSEZE,sum(F05003025+F05003902) as YKJSZE from T05003 "
                + whereMonth
                + " and gj_dm<>'156'  union select  count(cid) as NSRCZS,sum(F05005100) as SRZE, sum(F05005110) as YNSSDZE,sum(F05005140) as YNSZE,  0 as JMSEZE ,sum(F05005150+F05005160) as YKJSZE  from T05005 "
                + whereMonth
                + " union select count(cid) as NSRCZS,sum(F05011080) as SRZE, sum(F05011190) as YNSSDZE,sum(F05011240) as YNSZE, 0 as JMSEZE,sum(F05011908+F05011909) as YKJSZE  from T05011 "
                + whereMonth
                + " union select count(cid) as NSRCZS,sum(F05013080) as SRZE, sum(F05013100) as YNSSDZE,sum(F05013130) as YNSZE, 0 as JMSEZE,sum(F05013140+F05013150) as YKJSZE   from T05013 "
                + whereMonth
                + " and gj_dm!='156'  union select count(cid) as NSRCZS,sum(F05014100) as SRZE ,sum(F05014110) as YNSSDZE,sum(F05014140) as YNSZE,  0 as JMSEZE  ,sum(F05014150+F05014160) as YKJSZE from T05014 "
                + whereMonth
                + " union select count(cid) as NSRCZS,sum(F05017130) as SRZE,sum(F05017170) as YNSSDZE,sum(F05017190) as YNSZE, 0 as JMSEZE,sum(F05017200+F05017210) as YKJSZE from T05017 "
                + whereMonth
                + " and gj_dm<>'156' )";
            return dps.QueryData(strSql);

        }

        /// <summary>
        /// 生成综合报文件
        /// </summary>
        /// <param name="dsZhb">综合报数据集</param>
        private void CreateZHBFile(DataSet dsZhb)
        {
            //综合报Xml
            string sZhbXml = "<HZSBB>";
            sZhbXml += "<PTNSRJBXXB>";
            sZhbXml += "<NSRXX>" + SysInfo.CurrentNSRSBH + "</NSRXX>";
            // Both period dates come from m_sssq_q and m_sssq_z, which ExportToXml assigns before
            // it calls this method. DateTime.Parse throws on an unparseable value, and
            // ExportToXml's catch then reports the failure.
            sZhbXml += "<SSSQ_Q>" + DateTime.Parse(m_sssq_q).ToString("yyyy-MM-dd") + "</SSSQ_Q>";
            sZhbXml += "<SSSQ_Z>" + DateTime.Parse(m_sssq_z).ToString("yyyy-MM-dd") + "</SSSQ_Z>";
            // SJM carries the same m_UnZipPwd value that every taxpayer and detail ITEM repeats in
            // its own m_UnZipPwd tag.
            sZhbXml += "<SJM>" + m_UnZipPwd + "</SJM>";
            sZhbXml += "<VERSION>9.0</VERSION>";
            sZhbXml += "<SUBVERSION>10.0</SUBVERSION>";
            // fileCommon is stamped in the constructor with the tax ID and the time to the second
            // plus _QYD, so this names MX_<tax ID>_<yyyyMMddHHmmss>_QYD.zip.
            sZhbXml += "<MXSJWJ>MX_" + fileCommon + ".zip</MXSJWJ>";
            sZhbXml += "</PTNSRJBXXB>";
            sZhbXml += "<SRJNSMXB>";
            // One run of tags is written per summary row, with no wrapper element per row, so each
            // sequence from SDXM to YKJSE forms one row. Rows appear in the order the grouped
            // query returns them.
            for (int i = 0; i < dsZhb.Tables[0].Rows.Count; i++)
            {
                // ConvertSDXM turns the two-character group code into a coded label, and any code
                // it does not list falls back to the '01' label.
                sZhbXml += "<SDXM>" + ConvertSDXM(dsZhb.Tables[0].Rows[i]["SDXM"].ToString()) + "</SDXM>";
                // The count and the amounts from NSRS_ through QTKCXMJE_ are written exactly as
                // ToString renders the database value, with no rounding, so a null sum becomes an
                // empty element.
                sZhbXml += "<NSRS>" + dsZhb.Tables[0].Rows[i]["NSRS_"].ToString() + "</NSRS>";
                sZhbXml += "<JBGZ>" + dsZhb.Tables[0].Rows[i]["JBGZ_"].ToString() + "</JBGZ>";
                sZhbXml += "<BTJT>" + dsZhb.Tables[0].Rows[i]["BTJT_"].ToString() + "</BTJT>";
                // JNSRE is filled from JBGZ_, the same sum as JBGZ, just as every detail ITEM
                // writes jnsre equal to its income column.
                sZhbXml += "<JNSRE>" + dsZhb.Tables[0].Rows[i]["JBGZ_"].ToString() + "</JNSRE>";
                sZhbXml += "<JWSRE>" + dsZhb.Tables[0].Rows[i]["JWSRE_"].ToString() + "</JWSRE>";
                sZhbXml += "<MSSRE>" + dsZhb.Tables[0].Rows[i]["MSSRE_"].ToString() + "</MSSRE>";
                sZhbXml += "<JBYLJ>" + dsZhb.Tables[0].Rows[i]["JBYLJ_"].ToString() + "</JBYLJ>";
                sZhbXml += "<JBYLBXJ>" + dsZhb.Tables[0].Rows[i]["JBYLBXJ_"].ToString() + "</JBYLBXJ>";
                sZhbXml += "<SYBXJ>" + dsZhb.Tables[0].Rows[i]["SYBXJ_"].ToString() + "</SYBXJ>";
                sZhbXml += "<ZFGJJ>" + dsZhb.Tables[0].Rows[i]["ZFGJJ_"].ToString() + "</ZFGJJ>";
                sZhbXml += "<YXKCDFYE>" + dsZhb.Tables[0].Rows[i]["YXKCDFYE_"].ToString() + "</YXKCDFYE>";
                sZhbXml += "<FYKCBZ>" + dsZhb.Tables[0].Rows[i]["FYKCBZ_"].ToString() + "</FYKCBZ>";
                sZhbXml += "<ZYKCDJZE>" + dsZhb.Tables[0].Rows[i]["ZYKCDJZE_"].ToString() + "</ZYKCDJZE>";
                sZhbXml += "<QTKCXMJE>" + dsZhb.Tables[0].Rows[i]["QTKCXMJE_"].ToString() + "</QTKCXMJE>";
                // The five tax columns pass through double.Parse and tostring, which round to two
                // places away from zero and print without padding: 10.125 gives 10.13 and 1500
                // gives 1500. An empty value makes double.Parse throw.
                sZhbXml += "<YNSSDE>" + tostring(double.Parse(dsZhb.Tables[0].Rows[i]["YNSSDE_"].ToString())) + "</YNSSDE>";
                sZhbXml += "<YNSE>" + tostring(double.Parse(dsZhb.Tables[0].Rows[i]["YNSE_"].ToString()))  + "</YNSE>";
                sZhbXml += "<YJKSE>" + tostring(double.Parse(dsZhb.Tables[0].Rows[i]["YJKSE_"].ToString())) + "</YJKSE>";
                sZhbXml += "<JMSE>" + tostring(double.Parse(dsZhb.Tables[0].Rows[i]["JMSE_"].ToString())) + "</JMSE>";
                sZhbXml += "<YKJSE>" + tostring(double.Parse(dsZhb.Tables[0].Rows[i]["YKJSE_"].ToString())) + "</YKJSE>";
                // Adds this row's YKJSE_ to allYnse for the closing message; rows of 120.50 and 30
                // leave the total at 150.50.
                if (dsZhb.Tables[0].Rows[i]["YKJSE_"].ToString() == string.Empty)
                {
                    allYnse += 0;
                }
                else
                {
                    allYnse += decimal.Parse(dsZhb.Tables[0].Rows[i]["YKJSE_"].ToString());
                }
                
            }
            sZhbXml += "</SRJNSMXB>";
            sZhbXml += "</HZSBB>";
            // The whole HZSBB block goes into xml as one line, after the NSRJBXX and gsmxxx blocks
            // that ExportToXml has already appended.
            xml.AppendLine(sZhbXml);
        }

        /// <summary>
        /// 获取外籍明细数据
        /// </summary>
        /// <returns></returns>
        private DataSet[] GetData_Mxb_WJ()
        {
            string strSql = "";
            // The array index identifies the source table, and CreateWJFile depends on it: 0
            // T05002, 1 T05003, 2 T05005, 3 T05011, 4 T05013, 5 T05014, 6 T05017. Every set uses
            // identical column aliases so CreateWJFile can read any set by the same names.
            DataSet[] ds = new DataSet[7];
            // This fragment is placed into every SELECT so that each set carries nsrsbh and djxh
            // from GARVODOR_NSRXX.
            string xgzxx = " GARVODOR_NSRXX.nsrsbh as nsrsbh,GARVODOR_NSRXX.djxh as djxh, ";

            // garvodor_wjrymsmxb is left-joined, so a person without a row there still appears,
            // with the four insurance amounts turned into 0 by ifnull. garvodor_wjryxjmxb is
            // joined through the where clause, so a T05002 row with no matching cid there is
            // dropped. JNZFE_JN adds the RMB amount to the foreign amount times its rate, rounding
            // the product and then the total: 10000 + round(1000 × 6.8312, 2) = 16831.20. JNZFE_JW
            // is built the same way from the JWSD columns.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj, GARVODOR_NSRXX.sfzzlx as zzlx,t.F05002032 as zzhm,t.f05002020 as nsrxm, GARVODOR_NSRXX.zw as nsrzw," + xgzxx + "  t.F05002070 as ssrq_q,t.F05002080 as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, round((ifnull(garvodor_wjryxjmxb.jnsd_jngzzf_rmb,0) + round(ifnull(garvodor_wjryxjmxb.JNSD_JWGZZF_JE,0) * ifnull(garvodor_wjryxjmxb.JNSD_JWGZZF_WHPJ,0),2)),2) as JNZFE_JN, 0  as JWZFE_JN,round((ifnull(garvodor_wjryxjmxb.JWSD_JNGZZF_RMBJE,0) + round(ifnull(garvodor_wjryxjmxb.JWSD_JWGZZF_JE,0) * ifnull(garvodor_wjryxjmxb.JWSD_JWGZZF_WHPJ,0),2)),2) as JNZFE_JW,0 as JWZFE_JW, 0 as mse,garvodor_wjryxjmxb.dyjnts as dyzhts,t.sygs_dm as zhjzsj,t.F05002050 as gs,F05002100 as yxkcfy ,0 as sjgznx,0 as gdyfs, t.f05002110 as fykcbz,t.f05002904 as zykcjze,0 as qtkcxme,t.f05002140 as ynssde, t.f05002150 as sl,t.f05002160 as sskcs, t.f05002170 as ynse,t.f05002190 as ykse,t.F05002180 as jmse,(t.f05002901+t.f05002902)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx, round(ifnull(garvodor_wjrymsmxb.jbyljj,0),2) as jbyljj,round(ifnull(garvodor_wjrymsmxb.jbylbxj,0),2) as jbylbxj,round(ifnull(garvodor_wjrymsmxb.sybxj,0),2) as sybxj,round(ifnull(garvodor_wjrymsmxb.zfgjj,0),2) as zfgjj from GARVODOR_NSRXX, T05002 as t left join garvodor_wjrymsmxb on t.cid = garvodor_wjrymsmxb.cid,garvodor_wjryxjmxb  where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid and  t.cid=garvodor_wjryxjmxb.cid " + wj_whereMonth;
            ds[0] = dps.QueryData(strSql);
            // Selects T05003 rows whose taxpayer has wjrybz='Y'. sdxm is the substr code and jsrd
            // is SDXMMXLX_DM instead of SDXM_DM. mse reads F05003027, while dyzhts, zhjzsj and gs
            // are constants.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05003003 as zzhm,t.F05003001 as nsrxm,GARVODOR_NSRXX.zw as nsrzw," + xgzxx + " t.F05003010 as ssrq_q,t.F05003011 as ssrq_z,substr(SDXM_DM,0,3) as sdxm,SDXMMXLX_DM as jsrd, t.F05003012  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, t.F05003027 as mse,0 as dyzhts,0 as zhjzsj,0 as gs ,t.F05003013 as yxkcfy ,0 as sjgznx,0 as gdyfs, t.F05003014 as fykcbz,t.F05003016 as zykcjze,0 as qtkcxme,t.F05003017 as ynssde, t.F05003018 as sl,t.F05003019 as sskcs, t.F05003020 as ynse,t.F05003022 as ykse,t.F05003021 as jmse,(t.f05003025+t.f05003902)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx, 0 as jbyljj, 0 as jbylbxj, 0 as sybxj,0 as zfgjj from GARVODOR_NSRXX, T05003 as t  where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid  " + wj_whereMonth;
            ds[1] = dps.QueryData(strSql);
            // From T05005 only income, taxable income, rate, quick deduction, tax, two paid-tax
            // columns and dyzhts (F05005090) are read. Everything else is a constant, keeping the
            // column set equal to set 0.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05005040 as zzhm,t.F05005020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw," + xgzxx + " t.F05005070 as ssrq_q,t.F05005080 as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, t.F05005100  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,t.F05005090 as dyzhts,0 as zhjzsj,0 as gs,0 as yxkcfy ,0 as sjgznx,0 as gdyfs, 0 as fykcbz,0 as zykcjze,0 as qtkcxme,t.F05005110 as ynssde, t.F05005120 as sl,t.F05005130 as sskcs, t.F05005140 as ynse,t.F05005170 as ykse,0 as jmse,(t.F05005150+t.F05005160)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx, 0 as jbyljj, 0 as jbylbxj, 0 as sybxj,0 as zfgjj from GARVODOR_NSRXX, T05005 as t  where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid  " + wj_whereMonth;
            ds[2] = dps.QueryData(strSql);
            // ynssde is derived, not read: (F05011240 + F05011230) / F05011220, rounded to two
            // places. For example (1445 + 555) / 0.2 gives 10000.00. This set supplies its own
            // zhjzsj from sygs_dm, gs from F05011110 and the four insurance columns.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05011040 as zzhm,t.F05011020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw," + xgzxx + " t.F05011060 as ssrq_q,t.F05011070 as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, t.F05011080  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, t.F05011140 as mse,t.F05011100 as dyzhts,t.sygs_dm as zhjzsj,t.F05011110 as gs,0 as yxkcfy,t.F05011090 as sjgznx,0 as gdyfs, t.F05011170 as fykcbz,t.F05011160 as zykcjze,0 as qtkcxme,round(((t.F05011240+t.F05011230)/(t.F05011220)),2) as ynssde, t.F05011220 as sl,t.F05011230 as sskcs, t.F05011240 as ynse,t.F05011911 as ykse,t.F05011910 as jmse,(t.F05011908+t.F05011909)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx, t.F05011913 as jbyljj, t.F05011914 as jbylbxj, t.F05011915 as sybxj, t.F05011916 as zfgjj from GARVODOR_NSRXX, T05011 as t  where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid  " + wj_whereMonth;
            ds[3] = dps.QueryData(strSql);
            // The select list is split across two literals, the second starting with a tab. ykjse
            // is listed before jmse and ykse here, but CreateWJFile reads columns by name, so
            // their order does not matter.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05013040 as zzhm,t.F05013020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw," + xgzxx + " t.F05013060 as ssrq_q,t.F05013070 as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, t.F05013080  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,0 as dyzhts,0 as zhjzsj,0 as gs,0 as yxkcfy ,0 as sjgznx,F05013090 as gdyfs, 0 as fykcbz,0 as zykcjze,0 as qtkcxme,t.F05013100 as ynssde, t.F05013110 as sl,t.F05013120 as sskcs, "
                + "\tt.F05013130 as ynse,(t.F05013140+t.F05013150) as ykjse,0 as jmse,t.F05013160 as ykse,GARVODOR_NSRXX.jmyylx as jmlx, 0 as jbyljj, 0 as jbylbxj, 0 as sybxj,0 as zfgjj from GARVODOR_NSRXX, T05013 as t  where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid  " + wj_whereMonth;
            ds[4] = dps.QueryData(strSql);

            // T05014 reads income, taxable income, rate, quick deduction, tax, two paid-tax
            // columns and F05014190 as ykse. Every deduction and insurance column is a constant.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05014040 as zzhm,t.F05014020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw," + xgzxx + " t.F05014070 as ssrq_q,t.F05014080 as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, t.F05014100  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,0 as dyzhts,0 as zhjzsj,0 as gs,0 as yxkcfy ,0 as sjgznx,0 as gdyfs, 0 as fykcbz,0 as zykcjze,0 as qtkcxme,t.F05014110 as ynssde, t.F05014120 as sl,t.F05014130 as sskcs, t.F05014140 as ynse,t.F05014190 as ykse,0 as jmse,(t.F05014170+t.F05014180)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx, 0 as jbyljj, 0 as jbylbxj, 0 as sybxj,0 as zfgjj from GARVODOR_NSRXX, T05014 as t  where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid  " + wj_whereMonth;
            ds[5] = dps.QueryData(strSql);

            // sdxm is the substr code while jsrd keeps the full SDXM_DM, and sskcs is fixed at 0,
            // as GetGsmx_05017 also writes it.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05017040 as zzhm,t.F05017020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw," + xgzxx + " t.F05017050 as ssrq_q,t.F05017060 as ssrq_z,substr(SDXM_DM,0,3) as sdxm,SDXM_DM as jsrd, t.F05017130  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,0 as dyzhts,0 as zhjzsj,0 as gs ,0 as yxkcfy ,0 as sjgznx,0 as gdyfs, 0 as fykcbz,0 as zykcjze,0 as qtkcxme,t.F05017170 as ynssde, t.F05017180 as sl,0 as sskcs, t.F05017190 as ynse,t.F05017908 as ykse,t.F05017220 as jmse,(t.F05017200+t.F05017210)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx, 0 as jbyljj, 0 as jbylbxj, 0 as sybxj,0 as zfgjj from GARVODOR_NSRXX, T05017 as t  where GARVODOR_NSRXX.wjrybz='Y' and garvoDor_NSRXX.id=t.nsrid  " + wj_whereMonth;
            ds[6] = dps.QueryData(strSql);


            // Replaces the document-type text in each zzlx with the code listed here. Values not
            // listed, including ones already stored as codes, are left as they are. Every set goes
            // through the same mapping, so two rows for the same person still compare equal when
            // CreateWJFile matches sets against set 0 by ZZLX.
            Hashtable table = new Hashtable();
            table.Add("护照", "208");
            table.Add("回乡证", "210");
            table.Add("通行证", "210");
            table.Add("其他证件", "210");
            table.Add("外籍人员编码", "208");

            // The rows are changed in place, so the DataSets returned to CreateWJFile already hold
            // the mapped codes. Sets that are null or have no table are skipped here.
            for (int i = 0; i < 7; i++)
            {
                var dd = ds[i];
                if (dd != null && dd.Tables.Count > 0)
                {
                    var dt = dd.Tables[0];
                    for (int row = 0; row < dt.Rows.Count; row++)
                    {
                        if (table.ContainsKey(dt.Rows[row]["zzlx"].ToString()))
                        {
                            dt.Rows[row]["zzlx"] = table[dt.Rows[row]["zzlx"].ToString()].ToString();
                        }
                    }
                }
            }


            return ds;
        }

        /// <summary>
        /// 生成外籍文件
        /// </summary>
        /// <returns></returns>
        private string CreateWJFile(DataSet dsZhb, DataSet[] dsMxb, string skssq, string skssz)
        {
            // The document is written in GB2312 into a MemoryStream and then decoded back into a
            // string with the same encoding. The caller therefore receives the text together with
            // an XML declaration that names that encoding.
            MemoryStream ms = new MemoryStream();
            DateTime dtnow = DateTime.Now;
            string currentDate = dtnow.ToString("yyyy-MM-dd");

            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.CloseOutput = true;
            xmlWriterSettings.Encoding = Encoding.GetEncoding("GB2312");
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.IndentChars = "\t";
            xmlWriterSettings.NewLineOnAttributes = true;

            XmlTextWriter writer = new XmlTextWriter(ms, Encoding.GetEncoding("GB2312"));

            writer.WriteStartDocument();
            // taxML is the root element. The three WriteEndElement calls after the loop close
            // SBMX, WJRYSBXX and taxML in that order, and WriteEndDocument follows.
            writer.WriteStartElement("taxML");
            writer.WriteAttributeString("name", "iedstoEaicommon");
            writer.WriteAttributeString("cnName", "");
            writer.WriteAttributeString("version", "SW-LN-2006");

            writer.WriteElementString("nsrdzdah", SysInfo.CurrentNSRDZDAH.ToString());
            writer.WriteElementString("nsrsbh", EnterpriseInfo.NSRSBH);
            writer.WriteElementString("czry_dm", EnterpriseInfo.CurrentDM_CZRY);
            writer.WriteElementString("swjg_dm", EnterpriseInfo.ZGSWJG_DM);
            writer.WriteElementString("nsr_swjg_dm", EnterpriseInfo.CurrentDM_SWJG);
            writer.WriteElementString("db_version_no", SysInfo.DBVersionNo);
            // Convert.ToDateTime throws on an unparseable period string, and ExportToXml_WJ
            // reports the failure through its catch.
            writer.WriteElementString("skssqq", Convert.ToDateTime(skssq).ToString("yyyy-MM-dd"));
            writer.WriteElementString("skssqz", Convert.ToDateTime(skssz).ToString("yyyy-MM-dd"));

            writer.WriteStartElement("WJRYSBXX");
            writer.WriteElementString("KJYWRSBH", SysInfo.CurrentNSRSBH);
            writer.WriteElementString("KJYWRMC", SysInfo.CurrentKJYWRMC);
            // Rows[0] is present because GetData_ZHB_WJ's outer aggregate always returns one row.
            // Amounts that summed to null come out as empty elements, while NSRCZS is 0 in that
            // case.
            writer.WriteElementString("NSRCZS", dsZhb.Tables[0].Rows[0]["NSRCZS_"].ToString());
            writer.WriteElementString("SRZE", dsZhb.Tables[0].Rows[0]["SRZE_"].ToString());
            writer.WriteElementString("YNSSDZE", dsZhb.Tables[0].Rows[0]["YNSSDZE_"].ToString());
            writer.WriteElementString("YNSZE", dsZhb.Tables[0].Rows[0]["YNSZE_"].ToString());
            writer.WriteElementString("JMSEZE", dsZhb.Tables[0].Rows[0]["JMSEZE_"].ToString());
            writer.WriteElementString("YKJSZE", dsZhb.Tables[0].Rows[0]["YKJSZE_"].ToString());
            writer.WriteStartElement("SBMX");
            // The seven sets are walked in index order, so the SBMX items run from the T05002 rows
            // first to the T05017 rows last. Each ITEM holds the same tags in the same order
            // whichever set it comes from.
            for (int i = 0; i < 7; i++)
            {
                for (int j = 0; j < dsMxb[i].Tables[0].Rows.Count; j++)
                {
                    writer.WriteStartElement("ITEM");
                    // An empty job number is replaced by the row's 1-based position inside its own
                    // set, so the numbering restarts for every set: the third row of set 2 with no
                    // gh gets 3.
                    writer.WriteElementString("NSRGH", dsMxb[i].Tables[0].Rows[j]["NSRGH"].ToString() == string.Empty ? Convert.ToString(j + 1) : dsMxb[i].Tables[0].Rows[j]["NSRGH"].ToString());
                    writer.WriteElementString("NSRGJ", dsMxb[i].Tables[0].Rows[j]["NSRGJ"].ToString());
                    writer.WriteElementString("ZZLX", dsMxb[i].Tables[0].Rows[j]["ZZLX"].ToString());
                    writer.WriteElementString("NSRSBH", dsMxb[i].Tables[0].Rows[j]["NSRSBH"].ToString());
                    writer.WriteElementString("DJXH", dsMxb[i].Tables[0].Rows[j]["DJXH"].ToString());
                    writer.WriteElementString("ZZHM", dsMxb[i].Tables[0].Rows[j]["ZZHM"].ToString());
                    writer.WriteElementString("NSRXM", dsMxb[i].Tables[0].Rows[j]["NSRXM"].ToString());
                    writer.WriteElementString("NSRZW", dsMxb[i].Tables[0].Rows[j]["NSRZW"].ToString());
                    // Both dates are reformatted to yyyy-MM-dd. An empty or invalid value throws,
                    // which ends the whole export through ExportToXml_WJ's catch.
                    writer.WriteElementString("SSRQ_Q", Convert.ToDateTime(dsMxb[i].Tables[0].Rows[j]["SSRQ_Q"].ToString()).ToString("yyyy-MM-dd"));
                    writer.WriteElementString("SSRQ_Z", Convert.ToDateTime(dsMxb[i].Tables[0].Rows[j]["SSRQ_Z"].ToString()).ToString("yyyy-MM-dd"));
                    writer.WriteElementString("SDXM", dsMxb[i].Tables[0].Rows[j]["SDXM"].ToString());
                    writer.WriteElementString("JSRD", dsMxb[i].Tables[0].Rows[j]["JSRD"].ToString());
                    // str2str treats an empty value as 0 and rounds to two places away from zero:
                    // 12.345 becomes 12.35 and an empty value becomes 0.
                    writer.WriteElementString("JNZFE_JN", str2str(dsMxb[i].Tables[0].Rows[j]["JNZFE_JN"].ToString()));
                    writer.WriteElementString("JWZFE_JN", str2str(dsMxb[i].Tables[0].Rows[j]["JWZFE_JN"].ToString()));
                    writer.WriteElementString("JNZFE_JW", str2str(dsMxb[i].Tables[0].Rows[j]["JNZFE_JW"].ToString()));
                    writer.WriteElementString("JWZFE_JW", str2str(dsMxb[i].Tables[0].Rows[j]["JWZFE_JW"].ToString()));
                    writer.WriteElementString("MSE", dsMxb[i].Tables[0].Rows[j]["MSE"].ToString());
                    // gs and dyzhts start at 1 and are replaced below. The digit left in gs is
                    // what gets written under ZHJZSJ.
                    string gs = "1";
                    string dyzhts = "1";
                    switch (i)
                    {
                        // Sets 0, 2 and 3 carry their own formula text. Text containing 公式一
                        // through 公式四 maps to 1 through 4, and anything else, including empty,
                        // maps to 1. DYZHTS is copied from the same row as it is.
                        case 0:
                        case 2:
                        case 3:
                            if (dsMxb[i].Tables[0].Rows.Count > 0)
                            {
                                gs = dsMxb[i].Tables[0].Rows[j]["gs"].ToString();
                                if (gs.IndexOf("公式一") >= 0)
                                    gs = "1";
                                else if (gs.IndexOf("公式二") >= 0)
                                    gs = "2";
                                else if (gs.IndexOf("公式三") >= 0)
                                    gs = "3";
                                else if (gs.IndexOf("公式四") >= 0)
                                    gs = "4";
                                else
                                    gs = "1";

                                dyzhts = dsMxb[i].Tables[0].Rows[j]["DYZHTS"].ToString();
                            }
                            break;
                        // The other sets carry no formula of their own, so the first row of set 0
                        // with the same ZZLX and ZZHM supplies gs and DYZHTS, mapped the same way.
                        // A person with no matching T05002 row keeps 1 and 1.
                        default:
                            gs = "1";
                            dyzhts = "1";
                            for (int m = 0; m < dsMxb[0].Tables[0].Rows.Count; m++)
                            {
                                if (dsMxb[0].Tables[0].Rows[m]["ZZLX"].ToString() == dsMxb[i].Tables[0].Rows[j]["ZZLX"].ToString()
                                    && dsMxb[0].Tables[0].Rows[m]["ZZHM"].ToString() == dsMxb[i].Tables[0].Rows[j]["ZZHM"].ToString())
                                {
                                    gs = dsMxb[0].Tables[0].Rows[m]["gs"].ToString();
                                    if (gs.IndexOf("公式一") >= 0)
                                        gs = "1";
                                    else if (gs.IndexOf("公式二") >= 0)
                                        gs = "2";
                                    else if (gs.IndexOf("公式三") >= 0)
                                        gs = "3";
                                    else if (gs.IndexOf("公式四") >= 0)
                                        gs = "4";
                                    else
                                        gs = "1";

                                    dyzhts = dsMxb[0].Tables[0].Rows[m]["DYZHTS"].ToString();
                                    break;
                                }
                            }
                            break;
                    }
                    // An empty DYZHTS, whether read or borrowed, is written as 0.
                    if (dyzhts == string.Empty)
                        dyzhts = "0";
                    writer.WriteElementString("DYZHTS", dyzhts);
                    writer.WriteElementString("ZHJZSJ", gs);
                    writer.WriteElementString("YXKCFY", dsMxb[i].Tables[0].Rows[j]["YXKCFY"].ToString());
                    writer.WriteElementString("SJGZNX", dsMxb[i].Tables[0].Rows[j]["SJGZNX"].ToString());
                    writer.WriteElementString("GDYFS", dsMxb[i].Tables[0].Rows[j]["GDYFS"].ToString());
                    writer.WriteElementString("FYKCBZ", dsMxb[i].Tables[0].Rows[j]["FYKCBZ"].ToString());
                    writer.WriteElementString("ZYKCJZE", dsMxb[i].Tables[0].Rows[j]["ZYKCJZE"].ToString());
                    writer.WriteElementString("QTKCXME", dsMxb[i].Tables[0].Rows[j]["QTKCXME"].ToString());
                    writer.WriteElementString("JBYLJJ", dsMxb[i].Tables[0].Rows[j]["JBYLJJ"].ToString());
                    writer.WriteElementString("JBYLBXJ", dsMxb[i].Tables[0].Rows[j]["JBYLBXJ"].ToString());
                    writer.WriteElementString("SYBXJ", dsMxb[i].Tables[0].Rows[j]["SYBXJ"].ToString());
                    writer.WriteElementString("ZFGJJ", dsMxb[i].Tables[0].Rows[j]["ZFGJJ"].ToString());
                    writer.WriteElementString("YNSSDE", dsMxb[i].Tables[0].Rows[j]["YNSSDE"].ToString());
                    writer.WriteElementString("SL", dsMxb[i].Tables[0].Rows[j]["SL"].ToString());
                    writer.WriteElementString("SSKCS", dsMxb[i].Tables[0].Rows[j]["SSKCS"].ToString());

                    writer.WriteElementString("YNSE", dsMxb[i].Tables[0].Rows[j]["YNSE"].ToString());

                    writer.WriteElementString("YKSE", dsMxb[i].Tables[0].Rows[j]["YKJSE"].ToString());

                    writer.WriteElementString("JMSE", dsMxb[i].Tables[0].Rows[j]["JMSE"].ToString());
                    writer.WriteElementString("YKJSE", dsMxb[i].Tables[0].Rows[j]["YKSE"].ToString());
                    // Adds the value written under YKJSE to allYnse. decimal.Parse throws on an
                    // empty value, and ExportToXml_WJ then shows its failure message instead of
                    // returning text.
                    allYnse += decimal.Parse(dsMxb[i].Tables[0].Rows[j]["YKSE"].ToString());
                    string jmlx = "";
                    // Only the exact value "0" is blanked; any other JMLX, including empty, is
                    // written unchanged.
                    if (dsMxb[i].Tables[0].Rows[j]["JMLX"].ToString() == "0")//有的地方也能导入0
                    {
                        jmlx = "";
                    }
                    else
                    {
                        jmlx = dsMxb[i].Tables[0].Rows[j]["JMLX"].ToString();
                    }
                    writer.WriteElementString("JMLX", jmlx);
                    writer.WriteEndElement();

                }
            }
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();

            // Flush must come before ToArray, or output still buffered in the writer would be
            // missing from the bytes. The array is taken before Close, so the stream's content is
            // captured while it is still open.
            writer.Flush();
            byte[] buffer = ms.ToArray();
            writer.Close();
            // Decoding with the same GB2312 encoding used for writing turns the bytes back into
            // the returned string.
            return Encoding.GetEncoding("gb2312").GetString(buffer);
        }

        /// <summary>
        /// Used for the four JNZFE and JWZFE amounts. decimal.ToString keeps the scale left after
        /// rounding, so 12.3 stays 12.3 and 100 stays 100; nothing is padded to two places.
        /// </summary>
        private string str2str(string str)
        {
            // Only null and empty are replaced with 0. Any other text that is not a number makes
            // decimal.Parse throw.
            decimal tdecimal = decimal.Parse(string.IsNullOrEmpty(str) ? "0" : str);
            tdecimal = Math.Round(tdecimal, 2, MidpointRounding.AwayFromZero);
            return tdecimal.ToString();
        }

        /// <summary>
        /// 证件号码校验，身份证号码须为15位或18位
        /// </summary>
        /// <param name="ZJLX">证件类型</param>
        /// <param name="SFZHM">证件号码</param>
        /// <param name="message">错误信息</param>
        /// <returns>号码有误时返回null</returns>
        private string GetSFZHM(string ZJLX, string SFZHM, out string message)
        {
            // Only the type '10' or '身份证' is checked, and only by length (15 or 18). Every other
            // type passes with any number, even an empty one. On success the result is '<|>'
            // followed by the number, and callers compare it only with null. On failure the result
            // is null and message holds text naming the number; a 17-character ID number fails
            // this way. Callers pass the raw type text, so both the coded and the textual form are
            // checked.
            string result = "";
            if (ZJLX == "10" || ZJLX == "身份证")
            {
                int length = SFZHM.Length;
                if (length == 15 || length == 18)
                {
                    result = result + "<|>" + SFZHM;
                    message = null;
                    return result;
                }
                message = "身份证号码为" + SFZHM + "的身份证号码是错误的，请修改后再上传！";
                result = null;
                return result;
            }
            result = result + "<|>" + SFZHM;
            message = null;
            return result;
        }

        /// <summary>
        /// <para>纳税人基础信息</para>
        /// </summary>
        /// <param name="wjrybz"></param>
        /// <returns></returns>
        private string CreateNsrxxFile(string wjrybz)
        {
            // The left outer join keeps taxpayers with no GARVODOR_NSRXX_GD row. Their two amount
            // columns come back empty and are written as 0.00 below.
            string strSql = "select GARVODOR_NSRXX.*, GARVODOR_NSRXX_GD.GSGBTZZE,GARVODOR_NSRXX_GD.GRGBTZE  from GARVODOR_NSRXX left outer join GARVODOR_NSRXX_GD on GARVODOR_NSRXX.id=GARVODOR_NSRXX_GD.nsr_id where GARVODOR_NSRXX.wjrybz='" + SqlValue(wjrybz) + "'";
            // wjrybz goes through SqlValue before being placed in the filter; ExportToXml passes
            // 'N'. Unlike the detail queries, this one has no year or period condition, so it
            // lists every taxpayer with that flag.
            DataSet ds = dps.QueryData(strSql);
            StringBuilder nsrxx = new StringBuilder();
            nsrxx.Append("<NSRJBXX>");
            m_xtbh_nsr = 0;
            string nStr = null;
            for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
            {
                string nsrxxxml = "<ITEM>";
                string zjStr = null;
                string zjlx = null;
                string zjhm = null;
                string xmzw = null;
                m_xtbh_nsr++;
                zjlx = Convert.ToString(ds.Tables[0].Rows[k]["sfzzlx"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[k]["sfzzhm"]);
                xmzw = Convert.ToString(ds.Tables[0].Rows[k]["xmzw"]);
                // Here m_xthh holds the GARVODOR_NSRXX id, while the detail ITEMs put their
                // running number in it. m_xtbh_nsr is zero-padded to six digits, so 7 becomes
                // 000007.
                nsrxxxml = nsrxxxml + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>" + "<m_xtbh_nsr>" + Convert.ToInt64(m_xtbh_nsr).ToString("D6") + "</m_xtbh_nsr>" + "<m_xthh>" + ds.Tables[0].Rows[k]["id"] + "</m_xthh>";
                nsrxxxml = nsrxxxml + "<gh>" + ds.Tables[0].Rows[k]["gh"] + "</gh>";
                // sfxg is written as the constant N for every taxpayer.
                nsrxxxml += "<sfxg>N</sfxg>";
                nsrxxxml = nsrxxxml + "<zjlx>" + ConvertSfzzlx(zjlx) + "</zjlx>";
                // If the identity check fails, the partly built ITEM is discarded and only the
                // Chinese name plus the message from GetSFZHM is added to nStr. The rest of the
                // rows are still examined, so every bad number is reported in one pass.
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    nsrxxxml = nsrxxxml + "<zjhm>" + zjhm + "</zjhm>";
                    nsrxxxml = nsrxxxml + "<nsrxm>" + ds.Tables[0].Rows[k]["xmzw"] + "</nsrxm>";
                    nsrxxxml = nsrxxxml + "<zy>" + ds.Tables[0].Rows[k]["zy"] + "</zy>";
                    nsrxxxml = nsrxxxml + "<xl>" + ds.Tables[0].Rows[k]["xl"] + "</xl>";
                    nsrxxxml = nsrxxxml + "<zw>" + ds.Tables[0].Rows[k]["zw"] + "</zw>";
                    nsrxxxml = nsrxxxml + "<gybz>" + ds.Tables[0].Rows[k]["gybz"] + "</gybz>";
                    nsrxxxml = nsrxxxml + "<sfcjjbylbx>" + ds.Tables[0].Rows[k]["sfcjjbylbx"] + "</sfcjjbylbx>";
                    nsrxxxml = nsrxxxml + "<sfcjylbx>" + ds.Tables[0].Rows[k]["sfcjylbx"] + "</sfcjylbx>";
                    nsrxxxml = nsrxxxml + "<sfcjjbsybx>" + ds.Tables[0].Rows[k]["sfcjjbsybx"] + "</sfcjjbsybx>";
                    nsrxxxml = nsrxxxml + "<sfcjzfgjj>" + ds.Tables[0].Rows[k]["sfcjzfgjj"] + "</sfcjzfgjj>";
                    nsrxxxml = nsrxxxml + "<gdbz>" + ds.Tables[0].Rows[k]["gdbz"] + "</gdbz>";
                    if (ds.Tables[0].Rows[k]["gsgbtzze"].ToString() == "")
                    {
                        nsrxxxml = nsrxxxml + "<gsgbtzze>0.00</gsgbtzze>";
                    }
                    else
                    {
                        nsrxxxml = nsrxxxml + "<gsgbtzze>" + ds.Tables[0].Rows[k]["gsgbtzze"] + "</gsgbtzze>";
                    }
                    if (ds.Tables[0].Rows[k]["GRGBTZE"].ToString() == "")
                    {
                        nsrxxxml = nsrxxxml + "<grgbze>0.00</grgbze>";
                    }
                    else
                    {
                        nsrxxxml = nsrxxxml + "<grgbze>" + ds.Tables[0].Rows[k]["GRGBTZE"] + "</grgbze>";
                    }
                    nsrxxxml = nsrxxxml + "<grgbbl>0.00</grgbbl>";
                    // Only the exact text 男 gives 1. Any other value, including empty or a numeric
                    // code, gives 2.
                    if (ds.Tables[0].Rows[k]["xb"].ToString() == "男")
                    {
                        nsrxxxml = nsrxxxml + "<xb>1</xb>";
                    }
                    else
                    {
                        nsrxxxml = nsrxxxml + "<xb>2</xb>";
                    }
                    nsrxxxml = nsrxxxml + "<yxlxdh>" + ds.Tables[0].Rows[k]["YXLXDH"] + "</yxlxdh>";
                    // The tag names differ from the columns here: yxlxdz is filled from yxtxdz and
                    // hjzd from hjszd.
                    nsrxxxml = nsrxxxml + "<yxlxdz>" + ds.Tables[0].Rows[k]["yxtxdz"] + "</yxlxdz>";
                    nsrxxxml = nsrxxxml + "<yzbm>" + ds.Tables[0].Rows[k]["yzbm"] + "</yzbm>";
                    nsrxxxml = nsrxxxml + "<hjzd>" + ds.Tables[0].Rows[k]["hjszd"] + "</hjzd>";
                    nsrxxxml = nsrxxxml + "<dzyxdz>" + ds.Tables[0].Rows[k]["dzyxdz"] + "</dzyxdz>";
                    nsrxxxml = nsrxxxml + "<gzdwmc>" + ds.Tables[0].Rows[k]["gzdwmc"] + "</gzdwmc>";
                    // gzzjbhyy is always written as the constant 0101.
                    nsrxxxml += "<gzzjbhyy>0101</gzzjbhyy>";
                    nsrxxxml += "</ITEM>";
                    nsrxx.AppendLine(nsrxxxml);
                    continue;
                }
                nsrxxxml = "";
                nStr = nStr + "纳税人基础信息中姓名为:" + xmzw + "  " + zjStr + '\n';
            }
            nsrxx.Append("</NSRJBXX>");
            // nsrxx always holds at least the opening tag, so the length test is always true and
            // the block is appended exactly when no row failed. The null returned on success
            // contributes nothing when ExportToXml concatenates it with the detail results.
            if (nStr == null && nsrxx.Length > 0)
            {
                xml.AppendLine(nsrxx.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// Writes the text of a new, empty StringBuilder to the path in filename_dkb using GBK,
        /// which yields an empty file at that path.
        /// </summary>
        private void CreateDkbFile()
        {
            StringBuilder dkbxml = new StringBuilder();
            IOSrvice.WriteTextFile(filename_dkb, dkbxml.ToString(), Encoding.GetEncoding("GBK"));
        }

        private string CreateGsmxFile()
        {
            // The wrapper tags are appended even when every table is empty or rejected, so xml
            // always holds a gsmxxx pair after the taxpayer block.
            xml.AppendLine("<gsmxxx>");

            // The counter is reset once here and shared by all twelve detail methods, so numbering
            // continues across tables in the call order below. Three T05001 rows take 000001 to
            // 000003, and the first T05003 row takes 000004.
            m_xtbh = 0;
            // The result starts with one newline and puts one before each of the eleven later
            // results, so a run without errors returns twelve newline characters. ExportToXml
            // depends on that length staying below 15, and any error message pushes it well past
            // that.
            string nStr = "\n";
            nStr += GetGsmx_05001();
            nStr += '\n' + GetGsmx_05003();
            nStr += '\n' + GetGsmx_05004();
            nStr += '\n' + GetGsmx_05007();
            nStr += '\n' + GetGsmx_05008();
            nStr += '\n' + GetGsmx_05009();
            nStr += '\n' + GetGsmx_05010();
            nStr += '\n' + GetGsmx_05012();
            nStr += '\n' + GetGsmx_05013();
            nStr += '\n' + GetGsmx_05015();
            nStr += '\n' + GetGsmx_05017();
            nStr += '\n' + GetGsmx_05018();
            xml.AppendLine("</gsmxxx>");

            return nStr;
        }

        /// <summary>
        /// <para>个人所得税工资薪金所得</para>
        /// <para>GsMx_SBJLB 【005】个税正常工资、薪金所得申报明细表 |  代理人员信息|</para>
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05001()
        {
            // Every column of the month's T05001 rows is read under whereMonth. All twelve detail
            // methods write the same tag sequence in the same order, filling the fields a table
            // lacks with 0 or 0.00.
            string strSql = "select * from T05001 " + whereMonth;
            DataSet ds = dps.QueryData(strSql);
            string nStr = null;//姓名为：NSRXM身份证号码为：ZJHM
            StringBuilder gsmxxml = new StringBuilder();
            // With a null result or no rows, nothing is appended and null is returned, which
            // CreateGsmxFile counts as no errors.
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string gsjzedzygs = "<ITEM>";
                string zjStr = null;
                string zjlx = null;
                string zjhm = null;
                // The shared counter is incremented before the identity check, so a rejected row
                // still uses a number.
                m_xtbh++;
                // The counter appears twice: zero-padded to six digits under m_xtbh (41 becomes
                // 000041) and unpadded under m_xthh.
                gsjzedzygs = gsjzedzygs + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>"
                                        + "<m_xtbh>" + Convert.ToInt64(m_xtbh).ToString("D6") + "</m_xtbh>"
                                        + "<m_xthh>" + m_xtbh + "</m_xthh>";
                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05001003"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05001004"]);
                gsjzedzygs = gsjzedzygs + "<gh>" + ds.Tables[0].Rows[i]["F05001001"] + "</gh>";
                // The identity type is written converted by ConvertSfzzlx, while GetSFZHM below
                // receives the raw text, so either form of the ID type triggers the length check.
                gsjzedzygs = gsjzedzygs + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05001003"].ToString()) + "</zjlx>";
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    gsjzedzygs = gsjzedzygs + "<zjhm>" + ds.Tables[0].Rows[i]["F05001004"] + "</zjhm>";
                    gsjzedzygs = gsjzedzygs + "<nsrxm>" + ds.Tables[0].Rows[i]["F05001002"] + "</nsrxm>";
                    gsjzedzygs += "<sfgy>Y</sfgy>";
                    // Both income dates are reformatted to yyyy-MM-dd. DateTime.Parse throws on an
                    // empty or invalid value, and that exception ends the whole export in
                    // ExportToXml's catch.
                    gsjzedzygs = gsjzedzygs + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05001005"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    gsjzedzygs = gsjzedzygs + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05001006"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";
                    // sdxm is fixed at 01 for this table, matching the constant '01' that T05001
                    // reports under in the summary.
                    gsjzedzygs += "<sdxm>01</sdxm>";

                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    gsjzedzygs = gsjzedzygs + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    gsjzedzygs += "<ntycxsre>0.00</ntycxsre>";
                    gsjzedzygs += "<ftyf>0</ftyf>";
                    gsjzedzygs += "<yjbce>0.00</yjbce>";
                    gsjzedzygs += "<jchtycxbce>0.00</jchtycxbce>";
                    gsjzedzygs += "<mze>0.00</mze>";
                    gsjzedzygs += "<sjgznx>0</sjgznx>";
                    gsjzedzygs += "<gqsre>0.00</gqsre>";
                    gsjzedzygs += "<gdyf>0</gdyf>";
                    gsjzedzygs += "<yfgz>0.00</yfgz>";
                    gsjzedzygs += "<bfyf>0</bfyf>";
                    gsjzedzygs += "<ssyfbfe>0.00</ssyfbfe>";
                    gsjzedzygs += "<yfybfhj>0.00</yfybfhj>";

                    gsjzedzygs += "<bkjbylbxj>0.00</bkjbylbxj>";
                    gsjzedzygs += "<bkjbyllbxj>0.00</bkjbyllbxj>";
                    gsjzedzygs += "<bksybxj>0.00</bksybxj>";
                    gsjzedzygs += "<bkzfgjj>0.00</bkzfgjj>";
                    gsjzedzygs += "<bkqtmssd>0.00</bkqtmssd>";
                    gsjzedzygs += "<msxmhj>0.00</msxmhj>";
                    gsjzedzygs += "<bzssd>0.00</bzssd>";
                    gsjzedzygs += "<nyfgz>0.00</nyfgz>";
                    gsjzedzygs += "<yynssde>0.00</yynssde>";
                    gsjzedzygs += "<nynse>0.00</nynse>";
                    gsjzedzygs += "<jngzts>0</jngzts>";
                    gsjzedzygs += "<dyqdsyjje>0.00</dyqdsyjje>";
                    // jbgz and jnsre are both F05001008, the column GetData_ZHB sums as JBGZ for
                    // this table.
                    gsjzedzygs = gsjzedzygs + "<jbgz>" + ds.Tables[0].Rows[i]["F05001008"] + "</jbgz>";
                    gsjzedzygs += "<nzj>0.00</nzj>";
                    gsjzedzygs = gsjzedzygs + "<jnsre>" + ds.Tables[0].Rows[i]["F05001008"] + "</jnsre>";
                    gsjzedzygs += "<jwsre>0.00</jwsre>";
                    gsjzedzygs += "<mssr>0.00</mssr>";
                    // The four insurance and housing-fund amounts come from F05001009 to
                    // F05001012, the same columns the summary sums as JBYLJ through ZFGJJ.
                    gsjzedzygs = gsjzedzygs + "<jbylbxj>" + ds.Tables[0].Rows[i]["F05001009"] + "</jbylbxj>";
                    gsjzedzygs = gsjzedzygs + "<jbyllbxj>" + ds.Tables[0].Rows[i]["F05001010"] + "</jbyllbxj>";
                    gsjzedzygs = gsjzedzygs + "<sybxj>" + ds.Tables[0].Rows[i]["F05001011"] + "</sybxj>";
                    gsjzedzygs = gsjzedzygs + "<zfgjj>" + ds.Tables[0].Rows[i]["F05001012"] + "</zfgjj>";
                    gsjzedzygs += "<yxkcfye>0.00</yxkcfye>";
                    gsjzedzygs = gsjzedzygs + "<fykcbz>" + ds.Tables[0].Rows[i]["F05001016"] + "</fykcbz>";
                    gsjzedzygs = gsjzedzygs + "<zykcjze>" + ds.Tables[0].Rows[i]["F05001018"] + "</zykcjze>";
                    gsjzedzygs += "<qtkcxmje>0.00</qtkcxmje>";
                    gsjzedzygs = gsjzedzygs + "<ynssd>" + ds.Tables[0].Rows[i]["F05001019"] + "</ynssd>";
                    gsjzedzygs = gsjzedzygs + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05001020"].ToString()) + "</sl>";
                    gsjzedzygs = gsjzedzygs + "<sskcs>" + ds.Tables[0].Rows[i]["F05001021"] + "</sskcs>";
                    gsjzedzygs = gsjzedzygs + "<ynse>" + ds.Tables[0].Rows[i]["F05001022"] + "</ynse>";
                    // yjse is computed here rather than read: the two columns are parsed as
                    // decimal and added, so 300.50 and 0 give 300.50. An empty column makes
                    // decimal.Parse throw.
                    gsjzedzygs = gsjzedzygs + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["F05001023"].ToString()) + decimal.Parse(ds.Tables[0].Rows[i]["F05001024"].ToString())) + "</yjse>";
                    gsjzedzygs = gsjzedzygs + "<jmse>" + ds.Tables[0].Rows[i]["F05001025"] + "</jmse>";
                    gsjzedzygs = gsjzedzygs + "<ykjse>" + ds.Tables[0].Rows[i]["F05001026"] + "</ykjse>";
                    gsjzedzygs += "</ITEM>";
                    gsmxxml.AppendLine(gsjzedzygs);
                    continue;
                }
                gsjzedzygs = "";
                nStr = nStr + "正常工资薪金收入中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05001002"]) + "  " + zjStr + ((char)10);
            }
            // The table's ITEMs reach xml only when every row passed, so one bad identity number
            // keeps all of this table's rows out. Each table is decided separately.
            if (nStr == null && gsmxxml.Length > 0)
            {
                xml.AppendLine(gsmxxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// <para>个人所得税非工资薪金所得</para>
        /// <para>GsMx_SBJLB 【005】 IEDPFYI.GARVODOR_SBB_005 |  代理人员信息|</para> 
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05003()
        {
            // Limited to gj_dm='156', the same subset the summary's T05003 piece sums.
            string strSql = "select * from T05003 " + whereMonth + " and gj_dm='156'";
            DataSet ds = dps.QueryData(strSql);
            StringBuilder gsmxxml = new StringBuilder();
            string nStr = null;
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string zjStr = null;
                string gsjffjzwgs = "<ITEM>";
                string zjlx = null;
                string zjhm = null;

                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05003002"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05003003"]);

                m_xtbh++;
                gsjffjzwgs = gsjffjzwgs + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>"
                                        + "<m_xtbh>" + Convert.ToInt64(m_xtbh).ToString("D6") + "</m_xtbh>"
                                        + "<m_xthh>" + m_xtbh + "</m_xthh>";
                // The job number is always written empty for this table.
                gsjffjzwgs += "<gh></gh>";
                gsjffjzwgs = gsjffjzwgs + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05003002"].ToString()) + "</zjlx>";
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    gsjffjzwgs = gsjffjzwgs + "<zjhm>" + ds.Tables[0].Rows[i]["F05003003"] + "</zjhm>";
                    gsjffjzwgs = gsjffjzwgs + "<nsrxm>" + ds.Tables[0].Rows[i]["F05003001"] + "</nsrxm>";
                    gsjffjzwgs += "<sfgy>Y</sfgy>"; ;
                    gsjffjzwgs = gsjffjzwgs + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05003010"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    gsjffjzwgs = gsjffjzwgs + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05003011"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";

                    // The first two characters of SDXM_DM become sdxm, so '0401' gives '04'.
                    // Substring throws when the code is shorter than two characters, which ends
                    // the export through ExportToXml's catch.
                    string sdxm = ds.Tables[0].Rows[i]["SDXM_DM"].ToString();
                    sdxm = sdxm.Substring(0, 2);
                    gsjffjzwgs = gsjffjzwgs + "<sdxm>" + sdxm + "</sdxm>";

                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    gsjffjzwgs = gsjffjzwgs + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    gsjffjzwgs += "<ntycxsre>0.00</ntycxsre>";
                    gsjffjzwgs += "<ftyf>0</ftyf>";
                    gsjffjzwgs += "<yjbce>0.00</yjbce>";
                    gsjffjzwgs += "<jchtycxbce>0.00</jchtycxbce>";
                    gsjffjzwgs += "<mze>0.00</mze>";
                    gsjffjzwgs += "<sjgznx>0</sjgznx>";
                    gsjffjzwgs += "<gqsre>0.00</gqsre>";
                    gsjffjzwgs += "<gdyf>0</gdyf>";
                    gsjffjzwgs += "<yfgz>0.00</yfgz>";
                    gsjffjzwgs += "<bfyf>0</bfyf>";
                    gsjffjzwgs += "<ssyfbfe>0.00</ssyfbfe>";
                    gsjffjzwgs += "<yfybfhj>0.00</yfybfhj>";

                    gsjffjzwgs += "<bkjbylbxj>0.00</bkjbylbxj>";
                    gsjffjzwgs += "<bkjbyllbxj>0.00</bkjbyllbxj>";
                    gsjffjzwgs += "<bksybxj>0.00</bksybxj>";
                    gsjffjzwgs += "<bkzfgjj>0.00</bkzfgjj>";
                    gsjffjzwgs += "<bkqtmssd>0.00</bkqtmssd>";
                    gsjffjzwgs += "<msxmhj>0.00</msxmhj>";
                    gsjffjzwgs += "<bzssd>0.00</bzssd>";
                    gsjffjzwgs += "<nyfgz>0.00</nyfgz>";
                    gsjffjzwgs += "<yynssde>0.00</yynssde>";
                    gsjffjzwgs += "<nynse>0.00</nynse>";
                    gsjffjzwgs += "<jngzts>0</jngzts>";
                    gsjffjzwgs += "<dyqdsyjje>0.00</dyqdsyjje>";
                    gsjffjzwgs = gsjffjzwgs + "<jbgz>" + ds.Tables[0].Rows[i]["F05003012"] + "</jbgz>";
                    gsjffjzwgs += "<nzj>0.00</nzj>";
                    // jbgz and jnsre both come from F05003012, the income column the summary sums
                    // as JBGZ.
                    gsjffjzwgs = gsjffjzwgs + "<jnsre>" + ds.Tables[0].Rows[i]["F05003012"] + "</jnsre>";
                    gsjffjzwgs += "<jwsre>0.00</jwsre>";
                    gsjffjzwgs += "<mssr>0.00</mssr>";
                    gsjffjzwgs += "<jbylbxj>0.00</jbylbxj>";
                    gsjffjzwgs += "<jbyllbxj>0.00</jbyllbxj>";
                    gsjffjzwgs += "<sybxj>0.00</sybxj>";
                    gsjffjzwgs += "<zfgjj>0.00</zfgjj>";
                    gsjffjzwgs += "<yxkcfye>0.00</yxkcfye>";
                    gsjffjzwgs = gsjffjzwgs + "<fykcbz>" + ds.Tables[0].Rows[i]["F05003014"] + "</fykcbz>";
                    gsjffjzwgs = gsjffjzwgs + "<zykcjze>" + ds.Tables[0].Rows[i]["F05003016"] + "</zykcjze>";
                    gsjffjzwgs += "<qtkcxmje>0.00</qtkcxmje>";
                    gsjffjzwgs = gsjffjzwgs + "<ynssde>" + ds.Tables[0].Rows[i]["F05003017"] + "</ynssde>";
                    gsjffjzwgs = gsjffjzwgs + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05003018"].ToString()) + "</sl>";
                    gsjffjzwgs = gsjffjzwgs + "<sskcs>" + ds.Tables[0].Rows[i]["F05003019"] + "</sskcs>";
                    gsjffjzwgs = gsjffjzwgs + "<ynse>" + ds.Tables[0].Rows[i]["F05003020"] + "</ynse>";
                    // yjse adds F05003902 and F05003025, the pair GetData_ZHB sums as YJKSE for
                    // this table.
                    gsjffjzwgs = gsjffjzwgs + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["F05003902"].ToString()) + decimal.Parse(ds.Tables[0].Rows[i]["F05003025"].ToString())) + "</yjse>";
                    gsjffjzwgs = gsjffjzwgs + "<jmse>" + ds.Tables[0].Rows[i]["F05003021"] + "</jmse>";
                    gsjffjzwgs = gsjffjzwgs + "<ykjse>" + ds.Tables[0].Rows[i]["F05003022"] + "</ykjse>";
                    gsjffjzwgs += "</ITEM>";
                    gsmxxml.AppendLine(gsjffjzwgs);
                    continue;
                }
                gsjffjzwgs = "";
                nStr = nStr + "非工薪资金收入中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05003001"]) + "  " + zjStr + ((char)10);
            }
            // As in the other detail methods, the whole block is skipped if any row failed. Those
            // rows are then named in the returned text that ExportToXml shows.
            if (nStr == null && gsmxxml.Length > 0)
            {
                xml.AppendLine(gsmxxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// <para>全年一次性奖金收入个人所得税申报表</para>
        /// <para>GsMx_SBJLB 【005】IEDPFYI.GARVODOR_SBB_005 |  代理人员信息|</para>
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05004()
        {
            // Reads the month's T05004 rows. The ID type comes from F05004003 and the number from
            // F05004004.
            string strSql = "select * from T05004 " + whereMonth;
            DataSet ds = dps.QueryData(strSql);
            StringBuilder gsmxxml = new StringBuilder();
            string nStr = null;
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string quanniandxjj = "<ITEM>";
                string zjlx = null;
                string zjhm = null;
                string zjStr = null;

                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05004003"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05004004"]);
                m_xtbh++;
                quanniandxjj = quanniandxjj + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>" 
                                            + "<m_xtbh>" + Convert.ToInt64(m_xtbh).ToString("D6") + "</m_xtbh>"
                                            + "<m_xthh>" + m_xtbh + "</m_xthh>";
                quanniandxjj = quanniandxjj + "<gh>" + ds.Tables[0].Rows[i]["F05004001"] + "</gh>";
                quanniandxjj = quanniandxjj + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05004003"].ToString()) + "</zjlx>";
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    quanniandxjj = quanniandxjj + "<zjhm>" + ds.Tables[0].Rows[i]["F05004004"] + "</zjhm>";
                    quanniandxjj = quanniandxjj + "<nsrxm>" + ds.Tables[0].Rows[i]["F05004002"] + "</nsrxm>";
                    quanniandxjj += "<sfgy>Y</sfgy>";
                    quanniandxjj = quanniandxjj + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05004006"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    quanniandxjj = quanniandxjj + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05004007"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";
                    quanniandxjj += "<sdxm>01</sdxm>";


                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    quanniandxjj = quanniandxjj + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    quanniandxjj += "<ntycxsre>0.00</ntycxsre>";
                    quanniandxjj += "<ftyf>0</ftyf>";
                    quanniandxjj += "<yjbce>0.00</yjbce>";
                    quanniandxjj += "<jchtycxbce>0.00</jchtycxbce>";
                    quanniandxjj += "<mze>0.00</mze>";
                    quanniandxjj += "<sjgznx>0</sjgznx>";
                    quanniandxjj += "<gqsre>0.00</gqsre>";
                    quanniandxjj += "<gdyf>0</gdyf>";
                    quanniandxjj += "<yfgz>0.00</yfgz>";
                    quanniandxjj += "<bfyf>0</bfyf>";
                    quanniandxjj += "<ssyfbfe>0.00</ssyfbfe>";
                    quanniandxjj += "<yfybfhj>0.00</yfybfhj>";

                    quanniandxjj += "<bkjbylbxj>0.00</bkjbylbxj>";
                    quanniandxjj += "<bkjbyllbxj>0.00</bkjbyllbxj>";
                    quanniandxjj += "<bksybxj>0.00</bksybxj>";
                    quanniandxjj += "<bkzfgjj>0.00</bkzfgjj>";
                    quanniandxjj += "<bkqtmssd>0.00</bkqtmssd>";
                    quanniandxjj += "<msxmhj>0.00</msxmhj>";
                    quanniandxjj += "<bzssd>0.00</bzssd>";
                    quanniandxjj += "<nyfgz>0.00</nyfgz>";
                    quanniandxjj += "<yynssde>0.00</yynssde>";
                    quanniandxjj += "<nynse>0.00</nynse>";
                    quanniandxjj += "<jngzts>0</jngzts>";
                    quanniandxjj += "<dyqdsyjje>0.00</dyqdsyjje>";
                    // jbgz and jnsre both come from F05004020. All deduction and insurance tags
                    // below are fixed at 0.00, matching the zeros the summary sums for this table.
                    quanniandxjj = quanniandxjj + "<jbgz>" + ds.Tables[0].Rows[i]["F05004020"] + "</jbgz>";
                    quanniandxjj += "<nzj>0.00</nzj>";
                    quanniandxjj = quanniandxjj + "<jnsre>" + ds.Tables[0].Rows[i]["F05004020"] + "</jnsre>";
                    quanniandxjj += "<jwsre>0.00</jwsre>";
                    quanniandxjj += "<mssr>0.00</mssr>";
                    quanniandxjj += "<jbylbxj>0.00</jbylbxj>";
                    quanniandxjj += "<jbyllbxj>0.00</jbyllbxj>";
                    quanniandxjj += "<sybxj>0.00</sybxj>";
                    quanniandxjj += "<zfgjj>0.00</zfgjj>";
                    quanniandxjj += "<yxkcfye>0.00</yxkcfye>";
                    quanniandxjj += "<fykcbz>0.00</fykcbz>";
                    quanniandxjj += "<zykcjze>0.00</zykcjze>";
                    quanniandxjj += "<qtkcxmje>0.00</qtkcxmje>";
                    quanniandxjj = quanniandxjj + "<ynssde>" + ds.Tables[0].Rows[i]["F05004030"] + "</ynssde>";
                    quanniandxjj = quanniandxjj + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05004040"].ToString()) + "</sl>";
                    quanniandxjj = quanniandxjj + "<sskcs>" + ds.Tables[0].Rows[i]["F05004041"] + "</sskcs>";
                    quanniandxjj = quanniandxjj + "<ynse>" + ds.Tables[0].Rows[i]["F05004042"] + "</ynse>";
                    // yjse adds F05004043 and F05004902, as YJKSE does in the summary. jmse is
                    // fixed at 0.00 because the summary's JMSE for this table is 0.
                    quanniandxjj = quanniandxjj + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["F05004043"].ToString()) + decimal.Parse(ds.Tables[0].Rows[i]["F05004902"].ToString())) + "</yjse>";
                    quanniandxjj += "<jmse>0.00</jmse>";
                    quanniandxjj = quanniandxjj + "<ykjse>" + ds.Tables[0].Rows[i]["F05004044"] + "</ykjse>";
                    quanniandxjj += "</ITEM>";
                    gsmxxml.AppendLine(quanniandxjj);
                    continue;
                }
                quanniandxjj = "";
                nStr = nStr + "全年一次性奖金收入中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05004002"]) + "  " + zjStr + ((char)10);
            }
            if (nStr == null && gsmxxml.Length > 0)
            {
                xml.AppendLine(gsmxxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// <para>#特殊行业工资薪金个人所得税申报表</para>
        /// <para>GsMx_SBJLB 【005】IEDPFYI.GARVODOR_SBB_005 |  代理人员信息|</para>
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05007()
        {
            // Reads the month's T05007 rows, where the ID type and number sit in F05007030 and
            // F05007040 and the name in F05007020.
            string strSql = "select * from T05007 " + whereMonth;
            DataSet ds = dps.QueryData(strSql);
            StringBuilder gsmxxml = new StringBuilder();
            string nStr = null;
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string tsHgzj = "<ITEM>";
                string zjlx = null;
                string zjhm = null;
                string zjStr = null;
                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05007030"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05007040"]);
                m_xtbh++;
                tsHgzj = tsHgzj + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd><m_xtbh>"
                            + Convert.ToInt64(m_xtbh).ToString("D6")
                            + "</m_xtbh><m_xthh>" + m_xtbh + "</m_xthh>";
                tsHgzj = tsHgzj + "<gh>" + ds.Tables[0].Rows[i]["F05007010"] + "</gh>";
                tsHgzj = tsHgzj + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05007030"].ToString()) + "</zjlx>";
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    tsHgzj = tsHgzj + "<zjhm>" + ds.Tables[0].Rows[i]["F05007040"] + "</zjhm>";
                    tsHgzj = tsHgzj + "<nsrxm>" + ds.Tables[0].Rows[i]["F05007020"] + "</nsrxm>";
                    tsHgzj += "<sfgy>Y</sfgy>";
                    tsHgzj = tsHgzj + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05007060"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    tsHgzj = tsHgzj + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05007070"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";
                    tsHgzj += "<sdxm>01</sdxm>";


                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    tsHgzj = tsHgzj + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    tsHgzj += "<ntycxsre>0.00</ntycxsre>";
                    tsHgzj += "<ftyf>0</ftyf>";
                    tsHgzj += "<yjbce>0.00</yjbce>";
                    tsHgzj += "<jchtycxbce>0.00</jchtycxbce>";
                    tsHgzj += "<mze>0.00</mze>";
                    tsHgzj += "<sjgznx>0</sjgznx>";
                    tsHgzj += "<gqsre>0.00</gqsre>";
                    tsHgzj += "<gdyf>0</gdyf>";
                    tsHgzj += "<yfgz>0.00</yfgz>";
                    tsHgzj += "<bfyf>0</bfyf>";
                    tsHgzj += "<ssyfbfe>0.00</ssyfbfe>";
                    tsHgzj += "<yfybfhj>0.00</yfybfhj>";

                    tsHgzj += "<bkjbylbxj>0.00</bkjbylbxj>";
                    tsHgzj += "<bkjbyllbxj>0.00</bkjbyllbxj>";
                    tsHgzj += "<bksybxj>0.00</bksybxj>";
                    tsHgzj += "<bkzfgjj>0.00</bkzfgjj>";
                    tsHgzj += "<bkqtmssd>0.00</bkqtmssd>";
                    // This table fills the annual-style fields: msxmhj from F05007140, bzssd from
                    // F05007911, nyfgz from F05007923, yynssde from F05007180 and nynse from
                    // F05007210.
                    tsHgzj = tsHgzj + "<msxmhj>" + ds.Tables[0].Rows[i]["F05007140"] + "</msxmhj>";
                    tsHgzj = tsHgzj + "<bzssd>" + ds.Tables[0].Rows[i]["F05007911"] + "</bzssd>";
                    tsHgzj = tsHgzj + "<nyfgz>" + ds.Tables[0].Rows[i]["F05007923"] + "</nyfgz>";
                    tsHgzj = tsHgzj + "<yynssde>" + ds.Tables[0].Rows[i]["F05007180"] + "</yynssde>";
                    tsHgzj = tsHgzj + "<nynse>" + ds.Tables[0].Rows[i]["F05007210"] + "</nynse>";
                    tsHgzj += "<jngzts>0</jngzts>";
                    // dyqdsyjje is written as 0 here, where most tables write 0.00, and jbgz is
                    // 0.00 while jnsre carries F05007923.
                    tsHgzj += "<dyqdsyjje>0</dyqdsyjje>";
                    tsHgzj += "<jbgz>0.00</jbgz>";
                    tsHgzj += "<nzj>0.00</nzj>";
                    tsHgzj = tsHgzj + "<jnsre>" + ds.Tables[0].Rows[i]["F05007923"] + "</jnsre>";
                    tsHgzj += "<jwsre>0.00</jwsre>";
                    tsHgzj += "<mssr>0.00</mssr>";
                    tsHgzj = tsHgzj + "<jbylbxj>" + ds.Tables[0].Rows[i]["F05007090"] + "</jbylbxj>";
                    tsHgzj = tsHgzj + "<jbyllbxj>" + ds.Tables[0].Rows[i]["F05007100"] + "</jbyllbxj>";
                    tsHgzj = tsHgzj + "<sybxj>" + ds.Tables[0].Rows[i]["F05007110"] + "</sybxj>";
                    tsHgzj = tsHgzj + "<zfgjj>" + ds.Tables[0].Rows[i]["F05007120"] + "</zfgjj>";
                    tsHgzj += "<yxkcfye>0.00</yxkcfye>";
                    tsHgzj = tsHgzj + "<fykcbz>" + ds.Tables[0].Rows[i]["F05007160"] + "</fykcbz>";
                    tsHgzj = tsHgzj + "<zykcjze>" + ds.Tables[0].Rows[i]["F05007925"] + "</zykcjze>";
                    tsHgzj += "<qtkcxmje>0.00</qtkcxmje>";
                    tsHgzj = tsHgzj + "<ynssde>" + ds.Tables[0].Rows[i]["F05007180"] + "</ynssde>";
                    tsHgzj = tsHgzj + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05007190"].ToString()) + "</sl>";
                    tsHgzj = tsHgzj + "<sskcs>" + ds.Tables[0].Rows[i]["F05007200"] + "</sskcs>";
                    // ynse is fixed at 0.00, and the tax amount F05007210 appears under nynse
                    // above.
                    tsHgzj += "<ynse>0.00</ynse>";
                    // yjse adds F05007230 and F05007913, while ykjse on its own is F05007240.
                    tsHgzj = tsHgzj + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["F05007230"].ToString()) + decimal.Parse(ds.Tables[0].Rows[i]["F05007913"].ToString())) + "</yjse>";
                    tsHgzj = tsHgzj + "<jmse>" + ds.Tables[0].Rows[i]["F05007220"] + "</jmse>";
                    tsHgzj = tsHgzj + "<ykjse>" + ds.Tables[0].Rows[i]["F05007240"] + "</ykjse>";
                    tsHgzj += "</ITEM>";
                    gsmxxml.AppendLine(tsHgzj);
                    continue;
                }
                tsHgzj = "";
                nStr = nStr + "特殊行业工资薪金收入明细表中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05007020"]) + "  " + zjStr + ((char)10);
            }
            if (nStr == null && gsmxxml.Length > 0)
            {
                xml.AppendLine(gsmxxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// 个人所得税内部退养一次性补偿收入明细表
        /// <para>GsMx_SBJLB 【005】 IEDPFYI.GARVODOR_SBB_005 |  代理人员信息| </para>
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05008()
        {
            // Reads the month's T05008 rows, with the ID type and number in F05008030 and
            // F05008040.
            string strSql = "select * from T05008 " + whereMonth;
            DataSet ds = dps.QueryData(strSql);
            StringBuilder gsmxxml = new StringBuilder();
            string nStr = null;
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string netytyybc = "<ITEM>";
                string zjlx = null;
                string zjhm = null;
                string zjStr = null;

                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05008030"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05008040"]);
                m_xtbh++;
                netytyybc = netytyybc + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>" 
                                    + "<m_xtbh>" + Convert.ToInt64(m_xtbh).ToString("D6") + "</m_xtbh>"
                                    + "<m_xthh>" + m_xtbh + "</m_xthh>";
                netytyybc = netytyybc + "<gh>" + ds.Tables[0].Rows[i]["F05008010"] + "</gh>";
                netytyybc = netytyybc + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05008030"].ToString()) + "</zjlx>";
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    netytyybc = netytyybc + "<zjhm>" + ds.Tables[0].Rows[i]["F05008040"] + "</zjhm>";
                    netytyybc = netytyybc + "<nsrxm>" + ds.Tables[0].Rows[i]["F05008020"] + "</nsrxm>";
                    netytyybc += "<sfgy>Y</sfgy>";
                    netytyybc = netytyybc + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05008060"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    netytyybc = netytyybc + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05008070"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";
                    netytyybc += "<sdxm>01</sdxm>";


                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    netytyybc = netytyybc + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    // This table fills ntycxsre from F05008180, ftyf from F05008190 and yjbce from
                    // F05008200. jnsre further down repeats F05008180.
                    netytyybc = netytyybc + "<ntycxsre>" + ds.Tables[0].Rows[i]["F05008180"] + "</ntycxsre>";
                    netytyybc = netytyybc + "<ftyf>" + ds.Tables[0].Rows[i]["F05008190"] + "</ftyf>";
                    netytyybc = netytyybc + "<yjbce>" + ds.Tables[0].Rows[i]["F05008200"] + "</yjbce>";
                    netytyybc += "<jchtycxbce>0.00</jchtycxbce>";
                    netytyybc += "<mze>0.00</mze>";
                    netytyybc += "<sjgznx>0</sjgznx>";
                    netytyybc += "<gqsre>0.00</gqsre>";
                    netytyybc += "<gdyf>0</gdyf>";
                    netytyybc += "<yfgz>0.00</yfgz>";
                    netytyybc += "<bfyf>0</bfyf>";
                    netytyybc += "<ssyfbfe>0.00</ssyfbfe>";
                    netytyybc += "<yfybfhj>0.00</yfybfhj>";

                    netytyybc += "<bkjbylbxj>0.00</bkjbylbxj>";
                    netytyybc += "<bkjbyllbxj>0.00</bkjbyllbxj>";
                    netytyybc += "<bksybxj>0.00</bksybxj>";
                    netytyybc += "<bkzfgjj>0.00</bkzfgjj>";
                    netytyybc += "<bkqtmssd>0.00</bkqtmssd>";
                    netytyybc += "<msxmhj>0.00</msxmhj>";
                    netytyybc += "<bzssd>0.00</bzssd>";
                    netytyybc += "<nyfgz>0.00</nyfgz>";
                    // yynssde reads F05008170 while ynssde below reads F05008210.
                    netytyybc = netytyybc + "<yynssde>" + ds.Tables[0].Rows[i]["F05008170"] + "</yynssde>";
                    netytyybc += "<nynse>0.00</nynse>";
                    netytyybc += "<jngzts>0</jngzts>";
                    netytyybc += "<dyqdsyjje>0.00</dyqdsyjje>";
                    netytyybc += "<jbgz>0.00</jbgz>";
                    netytyybc += "<nzj>0.00</nzj>";
                    netytyybc = netytyybc + "<jnsre>" + ds.Tables[0].Rows[i]["F05008180"] + "</jnsre>";
                    netytyybc += "<jwsre>0.00</jwsre>";
                    netytyybc += "<mssr>0.00</mssr>";
                    netytyybc += "<jbylbxj>0.00</jbylbxj>";
                    netytyybc += "<jbyllbxj>0.00</jbyllbxj>";
                    netytyybc += "<sybxj>0.00</sybxj>";
                    netytyybc += "<zfgjj>0.00</zfgjj>";
                    netytyybc += "<yxkcfye>0.00</yxkcfye>";
                    // fykcbz reads F05008160. The other deduction tags stay at 0.00 for this
                    // table.
                    netytyybc = netytyybc + "<fykcbz>" + ds.Tables[0].Rows[i]["F05008160"] + "</fykcbz>";
                    netytyybc += "<zykcjze>0.00</zykcjze>";
                    netytyybc += "<qtkcxmje>0.00</qtkcxmje>";
                    netytyybc = netytyybc + "<ynssde>" + ds.Tables[0].Rows[i]["F05008210"] + "</ynssde>";
                    netytyybc = netytyybc + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05008220"].ToString()) + "</sl>";
                    netytyybc = netytyybc + "<sskcs>" + ds.Tables[0].Rows[i]["F05008230"] + "</sskcs>";
                    netytyybc = netytyybc + "<ynse>" + ds.Tables[0].Rows[i]["F05008240"] + "</ynse>";
                    // yjse adds F05008250 and F05008901, and ykjse reads F05008260.
                    netytyybc = netytyybc + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["F05008250"].ToString()) + decimal.Parse(ds.Tables[0].Rows[i]["F05008901"].ToString())) + "</yjse>";
                    netytyybc += "<jmse>0.00</jmse>";
                    netytyybc = netytyybc + "<ykjse>" + ds.Tables[0].Rows[i]["F05008260"] + "</ykjse>";
                    netytyybc += "</ITEM>";
                    gsmxxml.AppendLine(netytyybc);
                    continue;
                }
                netytyybc = "";
                nStr = nStr + "内部退养一次性补偿收入明细表中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05008020"]) + "  " + zjStr + ((char)10);
            }
            if (nStr == null && gsmxxml.Length > 0)
            {
                xml.AppendLine(gsmxxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// 个人所得税解除劳动合同一次性补偿收入个人所得税申报表
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05009()
        {
            // Reads the month's T05009 rows, with the ID type and number in F05009030 and
            // F05009040.
            string strSql = "select * from T05009 " + whereMonth;
            DataSet ds = dps.QueryData(strSql);
            StringBuilder gsmxxml = new StringBuilder();
            string nStr = null;
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string jchldht = "<ITEM>";
                string zjlx = null;
                string zjhm = null;
                string zjStr = null;

                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05009030"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05009040"]);
                m_xtbh++;
                jchldht = jchldht + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>" 
                                + "<m_xtbh>" + Convert.ToInt64(m_xtbh).ToString("D6") + "</m_xtbh>"
                                + "<m_xthh>" + m_xtbh + "</m_xthh>";
                jchldht = jchldht + "<gh>" + ds.Tables[0].Rows[i]["F05009010"] + "</gh>";
                jchldht = jchldht + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05009030"].ToString()) + "</zjlx>";
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    jchldht = jchldht + "<zjhm>" + ds.Tables[0].Rows[i]["F05009040"] + "</zjhm>";
                    jchldht = jchldht + "<nsrxm>" + ds.Tables[0].Rows[i]["F05009020"] + "</nsrxm>";
                    jchldht += "<sfgy>Y</sfgy>";
                    jchldht = jchldht + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05009060"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    jchldht = jchldht + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05009070"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";
                    jchldht += "<sdxm>01</sdxm>";


                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    jchldht = jchldht + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    jchldht += "<ntycxsre>0.00</ntycxsre>";
                    jchldht += "<ftyf>0</ftyf>";
                    jchldht += "<yjbce>0.00</yjbce>";
                    // This table fills jchtycxbce from F05009080, mze from F05009090 and sjgznx
                    // from F05009100. jnsre further down repeats F05009080.
                    jchldht = jchldht + "<jchtycxbce>" + ds.Tables[0].Rows[i]["F05009080"] + "</jchtycxbce>";
                    jchldht = jchldht + "<mze>" + ds.Tables[0].Rows[i]["F05009090"] + "</mze>";
                    jchldht = jchldht + "<sjgznx>" + ds.Tables[0].Rows[i]["F05009100"] + "</sjgznx>";
                    jchldht += "<gqsre>0.00</gqsre>";
                    jchldht += "<gdyf>0</gdyf>";
                    jchldht += "<yfgz>0.00</yfgz>";
                    jchldht += "<bfyf>0</bfyf>";
                    jchldht += "<ssyfbfe>0.00</ssyfbfe>";
                    jchldht += "<yfybfhj>0.00</yfybfhj>";

                    jchldht += "<bkjbylbxj>0.00</bkjbylbxj>";
                    jchldht += "<bkjbyllbxj>0.00</bkjbyllbxj>";
                    jchldht += "<bksybxj>0.00</bksybxj>";
                    jchldht += "<bkzfgjj>0.00</bkzfgjj>";
                    jchldht += "<bkqtmssd>0.00</bkqtmssd>";
                    // msxmhj reads F05009160 and bzssd reads F05009909.
                    jchldht = jchldht + "<msxmhj>" + ds.Tables[0].Rows[i]["F05009160"] + "</msxmhj>";
                    jchldht = jchldht + "<bzssd>" + ds.Tables[0].Rows[i]["F05009909"] + "</bzssd>";
                    jchldht += "<nyfgz>0.00</nyfgz>";
                    jchldht += "<nynse>0.00</nynse>";
                    jchldht += "<jngzts>0</jngzts>";
                    jchldht += "<dyqdsyjje>0.00</dyqdsyjje>";
                    jchldht += "<jbgz>0.00</jbgz>";
                    jchldht += "<nzj>0.00</nzj>";
                    jchldht = jchldht + "<jnsre>" + ds.Tables[0].Rows[i]["F05009080"] + "</jnsre>";
                    jchldht += "<jwsre>0.00</jwsre>";
                    jchldht += "<mssr>0.00</mssr>";
                    // The four insurance amounts F05009110 to F05009140 match the columns the
                    // summary sums for this table.
                    jchldht = jchldht + "<jbylbxj>" + ds.Tables[0].Rows[i]["F05009110"] + "</jbylbxj>";
                    jchldht = jchldht + "<jbyllbxj>" + ds.Tables[0].Rows[i]["F05009120"] + "</jbyllbxj>";
                    jchldht = jchldht + "<sybxj>" + ds.Tables[0].Rows[i]["F05009130"] + "</sybxj>";
                    jchldht = jchldht + "<zfgjj>" + ds.Tables[0].Rows[i]["F05009140"] + "</zfgjj>";
                    jchldht += "<yxkcfye>0.00</yxkcfye>";
                    jchldht = jchldht + "<fykcbz>" + ds.Tables[0].Rows[i]["F05009180"] + "</fykcbz>";
                    jchldht += "<zykcjze>0.00</zykcjze>";
                    jchldht += "<qtkcxmje>0.00</qtkcxmje>";
                    jchldht = jchldht + "<ynssde>" + ds.Tables[0].Rows[i]["F05009190"] + "</ynssde>";
                    jchldht = jchldht + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05009200"].ToString()) + "</sl>";
                    jchldht = jchldht + "<sskcs>" + ds.Tables[0].Rows[i]["F05009210"] + "</sskcs>";
                    jchldht = jchldht + "<ynse>" + ds.Tables[0].Rows[i]["F05009220"] + "</ynse>";

                    // yjse adds F05009910 and F05009911, and ykjse reads F05009912.
                    jchldht = jchldht + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["F05009910"].ToString()) + decimal.Parse(ds.Tables[0].Rows[i]["F05009911"].ToString())) + "</yjse>";

                    jchldht += "<jmse>0.00</jmse>";
                    jchldht = jchldht + "<ykjse>" + ds.Tables[0].Rows[i]["F05009912"] + "</ykjse>";
                    jchldht += "</ITEM>";
                    gsmxxml.AppendLine(jchldht);
                    continue;
                }
                jchldht = "";
                nStr = nStr + "解除劳动合同一次性补偿收入明细表中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05009020"]) + "  " + zjStr + ((char)10);
            }
            if (nStr == null && gsmxxml.Length > 0)
            {
                xml.AppendLine(gsmxxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// <para>事业单位提前退休一次性补偿收入个人所得税申报表</para>
        /// <para>GsMx_SBJLB 【005】IEDPFYI.GARVODOR_SBB_005 |  代理人员信息|</para> 
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05010()
        {
            // Reads the month's T05010 rows, with the ID type and number in F05010030 and
            // F05010040.
            string strSql = "select * from T05010 " + whereMonth;
            DataSet ds = dps.QueryData(strSql);
            StringBuilder gsmxxml = new StringBuilder();
            string nStr = null;
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string tqtxycdx = "<ITEM>";
                string zjlx = null;
                string zjhm = null;
                string zjStr = null;

                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05010030"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05010040"]);
                m_xtbh++;
                tqtxycdx = tqtxycdx + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>" 
                                 + "<m_xtbh>" + Convert.ToInt64(m_xtbh).ToString("D6") + "</m_xtbh>"
                                 + "<m_xthh>" + m_xtbh + "</m_xthh>";
                tqtxycdx = tqtxycdx + "<gh>" + ds.Tables[0].Rows[i]["F05010010"] + "</gh>";
                tqtxycdx = tqtxycdx + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05010030"].ToString()) + "</zjlx>";
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    tqtxycdx = tqtxycdx + "<zjhm>" + ds.Tables[0].Rows[i]["F05010040"] + "</zjhm>";
                    tqtxycdx = tqtxycdx + "<nsrxm>" + ds.Tables[0].Rows[i]["F05010020"] + "</nsrxm>";
                    tqtxycdx += "<sfgy>Y</sfgy>";
                    tqtxycdx = tqtxycdx + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05010060"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    tqtxycdx = tqtxycdx + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05010070"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";
                    tqtxycdx += "<sdxm>01</sdxm>";


                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    tqtxycdx = tqtxycdx + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    // ntycxsre and jnsre both carry F05010080, and ftyf reads F05010090.
                    tqtxycdx = tqtxycdx + "<ntycxsre>" + ds.Tables[0].Rows[i]["F05010080"] + "</ntycxsre>";
                    tqtxycdx = tqtxycdx + "<ftyf>" + ds.Tables[0].Rows[i]["F05010090"] + "</ftyf>";
                    tqtxycdx += "<yjbce>0.00</yjbce>";
                    tqtxycdx += "<jchtycxbce>0.00</jchtycxbce>";
                    tqtxycdx += "<mze>0.00</mze>";
                    tqtxycdx += "<sjgznx>0</sjgznx>";
                    tqtxycdx += "<gqsre>0.00</gqsre>";
                    tqtxycdx += "<gdyf>0</gdyf>";
                    tqtxycdx += "<yfgz>0.00</yfgz>";
                    tqtxycdx += "<bfyf>0</bfyf>";
                    tqtxycdx += "<ssyfbfe>0.00</ssyfbfe>";
                    tqtxycdx += "<yfybfhj>0.00</yfybfhj>";

                    tqtxycdx += "<bkjbylbxj>0.00</bkjbylbxj>";
                    tqtxycdx += "<bkjbyllbxj>0.00</bkjbyllbxj>";
                    tqtxycdx += "<bksybxj>0.00</bksybxj>";
                    tqtxycdx += "<bkzfgjj>0.00</bkzfgjj>";
                    tqtxycdx += "<bkqtmssd>0.00</bkqtmssd>";
                    tqtxycdx += "<msxmhj>0.00</msxmhj>";
                    tqtxycdx += "<bzssd>0.00</bzssd>";
                    tqtxycdx += "<nyfgz>0.00</nyfgz>";
                    tqtxycdx += "<yynssde>0.00</yynssde>";
                    tqtxycdx += "<nynse>0.00</nynse>";
                    tqtxycdx += "<jngzts>0</jngzts>";
                    tqtxycdx += "<dyqdsyjje>0.00</dyqdsyjje>";
                    tqtxycdx += "<jbgz>0.00</jbgz>";
                    tqtxycdx += "<nzj>0.00</nzj>";
                    tqtxycdx = tqtxycdx + "<jnsre>" + ds.Tables[0].Rows[i]["F05010080"] + "</jnsre>";
                    tqtxycdx += "<jwsre>0.00</jwsre>";
                    tqtxycdx += "<mssr>0.00</mssr>";
                    tqtxycdx += "<jbylbxj>0.00</jbylbxj>";
                    tqtxycdx += "<jbyllbxj>0.00</jbyllbxj>";
                    tqtxycdx += "<sybxj>0.00</sybxj>";
                    tqtxycdx += "<zfgjj>0.00</zfgjj>";
                    tqtxycdx += "<yxkcfye>0.00</yxkcfye>";
                    tqtxycdx = tqtxycdx + "<fykcbz>" + ds.Tables[0].Rows[i]["F05010170"] + "</fykcbz>";
                    tqtxycdx += "<zykcjze>0.00</zykcjze>";
                    tqtxycdx += "<qtkcxmje>0.00</qtkcxmje>";
                    tqtxycdx = tqtxycdx + "<ynssde>" + ds.Tables[0].Rows[i]["F05010200"] + "</ynssde>";
                    tqtxycdx = tqtxycdx + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05010210"].ToString()) + "</sl>";
                    tqtxycdx = tqtxycdx + "<sskcs>" + ds.Tables[0].Rows[i]["F05010220"] + "</sskcs>";
                    tqtxycdx = tqtxycdx + "<ynse>" + ds.Tables[0].Rows[i]["F05010230"] + "</ynse>";

                    // yjse adds F05010240 and F05010260, while ykjse reads F05010250 alone.
                    tqtxycdx = tqtxycdx + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["F05010240"].ToString()) + decimal.Parse(ds.Tables[0].Rows[i]["F05010260"].ToString())) + "</yjse>";

                    tqtxycdx += "<jmse>0.00</jmse>";
                    tqtxycdx = tqtxycdx + "<ykjse>" + ds.Tables[0].Rows[i]["F05010250"] + "</ykjse>";
                    tqtxycdx += "</ITEM>";
                    gsmxxml.AppendLine(tqtxycdx);
                    continue;
                }
                tqtxycdx = "";
                nStr = nStr + "提前退休一次性收入明细表中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05010020"]) + "  " + zjStr + ((char)10);
            }
            if (nStr == null && gsmxxml.Length > 0)
            {
                xml.AppendLine(gsmxxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// <para>个人所得税补发工资薪金所得个人所得税申报表</para>
        /// <para>GsMx_SBJLB 【005】IEDPFYI.GARVODOR_SBB_005 |  代理人员信息|</para>
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05012()
        {

            // Reads the month's T05012 rows, with the ID type and number in F05012003 and
            // F05012004.
            string strSql = "select * from T05012 " + whereMonth;
            DataSet ds = dps.QueryData(strSql);
            StringBuilder gsmxxml = new StringBuilder();
            string nStr = null;
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string buffgzxj = "<ITEM>";
                string zjlx = null;
                string zjhm = null;
                string zjStr = null;

                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05012003"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05012004"]);
                m_xtbh++;
                buffgzxj = buffgzxj + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>"
                                + "<m_xtbh>" + Convert.ToInt64(m_xtbh).ToString("D6") + "</m_xtbh>"
                                + "<m_xthh>" + m_xtbh + "</m_xthh>";
                buffgzxj = buffgzxj + "<gh>" + ds.Tables[0].Rows[i]["F05012001"] + "</gh>";
                buffgzxj = buffgzxj + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05012003"].ToString()) + "</zjlx>";

                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    buffgzxj = buffgzxj + "<zjhm>" + ds.Tables[0].Rows[i]["F05012004"] + "</zjhm>";
                    buffgzxj = buffgzxj + "<nsrxm>" + ds.Tables[0].Rows[i]["F05012002"] + "</nsrxm>";
                    buffgzxj += "<sfgy>Y</sfgy>";
                    buffgzxj = buffgzxj + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05012006"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    buffgzxj = buffgzxj + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05012007"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";

                    buffgzxj += "<sdxm>01</sdxm>";


                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    buffgzxj = buffgzxj + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    buffgzxj += "<ntycxsre>0.00</ntycxsre>";
                    buffgzxj += "<ftyf>0</ftyf>";
                    buffgzxj += "<yjbce>0.00</yjbce>";
                    buffgzxj += "<jchtycxbce>0.00</jchtycxbce>";
                    buffgzxj += "<mze>0.00</mze>";
                    buffgzxj += "<sjgznx>0</sjgznx>";
                    buffgzxj += "<gqsre>0.00</gqsre>";
                    buffgzxj += "<gdyf>0</gdyf>";
                    // This table fills the back-pay fields: yfgz from F05012901, ssyfbfe from
                    // F05012902 and yfybfhj from F05012903. jnsre further down repeats F05012903.
                    buffgzxj = buffgzxj + "<yfgz>" + ds.Tables[0].Rows[i]["F05012901"] + "</yfgz>";
                    // The 年 and 月 characters are stripped from the month text, so a value shaped
                    // like YYYY年MM月 becomes YYYYMM.
                    buffgzxj = buffgzxj + "<bfyf>" + ds.Tables[0].Rows[i]["F05012008"].ToString().Replace("年", "").Replace("月", "") + "</bfyf>";
                    buffgzxj = buffgzxj + "<ssyfbfe>" + ds.Tables[0].Rows[i]["F05012902"] + "</ssyfbfe>";
                    buffgzxj = buffgzxj + "<yfybfhj>" + ds.Tables[0].Rows[i]["F05012903"] + "</yfybfhj>";

                    // The bk-prefixed insurance tags take F05012015 to F05012018 and bkqtmssd
                    // takes F05012019, while the plain insurance tags further down stay 0.00.
                    buffgzxj = buffgzxj + "<bkjbylbxj>" + ds.Tables[0].Rows[i]["F05012015"] + "</bkjbylbxj>";
                    buffgzxj = buffgzxj + "<bkjbyllbxj>" + ds.Tables[0].Rows[i]["F05012016"] + "</bkjbyllbxj>";
                    buffgzxj = buffgzxj + "<bksybxj>" + ds.Tables[0].Rows[i]["F05012017"] + "</bksybxj>";
                    buffgzxj = buffgzxj + "<bkzfgjj>" + ds.Tables[0].Rows[i]["F05012018"] + "</bkzfgjj>";
                    buffgzxj = buffgzxj + "<bkqtmssd>" + ds.Tables[0].Rows[i]["F05012019"] + "</bkqtmssd>";
                    buffgzxj = buffgzxj + "<msxmhj>" + ds.Tables[0].Rows[i]["F05012904"] + "</msxmhj>";
                    buffgzxj = buffgzxj + "<bzssd>" + ds.Tables[0].Rows[i]["F05012906"] + "</bzssd>";
                    buffgzxj += "<nyfgz>0.00</nyfgz>";
                    buffgzxj += "<yynssde>0.00</yynssde>";
                    buffgzxj += "<nynse>0.00</nynse>";
                    buffgzxj += "<jngzts>0</jngzts>";
                    buffgzxj += "<dyqdsyjje>0.00</dyqdsyjje>";
                    buffgzxj += "<jbgz>0.00</jbgz>";
                    buffgzxj += "<nzj>0.00</nzj>";
                    buffgzxj = buffgzxj + "<jnsre>" + ds.Tables[0].Rows[i]["F05012903"] + "</jnsre>";
                    buffgzxj += "<jwsre>0.00</jwsre>";
                    buffgzxj += "<mssr>0.00</mssr>";
                    buffgzxj += "<jbylbxj>0.00</jbylbxj>";
                    buffgzxj += "<jbyllbxj>0.00</jbyllbxj>";
                    buffgzxj += "<sybxj>0.00</sybxj>";
                    buffgzxj += "<zfgjj>0.00</zfgjj>";
                    buffgzxj += "<yxkcfye>0.00</yxkcfye>";
                    buffgzxj = buffgzxj + "<fykcbz>" + ds.Tables[0].Rows[i]["F05012026"] + "</fykcbz>";
                    buffgzxj = buffgzxj + "<zykcjze>" + ds.Tables[0].Rows[i]["F05012912"] + "</zykcjze>";
                    buffgzxj += "<qtkcxmje>0.00</qtkcxmje>";
                    buffgzxj = buffgzxj + "<ynssde>" + ds.Tables[0].Rows[i]["F05012030"] + "</ynssde>";
                    buffgzxj = buffgzxj + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05012040"].ToString()) + "</sl>";
                    buffgzxj = buffgzxj + "<sskcs>" + ds.Tables[0].Rows[i]["F05012041"] + "</sskcs>";
                    buffgzxj = buffgzxj + "<ynse>" + ds.Tables[0].Rows[i]["F05012042"] + "</ynse>";
                    // yjse adds F05012913 and F05012914, and jmse and ykjse read F05012043 and
                    // F05012044.
                    buffgzxj = buffgzxj + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["F05012913"].ToString()) + decimal.Parse(ds.Tables[0].Rows[i]["F05012914"].ToString())) + "</yjse>";

                    buffgzxj = buffgzxj + "<jmse>" + ds.Tables[0].Rows[i]["F05012043"] + "</jmse>";
                    buffgzxj = buffgzxj + "<ykjse>" + ds.Tables[0].Rows[i]["F05012044"] + "</ykjse>";
                    buffgzxj += "</ITEM>";
                    gsmxxml.AppendLine(buffgzxj);
                    continue;
                }
                buffgzxj = "";
                nStr = nStr + "补发工资薪金收入明细表中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05012002"]) + "  " + zjStr + ((char)10);
            }
            if (nStr == null && gsmxxml.Length > 0)
            {
                xml.AppendLine(gsmxxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// <para>股票期权行权所得个人所得税申报表</para>
        /// <para>GsMx_SBJLB 【005】IEDPFYI.GARVODOR_SBB_005 |  代理人员信息|</para>
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05013()
        {
            // Reads all of the month's T05013 rows with no gj_dm condition. The ID type and number
            // sit in F05013030 and F05013040.
            string strSql = "select * from T05013 " + whereMonth;
            DataSet ds = dps.QueryData(strSql);
            StringBuilder gsmxxml = new StringBuilder();
            string nStr = null;
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string gpqqxxx = "<ITEM>";
                string zjlx = null;
                string zjhm = null;
                string zjStr = null;

                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05013030"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05013040"]);
                m_xtbh++;
                gpqqxxx = gpqqxxx + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>" 
                                + "<m_xtbh>" + Convert.ToInt64(m_xtbh).ToString("D6")
                                + "</m_xtbh><m_xthh>" + m_xtbh + "</m_xthh>";
                gpqqxxx = gpqqxxx + "<gh>" + ds.Tables[0].Rows[i]["F05013010"] + "</gh>";
                gpqqxxx = gpqqxxx + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05013030"].ToString()) + "</zjlx>";
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    gpqqxxx = gpqqxxx + "<zjhm>" + ds.Tables[0].Rows[i]["F05013040"] + "</zjhm>";
                    gpqqxxx = gpqqxxx + "<nsrxm>" + ds.Tables[0].Rows[i]["F05013020"] + "</nsrxm>";
                    gpqqxxx += "<sfgy>Y</sfgy>";
                    gpqqxxx = gpqqxxx + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05013060"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    gpqqxxx = gpqqxxx + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05013070"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";
                    gpqqxxx += "<sdxm>01</sdxm>";


                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    gpqqxxx = gpqqxxx + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    gpqqxxx += "<ntycxsre>0.00</ntycxsre>";
                    gpqqxxx += "<ftyf>0</ftyf>";
                    gpqqxxx += "<yjbce>0.00</yjbce>";
                    gpqqxxx += "<jchtycxbce>0.00</jchtycxbce>";
                    gpqqxxx += "<mze>0.00</mze>";
                    gpqqxxx += "<sjgznx>0</sjgznx>";
                    // gqsre reads F05013080 and gdyf reads F05013090. jnsre further down repeats
                    // F05013080.
                    gpqqxxx = gpqqxxx + "<gqsre>" + ds.Tables[0].Rows[i]["F05013080"] + "</gqsre>";
                    gpqqxxx = gpqqxxx + "<gdyf>" + ds.Tables[0].Rows[i]["F05013090"] + "</gdyf>";
                    gpqqxxx += "<yfgz>0.00</yfgz>";
                    gpqqxxx += "<bfyf>0</bfyf>";
                    gpqqxxx += "<ssyfbfe>0.00</ssyfbfe>";
                    gpqqxxx += "<yfybfhj>0.00</yfybfhj>";

                    gpqqxxx += "<bkjbylbxj>0.00</bkjbylbxj>";
                    gpqqxxx += "<bkjbyllbxj>0.00</bkjbyllbxj>";
                    gpqqxxx += "<bksybxj>0.00</bksybxj>";
                    gpqqxxx += "<bkzfgjj>0.00</bkzfgjj>";
                    gpqqxxx += "<bkqtmssd>0.00</bkqtmssd>";
                    gpqqxxx += "<msxmhj>0.00</msxmhj>";
                    gpqqxxx += "<bzssd>0.00</bzssd>";
                    gpqqxxx += "<nyfgz>0.00</nyfgz>";
                    gpqqxxx += "<yynssde>0.00</yynssde>";
                    gpqqxxx += "<nynse>0.00</nynse>";
                    gpqqxxx += "<jngzts>0</jngzts>";
                    gpqqxxx += "<dyqdsyjje>0.00</dyqdsyjje>";
                    gpqqxxx += "<jbgz>0.00</jbgz>";
                    gpqqxxx += "<nzj>0.00</nzj>";
                    gpqqxxx = gpqqxxx + "<jnsre>" + ds.Tables[0].Rows[i]["F05013080"] + "</jnsre>";
                    gpqqxxx += "<jwsre>0.00</jwsre>";
                    gpqqxxx += "<mssr>0.00</mssr>";
                    gpqqxxx += "<jbylbxj>0.00</jbylbxj>";
                    gpqqxxx += "<jbyllbxj>0.00</jbyllbxj>";
                    gpqqxxx += "<sybxj>0.00</sybxj>";
                    gpqqxxx += "<zfgjj>0.00</zfgjj>";
                    gpqqxxx += "<yxkcfye>0.00</yxkcfye>";
                    gpqqxxx += "<fykcbz>0.00</fykcbz>";
                    gpqqxxx += "<zykcjze>0.00</zykcjze>";
                    gpqqxxx += "<qtkcxmje>0.00</qtkcxmje>";
                    gpqqxxx = gpqqxxx + "<ynssde>" + ds.Tables[0].Rows[i]["F05013100"] + "</ynssde>";
                    gpqqxxx = gpqqxxx + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05013110"].ToString()) + "</sl>";
                    gpqqxxx = gpqqxxx + "<sskcs>" + ds.Tables[0].Rows[i]["F05013120"] + "</sskcs>";
                    gpqqxxx = gpqqxxx + "<ynse>" + ds.Tables[0].Rows[i]["F05013130"] + "</ynse>";
                    // yjse adds F05013140 and F05013150, and ykjse reads F05013160.
                    gpqqxxx = gpqqxxx + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["F05013140"].ToString()) + decimal.Parse(ds.Tables[0].Rows[i]["F05013150"].ToString())) + "</yjse>";
                    gpqqxxx += "<jmse>0.00</jmse>";
                    gpqqxxx = gpqqxxx + "<ykjse>" + ds.Tables[0].Rows[i]["F05013160"] + "</ykjse>";
                    gpqqxxx += "</ITEM>";
                    gsmxxml.AppendLine(gpqqxxx);
                    continue;
                }
                gpqqxxx = "";
                nStr = nStr + "股票期权行权收入表中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05013020"]) + "  " + zjStr + ((char)10);
            }
            if (nStr == null && gsmxxml.Length > 0)
            {
                xml.AppendLine(gsmxxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// <para>企业年金收入个人所得税纳税申报表(适用于2014年以前年金个税政策)</para>
        /// <para>GsMx_SBJLB 【005】IEDPFYI.GARVODOR_SBB_005 |  代理人员信息|</para>
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05015()
        {
            // Reads the month's T05015 rows, with the ID type and number in F05015030 and
            // F05015040.
            string strSql = "select * from T05015 " + whereMonth;
            DataSet ds = dps.QueryData(strSql);
            StringBuilder gsmxxml = new StringBuilder();
            string nStr = null;
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string qynjsr = "<ITEM>";
                string zjlx = null;
                string zjhm = null;
                string zjStr = null;

                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05015030"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05015040"]);
                m_xtbh++;
                qynjsr = qynjsr + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>" 
                                + "<m_xtbh>" + Convert.ToInt64(m_xtbh).ToString("D6")
                                + "</m_xtbh><m_xthh>" + m_xtbh + "</m_xthh>";
                qynjsr = qynjsr + "<gh>" + ds.Tables[0].Rows[i]["F05015010"] + "</gh>";
                qynjsr = qynjsr + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05015030"].ToString()) + "</zjlx>";
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    qynjsr = qynjsr + "<zjhm>" + ds.Tables[0].Rows[i]["F05015040"] + "</zjhm>";
                    qynjsr = qynjsr + "<nsrxm>" + ds.Tables[0].Rows[i]["F05015020"] + "</nsrxm>";
                    qynjsr += "<sfgy>Y</sfgy>";
                    qynjsr = qynjsr + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05015060"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    qynjsr = qynjsr + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05015070"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";
                    qynjsr += "<sdxm>01</sdxm>";


                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    qynjsr = qynjsr + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    qynjsr += "<ntycxsre>0.00</ntycxsre>";
                    qynjsr += "<ftyf>0</ftyf>";
                    qynjsr += "<yjbce>0.00</yjbce>";
                    qynjsr += "<jchtycxbce>0.00</jchtycxbce>";
                    qynjsr += "<mze>0.00</mze>";
                    qynjsr += "<sjgznx>0</sjgznx>";
                    qynjsr += "<gqsre>0.00</gqsre>";
                    // gdyf is written as 0.00 here, where several other tables write 0.
                    qynjsr += "<gdyf>0.00</gdyf>";
                    qynjsr += "<yfgz>0.00</yfgz>";
                    qynjsr += "<bfyf>0</bfyf>";
                    qynjsr += "<ssyfbfe>0.00</ssyfbfe>";
                    qynjsr += "<yfybfhj>0.00</yfybfhj>";

                    qynjsr += "<bkjbylbxj>0.00</bkjbylbxj>";
                    qynjsr += "<bkjbyllbxj>0.00</bkjbyllbxj>";
                    qynjsr += "<bksybxj>0.00</bksybxj>";
                    qynjsr += "<bkzfgjj>0.00</bkzfgjj>";
                    qynjsr += "<bkqtmssd>0.00</bkqtmssd>";
                    qynjsr += "<msxmhj>0.00</msxmhj>";
                    qynjsr += "<bzssd>0.00</bzssd>";
                    qynjsr += "<nyfgz>0.00</nyfgz>";
                    qynjsr += "<yynssde>0.00</yynssde>";
                    qynjsr += "<nynse>0.00</nynse>";
                    qynjsr += "<jngzts>0</jngzts>";
                    qynjsr += "<dyqdsyjje>0.00</dyqdsyjje>";
                    qynjsr += "<jbgz>0.00</jbgz>";
                    qynjsr += "<nzj>0.00</nzj>";
                    qynjsr = qynjsr + "<jnsre>" + ds.Tables[0].Rows[i]["F05015080"] + "</jnsre>";
                    qynjsr += "<jwsre>0.00</jwsre>";
                    qynjsr += "<mssr>0.00</mssr>";
                    qynjsr += "<jbylbxj>0.00</jbylbxj>";
                    qynjsr += "<jbyllbxj>0.00</jbyllbxj>";
                    qynjsr += "<sybxj>0.00</sybxj>";
                    qynjsr += "<zfgjj>0.00</zfgjj>";
                    qynjsr += "<yxkcfye>0.00</yxkcfye>";
                    qynjsr += "<fykcbz>0.00</fykcbz>";
                    qynjsr += "<zykcjze>0.00</zykcjze>";
                    qynjsr += "<qtkcxmje>0.00</qtkcxmje>";
                    qynjsr = qynjsr + "<ynssde>" + ds.Tables[0].Rows[i]["F05015200"] + "</ynssde>";
                    qynjsr = qynjsr + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05015210"].ToString()) + "</sl>";
                    qynjsr = qynjsr + "<sskcs>" + ds.Tables[0].Rows[i]["F05015220"] + "</sskcs>";
                    qynjsr = qynjsr + "<ynse>" + ds.Tables[0].Rows[i]["F05015230"] + "</ynse>";
                    // yjse adds F05015240 and F05015920, and ykjse reads F05015250.
                    qynjsr = qynjsr + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["F05015240"].ToString()) + decimal.Parse(ds.Tables[0].Rows[i]["F05015920"].ToString())) + "</yjse>";

                    qynjsr += "<jmse>0.00</jmse>";
                    qynjsr = qynjsr + "<ykjse>" + ds.Tables[0].Rows[i]["F05015250"] + "</ykjse>";
                    qynjsr += "</ITEM>";
                    gsmxxml.AppendLine(qynjsr);
                    continue;
                }
                qynjsr = "";
                nStr = nStr + "企业年金收入明细表(适用于2014年以前年金个税政策)中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05015020"]) + "  " + zjStr + ((char)10);
            }
            if (nStr == null && gsmxxml.Length > 0)
            {
                xml.AppendLine(gsmxxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// Rounds to two places away from zero and prints with the default double format, so
        /// trailing zeros are dropped: 10.125 gives 10.13 and 7.5 gives 7.5.
        /// </summary>
        private string tostring(double num)
        {
            double result = 0;
            result = Math.Round(num, 2, MidpointRounding.AwayFromZero);
            return result.ToString();
        }

        /// <summary>
        /// <para>领取年金个人所得税申报明细表</para>
        /// <para>GsMx_SBJLB 【005】IEDPFYI.GARVODOR_SBB_005 |  代理人员信息|</para>
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05018()
        {
            // Like the summary query, this filter is limited to the current cTaxRegCode.
            string strWhereMonth = whereMonth;
            string strSql = "select * from T05018 " + strWhereMonth;
            DataSet ds = dps.QueryData(strSql);
            StringBuilder strxml = new StringBuilder();
            string nStr = null;
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string quanniandxjj = "<ITEM>";
                string zjStr = null;
                string zjlx = null;
                string zjhm = null;

                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05018030"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05018040"]);

                m_xtbh++;
                quanniandxjj = quanniandxjj + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>"
                                + "<m_xtbh>" + Convert.ToInt64(m_xtbh).ToString("D6") + "</m_xtbh>"
                                + "<m_xthh>" + m_xtbh + "</m_xthh>";
                quanniandxjj = quanniandxjj + "<gh>" + ds.Tables[0].Rows[i]["F05018010"] + "</gh>";
                quanniandxjj = quanniandxjj + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05018030"].ToString()) + "</zjlx>";
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    quanniandxjj = quanniandxjj + "<zjhm>" + ds.Tables[0].Rows[i]["F05018040"] + "</zjhm>";
                    quanniandxjj = quanniandxjj + "<nsrxm>" + ds.Tables[0].Rows[i]["F05018020"] + "</nsrxm>";
                    quanniandxjj += "<sfgy>Y</sfgy>";
                    quanniandxjj = quanniandxjj + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05018060"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    quanniandxjj = quanniandxjj + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05018070"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";
                    quanniandxjj += "<sdxm>01</sdxm>";


                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    quanniandxjj = quanniandxjj + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    quanniandxjj += "<ntycxsre>0.00</ntycxsre>";
                    quanniandxjj += "<ftyf>0</ftyf>";
                    quanniandxjj += "<yjbce>0.00</yjbce>";
                    quanniandxjj += "<jchtycxbce>0.00</jchtycxbce>";
                    quanniandxjj += "<mze>0.00</mze>";
                    quanniandxjj += "<sjgznx>0</sjgznx>";
                    quanniandxjj += "<gqsre>0.00</gqsre>";
                    quanniandxjj += "<gdyf>0.00</gdyf>";
                    quanniandxjj += "<yfgz>0.00</yfgz>";
                    quanniandxjj += "<bfyf>0</bfyf>";
                    quanniandxjj += "<ssyfbfe>0.00</ssyfbfe>";
                    quanniandxjj += "<yfybfhj>0.00</yfybfhj>";

                    quanniandxjj += "<bkjbylbxj>0.00</bkjbylbxj>";
                    quanniandxjj += "<bkjbyllbxj>0.00</bkjbyllbxj>";
                    quanniandxjj += "<bksybxj>0.00</bksybxj>";
                    quanniandxjj += "<bkzfgjj>0.00</bkzfgjj>";
                    quanniandxjj += "<bkqtmssd>0.00</bkqtmssd>";
                    quanniandxjj += "<msxmhj>0.00</msxmhj>";
                    quanniandxjj += "<bzssd>0.00</bzssd>";
                    quanniandxjj += "<nyfgz>0.00</nyfgz>";
                    quanniandxjj += "<yynssde>0.00</yynssde>";
                    quanniandxjj += "<nynse>0.00</nynse>";
                    quanniandxjj += "<jngzts>0</jngzts>";
                    quanniandxjj += "<dyqdsyjje>0.00</dyqdsyjje>";
                    quanniandxjj += "<jbgz>0.00</jbgz>";
                    quanniandxjj += "<nzj>0.00</nzj>";
                    quanniandxjj = quanniandxjj + "<jnsre>" + ds.Tables[0].Rows[i]["F05018080"] + "</jnsre>";
                    quanniandxjj += "<jwsre>0.00</jwsre>";
                    quanniandxjj += "<mssr>0.00</mssr>";
                    quanniandxjj += "<jbylbxj>0.00</jbylbxj>";
                    quanniandxjj += "<jbyllbxj>0.00</jbyllbxj>";
                    quanniandxjj += "<sybxj>0.00</sybxj>";
                    quanniandxjj += "<zfgjj>0.00</zfgjj>";
                    quanniandxjj += "<yxkcfye>0.00</yxkcfye>";
                    quanniandxjj += "<fykcbz>0.00</fykcbz>";
                    quanniandxjj += "<zykcjze>0.00</zykcjze>";
                    quanniandxjj += "<qtkcxmje>0.00</qtkcxmje>";
                    // The amount columns of this table are parsed as double and rounded through
                    // tostring, unlike the other detail methods, which write the raw value. An
                    // empty amount makes double.Parse throw.
                    quanniandxjj = quanniandxjj + "<ynssde>" + tostring(double.Parse(ds.Tables[0].Rows[i]["F05018160"].ToString())) + "</ynssde>";
                    quanniandxjj = quanniandxjj + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05018170"].ToString()) + "</sl>";
                    quanniandxjj = quanniandxjj + "<sskcs>" + tostring(double.Parse(ds.Tables[0].Rows[i]["F05018180"].ToString())) + "</sskcs>";
                    quanniandxjj = quanniandxjj + "<ynse>" + tostring(double.Parse(ds.Tables[0].Rows[i]["F05018190"].ToString())) + "</ynse>";
                    // yjse is the single column F05018220 rather than a two-column sum.
                    quanniandxjj = quanniandxjj + "<yjse>" + tostring(double.Parse(ds.Tables[0].Rows[i]["F05018220"].ToString())) + "</yjse>";
                    quanniandxjj = quanniandxjj + "<jmse>" + tostring(double.Parse(ds.Tables[0].Rows[i]["F05018200"].ToString())) + "</jmse>";
                    quanniandxjj = quanniandxjj + "<ykjse>" + tostring(double.Parse(ds.Tables[0].Rows[i]["F05018230"].ToString())) + "</ykjse>";
                    quanniandxjj += "</ITEM>";
                    strxml.AppendLine(quanniandxjj);
                    continue;
                }
                quanniandxjj = "";
                nStr = nStr + "领取年金个人所得税申报明细表中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05018020"]) + "  " + zjStr + ((char)10);
            }
            // This test uses the row count instead of the builder length. Rows are known to exist
            // here, so the effect is the same as in the other methods: append only when no row
            // failed.
            if (nStr == null && ds.Tables[0].Rows.Count >= 1)
            {
                xml.AppendLine(strxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// <para>个人所得税限售股转让所得职工个人所得税纳税申报表</para>
        /// <para>GsMx_SBJLB 【005】IEDPFYI.GARVODOR_SBB_005 |  代理人员信息|</para>
        /// </summary>
        /// <returns></returns>
        private string GetGsmx_05017()
        {
            // Limited to gj_dm='156', like the summary's T05017 piece.
            string strSql = "select * from T05017 " + whereMonth + " and gj_dm='156'";
            DataSet ds = dps.QueryData(strSql);
            StringBuilder gsmxxml = new StringBuilder();
            string nStr = null;
            if (ds == null || ds.Tables[0].Rows.Count <= 0)
            {
                return nStr;
            }
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                string buffgzxj = "<ITEM>";
                string zjlx = null;
                string zjhm = null;
                string zjStr = null;

                zjlx = Convert.ToString(ds.Tables[0].Rows[i]["F05017030"]);
                zjhm = Convert.ToString(ds.Tables[0].Rows[i]["F05017040"]);
                m_xtbh++;
                buffgzxj = buffgzxj + "<m_UnZipPwd>" + m_UnZipPwd + "</m_UnZipPwd>" 
                                + "<m_xtbh>" + Convert.ToInt64(m_xtbh).ToString("D6") + "</m_xtbh>"
                                + "<m_xthh>" + m_xtbh + "</m_xthh>";

                // The job number is always written empty for this table.
                buffgzxj += "<gh></gh>";
                buffgzxj = buffgzxj + "<zjlx>" + ConvertSfzzlx(ds.Tables[0].Rows[i]["F05017030"].ToString()) + "</zjlx>";
                if (GetSFZHM(zjlx, zjhm, out zjStr) != null)
                {
                    buffgzxj = buffgzxj + "<zjhm>" + ds.Tables[0].Rows[i]["F05017040"] + "</zjhm>";
                    buffgzxj = buffgzxj + "<nsrxm>" + ds.Tables[0].Rows[i]["F05017020"] + "</nsrxm>";
                    buffgzxj += "<sfgy>Y</sfgy>";
                    buffgzxj = buffgzxj + "<sdrq_q>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05017050"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_q>";
                    buffgzxj = buffgzxj + "<sdrq_z>" + DateTime.Parse(ds.Tables[0].Rows[i]["F05017060"].ToString()).ToString("yyyy-MM-dd") + "</sdrq_z>";

                    // sdxm is fixed at 01 here, while the summary groups T05017 under its substr
                    // code.
                    buffgzxj += "<sdxm>01</sdxm>";
                    //SDXM_DM 改为 jsrd 以和其他的表对齐
                    buffgzxj = buffgzxj + "<jsrd>" + ds.Tables[0].Rows[i]["SDXM_DM"] + "</jsrd>";
                    buffgzxj += "<ntycxsre>0.00</ntycxsre>";
                    buffgzxj += "<ftyf>0</ftyf>";
                    buffgzxj += "<yjbce>0.00</yjbce>";
                    buffgzxj += "<jchtycxbce>0.00</jchtycxbce>";
                    buffgzxj += "<mze>0.00</mze>";
                    buffgzxj += "<sjgznx>0</sjgznx>";
                    buffgzxj += "<gqsre>0.00</gqsre>";
                    buffgzxj += "<gdyf>0.00</gdyf>";
                    buffgzxj += "<yfgz>0.00</yfgz>";
                    buffgzxj += "<bfyf>0</bfyf>";
                    buffgzxj += "<ssyfbfe>0.00</ssyfbfe>";
                    buffgzxj += "<yfybfhj>0.00</yfybfhj>";

                    buffgzxj += "<bkjbylbxj>0.00</bkjbylbxj>";
                    buffgzxj += "<bkjbyllbxj>0.00</bkjbyllbxj>";
                    buffgzxj += "<bksybxj>0.00</bksybxj>";
                    buffgzxj += "<bkzfgjj>0.00</bkzfgjj>";
                    buffgzxj += "<bkqtmssd>0.00</bkqtmssd>";
                    buffgzxj += "<msxmhj>0.00</msxmhj>";
                    buffgzxj += "<bzssd>0.00</bzssd>";
                    buffgzxj += "<nyfgz>0.00</nyfgz>";
                    buffgzxj += "<yynssde>0.00</yynssde>";
                    buffgzxj += "<nynse>0.00</nynse>";
                    buffgzxj += "<jngzts>0</jngzts>";
                    buffgzxj += "<dyqdsyjje>0.00</dyqdsyjje>";
                    // jbgz and jnsre both come from F05017130, the column the summary sums as
                    // JBGZ.
                    buffgzxj = buffgzxj + "<jbgz>" + ds.Tables[0].Rows[i]["F05017130"] + "</jbgz>";
                    buffgzxj += "<nzj>0.00</nzj>";
                    buffgzxj = buffgzxj + "<jnsre>" + ds.Tables[0].Rows[i]["F05017130"] + "</jnsre>";
                    buffgzxj += "<jwsre>0.00</jwsre>";
                    buffgzxj += "<mssr>0.00</mssr>";
                    buffgzxj += "<jbylbxj>0.00</jbylbxj>";
                    buffgzxj += "<jbyllbxj>0.00</jbyllbxj>";
                    buffgzxj += "<sybxj>0.00</sybxj>";
                    buffgzxj += "<zfgjj>0.00</zfgjj>";
                    buffgzxj += "<yxkcfye>0.00</yxkcfye>";
                    buffgzxj += "<fykcbz>0.00</fykcbz>";
                    buffgzxj += "<zykcjze>0.00</zykcjze>";
                    buffgzxj += "<qtkcxmje>0.00</qtkcxmje>";
                    buffgzxj = buffgzxj + "<ynssde>" + ds.Tables[0].Rows[i]["F05017170"] + "</ynssde>";
                    buffgzxj = buffgzxj + "<sl>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[i]["F05017180"].ToString()) + "</sl>";
                    // sskcs is fixed at 0.00 for this table.
                    buffgzxj += "<sskcs>0.00</sskcs>";
                    buffgzxj = buffgzxj + "<ynse>" + ds.Tables[0].Rows[i]["F05017190"] + "</ynse>";
                    // yjse adds F05017200 and F05017210, and ykjse reads F05017908, the columns
                    // the summary uses for YJKSE and YKJSE.
                    buffgzxj = buffgzxj + "<yjse>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[i]["F05017200"].ToString()) + decimal.Parse(ds.Tables[0].Rows[i]["F05017210"].ToString())) + "</yjse>";
                    buffgzxj = buffgzxj + "<jmse>" + ds.Tables[0].Rows[i]["F05017220"] + "</jmse>";
                    buffgzxj = buffgzxj + "<ykjse>" + ds.Tables[0].Rows[i]["F05017908"] + "</ykjse>";
                    buffgzxj += "</ITEM>";
                    gsmxxml.AppendLine(buffgzxj);
                    continue;
                }
                buffgzxj = "";
                nStr = nStr + "限售股转让收入明细表中，姓名为："
                        + Convert.ToString(ds.Tables[0].Rows[i]["F05017020"]) + "  " + zjStr + ((char)10);
            }
            if (nStr == null && gsmxxml.Length > 0)
            {
                xml.AppendLine(gsmxxml.ToString());
            }
            return nStr;
        }

        /// <summary>
        /// 所得项目类型转换
        /// </summary>
        /// <param name="SDXM"></param>
        /// <returns></returns>
        private string ConvertSDXM(string SDXM)
        {
            // Takes the two-character code from the summary's SDXM column and returns it with a
            // label. Anything unlisted, including '01', empty or a longer code, falls to the
            // default, so '11' becomes '01 工资薪金所得'.
            string strLx = "";
            switch (SDXM)
            {
                case "02": strLx = "02 个体业户生产经营"; break;
                case "03": strLx = "03 承包承租经营所得"; break;
                case "04": strLx = "04 劳务报酬所得"; break;
                case "05": strLx = "05 稿酬所得"; break;
                case "06": strLx = "06 特许权使用费所得"; break;
                case "07": strLx = "07 利息股息红利所得"; break;
                case "08": strLx = "08 财产租赁所得"; break;
                case "09": strLx = "09 财产转让所得"; break;
                case "10": strLx = "10 偶然所得"; break;
                case "90": strLx = "90 其他所得"; break;
                default: strLx = "01 工资薪金所得"; break;
            }
            return strLx;
        }

        /// <summary>
        /// 身份证类别转换
        /// </summary>
        /// <param name="sfzzlx"></param>
        /// <returns></returns>
        private string ConvertSfzzlx(string sfzzlx)
        {
            // Maps the document-type text stored with each person to a two-digit code. Input that
            // is not one of the listed texts is returned unchanged, so a value already stored as
            // '10' stays '10' and an empty value stays empty.
            string strLx = "";
            switch (sfzzlx)
            {
                case "身份证": strLx = "10"; break;
                case "护照": strLx = "20"; break;
                case "军官证": strLx = "30"; break;
                case "士兵证": strLx = "40"; break;
                case "组织机构代码证": strLx = "50"; break;
                case "回乡证": strLx = "60"; break;
                case "通行证": strLx = "70"; break;
                case "税务登记证": strLx = "80"; break;
                case "其他证件": strLx = "90"; break;
                case "外籍人编码": strLx = "99"; break;
                default: strLx = sfzzlx; break;
            }
            return strLx;
        }

        /// <summary>
        /// 打包
        /// </summary>
        /// <param name="path"></param>
        /// <param name="destFileName"></param>
        private static void zipFile(string path, string destFileName, string password)
        {
            // Creates or truncates destFileName and adds one entry per file directly in path,
            // named by file name only, so the archive has no folders. The password is set before
            // any entry is added, so it applies to every entry. Disposing the stream at the end of
            // the using block finishes the archive and closes the file.
            using (ZipOutputStream zipoutputstream = new ZipOutputStream(File.Open(destFileName, FileMode.Create)))
            {
                byte[] bytes = new byte[4096];
                zipoutputstream.Password = password;
                //设置压缩强度
                zipoutputstream.SetLevel(9);
                string[] filenames = Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly);
                foreach (string file in filenames)
                {
                    ZipEntry entry = new ZipEntry(Path.GetFileName(file));
                    zipoutputstream.PutNextEntry(entry);
                    using (FileStream source = File.OpenRead(file))
                        ICSharpCode.SharpZipLib.Core.StreamUtils.Copy(source, zipoutputstream, bytes);
                }
            }
        }

        /// <summary>
        /// 非外籍
        /// </summary>
        /// <param name="sssq_q"></param>
        /// <param name="sssq_z"></param>
        /// <returns></returns>
        public bool ExportToXml(string sssq_q, string sssq_z, out string scxml)
        {
            // The period strings are stored first because CreateZHBFile reads them from the fields
            // rather than from its parameters.
            m_sssq_q = sssq_q;
            m_sssq_z = sssq_z;
            string dataCheck = "0";
            scxml = "";

            // Both paths sit under the user's temp folder, and the finally block deletes them.
            string dzbFile = Path.GetTempPath() + @"gs_export\";
            string dzbFileZip = Path.GetTempPath() + @"gs_zip\";
            try
            {
                // 'N' selects the taxpayers without the foreign-staff flag. CreateNsrxxFile
                // returns null when all rows pass, and null plus a string leaves just the detail
                // result.
                dataCheck = CreateNsrxxFile("N");
                dataCheck = dataCheck + CreateGsmxFile();
                // With no errors dataCheck is the twelve newlines from CreateGsmxFile, length 12,
                // so the summary is built. Any error text makes it far longer, and the collected
                // messages are shown instead.
                if (dataCheck.Length < 15)
                {
                    // The summary is appended last, after the taxpayer and detail blocks, and
                    // scxml receives everything xml holds at that point.
                    CreateZHBFile(GetData_ZHB(sssq_q, sssq_z));
                    scxml = xml.ToString();

                    MessageBox.Show("数据查询成功，是否上传！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // The dialog lists every rejected person from all tables at once. scxml stays
                    // empty on this path.
                    DataCheckMsgDlg dgx = new DataCheckMsgDlg();
                    dgx.LblString = "检查结果如下：";
                    dgx.Text = "检查结果";
                    dgx.MessageString = dataCheck;
                    dgx.ShowDialog();
                    return false;
                }
            }
            catch (Exception ex)
            {

                // Any exception from a query, a number parse or a date parse ends up here. scxml
                // stays empty and false is returned.
                MessageBox.Show("导出非外籍数据失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            finally
            {
                //若存在则删除
                string str = null;
                // These deletions run on every exit, including the returns inside the try and the
                // catch.
                IOSrvice.ClearAndDeleteDir(dzbFile, out str);
                IOSrvice.ClearAndDeleteDir(dzbFileZip, out str);
            }
            // The total is shown through tostring, so it is rounded to two places and printed
            // without padding.
            if (allYnse > 0)
            {
                MessageBox.Show("您本次申报的应纳税款为" + tostring(double.Parse(allYnse.ToString())) + "元，感谢您为祖国繁荣昌盛做出的贡献！");
            }
            return true;
        }

        /// <summary>
        /// 外籍导出
        /// </summary>
        /// <param name="sssq_q"></param>
        /// <param name="sssq_z"></param>
        /// <returns></returns>
        public bool ExportToXml_WJ(string sssq_q, string sssq_z, out string xml)
        {
            m_sssq_q = sssq_q;
            m_sssq_z = sssq_z;
            xml = "";
            try
            {
                // The aggregate row is queried first, then the seven detail sets, and both feed
                // CreateWJFile. The result goes to the out parameter xml, which hides the class
                // field of the same name.
                xml = CreateWJFile(GetData_ZHB_WJ(sssq_q, sssq_z), GetData_Mxb_WJ(), sssq_q, sssq_z);

                MessageBox.Show("查询外籍数据成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("查询外籍数据失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Here the decimal total is printed as it is, without the rounding ExportToXml
            // applies.
            if (allYnse > 0)
            {
                MessageBox.Show("您本次申报的应纳税款为" + allYnse.ToString() + "元，感谢您为祖国繁荣昌盛做出的贡献！");
            }
            return true;
        }

        /// <summary>
        /// 打包
        /// </summary>
        /// <param name="path"></param>
        /// <param name="destFileName"></param>
        private static void Zip232ExeFile(string path, string destFileName, string password)
        {
            // Builds a command line for an external zip.exe, run with path as its working
            // directory: -P and the password, the quoted destination, then bare file names. Only
            // names containing .txt or .zip are included; other files in path are left out.
            string[] filenames = Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly);
            string strArguments = " -P " + password + " \"" + destFileName + "\" ";
            foreach (string strname in filenames)
            {
                if (strname.IndexOf(".txt") > 0 || strname.IndexOf(".zip") > 0)
                {
                    strArguments += " " + Path.GetFileName(strname);
                }
            }
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "zip.exe";
            psi.WorkingDirectory = path;
            psi.Arguments = strArguments;
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            Process pp = new Process();
            try
            {
                // Process.Start launches zip.exe and returns without waiting for it to exit.
                pp = Process.Start(psi);
            }
            catch (Exception ex)
            {
                // A failure to start is only reported in a message box and not passed on to the
                // caller.
                MessageBox.Show("导出数据生成zip文件失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Close releases this component's handle on the process; it does not stop zip.exe.
                pp.Close();
            }
        }

        /// <summary>
        /// Launches zip.exe the same way as Zip232ExeFile, but takes only the *.xml files and
        /// passes no -P option, so the archive gets no password.
        /// </summary>
        private static void Zip232ExeFile_wj(string path, string destFileName, string password)
        {
            string[] filenames = Directory.GetFiles(path, "*.xml", SearchOption.TopDirectoryOnly);
            string strArguments = " \"" + destFileName + "\" ";
            foreach (string strname in filenames)
            {
                strArguments += " " + Path.GetFileName(strname);
            }
            ProcessStartInfo psi = new ProcessStartInfo();
            psi.FileName = "zip.exe";
            psi.WorkingDirectory = path;
            psi.Arguments = strArguments;
            psi.CreateNoWindow = true;
            psi.UseShellExecute = false;
            Process pp = new Process();
            try
            {
                pp = Process.Start(psi);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出数据生成zip文件失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                pp.Close();
            }
        }

        /// <summary>
        /// Counts the table's rows for the current year, period and tax registration code with
        /// YXBZ='Y', the same conditions as whereMonth. GetData_ZHB therefore adds a table's piece
        /// only when that piece will find rows. Both branches build the same conditions and differ
        /// only in spacing.
        /// </summary>
        private bool IsHaveData(string tableNam)
        {
            var sql = string.Empty;
            //领取年金
            if (tableNam == "T05018")
            {
                // T05018, like every other table, is limited to cTaxRegCode.
                sql = "select count(*) from " + tableNam + " where " + " cYear='" + SqlValue(SysInfo.GSSKSSYear) + "' and cTaxRegCode='" + SqlValue(SysInfo.CurrentNSRDZDAH) + "' " + " and cPeriod='" + SqlValue(SysInfo.GSSKSSMonth) + "' and YXBZ='Y'";
            }
            else
            {
                sql = "select count(*) from " + tableNam + " where " + " cYear='" + SqlValue(SysInfo.GSSKSSYear) + "' and cTaxRegCode='" + SqlValue(SysInfo.CurrentNSRDZDAH) + "' and cPeriod='" + SqlValue(SysInfo.GSSKSSMonth) + "' and YXBZ='Y'";
            }
            // Fetches the same singleton the constructor stores in dps.
            var dps = Singleton<DataProviderService>.Instance;
            var count = Convert.ToInt32(dps.GetScalar(sql));
            return count > 0;
        }

        /// <summary>
        /// With isZGJ true it counts rows with gj_dm='156', otherwise the rows with any other
        /// gj_dm. The remaining conditions equal whereMonth. GetData_ZHB calls it only with true,
        /// for T05003 and T05017.
        /// </summary>
        private bool IsHaveZGJDataInTable(string tableName, bool isZGJ)
        {
            var sql = string.Empty;
            //外籍所得税申报表,境外个人所得表
            if (isZGJ)
                sql = "select count(*) from " + tableName + " where gj_dm='156' and Cyear='" + SqlValue(SysInfo.GSSKSSYear) + "' and cTaxRegCode='" + SqlValue(SysInfo.CurrentNSRDZDAH) + "' and cPeriod='" + SqlValue(SysInfo.GSSKSSMonth) + "' and YXBZ='Y'";
            else
                sql = "select count(*) from " + tableName + " where gj_dm<>'156' and Cyear='" + SqlValue(SysInfo.GSSKSSYear) + "' and cTaxRegCode='" + SqlValue(SysInfo.CurrentNSRDZDAH) + "' and cPeriod='" + SqlValue(SysInfo.GSSKSSMonth) + "' and YXBZ='Y'";
            var dps = Singleton<DataProviderService>.Instance;
            var count = Convert.ToInt32(dps.GetScalar(sql));
            return count > 0;
        }

        public GsExportToXml()
        {
            dps = Singleton<DataProviderService>.Instance;
            // Yields text such as <tax ID>_<yyyyMMddHHmmss>_QYD, which CreateZHBFile embeds as MX_
            // plus this name plus .zip.
            fileCommon = SysInfo.CurrentNSRSBH + "_" + DateTime.Now.ToString(@"yyyyMMddHHmmss") + "_QYD";
            fileCommon_wj = SysInfo.CurrentNSRSBH + "_" + DateTime.Now.ToString(@"yyyyMMddHHmmss");
            sbyf = SysInfo.GSSKSSYear + "年" + SysInfo.GSSKSSMonth + "月";
            // Starts with ' where ' so callers can put it straight after a table name and add
            // further conditions with ' and …'. Each SysInfo value goes through SqlValue before
            // being quoted.
            whereMonth = " where YXBZ='Y' and cYear='" + SqlValue(SysInfo.GSSKSSYear) + "' and cPeriod='" + SqlValue(SysInfo.GSSKSSMonth) + "' and cTaxRegCode='" + SqlValue(SysInfo.CurrentNSRDZDAH) + "'";
            whereYear = " where YXBZ='Y' and cYear='" + SqlValue(SysInfo.GSSKSSYear) + "' and cTaxRegCode='" + SqlValue(SysInfo.CurrentNSRDZDAH) + "'";
            // Starts with ' and t.' because it extends the where clause of the GetData_Mxb_WJ
            // queries, which alias the source table as t.
            wj_whereMonth = " and t.YXBZ='Y' and t.cYear='" + SqlValue(SysInfo.GSSKSSYear) + "' and t.cPeriod='" + SqlValue(SysInfo.GSSKSSMonth) + "'";
            filename_dkb = "";
            filename_nsmx = "";
            filename_nsrxx = "";
            filename_zhb = "";
            m_UnZipPwd = "UNZIP_PASSWORD_PLACEHOLDER";
            m_sssq_q = "";
            m_sssq_z = "";
            // Starts the shared buffer empty; only the non-WJ export appends to it.
            xml = new StringBuilder();
        }
    }
}
