/*
 * Uploads vehicle and vessel tax detail. It puts an escaped origin element in front of the
 * caller's XML and sends both through the shared Send helper. Send's flag is then mapped to a
 * three-state errorCode, and data is filled only when a reply arrives.
 */
using System.Data;
using System.Security;

namespace PeldaLin.GARVODOR.ComManagement.Message
{
    /// <summary>
    /// 车船税（保险机构代扣代缴）明细上传
    /// </summary>
    public static partial class invoice
    {
        /// <summary>
        /// 上传车船税明细报文 strXml；报文送达时返回 true，errorCode 为"1"表示税务机关已接收（否则为"0"，errorMessage 为原因），
        /// 网络不通时返回 false、errorCode 为"-1"；data 为应答中的 ITEM 表
        /// </summary>
        public static bool ccsmxsc(string strXml, string origin, ref string errorCode, ref string errorMessage, ref DataSet data)
        {
            string flag = string.Empty;
            MsgHelper r = Send(ServiceIDType.ccsmxsc, "<origin>" + SecurityElement.Escape(origin) + "</origin>" + strXml, ref flag, ref errorMessage);
            if (r == null)
            {
                // Send sets flag to "-1" only when no reply came back. Any other failure is a
                // rejection, which is reported as "0" with a true return because the message did
                // reach the server.
                errorCode = flag == "-1" ? "-1" : "0";
                return flag != "-1";
            }
            errorCode = "1";
            data = GetResponseDS(r.content, "ITEM");
            return true;
        }
    }
}
