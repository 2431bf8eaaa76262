/*
 * Extends BizMsgUtils for the combined declaration. It queries the local SQLite data for
 * declaration IDs, staff counts, and the latest update dates of code tables and announcements. It
 * also builds the sbb and nsrxx taxML and boxes one or two sub-packages. Most lookups go through
 * Scalar, which binds its arguments as @p0, @p1… in order and returns the first cell trimmed, or
 * an empty string. Box is the shared envelope filler. Net boxing sets Sbfs "10" with one
 * sub-package on a001; media boxing sets "20" on both helpers with sbb then nsrxx on
 * ServiceIDMedia.
 */
using System;
using System.Collections;
using System.Data;
using System.Security;
using System.Text;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.ComManagement.Message
{
    /// <summary>
    /// 综合申报（056）的报文：申报ID、人数、代码表更新日期，申报表(sbb)与员工信息(nsrxx)的装箱
    /// </summary>
    public partial class BizMsgUtils
    {
        /// <summary>代码表没有更新日期时报送的日期</summary>
        public static string DefaultDate = "1900-01-01";

        /// <summary>介质申报记入申报信息的服务号</summary>
        public const string ServiceIDMedia = "a002";

        /// <summary>
        /// Looked up on every use rather than held in a field.
        /// </summary>
        private static DataProviderService Db
        {
            get { return Singleton<DataProviderService>.Instance; }
        }

        private static string Scalar(string sql, params object[] values)
        {
            IDbDataParameter[] ps = new IDbDataParameter[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                ps[i] = Db.GetDbFactory().CreateParameter();
                ps[i].ParameterName = "@p" + i;
                // A null argument becomes DBNull so it binds as SQL NULL.
                ps[i].Value = values[i] ?? DBNull.Value;
            }
            DataSet ds = Db.DoDataSet(sql, ps);
            // No table or no row gives an empty string; a NULL first cell also gives an empty
            // string, because DBNull prints as empty.
            return ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0 ? string.Empty : ds.Tables[0].Rows[0][0].ToString().Trim();
        }

        /// <summary>个人所得税申报（GARVODOR_PTStatus）所属期yyyyMM的申报ID</summary>
        public static string GetSBID(string nsrdzdah, string yyyyMM)
        {
            // yyyyMM is split into the year (first four characters) and the period (the rest); a
            // string shorter than four characters throws. The highest PCLSH comes first, so the
            // latest batch's ID wins.
            return Scalar("select IncometaxID from GARVODOR_PTStatus where EnterPriseId = @p0 and cYear = @p1 and cPeriod = @p2 order by PCLSH desc",
                nsrdzdah, yyyyMM.Substring(0, 4), yyyyMM.Substring(4));
        }

        /// <summary>综合申报（GARVODOR_DeclaredInfo）所属期yyyyMM最近一次申报的申报ID</summary>
        public static string GetSBIDTaxAll(string nsrdzdah, string yyyyMM)
        {
            return Scalar("select SBID from GARVODOR_DeclaredInfo where NSRDZDAH = @p0 and cYear = @p1 and cPeriod = @p2 order by SBLSH desc",
                nsrdzdah, yyyyMM.Substring(0, 4), yyyyMM.Substring(4));
        }

        /// <summary>本纳税人在册的员工人数</summary>
        public static int GetTotalNSR()
        {
            string n = Scalar("select count(*) from GARVODOR_NSRXX where NSRDZDAH = @p0 and ZT = 0", SysInfo.CurrentNSRDZDAH.ToString());
            // count(*) always returns one row, so the empty branch applies only when the query
            // returns no table at all.
            return n.Length == 0 ? 0 : int.Parse(n);
        }

        private static string MaxXGRQ(string table)
        {
            try
            {
                string d = Scalar("select max(XGRQ) from " + table);
                // max over an empty table is NULL, which gives DefaultDate. Any other value is
                // normalised to yyyy-MM-dd HH:mm:ss, and a value that does not parse falls to the
                // catch.
                return d.Length == 0 ? DefaultDate : DateTime.Parse(d).ToString("yyyy-MM-dd HH:mm:ss");
            }
            catch (Exception)
            {
                return DefaultDate;
            }
        }

        public static string GetMaxDJ_SZ_XGRQ() { return MaxXGRQ("GARVODOR_DJ_SZ"); }
        public static string GetMaxDJ_SZ_ZB_XGRQ() { return MaxXGRQ("GARVODOR_DJ_SZ_ZB"); }
        public static string GetMaxHD_HDZS_QG_XGRQ() { return MaxXGRQ("GARVODOR_HD_HDZS_QG"); }
        public static string GetMaxDJ_NSRXX_XGRQ() { return MaxXGRQ("GARVODOR_DJ_NSRXX"); }
        public static string GetMaxGARVODOR_WS_JMS_SPJG() { return MaxXGRQ("GARVODOR_WS_JMS_SPJG"); }
        public static string GetMaxGARVODOR_DJ_GRSDSXX() { return MaxXGRQ("GARVODOR_DJ_GRSDSXX"); }

        /// <summary>已收到的最大公告序号</summary>
        public static string GetGGXH()
        {
            try
            {
                string xh = Scalar("select max(XH) from GARVODOR_GG");
                // An empty GARVODOR_GG table yields NULL and therefore "0".
                return xh.Length == 0 ? "0" : xh;
            }
            catch (Exception)
            {
                return "0";
            }
        }

        /// <summary>各代码表（GARVODOR_DM_*，含XGRQ列的）的最大更新日期，键为"表名_XGRQ"</summary>
        public static Hashtable GetDMBMSXX_XGRQ()
        {
            Hashtable ht = new Hashtable();
            // Lists SQLite tables whose CREATE text contains XGRQ. Each key drops the GARVODOR_
            // prefix, so GARVODOR_DM_ABC maps to DM_ABC_XGRQ.
            DataSet ds = Db.QueryData("select name from sqlite_master where type = 'table' and name like 'GARVODOR_DM_%' and sql like '%XGRQ%'");
            foreach (DataRow dr in ds.Tables[0].Rows)
                ht[dr[0].ToString().Substring("GARVODOR_".Length) + "_XGRQ"] = MaxXGRQ(dr[0].ToString());
            return ht;
        }

        /// <summary>当期最近一次综合申报：申报唯一标识、申报日期、所属年度、所属月份、申报业务类型代码</summary>
        public static ArrayList GetBusinessIDTaxAll()
        {
            DataSet ds = Db.QueryData("select businessid, ApplyDate, cYear, cPeriod, serviceid from GARVODOR_DeclaredInfo where NSRDZDAH = '" + SysInfo.CurrentNSRDZDAH
                + "' and cYear = '" + SysInfo.DeclarationYear.Replace("'", "''") + "' and cPeriod = '" + SysInfo.DeclarationMonth.Replace("'", "''") + "' order by SBLSH desc");
            ArrayList list = new ArrayList();
            DataRow dr = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
            // Always holds five entries in the select's column order; all are empty strings when
            // no declaration exists for the period.
            for (int i = 0; i < 5; i++)
                list.Add(dr == null ? string.Empty : dr[i].ToString());
            return list;
        }

        private static string Field(string name, string value)
        {
            // Null values become empty elements, and the content is escaped.
            return "<" + name + ">" + SecurityElement.Escape(value ?? string.Empty) + "</" + name + ">";
        }

        /// <summary>申报表(sbb)的业务内容</summary>
        public string BizMsgKjgrsdssb(BizMsgHelper h)
        {
            return "<taxML><sbb>" + Field("nsrdzdah", h.Nsrdzdah) + Field("nsrsbh", h.Nsrsbh) + Field("nsrmc", h.Nsrmc) + Field("clswjg", h.Clswjg)
                + Field("sbrq", h.Sbrq) + Field("sdnf", h.Sdnf) + Field("sdyfq", h.Sdyfq) + Field("sdyfz", h.Sdyfz) + Field("sbid", h.Sbid)
                + Field("bgbz", h.Bgbz) + Field("sbfs", h.Sbfs) + Field("rowcount", h.Rowcount) + "</sbb></taxML>";
        }

        /// <summary>员工信息(nsrxx)的业务内容；BizDataHT中有分批的员工数据时一并装入</summary>
        public string BizMsgNsrxxscNew(BizMsgHelper h)
        {
            StringBuilder sb = new StringBuilder("<taxML><nsrxx>");
            sb.Append(Field("nsrdzdah", h.Nsrdzdah)).Append(Field("nsrsbh", h.Nsrsbh)).Append(Field("dycsbbz", h.Dycsbbz))
              .Append(Field("sbfs", h.Sbfs)).Append(Field("rowcount", h.Rowcount));
            // Only entries that are DataSets are appended, as their GetXml output and in this
            // fixed order; missing keys are skipped. pos, if present, comes last.
            foreach (string key in new[] { "Nsrxx", "NsrxxExt", "Qtrz", "CRJJL" })
                if (h.BizDataHT[key] is DataSet)
                    sb.Append(((DataSet)h.BizDataHT[key]).GetXml());
            if (h.BizDataHT["pos"] != null)
                sb.Append(Field("pos", h.BizDataHT["pos"].ToString()));
            return sb.Append("</nsrxx></taxML>").ToString();
        }

        private static string Box(MsgHelper mh, string channel, params string[] parts)
        {
            mh.channelId = channel;
            mh.routerSession = new paramListType[mh.BizVal.Count];
            int i = 0;
            foreach (DictionaryEntry de in mh.BizVal)
            {
                mh.routerSession[i] = new paramListType();
                mh.routerSession[i].name = de.Key.ToString();
                mh.routerSession[i++].value = de.Value == null ? string.Empty : de.Value.ToString();
            }
            // parts alternates sub-package ID and content, so four parts give two sub-packages; an
            // unpaired last item is dropped by the integer division.
            mh.businessContent = new subPackageType[parts.Length / 2];
            for (i = 0; i < parts.Length / 2; i++)
            {
                mh.businessContent[i] = new subPackageType();
                mh.businessContent[i].id = parts[2 * i];
                mh.businessContent[i].content = parts[2 * i + 1];
            }
            mh.returnCode = string.Empty;
            mh.returnMessage = string.Empty;
            return new MsgUtils().boxMsg(mh);
        }

        /// <summary>介质申报：申报表(hs[0])与员工信息(hs[1])两个子包，通道a002</summary>
        public static string BoxMsgForMediaTaxAll(MsgHelper mh, BizMsgHelper[] hs)
        {
            // Writes Sbfs into both caller helpers; hs must have at least two entries.
            hs[0].Sbfs = hs[1].Sbfs = "20";
            BizMsgUtils u = new BizMsgUtils();
            mh.serviceId = ServiceIDType.SBB.ToString().ToLower();
            return Box(mh, ServiceIDMedia, "sbb", u.BizMsgKjgrsdssb(hs[0]), "nsrxx", u.BizMsgNsrxxscNew(hs[1]));
        }

        /// <summary>网络申报：一个子包（sbb申报表或nsrxx员工信息），通道a001</summary>
        public static string BoxMsgForNetTaxAll(MsgHelper mh, BizMsgHelper hs, ServiceIDType type)
        {
            hs.Sbfs = "10";
            BizMsgUtils u = new BizMsgUtils();
            // The lowercased type name is both the service ID and the sub-package ID. NSRXX gets
            // the staff content, and any other type gets the declaration table.
            string id = type.ToString().ToLower();
            mh.serviceId = id;
            return Box(mh, "a001", id, type == ServiceIDType.NSRXX ? u.BizMsgNsrxxscNew(hs) : u.BizMsgKjgrsdssb(hs));
        }

        /// <summary>网络申报分批上传员工信息：本批数据在hs.BizDataHT中</summary>
        public static string BoxMsgForNetTaxAllLoop(MsgHelper mh, BizMsgHelper hs, ServiceIDType type)
        {
            // Identical to single-package net boxing; the current batch travels in BizDataHT.
            return BoxMsgForNetTaxAll(mh, hs, type);
        }

        /// <summary>各表改名为tableName，列名改为小写（toUpper时大写）</summary>
        public DataSet ConvertDSFieldName(DataSet ds, string tableName, bool toUpper)
        {
            // Mutates and returns the same DataSet, giving every table the same name.
            foreach (DataTable dt in ds.Tables)
            {
                dt.TableName = tableName;
                foreach (DataColumn c in dt.Columns)
                    c.ColumnName = toUpper ? c.ColumnName.ToUpper() : c.ColumnName.ToLower();
            }
            return ds;
        }

        /// <summary>业务校验成功后，把税务机关的申报ID记入当期的综合申报表行</summary>
        public ArrayList SetAllTableDeclarationSBIDSql(string gsglid)
        {
            ArrayList list = new ArrayList();
            // gsglid must parse as a decimal, otherwise FormatException. The statement is returned
            // in a list for the caller to run, not executed here.
            list.Add("update GARVODOR_TIntegration set SBID = " + decimal.Parse(gsglid) + " where NSRDZDAH = " + SysInfo.CurrentNSRDZDAH
                + " and cYear = '" + SysInfo.DeclarationYear.Replace("'", "''") + "' and cPeriod = '" + SysInfo.DeclarationMonth.Replace("'", "''") + "'");
            return list;
        }

        public ArrayList SetAllTableDeclarationSBIDAccess(string gsglid)
        {
            // Returns the same statement as the Sql variant.
            return SetAllTableDeclarationSBIDSql(gsglid);
        }
    }
}
