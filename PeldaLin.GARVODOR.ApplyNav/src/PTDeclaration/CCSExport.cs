/*
 * Reads the current taxpayer's car and ship registration rows for one period, along with the tax
 * detail rows that match them, and exports them in one of two forms. CCSExportToTxt writes both
 * sets as tab-separated GB2312 text entries in a ZIP file under the Export folder beside the
 * program folder. CCSExportToXml builds a single XML string with one ccxx element per matched
 * detail row. Both go through the base class's Query, which binds the taxpayer key and
 * strbxgssbskssny as @d and @ny, so the period must be set before either export is called.
 */
using System;
using System.Data;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.PTDeclaration
{
    /// <summary>
    /// 本纳税人某申报税款所属年月的车船数据：登记信息和能与之对应（发动机号码、业主识别号）的明细
    /// </summary>
    public abstract class CCSExportBase
    {
        /// <summary>
        /// Stays empty until a caller sets strbxgssbskssny, and queries then match only rows whose
        /// period is empty.
        /// </summary>
        private string bxgssbskssny = string.Empty;

        /// <summary>保险公司申报税款所属年月（yyyy-MM）</summary>
        public string strbxgssbskssny
        {
            get { return bxgssbskssny; }
            set { bxgssbskssny = value; }
        }

        protected DataTable Query(string sql)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // Both parameters come from the same factory, so their type fits the provider that
            // DoDataSet runs against.
            IDbDataParameter d = dps.GetDbFactory().CreateParameter(), ny = dps.GetDbFactory().CreateParameter();
            d.ParameterName = "@d";
            d.Value = SysInfo.CurrentNSRDZDAH.ToString();
            ny.ParameterName = "@ny";
            ny.Value = bxgssbskssny;
            return dps.DoDataSet(sql, new IDbDataParameter[] { d, ny }).Tables[0];
        }

        protected DataTable CarShipInfo()
        {
            return Query("select CCPH, FDJHM, CJHM, YZMC, YZSBM, CCLX, ZBZL from TblCarShipInfo where NSRDZDAH = @d and BXGSSBSKSSNY = @ny order by ID");
        }

        protected DataTable TaxDetail()
        {
            // The inner join keeps only detail rows whose engine number, owner ID, period and
            // taxpayer match a registration row, and it adds the vehicle type and owner name from
            // that row. Unmatched detail rows are left out of both exports.
            return Query("select a.CCPH, a.FDJHM, a.YZSBM, a.BDH, a.SKSSQQ, a.SKSSQZ, a.YNSE, a.JMSE, a.ZNJ, a.HJJE, b.CCLX, b.YZMC from GARVODOR_CCSBMX a inner join TblCarShipInfo b"
                + " on a.FDJHM = b.FDJHM and a.YZSBM = b.YZSBM and b.BXGSSBSKSSNY = a.BXGSSBSKSSNY and b.NSRDZDAH = a.NSRDZDAH where a.NSRDZDAH = @d and a.BXGSSBSKSSNY = @ny order by a.ID");
        }

        protected static string Value(object v)
        {
            // Dates become yyyy-MM-dd with no time part. Everything else, DBNull included, goes
            // through Convert.ToString, which turns DBNull into an empty string.
            return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : Convert.ToString(v);
        }
    }

    /// <summary>
    /// 导出车船数据：登记信息和明细各一个制表符分隔的文本文件，打成一个 ZIP 包放在程序的 Export 目录
    /// </summary>
    public class CCSExportToTxt : CCSExportBase
    {
        private string zipFileName = string.Empty;

        /// <summary>最近一次导出的 ZIP 文件</summary>
        public string ZipFileName
        {
            get { return zipFileName; }
        }

        public bool ExportToZIP()
        {
            DataTable info = CarShipInfo(), detail = TaxDetail();
            // Both tables must have rows, so registration data without a matching detail row
            // exports nothing.
            if (info.Rows.Count == 0 || detail.Rows.Count == 0)
            {
                MessageBox.Show("没有可导出的车船数据，请先填写车船登记信息和车船税申报明细！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            string dir = Path.Combine(Path.Combine(Application.StartupPath, ".."), "Export");
            Directory.CreateDirectory(dir);
            // The name joins the taxpayer ID and the period with its dash removed, so yyyy-MM
            // becomes yyyyMM. The ZIP and both text entries share this name.
            string name = SysInfo.CurrentNSRSBH + "_" + strbxgssbskssny.Replace("-", "");
            zipFileName = Path.GetFullPath(Path.Combine(dir, "CCS_" + name + ".zip"));
            // File.Create overwrites an earlier export for the same taxpayer and period. Disposing
            // the stream at the end of the using block finishes the ZIP.
            using (ZipOutputStream zip = new ZipOutputStream(File.Create(zipFileName)))
            {
                Write(zip, "CCDJ_" + name + ".txt", info);
                Write(zip, "CCSMX_" + name + ".txt", detail);
            }
            MessageBox.Show("车船数据已导出到：" + zipFileName, "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }

        private static void Write(ZipOutputStream zip, string entry, DataTable dt)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                for (int i = 0; i < dt.Columns.Count; i++)
                    sb.Append(i == 0 ? "" : "\t").Append(Value(dr[i]).Replace("\t", " "));
                sb.Append("\r\n");
            }
            // The text is encoded as GB2312, and the entry's Size is set from that byte count.
            byte[] bytes = Encoding.GetEncoding("gb2312").GetBytes(sb.ToString());
            zip.PutNextEntry(new ZipEntry(entry) { DateTime = DateTime.Now, Size = bytes.Length });
            zip.Write(bytes, 0, bytes.Length);
            zip.CloseEntry();
        }
    }

    /// <summary>
    /// 上传车船数据的报文：每辆车船一个 ccxx 节点（登记信息与明细合并）
    /// </summary>
    public class CCSExportToXml : CCSExportBase
    {
        /// <summary>有能与登记信息对应上的车船税明细</summary>
        public bool IsHaveCCSBMXInfo()
        {
            // The check runs the same joined query as the export, so it is true only when at least
            // one detail row matches a registration row.
            return TaxDetail().Rows.Count > 0;
        }

        public bool ExportToXml(ref string strXml)
        {
            DataTable detail = TaxDetail();
            if (detail.Rows.Count == 0)
            {
                MessageBox.Show("没有要上传的车船税申报信息！", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // The taxpayer ID, the period and every field value pass through
            // SecurityElement.Escape, so characters such as < and & become entities.
            StringBuilder sb = new StringBuilder("<ccsmx><nsrsbh>").Append(SecurityElement.Escape(SysInfo.CurrentNSRSBH)).Append("</nsrsbh><bxgssbskssny>")
                .Append(SecurityElement.Escape(strbxgssbskssny)).Append("</bxgssbskssny>");
            foreach (DataRow dr in detail.Rows)
            {
                sb.Append("<ccxx>");
                foreach (DataColumn dc in detail.Columns)
                    sb.Append("<").Append(dc.ColumnName.ToUpper()).Append(">").Append(SecurityElement.Escape(Value(dr[dc]))).Append("</").Append(dc.ColumnName.ToUpper()).Append(">");
                sb.Append("</ccxx>");
            }
            strXml = sb.Append("</ccsmx>").ToString();
            return true;
        }
    }
}
