/*
 * Runs online tax payment through the shared Send helper, with the declaration ID as an escaped
 * sbid element. kk maps Send's outcome to "1", "0" or "-1". kkquery takes its status from the
 * reply's cxjg node. Both return the kkjg rows when a reply arrives.
 */
using System.Data;
using System.Security;
using System.Xml;

namespace PeldaLin.GARVODOR.ComManagement.Message
{
    /// <summary>
    /// 网上划款：按申报ID扣缴税款、查询扣款结果
    /// </summary>
    public static partial class invoice
    {
        /// <summary>
        /// 对申报sbid的税款发起扣款；rtncode为"1"表示通讯成功，结果表kkjg每个税种品目一行（ZSXM_DM, ZSPM_DM, RTNCODE, SPJYZT, XTSPHM, SE, KKSJ, SSSQ_Q, SSSQ_Z）；
        /// 税务机关拒绝时为"0"、网络不通时为"-1"，errmsg为原因
        /// </summary>
        public static DataSet kk(string sbid, ref string rtncode, ref string errmsg)
        {
            string flag = string.Empty;
            MsgHelper r = Send(ServiceIDType.kk, "<sbid>" + SecurityElement.Escape(sbid) + "</sbid>", ref flag, ref errmsg);
            // Maps a reply to "1", no reply ("-1") to "-1", and a rejection to "0".
            rtncode = r != null ? "1" : flag == "-1" ? "-1" : "0";
            return r == null ? null : GetResponseDS(r.content, "kkjg");
        }

        /// <summary>
        /// 查询申报sbid的扣款结果；rtncode前两位"00"表示查询成功，第四位起"Y"表示扣款已处理完毕（结果同kk）；
        /// 查询失败时为"01"（网络不通"-1"），rtnmsg为原因
        /// </summary>
        public static DataSet kkquery(string sbid, ref string rtncode, ref string rtnmsg)
        {
            string flag = string.Empty;
            MsgHelper r = Send(ServiceIDType.kkquery, "<sbid>" + SecurityElement.Escape(sbid) + "</sbid>", ref flag, ref rtnmsg);
            if (r == null)
            {
                rtncode = flag == "-1" ? "-1" : "01";
                return null;
            }
            XmlDocument doc = new XmlDocument();
            // With no resolver, the parser does not fetch external resources referenced in the
            // reply.
            doc.XmlResolver = null;
            doc.LoadXml(r.content);
            XmlNode cxjg = doc.SelectSingleNode("//cxjg");
            // A missing cxjg counts as a failed query ("01"). Otherwise its trimmed text is passed
            // through without parsing, and the caller reads the positions.
            rtncode = cxjg == null ? "01" : cxjg.InnerText.Trim();
            return GetResponseDS(r.content, "kkjg");
        }
    }
}
