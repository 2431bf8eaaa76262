/*
 * Exports the current taxpayer's income tax declaration for one period as text, XML and zip files.
 * ExportToZip and ExportToZip232 write a personnel file, a detail file of "<|>"-separated lines
 * from twelve detail tables and an empty placeholder file, and pack them into a password-protected
 * MX archive. They then write a summary XML that names that archive and pack both into the folder
 * the user picks. ExportToZip232_WJ instead builds one XML for foreign staff from seven detail
 * queries. Paths, line counters and the allYnse total are instance state the writers share, so
 * results depend on the call order the export methods use.
 */
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CodeRelationService;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.IOService;
using PeldaLin.GARVODOR.MsgService;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Xml;
using System.IO;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    public class GsExportToTxt
    {
        /// <summary>
        /// These four paths are set by the export methods just before the writer that uses each
        /// one. filename_zhb serves both the summary XML and the foreign-staff XML.
        /// </summary>
        string filename_dkb;
        string filename_nsmx;
        string filename_nsrxx;
        string filename_zhb;
        /// <summary>
        /// This is the name stem shared by every file and archive of one export, which lets the
        /// summary XML name the MX archive through the same stem.
        /// </summary>
        readonly string fileCommon;
        readonly string fileCommon_wj;
        readonly DataProviderService dps;
        string m_sssq_q;
        string m_sssq_z;
        string m_UnZipPwd;
        /// <summary>
        /// This is the running line number for the detail file. CreateGsmxFile resets it, and each
        /// GetGsmx_ method advances it.
        /// </summary>
        long m_xtbh;
        /// <summary>
        /// This is the line number for the personnel file, reset at the start of each
        /// CreateNsrxxFile call.
        /// </summary>
        long m_xtbh_nsr;
        /// <summary>
        /// This is the paid-tax sum. CreateZHBFile and CreateWJFile add to it, and ExportToZip232
        /// and ExportToZip232_WJ read it for their closing message.
        /// </summary>
        decimal allYnse;
        /// <summary>
        /// This is the year-and-month label handed to Declaration.WirteSBLog with each detail
        /// table.
        /// </summary>
        readonly string sbyf;
        /// <summary>
        /// whereMonth begins with " where", so it can follow a table name directly. Any further
        /// conditions are appended with " and".
        /// </summary>
        readonly string whereMonth;
        readonly string whereYear;
        readonly string wj_whereMonth;
        /// <summary>
        /// The arguments are not used. The period comes from whereMonth and SysInfo.
        /// </summary>
        DataSet GetData_ZHB(string sssq_q, string sssq_z)
        {
            string strSql = "";
            // This builds one UNION ALL subquery per detail table that has rows for the period.
            // Each branch maps its columns onto the same twenty summary names, with 0 for columns
            // the table does not have.
            strSql = "select sdxm,sum(nsrs) as nsrs_,sum(jbgz) as jbgz_,sum(btjt) as btjt_,sum(jnsre) as jnsre_,sum(jwsre) as jwsre_,sum(mssre) as mssre_,sum(jbylj) as jbylj_,sum(jbylbxj) as jbylbxj_,sum(SYBXJ) as SYBXJ_,sum(ZFGJJ) as ZFGJJ_,sum(YXKCDFYE) as YXKCDFYE_,sum(FYKCBZ) as FYKCBZ_,sum(ZYKCDJZE) as ZYKCDJZE_,sum(QTKCXMJE) as QTKCXMJE_,sum(YNSSDE) as YNSSDE_,sum(YNSE) as YNSE_,sum(YJKSE) as YJKSE_,sum(JMSE) as JMSE_,sum(YKJSE) as YKJSE_ from (";
            // IsHaveData uses the same year, period, taxpayer and YXBZ conditions as whereMonth. A
            // table therefore gets a branch only when it has rows for this export, and a table
            // with no rows contributes nothing to the sums.
            if (IsHaveData("T05001"))
            {
                // Each branch returns one row per item code. Here YJKSE adds two paid-tax columns
                // per row before summing, so rows with (10, 2) and (5, 1) give 18. In SQL a NULL
                // in either column makes that row's addition NULL, and sum then skips the row.
                strSql = strSql + "select '01' as SDXM,count(cid) as NSRS,sum(F05001008) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05001009) as JBYLJ,sum(F05001010) as JBYLBXJ,sum(F05001011) as SYBXJ,sum(F05001012) as ZFGJJ,sum(F05001014) as YXKCDFYE,sum(F05001016) as FYKCBZ,sum(F05001018) as ZYKCDJZE,sum(F05001015) as QTKCXMJE,sum(F05001019) as YNSSDE,sum(F05001022) as YNSE, sum(F05001023+F05001024) as YJKSE,sum(F05001025) as JMSE,sum(F05001026) as YKJSE  from T05001 " + this.whereMonth + " union all ";
            }
            // The existence check passes true, so it counts only rows with gj_dm='156', which is
            // the same filter the branch below applies.
            if (IsHaveZGJDataInTable("T05003", true))
            {
                // Unlike the fixed '01' branches, this one groups by a prefix of sdxm_dm, so each
                // income item in T05003 gets its own row. The outer query merges that row with any
                // other branch of the same code.
                strSql = strSql + " select substr(sdxm_dm,0,3) as SDXM,count(cid) as NSRS,sum(F05003012) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE, 0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,sum(F05003013) as YXKCDFYE, sum(F05003014) as FYKCBZ,sum(F05003016) as ZYKCDJZE,0 as QTKCXMJE,sum(F05003017) as YNSSDE,sum(F05003020) as YNSE,  sum(F05003902+F05003025) as YJKSE,sum(F05003021) as JMSE,sum(F05003022) as YKJSE  from T05003  " + this.whereMonth + " and gj_dm='156' group by  substr(sdxm_dm,0,3) union all ";
            }
            if (IsHaveData("T05004"))
            {
                // T05004 supplies only income, taxable income and tax figures. Every deduction
                // column is the literal 0, and so is JMSE.
                strSql = strSql + "select '01' as SDXM,count(cid) as NSRS,sum(F05004020) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,  0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE, 0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05004030) as YNSSDE,sum(F05004042) as YNSE,   sum(F05004043+F05004902) as YJKSE,0 as JMSE,sum(F05004044) as YKJSE    from T05004 " + this.whereMonth + " union all ";
            }
            if (IsHaveData("T05007"))
            {
                // T05007 and T05001 are the only branches that fill QTKCXMJE from their own
                // columns. All the others put 0 there.
                strSql = strSql + "select '01' as SDXM,count(cid) as NSRS,sum(F05007923) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05007090) as JBYLJ,sum(F05007100) as JBYLBXJ,sum(F05007110) as SYBXJ,sum(F05007120) as ZFGJJ,sum(F05007140) as YXKCDFYE,sum(F05007160) as FYKCBZ,sum(F05007925) as ZYKCDJZE,sum(F05007130) as QTKCXMJE,sum(F05007180) as YNSSDE,sum(F05007210) as YNSE, sum(F05007230+F05007913) as YJKSE,sum(F05007220) as JMSE,sum(F05007240) as YKJSE  from T05007 " + this.whereMonth + " union all ";
            }
            if (IsHaveData("T05008"))
            {
                // T05008 supplies income, taxable income and tax figures only, with JMSE fixed at
                // 0.
                strSql = strSql + "select '01' as SDXM,count(cid) as NSRS,sum(F05008200) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05008210) as YNSSDE,sum(F05008240) as YNSE, sum(F05008250+F05008901) as YJKSE,0 as JMSE,sum(F05008260) as YKJSE  from T05008 " + this.whereMonth + " union all  ";
            }
            if (IsHaveData("T05009"))
            {
                // T05009 fills the four insurance and fund columns, as T05001, T05007 and T05012
                // do, but leaves ZYKCDJZE and QTKCXMJE at 0.
                strSql = strSql + "select '01' as SDXM,count(cid) as NSRS,sum(F05009080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05009110) as JBYLJ,sum(F05009120) as JBYLBXJ,sum(F05009130) as SYBXJ,sum(F05009140) as ZFGJJ,sum(F05009160) as YXKCDFYE,sum(F05009180) as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05009190) as YNSSDE,sum(F05009220) as YNSE, sum(F05009910+F05009911) as YJKSE,0 as JMSE,sum(F05009912) as YKJSE  from T05009 " + this.whereMonth + " union all ";
            }
            if (IsHaveData("T05010"))
            {
                // T05010 fills only income, taxable income and tax figures. Its YJKSE adds
                // F05010240 and F05010260.
                strSql = strSql + "select '01' as SDXM,count(cid) as NSRS,sum(F05010080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05010200) as YNSSDE,sum(F05010230) as YNSE, sum(F05010240+F05010260) as YJKSE,0 as JMSE,sum(F05010250) as YKJSE  from T05010 " + this.whereMonth + " union all ";
            }
            if (IsHaveData("T05012"))
            {
                // T05012 leaves YXKCDFYE at 0, while FYKCBZ and ZYKCDJZE come from its own
                // columns.
                strSql = strSql + "select '01' as SDXM,count(cid) as NSRS,sum(F05012902) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,sum(F05012015) as JBYLJ,sum(F05012016) as JBYLBXJ,sum(F05012017) as SYBXJ,sum(F05012018) as ZFGJJ,0 as YXKCDFYE,sum(F05012026) as FYKCBZ,sum(F05012912) as ZYKCDJZE,0 as QTKCXMJE,sum(F05012030) as YNSSDE,sum(F05012042) as YNSE, sum(F05012913+F05012914) as YJKSE,sum(F05012043) as JMSE,sum(F05012044) as YKJSE  from T05012 " + this.whereMonth + " union all ";
            }
            if (IsHaveData("T05013"))
            {
                // As with T05003 and T05017, only gj_dm='156' rows are summed here. The remaining
                // rows of T05013 feed GetData_ZHB_WJ.
                strSql = strSql + "select '01' as SDXM,count(cid) as NSRS,sum(F05013080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05013100) as YNSSDE,sum(F05013130) as YNSE, sum(F05013140+F05013150) as YJKSE,0 as JMSE,sum(F05013160) as YKJSE  from T05013 " + this.whereMonth + " and gj_dm='156' union all ";
            }
            if (IsHaveData("T05015"))
            {
                // T05015 supplies income, taxable income and tax figures only. YJKSE adds
                // F05015240 and F05015920.
                strSql = strSql + "select '01' as SDXM,count(cid) as NSRS,sum(F05015080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05015200) as YNSSDE,sum(F05015230) as YNSE, sum(F05015240+F05015920) as YJKSE,0 as JMSE,sum(F05015250) as YKJSE  from T05015 " + this.whereMonth + " union all ";
            }
            if (this.IsHaveData("T05018"))
            {
                // T05018 is filtered by cTaxRegCode, the same as in IsHaveData. The existence
                // check and this branch must keep the same WHERE conditions, or a branch could be
                // added for rows the query then cannot see.
                string wherestr18 = this.whereMonth;
                // YJKSE here is the single column F05018220, not the sum of two columns that the
                // other branches use.
                strSql = strSql + "select '01' as SDXM,count(cid) as NSRS,sum(F05018080) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05018160) as YNSSDE,sum(F05018190) as YNSE, sum(F05018220) as YJKSE,sum(F05018200) as JMSE,sum(F05018230) as YKJSE  from T05018 " + wherestr18 + " union all ";

            }
            if (IsHaveZGJDataInTable("T05017", true))
            {
                // T05017 groups by the same sdxm_dm prefix as T05003. Its codes are turned into
                // labels by ConvertSDXM in CreateZHBFile.
                strSql = strSql + "select substr(sdxm_dm,0,3) as SDXM,count(cid) as NSRS,sum(F05017130) as JBGZ,0 as BTJT,0 as JNSRE,0 as JWSRE,0 as MSSRE,0 as JBYLJ,0 as JBYLBXJ,0 as SYBXJ,0 as ZFGJJ,0 as YXKCDFYE,0 as FYKCBZ,0 as ZYKCDJZE,0 as QTKCXMJE,sum(F05017170) as YNSSDE,sum(F05017190) as YNSE,sum(F05017200+F05017210) as YJKSE,sum(F05017220) as JMSE,sum(F05017908) as YKJSE  from T05017 " + this.whereMonth + " and gj_dm='156' group by  substr(sdxm_dm,0,3)";
            }
            // When no branch was added, the SQL still ends in "from (", and a DataSet holding one
            // empty table is returned. CreateZHBFile then writes a summary with no ITEM elements.
            if (strSql.Trim().EndsWith("from ("))
            {
                DataSet emptyDs = new DataSet();
                emptyDs.Tables.Add(new DataTable());
                return emptyDs;
            }
            // Every branch except the T05017 one ends with "union all". When T05017 has no data,
            // the SQL ends with a dangling "union all", and this removes the last occurrence. 9 is
            // the length of "union all".
            if (strSql.Trim().EndsWith("all"))
            {
                // LastIndexOf picks the final occurrence, so the earlier "union all" separators
                // between branches stay intact.
                strSql = strSql.Remove(strSql.LastIndexOf("union all"), 9);
            }
            // The outer query merges all branches by income item code. Most branches emit the
            // literal '01', so their sums fold into a single '01' row. T05003 and T05017
            // contribute their own codes taken from the prefix of sdxm_dm.
            strSql += ") group by sdxm";
            // The outer column is named sdxm in lower case, while CreateZHBFile reads "SDXM".
            // DataRow column lookup falls back to a case-insensitive match, so the column is still
            // found.
            return this.dps.QueryData(strSql);
        }
        DataSet GetData_ZHB_WJ(string sssq_q, string sssq_z)
        {
            string strSql = "";
            // The outer query sums one total row per source table into a single row. T05003,
            // T05013 and T05017 contribute only rows with gj_dm<>'156'.
            strSql = "select sum(NSRCZS) as NSRCZS_,sum(SRZE) as SRZE_,sum(YNSSDZE) as YNSSDZE_,sum(YNSZE) as YNSZE_,sum(JMSEZE) as JMSEZE_,sum(YKJSZE) as YKJSZE_ from (select count(cid) as NSRCZS,sum(F05002090) as SRZE,sum(F05002140) as YNSSDZE,sum(F05002170) as YNSZE, sum(F05002180) as JMSEZE,sum(F05002901+F05002902) as YKJSZE from T05002 " + this.whereMonth + " union select count(cid) as NSRCZS,sum(F05003012) as SRZE,sum(F05003017) as YNSSDZE,sum(F05003020) as YNSZE, sum(F05003021) as JMSEZE,sum(F05003025+F05003902) as YKJSZE from T05003 " + this.whereMonth + " and gj_dm<>'156'  union select  count(cid) as NSRCZS,sum(F05005100) as SRZE, sum(F05005110) as YNSSDZE,sum(F05005140) as YNSZE,  0 as JMSEZE ,sum(F05005150+F05005160) as YKJSZE  from T05005 " + this.whereMonth + " union  select count(cid) as NSRCZS,sum(F05013080) as SRZE, sum(F05013100) as YNSSDZE,sum(F05013130) as YNSZE,  0 as JMSEZE, sum(F05013140+F05013150) as YKJSZE      from T05013  " + this.whereMonth + " and gj_dm<>'156'  union select count(cid) as NSRCZS,sum(F05011080) as SRZE, sum(F05011190) as YNSSDZE,sum(F05011240) as YNSZE, 0 as JMSEZE,sum(F05011908+F05011909) as YKJSZE  from T05011 " + this.whereMonth + " union select count(cid) as NSRCZS,sum(F05014100) as SRZE ,sum(F05014110) as YNSSDZE,sum(F05014140) as YNSZE,  0 as JMSEZE  ,sum(F05014150+F05014160) as YKJSZE from T05014 " + this.whereMonth + " union select count(cid) as NSRCZS,sum(F05017130) as SRZE,sum(F05017170) as YNSSDZE,sum(F05017190) as YNSZE, 0 as JMSEZE,sum(F05017200+F05017210) as YKJSZE from T05017 " + this.whereMonth + " and gj_dm<>'156' )";
            // Each inner select has no GROUP BY, so it yields one row even when its table has no
            // rows: count 0 and NULL sums. UNION removes duplicate rows, so identical total rows
            // from two tables, such as two empty ones, are summed once. When every table is empty,
            // the result row has NSRCZS_ 0 and NULL sums, which CreateWJFile writes as empty
            // elements.
            return this.dps.QueryData(strSql);
        }
        /// <summary>
        /// This writes the summary XML: a header block that points to the MX archive, then one ITEM
        /// per income item row from GetData_ZHB. It also adds each row's YKJSE_ to allYnse.
        /// </summary>
        void CreateZHBFile(DataSet dsZhb)
        {
            // The document is assembled in this buffer and written to disk only at the end, so an
            // exception part-way through leaves no partial summary file.
            MemoryStream ms = new MemoryStream();
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.CloseOutput = true;
            // The XmlTextWriter below takes its encoding from its constructor, and it is GB2312
            // there as well.
            xmlWriterSettings.Encoding = Encoding.GetEncoding("GB2312");
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.IndentChars = "\t";
            xmlWriterSettings.NewLineOnAttributes = true;
            // WriteStartDocument puts this encoding's name into the XML declaration.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(ms, Encoding.GetEncoding("GB2312"));
            xmlTextWriter.WriteStartDocument();
            // The layout is ROOT with a version attribute, then a PTNSRJBXXB header block, then
            // SRJNSMXB holding the ITEM rows. The WriteEndElement calls below close these in
            // reverse order.
            xmlTextWriter.WriteStartElement("ROOT");
            xmlTextWriter.WriteAttributeString("version", "1.0");
            xmlTextWriter.WriteStartElement("PTNSRJBXXB");
            // NSRXX carries the taxpayer identification number from SysInfo, the same value that
            // starts fileCommon.
            xmlTextWriter.WriteElementString("NSRXX", SysInfo.CurrentNSRSBH);
            // m_sssq_q and m_sssq_z are the period bounds the export method stored before calling
            // this. An empty or unparsable value makes Convert.ToDateTime throw, and the caller's
            // catch reports it as a failed export.
            xmlTextWriter.WriteElementString("SSSQ_Q", Convert.ToDateTime(this.m_sssq_q).ToString("yyyy-MM-dd"));
            xmlTextWriter.WriteElementString("SSSQ_Z", Convert.ToDateTime(this.m_sssq_z).ToString("yyyy-MM-dd"));
            // SJM carries the same value used as the zip password and as the first field of every
            // text line.
            xmlTextWriter.WriteElementString("SJM", this.m_UnZipPwd);
            // VERSION and SUBVERSION are fixed literals written into every summary.
            xmlTextWriter.WriteElementString("VERSION", "9.0");
            xmlTextWriter.WriteElementString("SUBVERSION", "10.0");
            // This name must match the zip built from mxPath in ExportToZip and ExportToZip232.
            // Both are derived from fileCommon.
            xmlTextWriter.WriteElementString("MXSJWJ", "MX_" + this.fileCommon + ".zip");
            xmlTextWriter.WriteEndElement();

            xmlTextWriter.WriteStartElement("SRJNSMXB");
            // The rows come from GetData_ZHB's outer query, one per income item code, in the order
            // the database returns them.
            for (int i = 0; i < dsZhb.Tables[0].Rows.Count; i++)
            {
                xmlTextWriter.WriteStartElement("ITEM");
                // ConvertSDXM turns the code into a label. The '01' rows of most branches reach it
                // as "01" and take the default label.
                xmlTextWriter.WriteElementString("SDXM", this.ConvertSDXM(dsZhb.Tables[0].Rows[i]["SDXM"].ToString()));
                // These fields are copied as text, so a NULL sum becomes an empty element rather
                // than 0.
                xmlTextWriter.WriteElementString("NSRS", dsZhb.Tables[0].Rows[i]["NSRS_"].ToString());
                xmlTextWriter.WriteElementString("JBGZ", dsZhb.Tables[0].Rows[i]["JBGZ_"].ToString());
                xmlTextWriter.WriteElementString("BTJT", dsZhb.Tables[0].Rows[i]["BTJT_"].ToString());
                xmlTextWriter.WriteElementString("JNSRE", dsZhb.Tables[0].Rows[i]["JBGZ_"].ToString());
                xmlTextWriter.WriteElementString("JWSRE", dsZhb.Tables[0].Rows[i]["JWSRE_"].ToString());
                xmlTextWriter.WriteElementString("MSSRE", dsZhb.Tables[0].Rows[i]["MSSRE_"].ToString());
                xmlTextWriter.WriteElementString("JBYLJ", dsZhb.Tables[0].Rows[i]["JBYLJ_"].ToString());
                xmlTextWriter.WriteElementString("JBYLBXJ", dsZhb.Tables[0].Rows[i]["JBYLBXJ_"].ToString());
                xmlTextWriter.WriteElementString("SYBXJ", dsZhb.Tables[0].Rows[i]["SYBXJ_"].ToString());
                xmlTextWriter.WriteElementString("ZFGJJ", dsZhb.Tables[0].Rows[i]["ZFGJJ_"].ToString());
                xmlTextWriter.WriteElementString("YXKCDFYE", dsZhb.Tables[0].Rows[i]["YXKCDFYE_"].ToString());
                xmlTextWriter.WriteElementString("FYKCBZ", dsZhb.Tables[0].Rows[i]["FYKCBZ_"].ToString());
                xmlTextWriter.WriteElementString("ZYKCDJZE", dsZhb.Tables[0].Rows[i]["ZYKCDJZE_"].ToString());
                xmlTextWriter.WriteElementString("QTKCXMJE", dsZhb.Tables[0].Rows[i]["QTKCXMJE_"].ToString());
                // These five fields are parsed and rounded to two places by tostring. Unlike the
                // text fields above, an empty (NULL) sum here makes Double.Parse throw, which
                // stops the export.
                xmlTextWriter.WriteElementString("YNSSDE", tostring(Double.Parse(dsZhb.Tables[0].Rows[i]["YNSSDE_"].ToString())));
                xmlTextWriter.WriteElementString("YNSE", tostring(Double.Parse(dsZhb.Tables[0].Rows[i]["YNSE_"].ToString())));
                xmlTextWriter.WriteElementString("YJKSE", tostring(Double.Parse(dsZhb.Tables[0].Rows[i]["YJKSE_"].ToString())));
                xmlTextWriter.WriteElementString("JMSE", tostring(Double.Parse(dsZhb.Tables[0].Rows[i]["JMSE_"].ToString())));
                xmlTextWriter.WriteElementString("YKJSE", tostring(Double.Parse(dsZhb.Tables[0].Rows[i]["YKJSE_"].ToString())));
                // The sum over a group with no values comes back empty, so zero is added instead
                // of parsing.
                if (dsZhb.Tables[0].Rows[i]["YKJSE_"].ToString() == string.Empty)
                {
                    this.allYnse += new decimal(0);
                }
                else
                {
                    this.allYnse += decimal.Parse(dsZhb.Tables[0].Rows[i]["YKJSE_"].ToString());
                }
                xmlTextWriter.WriteEndElement();
            }
            // These two calls close SRJNSMXB and ROOT.
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndDocument();
            // The writer is flushed before ToArray so that buffered output is included in the
            // snapshot. Close comes after, because it also closes the MemoryStream.
            xmlTextWriter.Flush();
            // The whole document is built in memory and written to disk in one call.
            byte[] array = ms.ToArray();
            xmlTextWriter.Close();
            // The bytes go to filename_zhb. ExportToZip and ExportToZip232 point it into hzPath,
            // so the summary is packed into the outer archive.
            IOSrvice.WriteBytesToFile(this.filename_zhb, array);
        }
        /// <summary>
        /// Each query joins GARVODOR_NSRXX (wjrybz='y') to one detail table through nsrid and aliases
        /// every source to the same column names, so CreateWJFile can read all seven the same way.
        /// </summary>
        DataSet[] GetData_Mxb_WJ()
        {
            string strSql = "";
            // The seven slots are filled in a fixed order. CreateWJFile depends on slot 0 being
            // T05002 and on slots 2 and 3 being T05005 and T05011.
            DataSet[] dsArr = new DataSet[7];


            // The amount paid in China is the RMB part plus the foreign-currency amount times its
            // exchange rate, for example 8000 + 1000 × 6.5 = 14500. The third join to
            // garvodor_wjryxjmxb is by cid, so T05002 rows without a matching record are left out.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05002032 as zzhm,t.f05002020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw,  t.F05002070 as ssrq_q, t.F05002080  as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, (garvodor_wjryxjmxb.jnsd_jngzzf_rmb+garvodor_wjryxjmxb.JNSD_JWGZZF_JE*garvodor_wjryxjmxb.JNSD_JWGZZF_WHPJ) as JNZFE_JN, 0  as JWZFE_JN,(garvodor_wjryxjmxb.JWSD_JNGZZF_RMBJE+garvodor_wjryxjmxb.JWSD_JWGZZF_JE*garvodor_wjryxjmxb.JWSD_JWGZZF_WHPJ) as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,garvodor_wjryxjmxb.dyjnts as dyzhts,t.sygs_dm as zhjzsj,t.F05002050 as gs,F05002100 as yxkcfy , t.f05002110 as fykcbz,t.f05002904 as zykcjze,0 as qtkcxme,t.f05002140 as ynssde, t.f05002150 as sl,t.f05002160 as sskcs, t.f05002170 as ynse,t.f05002190 as ykse,t.F05002180 as jmse,(t.f05002901+t.f05002902)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05002 as t,garvodor_wjryxjmxb  where GARVODOR_NSRXX.wjrybz='y' and garvoDor_NSRXX.id=t.nsrid and t.cid=garvodor_wjryxjmxb.cid " + this.wj_whereMonth;
            // Each query returns every row of one detail table for the period that is joined to
            // staff flagged as foreign. A table with no such rows gives an empty table, not null.
            dsArr[0] = dps.QueryData(strSql);

            // Slot 1 takes T05003 rows by the staff flag alone, with no gj_dm condition. The item
            // code is the first two characters of SDXM_DM, and the full code goes to jsrd.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05003003 as zzhm,t.F05003001 as nsrxm,GARVODOR_NSRXX.zw as nsrzw, t.F05003010  as ssrq_q, t.F05003011 as ssrq_z, substr(SDXM_DM,1,2) as sdxm,SDXM_DM as jsrd, t.F05003012  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, t.F05003027 as mse,0 as dyzhts,0 as zhjzsj,0 as gs ,0 as yxkcfy , t.F05003014 as fykcbz,t.F05003016 as zykcjze,0 as qtkcxme,t.F05003017 as ynssde, t.F05003018 as sl,t.F05003019 as sskcs, t.F05003020 as ynse,t.F05003022 as ykse,t.F05003021 as jmse,(t.f05003025+t.f05003902)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05003 as t  where GARVODOR_NSRXX.wjrybz='y' and garvoDor_NSRXX.id=t.nsrid  " + this.wj_whereMonth;
            dsArr[1] = dps.QueryData(strSql);

            // Slot 2 holds T05005. It supplies dyzhts from its own column and selects 0 as gs.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05005040 as zzhm,t.F05005020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw,  t.F05005070 as ssrq_q, t.F05005080  as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, t.F05005100  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,t.F05005090 as dyzhts,0 as zhjzsj,0 as gs,0 as yxkcfy , 0 as fykcbz,0 as zykcjze,0 as qtkcxme,t.F05005110 as ynssde, t.F05005120 as sl,t.F05005130 as sskcs, t.F05005140 as ynse,t.F05005170 as ykse,0 as jmse,(t.F05005150+t.F05005160)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05005 as t  where GARVODOR_NSRXX.wjrybz='y' and garvoDor_NSRXX.id=t.nsrid  " + this.wj_whereMonth;
            dsArr[2] = dps.QueryData(strSql);

            // Slot 3 holds T05011, which carries its own formula text (F05011110) and stay days
            // (F05011100).
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05011040 as zzhm,t.F05011020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw,  t.F05011060 as ssrq_q, t.F05011070 as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, t.F05011080  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, t.F05011140 as mse,t.F05011100 as dyzhts,t.sygs_dm as zhjzsj,t.F05011110 as gs,0 as yxkcfy , t.F05011170 as fykcbz,t.F05011160 as zykcjze,0 as qtkcxme,t.F05011190 as ynssde, t.F05011220 as sl,t.F05011230 as sskcs, t.F05011240 as ynse,t.F05011911 as ykse,t.F05011910 as jmse,(t.F05011908+t.F05011909)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05011 as t  where GARVODOR_NSRXX.wjrybz='y' and garvoDor_NSRXX.id=t.nsrid  " + this.wj_whereMonth;
            dsArr[3] = dps.QueryData(strSql);

            // Slot 4 holds T05014, which has no deduction or formula columns. CreateWJFile looks
            // those values up in slot 0 by document type and number.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05014040 as zzhm,t.F05014020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw, t.F05014070 as ssrq_q, t.F05014080  as ssrq_z,'01' as sdxm,SDXM_DM as jsrd, t.F05014100  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,0 as dyzhts,0 as zhjzsj,0 as gs,0 as yxkcfy , 0 as fykcbz,0 as zykcjze,0 as qtkcxme,t.F05014110 as ynssde, t.F05014120 as sl,t.F05014130 as sskcs, t.F05014140 as ynse,t.F05014190 as ykse,0 as jmse,(t.F05014170+t.F05014180)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05014 as t  where GARVODOR_NSRXX.wjrybz='y' and garvoDor_NSRXX.id=t.nsrid  " + this.wj_whereMonth;
            dsArr[4] = dps.QueryData(strSql);

            // Slot 5 holds T05017, whose sskcs column is the literal 0.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05017040 as zzhm,t.F05017020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw,  t.F05017050 as ssrq_q, t.F05017060 as ssrq_z, substr(SDXM_DM,1,2) as sdxm,SDXM_DM as jsrd, t.F05017130  as JNZFE_JN, 0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW, 0 as mse,0 as dyzhts,0 as zhjzsj,0 as gs ,0 as yxkcfy , 0 as fykcbz,0 as zykcjze,0 as qtkcxme,t.F05017170 as ynssde, t.F05017180 as sl,0 as sskcs, t.F05017190 as ynse,t.F05017908 as ykse,t.F05017220 as jmse,(t.F05017200+t.F05017210)as ykjse,GARVODOR_NSRXX.jmyylx as jmlx from GARVODOR_NSRXX, T05017 as t  where GARVODOR_NSRXX.wjrybz='y' and garvoDor_NSRXX.id=t.nsrid  " + this.wj_whereMonth;
            dsArr[5] = dps.QueryData(strSql);

            // This query alone compares wjrybz with upper-case 'Y'. The other six use 'y'.
            strSql = "SELECT GARVODOR_NSRXX.gh as nsrgh,GARVODOR_NSRXX.gj as nsrgj,GARVODOR_NSRXX.sfzzlx as zzlx, t.F05013040 as zzhm,t.F05013020 as nsrxm,GARVODOR_NSRXX.zw as nsrzw, t.F05013060 as ssrq_q, t.F05013070  as ssrq_z, substr(SDXM_DM,1,2) as sdxm,SDXM_DM as jsrd, 0  as JNZFE_JN,  0  as JWZFE_JN,0 as JNZFE_JW ,0  as JWZFE_JW,  0 as mse,0 as dyzhts,0 as zhjzsj,0 as gs ,0 as yxkcfy , 0 as fykcbz,0 as zykcjze,0 as qtkcxme,t.F05013100 as ynssde, t.F05013110 as sl,0 as sskcs, t.F05013130 as ynse,(t.F05013160) as ykse,t.F05013150 as jmse,(t.F05013140) as ykjse,GARVODOR_NSRXX.jmyylx as jmlx  from GARVODOR_NSRXX, T05013 as t  where GARVODOR_NSRXX.wjrybz='Y'  and garvoDor_NSRXX.id=t.nsrid  " + this.wj_whereMonth;
            // Slot 6 holds T05013, where all four payment columns are 0, so its payment fields
            // come out as "0" after str2str.
            dsArr[6] = dps.QueryData(strSql);

            return dsArr;
        }
        /// <summary>
        /// This writes the foreign-staff XML: totals from GetData_ZHB_WJ and then one ITEM per row
        /// across all seven detail DataSets. It reuses filename_zhb as its output path, so that
        /// path must be set just before the call.
        /// </summary>
        void CreateWJFile(DataSet dsZhb, DataSet[] dsMxb)
        {
            MemoryStream ms = new MemoryStream();
            XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
            xmlWriterSettings.CloseOutput = true;
            xmlWriterSettings.Encoding = Encoding.GetEncoding("GB2312");
            xmlWriterSettings.Indent = true;
            xmlWriterSettings.IndentChars = "\t";
            xmlWriterSettings.NewLineOnAttributes = true;

            // As in CreateZHBFile, the document is built in a memory buffer and written to disk in
            // one call at the end.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(ms, Encoding.GetEncoding("GB2312"));
            xmlTextWriter.WriteStartDocument();
            // The root is WJRYSBXX. The totals sit directly under it, and SBMX holds one ITEM per
            // detail row.
            xmlTextWriter.WriteStartElement("WJRYSBXX");
            xmlTextWriter.WriteElementString("KJYWRSBH", SysInfo.CurrentNSRSBH);
            // KJYWRSBH and KJYWRMC come from SysInfo. The first is the same CurrentNSRSBH that
            // starts fileCommon_wj.
            xmlTextWriter.WriteElementString("KJYWRMC", SysInfo.CurrentKJYWRMC);
            // These totals read row 0 only. The outer aggregate in GetData_ZHB_WJ has no GROUP BY,
            // so it returns a single row.
            xmlTextWriter.WriteElementString("NSRCZS", dsZhb.Tables[0].Rows[0]["NSRCZS_"].ToString());
            xmlTextWriter.WriteElementString("SRZE", dsZhb.Tables[0].Rows[0]["SRZE_"].ToString());
            xmlTextWriter.WriteElementString("YNSSDZE", dsZhb.Tables[0].Rows[0]["YNSSDZE_"].ToString());
            xmlTextWriter.WriteElementString("YNSZE", dsZhb.Tables[0].Rows[0]["YNSZE_"].ToString());
            xmlTextWriter.WriteElementString("JMSEZE", dsZhb.Tables[0].Rows[0]["JMSEZE_"].ToString());
            xmlTextWriter.WriteElementString("YKJSZE", dsZhb.Tables[0].Rows[0]["YKJSZE_"].ToString());
            xmlTextWriter.WriteStartElement("SBMX");


            // Slots are visited in index order, so items appear grouped by source table in the
            // order GetData_Mxb_WJ filled them.
            for (int j = 0; j < dsMxb.Length; j++)
            {
                // A null DataSet is skipped through the loop condition instead of throwing.
                for (int i = 0; dsMxb[j] != null&&i < dsMxb[j].Tables[0].Rows.Count; i++)
                {


                    xmlTextWriter.WriteStartElement("ITEM");
                    // An empty staff number is replaced by the row's 1-based position within its
                    // own DataSet, so numbers can repeat across DataSets.
                    xmlTextWriter.WriteElementString("NSRGH", dsMxb[j].Tables[0].Rows[i]["NSRGH"].ToString()==string.Empty?Convert.ToString(i+1):dsMxb[j].Tables[0].Rows[i]["NSRGH"].ToString());
                    xmlTextWriter.WriteElementString("NSRGJ", dsMxb[j].Tables[0].Rows[i]["NSRGJ"].ToString());
                    xmlTextWriter.WriteElementString("ZZLX", dsMxb[j].Tables[0].Rows[i]["ZZLX"].ToString());
                    xmlTextWriter.WriteElementString("ZZHM", dsMxb[j].Tables[0].Rows[i]["ZZHM"].ToString());
                    xmlTextWriter.WriteElementString("NSRXM", dsMxb[j].Tables[0].Rows[i]["NSRXM"].ToString());
                    xmlTextWriter.WriteElementString("NSRZW", dsMxb[j].Tables[0].Rows[i]["NSRZW"].ToString());

                    // Both dates are reformatted to yyyy-MM-dd. An empty or unparsable value
                    // throws and ends the export.
                    DateTime dateFrom = Convert.ToDateTime(dsMxb[j].Tables[0].Rows[i]["SSRQ_Q"].ToString());
                    DateTime dateTo = Convert.ToDateTime(dsMxb[j].Tables[0].Rows[i]["SSRQ_Z"].ToString());
                    xmlTextWriter.WriteElementString("SSRQ_Q", dateFrom.ToString("yyyy-MM-dd"));
                    xmlTextWriter.WriteElementString("SSRQ_Z", dateTo.ToString("yyyy-MM-dd"));

                    xmlTextWriter.WriteElementString("SDXM", dsMxb[j].Tables[0].Rows[i]["SDXM"].ToString());
                    xmlTextWriter.WriteElementString("JSRD", dsMxb[j].Tables[0].Rows[i]["JSRD"].ToString());
                    // str2str rounds these four amounts to two places, half away from zero, and
                    // turns an empty value into "0".
                    xmlTextWriter.WriteElementString("JNZFE_JN", str2str(dsMxb[j].Tables[0].Rows[i]["JNZFE_JN"].ToString()));
                    xmlTextWriter.WriteElementString("JWZFE_JN", str2str(dsMxb[j].Tables[0].Rows[i]["JWZFE_JN"].ToString()));
                    xmlTextWriter.WriteElementString("JNZFE_JW", str2str(dsMxb[j].Tables[0].Rows[i]["JNZFE_JW"].ToString()));
                    xmlTextWriter.WriteElementString("JWZFE_JW", str2str(dsMxb[j].Tables[0].Rows[i]["JWZFE_JW"].ToString()));
                    // MSE is copied as text, so a NULL column gives an empty element.
                    xmlTextWriter.WriteElementString("MSE", dsMxb[j].Tables[0].Rows[i]["MSE"].ToString());

                    // These defaults stand whenever a row supplies no formula or stay-day value of
                    // its own.
                    string gs = "1";
                    string dyzhts = "1";
                    // Only DataSets 0, 2 and 3 (T05002, T05005, T05011) supply their own formula
                    // and stay-day values. The others borrow them from DataSet 0.
                    if (j == 0 || j == 2 || j == 3)
                    {
                        if (dsMxb[j].Tables[0].Rows.Count>0)
                        {
                            // For slot 2 the query selects the literal 0 as gs, so the text "0"
                            // matches none of the four names and gs becomes "1".
                            gs = dsMxb[j].Tables[0].Rows[i]["gs"].ToString();
                            // Matching is by substring, and the first match in the order one, two,
                            // three, four wins. Text with none of them falls back to "1".
                            if (gs.IndexOf("公式一") >= 0)
                            {
                                gs = "1";
                            }
                            else if (gs.IndexOf("公式二") >= 0)
                            {
                                gs = "2";
                            }
                            else if (gs.IndexOf("公式三") >= 0)
                            {
                                gs = "3";
                            }
                            else if (gs.IndexOf("公式四") >= 0)
                            {
                                gs = "4";
                            }
                            else
                            {
                                gs = "1";
                            }

                            // Slot 0 takes stay days from garvodor_wjryxjmxb.dyjnts, slot 2 from
                            // F05005090 and slot 3 from F05011100.
                            dyzhts = dsMxb[j].Tables[0].Rows[i]["DYZHTS"].ToString();
                            // Trailing zeros and dots are trimmed, so "30.00" becomes "30" and
                            // "0.00" becomes an empty string. The empty case is turned into "0"
                            // further down.
                            dyzhts = dyzhts.TrimEnd('0', '.');
                        }

                    }
                    else
                    {
                        gs = "1";
                        dyzhts = "1";
                        // The row is matched to T05002 by document type and number. The first
                        // match supplies the formula and stay days. Without a match, both stay
                        // "1".
                        for (int k = 0; k < dsMxb[0].Tables[0].Rows.Count; k++)
                        {
                            // The match needs exact string equality on both document type and
                            // number, so a difference in case or spacing finds no match.
                            if (dsMxb[0].Tables[0].Rows[k]["ZZLX"].ToString() == dsMxb[j].Tables[0].Rows[i]["ZZLX"].ToString()
                                && dsMxb[0].Tables[0].Rows[k]["ZZHM"].ToString() == dsMxb[j].Tables[0].Rows[i]["ZZHM"].ToString())
                            {
                                gs = dsMxb[0].Tables[0].Rows[k]["gs"].ToString();
                                if (gs.IndexOf("公式一") >= 0)
                                {
                                    gs = "1";
                                }
                                else if (gs.IndexOf("公式二") >= 0)
                                {
                                    gs = "2";
                                }
                                else if (gs.IndexOf("公式三") >= 0)
                                {
                                    gs = "3";
                                }
                                else if (gs.IndexOf("公式四") >= 0)
                                {
                                    gs = "4";
                                }
                                else
                                {
                                    gs = "1";
                                }

                                dyzhts = dsMxb[0].Tables[0].Rows[k]["DYZHTS"].ToString();
                                dyzhts = dyzhts.TrimEnd('0', '.');
                                // break stops at the first slot 0 row for the same document, even
                                // if later rows would match as well.
                                break;
                            }
                        }
                    }

                    // This catches a stay-day value that trimmed to nothing, such as "0" or
                    // "0.00".
                    if (dyzhts == string.Empty)
                    {
                        dyzhts = "0";
                    }
                    // DYZHTS and ZHJZSJ carry the trimmed stay days and the formula number worked
                    // out above.
                    xmlTextWriter.WriteElementString("DYZHTS", dyzhts);
                    xmlTextWriter.WriteElementString("ZHJZSJ", gs);

                    // These deduction and income fields are copied as text, so a NULL column gives
                    // an empty element.
                    xmlTextWriter.WriteElementString("YXKCFY", dsMxb[j].Tables[0].Rows[i]["YXKCFY"].ToString());
                    xmlTextWriter.WriteElementString("FYKCBZ", dsMxb[j].Tables[0].Rows[i]["FYKCBZ"].ToString());
                    xmlTextWriter.WriteElementString("ZYKCJZE", dsMxb[j].Tables[0].Rows[i]["ZYKCJZE"].ToString());
                    xmlTextWriter.WriteElementString("QTKCXME", dsMxb[j].Tables[0].Rows[i]["QTKCXME"].ToString());
                    xmlTextWriter.WriteElementString("YNSSDE", dsMxb[j].Tables[0].Rows[i]["YNSSDE"].ToString());
                    // The rate goes through Declaration.SLConvertDecimalToStr_WJ. A DBNull rate
                    // makes Convert.ToDecimal throw.
                    xmlTextWriter.WriteElementString("SL", Declaration.SLConvertDecimalToStr_WJ(Convert.ToDecimal(dsMxb[j].Tables[0].Rows[i]["SL"])));
                    xmlTextWriter.WriteElementString("SSKCS", dsMxb[j].Tables[0].Rows[i]["SSKCS"].ToString());
                    xmlTextWriter.WriteElementString("YNSE", dsMxb[j].Tables[0].Rows[i]["YNSE"].ToString());

                    xmlTextWriter.WriteElementString("YKSE", dsMxb[j].Tables[0].Rows[i]["YKJSE"].ToString());
                    xmlTextWriter.WriteElementString("JMSE", dsMxb[j].Tables[0].Rows[i]["JMSE"].ToString());
                    xmlTextWriter.WriteElementString("YKJSE", dsMxb[j].Tables[0].Rows[i]["YKSE"].ToString());
                    // The running tax total is fed from the column written under YKJSE. An empty
                    // value makes decimal.Parse throw.
                    allYnse+= decimal.Parse (dsMxb[j].Tables[0].Rows[i]["YKSE"].ToString());
                    string jmlx = "";
                    if (dsMxb[j].Tables[0].Rows[i]["JMLX"].ToString() == "0")
                    {
                        jmlx = "0";
                    }
                    else
                    {
                        jmlx = dsMxb[j].Tables[0].Rows[i]["JMLX"].ToString();
                    }
                    // JMLX is the employee's jmyylx value from GARVODOR_NSRXX, which every slot
                    // selects the same way.
                    xmlTextWriter.WriteElementString("JMLX", jmlx);
                    xmlTextWriter.WriteEndElement();

                }
            }
            // These close SBMX and WJRYSBXX.
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndElement();
            xmlTextWriter.WriteEndDocument();
            xmlTextWriter.Flush();
            byte[] array = ms.ToArray();
            xmlTextWriter.Close();
            // ExportToZip232_WJ sets filename_zhb to an .xml path in hzPath, which the *.xml
            // filter of Zip232ExeFile_wj then picks up.
            IOSrvice.WriteBytesToFile(this.filename_zhb, array);
        }
        /// <summary>
        /// An empty or null input is treated as "0". The value is rounded half away from zero to
        /// two places, and decimal keeps the scale it ends with, so "12.345" becomes "12.35" and
        /// "5" stays "5".
        /// </summary>
        string str2str(string str)
        {
            // decimal.Parse uses the current culture and throws on text that is not a number. The
            // exception ends the export in the caller's catch.
            decimal d = decimal.Parse(string.IsNullOrEmpty(str) ? "0" : str);
            d = Math.Round(d, 2, MidpointRounding.AwayFromZero);
            return d.ToString(); 
        }
        /// <summary>
        /// This returns a non-null string when the number is accepted, and null with a message when
        /// it is rejected. Only type "10" or "身份证" is length-checked: 15 or 18 characters pass, and
        /// anything else, including an empty value from a DBNull column, fails. Every other type is
        /// always accepted. Callers test only for null; the returned text itself is not used.
        /// </summary>
        string GetSFZHM(string ZJLX, string SFZHM, out string message)
        {
            string returnstr = "";
            // The type test is an exact string match. It covers both the raw code "10" and the
            // Chinese name that ConvertSfzzlx would turn into "10".
            if (ZJLX == "10" || ZJLX == "身份证")
            {
                int length = SFZHM.Length;
                if (length == 15 || length == 18)
                {
                    returnstr = returnstr + "<|>" + SFZHM;
                    message = null;
                }
                else
                {
                    // The message names the rejected number. Callers put the person's name in
                    // front of it.
                    message = "身份证号码为" + SFZHM + "的身份证号码是错误的，请修改后再导出！";
                    returnstr = null;
                }
            }
            else
            {
                returnstr = returnstr + "<|>" + SFZHM;
                message = null;
            }

            return returnstr;
        }
        /// <summary>
        /// wjrybz selects the staff group, compared as a literal against GARVODOR_NSRXX.wjrybz. The
        /// return value is null when every row passed the ID check.
        /// </summary>
        string CreateNsrxxFile(string wjrybz)
        {
            // The left outer join keeps employees who have no GARVODOR_NSRXX_GD row. For them, the
            // two investment columns come back NULL. Both export methods pass "N".
            string strSql = "select GARVODOR_NSRXX.*, GARVODOR_NSRXX_GD.GSGBTZZE,GARVODOR_NSRXX_GD.GRGBTZE  from GARVODOR_NSRXX left outer join GARVODOR_NSRXX_GD on GARVODOR_NSRXX.id=GARVODOR_NSRXX_GD.nsr_id where GARVODOR_NSRXX.wjrybz='" + wjrybz + "'";
            DataSet dsNsrxx = this.dps.QueryData(strSql);

            // sb collects one line per accepted employee, and msg0 stays null until the first
            // rejection.
            StringBuilder sb = new StringBuilder();
            this.m_xtbh_nsr = 0L;
            string msg0 = null;
            for (int i = 0; i < dsNsrxx.Tables[0].Rows.Count; i++)
            {
                string line = "";
                string msg1 = null;
                string rowSfzzlx = null;
                string rowSfzhm = null;
                string rowXmzw = null;
                // This counter is separate from m_xtbh and restarts for every call, so
                // basic-information lines are numbered 1..n on their own.
                this.m_xtbh_nsr += 1L;
                // Convert.ToString returns an empty string for DBNull, so a missing type or number
                // reaches GetSFZHM as "" rather than null.
                rowSfzzlx = Convert.ToString(dsNsrxx.Tables[0].Rows[i]["sfzzlx"]);
                rowSfzhm = Convert.ToString(dsNsrxx.Tables[0].Rows[i]["sfzzhm"]);
                rowXmzw = Convert.ToString(dsNsrxx.Tables[0].Rows[i]["xmzw"]);
                // D6 zero-pads the sequence to six digits, so 7 becomes "000007". Values above
                // 999999 get more digits rather than being cut.
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh_nsr).ToString("D6") + "<|>" + dsNsrxx.Tables[0].Rows[i]["id"];
                line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["gh"];
                // The fifth field of every personnel line is the literal "N".
                line = line + "<|>N";
                // The converted code is written here, while GetSFZHM below receives the raw value,
                // which it accepts in either form.
                line = line + "<|>" + this.ConvertSfzzlx(rowSfzzlx);
                // Rejected rows are skipped but still consume a sequence number, so the numbers in
                // the file can have gaps.
                if (GetSFZHM(rowSfzzlx, rowSfzhm, out msg1) != null)
                {
                    line = line + "<|>" + rowSfzhm;
                    // Every field is positional between "<|>" separators, so adding or dropping
                    // one shifts all the fields that follow.
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["xmzw"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["zy"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["xl"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["zw"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["gybz"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["sfcjjbylbx"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["sfcjylbx"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["sfcjjbsybx"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["sfcjzfgjj"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["gdbz"];
                    // Left-join columns are DBNull when no matching GARVODOR_NSRXX_GD row exists, and
                    // their string form is empty, so "0.00" is written instead.
                    if (dsNsrxx.Tables[0].Rows[i]["gsgbtzze"].ToString() == "")
                    {
                        line = line + "<|>0.00";
                    }
                    else
                    {
                        line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["gsgbtzze"];
                    }
                    if (dsNsrxx.Tables[0].Rows[i]["GRGBTZE"].ToString() == "")
                    {
                        line = line + "<|>0.00";
                    }
                    else
                    {
                        line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["GRGBTZE"];
                    }
                    // A constant "0.00" follows the two investment amounts.
                    line += "<|>0.00";
                    // Any value other than "男", including an empty one, is written as "2".
                    if (dsNsrxx.Tables[0].Rows[i]["xb"].ToString() == "男")
                    {
                        line += "<|>1";
                    }
                    else
                    {
                        line += "<|>2";
                    }
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["YXLXDH"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["yxtxdz"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["yzbm"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["hjszd"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["dzyxdz"];
                    line = line + "<|>" + dsNsrxx.Tables[0].Rows[i]["gzdwmc"];
                    // Every personnel line ends with the literal "0101".
                    line += "<|>0101";
                    // AppendLine ends each line with Environment.NewLine.
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    // The message starts with the person's name and ends with '\n', so each
                    // rejection takes one line in the dialog.
                    msg0 = msg0 + "纳税人基础信息中姓名为:" + rowXmzw + "  " + msg1 + '\n';
                }
            }

            // The file is written only when no row failed the ID check. A single bad number blocks
            // the whole file, and the collected messages are returned for display.
            if (msg0 == null && sb.Length > 0)
            {
                // The file is written GBK encoded. When no employee was read, sb is empty and no
                // personnel file is written, so the MX archive is built without it.
                IOSrvice.WriteTextFile(this.filename_nsrxx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg0;
        }
        /// <summary>
        /// This writes an empty GBK text file so that the file still exists in the MX archive.
        /// </summary>
        void CreateDkbFile()
        {
            StringBuilder sb = new StringBuilder();
            IOSrvice.WriteTextFile(this.filename_dkb, sb.ToString(), Encoding.GetEncoding("GBK"));
        }
        string CreateGsmxFile()
        {
            // m_xtbh is the running sequence number across all twelve detail tables, so it
            // restarts only here. Each GetGsmx_ method continues from where the previous one
            // stopped. Changing the call order changes which rows get which numbers.
            this.m_xtbh = 0L;
            // Every table result is prefixed with '\n', even when it is null. The callers' length
            // checks in ExportToZip and ExportToZip232 rely on this exact count of twelve
            // separators, so adding or removing a table here shifts that threshold.
            string msg = '\n' + this.GetGsmx_05001();
            msg = msg + '\n' + this.GetGsmx_05003();
            msg = msg + '\n' + this.GetGsmx_05004();
            msg = msg + '\n' + this.GetGsmx_05007();
            msg = msg + '\n' + this.GetGsmx_05008();
            msg = msg + '\n' + this.GetGsmx_05009();
            msg = msg + '\n' + this.GetGsmx_05010();
            msg = msg + '\n' + this.GetGsmx_05012();
            msg = msg + '\n' + this.GetGsmx_05013();
            msg = msg + '\n' + this.GetGsmx_05015();
            msg = msg + '\n' + this.GetGsmx_05017();
            msg = msg + '\n' + this.GetGsmx_05018();
            // The returned string always holds the twelve separators. Any text beyond them is a
            // rejection message.
            return msg;
        }
        string GetGsmx_05001()
        {
            // whereMonth limits the rows to this taxpayer, year and period, with YXBZ='Y'.
            string strSql = "select * from T05001 " + this.whereMonth;
            DataSet ds = this.dps.QueryData(strSql);
            string msg = null;
            StringBuilder sb = new StringBuilder();
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                // The counter moves before the ID check, so a rejected row still uses up a number.
                this.m_xtbh += 1L;
                // The third field repeats the sequence number without padding. For example, 7
                // appears as "000007<|>7".
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                // The type and number are read with Convert.ToString, so DBNull becomes "" and
                // fails the length check for type "10".
                cardType = Convert.ToString(ds.Tables[0].Rows[j]["F05001003"]);
                cardNo = Convert.ToString(ds.Tables[0].Rows[j]["F05001004"]);
                // The fourth field is the table's own ID column. T05003 and T05017 leave this
                // position empty.
                line = line + "<|>" + ds.Tables[0].Rows[j]["F05001001"];
                line = line + "<|>" + this.ConvertSfzzlx(ds.Tables[0].Rows[j]["F05001003"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001004"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001002"];
                    // The literal "Y" follows the name on every detail line.
                    line += "<|>Y";
                    // Each period date is reformatted to yyyy-MM-dd. An empty or unparsable value
                    // throws FormatException, which ends the whole export in the caller's catch.
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05001005"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05001006"].ToString()).ToString("yyyy-MM-dd");
                    // T05001 writes the fixed item code "01", followed by the full SDXM_DM.
                    line += "<|>01";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["SDXM_DM"];
                    // The constants fill positions for which this table has no column. Every
                    // position counts, so inserting or removing one shifts each later field.
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    // F05001008 is written twice, with a "0.00" between the two copies.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001008"];
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001008"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    // The four insurance and fund amounts, F05001009 to F05001012, follow in
                    // column order.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001009"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001010"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001011"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001012"];
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001016"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001018"];
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001019"];
                    // The rate field goes through Declaration.SLConvertToInt instead of being
                    // copied raw. Its output format comes from that helper.
                    line = line + "<|>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[j]["F05001020"].ToString());
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001021"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001022"];
                    // The two paid-tax columns are summed as decimals, which keeps their scale.
                    // For example, 10.50 + 2.25 gives "12.75". A DBNull in either column makes the
                    // empty string fail decimal.Parse, and the exception ends the whole export in
                    // the caller's catch.
                    line = line + "<|>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[j]["F05001023"].ToString()) + decimal.Parse(ds.Tables[0].Rows[j]["F05001024"].ToString()));
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001025"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05001026"];
                    // The trailing separator leaves an empty last field on every line.
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    // Each rejection adds one line naming the table and the person, and the
                    // table's file is then not written.
                    msg = msg + "正常工资薪金收入中，姓名为：" + Convert.ToString(ds.Tables[0].Rows[j]["F05001002"]) + "  " + msg2 + '\n';
                }
            }

            // WirteSBLog is evaluated last, so it runs only when there were no ID errors and at
            // least one line. If it returns false, the file is not written even though the data is
            // valid.
            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05001", "正常工资薪金收入明细表", this.sbyf, this.whereMonth))
            {
                // All twelve detail tables target the same filename_nsmx path.
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }
        string GetGsmx_05003()
        {
            // Only rows with gj_dm='156' go into this file. The other rows of T05003 are read by
            // the foreign-staff export, which uses gj_dm<>'156'.
            string strSql = "select * from T05003 " + this.whereMonth + " and gj_dm='156'";
            DataSet dsall = this.dps.QueryData(strSql);
            StringBuilder sb = new StringBuilder();
            string msg = null;
            for (int j = 0; j < dsall.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                // T05003 keeps the document type and number in F05003002 and F05003003, so its
                // column numbers differ from T05001.
                cardType = Convert.ToString(dsall.Tables[0].Rows[j]["F05003002"]);
                cardNo = Convert.ToString(dsall.Tables[0].Rows[j]["F05003003"]);
                this.m_xtbh += 1L;
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                // For T05003 the position where other tables put their own ID column is left
                // empty.
                line += "<|>";
                line = line + "<|>" + this.ConvertSfzzlx(dsall.Tables[0].Rows[j]["F05003002"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + (dsall.Tables[0].Rows[j]["F05003003"]);
                    line = line + "<|>" + (dsall.Tables[0].Rows[j]["F05003001"]);
                    line += "<|>Y";
                    // The period dates come from F05003010 and F05003011.
                    line = line + "<|>" + Convert.ToDateTime(dsall.Tables[0].Rows[j]["F05003010"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + (Convert.ToDateTime(dsall.Tables[0].Rows[j]["F05003011"].ToString()).ToString("yyyy-MM-dd"));
                    string sdxm = dsall.Tables[0].Rows[j]["SDXM_DM"].ToString();
                    // Only the first two characters of SDXM_DM go in the item field, and the full
                    // code follows in the next field. Substring(0, 2) throws on codes shorter than
                    // two characters.
                    sdxm = sdxm.Substring(0, 2);
                    line = line + "<|>" + sdxm;
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["SDXM_DM"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    // F05003012 is written twice, in the same two positions where T05001 writes
                    // F05001008.
                    line = line + "<|>" + (dsall.Tables[0].Rows[j]["F05003012"]);
                    line += "<|>0.00";
                    line = line + "<|>" + (dsall.Tables[0].Rows[j]["F05003012"]);
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + (dsall.Tables[0].Rows[j]["F05003014"]);
                    line = line + "<|>" + (dsall.Tables[0].Rows[j]["F05003016"]);
                    line += "<|>0.00";
                    line = line + "<|>" + (dsall.Tables[0].Rows[j]["F05003017"]);
                    line = line + "<|>" + Declaration.SLConvertToInt(dsall.Tables[0].Rows[j]["F05003018"].ToString());
                    line = line + "<|>" + (dsall.Tables[0].Rows[j]["F05003019"]);
                    line = line + "<|>" + (dsall.Tables[0].Rows[j]["F05003020"]);
                    // This is the same pair that the T05003 branch of GetData_ZHB sums as YJKSE,
                    // so the detail lines and the summary add the same columns.
                    line = line + "<|>" + Convert.ToString(decimal.Parse(dsall.Tables[0].Rows[j]["F05003902"].ToString()) + decimal.Parse(dsall.Tables[0].Rows[j]["F05003025"].ToString()));
                    line = line + "<|>" + (dsall.Tables[0].Rows[j]["F05003021"]);
                    line = line + "<|>" + (dsall.Tables[0].Rows[j]["F05003022"]);
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    msg = msg + "非工薪资金收入中，姓名为：" + Convert.ToString(dsall.Tables[0].Rows[j]["F05003001"]) + "  " + msg2 + '\n';
                }
            }

            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05003", "非工薪资金收入明细表", this.sbyf, this.whereMonth))
            {
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }
        string GetGsmx_05004()
        {
            string strSql = "select * from T05004 " + this.whereMonth;
            DataSet ds = this.dps.QueryData(strSql);
            StringBuilder sb = new StringBuilder();
            string msg = null;
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                // T05004 keeps the document type and number in F05004003 and F05004004.
                cardType = Convert.ToString(ds.Tables[0].Rows[j]["F05004003"]);
                cardNo = Convert.ToString(ds.Tables[0].Rows[j]["F05004004"]);
                this.m_xtbh += 1L;
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                line = line + "<|>" + ds.Tables[0].Rows[j]["F05004001"];
                line = line + "<|>" + this.ConvertSfzzlx(ds.Tables[0].Rows[j]["F05004003"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05004004"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05004002"];
                    line += "<|>Y";
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05004006"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05004007"].ToString()).ToString("yyyy-MM-dd");
                    line += "<|>01";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["SDXM_DM"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    // F05004020 is written twice, with a "0.00" between the copies.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05004020"];
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05004020"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05004030"];
                    line = line + "<|>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[j]["F05004040"].ToString());
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05004041"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05004042"];
                    // This is the same pair, F05004043 and F05004902, that GetData_ZHB sums as
                    // YJKSE for T05004. DBNull in either column throws.
                    line = line + "<|>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[j]["F05004043"].ToString()) + decimal.Parse(ds.Tables[0].Rows[j]["F05004902"].ToString()));
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05004044"];
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    msg = msg + "全年一次性奖金收入中，姓名为：" + Convert.ToString(ds.Tables[0].Rows[j]["F05004002"]) + "  " + msg2 + '\n';
                }
            }

            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05004", "全年一次性奖金收入明细表", this.sbyf, this.whereMonth))
            {
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }
        string GetGsmx_05007()
        {
            string strSql = "select * from T05007 " + this.whereMonth;
            DataSet ds = this.dps.QueryData(strSql);
            StringBuilder sb = new StringBuilder();
            string msg = null;
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                // T05007 keeps the document type and number in F05007030 and F05007040.
                cardType = Convert.ToString(ds.Tables[0].Rows[j]["F05007030"]);
                cardNo = Convert.ToString(ds.Tables[0].Rows[j]["F05007040"]);
                this.m_xtbh += 1L;
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                line = line + "<|>" + ds.Tables[0].Rows[j]["F05007010"];
                line = line + "<|>" + this.ConvertSfzzlx(ds.Tables[0].Rows[j]["F05007030"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007040"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007020"];
                    line += "<|>Y";
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05007060"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05007070"].ToString()).ToString("yyyy-MM-dd");
                    line += "<|>01";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["SDXM_DM"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    // T05007 fills five positions here from its own columns (F05007140, F05007911,
                    // F05007923, F05007180 and F05007210) where T05001 writes constants.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007140"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007911"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007923"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007180"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007210"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007923"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007090"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007100"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007110"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007120"];
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007160"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007925"];
                    line += "<|>0.00";
                    // F05007180 appears a second time, in the position where T05001 writes
                    // F05001019.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007180"];
                    line = line + "<|>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[j]["F05007190"].ToString());
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007200"];
                    // A "0.00" stands where T05001 writes F05001022. T05007's own F05007210 was
                    // written earlier in the line.
                    line += "<|>0.00";
                    // F05007230 and F05007913 are the same pair that GetData_ZHB sums as YJKSE for
                    // T05007.
                    line = line + "<|>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[j]["F05007230"].ToString()) + decimal.Parse(ds.Tables[0].Rows[j]["F05007913"].ToString()));
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007220"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05007240"];
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    msg = msg + "特殊行业工资薪金收入明细表中，姓名为：" + Convert.ToString(ds.Tables[0].Rows[j]["F05007020"]) + "  " + msg2 + '\n';
                }
            }

            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05007", "特殊行业工资薪金收入明细表", this.sbyf, this.whereMonth))
            {
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }
        string GetGsmx_05008()
        {
            string strSql = "select * from T05008 " + this.whereMonth;
            DataSet ds = this.dps.QueryData(strSql);
            StringBuilder sb = new StringBuilder();
            string msg = null;
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                cardType = Convert.ToString(ds.Tables[0].Rows[j]["F05008030"]);
                cardNo = Convert.ToString(ds.Tables[0].Rows[j]["F05008040"]);
                this.m_xtbh += 1L;
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                line = line + "<|>" + ds.Tables[0].Rows[j]["F05008010"];
                line = line + "<|>" + this.ConvertSfzzlx(ds.Tables[0].Rows[j]["F05008030"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008040"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008020"];
                    line += "<|>Y";
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05008060"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05008070"].ToString()).ToString("yyyy-MM-dd");
                    line += "<|>01";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["SDXM_DM"];
                    // T05008 writes three of its own columns straight after the item code, where
                    // most tables write constants.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008180"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008190"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008200"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008170"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008180"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008160"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008210"];
                    line = line + "<|>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[j]["F05008220"].ToString());
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008230"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008240"];
                    // F05008250 and F05008901 are the same pair that GetData_ZHB sums as YJKSE for
                    // T05008.
                    line = line + "<|>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[j]["F05008250"].ToString()) + decimal.Parse(ds.Tables[0].Rows[j]["F05008901"].ToString()));
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05008260"];
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    msg = msg + "内部退养一次性补偿收入明细表中，姓名为：" + Convert.ToString(ds.Tables[0].Rows[j]["F05008020"]) + "  " + msg2 + '\n';
                }
            }
            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05008", "内部退养一次性补偿收入明细表", this.sbyf, this.whereMonth))
            {
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }
        string GetGsmx_05009()
        {
            string strSql = "select * from T05009 " + this.whereMonth;
            DataSet ds = this.dps.QueryData(strSql);
            StringBuilder sb = new StringBuilder();
            string msg = null;
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                cardType = Convert.ToString(ds.Tables[0].Rows[j]["F05009030"]);
                cardNo = Convert.ToString(ds.Tables[0].Rows[j]["F05009040"]);
                this.m_xtbh += 1L;
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                line = line + "<|>" + ds.Tables[0].Rows[j]["F05009010"];
                line = line + "<|>" + this.ConvertSfzzlx(ds.Tables[0].Rows[j]["F05009030"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009040"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009020"];
                    line += "<|>Y";
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05009060"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05009070"].ToString()).ToString("yyyy-MM-dd");
                    line += "<|>01";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["SDXM_DM"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    // F05009080 to F05009100 fill positions that are constants in the T05001 line.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009080"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009090"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009100"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009160"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009909"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    // F05009080 appears again further on in the line.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009080"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009110"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009120"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009130"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009140"];
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009180"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009190"];
                    line = line + "<|>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[j]["F05009200"].ToString());
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009210"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009220"];
                    // F05009910 and F05009911 are the same pair that GetData_ZHB sums as YJKSE for
                    // T05009.
                    line = line + "<|>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[j]["F05009910"].ToString()) + decimal.Parse(ds.Tables[0].Rows[j]["F05009911"].ToString()));
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05009912"];
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    msg = msg + "解除劳动合同一次性补偿收入明细表中，姓名为：" + Convert.ToString(ds.Tables[0].Rows[j]["F05009020"]) + "  " + msg2 + '\n';
                }
            }

            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05009", "解除劳动合同一次性补偿收入明细表", this.sbyf, this.whereMonth))
            {
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }
        string GetGsmx_05010()
        {
            string strSql = "select * from T05010 " + this.whereMonth;
            DataSet ds = this.dps.QueryData(strSql);
            StringBuilder sb = new StringBuilder();
            string msg = null;
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                cardType = Convert.ToString(ds.Tables[0].Rows[j]["F05010030"]);
                cardNo = Convert.ToString(ds.Tables[0].Rows[j]["F05010040"]);
                this.m_xtbh += 1L;
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                line = line + "<|>" + ds.Tables[0].Rows[j]["F05010010"];
                line = line + "<|>" + this.ConvertSfzzlx(ds.Tables[0].Rows[j]["F05010030"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05010040"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05010020"];
                    line += "<|>Y";
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05010060"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05010070"].ToString()).ToString("yyyy-MM-dd");
                    line += "<|>01";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["SDXM_DM"];
                    // F05010080 and F05010090 follow the item code directly, and F05010080 appears
                    // again later in the line.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05010080"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05010090"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05010080"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05010170"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05010200"];
                    line = line + "<|>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[j]["F05010210"].ToString());
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05010220"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05010230"];
                    // F05010240 and F05010260 are the same pair that GetData_ZHB sums as YJKSE for
                    // T05010.
                    line = line + "<|>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[j]["F05010240"].ToString()) + decimal.Parse(ds.Tables[0].Rows[j]["F05010260"].ToString()));
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05010250"];
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    msg = msg + "提前退休一次性收入明细表中，姓名为：" + Convert.ToString(ds.Tables[0].Rows[j]["F05010020"]) + "  " + msg2 + '\n';
                }
            }

            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05010", "提前退休一次性收入明细表", this.sbyf, this.whereMonth))
            {
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }
        string GetGsmx_05012()
        {
            string strSql = "select * from T05012 " + this.whereMonth;
            DataSet ds = this.dps.QueryData(strSql);
            StringBuilder sb = new StringBuilder();
            string msg = null;
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                cardType = Convert.ToString(ds.Tables[0].Rows[j]["F05012003"]);
                cardNo = Convert.ToString(ds.Tables[0].Rows[j]["F05012004"]);
                this.m_xtbh += 1L;
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                line = line + "<|>" + ds.Tables[0].Rows[j]["F05012001"];
                line = line + "<|>" + this.ConvertSfzzlx(ds.Tables[0].Rows[j]["F05012003"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012004"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012002"];
                    line += "<|>Y";
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05012006"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05012007"].ToString()).ToString("yyyy-MM-dd");
                    line += "<|>01";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["SDXM_DM"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    // F05012901 and the stripped period text fill positions that are constants in
                    // the T05001 line.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012901"];
                    // The period text has "年" and "月" stripped, so "2015年3月" becomes "20153".
                    line = line + "<|>" + (ds.Tables[0].Rows[j]["F05012008"].ToString()).Replace("年", "").Replace("月", "");
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012902"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012903"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012015"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012016"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012017"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012018"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012019"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012904"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012906"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    // F05012903 is written a second time here.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012903"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012026"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012912"];
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012030"];
                    line = line + "<|>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[j]["F05012040"].ToString());
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012041"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012042"];
                    // F05012913 and F05012914 are the same pair that GetData_ZHB sums as YJKSE for
                    // T05012.
                    line = line + "<|>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[j]["F05012913"].ToString()) + decimal.Parse(ds.Tables[0].Rows[j]["F05012914"].ToString()));
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012043"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05012044"];
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    msg = msg + "补发工资薪金收入明细表中，姓名为：" + Convert.ToString(ds.Tables[0].Rows[j]["F05012002"]) + "  " + msg2 + '\n';
                }
            }

            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05012", "补发工资薪金收入明细表", this.sbyf, this.whereMonth))
            {
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }
        string GetGsmx_05013()
        {
            // As with T05003, only gj_dm='156' rows are taken here. The rest belong to the
            // foreign-staff summary.
            string strSql = "select * from T05013 " + this.whereMonth + " and gj_dm='156' ";
            DataSet ds = this.dps.QueryData(strSql);
            StringBuilder sb = new StringBuilder();
            string msg = null;
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                cardType = Convert.ToString(ds.Tables[0].Rows[j]["F05013030"]);
                cardNo = Convert.ToString(ds.Tables[0].Rows[j]["F05013040"]);
                this.m_xtbh += 1L;
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                line = line + "<|>" + ds.Tables[0].Rows[j]["F05013010"];
                line = line + "<|>" + this.ConvertSfzzlx(ds.Tables[0].Rows[j]["F05013030"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05013040"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05013020"];
                    line += "<|>Y";
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05013060"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05013070"].ToString()).ToString("yyyy-MM-dd");
                    line += "<|>01";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["SDXM_DM"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    // F05013080 and F05013090 are written before the run of constants, and
                    // F05013080 appears again further on.
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05013080"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05013090"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05013080"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05013100"];
                    line = line + "<|>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[j]["F05013110"].ToString());
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05013120"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05013130"];
                    // F05013140 and F05013150 are the same pair that GetData_ZHB sums as YJKSE for
                    // T05013.
                    line = line + "<|>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[j]["F05013140"].ToString()) + decimal.Parse(ds.Tables[0].Rows[j]["F05013150"].ToString()));
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05013160"];
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    msg = msg + "股票期权行权收入表中，姓名为：" + Convert.ToString(ds.Tables[0].Rows[j]["F05013020"]) + "  " + msg2 + '\n';
                }
            }

            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05013", "股票期权行权收入表", this.sbyf, this.whereMonth))
            {
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }
        string GetGsmx_05015()
        {
            string strSql = "select * from T05015 " + this.whereMonth;
            DataSet dsall = this.dps.QueryData(strSql);
            StringBuilder sb = new StringBuilder();
            string msg = null;
            for (int j = 0; j < dsall.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                cardType = Convert.ToString(dsall.Tables[0].Rows[j]["F05015030"]);
                cardNo = Convert.ToString(dsall.Tables[0].Rows[j]["F05015040"]);
                this.m_xtbh += 1L;
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                line = line + "<|>" + dsall.Tables[0].Rows[j]["F05015010"];
                line = line + "<|>" + this.ConvertSfzzlx(dsall.Tables[0].Rows[j]["F05015030"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["F05015040"];
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["F05015020"];
                    line += "<|>Y";
                    line = line + "<|>" + Convert.ToDateTime(dsall.Tables[0].Rows[j]["F05015060"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + Convert.ToDateTime(dsall.Tables[0].Rows[j]["F05015070"].ToString()).ToString("yyyy-MM-dd");
                    line += "<|>01";
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["SDXM_DM"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    // T05015 writes only F05015080 among the leading amounts. Everything else up
                    // to the taxable income is constant.
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["F05015080"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["F05015200"];
                    line = line + "<|>" + Declaration.SLConvertToInt(dsall.Tables[0].Rows[j]["F05015210"].ToString());
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["F05015220"];
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["F05015230"];
                    // F05015240 and F05015920 are the same pair that GetData_ZHB sums as YJKSE for
                    // T05015.
                    line = line + "<|>" + Convert.ToString(decimal.Parse(dsall.Tables[0].Rows[j]["F05015240"].ToString()) + decimal.Parse(dsall.Tables[0].Rows[j]["F05015920"].ToString()));
                    line += "<|>0.00";
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["F05015250"];
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    msg = msg + "企业年金收入明细表(适用于2014年以前年金个税政策)中，姓名为：" + Convert.ToString(dsall.Tables[0].Rows[j]["F05015020"]) + "  " + msg2 + '\n';
                }
            }

            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05015", "企业年金收入明细表", this.sbyf, this.whereMonth))
            {
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }
        /// <summary>
        /// This rounds half away from zero to two places, and ToString drops trailing zeros. For
        /// example, 1.125 becomes "1.13" and 3.10 becomes "3.1". Parsing a DBNull column's empty
        /// string throws before this is reached.
        /// </summary>
        string tostring(double num)
        {
            double numn = 0;
            numn = Math.Round(num, 2, MidpointRounding.AwayFromZero);
            // ToString uses the current culture, so the decimal separator follows the machine's
            // settings.
            return numn.ToString();

        }

        string GetGsmx_05018()
        {
            // T05018 is filtered by cTaxRegCode, the same as its branch in GetData_ZHB.
            string wherestr18 = this.whereMonth;
            string strSql = "select * from T05018 " + wherestr18;
            DataSet dsall = this.dps.QueryData(strSql);
            StringBuilder sb = new StringBuilder();
            string msg = null;
            for (int j = 0; j < dsall.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                cardType = Convert.ToString(dsall.Tables[0].Rows[j]["F05018030"]);
                cardNo = Convert.ToString(dsall.Tables[0].Rows[j]["F05018040"]);
                this.m_xtbh += 1L;
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                line = line + "<|>" + dsall.Tables[0].Rows[j]["F05018010"];
                line = line + "<|>" + this.ConvertSfzzlx(dsall.Tables[0].Rows[j]["F05018030"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["F05018040"];
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["F05018020"];
                    line += "<|>Y";
                    line = line + "<|>" + Convert.ToDateTime(dsall.Tables[0].Rows[j]["F05018060"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + Convert.ToDateTime(dsall.Tables[0].Rows[j]["F05018070"].ToString()).ToString("yyyy-MM-dd");
                    line += "<|>01";
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["SDXM_DM"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    // F05018080 is the only leading amount T05018 supplies. The surrounding fields
                    // are constants.
                    line = line + "<|>" + dsall.Tables[0].Rows[j]["F05018080"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    // T05018 amounts go through tostring, which rounds to two places. The other
                    // tables write their raw column text.
                    line = line + "<|>" + tostring(double.Parse(dsall.Tables[0].Rows[j]["F05018160"].ToString()));
                    line = line + "<|>" + Declaration.SLConvertToInt(dsall.Tables[0].Rows[j]["F05018170"].ToString());
                    line = line + "<|>" + tostring(double.Parse(dsall.Tables[0].Rows[j]["F05018180"].ToString()));
                    line = line + "<|>" + tostring(double.Parse(dsall.Tables[0].Rows[j]["F05018190"].ToString()));
                    // F05018220 precedes F05018200 here, the same order as YJKSE before JMSE in
                    // the T05018 branch of GetData_ZHB.
                    line = line + "<|>" + tostring(double.Parse(dsall.Tables[0].Rows[j]["F05018220"].ToString()));
                    line = line + "<|>" + tostring(double.Parse(dsall.Tables[0].Rows[j]["F05018200"].ToString()));
                    line = line + "<|>" + tostring(double.Parse(dsall.Tables[0].Rows[j]["F05018230"].ToString()));
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    msg = msg + "领取年金个人所得税申报明细表中，姓名为：" + Convert.ToString(dsall.Tables[0].Rows[j]["F05018020"]) + "  " + msg2 + '\n';
                }
            }

            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05018", "领取年金个人所得税申报明细表", this.sbyf, this.whereMonth))
            {
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }

        string GetGsmx_05017()
        {
            // Only gj_dm='156' rows are taken here. The others are counted in GetData_ZHB_WJ.
            string strSql = "select * from T05017 " + this.whereMonth + " and gj_dm='156'";
            DataSet ds = this.dps.QueryData(strSql);
            StringBuilder sb = new StringBuilder();
            string msg = null;
            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
            {
                string line = "";
                string msg2 = null;
                string cardType = null;
                string cardNo = null;
                cardType = Convert.ToString(ds.Tables[0].Rows[j]["F05017030"]);
                cardNo = Convert.ToString(ds.Tables[0].Rows[j]["F05017040"]);
                this.m_xtbh += 1L;
                line = line + this.m_UnZipPwd + "<|>" + Convert.ToInt64(this.m_xtbh).ToString("D6") + "<|>" + this.m_xtbh;
                // As in GetGsmx_05003, the fourth field is left empty for T05017.
                line += "<|>";
                line = line + "<|>" + this.ConvertSfzzlx(ds.Tables[0].Rows[j]["F05017030"].ToString());
                if (GetSFZHM(cardType, cardNo, out msg2) != null)
                {
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05017040"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05017020"];
                    line += "<|>Y";
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05017050"].ToString()).ToString("yyyy-MM-dd");
                    line = line + "<|>" + Convert.ToDateTime(ds.Tables[0].Rows[j]["F05017060"].ToString()).ToString("yyyy-MM-dd");
                    // As in GetGsmx_05003, the item code is the two-character prefix of SDXM_DM,
                    // and Substring throws if it is shorter.
                    string sdxm = ds.Tables[0].Rows[j]["SDXM_DM"].ToString();
                    sdxm = sdxm.Substring(0, 2);
                    line = line + "<|>" + sdxm;
                    line = line + "<|>" + ds.Tables[0].Rows[j]["SDXM_DM"];
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05017130"];
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05017130"];
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05017170"];
                    line = line + "<|>" + Declaration.SLConvertToInt(ds.Tables[0].Rows[j]["F05017180"].ToString());
                    // A "0.00" stands where T05001 writes F05001021, the field that follows the
                    // rate.
                    line += "<|>0.00";
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05017190"];
                    // F05017200 and F05017210 are the same pair that GetData_ZHB sums as YJKSE for
                    // T05017.
                    line = line + "<|>" + Convert.ToString(decimal.Parse(ds.Tables[0].Rows[j]["F05017200"].ToString()) + decimal.Parse(ds.Tables[0].Rows[j]["F05017210"].ToString()));
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05017220"];
                    line = line + "<|>" + ds.Tables[0].Rows[j]["F05017908"];
                    line += "<|>";
                    sb.AppendLine(line);
                }
                else
                {
                    line = "";
                    msg = msg + "限售股转让收入明细表中，姓名为：" + Convert.ToString(ds.Tables[0].Rows[j]["F05017020"]) + "  " + msg2 + '\n';
                }
            }

            if (msg == null && sb.Length > 0 && Declaration.WirteSBLog("T05017", "限售股转让收入明细表", this.sbyf, this.whereMonth))
            {
                IOSrvice.WriteTextFile(this.filename_nsmx, sb.ToString(), Encoding.GetEncoding("GBK"));
            }
            return msg;
        }
        /// <summary>
        /// Any code not listed, including "01" and an empty string, falls to the default label for
        /// item 01.
        /// </summary>
        string ConvertSDXM(string SDXM)
        {
            string returnstr = "";

            // The match is exact, so a code with spaces or a single digit such as "2" falls to the
            // default.
            switch (SDXM)
            {
                case "02":
                    returnstr = "02 个体业户生产经营";
                    break;
                case "03":
                    returnstr = "03 承包承租经营所得";
                    break;
                case "04":
                    returnstr = "04 劳务报酬所得";
                    break;
                case "05":
                    returnstr = "05 稿酬所得";
                    break;
                case "06":
                    returnstr = "06 特许权使用费所得";
                    break;
                case "07":
                    returnstr = "07 利息股息红利所得";
                    break;
                case "08":
                    returnstr = "08 财产租赁所得";
                    break;
                case "09":
                    returnstr = "09 财产转让所得";
                    break;
                case "10":
                    returnstr = "10 偶然所得";
                    break;
                case "90":
                    returnstr = "90 其他所得";
                    break;
                default:
                    returnstr = "01 工资薪金所得";
                    break;
            }
            return returnstr;
        }
        /// <summary>
        /// Known Chinese document names map to two-digit codes. Anything else, including a value
        /// that is already a code, is returned unchanged.
        /// </summary>
        string ConvertSfzzlx(string sfzzlx)
        {
            string returnstr = "";
            // A code such as "10" passes through unchanged, so the source column may hold either
            // names or codes.
            switch (sfzzlx)
            {
                case "身份证":
                    returnstr = "10";
                    break; 
                case "护照":
                    returnstr = "20";
                    break; 
                case "军官证":
                    returnstr = "30";
                    break; 
                case "士兵证":
                    returnstr = "40";
                    break; 
                case "组织机构代码证":
                    returnstr = "50";
                    break; 
                case "回乡证":
                    returnstr = "60";
                    break; 
                case "通行证":
                    returnstr = "70";
                    break; 
                case "税务登记证":
                    returnstr = "80";
                    break;
                case "其他证件":
                    returnstr = "90";
                    break;
                case "外籍人编码":
                    returnstr = "99";
                    break;
                default:
                    returnstr = sfzzlx;
                    break;
            }
            return returnstr;
        }

        /// <summary>
        /// This export uses SharpZipLib and the application folder as its workspace. Like
        /// ExportToZip232, it stops with the check dialog when any ID number is rejected.
        /// </summary>
        public bool ExportToZip(string sssq_q, string sssq_z)
        {
            m_sssq_q = sssq_q;
            m_sssq_z = sssq_z;
            string msg01;
            // Both working folders sit under the application folder, and the finally block clears
            // and deletes them.
            string mxPath = Application.StartupPath + "\\gs_export\\";
            string hzPath = Application.StartupPath + "\\gs_zip\\";
            string stm = null;
            try
            {
                // The folders are created before the dialog, so they exist even when the user
                // cancels, and finally removes them again.
                if (!Directory.Exists(mxPath))
                {
                    Directory.CreateDirectory(mxPath);
                }

                if (!Directory.Exists(hzPath))
                {
                    Directory.CreateDirectory(hzPath);
                }

                FolderBrowserDialog fbd = new FolderBrowserDialog();
                // When the user cancels, nothing is written, no message appears and the method
                // still returns true.
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    filename_nsrxx = mxPath + "MX_TW_PTNSRJBXXB_" + fileCommon + ".txt";
                    // Both export methods read only personnel rows whose wjrybz is "N".
                    msg01 = this.CreateNsrxxFile("N");
                    filename_nsmx = mxPath + "MX_TW_SRJNSMXB_" + fileCommon + ".txt";
                    // CreateNsrxxFile may return null. Null concatenated with a string yields that
                    // string, so msg01 is never null here.
                    msg01 += this.CreateGsmxFile();
                    // The same length test as in ExportToZip232: a clean run returns only the
                    // twelve separators of CreateGsmxFile.
                    if (msg01.Length >= 15)
                    {
                        // The dialog lists every rejection at once, and the export has to be run
                        // again after the data is corrected.
                        DataCheckMsgDlg dlg = new DataCheckMsgDlg();
                        dlg.LblString = "检查结果如下：";
                        dlg.Text = "检查结果";
                        dlg.MessageString = msg01;
                        dlg.ShowDialog();
                        // The finally block still deletes the work folders.
                        return false;
                    }
                    // Here the placeholder file is created only after the checks pass, so a
                    // rejected export never writes it.
                    filename_dkb = mxPath + "MX_TW_YQSQDJSKBQDKB_" + fileCommon + ".txt";
                    this.CreateDkbFile();
                    //压缩文件
                    string SJWJ = hzPath + "MX_" + fileCommon + ".zip";
                    // This has to run before CreateZHBFile and before the second zip. The summary
                    // XML names this archive in MXSJWJ ("MX_" + fileCommon + ".zip"), and the
                    // outer archive must already contain it.
                    zipFile(mxPath, SJWJ, m_UnZipPwd);

                    //生成汇总文件
                    filename_zhb = hzPath + "HZ_" + fileCommon + ".txt";
                    this.CreateZHBFile(GetData_ZHB(sssq_q, sssq_z));

                    // The outer archive goes into the chosen folder with the 汇总数据 prefix. zipFile
                    // opens it with FileMode.Create, so an existing file of that name is replaced.
                    string SJWJ_HZ = fbd.SelectedPath + "\\汇总数据_" + fileCommon + ".zip";

                    // hzPath now holds the MX zip and the HZ summary, and both go into the archive
                    // in the folder the user chose.
                    zipFile(hzPath, SJWJ_HZ, m_UnZipPwd);

                    //导出成功，提示信息
                    MessageBox.Show("导出数据成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from a query, a parse, a date conversion or file access ends the
                // export here. The work folders are still removed by finally.
                MessageBox.Show("导出数据失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            finally
            {
                // The working folders are removed on success, on failure, and when the user
                // cancels the folder dialog. Nothing from a previous run is left to be picked up
                // by the next zip.
                IOSrvice.ClearAndDeleteDir(mxPath, out stm);
                IOSrvice.ClearAndDeleteDir(hzPath, out stm);
            }
            // This is reached after a successful export or a cancelled folder dialog.
            return true;
        }

        /// <summary>
        /// Every top-level file in path goes into a new archive at destFileName with password
        /// protection, and an existing file is overwritten. Entries keep only their file names, so
        /// the archive has no folders.
        /// </summary>
        private static void zipFile(string path, string destFileName, string password)
        {
            // FileMode.Create creates or truncates the file. Disposing the ZipOutputStream at the
            // end of the using block finishes the archive and closes this file stream.
            using (ZipOutputStream stream = new ZipOutputStream(File.Open(destFileName, FileMode.Create)))
            {
                // This is the copy buffer reused for every entry. It is not data written to the
                // archive.
                byte[] endBytes = new byte[4096];

                // The password is set before any entry is added, so every entry is written
                // encrypted.
                stream.Password = password;
                stream.SetLevel(9); // 设置最高的压缩级别

                // Subfolders are ignored, and entries follow the order Directory.GetFiles returns,
                // which is not guaranteed to be sorted.
                string[] pathname = Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly);
                foreach (string r in pathname)
                {
                    ZipEntry entry = new ZipEntry(Path.GetFileName(r));
                    stream.PutNextEntry(entry);

                    using (FileStream fs = File.OpenRead(r))
                    {
                        StreamUtils.Copy(fs, stream, endBytes);
                    }
                }
            }
        }

        /// <summary>
        /// This variant works in the temp folder, uses the external zip.exe, and stops with a
        /// message dialog when any ID number is rejected.
        /// </summary>
        public bool ExportToZip232(string sssq_q, string sssq_z)
        {
            m_sssq_q = sssq_q;
            m_sssq_z = sssq_z;
            string msg01;
            // ExportToZip232_WJ uses the same gs_zip temp folder, and each export deletes that
            // folder in its finally block.
            string mxPath = Path.GetTempPath() + "gs_export\\";
            string hzPath = Path.GetTempPath() + "gs_zip\\";
            string stm = null;
            try
            {
                if (!Directory.Exists(mxPath))
                {
                    Directory.CreateDirectory(mxPath);
                }

                if (!Directory.Exists(hzPath))
                {
                    Directory.CreateDirectory(hzPath);
                }

                // zip.exe is started with a relative file name and the working folder set to the
                // data folder, so a copy is placed beside the files in each working folder.
                if (!File.Exists(mxPath + "zip.exe"))
                {
                    // File.Copy is not told to overwrite, so the Exists checks keep it from
                    // throwing when a copy is already there.
                    File.Copy(Application.StartupPath + "\\zip.exe", mxPath + "zip.exe");
                }

                if (!File.Exists(hzPath + "zip.exe"))
                {
                    File.Copy(Application.StartupPath + "\\zip.exe", hzPath + "zip.exe");
                }

                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    filename_nsrxx = mxPath + "MX_TW_PTNSRJBXXB_" + fileCommon + ".txt";
                    msg01 = this.CreateNsrxxFile("N");
                    filename_nsmx = mxPath + "MX_TW_SRJNSMXB_" + fileCommon + ".txt";
                    // The detail messages are appended after the basic-information messages, so
                    // the dialog lists the personnel problems first.
                    msg01 += this.CreateGsmxFile();
                    // Unlike ExportToZip, this method writes the placeholder file before the
                    // check, so the file exists even on rejection until finally removes it.
                    filename_dkb = mxPath + "MX_TW_YQSQDJSKBQDKB_" + fileCommon + ".txt";
                    this.CreateDkbFile();
                    //压缩文件
                    string SJWJ = hzPath + "MX_" + fileCommon + ".zip";
                    // CreateGsmxFile prefixes each of its twelve table results with a newline, and
                    // a null result adds nothing, so an error-free run returns exactly twelve
                    // newline characters. CreateNsrxxFile returns null when it has no errors, and
                    // null + string yields the string, so a clean msg01 has length 12. Any real
                    // message ("姓名为：" plus the ID text) pushes the length past 15. This threshold
                    // only holds while the number of GetGsmx_ calls stays at twelve.
                    if (msg01.Length < 15)
                    {
                        // Zip232ExeFile only packs .txt and .zip files, so the zip.exe copied into
                        // mxPath is left out of the archive.
                        Zip232ExeFile(mxPath, SJWJ, m_UnZipPwd);

                        //生成汇总文件
                        filename_zhb = hzPath + "HZ_" + fileCommon + ".txt";
                        // GetData_ZHB is queried only after the checks pass. CreateZHBFile adds
                        // each row's YKJSE_ to allYnse for the closing message.
                        this.CreateZHBFile(GetData_ZHB(sssq_q, sssq_z));

                        string SJWJ_HZ = fbd.SelectedPath + "\\汇总数据_" + fileCommon + ".zip";

                        // hzPath holds the MX zip from above, the HZ text file and a copy of
                        // zip.exe. Only the first two match the extension filter.
                        Zip232ExeFile(hzPath, SJWJ_HZ, m_UnZipPwd);

                        //导出成功，提示信息
                        MessageBox.Show("导出非外籍数据成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // The files have already been written to the work folders at this point.
                        // They are removed by the finally block without being zipped.
                        DataCheckMsgDlg dlg = new DataCheckMsgDlg();
                        dlg.LblString = "检查结果如下：";
                        dlg.Text = "检查结果";
                        dlg.MessageString = msg01;
                        dlg.ShowDialog();
                        // Returning here still runs the finally block, so the work folders are
                        // deleted.
                        return false;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Errors from queries, parsing or file copies end here with false, and finally
                // still deletes both folders.
                MessageBox.Show("导出非外籍数据失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            finally
            {
                IOSrvice.ClearAndDeleteDir(mxPath, out stm);
                IOSrvice.ClearAndDeleteDir(hzPath, out stm);
            }

            // The check runs after the finally block, so the total appears only when the try block
            // finished without returning. allYnse is an instance field that is never reset here,
            // so a second export on the same instance adds to the earlier total.
            if (this.allYnse > new decimal(0))
            {
                // tostring rounds to two places away from zero and drops trailing zeros. For
                // example, 1234.5 is shown as "1234.5".
                MessageBox.Show("您本次申报的应纳税款为" + tostring(double.Parse(allYnse.ToString())) + "元，感谢您为祖国繁荣昌盛做出的贡献！");
            }
            // The method also returns true when the user cancelled the folder dialog.
            return true;
        }
        /// <summary>
        /// This is the foreign-staff export: a single XML file in a temp folder, zipped without a
        /// password into the folder the user chose.
        /// </summary>
        public bool ExportToZip232_WJ(string sssq_q, string sssq_z)
        {
            m_sssq_q = sssq_q;
            m_sssq_z = sssq_z;
            // Only gs_zip is used. It is the same temp folder where ExportToZip232 keeps its
            // summary.
            string hzPath = Path.GetTempPath() + "gs_zip\\";
            string stm = null;
            try
            {
                if (!Directory.Exists(hzPath))
                {
                    Directory.CreateDirectory(hzPath);
                }

                if (!File.Exists(hzPath + "zip.exe"))
                {
                    File.Copy(Application.StartupPath + "\\zip.exe", hzPath + "zip.exe");
                }

                FolderBrowserDialog fbd = new FolderBrowserDialog();
                if (fbd.ShowDialog() == DialogResult.OK)
                {
                    #region ".xml文件暂时存放在hzPath下"
                    //生成汇总数据
                    filename_zhb = hzPath + "wj_" + fileCommon_wj + ".xml";
                    // Arguments are evaluated left to right, so the totals query runs before the
                    // seven detail queries. CreateWJFile then adds each detail row's YKSE to
                    // allYnse.
                    this.CreateWJFile(GetData_ZHB_WJ(sssq_q, sssq_z), GetData_Mxb_WJ());
                    string SJWJ_HZ = fbd.SelectedPath + "\\wj_" + fileCommon_wj + ".zip";

                    // The empty password is passed, but Zip232ExeFile_wj builds no -P option.
                    Zip232ExeFile_wj(hzPath, SJWJ_HZ , "");
                    #endregion
                    //导出成功，提示信息
                    MessageBox.Show("导出外籍数据成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("导出外籍数据失败！" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            finally
            {
                // The XML and the copied zip.exe are deleted here, while the archive in the chosen
                // folder stays.
                IOSrvice.ClearAndDeleteDir(hzPath, out stm);
            }

            if (this.allYnse > new decimal(0))
            {
                // Unlike ExportToZip232, the total is shown as the decimal's own text, without
                // rounding.
                MessageBox.Show("您本次申报的应纳税款为" + allYnse.ToString() + "元，感谢您为祖国繁荣昌盛做出的贡献！");
            }
            // As in ExportToZip232, cancelling the folder dialog still returns true.
            return true;
        }
        /// <summary>
        /// The arguments are -P with the password, then the quoted archive name, then each .txt or
        /// .zip name relative to the working folder. File names are not quoted, so each name must
        /// be free of spaces.
        /// </summary>
        private static void Zip232ExeFile(string path, string destFileName, string password)
        {
            string[] pathname = Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly);
            // The password follows -P without quotes, and the archive path is quoted, so a
            // destination folder containing spaces is passed as one argument.
            string arguments = " -P " + password + " \"" + destFileName + "\" ";
            foreach (string filePath in pathname)
            {
                // The extension test looks for the text anywhere in the full path, not only at its
                // end.
                if ((filePath.IndexOf(".txt") > 0) || (filePath.IndexOf(".zip") > 0))
                {
                    arguments = arguments + " " + Path.GetFileName(filePath);
                }
            }
            ProcessStartInfo startInfo = new ProcessStartInfo();
            // The process is started directly, not through the shell. Its working folder is path,
            // so the bare file names in the arguments resolve there.
            startInfo.FileName = "zip.exe";
            startInfo.WorkingDirectory = path.TrimEnd('\\'); // Mono starts no process in a directory named with a trailing backslash
            startInfo.Arguments = arguments;
            startInfo.CreateNoWindow = true;
            // CreateNoWindow takes effect only when UseShellExecute is false.
            startInfo.UseShellExecute = false;
            Process process = new Process();
            try
            {
                // The tool is waited for, so the archive is complete when the caller goes on.
                process = Process.Start(startInfo);
                process.WaitForExit();
            }
            catch (Exception info)
            {
                MessageBox.Show("导出数据生成zip文件失败！" + info.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // If Start threw, this closes the Process created above rather than a started one.
                process.Close();
            }
        }

        private static void Zip232ExeFile_wj(string path, string destFileName, string password)
        {
            // Only *.xml files are packed, and no -P option is built, so the archive is not
            // password protected.
            string[] pathname = Directory.GetFiles(path, "*.xml", SearchOption.TopDirectoryOnly);
            // The argument list starts with the quoted archive name, followed by the bare name of
            // each XML file in path.
            string arguments = " \"" + destFileName + "\" ";
            foreach (string filePath in pathname)
            {
                arguments = arguments + " " + Path.GetFileName(filePath);
            }
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = "zip.exe";
            startInfo.WorkingDirectory = path.TrimEnd('\\'); // Mono starts no process in a directory named with a trailing backslash
            startInfo.Arguments = arguments;
            startInfo.CreateNoWindow = true;
            startInfo.UseShellExecute = false;
            Process process = new Process();
            try
            {
                process = Process.Start(startInfo);
                // As in Zip232ExeFile, the call waits for zip.exe to finish before returning.
                process.WaitForExit();
            }
            catch (Exception info)
            {
                MessageBox.Show("导出数据生成zip文件失败！" + info.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                process.Close();
            }
        }
        /// <summary>
        /// T05018 is counted by cTaxRegCode. This must stay in step with the T05018 WHERE
        /// clauses in GetData_ZHB and GetGsmx_05018.
        /// </summary>
        bool IsHaveData(string tableNam)
        {
            string sql = string.Empty;
            if (tableNam == "T05018")
            {
                // The period values come from SysInfo at call time, whereas whereMonth captured
                // them in the constructor. Both read the same SysInfo members.
                sql = "select count(*) from " + tableNam + " where  cYear='" + SysInfo.GSSKSSYear + "' and cTaxRegCode='" +
                SysInfo.CurrentNSRDZDAH + "'  and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            }
            else
            {
                sql = "select count(*) from " + tableNam + " where  cYear='" + SysInfo.GSSKSSYear + "' and cTaxRegCode='" +
                SysInfo.CurrentNSRDZDAH + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            }
            var ps = Singleton<DataProviderService>.Instance;
            var ire = ps.GetScalar(sql);
            int num = System.Convert.ToInt32(ire);
            // Any positive count counts as having data. A null scalar converts to 0 through
            // Convert.ToInt32.
            return (num > 0);
        }

        /// <summary>
        /// isZGJ chooses between gj_dm='156' and gj_dm&lt;&gt;'156', so the two calls split a table
        /// into disjoint row sets.
        /// </summary>
        bool IsHaveZGJDataInTable(string tableName, bool isZGJ)
        {
            string sql = string.Empty;

            if (isZGJ)
            {
                // Both branches use the same year, taxpayer, period and YXBZ conditions as
                // whereMonth. Only the gj_dm test differs.
                sql = "select count(*) from " + tableName + " where gj_dm='156' and Cyear='" + SysInfo.GSSKSSYear +
                "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            }
            else
            {
                sql = "select count(*) from " + tableName + " where gj_dm<>'156' and Cyear='" + SysInfo.GSSKSSYear +
                   "' and cTaxRegCode='" + SysInfo.CurrentNSRDZDAH + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            }
            var ps = Singleton<DataProviderService>.Instance;
            var ire = ps.GetScalar(sql);
            int num = System.Convert.ToInt32(ire);
            // GetData_ZHB calls this with true for T05003 and T05017.
            return (num > 0);
        }

        /// <summary>
        /// All paths start empty and are assigned just before each writer runs.
        /// </summary>
        public GsExportToTxt()
        {
            // The data provider is the shared singleton, the same one IsHaveData fetches on each
            // call. The two file stems below read DateTime.Now separately, so when a second
            // boundary falls between them their timestamps differ by one second.
            dps = Singleton<DataProviderService>.Instance;

            // The timestamp is captured once, at construction to the second, so every file of one
            // export shares the same name stem. The MX zip name inside the summary XML relies on
            // this. A new instance is needed for each export if names must differ.
            fileCommon = SysInfo.CurrentNSRSBH + "_" + DateTime.Now.ToString("yyyyMMddHHmmss")+"_QYD";
            // The foreign-staff file stem has no "_QYD" suffix.
            fileCommon_wj = SysInfo.CurrentNSRSBH + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            // The label joins the year and month with the characters 年 and 月, the form WirteSBLog
            // receives.
            sbyf = SysInfo.GSSKSSYear + "年" + SysInfo.GSSKSSMonth + "月";
            // The period and taxpayer come from SysInfo at construction. If the selected period
            // changes afterwards, these filters keep the old values until a new instance is made.
            whereMonth = " where YXBZ='Y' and cYear='" + SysInfo.GSSKSSYear + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and cTaxRegCode='" +
                SysInfo.CurrentNSRDZDAH + "'";
            // whereYear is built but none of the shown queries use it.
            whereYear = " where YXBZ='Y' and cYear='" + SysInfo.GSSKSSYear + "' and cTaxRegCode='" +
                 SysInfo.CurrentNSRDZDAH + "'";
            // This starts with "and t." because it is appended after a join condition in
            // GetData_Mxb_WJ, where the detail table is aliased t.
            wj_whereMonth = " and t.YXBZ='Y' and t.cYear='" + SysInfo.GSSKSSYear + "' and t.cPeriod='" + SysInfo.GSSKSSMonth + "' and t.cTaxRegCode='" +
                SysInfo.CurrentNSRDZDAH + "'";

            filename_dkb = "";
            filename_nsmx = "";
            filename_nsrxx = "";
            filename_zhb = "";

            // The same value is written as the first field of every text line, put in SJM of the
            // summary XML, and used as the zip password.
            m_UnZipPwd = "ZIP_PASSWORD_PLACEHOLDER";
            // The period bounds stay empty until an export method stores its arguments.
            // CreateZHBFile's date conversion would throw on them before that.
            m_sssq_q = "";
            m_sssq_z = "";
        }
    }
}
