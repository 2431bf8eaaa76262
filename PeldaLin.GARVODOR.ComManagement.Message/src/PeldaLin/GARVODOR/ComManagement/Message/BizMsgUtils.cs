/*
 * Packs business content into a MsgHelper envelope and parses reply XML. BoxMsgForNet builds
 * taxpayer taxML from BizMsgHelper fields, or wraps Setting.value instead. It then passes that to
 * BoxMsgForNet_GS, which fills the service ID, channel, router session from BizVal and one
 * sub-package before calling MsgUtils.boxMsg. Media boxing reuses the net path and reboxes on a
 * different channel. The reply helpers load XML with external resolution turned off and turn leaf
 * nodes or named nodes into a Hashtable or DataSet.
 */
using System.Collections;
using System.Data;
using System.IO;
using System.Security;
using System.Text;
using System.Xml;

namespace PeldaLin.GARVODOR.ComManagement.Message
{
    /// <summary>
    /// 业务报文信息：报文中纳税人的业务字段
    /// </summary>
    public class BizMsgHelper
    {
        public string Nsrdzdah = string.Empty;
        public string Nsrsbh = string.Empty;
        public string Nsrmc = string.Empty;
        public string Clswjg = string.Empty;
        // 申报业务报文（027 代扣代收、委托代征）：申报日期、所属年度、所属月份起止、业务号、服务号及业务参数
        public string Sbrq = string.Empty;
        public string Sdnf = string.Empty;
        public string Sdyfq = string.Empty;
        public string Sdyfz = string.Empty;
        public string GlobalBusinessID = string.Empty;
        public string ServiceID = string.Empty;
        public Hashtable BizParamHT = new Hashtable();
        /// <summary>
        /// When Setting or its value is null, the standard taxpayer taxML is sent.
        /// </summary>
        public TransferSetting Setting;
        // 综合申报报文（056）：申报ID、更正标志、人数、第一次申报标志、申报方式，分批上传的员工数据
        public string Sbid = string.Empty;
        public string Bgbz = string.Empty;
        public string Rowcount = string.Empty;
        public string Dycsbbz = string.Empty;
        public string Sbfs = string.Empty;
        /// <summary>
        /// Read by BizMsgNsrxxscNew under the keys Nsrxx, NsrxxExt, Qtrz, CRJJL and pos.
        /// </summary>
        public Hashtable BizDataHT = new Hashtable();
    }

    /// <summary>
    /// 业务报文的装箱与解析
    /// </summary>
    public partial class BizMsgUtils
    {
        /// <summary>
        /// 按业务类型装箱：业务内容为纳税人信息的taxML
        /// </summary>
        public static string BoxMsgForNet(MsgHelper mh, BizMsgHelper biz, ServiceIDType serviceType)
        {
            // Each field is escaped so characters such as & or < in a taxpayer name do not break
            // the XML.
            string taxml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><taxML><nsrdzdah>" + SecurityElement.Escape(biz.Nsrdzdah)
                + "</nsrdzdah><nsrsbh>" + SecurityElement.Escape(biz.Nsrsbh) + "</nsrsbh><nsrmc>" + SecurityElement.Escape(biz.Nsrmc)
                + "</nsrmc><clswjg>" + SecurityElement.Escape(biz.Clswjg) + "</clswjg></taxML>";
            // 调用方给出业务内容时（058 委托代征：TransferSetting.value），以其为 taxML 的内容
            if (biz.Setting != null && biz.Setting.value != null)
                taxml = "<?xml version=\"1.0\" encoding=\"gb2312\"?><taxML>" + biz.Setting.value + "</taxML>";
            return BoxMsgForNet_GS(mh, biz, serviceType, taxml);
        }

        /// <summary>
        /// 以给定的业务内容装箱；None 为个税参数查询(gscscx)
        /// </summary>
        public static string BoxMsgForNet_GS(MsgHelper mh, BizMsgHelper biz, ServiceIDType serviceType, string bizContent)
        {
            // None becomes gscscx. The resulting service ID is also used as the sub-package ID.
            mh.serviceId = (serviceType == ServiceIDType.None ? ServiceIDType.gscscx : serviceType).ToString();
            mh.channelId = "a001";
            // The router session is sized from BizVal and filled in Hashtable enumeration order;
            // null values become empty strings.
            mh.routerSession = new paramListType[mh.BizVal.Count];
            int i = 0;
            foreach (DictionaryEntry de in mh.BizVal)
            {
                mh.routerSession[i] = new paramListType();
                mh.routerSession[i].name = de.Key.ToString();
                mh.routerSession[i++].value = de.Value == null ? string.Empty : de.Value.ToString();
            }
            mh.businessContent = new subPackageType[1];
            mh.businessContent[0] = new subPackageType();
            mh.businessContent[0].id = mh.serviceId;
            mh.businessContent[0].content = bizContent;
            mh.returnCode = string.Empty;
            mh.returnMessage = string.Empty;
            return new MsgUtils().boxMsg(mh);
        }

        /// <summary>
        /// 介质申报的装箱：与网络申报相同的报文，通道为介质(a002)
        /// </summary>
        public static string BoxMsgForMedia(MsgHelper mh, BizMsgHelper biz, ServiceIDType serviceType)
        {
            // The net boxing fills every field of mh; only the channel is then changed before
            // boxing again.
            BoxMsgForNet(mh, biz, serviceType);
            mh.channelId = "a002";
            return new MsgUtils().boxMsg(mh);
        }

        /// <summary>
        /// 反馈业务内容中各叶子节点的名称与值
        /// </summary>
        public static Hashtable GetResponseMsgList(string xml)
        {
            Hashtable ht = new Hashtable();
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            // Selects elements with no child elements. A repeated name keeps only the last value,
            // and an empty element maps to an empty string.
            foreach (XmlNode node in doc.SelectNodes("//*[not(*)]"))
                ht[node.Name] = node.InnerText;
            return ht;
        }

        /// <summary>
        /// XML 转为 DataSet，不能解析时返回 null
        /// </summary>
        public static DataSet ConvertXMLToDataSet(string xml)
        {
            try
            {
                DataSet ds = new DataSet();
                // Any read error gives null, which callers must check for.
                ds.ReadXml(new StringReader(xml));
                return ds;
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// 报文反馈的解析
    /// </summary>
    public static partial class invoice
    {
        /// <summary>
        /// 取反馈报文中名为 nodeName 的各节点为一张表
        /// </summary>
        public static DataSet GetResponseDS(string msgStr, string nodeName)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(msgStr);
            // Wraps the matched nodes in one root so ReadXml accepts several siblings; with no
            // matches the DataSet has no tables.
            StringBuilder sb = new StringBuilder("<DataSet>");
            foreach (XmlNode node in doc.GetElementsByTagName(nodeName))
                sb.Append(node.OuterXml);
            DataSet ds = new DataSet();
            ds.ReadXml(new StringReader(sb.Append("</DataSet>").ToString()));
            return ds;
        }
    }
}
