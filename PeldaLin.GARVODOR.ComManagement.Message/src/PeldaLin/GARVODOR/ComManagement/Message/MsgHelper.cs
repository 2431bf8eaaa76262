/*
 * Holds the settings and message model for exchanging tax service packages, and works out which
 * server address to send them to. TransferSetting keeps one exchange's details in instance fields,
 * but the transport type and server addresses in static fields shared by every instance. For
 * HAND_PORT, its URL getter builds a bbxxcx query package and posts it encoded as gb2312. It then
 * reads the sbdz element from the CDATA payload of the reply and caches that address in urls.
 * ServiceIDType numbers the service kinds; MsgHelper is a serializable holder of package header,
 * content-control and business fields whose defaults match the package built here;
 * InvoiceException carries an extra value for later handling.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Xml;

using PeldaLin.GARVODOR.Generic.Compression;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.Net;
using PeldaLin.GARVODOR.Update;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.ComManagement.Message
{
    /// <summary>
    /// 报文传输信息
    /// </summary>
    public class TransferSetting
    {
        /// <summary>
        /// These per-instance fields have no logic here; serviceIDType starts at its default,
        /// kjywrxxcx (0), until assigned. Unlike them, transType, url and urls below are static and
        /// shared by every TransferSetting.
        /// </summary>
        public ServiceIDType serviceIDType;
        public string requestServiceName;
        public string responseServiceName;
        public string requestSubPackageId;
        public string responseNodeName;
        public string transferType;
        public MsgHelper msh;
        public BizMsgHelper bmh;
        public MsgHelper mshReturn;
        public BizMsgHelper bmhReturn;
        public object value;

        public static string URL
        {
            // The getter rewrites the static url field on each read for HAND_PORT, SUB_PORT and
            // SEC_PORT; for any other transport type it returns whatever was last assigned through
            // the setter (the security data server while nothing was).
            get
            {
                //服务器IP选择
                if (transType == TransType.HAND_PORT)
                {
                    string url2;

                    //服务器列表
                    if (!string.IsNullOrEmpty(urls))
                    {
                        url2 = urls;
                    }
                    else
                    {
                        // If the lookup fails, GetUrl returns an empty string. That empty string
                        // is stored in urls and url and returned as is, since the null fallback
                        // below does not apply to it, and the next read retries the lookup because
                        // urls is still empty.
                        url2 = GetUrl();
                        urls = url2;
                    }
                    url = url2;
                }
                if (transType == TransType.SUB_PORT)
                {
                    // SUB_PORT and SEC_PORT re-read the configuration section on every get rather
                    // than caching the address, so a changed configuration takes effect on the
                    // next read.
                    NetParamSection netParamSection = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");
                    url = netParamSection.DataServer;
                }
                if (transType == TransType.SEC_PORT)
                {
                    NetParamSection netParamSection = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");
                    url = netParamSection.SecurityDataServer;
                }
                // Until an address has been set, requests go to the security data server (048 HttpNetProvider posts there).
                return url ?? Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection").SecurityDataServer;
            }
            set
            {
                // Under HAND_PORT, SUB_PORT or SEC_PORT the next get overwrites a value set here,
                // so it lasts only for other transport types. To pin a HAND_PORT address, set urls
                // to a non-empty value instead.
                url = value;
            }
        }
        public static bool SSL
        {
            get
            {
                System.Text.RegularExpressions.Regex isSslRegex = new System.Text.RegularExpressions.Regex(@"^https://", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                if (isSslRegex.IsMatch(URL))
                    isssl = true;
                else
                    isssl = false;
                return isssl;
            }
        }

        public TransferSetting()
        { }
        /// <summary>
        /// Holds only the result of the most recent SSL read; the property recomputes it each time.
        /// </summary>
        private static bool isssl = false;

        /// <summary>
        /// Static, so switching the transport type changes the address every instance and caller
        /// sees.
        /// </summary>
        public static TransType transType = TransType.HAND_PORT;
        public static string url = null;
        /// <summary>
        /// Cache of the looked-up HAND_PORT address. A non-empty value skips the lookup on later
        /// reads, while null or empty forces a new one.
        /// </summary>
        public static string urls = null;
        private static string GetUrl()
        {

            // Any exception from building, posting or parsing is swallowed, leaving this empty
            // string as the result.
            String url = "";
            try
            {

                // The bytes must be gb2312 because both XML declarations in the request name that
                // encoding; a different encoding would make non-ASCII characters disagree with the
                // declaration.
                byte[] bytes = System.Text.Encoding.GetEncoding("gb2312").GetBytes(GetRequestMsg());
                url = GetSBDZ(NetManager.NetPost(bytes, false));

            }
            catch { }
            return url;

        }

 

        private static string GetRequestMsg()
        {
            string serviceId = "bbxxcx";

            string nsrdzdah = SysInfo.CurrentNSRDZDAH.ToString();
            // The taxpayer name is always sent empty in this query.
            string nsrmc = "";
            string cpxh = SysInfo.CPXLH;
            // "F2" gives exactly two decimals, so a version of 3.5 becomes "3.50". The decimal
            // separator follows the current culture.
            string mqbbh = UpdateService.CurrentVersion.ToString("F2");

            string s = "<?xml version=\"1.0\" encoding=\"gb2312\"?><taxML xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" version=\"SW-LN-2006\"><nsrdzdah>" + nsrdzdah + "</nsrdzdah><nsrmc>" + nsrmc + "</nsrmc><cpxh>" + cpxh + "</cpxh><mqbbh>" + mqbbh + "</mqbbh></taxML>";
            s = CompressUtils.GZipCompress(s);

            // The outer package declares GZip and Base64 in contentControl, matching how the
            // content string was produced; changing CompressUtils output without changing these
            // flags breaks the receiver. The value under GARVODOR_VERSION joins cpxh and mqbbh with
            // '#'.
            return ":>><?xml version=\"1.0\" encoding=\"gb2312\"?><tiripPackage xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" version=\"SW-LN-2006\"><identity><serviceId>" + serviceId + "</serviceId><channelId>a001</channelId><nsrdzdah>" + nsrdzdah + "</nsrdzdah><password></password></identity><contentControl><zip><isZip>true</isZip><zipType>GZip</zipType></zip><encrypt><isEncrypt>false</isEncrypt></encrypt><code><isCode>true</isCode><codeType>Base64</codeType></code></contentControl><routerSession><paramList><name>GARVODOR_VERSION</name><value>" + cpxh + "#" + mqbbh + "</value></paramList></routerSession><businessContent><subPackage><id>bbxxcx</id><content>" + s + "</content></subPackage></businessContent><returnState><returnCode/><returnMessage/></returnState></tiripPackage>";
        }

        private static string GetRequestMsgUTF8()
        {
            string serviceId = "bbxxcx";

            string nsrdzdah = SysInfo.CurrentNSRDZDAH.ToString();
            string nsrmc = "";
            string cpxh = SysInfo.CPXLH;
            string mqbbh = UpdateService.CurrentVersion.ToString("F2");

            // Identical to GetRequestMsg except that the inner taxML declares utf-8; the outer
            // package still declares gb2312.
            string s = "<?xml version=\"1.0\" encoding=\"utf-8\"?><taxML xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" version=\"SW-LN-2006\"><nsrdzdah>" + nsrdzdah + "</nsrdzdah><nsrmc>" + nsrmc + "</nsrmc><cpxh>" + cpxh + "</cpxh><mqbbh>" + mqbbh + "</mqbbh></taxML>";
            s = CompressUtils.GZipCompress(s);

            return ":>><?xml version=\"1.0\" encoding=\"gb2312\"?><tiripPackage xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" version=\"SW-LN-2006\"><identity><serviceId>" + serviceId + "</serviceId><channelId>a001</channelId><nsrdzdah>" + nsrdzdah + "</nsrdzdah><password></password></identity><contentControl><zip><isZip>true</isZip><zipType>GZip</zipType></zip><encrypt><isEncrypt>false</isEncrypt></encrypt><code><isCode>true</isCode><codeType>Base64</codeType></code></contentControl><routerSession><paramList><name>GARVODOR_VERSION</name><value>" + cpxh + "#" + mqbbh + "</value></paramList></routerSession><businessContent><subPackage><id>bbxxcx</id><content>" + s + "</content></subPackage></businessContent><returnState><returnCode/><returnMessage/></returnState></tiripPackage>";
        }

        private static string GetSBDZ(string xmlstr)
        {


            string msg = "";
            XmlDocument xd = new XmlDocument();
            // With no resolver, external resources referenced by the reply's DTD are not fetched
            // while loading.
            xd.XmlResolver = null;


            XmlDocument xd1 = new XmlDocument();
            xd1.XmlResolver = null;


            // A reply such as "ERROR: timeout" is raised as an exception whose message is the
            // whole reply. A reply of exactly "ERROR" has length 5, fails this test and instead
            // fails later in LoadXml.
            if (xmlstr.Length > 5 && xmlstr.Substring(0, 5).Equals("ERROR"))
            {
                throw new Exception(xmlstr);

            }

            xd.LoadXml(xmlstr);

            // If the path is missing, SelectSingleNode returns null and the ChildNodes access
            // throws. An empty content element yields a null first child, which the check below
            // rejects.
            XmlNode xmlNode = xd.DocumentElement.SelectSingleNode("businessContent/subPackage/content").ChildNodes[0];
            if (xmlNode == null || xmlNode.NodeType != XmlNodeType.CDATA)
            {
                throw new Exception();
            }

            // The CDATA text is itself an XML document, so it gets its own parse into a second
            // XmlDocument.
            xd1.LoadXml(xmlNode.Value);


            XmlNode xn1 = xd1.DocumentElement.CloneNode(true);
            // Every child of the root is checked, so if several sbdz elements exist the last one
            // wins; with none, the result stays empty.
            foreach (XmlNode xn in xn1.ChildNodes)
            {
                try
                {
                    if (xn.Name.Equals("sbdz"))
                    {
                        msg = xn.InnerText;

                    }
                }
                catch { }
            }

            return msg;


        }
        /// <summary>
        /// Starts empty rather than null on every new instance.
        /// </summary>
        public string globalbusinessid = string.Empty;


  
    }



    /// <summary>
    /// 发票服务类型
    /// </summary>
    public enum ServiceIDType
    {
        kjywrxxcx,  //会计业务认定信息查询
        updatekjywrxx, //更新会计业务认定
        /// <summary>
        /// Numbering continues implicitly, so kjywrxxcx is 0, updatekjywrxx is 1 and nsrxxsc
        /// is 2; dkdjgrsdssb follows as 3, and each member has its own value.
        /// </summary>
        nsrxxsc,    //纳税人信息上传
        dkdjgrsdssb,  //当月度个人所得税报表
        sbjgcx,     //申报结果查询
        taxall,     //综合征管
        datasync,   //数据同步
        fpkg,       //发票开具
        fpkc,       //发票库存
        fphy,       //发票核验
        fpyj,       //缴销预警信息
        kk,       //扣款
        kkquery,  //扣款查询
        /****************业务接入************************/
        dkdj = 5000,  //代开登记
        wtdz = 5001,  //委托打证
        /****************发票接入************************/
        fpkgc = 5002,   //发票开具
        fpkcc = 5003,   //发票库存
        fphyc = 5004,   //发票核验
        fpyjc = 5005,
        fpkgcreturn = 5006,   //发票开具
        fpkccreturn = 5007,   //发票库存
        fphycreturn = 5008,   //发票核验
        fpyjcreturn = 5009,	//发票预警接入
        fpclientinit = 5010,	//发票客户端初始化
        /****************申报查证明细接入************************/
        sbzgmx = 5011,   //申报征管明细
        xmgl_bdc_bg = 5012, 	//变更固化接口使用的服务类型
        xmgl_bdc_dj = 5013, 	//登记固化接口使用的服务类型
        xmgl_bdc_zx = 5014, 	//注销固化接口使用的服务类型
        xmgl_bdc_jgcx = 5015,   //结果查询固化接口使用的服务类型
        xmgl_jz_bg = 5016, 	//变更接口使用的服务类型
        xmgl_jz_dj = 5017, 	//登记接口使用的服务类型
        xmgl_jz_zx = 5018, 	//注销接口使用的服务类型
        xmgl_jz_jgcx = 5019,
        xmgl_bdc_fpsc = 5020,
        xmgl_jz_fpsc = 5021,
        xmgl_query_fp_num = 5022,    //查询发票张数
        xmgl_query_fp_info = 5023,    //查询批次发票信息
        xmgl_query_xm_state = 5024,   //查询项目状态
        xmgl_query_xm_info = 5025,    //查询项目基本信息
        gscscx = 5026,
        gsmxsc = 5027,
        gsmxsc_wj = 5028,
        ccsmxsc = 5029,
        ygxxtb = 5030,
        wjygxxtb = 5031,
        zrrdj = 5032,
        djxxjc = 5033,
        wjdjxxjc = 5034,
        clxxjc = 5035,
        /// <summary>
        /// None is not zero: it follows clxxjc (5035) and takes 5036, and the later members run up
        /// to 5045. The default value of this enum is therefore kjywrxxcx, not None.
        /// </summary>
        None,
        GSCX,
        EntInfoNetTaxAll,
        EntInfoNetTaxAllUpdate,
        NSRXX,
        SBB,
        CoreProcess,
        ETAX_EAI,
        S12N6432,
        SERVICEIDTYPE_NSRXT,
    }
    [Serializable]
    public class MsgHelper
    {
        #region 私有变量

        /// <summary>
        /// These defaults match the contentControl block that GetRequestMsg writes by hand: GZip
        /// compression, no encryption and Base64 coding, under version SW-LN-2006.
        /// </summary>
        private string _version = "SW-LN-2006";
        private string _serviceId;
        private string _channelId;
        private string _nsrdzdah;
        private string _nsrsbh;
        private string _globalBusinessId;
        private string _password;
        private bool _isZip = true;
        private string _zipType = "GZip";
        private bool _isEncrypt = false;
        private string _encryptType = "";
        private bool _isCode = true;
        private string _codeType = "Base64";
        private string _garvodor_Version;
        private string _garvodor_Id;
        private string _garvodor_sb_sbm;
        private string _id;
        private string _content;
        private string[] _contents;
        /// <summary>
        /// Both Hashtables start empty rather than null, so callers can add entries at once, unless
        /// a setter later replaces them with null.
        /// </summary>
        private Hashtable _contentHT = new Hashtable();
        private string _returnCode;
        private string _returnMessage;
        private Hashtable _bizVal = new Hashtable();
        /// <summary>
        /// These use the same array types as tiripPackageType's routerSession and businessContent,
        /// and start null.
        /// </summary>
        private subPackageType[] _businessContent;
        private paramListType[] _routerSession;
        private string _sbsj;

        #endregion
        private string _bbsjwjm;

        #region 属性定义
        public string version
        {
            get { return _version; }
            set { _version = value; }
        }
        public string serviceId
        {
            get { return _serviceId; }
            set { _serviceId = value; }
        }
        public string channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }
        public string nsrdzdah
        {
            get { return _nsrdzdah; }
            set { _nsrdzdah = value; }
        }
        public string nsrsbh
        {
            get { return _nsrsbh; }
            set { _nsrsbh = value; }
        }
        public string globalBusinessId
        {
            get { return _globalBusinessId; }
            set { _globalBusinessId = value; }
        }
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
        public bool isZip
        {
            get { return _isZip; }
            set { _isZip = value; }
        }
        public string zipType
        {
            get { return _zipType; }
            set { _zipType = value; }
        }
        public bool isEncrypt
        {
            get { return _isEncrypt; }
            set { _isEncrypt = value; }
        }
        public string encryptType
        {
            get { return _encryptType; }
            set { _encryptType = value; }
        }
        public bool isCode
        {
            get { return _isCode; }
            set { _isCode = value; }
        }
        public string codeType
        {
            get { return _codeType; }
            set { _codeType = value; }
        }
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string content
        {
            get { return _content; }
            set { _content = value; }
        }
        public string[] contents
        {
            get { return _contents; }
            set { _contents = value; }
        }
        /// <summary>
        /// Exposes the same table as _contentHT under a different name; it is kept apart from the
        /// contents array.
        /// </summary>
        public Hashtable contentsHT
        {
            get { return _contentHT; }
            set { _contentHT = value; }
        }
        public string returnCode
        {
            get { return _returnCode; }
            set { _returnCode = value; }
        }
        public string returnMessage
        {
            get { return _returnMessage; }
            set { _returnMessage = value; }
        }
        public subPackageType[] businessContent
        {
            get { return _businessContent; }
            set { _businessContent = value; }
        }
        public paramListType[] routerSession
        {
            get { return _routerSession; }
            set { _routerSession = value; }
        }
        public Hashtable BizVal
        {
            get { return _bizVal; }
            set { _bizVal = value; }
        }
        public string Sbsj
        {
            get { return _sbsj; }
            set { _sbsj = value; }
        }
        public String GARVODOR_VERSION
        {
            get { return _garvodor_Version; }
            set { _garvodor_Version = value; }
        }
        public String GARVODOR_ID
        {
            get { return _garvodor_Id; }
            set { _garvodor_Id = value; }
        }
        public String GARVODOR_SB_SBM
        {
            get { return _garvodor_sb_sbm; }
            set { _garvodor_sb_sbm = value; }
        }
        public string BBSJWJM
        {
            get { return _bbsjwjm; }
            set { _bbsjwjm = value; }
        }
        #endregion
    }
    /// <summary>
    /// Declares no constructors, so only the parameterless one exists and Message is the framework
    /// default. Extra data for later handling travels through DataValue, which accepts any object,
    /// including null.
    /// </summary>
    public class InvoiceException : Exception
    {
        private object dataValue;
        /// <summary>
        /// 后续处理用的值
        /// </summary>
        public object DataValue
        {
            get { return dataValue; }
            set
            {
                dataValue = value;
            }
        }
    }
}
