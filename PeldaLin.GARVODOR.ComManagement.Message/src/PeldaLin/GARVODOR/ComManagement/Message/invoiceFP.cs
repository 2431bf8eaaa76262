/*
 * Sends invoice business messages and reads invoice stock from media. All network calls go through
 * Send: it wraps the content in a taxML envelope carrying the current taxpayer's identifiers,
 * boxes it with BizMsgUtils, posts it as gb2312 bytes and unboxes the reply. Send reports one of
 * three outcomes in flag ("-1" no reply, "1" rejected, "0" accepted) and returns the reply only
 * when it was accepted. Upload builds on Send for the project-management services and turns the
 * reply into an ITEM table. MediaResponse reads the same kind of reply from a file the user picks.
 */
using System;
using System.Data;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.ComManagement.Message
{
    /// <summary>
    /// 发票业务的报文：库存查询（网络/介质）、项目管理发票上传
    /// </summary>
    public static partial class invoice
    {
        /// <summary>
        /// 向税务机关查询本纳税人的发票库存；flag为"1"表示失败，strMessage为原因
        /// </summary>
        public static DataSet fpkc(ref string flag, ref string strMessage)
        {
            // flag is handed straight to Send, so the caller receives Send's "-1", "1" or "0"
            // unchanged.
            MsgHelper r = Send(ServiceIDType.fpkc, string.Empty, ref flag, ref strMessage);
            if (r == null)
                return null;
            return GetResponseDS(r.content, "fpkc");
        }

        /// <summary>介质导入的发票库存（税务机关给出的库存文件）</summary>
        public static DataSet fpkcMediaResponse()
        {
            return MediaResponse("fpkc");
        }

        /// <summary>客户端从介质导入服务器分配的发票库存</summary>
        public static DataSet fpkcCMediaResponse()
        {
            // Same reading as fpkcMediaResponse: the user picks a file and its fpkc nodes are
            // extracted.
            return MediaResponse("fpkc");
        }

        /// <summary>不动产项目发票上传：返回码"1"为传输成功，结果在ITEM表中</summary>
        public static DataSet xmgl_bdc_fpsc(DataSet taxML, ref string returnCode, ref string returnMessage)
        {
            return Upload(ServiceIDType.xmgl_bdc_fpsc, taxML, ref returnCode, ref returnMessage);
        }

        /// <summary>建筑项目发票上传：返回码"1"为传输成功，结果在ITEM表中</summary>
        public static DataSet xmgl_jz_fpsc(DataSet taxML, ref string returnCode, ref string returnMessage)
        {
            return Upload(ServiceIDType.xmgl_jz_fpsc, taxML, ref returnCode, ref returnMessage);
        }

        private static DataSet Upload(ServiceIDType sid, DataSet taxML, ref string returnCode, ref string returnMessage)
        {
            string flag = string.Empty;
            // taxML is sent as the text from its GetXml, placed directly inside the envelope.
            MsgHelper r = Send(sid, taxML.GetXml(), ref flag, ref returnMessage);
            returnCode = r == null ? flag : "1";
            if (r == null)
                return null;
            DataSet ds = GetResponseDS(r.content, "ITEM");
            // The first reply table is renamed ITEM, so callers can find it under that name
            // whatever name it came back with.
            if (ds.Tables.Count > 0)
                ds.Tables[0].TableName = "ITEM";
            return ds;
        }

        /// <summary>
        /// 发出一个业务报文；网络不通时flag为"-1"，服务端拒绝时为"1"（库存查询的失败标志），成功时返回应答
        /// </summary>
        private static MsgHelper Send(ServiceIDType sid, string content, ref string flag, ref string message)
        {
            MsgHelper mh = new MsgHelper();
            mh.nsrdzdah = SysInfo.CurrentNSRDZDAH.ToString();
            mh.nsrsbh = SysInfo.CurrentNSRSBH;
            BizMsgHelper biz = new BizMsgHelper();
            biz.Nsrdzdah = mh.nsrdzdah;
            biz.Nsrsbh = SysInfo.CurrentNSRSBH;
            biz.Nsrmc = SysInfo.CurrentKJYWRMC;
            biz.Clswjg = SysInfo.CurrentZGSWJG_DM;
            // The identifiers are escaped before going into the envelope, but content is inserted
            // as given, so callers must pass a well-formed fragment with their own values already
            // escaped.
            string body = "<?xml version=\"1.0\" encoding=\"gb2312\"?><taxML><nsrdzdah>" + SecurityElement.Escape(biz.Nsrdzdah)
                + "</nsrdzdah><nsrsbh>" + SecurityElement.Escape(biz.Nsrsbh) + "</nsrsbh>" + content + "</taxML>";
            string reply;
            try
            {
                // The boxed message is encoded as gb2312, matching the encoding declared in the
                // envelope's XML header.
                reply = Net.NetManager.NetPost(Encoding.GetEncoding("gb2312").GetBytes(BizMsgUtils.BoxMsgForNet_GS(mh, biz, sid, body)), false, TransferSetting.transType);
            }
            catch (Exception ex)
            {
                // A thrown exception is turned into ERROR-prefixed text, so exceptions and ERROR
                // replies take the same branch below.
                reply = "ERROR:" + ex.Message;
            }
            if (string.IsNullOrEmpty(reply) || reply.StartsWith("ERROR"))
            {
                flag = "-1";
                // Skips the six characters of "ERROR:", so "ERROR:timeout" gives "timeout".
                // Math.Min keeps a bare "ERROR" from throwing and gives an empty message instead.
                message = string.IsNullOrEmpty(reply) ? string.Empty : reply.Substring(Math.Min(6, reply.Length));
                return null;
            }
            MsgHelper r = new MsgUtils().unboxMsg(reply);
            // Only returnCode "1" in the unboxed reply counts as accepted. Anything else becomes
            // flag "1" carrying the server's message.
            if (r.returnCode != "1")
            {
                flag = "1";
                message = r.returnMessage;
                return null;
            }
            flag = "0";
            return r;
        }

        /// <summary>读用户选定的介质文件中名为nodeName的各节点；取消或读不出时为null</summary>
        private static DataSet MediaResponse(string nodeName)
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "XML文件(*.xml)|*.xml|所有文件(*.*)|*.*";
                if (dlg.ShowDialog() != DialogResult.OK || !File.Exists(dlg.FileName))
                    return null;
                try
                {
                    // The file is read as gb2312, the same encoding the network messages use. Any
                    // read or parse error becomes null.
                    return GetResponseDS(File.ReadAllText(dlg.FileName, Encoding.GetEncoding("gb2312")), nodeName);
                }
                catch
                {
                    return null;
                }
            }
        }
    }
}
