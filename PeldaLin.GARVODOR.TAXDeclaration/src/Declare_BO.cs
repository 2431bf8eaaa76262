/*
 * Builds tax declaration request messages, sends them out as encrypted files or prefixed byte
 * arrays, and records the feedback that comes back in GARVODOR_PTStatus and GARVODOR_DeclaredInfo.
 * Each builder reads the current taxpayer and period from SysInfo into shared static fields, fills
 * BizMsgHelper headers and a MsgHelper envelope, and boxes them. The result is encoded as gb2312
 * and encrypted with RC2 under a key derived from keyStr. On the way back, feedback is decrypted,
 * unboxed and matched through the '#'-separated code in GARVODOR_SB_SBM or a Base64 header. The
 * status methods then write the result with SQL text assembled by concatenation. Methods that read
 * the shared fields without refreshing them see whatever the static constructor or the last
 * builder stored, so call order matters.
 */
#region 引using命空间
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.LogServices;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.IOService;
using PeldaLin.GARVODOR.Update;
using PeldaLin.GARVODOR.Net;
using PeldaLin.GARVODOR.LoginService;
using PeldaLin.GARVODOR.Generic.Security.Cryptography;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BizStatusSrv;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.Generic.Security.Token;
#endregion

namespace PeldaLin.GARVODOR.TAXDeclaration
{
	/// <summary>
	/// 申报业务层对象。
	/// </summary>
	public static class Declare_BO
	{
		#region 私有变量
		/// <summary>
		/// 申报报文编码。
		/// </summary>
		private const  string CHARSET = "gb2312";

		/// <summary>
		/// 纳税人电子档案号。
		/// </summary>
        private static string kjywrbm;

        /// <summary>
        /// 纳税人名称。
        /// </summary>
        private static string kjywrmc;

        /// <summary>
        /// 主管税务机关。
        /// </summary>
        private static string clswjg;

        /// <summary>
        /// 税款年份。
        /// </summary>
        private static string sdnf;

        /// <summary>
        /// 税款月份起。
        /// </summary>
        private static string sdyfq;

        /// <summary>
        /// 税款月份止。
        /// </summary>
        private static string sdyfz;

        /// <summary>
        /// 申报顺序号。
        /// </summary>
        private static string sbid;

        /// <summary>
        /// 变更标志。
        /// </summary>
        private static string bgbz;

        /// <summary>
        /// 记录数。默认空。
        /// </summary>
        private static string rowcount="";

        /// <summary>
        /// 首次上传标志。
        /// </summary>
        private static string dycsbbz;

        /// <summary>
        /// 纳税人总数。
        /// </summary>
        private static string rowcountNsr;

        /// <summary>
        /// 解密的关键字。用户输入的口令。
        /// </summary>
        private static string keyStr="";

        /// <summary>
        /// 申报日期。
        /// </summary>
        private static string getDate;

        /// <summary>
        /// 关键字，当月申报唯一。默认空。
        /// </summary>
        private static string businessid="";

        /// <summary>
        /// 业务流程服务
        /// </summary>
        private static FullBizStatusService bizservice = Singleton<FullBizStatusService>.Instance;

        /// <summary>
        /// 财务报表所属年度
        /// </summary>
        private static string AccYear = "";

        /// <summary>
        /// 财务报表所属期间
        /// </summary>
        private static string AccPeriod = "";

        /// <summary>
        /// 核算标志：0=月、季报表，1=决算报表。
        /// </summary>
        private static int hsbz;

        #endregion

        #region 公共方法
        /// <summary>
        /// 申报对象构造函数。
        /// </summary>
        static Declare_BO()
        {
            // Runs once, before the first use of Declare_BO, and takes a snapshot of the current
            // taxpayer and period from SysInfo. Later changes in SysInfo reach these fields only
            // when a method assigns them again, as the message builders below do.
            kjywrbm = SysInfo.CurrentNSRDZDAH.ToString();
            kjywrmc = SysInfo.CurrentKJYWRMC;
            clswjg = SysInfo.CurrentZGSWJG_DM;
            // getDate keeps the yyyy-MM-dd form. GetDeclareMediaMsg strips its dashes without
            // assigning it again, so its header carries the date set here or by the last builder
            // that ran.
            getDate = System.DateTime.Now.ToString("yyyy-MM-dd");
            sdnf = SysInfo.DeclarationYear;
            sdyfq = SysInfo.DeclarationMonth;
            // sbid and the counts read below are taken from the database once at this point. The
            // builders call GetSBID, GetDycsbbz and GetTotalNSR again instead of reusing these
            // fields.
            sbid = BizMsgUtils.GetSBID(kjywrbm, sdnf + sdyfq);
            // rowcount is only ever assigned the empty string, and every builder copies it into
            // the declaration header's Rowcount as it is.
            rowcount = "";
            // GetDycsbbz yields "1" only when exactly one first-submission row without SBID exists
            // for this taxpayer.
            dycsbbz = GetDycsbbz(kjywrbm);
            rowcountNsr = BizMsgUtils.GetTotalNSR().ToString();
            businessid = "";
        }

        /// <summary>
		/// 生成并保存介质申报文件。
		/// </summary>
		/// <returns></returns>
		public static int DataDeclareMedia()
		{
            // Builds the full media declaration for the current period, encrypts it and saves it
            // through IOSrvice. hsArray[0] becomes the declaration subpackage and hsArray[1] the
            // taxpayer-information subpackage inside BoxMsgForMedia, so both slots must be filled
            // before that call.
            BizMsgHelper hs = new BizMsgHelper();
			BizMsgHelper[] hsArray=new BizMsgHelper[2];
            // Refreshes the shared fields from SysInfo so that a taxpayer or period switch after
            // the static constructor is honoured. sdyfz is set to the same month as sdyfq, so the
            // message always covers one single month.
            kjywrbm = SysInfo.CurrentNSRDZDAH.ToString();
            kjywrmc = SysInfo.CurrentKJYWRMC;
            clswjg = SysInfo.CurrentZGSWJG_DM;
            sdnf = SysInfo.DeclarationYear;
            sdyfq = SysInfo.DeclarationMonth;
            sdyfz = SysInfo.DeclarationMonth;
            getDate = System.DateTime.Now.ToString("yyyy-MM-dd");
			clswjg = SysInfo.CurrentZGSWJG_DM;
			// Nsrsbh receives kjywrbm here, and BoxMsgForMedia later copies this header field into
			// the envelope's nsrdzdah.
			hs.Nsrsbh = kjywrbm;
			hs.Nsrmc = kjywrmc;
			hs.Sbrq = getDate;
			hs.Sdnf = sdnf;
			hs.Sdyfq = sdyfq;
			hs.Sdyfz = sdyfz;
			// GetSBID is called fresh with kjywrbm and the plain concatenation of the year and
			// month strings, instead of reusing the sbid field from the static constructor.
			hs.Sbid = BizMsgUtils.GetSBID(kjywrbm, sdnf + sdyfq);
            // Bgbz is "1" when BizStatusService reports IsRepairPt and "0" otherwise.
            hs.Bgbz = Singleton<BizStatusService>.Instance.IsRepairPt ? "1" : "0";
			hs.Rowcount = rowcount;
			hs.Clswjg = clswjg;
			hsArray[0]=hs;
			// A new instance is required because hsArray[0] still refers to the first one. Reusing
			// it would overwrite the declaration header with the taxpayer-information values.
			hs = new BizMsgHelper();
			hs.Nsrsbh = kjywrbm;
			hs.Nsrmc = kjywrmc;
			hs.Sbrq = getDate;
			hs.Clswjg = clswjg;
			// The second header carries no period fields. It only holds the identity, date,
			// first-upload flag and the total count returned by GetTotalNSR.
			hs.Dycsbbz = GetDycsbbz(kjywrbm);
			hs.Rowcount = BizMsgUtils.GetTotalNSR().ToString();
			hsArray[1]=hs;
			MsgHelper mh=new MsgHelper();
			mh.nsrdzdah = kjywrbm;
			mh.GARVODOR_ID = SysInfo.CurrentNSRDZDAH.ToString();
			// The version text is CPXLH, a '#', then CurrentVersion with exactly two decimals, so
			// a version of 3.5 is written as 3.50.
			mh.GARVODOR_VERSION = SysInfo.CPXLH + "#" + UpdateService.CurrentVersion.ToString("F2");
			// The declaration code has three '#'-separated parts: kjywrbm, year+month+PCLSH padded
			// to two digits, and today's date without dashes. With PCLSH "1" the middle part ends
			// in 01, and with "12" it ends in 12. IsValidFeedBackMsg compares the first two parts
			// against feedback, so this format must stay in step with it. GetPCLSH must return
			// integer text, or int.Parse throws before anything is written.
			string sbm=kjywrbm+"#"+sdnf+sdyfq  + int.Parse(Singleton<BizStatusService>.Instance.GetPCLSH()).ToString("00")+"#"+getDate.Replace("-","");
			mh.GARVODOR_SB_SBM=sbm;
            // BoxMsgForMedia sets Sbfs on both headers and builds the envelope password from
            // keyStr. Here keyStr holds whatever the last Async builder stored, because this
            // method never assigns it.
            string bizXmlStr = BoxMsgForMedia(mh, hsArray);
			CryptoUtils cu=new CryptoUtils();
			// The RC2 key is derived from keyStr through CryptoUtils.GetKey. A reader such as
			// DataFeedBackMedia must derive its key from the same string to decrypt this file.
			byte[] key=cu.GetKey(keyStr);
			// gb2312, held in CHARSET, is used for this encode and for every decode in the class.
			// Changing the constant keeps both sides consistent, while changing only one call
			// would not.
			byte[] bizXmlByte=Encoding.GetEncoding(CHARSET).GetBytes(bizXmlStr);
			byte[] bizXmlEnc=cu.EncryptRC2(bizXmlByte,key);
			int result=-1;
			try
			{
				// The file name is kjywrbm, '_' and year+month with no time part, so repeating the
				// export for one period asks IOSrvice to save under the same name again.
				result=IOSrvice.SaveFile(bizXmlEnc,kjywrbm +  "_" + sdnf + sdyfq);
			}
			catch(Exception)
			{
				result=-1;
				// Exceptions from SaveFile go to the caller unchanged, and in that case neither
				// dialog below is shown.
				throw ;
			}
			// Only 0 and -1 produce a dialog. Any other result from SaveFile is returned silently
			// for the caller to interpret.
			if(result==0)
			{
                MessageDialog.Show(1090104);//成功完成介质申报数据导出
			}
			else if(result==-1)
			{
				MessageDialog.Show(1090105);//介质申报数据导出不成功
			}
			return result;
		}

        /// <summary>
        /// 生成加密的介质申报报文。
        /// </summary>
        /// <param name="key">加密密钥</param>
        /// <returns>加密后的申报报文</returns>
		public static byte[] DataDeclareMediaAsync(string key)
		{
            // Same message as DataDeclareMedia, but the encrypted bytes are returned instead of
            // saved. A caller can store them with EncFileSave or prefix them with
            // GetDeclareMediaMsg.
            kjywrbm = SysInfo.CurrentNSRDZDAH.ToString();
            kjywrmc = SysInfo.CurrentKJYWRMC;
            clswjg = SysInfo.CurrentZGSWJG_DM;
            sdnf = SysInfo.DeclarationYear;
            sdyfq = SysInfo.DeclarationMonth;
            sdyfz = SysInfo.DeclarationMonth;
            getDate = System.DateTime.Now.ToString("yyyy-MM-dd");
            clswjg = SysInfo.CurrentZGSWJG_DM;
            BizMsgHelper hs = new BizMsgHelper();
            BizMsgHelper[] hsArray = new BizMsgHelper[2];
            hs.Nsrsbh = kjywrbm;
            hs.Nsrmc = kjywrmc;
            hs.Sbrq = getDate;
            hs.Sdnf = sdnf;
            hs.Sdyfq = sdyfq;
            hs.Sdyfz = sdyfz;
            hs.Sbid = BizMsgUtils.GetSBID(kjywrbm, sdnf + sdyfq);
            hs.Bgbz = Singleton<BizStatusService>.Instance.IsRepairPt ? "1" : "0";
            hs.Rowcount = rowcount;
            hs.Clswjg = clswjg;
            hsArray[0] = hs;
            hs = new BizMsgHelper();
            hs.Nsrsbh = kjywrbm;
            hs.Nsrmc = kjywrmc;
            hs.Sbrq = getDate;
            hs.Clswjg = clswjg;
            hs.Dycsbbz = GetDycsbbz(kjywrbm);
            hs.Rowcount = BizMsgUtils.GetTotalNSR().ToString();
            hsArray[1] = hs;
            MsgHelper mh = new MsgHelper();
            // keyStr must be set before BoxMsgForMedia runs, because that method takes the
            // password from keyStr rather than from mh.password. The assignment also stays in
            // place for later calls that read keyStr, such as DataDeclareMedia.
            keyStr = key;
            // The password is the key followed directly by CPXLH and the two-decimal version, with
            // no separator between the three parts.
            mh.password = key + SysInfo.CPXLH + UpdateService.CurrentVersion.ToString("F2");
            mh.nsrdzdah = kjywrbm;
            // GARVODOR_ID takes the refreshed kjywrbm. Both that field and the SysInfo read in
            // DataDeclareMedia hold CurrentNSRDZDAH as text.
            mh.GARVODOR_ID = kjywrbm;
            mh.GARVODOR_VERSION = SysInfo.CPXLH + "#" + UpdateService.CurrentVersion.ToString("F2");
            // Same three-part code as in DataDeclareMedia. The matching feedback is therefore
            // checked by IsValidFeedBackMsg or GetValidFeedBackMsg, not by the TaxAll check.
            string sbm = kjywrbm + "#" + sdnf+sdyfq  + int.Parse(Singleton<BizStatusService>.Instance.GetPCLSH()).ToString("00") + "#" + getDate.Replace("-", "");
            mh.GARVODOR_SB_SBM = sbm;
            string bizXmlStr = BoxMsgForMedia(mh, hsArray);
            CryptoUtils cu = new CryptoUtils();
            byte[] keyBytes = cu.GetKey(keyStr);
            byte[] bizXmlByte = Encoding.GetEncoding(CHARSET).GetBytes(bizXmlStr);
            // There is no exception handling here: encoding or encryption errors reach the caller
            // directly, and nothing is saved or logged.
            return cu.EncryptRC2(bizXmlByte, keyBytes);
		}


        /// <summary>
        /// 生成加密的介质申报报文。
        /// </summary>
        /// <param name="key">加密密钥</param>
        /// <returns>加密后的申报报文</returns>
        public static byte[] DataDeclareMediaAsyncTaxAll(string key)
        {
            // Builds the TaxAll variant of the request. Its headers carry both Nsrdzdah (kjywrbm)
            // and Nsrsbh (CurrentNSRSBH). SBID and the first-upload flag come from the TaxAll
            // helpers, and the repair flag and serial numbers come from the FullBizStatusService
            // held in bizservice rather than from BizStatusService.
            kjywrbm = SysInfo.CurrentNSRDZDAH.ToString();
            string swdjzh = SysInfo.CurrentNSRSBH;
            kjywrmc = SysInfo.CurrentKJYWRMC;
            clswjg = SysInfo.CurrentZGSWJG_DM;
            sdnf = SysInfo.DeclarationYear;
            sdyfq = SysInfo.DeclarationMonth;
            sdyfz = SysInfo.DeclarationMonth;
            getDate = System.DateTime.Now.ToString("yyyy-MM-dd");
            clswjg = SysInfo.CurrentZGSWJG_DM;
            BizMsgHelper hs = new BizMsgHelper();
            BizMsgHelper[] hsArray = new BizMsgHelper[2];
            hs.Nsrdzdah = kjywrbm;
            hs.Nsrsbh = SysInfo.CurrentNSRSBH;
            hs.Nsrmc = kjywrmc;
            hs.Sbrq = getDate;
            hs.Sdnf = sdnf;
            hs.Sdyfq = sdyfq;
            hs.Sdyfz = sdyfz;
            // GetSBIDTaxAll replaces GetSBID but gets the same pair of kjywrbm and the year+month
            // string.
            hs.Sbid = BizMsgUtils.GetSBIDTaxAll(kjywrbm, sdnf + sdyfq);
            hs.Bgbz = bizservice.IsRepairPt ? "1" : "0";
            hs.Rowcount = rowcount;
            hs.Clswjg = clswjg;
            hsArray[0] = hs;
            hs = new BizMsgHelper();
            hs.Nsrdzdah = kjywrbm;
            hs.Nsrsbh = SysInfo.CurrentNSRSBH;
            hs.Nsrmc = kjywrmc;
            hs.Sbrq = getDate;
            hs.Clswjg = clswjg;
            // GetDycsbbzTaxAll returns "1" only when GARVODOR_DeclaredInfo has no row at all for
            // this taxpayer.
            hs.Dycsbbz = GetDycsbbzTaxAll(kjywrbm);
            hs.Rowcount = BizMsgUtils.GetTotalNSR().ToString();
            hsArray[1] = hs;
            MsgHelper mh = new MsgHelper();
            keyStr = key;
            mh.password = key + SysInfo.CPXLH + UpdateService.CurrentVersion.ToString("F2");
            mh.nsrdzdah = kjywrbm;
            // GetNewGID_Tax may write to the database. When no usable business id exists for this
            // period, PCLSH and ApplySerNo, it creates or updates the GARVODOR_DeclaredInfo row
            // and stores a new id there before returning it.
            mh.globalBusinessId = GetNewGID_Tax();
            // The middle part gains ApplySerNo after PCLSH, and the third part becomes a full
            // yyyyMMddHHmmss timestamp. For example, PCLSH 1 (D2 gives 01) and ApplySerNo 3 ("00"
            // gives 03) make the middle part end in 0103. IsValidFeedBackMsgTaxAll rebuilds
            // exactly this middle part and ignores the timestamp.
            string sbm = kjywrbm + "#" + sdnf + sdyfq + bizservice.PCLSH.ToString("D2")
                         + bizservice.ApplySerNo.ToString("00") + "#" + DateTime.Now.ToString("yyyyMMddHHmmss");
            mh.GARVODOR_SB_SBM = sbm;
            // BizVal repeats the three router values and adds the results of the BizMsgUtils
            // getters under fixed keys, so the receiver gets them next to the declaration.
            mh.BizVal.Add("GARVODOR_ID", kjywrbm);
            mh.BizVal.Add("GARVODOR_SB_SBM", sbm);
            mh.BizVal.Add("GARVODOR_VERSION", SysInfo.CPXLH + "#" + UpdateService.CurrentVersion.ToString("F2"));
            mh.BizVal.Add("DJ_SZ_XGRQ", BizMsgUtils.GetMaxDJ_SZ_XGRQ());
            mh.BizVal.Add("DJ_SZ_ZB_XGRQ", BizMsgUtils.GetMaxDJ_SZ_ZB_XGRQ());
            mh.BizVal.Add("HD_HDZS_QG_XGRQ", BizMsgUtils.GetMaxHD_HDZS_QG_XGRQ());
            mh.BizVal.Add("DJ_NSRXX_XGRQ", BizMsgUtils.GetMaxDJ_NSRXX_XGRQ());
            mh.BizVal.Add("WS_JMS_SPJG_XGRQ", BizMsgUtils.GetMaxGARVODOR_WS_JMS_SPJG());
            mh.BizVal.Add("GARVODOR_GG_ZDXH", BizMsgUtils.GetGGXH());
            mh.BizVal.Add("DJ_GRSDSXX_XGRQ", BizMsgUtils.GetMaxGARVODOR_DJ_GRSDSXX());
            mh.BizVal.Add("WS_ZSFSJD_SQ_XGRQ", BizMsgUtils.DefaultDate);//暂按默认
            // Every pair returned by GetDMBMSXX_XGRQ is copied into BizVal under its own key, so
            // the number of extra entries follows whatever that call returns.
            Hashtable ht = BizMsgUtils.GetDMBMSXX_XGRQ();
            foreach (DictionaryEntry entry in ht)
            {
                mh.BizVal.Add(entry.Key, entry.Value);
            }
            try
            {
                Hashtable txmmToken = new Hashtable();
                mh.returnCode = (-2).ToString();
                MessageBox.Show("不能提取申报密码，请设置申报密码后再试！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                LogService.WriteLog(LogType.SYSTEM, "[网络]数据申报:不能提取申报密码，请设置申报密码后再试！");
                return null;
            }
            catch (Exception)
            {
            }
            string bizXmlStr = BizMsgUtils.BoxMsgForMediaTaxAll(mh, hsArray);		
            CryptoUtils cu = new CryptoUtils();
            byte[] keyBytes = cu.GetKey(keyStr);
            byte[] bizXmlByte = Encoding.GetEncoding(CHARSET).GetBytes(bizXmlStr);
            byte[] bizXmlEnc = cu.EncryptRC2(bizXmlByte, keyBytes);
            bizXmlByte = null;
            bizXmlStr = string.Empty;
            System.GC.Collect();
	        return bizXmlEnc;
        }

        /// <summary>
        /// 获取内网在线申报报文。
        /// </summary>
        /// <param name="msgBytes">请求报文正文</param>
        /// <returns>完整请求报文</returns>
        public static byte[] GetDeclareMediaMsg(byte[] msgBytes)
        {
            // Prefixes an already built request body with a header for transfer. The header is
            // kjywrbm, year+month+PCLSH in two digits, and getDate without dashes, joined by '#',
            // then Base64-encoded and followed by a literal '#'. GetValidFeedBackMsg strips a
            // header of this shape from a feedback body and checks it.
            kjywrbm = SysInfo.CurrentNSRDZDAH.ToString();
            sdnf = SysInfo.DeclarationYear;
            sdyfq = SysInfo.DeclarationMonth;
            // getDate is not refreshed in this method. It holds the date set by the static
            // constructor or by the last builder that ran, which may be an earlier day than the
            // current one.
            string header = kjywrbm + "#" + sdnf + sdyfq
                + int.Parse(Singleton<BizStatusService>.Instance.GetPCLSH()).ToString("00")
                + "#" + getDate.Replace("-", "");
            // Base64 output contains no '#', so the first '#' in the result always ends the
            // header. The header is pure ASCII, so its character count equals its byte count in
            // gb2312.
            header = Convert.ToBase64String(Encoding.GetEncoding(CHARSET).GetBytes(header)) + "#";
            byte[] headerBytes = Encoding.GetEncoding(CHARSET).GetBytes(header);
            // Example: a 40-byte header (including its '#') and a 1000-byte body give a 1040-byte
            // array, with the body starting at offset 40.
            byte[] retMsg = new byte[msgBytes.Length + headerBytes.Length];
            Array.Copy(headerBytes, retMsg, headerBytes.Length);
            Array.Copy(msgBytes, 0, retMsg, headerBytes.Length, msgBytes.Length);
            return retMsg;
        }

        /// <summary>
        /// 查看申报结果
        /// </summary>
        /// <param name="sblsh">申报流水号</param>
        /// <param name="iYear">年份</param>
        /// <param name="iMonth">月份</param>
        /// <returns>DataSet跟申报结果</returns>
        public static DataSet GetDeclarationSummary(int sblsh, string iYear, string iMonth)
        {
            int pclsh = bizservice.PCLSH;
            string strSql = string.Empty;

            // Loads the integration summary for one declaration. Columns are renamed to nsrc,
            // SRMXLX and sjynse, and an empty Status column is added for the loop below to fill.
            strSql = "SELECT  sz_dm,SZMC,NSRS as  nsrc, SMMC  as SRMXLX,SRE, BQSJSBSE as sjynse,'' as Status ,";
            strSql = strSql + "BZ,PTState,sm_dm,SBYNSE from GARVODOR_TIntegration";
            // The whole WHERE condition comes from KJB.GetZhsbbSQL for the given serial number,
            // year and month. The ORDER BY then groups the rows by SMMC before SZ_DM.
            strSql = strSql + " where " + PTFrameWork.KJB.GetZhsbbSQL(sblsh, iYear, iMonth);
            strSql = strSql+" order by SMMC,SZ_DM";

            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            DataSet ds = dataProviderService.QueryData(strSql);

            DataRow drr;
            // Each row's Status is set from its PTState through GetPTStatus. PTState must hold
            // integer text: a DBNull converts to an empty string, int.Parse throws on it, and the
            // whole call fails.
            for (int i=0;i<ds.Tables[0].Rows.Count;i++ )
            {
                drr = ds.Tables[0].Rows[i];
                if (drr["SRMXLX"] != null)
                {
                    drr["Status"] = GetPTStatus(int.Parse(drr["PTState"].ToString()));
                }
            }
            return ds;
        }

        /// <summary>
        /// 转化状态描述
        /// </summary>
        /// <param name="ptstate">服务状态</param>
        /// <returns>状态描述</returns>
        private static string GetPTStatus(int ptstate)
        {
            // Maps a numeric PTState to a bracketed label. Enum.Parse accepts any integer text and
            // returns that MixState value even when no member has it. Undefined numbers, and every
            // member other than the three listed, therefore fall through to the default label.
            string s = string.Empty;
            switch ((MixState)Enum.Parse(typeof(MixState), ptstate.ToString()))
            {
                case MixState.Failure:
                    s += "[申报失败]";
                    break;
                case MixState.Succeed:
                    s += "[申报成功]";
                    break;
                case MixState.UnCheck:
                    s += "[未反馈]";
                    break;
                default:
                    s = "[未申报]";
                    break;
            }
            return s;
        }

        /// <summary>
        /// 申报文件本地保存
        /// </summary>
        /// <param name="encBytes">申报报文</param>
        /// <returns></returns>
        public static int EncFileSave(byte[] encBytes)
        {
            // Saves already encrypted bytes under kjywrbm, '_' and a yyyyMMddHHmmss timestamp, so
            // saves made in different seconds get different names. kjywrbm is used as the last
            // builder or the static constructor left it. sdnf and sdyfq are refreshed here but
            // take no part in the name.
            sdnf = SysInfo.DeclarationYear;
            sdyfq = SysInfo.DeclarationMonth;
            int result = -1;
            try
            {
                result = IOSrvice.SaveFile(encBytes,kjywrbm +  "_" + DateTime.Now.ToString("yyyyMMddHHmmss"));
            }
            catch(Exception)
            {
                result=-1;
				throw;
            }
            // Both outcomes are written to the log and shown in a dialog. Any result other than 0
            // or -1 is returned with neither.
            if(result==0)
            {
                LogService.WriteLog(LogType.SYSTEM, "[介质]申报数据导出成功");
                MessageDialog.Show(1090104);//成功完成介质申报数据导出
            }
            else if(result==-1)
            {
                LogService.WriteLog(LogType.SYSTEM, "[介质]申报数据导出不成功");
                MessageDialog.Show(1090105);//介质申报数据导出不成功
            }
            return result;
        }

        /// <summary>
        /// 申报文件本地保存
        /// </summary>
        /// <param name="encBytes">申报报文</param>
        /// <param name="filepath">保存文件所在的目录</param>
        /// <returns></returns>
        public static int EncFileSave(byte[] encBytes, out string filepath)
        {
            // Same save as the single-argument overload, but it also reports where the file went
            // through filepath.
            sdnf = SysInfo.DeclarationYear;
            sdyfq = SysInfo.DeclarationMonth;
            int result = -1;
            try
            {
                // SaveFile must assign filepath as an out argument. This call is the only place
                // that sets it before the success branch shortens it.
                result = IOSrvice.SaveFile(encBytes, kjywrbm + "_" + DateTime.Now.ToString("yyyyMMddHHmmss"), out filepath);
            }
            catch (Exception)
            {
                result = -1;
                throw;
            }
            if (result == 0)
            {
                // Path.GetDirectoryName keeps only the folder, so a path ending in \Out\x_1.dat
                // becomes the path ending in \Out. On a non-zero result the caller gets filepath
                // exactly as SaveFile left it.
                filepath = Path.GetDirectoryName(filepath);
                LogService.WriteLog(LogType.SYSTEM, "[介质]申报数据导出成功");
                MessageDialog.Show(1090104);//成功完成介质申报数据导出
            }
            else if (result == -1)
            {
                LogService.WriteLog(LogType.SYSTEM, "[介质]申报数据导出不成功");
                MessageDialog.Show(1090105);//介质申报数据导出不成功
            }
            return result;
        }

        /// <summary>
        /// 提取反馈文件。
        /// </summary>
        /// <param name="keystr">传递的字符串</param>
        /// <param name="filename">文件路径</param>
        /// <returns></returns>
        public static MsgHelper DataFeedBackMedia(string keystr, out string filename)
        {
            // Reads a feedback file chosen through IOSrvice, decrypts it with the key derived from
            // keystr, and returns the unboxed message. A null or empty read is logged as a cancel
            // and yields null. A file for another taxpayer or period makes IsValidFeedBackMsg
            // throw.
            byte[] encBytes = new byte[0];
            Stream fileStream = new MemoryStream();
            string bizXmlStr = string.Empty;
            MsgHelper mhBack = new MsgHelper();
            MsgUtils msgUtils = new MsgUtils();
            CryptoUtils cu = new CryptoUtils();
            try
            {
                // This is the only assignment of filename, so every normal return carries the
                // value that OpenFilebytes stored.
                encBytes = IOSrvice.OpenFilebytes(out filename);
                if (encBytes != null && encBytes.Length > 0)
                {
                    byte[] mKey = cu.GetKey(keystr);
                    byte[] bizXmlByte = cu.DecryptRC2(encBytes, mKey);
                    // Decryption can leave NUL padding. Each NUL becomes a space and Trim removes
                    // spaces at both ends before the XML is parsed. For example, a text ending in
                    // '>' followed by NULs ends at '>' after this step.
                    bizXmlStr = Encoding.GetEncoding(CHARSET).GetString(bizXmlByte).Replace('\0',' ').Trim();
                    mhBack = msgUtils.unboxMsg(bizXmlStr);
                    // IsValidFeedBackMsg never returns false. It either passes, and the success
                    // entry is logged, or it throws, and the catch below logs the failure instead.
                    if (IsValidFeedBackMsg(mhBack))
                    {
                        LogService.WriteLog(LogType.SYSTEM, "[介质反馈]成功导入反馈数据");
                    }
                }
                else
                {
                    LogService.WriteLog(LogType.SYSTEM, "[介质反馈]取消导入反馈数据");
                    mhBack = null;
                }
            }
            catch(Exception ex)
            {
                LogService.WriteLog(LogType.SYSTEM, "[介质反馈]导入反馈数据失败");
                // Any failure, including a rejected file or a wrong key, is rethrown as a plain
                // Exception carrying only the original message, so callers see neither the
                // original type nor its stack.
                throw new Exception(ex.Message);
            }
            return mhBack;
        }

        /// <summary>
        /// 提取反馈信息。
        /// </summary>
        /// <param name="keystr">传递的字符串</param>
        /// <param name="filename">文件路径</param>
        /// <returns></returns>
        public static MsgHelper DataFeedBackMediaTaxAll(string keystr, out string filename)
        {
            bool result = false;
            byte[] encBytes = new byte[0];
            Stream fileStream = new MemoryStream();
            string bizXmlStr = string.Empty;
            MsgHelper mhBack = new MsgHelper();
            MsgUtils msgUtils = new MsgUtils();
            CryptoUtils cu = new CryptoUtils();

            try
            {
                // The TaxAll counterpart of DataFeedBackMedia uses the same read, decryption and
                // NUL cleanup. It also writes the decrypted XML to TaxDataChange.xml and checks
                // the code with IsValidFeedBackMsgTaxAll.
                encBytes = IOSrvice.OpenFilebytes(out filename);

                if (encBytes != null && encBytes.Length > 0)
                {
                    byte[] mKey = cu.GetKey(keystr);
                    byte[] bizXmlByte = cu.DecryptRC2(encBytes, mKey);
                    bizXmlStr = Encoding.GetEncoding(CHARSET).GetString(bizXmlByte).Replace('\0', ' ').Trim();

                    // The text is written to TaxDataChange.xml before parsing, so that file exists
                    // even when unboxMsg or the validity check fails afterwards.
                    IOSrvice.WriteTextFile(@"TaxDataChange.xml", bizXmlStr);

                    mhBack = msgUtils.unboxMsg(bizXmlStr);

                    if (IsValidFeedBackMsgTaxAll(mhBack))
                    {
                        result = true;
                    }

                    // The success entry is logged once the check has not thrown, because
                    // IsValidFeedBackMsgTaxAll signals a mismatch by exception rather than by
                    // returning false.
                    LogService.WriteLog(LogType.SYSTEM, "[介质反馈]成功导入反馈数据");
                }
                else
                {
                    // UpdateProgress.End runs only on cancel and on failure. On success the
                    // running progress display is left for the caller to end.
                    UpdateProgress.End();
                    result = false;
                    LogService.WriteLog(LogType.SYSTEM, "[介质反馈]取消导入反馈数据");
                    mhBack = null;
                }
            }
            catch(Exception ex)
            {
                LogService.WriteLog(LogType.SYSTEM, "[介质反馈]导入反馈数据失败");
                result = false;
                UpdateProgress.End();
                // As in DataFeedBackMedia, the original exception is replaced by a plain Exception
                // with the same message after the log entry and UpdateProgress.End.
                throw new Exception(ex.Message);
            }
            return mhBack;
        }

        /// <summary>
        /// 判断是否为有效的反馈报文。包括反馈报文是否有效；反馈信息中的纳税人识别号、申报流水号是否与当前的纳税人识别号、申报流水号一致。
        /// </summary>
        /// <param name="mh">反馈文件的消息体</param>
        /// <returns>反馈文件是否有效</returns>
        public static bool IsValidFeedBackMsg(MsgHelper mh)
        {
            //msgstring为申报识别码
            string msgstring = mh.GARVODOR_SB_SBM;
            //以#进行分割
            string[] str = msgstring.Split('#');
            //申报识别码的正确性判断
            if (str[0].ToString () != SysInfo.CurrentNSRDZDAH.ToString ()) 
                throw new Exception("反馈信息中未包含正确的确纳税人电子产品档案号。");

            // The middle part of the code must equal year+month+PCLSH in two digits, as built by
            // DataDeclareMedia and DataDeclareMediaAsync. The date part is not checked. A code
            // without '#' leaves str with one element, so str[1] throws when the first comparison
            // passes.
            if (str[1].ToString() != SysInfo.DeclarationYear + SysInfo.DeclarationMonth + int.Parse(Singleton<BizStatusService>.Instance.GetPCLSH()).ToString("00"))
                throw new Exception("选择的文件不是该申报时间的反馈数据，可能您选择的文件有误。");
            return true;
        }

        /// <summary>
        /// 判断是否为有效的反馈文件。包括反馈文件是否有效；反馈信息中的纳税人识别号、申报流水号是否与当前的纳税人识别号、申报流水号一致。
        /// </summary>
        /// <param name="mh">反馈文件的消息体</param>
        /// <returns>反馈文件是否有效</returns>
        public static bool IsValidFeedBackMsgTaxAll(MsgHelper mh)
        {
            // Reads the code in the same '#'-separated form as IsValidFeedBackMsg. A null
            // GARVODOR_SB_SBM makes Split throw a NullReferenceException instead of the
            // explanatory message.
            string msgstring = mh.GARVODOR_SB_SBM;
            string[] str = msgstring.Split('#');
            if (str[0].ToString () != SysInfo.CurrentNSRDZDAH.ToString ()) 
                throw new Exception("反馈信息中未包含正确的确纳税人电子产品档案号。");

            // The expected middle part is year+month, PCLSH as D2, then ApplySerNo as "00". For
            // example, month 05 with PCLSH 1 and ApplySerNo 2 gives the year followed by 050102.
            // It must match the codes built in DataDeclareMediaAsyncTaxAll and TaxDataNetTaxAll,
            // whose timestamp part is ignored here.
            if (str[1].ToString() != SysInfo.DeclarationYear + SysInfo.DeclarationMonth + bizservice.PCLSH.ToString("D2") + bizservice.ApplySerNo.ToString("00"))
                throw new Exception("选择的文件不是该申报时间的反馈数据，可能您选择的文件有误。");

            return true;
        }

        /// <summary>
        /// 提取有效的反馈文件内容。
        /// </summary>
        /// <param name="msgBytes">反馈文件内容</param>
        /// <returns>仅返回有效的反馈文件内容</returns>
        public static byte[] GetValidFeedBackMsg(byte[] msgBytes)
        {
            // Reverses GetDeclareMediaMsg on a feedback body. It finds the first '#',
            // Base64-decodes the text before it, checks the taxpayer and period parts, and returns
            // only the bytes after the '#'.
            string msgStr = Encoding.GetEncoding(CHARSET).GetString(msgBytes);
            // The character index of '#' is used below as a byte offset. That holds because the
            // Base64 header and '#' are single-byte in gb2312, whatever the body after it
            // contains.
            int i = msgStr.IndexOf('#');
            // An index of 0 means an empty header and -1 means no separator, and both are rejected
            // before any decoding.
            if (i <= 0) throw new Exception("不正确的反馈信息");
            string header = msgStr.Substring(0, i);
            // Text before the '#' that is not valid Base64 makes FromBase64String throw a
            // FormatException, which reaches the caller unchanged.
            byte[] headerBytes = Convert.FromBase64String(header);
            header = Encoding.GetEncoding(CHARSET).GetString(headerBytes);
            string[] safeArr = header.Split('#');
            if (safeArr[0].ToString() != SysInfo.CurrentNSRDZDAH.ToString())
            {
                throw new Exception("反馈信息中未包含正确的确纳税人电子产品档案号");
            }
            // Same period rule as IsValidFeedBackMsg: year+month+PCLSH in two digits. The third,
            // date part of the header is not compared.
            if (safeArr[1].ToString() != SysInfo.DeclarationYear + SysInfo.DeclarationMonth + int.Parse(Singleton<BizStatusService>.Instance.GetPCLSH()).ToString("00"))
            {
                throw new Exception("选择的文件不是该申报时间的反馈数据，可能您选择的文件有误");
            }
            // Example: 1040 bytes with '#' at index 39 yield the 1000 bytes from offset 40 to the
            // end.
            byte[] validMsg = new byte[msgBytes.Length - i - 1];
            Array.Copy(msgBytes, i + 1, validMsg, 0, msgBytes.Length - i - 1);
            return validMsg;
        }

        /// <summary>
        /// 提取反馈文件。
        /// </summary>
        /// <returns></returns>
        public static MsgHelper DataFeedBackMedia0()
        {
            // A plain variant that reads the chosen file with no decryption and no validity check.
            // Unlike the other feedback readers it never throws: failures are logged and shown in
            // a dialog, and the method then returns the empty MsgHelper created here. The result
            // is null only on cancel.
            byte[] encBytes = new byte[0];
            string bizXmlStr = string.Empty;
            MsgHelper mhBack = new MsgHelper();
            MsgUtils msgUtils = new MsgUtils();
            CryptoUtils cu = new CryptoUtils();
            string filename = string.Empty;
            try
            {
                encBytes = IOSrvice.OpenFilebytes(out filename);
                if (encBytes != null && encBytes.Length > 0)
                {
                    bizXmlStr = Encoding.GetEncoding(CHARSET).GetString(encBytes);
                    mhBack = msgUtils.unboxMsg(bizXmlStr);
                    LogService.WriteLog(LogType.SYSTEM, "[介质反馈]成功导入反馈数据");
                }
                else
                {
                    LogService.WriteLog(LogType.SYSTEM, "[介质反馈]取消导入反馈数据");
                    mhBack = null;
                }
            }
            catch(Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
                LogService.WriteLog(LogType.SYSTEM, "[介质反馈]导入反馈数据失败");
                MessageDialog.Show(1090204, ex.Message);//导入反馈数据不成功
            }
            return mhBack;
        }

        /// <summary>
        /// 网络查询申报结果。
        /// </summary>
        /// <returns></returns>
        public static MsgHelper DataFeedBackNetTaxAll(string keystr)
        {
            // Prepares a result query with serviceId sbjgcx for the declaration whose details
            // GetBusinessIDTaxAll returns, reusing the TaxAll code and password formats.
            MsgUtils msgUtils = new MsgUtils();
            MsgHelper mhfb = new MsgHelper();
            try
            {
                #region 拼报文
                BizMsgHelper hs = new BizMsgHelper();
                BizMsgHelper[] hsArray = new BizMsgHelper[1];
                // The list must have at least five entries, because positions 0 to 4 are read
                // below. A shorter list throws an ArgumentOutOfRangeException, and the catch
                // rethrows it as a plain Exception.
                ArrayList businessList = BizMsgUtils.GetBusinessIDTaxAll();
                // The shared businessid field is overwritten here, so any later reader of that
                // field sees this query's id.
                businessid = businessList[0].ToString(); //申报唯一标识
                string serviceid = businessList[4].ToString(); //申报业务类型代码
                kjywrbm = SysInfo.CurrentNSRDZDAH.ToString();
                hs.Nsrsbh = SysInfo.CurrentNSRSBH;
                hs.Nsrdzdah = SysInfo.CurrentNSRDZDAH.ToString();
                // kjywrmc, clswjg, sdnf and sdyfq are not refreshed in this method. They hold
                // values from the static constructor or from the last builder, while the header's
                // period comes from the list.
                hs.Nsrmc = kjywrmc;
                hs.Sbrq = businessList[1].ToString(); //申报日期
                hs.Sdnf = businessList[2].ToString(); //税款年份
                hs.Sdyfq = businessList[3].ToString(); //税款月份起
                hs.Sdyfz = businessList[3].ToString(); //税款月份止
                hs.Clswjg = clswjg;
                hs.ServiceID = serviceid; //申报业务类型代码
                hs.GlobalBusinessID = businessid; //申报唯一标识
                hsArray[0] = hs;
                MsgHelper mh = new MsgHelper();
                // keystr is turned into the password the same way as in the builders: the key,
                // CPXLH and the two-decimal version, concatenated.
                keystr = keystr + SysInfo.CPXLH + UpdateService.CurrentVersion.ToString("F2");
                mh.password = keystr;
                mh.serviceId = "sbjgcx";
                // Same code format as DataDeclareMediaAsyncTaxAll, built from the shared sdnf and
                // sdyfq fields rather than the year and month read from the list.
                string sbm = kjywrbm + "#" + sdnf + sdyfq + bizservice.PCLSH.ToString("D2")
                             + bizservice.ApplySerNo.ToString("00") + "#" + DateTime.Now.ToString("yyyyMMddHHmmss");
                mh.GARVODOR_SB_SBM = sbm;
                mh.nsrdzdah = SysInfo.CurrentNSRDZDAH.ToString();
                mh.nsrsbh = SysInfo.CurrentNSRSBH;
                #endregion
                mh.BizVal.Add("GARVODOR_ID", kjywrbm);
                mh.BizVal.Add("GARVODOR_SB_SBM", sbm);
                mh.BizVal.Add("GARVODOR_VERSION", SysInfo.CPXLH+"#"+UpdateService.CurrentVersion.ToString("F2"));
                Hashtable txmmToken = new Hashtable();
                mh.returnCode = (-2).ToString();
                mh.returnMessage = "不能提取申报密码，请设置申报密码后再试！";
                LogService.WriteLog(LogType.SYSTEM, "[网络]数据申报:" + mh.returnMessage);
                return mh;
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 业务服务端报文组装(介质专用)
        /// </summary>
        /// <returns>业务服务端报文字符串</returns>
        public static string BoxMsgForMedia(MsgHelper msh, BizMsgHelper[] bmh)
        {
            // bmh must hold at least two headers, and both are changed in place by the Sbfs
            // assignment, so the caller's array carries the value afterwards.
            bmh[0].Sbfs = "20";//申报方式20 = 介质文件申报
            bmh[1].Sbfs = "20";
            BizMsgUtils bmu = new BizMsgUtils();
            // bmh[0] yields the declaration subpackage content and bmh[1] the taxpayer-information
            // content. The order the callers use to fill hsArray must match this.
            string bizgssb = bmu.BizMsgKjgrsdssb(bmh[0]);
            string bizNsrxx = bmu.BizMsgNsrxxscNew(bmh[1]);

            MsgUtils msgUtils = new MsgUtils();
            MsgHelper outMsg = new MsgHelper();
            // serviceId SBB and channel a002 are fixed values for every envelope this method
            // builds.
            outMsg.serviceId = ServiceIDType.SBB.ToString();
            outMsg.channelId = "a002";
            // nsrdzdah comes from bmh[0].Nsrsbh, which both media builders fill with kjywrbm.
            outMsg.nsrdzdah = bmh[0].Nsrsbh;
            // The password is built from the shared keyStr, not from msh.password.
            // DataDeclareMediaAsync assigns keyStr just before calling, while DataDeclareMedia
            // uses whatever keyStr already holds.
            outMsg.password = keyStr + SysInfo.CPXLH + UpdateService.CurrentVersion.ToString("F2");
            paramListType pl;
            // The three router parameters copy version, id and declaration code from msh, in that
            // order, into routerSession.
            paramListType[] plArray = new paramListType[3];
            pl = new paramListType();
            pl.name = "GARVODOR_VERSION";
            pl.value = msh.GARVODOR_VERSION;
            plArray[0] = pl;
            pl = new paramListType();
            pl.name = "GARVODOR_ID";
            pl.value = msh.GARVODOR_ID;
            plArray[1] = pl;
            pl = new paramListType();
            pl.name = "GARVODOR_SB_SBM";
            pl.value = msh.GARVODOR_SB_SBM;
            plArray[2] = pl;
            outMsg.routerSession = plArray;
            // Two subpackages, sbb then nsrxx, each carry a single signature parameter: signature0
            // with value 0 and signature11 with value 1.
            subPackageType[] sptArray = new subPackageType[2];
            subPackageType spt = new subPackageType();
            spt.id = "sbb";
            spt.content = bizgssb;
            sptArray[0] = spt;
            paramListType[] pla = new paramListType[1];
            paramListType signatureParam = new paramListType();
            signatureParam.name = "signature0";
            signatureParam.value = "0";
            pla[0] = signatureParam;
            // spt still refers to the first subpackage here, so this parameter list is attached to
            // sbb before spt is replaced by the nsrxx package.
            spt.paramList = pla;
            spt = new subPackageType();
            spt.id = "nsrxx";
            spt.content = bizNsrxx;
            sptArray[1] = spt;
            pla = new paramListType[1];
            signatureParam = new paramListType();
            signatureParam.name = "signature11";
            signatureParam.value = "1";
            pla[0] = signatureParam;
            spt.paramList = pla;
            System.Diagnostics.Debug.WriteLine(bizNsrxx);
            outMsg.businessContent = sptArray;
            // returnCode and returnMessage are set to empty strings on the request before boxMsg
            // serialises the envelope.
            outMsg.returnCode = "";
            outMsg.returnMessage = "";
            return msgUtils.boxMsg(outMsg);
        }

        /// <summary>
        /// Lists GARVODOR_PTStatus feedback rows with ApplyState 1 for the taxpayer in kjywrbm,
        /// inside a pay-period range and with one feedback state. PayDate is cyear+cperiod joined
        /// as text, so the bounds must use the same year-then-two-digit-month form for string order
        /// to follow calendar order. A feedBackState that is not an integer becomes null through
        /// SqlNumber, and FeedBackState=null matches no row.
        /// </summary>
        public static DataSet ShowFeedBack(string startPayDate, string endPayDate, string feedBackState)
        {
            string strSql = string.Empty;
            // The default text uses Access iif. It is replaced below by the CASE form when DBType
            // is MsSql. Both map pclsh 1 to one label and every other value to the second.
            strSql = "SELECT cyear+cperiod as PayDate, ApplyDate, FeedBackCode, FeedBackInfo, FeedBackCredenceNo,"
                     + "FeedBackOperator, FeedBackDate, EnterPriseId ,iif(pclsh=1,'[申报]','[补报]') as DecType"
                     + " FROM  GARVODOR_PTStatus where " +
                     "ApplyState=1 and EnterPriseId='" + kjywrbm + "' and (cyear+cperiod>='" + SqlText(startPayDate) + "'" +
                     " and cyear+cperiod<='" + SqlText(endPayDate) + "') and FeedBackState=" + SqlNumber(feedBackState);
            if (SysInfo.DBType == DataBaseType.MsSql)
            {
                strSql = "SELECT cyear+cperiod as PayDate, ApplyDate, FeedBackCode, FeedBackInfo, FeedBackCredenceNo,"
                 + "FeedBackOperator, FeedBackDate, EnterPriseId ,case when pclsh=1 then '[申报]' else '[补报]' end as DecType"
                 + " FROM  GARVODOR_PTStatus where " +
                 "ApplyState=1 and EnterPriseId='" + kjywrbm + "' and (cyear+cperiod>='" + SqlText(startPayDate) + "'" +
                 " and cyear+cperiod<='" + SqlText(endPayDate) + "') and FeedBackState=" + SqlNumber(feedBackState);
            }
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            return dataProviderService.QueryData(strSql);
        }

        /// <summary>
        /// The same range query runs against GARVODOR_DeclaredInfo, where nsrdzdah is compared
        /// unquoted as a number and the state filter applies to ZGReturnCode. DecType maps the
        /// codes 0, 1 and -1 to three labels and any other code to the fourth.
        /// </summary>
        public static DataSet ShowFeedBackTaxAll(string startPayDate, string endPayDate, string feedBackState)
        {
            string strSql = string.Empty;
            // Nested iif calls serve Access. The MsSql branch below expresses the same mapping
            // with CASE WHEN.
            strSql = "SELECT cyear+cperiod as PayDate, ApplyDate, ZGReturnCode, ZGReturnMessage, pzxh," +
                     "FeedBackOper, FeedBackDate, nsrdzdah ,iif(zgReturnCode=0,'[未反馈]'," +
                     "iif(zgReturnCode=1,'[已反馈]',iif(zgReturnCode=-1,'[未申报]','[反馈失败]'))) as DecType"
                     + " FROM  GARVODOR_DeclaredInfo where nsrdzdah=" + kjywrbm +
                     " and (cyear+cperiod>='" + SqlText(startPayDate) + "' and cyear+cperiod<='" + SqlText(endPayDate) +
                     "') and ZGReturnCode=" + SqlNumber(feedBackState);
            if (SysInfo.DBType == DataBaseType.MsSql)
            {
                strSql = "SELECT cyear+cperiod as PayDate, ApplyDate, ZGReturnCode, ZGReturnMessage, pzxh,"
                     + "FeedBackOper, FeedBackDate, nsrdzdah ,case when zgReturnCode=0 then '[未反馈]'"
                     + " when zgReturnCode=1 then '[已反馈]' when zgReturnCode=-1 then '[未申报]' else '[反馈失败]' end as DecType"
                 + " FROM  GARVODOR_DeclaredInfo where nsrdzdah=" + kjywrbm +
                 " and (cyear+cperiod>='" + SqlText(startPayDate) + "' and cyear+cperiod<='" + SqlText(endPayDate) +
                 "') and ZGReturnCode=" + SqlNumber(feedBackState);
            }
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            return dataProviderService.QueryData(strSql);
        }

        /// <summary>
        /// 文本值用于SQL时转义单引号
        /// </summary>
        /// <param name="value">文本值</param>
        /// <returns>转义后的文本</returns>
        private static string SqlText(string value)
        {
            // Doubling each single quote lets the text sit inside '...' in SQL, so a'b becomes
            // a''b. Null stays null and then concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 数字值用于SQL时只保留有效整数
        /// </summary>
        /// <param name="value">数字值</param>
        /// <returns>整数文本，无效时为null</returns>
        private static string SqlNumber(string value)
        {
            int number;
            // int.TryParse with default styles accepts surrounding spaces and a sign, so " 7"
            // gives 7 and "+5" gives 5. Empty, null, decimals and text all give the literal null
            // for the SQL.
            return int.TryParse(value, out number) ? number.ToString() : "null";
        }

        /// <summary>
        /// 整数值用于SQL时只保留有效整数，空值保持不变
        /// </summary>
        /// <param name="value">整数值</param>
        /// <returns>整数文本，空值原样返回，无效时为null</returns>
        private static string SqlInteger(string value)
        {
            long number;
            // Null or empty is returned unchanged, so callers can tell an absent value (empty)
            // from an invalid one ("null"). The status methods rely on this: they turn empty into
            // null for INSERT and skip empty columns in UPDATE.
            if (string.IsNullOrEmpty(value)) return value;
            // The value is trimmed and parsed as long, so 12345678901 passes while "12.5" or "abc"
            // become null.
            return long.TryParse(value.Trim(), out number) ? number.ToString() : "null";
        }

        /// <summary>
        /// 获取当前申报的业务编号、申报日期和所属期
        /// </summary>
        /// <returns>业务编号、申报日期、年份、月份</returns>
        private static ArrayList GetBusinessID()
        {
            string strSql;
            strSql =
                @"select businessid,ApplyDate,cYear,cPeriod  from GARVODOR_PTStatus where EnterPriseId='" + kjywrbm +
                "'  and cYear='" +
                SysInfo.DeclarationYear + "'  and cPeriod='" +
                SysInfo.DeclarationMonth +
                "'  and PCLSH=" + Singleton<BizStatusService>.Instance.GetPCLSH();
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            DataSet ds = dataProviderService.QueryData(strSql);
            ArrayList arrList = new ArrayList(4);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    arrList.Add(ds.Tables[0].Rows[0]["businessid"]);
                    arrList.Add(ds.Tables[0].Rows[0]["Applydate"]);
                    arrList.Add(ds.Tables[0].Rows[0]["cYear"]);
                    arrList.Add(ds.Tables[0].Rows[0]["cPeriod"]);
                }
                else
                {
                    arrList.Add("");
                    arrList.Add("");
                    arrList.Add("");
                    arrList.Add("");
                }
            }
            else
            {
                arrList.Add("");
                arrList.Add("");
                arrList.Add("");
                arrList.Add("");
            }
            return arrList;
        }

        /// <summary>
        /// Counts this taxpayer's PTStatus rows with pclsh 1 and no sbid. Only a count of exactly 1
        /// gives "1"; a count of 0, 2 or more gives "0".
        /// </summary>
        private static string GetDycsbbz(string kjyrwbm)
        {
            string strSql =
                "select count(enterpriseid) from GARVODOR_PTStatus where EnterPriseId='" + kjyrwbm +
                "' and pclsh=1 and sbid is null";
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            object cnt = dataProviderService.GetScalar(strSql);
            if (cnt.ToString() == "1")
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Returns "1" when GARVODOR_DeclaredInfo has no row for the taxpayer, and "0" otherwise.
        /// The number is inserted unquoted, so it must be numeric text.
        /// </summary>
        private static string GetDycsbbzTaxAll(string kjyrwbm)
        {
            string strSql =
                "select count(*) from GARVODOR_DeclaredInfo where nsrdzdah=" + kjyrwbm;
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            object cnt = dataProviderService.GetScalar(strSql);
            if (cnt.ToString() == "0")
            {
                return "1";
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// 获取用户相关的Key
        /// </summary>
        /// <param name="kjyrwbm">纳税人编码</param>
        /// <param name="keystr">Key</param>
        /// <returns>是否获取Key</returns>
        public static bool GetKey(string kjyrwbm, ref string keystr)
        {
            // Looks up the declaration password for kjyrwbm in the token data of type ECert_TXMM.
            // When no token is connected, a TokenPrompt is shown first; if it is not confirmed,
            // keystr becomes "cancel" and the method returns false. Otherwise the first row whose
            // trimmed NSRDZDAH equals kjyrwbm sets keystr to its trimmed TXMM and the result to
            // true. With no match, keystr keeps the caller's value.
            bool isgetcert = false;
            if (!TokenManage.IsTokenConn())
            {
                TokenPrompt tp = new TokenPrompt(false);
                // The dialog is modal, and only DialogResult.OK continues to the token read.
                DialogResult dr = tp.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    string tks = TokenManage.GetTokenData(TokenDataType.ECert_TXMM, null);
                    if (tks != "")
                    {
                        // The token text is XML converted into a DataSet. Only its first table is
                        // searched, and the comparison is exact after trimming, so a number
                        // written with extra leading zeros does not match.
                        DataSet ds = BizMsgUtils.ConvertXMLToDataSet(tks);
                        if (ds.Tables.Count > 0)
                        {
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                            {
                                if (ds.Tables[0].Rows[i]["NSRDZDAH"].ToString().Trim() == kjyrwbm)
                                {
                                    keystr = ds.Tables[0].Rows[i]["TXMM"].ToString().Trim();
                                    isgetcert = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    keystr = "cancel";
                }
            }
            else
            {
                // For a connected token the same read runs without a prompt, so keystr is never
                // set to "cancel" on this path.
                string tks = TokenManage.GetTokenData(TokenDataType.ECert_TXMM, null);
                if (tks != "")
                {
                    DataSet ds = BizMsgUtils.ConvertXMLToDataSet(tks);
                    if (ds.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            if (ds.Tables[0].Rows[i]["NSRDZDAH"].ToString().Trim() == kjyrwbm)
                            {
                                keystr = ds.Tables[0].Rows[i]["TXMM"].ToString().Trim();
                                isgetcert = true;
                                break;
                            }
                        }
                    }
                }
            }
            return isgetcert;
        }

        /// <summary>
        ///  更新申报状态
        /// </summary>
        /// <param name="message">反馈文件</param>
        public static void SetApplyStatus(MsgHelper message)
        {
            // Records a successful submission in GARVODOR_PTStatus for the current taxpayer, year,
            // month and PCLSH. Only a non-null message with returnCode "0" issues the UPDATE. Any
            // other input leaves updateresult false, and the method throws.
            try
            {
                DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
                string enterID = SysInfo.CurrentNSRDZDAH.ToString();
                string strSql;
                BizStatusService bizStatusService = Singleton<BizStatusService>.Instance;
                string PTStart = bizStatusService.PtDateString;
                // PCLSH is placed unquoted in the WHERE clause, so GetPCLSH must return numeric
                // text.
                string PClsh = bizStatusService.GetPCLSH();
                bool updateresult = false;
                
                if (message != null)
                {
                    if (message.returnCode.Equals("0"))
                    {
                        String tempID = "";
                        string ReturnMsgCode = message.returnCode;
                        // Sbsj, the business id and the return message pass through SqlText before
                        // they are placed between quotes.
                        string TempApplyDate = SqlText(message.Sbsj);
                        string TempApplyOper = Singleton<LogInService>.Instance.CurrentUser.UserName;
                        String businessid = SqlText(message.globalBusinessId);
                        string returnCode = message.returnCode;
                        string returnMessage = SqlText(message.returnMessage);
                        strSql = @"UPDATE GARVODOR_PTStatus set IncometaxID='" + tempID + "',ApplyDate ='" + TempApplyDate +
                                 "',ApplyOperator ='" + TempApplyOper + "',";
                        // The businessid column is written only when the message carries a
                        // non-empty globalBusinessId, so an id already stored is not blanked.
                        if (businessid != "" && businessid != null)
                            strSql += "businessid ='" + businessid + "',";
                        strSql += "ReturnMsgCode ='" + returnCode + "',ReturnInfo = '"
                                     + returnMessage + "' where EnterPriseId='" + enterID + "' and cYear='" +
                                     SysInfo.DeclarationYear + "'  and cPeriod='"
                                     + SysInfo.DeclarationMonth + "'  and PCLSH=" + PClsh;
                        // ExcuteCommandWithNonData reports success as a bool, and false leads to
                        // the exception below.
                        updateresult = dataProviderService.ExcuteCommandWithNonData(strSql);
                    }
                }

                if (!updateresult)
                {
                    // This text never reaches the caller. The catch below replaces every
                    // exception, including this one and a null returnCode, with the general error
                    // text.
                    throw new Exception("未能成功记录反馈状态");
                }
            }
            catch (Exception)
            {
                throw new Exception("更新反馈状态时遇到错误");
            }
        }

        /// <summary>
        /// 更新申报状态
        /// </summary>
        /// <param name="ht">回执单准备数据</param>
        /// <param name="msg">失败信息</param>
        /// <returns>是否更新成功</returns>
        public static bool SetApplyStatusTaxAll(Hashtable ht, out string msg)
        {
            // Writes the outcome of a successful submission (ZGReturnCode 0) into
            // GARVODOR_DeclaredInfo. It inserts the row for this taxpayer, period, PCLSH and
            // ApplySerNo when it is missing and updates it otherwise. Any other code changes
            // nothing and returns false with a message. Exceptions also become false, so the
            // method never throws.
            try
            {
                DataProviderService dpService = Singleton<DataProviderService>.Instance;
                string strSql = string.Empty;
                string nsrdzdah = SysInfo.CurrentNSRDZDAH.ToString();
                string cOper = Singleton<LogInService>.Instance.CurrentUser.UserName;
                // The backslashes keep '-' and ':' literal. Without them, ':' would be replaced by
                // the current culture's time separator.
                string applyDate = DateTime.Now.ToString("yyyy\\-MM\\-dd HH\\:mm\\:ss");
                string PTStart = bizservice.PtDateString;
                string PClsh = bizservice.PCLSH.ToString();
                int operType = 0;
                // Year and month are normalised by int.Parse and padding, so month "5" becomes
                // "05". Non-numeric text throws, and the catch turns that into false.
                string cyear = int.Parse(SysInfo.DeclarationYear).ToString("0000");
                string cPeriod = int.Parse(SysInfo.DeclarationMonth).ToString("00");
                int sbLsh = bizservice.ApplySerNo;
                bool updateResult = false;
                string ZGRtCode = string.Empty;
                string ZGRtMsg = string.Empty;
                string GSRtCode = string.Empty;
                string GSRtMsg = string.Empty;
                string gsglid = string.Empty;
                string ywwcsj = string.Empty;
                string pzxh = string.Empty;
                string sbid = string.Empty;
                string serviceid = string.Empty;
                string businessid = string.Empty;
                // Every key is optional. A missing key leaves its value empty; the INSERT then
                // writes null for the codes and sbid, and the UPDATE skips those columns.
                if (ht.ContainsKey("ZGReturnCode"))
                    ZGRtCode = ht["ZGReturnCode"].ToString();
                if (ht.ContainsKey("ZGReturnMessage"))
                    ZGRtMsg = SqlText(ht["ZGReturnMessage"].ToString());
                if (ht.ContainsKey("GSReturnCode"))
                    GSRtCode = ht["GSReturnCode"].ToString();
                if (ht.ContainsKey("GSReturnMessage"))
                    GSRtMsg = SqlText(ht["GSReturnMessage"].ToString());
                if (ht.ContainsKey("gsglid"))
                    gsglid = ht["gsglid"].ToString();
                // ywwcsj loses everything from its first '.', so 10:20:30.500 becomes 10:20:30. A
                // '.' at position 0 is kept, because only a positive index triggers the cut.
                if (ht.ContainsKey("ywwcsj"))
                    ywwcsj = ht["ywwcsj"].ToString().IndexOf(".") > 0 ? ht["ywwcsj"].ToString().Remove(ht["ywwcsj"].ToString().IndexOf(".")) : ht["ywwcsj"].ToString();

                if (ht.ContainsKey("pzxh"))
                    pzxh = SqlText(ht["pzxh"].ToString());
                if (ht.ContainsKey("sbid"))
                    sbid = SqlInteger(ht["sbid"].ToString());
                if (ht.ContainsKey("ServiceID"))
                    serviceid = SqlText(ht["ServiceID"].ToString());
                if (ht.ContainsKey("businessID"))
                    businessid = SqlText(ht["businessID"].ToString());
                // The code values go through SqlInteger after the optional reads, so an absent
                // code stays empty while a non-numeric one becomes null.
                ZGRtCode = SqlInteger(ZGRtCode);
                GSRtCode = SqlInteger(GSRtCode);
                gsglid = SqlInteger(gsglid);
                ywwcsj = SqlText(ywwcsj);

                //申报成功，执行更新申报流水表
                if (ZGRtCode.Equals("0"))
                {
                    // The row key is taxpayer, year, month, PCLSH and SBLSH. A DBNull or zero
                    // count means the row must be created.
                    strSql = @"select count(*) from GARVODOR_DeclaredInfo where NSRDZDAH=" + nsrdzdah + " and cYear='" + cyear + "' and  cPeriod='" + cPeriod + "' and PCLSH=" + PClsh + " and SBLSH=" + sbLsh;
                    bool iscreate = false;
                    object cnt = dpService.GetScalar(strSql);
                    if (cnt == System.DBNull.Value)
                    {
                        iscreate = true;
                    }
                    else
                    {
                        if (Convert.ToInt32(cnt) == 0)
                        {
                            iscreate = true;
                        }
                    }
                    if (iscreate)
                    {
                        // Empty codes and sbid are replaced by null only for the INSERT, so that
                        // each of these columns gets a value in the VALUES list.
                        if (string.IsNullOrEmpty(GSRtCode))
                            GSRtCode = "null";
                        if (string.IsNullOrEmpty(ZGRtCode))
                            ZGRtCode = "null";
                        if (string.IsNullOrEmpty(sbid))
                            sbid = "null";
                        // returnCode and ZGReturnCode both receive ZGRtCode, and returnMessage and
                        // ZGReturnMessage both receive ZGRtMsg. OperType is 0 for a new row.
                        strSql="INSERT INTO GARVODOR_DeclaredInfo (NSRDZDAH, OperType, ApplyDate, ApplyOper,returnCode, returnMessage," +
                               "ZGReturnCode, ZGReturnMessage, GSReturnCode, GSReturnMessage, gsglid, SBID, ywwcsj, pzxh," +
                               " PCLSH, cYear, cPeriod, SBLSH, serviceid,businessID) VALUES ("
                               + nsrdzdah + "," + operType + ",'" + applyDate + "','" + cOper +
                               "'," + ZGRtCode+",'"+ZGRtMsg+"',"
                               + ZGRtCode + ",'" + ZGRtMsg + "'," + GSRtCode + ",'" + GSRtMsg + "'," + gsglid + "," + sbid + ",'" + ywwcsj + "','" + pzxh +
                               "'," + PClsh + ",'" + cyear + "','" + cPeriod + "'," + sbLsh + ",'" + serviceid + "','" + businessid + "')";
                    }
                    else
                    {
                        // An existing row gets OperType 1 and the new application date and
                        // operator. The remaining columns are appended only when they carry a
                        // value.
                        strSql = "UPDATE GARVODOR_DeclaredInfo " +
                                 " SET OperType =1, " +
                                 "ApplyDate ='" + applyDate + "', " +
                                 "ApplyOper ='" + cOper + "', " +
                                 "returnCode =" + ZGRtCode + ", " +
                                 "returnMessage ='" + ZGRtMsg + "'";
                        if (ZGRtCode != "")
                            strSql = strSql + ", ZGReturnCode =" + ZGRtCode + "";
                        if (ZGRtMsg != "")
                            strSql = strSql + ", ZGReturnMessage ='" + ZGRtMsg + "'";
                        if (GSRtCode != "")
                            strSql = strSql + ", GSReturnCode =" + GSRtCode + "";
                        // When GSRtCode is "2", the stored GSReturnMessage and gsglid are kept,
                        // whatever ht holds for them.
                        if (GSRtMsg != "" && GSRtCode != "2")
                            strSql = strSql + ", GSReturnMessage ='" + GSRtMsg + "'";
                        if (gsglid != "" && GSRtCode != "2")
                            strSql = strSql + ", gsglid =" + gsglid + "";
                        if (sbid != "")
                            strSql = strSql + ", SBID =" + sbid + "";
                        if (ywwcsj != "")
                            strSql = strSql + ", ywwcsj ='" + ywwcsj + "'";
                        if (pzxh != "")
                            strSql = strSql + ", pzxh ='" + pzxh + "'";
                        // serviceid is always written, even as an empty string. businessid is not
                        // touched by this UPDATE.
                        strSql = strSql + ",serviceid='" + serviceid + "'";
                        strSql = strSql + @" where nsrdzdah=" + nsrdzdah + " and PCLSH =" + PClsh +
                                 " and sbLSH =" + sbLsh + " and cYear ='" + cyear + "' and cPeriod ='" + cPeriod +
                                 "'";
                    }
                    updateResult = dpService.ExcuteCommandWithNonData(strSql);
                }


                // updateResult stays false both when ZGRtCode is not "0" and when the command
                // fails, so both cases give the same message.
                if (!updateResult)
                {
                    msg = "未能成功记录反馈状态";
                    return false;
                }

            }
            catch (Exception)
            {
                msg = "更新反馈状态时遇到错误";
                return false;
            }
            msg = "";
            return true;
        }


        /// <summary>
        /// 更新反馈状态
        /// </summary>
        /// <param name="message">反馈文件</param>
        public static void SetFeedBackStatus(MsgHelper message)
        {
            // Stores feedback in the current PTStatus row (taxpayer, year, month, PCLSH), with
            // returnCode choosing the branch. "1" copies the BizVal details; "0" and values above
            // 1 store only code, message and date. Every failure, including negative codes, a
            // non-numeric code or a null message, ends in the general exception from the catch.
            try
            {
                DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
                string enterID = SysInfo.CurrentNSRDZDAH.ToString();
                string strSql;
                BizStatusService bizStatusService = Singleton<BizStatusService>.Instance;
                string PTStart = bizStatusService.PtDateString;
                string PClsh = bizStatusService.GetPCLSH();
                bool updateresult = false;
                string tempID = "";
                // A missing Sbsj is replaced by the current local time in the default format
                // before quotes are doubled.
                string TempApplyDate = SqlText(message.Sbsj == null ? System.DateTime.Now.ToString() : message.Sbsj);
                string TempApplyOper = Singleton<LogInService>.Instance.CurrentUser.UserName;
                string returncode = "";
                string returnmessage = "";
                string creditid = "";
                string sbid = "";
                string ywwcsj = "";
                string businessid = SqlText(message.globalBusinessId);
                string returnCode = SqlText(message.returnCode);
                string returnMessage = SqlText(message.returnMessage);

                // Keys are compared case-sensitively, and each value is trimmed and kept only when
                // non-empty. The pzxh value is stored as FeedBackCredenceNo.
                if (message.returnCode.Equals("1"))
                {
                    foreach (DictionaryEntry entry in message.BizVal)
                    {
                        if (entry.Key.ToString().Equals("returncode"))
                        {
                            if (entry.Value.ToString().Trim() != null && entry.Value.ToString().Trim() != "")
                            {
                                returncode = entry.Value.ToString().Trim();
                            }
                        }
                        if (entry.Key.ToString().Equals("returnmessage"))
                        {
                            if (entry.Value.ToString().Trim() != null && entry.Value.ToString().Trim() != "")
                            {
                                returnmessage = SqlText(entry.Value.ToString().Trim());
                            }
                        }
                        if (entry.Key.ToString().Equals("sbid"))
                        {
                            if (entry.Value.ToString().Trim() != null && entry.Value.ToString().Trim() != "")
                            {
                                sbid = SqlText(entry.Value.ToString().Trim());
                            }
                        }
                        if (entry.Key.ToString().Equals("ywwcsj"))
                        {
                            if (entry.Value.ToString().Trim() != null && entry.Value.ToString().Trim() != "")
                            {
                                ywwcsj = SqlText(entry.Value.ToString().Trim());
                            }
                        }
                        if (entry.Key.ToString().Equals("pzxh"))
                        {
                            if (entry.Value.ToString().Trim() != null && entry.Value.ToString().Trim() != "")
                            {
                                creditid = SqlText(entry.Value.ToString().Trim());
                            }
                        }
                    }

                    strSql = @"UPDATE GARVODOR_PTStatus set IncometaxID='" + tempID + "',FeedBackDate ='" +
                             (TempApplyDate.IndexOf(".") > 0 ? TempApplyDate.TrimEnd('.') : TempApplyDate) +
                             "',FeedBackOperator ='" + TempApplyOper + "',FeedBackCode ='" + returnCode +
                             "',FeedBackInfo ='" +
                             returnmessage + "',FeedBackCredenceNo ='" + creditid + "',";
                    // SBID and YWWCSJ are written only when present, so earlier values survive a
                    // feedback without them. YWWCSJ is cut at its first '.'.
                    if (sbid != "")
                        strSql += "SBID ='" + sbid + "',";
                    if (ywwcsj != "")
                        strSql += "YWWCSJ ='" + (ywwcsj.IndexOf(".") > 0 ? ywwcsj.Remove(ywwcsj.IndexOf(".")) : ywwcsj) +
                                  "',";
                    // As in SetApplyStatus, an empty globalBusinessId leaves the stored businessid
                    // alone.
                    if (businessid != "" && businessid != null)
                        strSql += "businessid ='" + businessid + "',";
                    strSql += "ReturnMsgCode ='" + returnCode + "',ReturnInfo = '"
                                 + returnMessage + "' where EnterPriseId='" + enterID + "' and cYear='" +
                                 SysInfo.DeclarationYear + "'  and cPeriod='"
                                 + SysInfo.DeclarationMonth + "'  and PCLSH=" + PClsh;
                    updateresult = dataProviderService.ExcuteCommandWithNonData(strSql);
                    // This second UPDATE has no PCLSH condition, so the credential number is
                    // copied to every row of the period. Its result does not change updateresult.
                    strSql = @"UPDATE GARVODOR_PTStatus set FeedBackCredenceNo ='" + creditid +
                             "' where EnterPriseId='" + enterID + "' and cYear='" + SysInfo.DeclarationYear +
                             "'  and cPeriod='"
                             + SysInfo.DeclarationMonth + "'";
                    dataProviderService.ExcuteCommandWithNonData(strSql);
                }
                else
                {
                    if (message.returnCode.Equals("0"))
                    {
                        // ToString("") gives the general date and time format of the current
                        // culture.
                        strSql = @"UPDATE GARVODOR_PTStatus set FeedBackDate ='" + System.DateTime.Now.ToString("") +
                                 "',FeedBackOperator ='" + TempApplyOper + "',FeedBackCode ='" + returnCode +
                                 "',FeedBackInfo ='" +
                                 returnMessage + "',ReturnMsgCode ='" + returnCode + "',ReturnInfo = '"
                                 + returnMessage + "' where EnterPriseId='" + enterID + "' and cYear='" +
                                 SysInfo.DeclarationYear + "'  and cPeriod='"
                                 + SysInfo.DeclarationMonth + "'  and PCLSH=" + PClsh;
                        updateresult = dataProviderService.ExcuteCommandWithNonData(strSql);
                    }
                    else if (int.Parse(message.returnCode) > 1)
                    {
                        // Codes above 1 store the feedback with TempApplyDate cut at its first
                        // '.'. A negative code matches neither branch, so updateresult stays false
                        // and the method throws.
                        strSql = @"UPDATE GARVODOR_PTStatus set FeedBackDate ='" +
                                 (TempApplyDate.IndexOf(".") > 0
                                      ? TempApplyDate.Remove(TempApplyDate.IndexOf("."))
                                      : TempApplyDate) +
                                 "',FeedBackOperator ='" + TempApplyOper + "',FeedBackCode ='" + returnCode +
                                 "',FeedBackInfo ='" +
                                 returnMessage + "',ReturnMsgCode ='" + returnCode + "',ReturnInfo = '"
                                 + returnMessage + "' where EnterPriseId='" + enterID + "' and cYear='" +
                                 SysInfo.DeclarationYear + "'  and cPeriod='"
                                 + SysInfo.DeclarationMonth + "'  and PCLSH=" + PClsh;
                        updateresult = dataProviderService.ExcuteCommandWithNonData(strSql);
                    }
                }

                if (!updateresult)
                {
                    throw new Exception("未能成功记录反馈状态");
                }
            }
            catch (Exception)
            {
                throw new Exception("更新反馈状态时遇到错误");
            }
        }


        /// <summary>
        /// 更新反馈状态
        /// </summary>
        /// <param name="ht">回执单准备数据</param>
        /// <param name="msg">失败信息</param>
        /// <returns>是否更新成功</returns>
        public static bool SetFeedBackStatusTaxAll(Hashtable ht, out string msg)
        {
            // Records a feedback in GARVODOR_DeclaredInfo and, when GSReturnCode is 1, adds the
            // statements that set SBID across the declaration tables. All statements go to
            // ExcuteCommandWithNonData in one array. Unlike SetApplyStatusTaxAll, ht must contain
            // all eight keys read below: a missing key gives null, ToString throws, and the method
            // returns false with the general message.
            msg = "";
            bool bResult = false;
            try
            {
                DataProviderService dpService = Singleton<DataProviderService>.Instance;
                string strSql = string.Empty;
                string nsrdzdah = SysInfo.CurrentNSRDZDAH.ToString();

                string cOper = Singleton<LogInService>.Instance.CurrentUser.UserName;

                // ywwcsj, cut at its first '.', serves as ApplyDate and FeedBackDate of the row,
                // not the current time.
                string tempApplyDate = SqlText(ht["ywwcsj"].ToString().IndexOf(".") > 0 ? ht["ywwcsj"].ToString().Remove(ht["ywwcsj"].ToString().IndexOf(".")) : ht["ywwcsj"].ToString());

                FullBizStatusService fullBizService = Singleton<FullBizStatusService>.Instance;
                string feedbackDate = fullBizService.PtDateString;
                string PClsh = fullBizService.PCLSH.ToString();
                int operType = 1;
                string cyear = int.Parse(SysInfo.DeclarationYear).ToString("0000");
                string cPeriod = int.Parse(SysInfo.DeclarationMonth).ToString("00");
                int sbLsh = fullBizService.ApplySerNo;

                // Codes and ids go through SqlInteger, while messages only have their quotes
                // doubled. Empty codes stay empty at this point.
                string ZGReturnCode = SqlInteger(ht["ZGReturnCode"].ToString());
                string ZGReturnMsg = ht["ZGReturnMessage"].ToString().Replace("'", "''");
                string GSReturnCode = SqlInteger(ht["GSReturnCode"].ToString());
                string GSReturnMsg = ht["GSReturnMessage"].ToString().Replace("'", "''");
                string gsglid = SqlInteger(ht["gsglid"].ToString());
                string ywwcsj = SqlText(ht["ywwcsj"].ToString().IndexOf(".") > 0 ? ht["ywwcsj"].ToString().Remove(ht["ywwcsj"].ToString().IndexOf(".")) : ht["ywwcsj"].ToString());
                string pzxh = SqlText(ht["pzxh"].ToString());
                string sbid = SqlInteger(ht["sbid"].ToString());

                ArrayList sqlList = new ArrayList();

                #region//更新申报流水表
                // Same row key as SetApplyStatusTaxAll. bResult is reused as the create flag until
                // the final command result replaces it.
                strSql = "select count(*) from GARVODOR_DeclaredInfo where nsrdzdah=" + nsrdzdah + " and cYear='" + cyear + "' and cPeriod='" + cPeriod + "' and sblsh=" + sbLsh + " and pclsh=" + PClsh;
                bResult = false;
                object cnt = dpService.GetScalar(strSql);
                if (cnt == System.DBNull.Value)
                {
                    bResult = true;
                }
                else
                {
                    if (Convert.ToInt32(cnt) == 0)
                    {
                        bResult = true;
                    }
                }
                if (bResult)
                {
                    // For a new row the values are read again, so that empty GSReturnCode, gsglid
                    // and sbid become null in the VALUES list.
                    ZGReturnCode = SqlInteger(ht["ZGReturnCode"].ToString());
                    ZGReturnMsg = ht["ZGReturnMessage"].ToString().Replace("'", "''");

                    GSReturnCode = (string.IsNullOrEmpty(ht["GSReturnCode"].ToString()) ? "null" : SqlInteger(ht["GSReturnCode"].ToString()));
                    GSReturnMsg = ht["GSReturnMessage"].ToString().Replace("'", "''");
                    gsglid = (string.IsNullOrEmpty(ht["gsglid"].ToString()) ? "null" : SqlInteger(ht["gsglid"].ToString()));

                    ywwcsj = SqlText(ht["ywwcsj"].ToString().IndexOf(".") > 0 ? ht["ywwcsj"].ToString().Remove(ht["ywwcsj"].ToString().IndexOf(".")) : ht["ywwcsj"].ToString());
                    pzxh = SqlText(ht["pzxh"].ToString());
                    sbid = (string.IsNullOrEmpty(ht["sbid"].ToString()) ? "null" : SqlInteger(ht["sbid"].ToString()));

                    // returnCode 1 with its fixed message is written for every feedback stored
                    // here, whatever ZGReturnCode says.
                    strSql = @"INSERT INTO GARVODOR_DeclaredInfo (NSRDZDAH, OperType, ApplyDate, ApplyOper, FeedBackDate, FeedBackOper,
                            returnCode, returnMessage, ZGReturnCode, ZGReturnMessage, GSReturnCode, GSReturnMessage,
                            gsglid, SBID, ywwcsj, pzxh,
                            PCLSH, cYear, cPeriod, SBLSH) VALUES (" + nsrdzdah + ",'" + operType + "','" +
                             tempApplyDate + "','" + cOper + "','" +
                             tempApplyDate + "','" + cOper + "'," +
                             "1,'技术成功处理'," + ZGReturnCode + ",'" + ZGReturnMsg + "'," + GSReturnCode + ",'" +
                             GSReturnMsg + "'," +
                             gsglid + "," + sbid + ",'" + ywwcsj + "','" + pzxh + "'," + PClsh + ",'" + cyear + "','" +
                             cPeriod + "'," + sbLsh + @")";
                }
                else
                {
                    // The UPDATE always overwrites ZGReturnCode, its message and ywwcsj. It adds
                    // the GS fields, gsglid, SBID and pzxh only when they are non-empty.
                    strSql = @"UPDATE GARVODOR_DeclaredInfo
                                  SET OperType =1, ApplyDate ='" + tempApplyDate + @"', ApplyOper ='" + cOper + @"', FeedBackDate ='" + tempApplyDate + @"', FeedBackOper ='" + cOper + @"',
                                      returnCode =1, returnMessage ='技术成功处理', ZGReturnCode =" + ZGReturnCode + ", ZGReturnMessage ='" + ZGReturnMsg + @"'";
                    if (GSReturnCode != "")
                        strSql = strSql + ", GSReturnCode =" + GSReturnCode;
                    if (GSReturnMsg != "")
                        strSql = strSql + ", GSReturnMessage ='" + GSReturnMsg + @"'";
                    if (gsglid != "")
                        strSql = strSql + ", gsglid =" + gsglid;
                    if (sbid != "")
                        strSql = strSql + ", SBID =" + sbid;
                    strSql = strSql + ", ywwcsj ='" + ywwcsj + "'";
                    if (pzxh != "")
                        strSql = strSql + ", pzxh ='" + pzxh + "'";
                    strSql = strSql + @" where nsrdzdah=" + nsrdzdah + @" and PCLSH =" + PClsh + " and sblsh=" +
                             sbLsh + " and cYear ='" + cyear + "' and cPeriod ='" + cPeriod + "'";
                }
                // The DeclaredInfo statement goes first in the list, ahead of any SBID statements
                // added below.
                sqlList.Add(strSql);
                #endregion

                // Only GSReturnCode 1 adds work. 0 and 2 leave the list as it is, and any other
                // number passes the switch without effect.
                if (GSReturnCode != "" && GSReturnCode != "null")
                {
                    switch (int.Parse(GSReturnCode))
                    {
                        case 0:// 接收报文格式错误
                            break;
                        case 1://业务校验成功
                            ArrayList arrList = new ArrayList();
                            BizMsgUtils bmu = new BizMsgUtils();
                            // The SBID statements come from BizMsgUtils in MsSql or Access form.
                            // For any other DBType, arrList stays empty.
                            if (SysInfo.DBType == DataBaseType.MsSql)
                            {
                                arrList = bmu.SetAllTableDeclarationSBIDSql(gsglid);
                            }
                            if (SysInfo.DBType == DataBaseType.Access)
                            {
                                arrList = bmu.SetAllTableDeclarationSBIDAccess(gsglid);
                            }
                            sqlList.AddRange(arrList);
                            break;
                        case 2:// 业务校验失败
                            break;
                    }
                }
                // The ArrayList is copied into a string array for the array overload of
                // ExcuteCommandWithNonData.
                string[] sqlitem = new string[sqlList.Count];
                for (int i = 0; i < sqlList.Count; i++)
                {
                    sqlitem[i] = sqlList[i].ToString();
                }

                bResult = dpService.ExcuteCommandWithNonData(sqlitem);
                if (!bResult)
                {
                    msg = "未能成功记录反馈状态";
                }
            }
            catch (Exception)
            {
                bResult = false;
                msg = "更新反馈状态时遇到错误";
            }
            return bResult;
        }

        /// <summary>
        /// 保存税务机关配置的业务参数
        /// </summary>
        /// <param name="msgDS">数据</param>
        /// <param name="zgswjgdm">总局税务机关代码</param>
        /// <returns>保存状态</returns>
        public static string SaveBizParam(DataSet msgDS, string zgswjgdm)
        {
            // Replaces the parameters stored for zgswjgdm with the values of the ZGSWJG table. For
            // each row it builds one DELETE followed by one INSERT per column except the last, so
            // the array length equals the column count: four columns give a delete and three
            // inserts.
            string rehold = "";
            try
            {
                DataSet ds = msgDS;
                string strSql = "";
                bool ret = false;
                DataProviderService dpService = Singleton<DataProviderService>.Instance;
                string squ = "select distinct ZGSWJG_DM from GARVODOR_BizParameter";
                DataProviderService dsv = Singleton<DataProviderService>.Instance;
                DataSet dsw = dsv.QueryData(squ);
                // Every row deletes the same zgswjgdm entries before inserting, so with several
                // rows only the last row's values remain.
                foreach (DataRow dr in ds.Tables["ZGSWJG"].Rows)
                {
                    #region//删除原纪录，插入新纪录
                    strSql = "delete from GARVODOR_BizParameter where ZGSWJG_DM='" + SqlText(zgswjgdm) + "'";
                    string[] sqlList = new string[ds.Tables["ZGSWJG"].Columns.Count];
                    sqlList[0] = strSql;
                    for (int i = 0; ds.Tables["ZGSWJG"].Columns.Count - 1 > i; i++)
                    {
                        // ParaName is the upper-cased column name and ParaValue the cell parsed as
                        // double. A non-numeric or empty cell throws and ends the whole save in
                        // the catch.
                        strSql = "INSERT INTO GARVODOR_BizParameter (ZGSWJG_DM, ParaName, ParaValue) VALUES ('" + SqlText(zgswjgdm) +
                                 "','" + ds.Tables["ZGSWJG"].Columns[i].ColumnName.ToUpper() + "'," + double.Parse(dr[ds.Tables["ZGSWJG"].Columns[i].ToString()].ToString()) + ")";
                        sqlList[i + 1] = strSql;
                    }
                    ret = dpService.ExcuteCommandWithNonData(sqlList);
                    #endregion
                    // A failed batch sets the message but does not stop the remaining rows.
                    if (!ret) rehold = "未能保存企业参数!";
                }
            }
            catch (Exception)
            {
                // The progress display is ended for the dialog and begun again afterwards, so a
                // caller that started UpdateProgress finds it running on return.
                UpdateProgress.End();
                rehold = "未能保存企业参数!";
                MessageDialog.Show(1090107);//未能保存企业参数
                UpdateProgress.Begin();
            }
            // An empty string means every batch succeeded and no exception occurred.
            return rehold;
        }

        /// <summary>
        /// 获取未申报数据
        /// </summary>
        /// <returns></returns>
        private static DataSet GetUnDeclareDate()
        {
            // Returns one label per distinct year and month with buildstate 1 and applystate other
            // than 1. Each label is a space, the year, ' 年 ', the month and ' 月 '.
            string strSql = "SELECT distinct ' ' +cyear + ' 年 ' + cperiod + ' 月 ' as status " +
                            "FROM GARVODOR_DeclaredInfo where applystate<>1 and buildstate=1 ";
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            return dataProviderService.QueryData(strSql);

        }

        /// <summary>
        /// 显示未申报数据
        /// </summary>
        /// <param name="inDeclare">在申报界面还是在生成申报表界面显示</param>
        public static void ShowUnDeclareDate(bool inDeclare)
        {
            // In the declaration screen the dialog appears only when there is at least one such
            // period. In the other case PTProgress is opened with whatever GetUnDeclareDate
            // returned, even an empty result.
            if (inDeclare)
            {
                DataSet ds = GetUnDeclareDate();
                if (ds == null) return;
                if (ds.Tables.Count < 1) return;
                if (ds.Tables[0].Rows.Count < 1) return;
                PTProgress ptP = new PTProgress(ds);
                ptP.ShowDialog();
            }
            else
            {
                DataSet ds = GetUnDeclareDate();
                PTProgress ptP = new PTProgress(ds);
                ptP.ShowDialog();
            }
        }

        /// <summary>
        /// 自动备份数据库
        /// </summary>
        /// <returns>备份状态</returns>
        public static bool AutoBackupDB()
        {
            // Copies the database from the Data folder beside the application's folder into
            // DataBackup, overwriting the previous backup. For example, a base directory
            // X:\App\Bin\ is trimmed to X:\App\Bin, its parent X:\App is taken, and
            // X:\App\Data\GARVODOR.mdb is copied to X:\App\DataBackup\GARVODOR_backup.bak.
            const string srcFileName = @"GARVODOR.mdb"; //源路径
            const string dstFileName = @"GARVODOR_backup.bak"; //目标路径
            try
            {
                string strPath = AppDomain.CurrentDomain.BaseDirectory;
                strPath = strPath.TrimEnd('\\');
                // A base directory without any backslash makes LastIndexOf return -1, and
                // Substring then throws. Like a missing file or folder, this ends in false.
                string assemblyPath = strPath.Substring(0, strPath.LastIndexOf("\\"));
                File.Copy(assemblyPath + @"\Data\" + srcFileName, assemblyPath + @"\DataBackup\" + dstFileName, true);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 内网或外网申报数据总局申报请求
        /// </summary>
        /// <param name="key">加密密钥</param>
        /// <returns></returns>
        public static MsgHelper DataDeclareNetTaxAll(string key)
        {
            // Runs the network declaration for the current period in two steps. When
            // KJB.IsHasGS_NoneGTGSH reports data for this ApplySerNo, year and month, the taxpayer
            // information is sent first. The tax data request follows only if that step sets its
            // out flag to true.
            MsgHelper mh = new MsgHelper();
 
            kjywrbm = SysInfo.CurrentNSRDZDAH.ToString();
            kjywrmc = SysInfo.CurrentKJYWRMC;
            clswjg = SysInfo.CurrentZGSWJG_DM;
            sdnf = SysInfo.DeclarationYear;
            sdyfq = SysInfo.DeclarationMonth;
            sdyfz = SysInfo.DeclarationMonth;
            getDate = System.DateTime.Now.ToString("yyyy-MM-dd");

            bool shall_UPDATE_NSRXX = false;
            int sblsh = bizservice.ApplySerNo;
            // Year and month are padded to four and two digits before the check, so month 5
            // becomes 05.
            bool IsHasGsGtGsh = PTFrameWork.KJB.IsHasGS_NoneGTGSH(sblsh, int.Parse(SysInfo.DeclarationYear).ToString("0000"), int.Parse(SysInfo.DeclarationMonth).ToString("00"));

            bool isUploaded = false;
            string msg_NSRXX = "";
            string num_NSRXX = "";

            if (IsHasGsGtGsh)
            {
                mh = TaxpayerNetTaxAll(key, out shall_UPDATE_NSRXX);
                // When the first step does not succeed, its own message is returned, so the caller
                // sees the taxpayer-step outcome instead of a tax data result.
                if (!shall_UPDATE_NSRXX) return mh;
            }
            mh = TaxDataNetTaxAll(key);

            return mh;
        }

        /// <param name="filepath">生成缓存申报文件的路径</param>
        public static void SBFMXDeclareMedia(string filepath)
        {
        }

        #region 扩展功能

        /// <summary>
        /// 表格集获取数据
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static DataSet[] GetData(DataSet[] ds, string year, string month)
        {
            try
            {
                // Fills the caller's array in place. Slot 0 receives the SBFMX_ZB main record for
                // year, month and taxpayer, and slots 1 to 3 receive the FB1 to FB3 rows linked by
                // ZB_ID, so ds needs at least four slots.
                string sql = "SELECT * FROM GARVODOR_SBFMX_ZB where cYear = '" + SqlText(year) + "' and cPeriod = '" + SqlText(month) + "' and NSRDZDAH = " + SysInfo.CurrentNSRDZDAH+" ";
                ds[0] = Singleton<DataProviderService>.Instance.QueryData(sql);
                int zbid = -1;
                if (ds[0].Tables[0].Rows.Count > 0)
                {
                    // Only the first main row's ID is used. With no main row the method returns
                    // null, after slot 0 has already been overwritten.
                    zbid = int.Parse(ds[0].Tables[0].Rows[0]["ID"].ToString());
                }
                else
                {
                    return null;
                }
                string[] sqlfb = new string[3];
                sqlfb[0] = "select * from GARVODOR_SBFMX_FB1 where ZB_ID = " + zbid + "";
                sqlfb[1] = "select * from GARVODOR_SBFMX_FB2 where ZB_ID = " + zbid + "";
                sqlfb[2] = "select * from GARVODOR_SBFMX_FB3 where ZB_ID = " + zbid + "";

                for (int i = 0; i < 3; i++)
                {
                    ds[i + 1] = Singleton<DataProviderService>.Instance.QueryData(sqlfb[i]);
                }
                return ds;
            }
            catch (Exception)
            {
                // Any error, such as a short array or a non-numeric ID, is swallowed and reported
                // as null.
                return null;
            }
        }

        #endregion

        /// <summary>
        /// 外网在线申报(个人所得税)
        /// </summary>
        /// <param name="key">加密密钥</param>
        /// <returns></returns>
        private static MsgHelper TaxDataNetTaxAll(string key)
        {
            // Builds the header and envelope for the tax data request from freshly refreshed
            // fields. GetNewGID_Tax below may insert or update GARVODOR_DeclaredInfo as a side
            // effect.
            BizMsgHelper hs = new BizMsgHelper();
            kjywrbm = SysInfo.CurrentNSRDZDAH.ToString();
            kjywrmc = SysInfo.CurrentKJYWRMC;
            clswjg = SysInfo.CurrentZGSWJG_DM;
            sdnf = SysInfo.DeclarationYear;
            sdyfq = SysInfo.DeclarationMonth;
            sdyfz = SysInfo.DeclarationMonth;
            getDate = System.DateTime.Now.ToString("yyyy-MM-dd");
            hs.Nsrdzdah = kjywrbm;
            hs.Nsrsbh = SysInfo.CurrentNSRSBH;
            hs.Nsrmc = kjywrmc;
            hs.Sbrq = getDate;
            hs.Clswjg = clswjg;
            hs.Sdnf = sdnf;
            hs.Sdyfq = sdyfq;
            hs.Sdyfz = sdyfz;
            hs.Sbid = BizMsgUtils.GetSBIDTaxAll(kjywrbm, sdnf + sdyfq);
            hs.Bgbz = bizservice.IsRepairPt ? "1" : "0";
            hs.Rowcount = rowcount;
            string bizXmlStr = string.Empty;//业务请求报文
            MsgHelper mh = new MsgHelper();
            mh.password = key + SysInfo.CPXLH + UpdateService.CurrentVersion.ToString("F2");
            mh.nsrdzdah = kjywrbm;
            mh.GARVODOR_ID = kjywrbm;
            // globalBusinessId ties this request to the DeclaredInfo row of the current PCLSH and
            // ApplySerNo. Repeated calls reuse the stored id unless that row's ZGReturnCode is 2.
            mh.globalBusinessId = GetNewGID_Tax();
            // Same code format as DataDeclareMediaAsyncTaxAll, so IsValidFeedBackMsgTaxAll accepts
            // the matching feedback.
            string sbm = kjywrbm + "#" + sdnf + sdyfq + bizservice.PCLSH.ToString("D2")
                         + bizservice.ApplySerNo.ToString("00") + "#" + DateTime.Now.ToString("yyyyMMddHHmmss");
            mh.GARVODOR_SB_SBM = sbm;
            try
            {
                Hashtable txmmToken = new Hashtable();
                mh.returnCode = (-2).ToString();
                mh.returnMessage = "不能提取申报密码，请设置申报密码后再试！";
                LogService.WriteLog(LogType.SYSTEM, "[网络]数据申报:" + mh.returnMessage);
                return mh;
            }
            catch (Exception)
            {
                mh.returnCode = (-2).ToString();
                mh.returnMessage = "不能提取申报密码，请设置申报密码后再试！";
                LogService.WriteLog(LogType.SYSTEM, "[网络]数据申报:" + mh.returnMessage);
                return mh;
            }
        }

        /// <summary>
        /// 外网在线申报(员工信息上传)
        /// </summary>
        /// <param name="key">加密密钥</param>
        /// <param name="result">员工信息是否上传成功</param>
        /// <returns></returns>
        private static MsgHelper TaxpayerNetTaxAll(string key, out bool result)
        {
            // Prepares the taxpayer-information request from the refreshed fields. result starts
            // at false, so every early return reports that the upload did not succeed.
            BizMsgHelper hs = new BizMsgHelper();
            MsgHelper mhBack = new MsgHelper();
            MsgUtils mu = new MsgUtils();
            result = false;
            kjywrbm = SysInfo.CurrentNSRDZDAH.ToString();
            kjywrmc = SysInfo.CurrentKJYWRMC;
            clswjg = SysInfo.CurrentZGSWJG_DM;
            sdnf = SysInfo.DeclarationYear;
            sdyfq = SysInfo.DeclarationMonth;
            sdyfz = SysInfo.DeclarationMonth;
            getDate = System.DateTime.Now.ToString("yyyy-MM-dd");
            hs.Nsrdzdah = kjywrbm;
            hs.Nsrsbh = SysInfo.CurrentNSRSBH;
            hs.Nsrmc = kjywrmc;
            hs.Sbrq = getDate;
            hs.Clswjg = clswjg;
            hs.Sdnf = sdnf;
            hs.Sdyfq = sdyfq;
            hs.Sdyfz = sdyfz;
            hs.Sbid = BizMsgUtils.GetSBID(kjywrbm, sdnf + sdyfq);
            hs.Bgbz = bizservice.IsRepairPt ? "1" : "0";
            hs.Rowcount = rowcount;
            string rtnXmlStr = "";
            MsgHelper mh = new MsgHelper();
            mh.password = key + SysInfo.CPXLH + UpdateService.CurrentVersion.ToString("F2");
            mh.nsrdzdah = kjywrbm;
            mh.GARVODOR_ID = kjywrbm;
            string returnCode = string.Empty;
            string returnMessage = string.Empty;
            // NetParamSection is read from the application configuration before any request is
            // sent.
            NetParamSection netParamSection = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");
            mh.BizVal.Add("GARVODOR_ID", kjywrbm);
            mh.BizVal.Add("GARVODOR_VERSION", SysInfo.CPXLH + "#" + UpdateService.CurrentVersion.ToString("F2"));
            try
            {
                Hashtable txmmToken = new Hashtable();
                mh.returnCode = (-2).ToString();
                mh.returnMessage = "不能提取申报密码，请设置申报密码后再试！";
                LogService.WriteLog(LogType.SYSTEM, "[网络]数据申报:" + mh.returnMessage);
                return mh;
            }
            catch (Exception)
            {
            }

            #region 员工信息上传
            string bizXmlStr = "";
            UpdateProgress.SetMessage("处理员工信息......");
            if (NSRJCXX.NSRXX.GetNSRCount() > 0)
            {
                int partial = string.IsNullOrEmpty(netParamSection.Partial) ? 1000 : int.Parse(netParamSection.Partial);
                DataSet nsrxx = NSRJCXX.NSRXX.GetAllNSRJCXXUpload();
                DataSet nsrxxKz = NSRJCXX.NSRXX.GetAllNSRKZXXKZUpload();
                DataSet qtrz = NSRJCXX.NSRXX.GetALlQTRZDWUpload();
                DataSet crjjl = NSRJCXX.NSRXX.GetAllCRJJLUpload();
                nsrxx.WriteXml(@"c:\dsNsrxx.xml");
                nsrxxKz.WriteXml(@"c:\dsNsrxxExt.xml");
                qtrz.WriteXml(@"c:\dsQtrz.xml");
                crjjl.WriteXml(@"c:\dsCRJJL.xml");
                if (nsrxx.Tables[0].Rows.Count > 0)
                {
                    int start = 0;
                    int end = partial;
                    Hashtable codeRanges = new Hashtable();
                    if (end >= nsrxx.Tables[0].Rows.Count)
                    {
                        #region 一次上传全部员工信息
                        int rowCount = nsrxx.Tables[0].Rows.Count;
                        UpdateProgress.SetMessage("正在处理员工信息(1—" + rowCount + "条)......");
                        bizXmlStr = BizMsgUtils.BoxMsgForNetTaxAll(mh, hs, ServiceIDType.NSRXX);
                        IOSrvice.WriteTextFile(@"c:\\msgNsrxx.xml", rtnXmlStr);
                        byte[] bizXmlByte = Encoding.GetEncoding(CHARSET).GetBytes(bizXmlStr);
                        UpdateProgress.SetMessage("员工信息同步(1—" + rowCount + "条)......");
                        rtnXmlStr = NetManager.NetPost(TransferSetting.URL, bizXmlByte);
                        IOSrvice.WriteTextFile(@"c:\\rtnMsgNsrxx.xml", rtnXmlStr);
                        if (rtnXmlStr.Length < 6 || string.IsNullOrEmpty(rtnXmlStr))
                        {
                            mhBack.returnCode = (-1).ToString();
                            mhBack.returnMessage = "可能由于网络或局端服务器原因，没有返回任何信息,请联系技术支持！";
                            LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息(1—" + rowCount + "条):返回空信息");
                            result = false;
                        }
                        else if (rtnXmlStr.Substring(0, 5).Equals("ERROR"))
                        {
                            mhBack.returnCode = (-2).ToString();
                            mhBack.returnMessage = rtnXmlStr.Substring(6);
                            LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息(1—" + rowCount + "条):" + rtnXmlStr.Substring(6));
                            result = false;
                        }
                        else
                        {
                            mhBack = mu.unboxMsg(rtnXmlStr);
                            returnCode = mhBack.returnCode;
                            returnMessage = mhBack.returnMessage;
                            if (returnCode.Equals("1"))
                            {
                                if (mhBack.contents.Length >= 1)
                                {
                                    mhBack.BizVal = BizMsgUtils.GetResponseMsgList(mhBack.contents[0]);
                                    int syncFlag = mhBack.BizVal["rows"].ToString().IndexOf('-') == -1 ? 1 : -1;
                                    if (syncFlag > 0)
                                    {
                                        LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息:" + returnMessage);
                                        if (NSRJCXX.NSRXX.UpdateNsrxxStatus())
                                        {
                                            LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息(1—" + rowCount + "条):成功同步");
                                            UpdateProgress.SetMessage("处理员工信息完成(1—" + rowCount + "条)");
                                            result = true;
                                        }
                                        else
                                        {
                                            LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息(1—" + rowCount + "条):设置同步状态不成功");
                                            mhBack.returnCode = "-1";
                                            mhBack.returnMessage = "设置员工信息的同步状态不成功";
                                            result = false;
                                        }
                                    }
                                    else
                                    {
                                        LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息(1—" + rowCount + "条):同步不成功");
                                        mhBack.returnCode = "-2";
                                        mhBack.returnMessage = "员工信息的同步不成功";
                                        result = false;
                                    }
                                }
                            }
                            else
                            {
                                LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息:同步失败");
                                mhBack.returnMessage = "(员工信息)" + mhBack.returnMessage;
                                result = false;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        #region 分批上传员工信息
                        int batch = 0;
                        BizMsgUtils bmu = new BizMsgUtils();
                        nsrxx = bmu.ConvertDSFieldName(nsrxx, "gs_nsrjcxx", false);
                        nsrxxKz = bmu.ConvertDSFieldName(nsrxxKz, "gs_nsrjcxxkz", false);
                        qtrz = bmu.ConvertDSFieldName(qtrz, "gs_qtrzdwqk", false);
                        crjjl = bmu.ConvertDSFieldName(crjjl, "gs_wjrycrjjl", false);
                        DataSet batchSet = new DataSet();
                        DataSet nsrxxClone = nsrxx.Clone();
                        DataTable batchTable = nsrxxClone.Tables["gs_nsrjcxx"];
                        int rowCount = nsrxx.Tables[0].Rows.Count;
                        while (end <= rowCount)
                        {
                            batchTable.Clear();
                            for (int i = start; i < end; i++)
                            {
                                batchTable.ImportRow(nsrxx.Tables[0].Rows[i]);
                            }
                            codeRanges.Add(batch, nsrxx.Tables[0].Rows[start]["aNSRCode"].ToString() + "|" + nsrxx.Tables[0].Rows[end - 1]["aNSRCode"].ToString());
                            string range = "(" + (start + 1) + "—" + end + "条)";
                            UpdateProgress.SetMessage("正在处理员工信息" + range + "......");
                            batchSet = new DataSet();
                            batchSet.Tables.Add(batchTable.Copy());
                            hs.BizDataHT.Clear();
                            hs.BizDataHT.Add("Nsrxx", batchSet);
                            hs.BizDataHT.Add("NsrxxExt", nsrxxKz);
                            hs.BizDataHT.Add("Qtrz", qtrz);
                            hs.BizDataHT.Add("CRJJL", crjjl);
                            hs.BizDataHT.Add("pos", start);
                            bizXmlStr = BizMsgUtils.BoxMsgForNetTaxAllLoop(mh, hs, ServiceIDType.NSRXX);
                            IOSrvice.WriteTextFile(@"c:\\msgNsrxx.xml", rtnXmlStr);
                            byte[] bizXmlByte = Encoding.GetEncoding(CHARSET).GetBytes(bizXmlStr);
                            UpdateProgress.SetMessage("员工信息同步" + range + "......");
                            rtnXmlStr = NetManager.NetPost(TransferSetting.URL, bizXmlByte);
                            IOSrvice.WriteTextFile(@"c:\\rtnMsgNsrxx.xml", rtnXmlStr);
                            if (rtnXmlStr.Length < 6 || string.IsNullOrEmpty(rtnXmlStr))
                            {
                                mhBack.returnCode = (-1).ToString();
                                mhBack.returnMessage = "可能由于网络或局端服务器原因，没有返回任何信息,请联系技术支持！";
                                LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息" + range + ":返回空信息");
                                result = false;
                                return mhBack;
                            }
                            if (rtnXmlStr.Substring(0, 5).Equals("ERROR"))
                            {
                                mhBack.returnCode = (-2).ToString();
                                mhBack.returnMessage = rtnXmlStr.Substring(6);
                                LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息" + range + ":" + rtnXmlStr.Substring(6));
                                result = false;
                                return mhBack;
                            }
                            mhBack = mu.unboxMsg(rtnXmlStr);
                            returnCode = mhBack.returnCode;
                            returnMessage = mhBack.returnMessage;
                            if (returnCode.Equals("1"))
                            {
                                if (mhBack.contents.Length >= 1)
                                {
                                    mhBack.BizVal = BizMsgUtils.GetResponseMsgList(mhBack.contents[0]);
                                    int syncFlag = mhBack.BizVal["rows"].ToString().IndexOf('-') == -1 ? 1 : -1;
                                    if (syncFlag > 0)
                                    {
                                        if (NSRJCXX.NSRXX.UpdateNsrxxStatus(codeRanges[batch].ToString()))
                                        {
                                            LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息:成功同步" + range);
                                            UpdateProgress.SetMessage("处理员工信息完成" + range);
                                            result = true;
                                        }
                                        else
                                        {
                                            LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息" + range + ":设置同步状态不成功");
                                            mhBack.returnCode = "-1";
                                            mhBack.returnMessage = "设置员工信息" + range + "的同步状态不成功";
                                            result = false;
                                        }
                                    }
                                    else
                                    {
                                        LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息" + range + ":同步不成功");
                                        mhBack.returnCode = "-2";
                                        mhBack.returnMessage = "员工信息的同步不成功" + range;
                                        result = false;
                                    }
                                }
                            }
                            else
                            {
                                LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息:同步失败" + range);
                                mhBack.returnMessage = "(员工信息)" + range + mhBack.returnMessage;
                                result = false;
                                return mhBack;
                            }
                            batch++;
                            start = end;
                            end += partial;
                        }
                        if (end - rowCount < partial)
                        {
                            batchTable.Clear();
                            for (int i = start; i < rowCount; i++)
                            {
                                batchTable.ImportRow(nsrxx.Tables[0].Rows[i]);
                            }
                            codeRanges.Add(batch, nsrxx.Tables[0].Rows[start]["aNSRCode"].ToString() + "|" + nsrxx.Tables[0].Rows[rowCount - 1]["aNSRCode"].ToString());
                            string range = "(" + (start + 1) + "—" + rowCount + "条)";
                            UpdateProgress.SetMessage("正在处理纳税人信息(" + start + "—" + rowCount + "条)......");
                            batchSet = new DataSet();
                            batchSet.Tables.Add(batchTable.Copy());
                            hs.BizDataHT.Clear();
                            hs.BizDataHT.Add("Nsrxx", batchSet);
                            hs.BizDataHT.Add("NsrxxExt", nsrxxKz);
                            hs.BizDataHT.Add("Qtrz", qtrz);
                            hs.BizDataHT.Add("CRJJL", crjjl);
                            hs.BizDataHT.Add("pos", start);
                            bizXmlStr = BizMsgUtils.BoxMsgForNetTaxAllLoop(mh, hs, ServiceIDType.NSRXX);
                            IOSrvice.WriteTextFile(@"c:\\msgNsrxx.xml", rtnXmlStr);
                            byte[] bizXmlByte = Encoding.GetEncoding(CHARSET).GetBytes(bizXmlStr);
                            UpdateProgress.SetMessage("正在处理员工信息" + range + "......");
                            rtnXmlStr = NetManager.NetPost(TransferSetting.URL, bizXmlByte);
                            IOSrvice.WriteTextFile(@"c:\\rtnMsgNsrxx.xml", rtnXmlStr);
                            if (rtnXmlStr.Length < 6 || string.IsNullOrEmpty(rtnXmlStr))
                            {
                                mhBack.returnCode = (-1).ToString();
                                mhBack.returnMessage = "可能由于网络或局端服务器原因，没有返回任何信息,请联系技术支持！";
                                LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息" + range + ":返回空信息");
                                result = false;
                            }
                            else if (rtnXmlStr.Substring(0, 5).Equals("ERROR"))
                            {
                                mhBack.returnCode = (-2).ToString();
                                mhBack.returnMessage = rtnXmlStr.Substring(6);
                                LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息" + range + ":" + rtnXmlStr.Substring(6));
                                result = false;
                            }
                            else
                            {
                                mhBack = mu.unboxMsg(rtnXmlStr);
                                returnCode = mhBack.returnCode;
                                returnMessage = mhBack.returnMessage;
                                if (returnCode.Equals("1"))
                                {
                                    if (mhBack.contents.Length >= 1)
                                    {
                                        mhBack.BizVal = BizMsgUtils.GetResponseMsgList(mhBack.contents[0]);
                                        int syncFlag = mhBack.BizVal["rows"].ToString().IndexOf('-') == -1 ? 1 : -1;
                                        if (syncFlag > 0)
                                        {
                                            if (NSRJCXX.NSRXX.UpdateNsrxxStatus(codeRanges[batch].ToString()))
                                            {
                                                LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息:成功同步" + range);
                                                UpdateProgress.SetMessage("处理员工信息完成" + range);
                                                result = true;
                                            }
                                            else
                                            {
                                                LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息" + range + ":设置同步状态不成功");
                                                mhBack.returnCode = "-1";
                                                mhBack.returnMessage = "设置员工信息" + range + "的同步状态不成功";
                                                result = false;
                                            }
                                        }
                                        else
                                        {
                                            LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息" + range + ":同步不成功");
                                            mhBack.returnCode = "-2";
                                            mhBack.returnMessage = "员工信息的同步不成功" + range;
                                            result = false;
                                        }
                                    }
                                }
                                else
                                {
                                    LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息:同步失败" + range);
                                    mhBack.returnMessage = "(员工信息)" + mhBack.returnMessage;
                                    result = false;
                                }
                            }
                        }
                        #endregion
                    }
                }
            }
            else if (NSRJCXX.NSRXX.GetNSRCount() == 0)
            {
                LogService.WriteLog(LogType.SYSTEM, "[网络]员工信息:没有要上传的员工信息");
                UpdateProgress.SetMessage("处理员工信息完成");
                result = true;
            }
            #endregion

            return mhBack;
        }

        /// <summary>
        /// 添加财务报表及关联报表行
        /// </summary>
        /// <param name="ds">申报表数据</param>
        /// <param name="statecode">状态代码</param>
        /// <param name="hasData">是否添加了财务报表</param>
        /// <returns></returns>
        public static DataSet AddFReports(DataSet ds, string statecode, out bool hasData)
        {
            // Appends placeholder rows for financial and related-party reports to the first table
            // of ds, which must have sz_dm, SZMC and SRMXLX columns. Which rows appear depends on
            // the two approval checks and on EnterpriseInfo.QYSDS_KJZD. Values outside 1 to 6 add
            // nothing, yet hasData is still true when either check passed.
            BizMsgUtils bmu = new BizMsgUtils();
            string sbid = string.Empty;
            DataRow row;

            // IsFinancialAudit(0) together with process 01 controls the first group, and
            // IsFinancialAudit(1) with process 03 controls the second. Both can be true, and then
            // both groups are appended, so a report name can appear twice.
            bool FinancialAudit = bizservice.IsFinancialAudit(0) && bizservice.ApproveFinanceProcess("01");//财务报表申报流程

            bool QYGLBG = bizservice.IsFinancialAudit(1) && bizservice.ApproveFinanceProcess("03"); //关联业务往来报告表
            if (FinancialAudit || QYGLBG) hasData = true;
            else hasData = false;
            if (FinancialAudit)
            {
                switch (EnterpriseInfo.QYSDS_KJZD)
                {
                    case 1:
                    case 2:
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "资产负债表";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "利润表";
                        ds.Tables[0].Rows.Add(row);
                        break;
                    case 3:
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "事业单位、社会团体、民办非企业单位收入支出表";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "事业单位、社会团体、民办非企业单位资产负债表";
                        ds.Tables[0].Rows.Add(row);
                        break;
                    case 4:
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "银行业资产负债表";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "银行业利润表";
                        ds.Tables[0].Rows.Add(row);
                        break;
                    case 5:
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "保险业资产负债表";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "保险业利润表";
                        ds.Tables[0].Rows.Add(row);
                        break;
                    case 6:
                        // hsbz = 0 must be set before CalculateAccountPeroid, because that method
                        // reads hsbz to choose between the previous month and the previous year.
                        hsbz = 0;
                        CalculateAccountPeroid(out AccYear, out AccPeriod);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "资产负债表（月、季报表）";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "利润表（月、季报表）";
                        ds.Tables[0].Rows.Add(row);
                        break;
                }
            }
            if (QYGLBG)
            {
                switch (EnterpriseInfo.QYSDS_KJZD)
                {
                    case 1:
                    case 2:
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "资产负债表";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "利润表";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "现金流量表";
                        ds.Tables[0].Rows.Add(row);
                        break;
                    case 3:
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "事业单位、社会团体、民办非企业单位收入支出表";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "事业单位、社会团体、民办非企业单位资产负债表";
                        ds.Tables[0].Rows.Add(row);
                        break;
                    case 4:
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "银行业资产负载表";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "银行业利润表";
                        ds.Tables[0].Rows.Add(row);
                        break;
                    case 5:
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "保险业资产负债表";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "保险业利润表";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "保险企业分币种现金流量表申报请求";
                        ds.Tables[0].Rows.Add(row);
                        break;
                    case 6:
                        // When both groups run for value 6, this second call leaves hsbz at 1 and
                        // overwrites AccYear and AccPeriod with the year-end values.
                        hsbz = 1;
                        CalculateAccountPeroid(out AccYear, out AccPeriod);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "资产负债表（决算报表）";
                        ds.Tables[0].Rows.Add(row);
                        row = ds.Tables[0].NewRow();
                        row["sz_dm"] = "0";
                        row["SZMC"] = "财务报表";
                        row["SRMXLX"] = "利润表（决算报表）";
                        ds.Tables[0].Rows.Add(row);
                        break;
                }
            }

            MixState mixApplyState = Singleton<FullBizStatusService>.Instance.GetMuilState2()[1];
            // The row for the annual related-party report depends only on CheckCanDeclareQYGL,
            // independent of both checks above, and does not change hasData.
            bool IsQygl = Singleton<FullBizStatusService>.Instance.CheckCanDeclareQYGL();
            if (IsQygl)
            {
                row = ds.Tables[0].NewRow();
                row["sz_dm"] = "0";
                row["SZMC"] = "企业所得税关联报表";
                row["SRMXLX"] = "企业年度关联业务往来报告表";
                ds.Tables[0].Rows.Add(row);
            }

            return ds;
        }

        /// <summary>
        /// 计算财务报表所属期
        /// </summary>
        /// <param name="accYear">所属年度</param>
        /// <param name="accPeriod">所属期间</param>
        private static void CalculateAccountPeroid(out string accYear, out string accPeriod)
        {
            // Derives the accounting year and period, shared through AccYear and AccPeriod, from
            // the declaration year and month and from hsbz. With hsbz 0 it gives the month before
            // the declaration month: month 03 gives period 02 of the same year, and month 01 rolls
            // back to period 12 of the previous year. With any other hsbz it gives the previous
            // year with period "-1".
            int year;
            int month = 1;
            year = Int32.Parse(SysInfo.DeclarationYear);
            DeclarationCycleType curPeriod;
            // When called from AddFReports, QYSDS_KJZD is 6, so the MONTH branch is taken. The
            // cycle lookup with code "04" only matters for values 1 to 3.
            if (EnterpriseInfo.QYSDS_KJZD == 1 || EnterpriseInfo.QYSDS_KJZD == 2 || EnterpriseInfo.QYSDS_KJZD == 3)
            {
                if (hsbz == 0)
                {
                    curPeriod = GlobalInfo.TaxInfo.GetDeclarationCycle("04", Convert.ToInt32(SysInfo.DeclarationYear), Convert.ToInt32(SysInfo.DeclarationMonth, 10));
                }
                else
                {
                    curPeriod = DeclarationCycleType.YEAR;
                }
            }
            else
            {
                curPeriod = DeclarationCycleType.MONTH;
            }
            // If the cycle is neither MONTH nor QUARTOR, month stays 1, so with hsbz 0 the result
            // is December of the previous year.
            if (curPeriod == DeclarationCycleType.MONTH) //月报表
            {
                month = Int32.Parse(SysInfo.DeclarationMonth);
            }
            else if (curPeriod == DeclarationCycleType.QUARTOR) //季报表
            {
                month = Int32.Parse(SysInfo.DeclarationMonth);
            }
            if (hsbz == 0)
            {
                // AddMonths(-1) handles the year boundary, and "D2" pads the month, so 2 becomes
                // "02".
                DateTime period = new DateTime(year, month, 1).AddMonths(-1);
                accYear = period.Year.ToString();
                accPeriod = period.Month.ToString("D2");
            }
            else
            {
                accYear = (year - 1).ToString();
                accPeriod = "-1";
            }
        }

        /// <summary>
        /// 是否存在全局编号
        /// </summary>
        /// <returns>是否存在全局编号</returns>
        private static bool IsExistGID()
        {
            string strSql =
                "select businessid from  GARVODOR_DeclaredInfo where nsrdzdah=" +
                 SysInfo.CurrentNSRDZDAH.ToString() + "  and cYear='" +
                 SysInfo.DeclarationYear + "'  and cPeriod='" +
                 SysInfo.DeclarationMonth +
                 "'  and PCLSH=" + bizservice.PCLSH + " and sblsh=" + bizservice.ApplySerNo;
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            object gid = dataProviderService.GetScalar(strSql);
            if (gid != null)
                return (gid.ToString().Trim().Length > 0);
            return false;
        }

        /// <summary>
        /// 设置当前全局编号
        /// </summary>
        /// <returns>当前全局编号</returns>
        private static string SetNewGID_Tax()
        {
            // Stores a fresh SysInfo.GetNewBusinessID on the current DeclaredInfo row, but only
            // where businessid is empty or null, so an existing id is never replaced. The id is
            // returned when the command reports success; otherwise the method throws.
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            string gid = SysInfo.GetNewBusinessID;
            string strSql =
                "update GARVODOR_DeclaredInfo set businessid='" + gid + "' where nsrdzdah=" + SysInfo.CurrentNSRDZDAH.ToString() + " and (businessid='' OR BusinessID IS NULL) and cYear='" +
                 SysInfo.DeclarationYear + "'  and cPeriod='" +
                 SysInfo.DeclarationMonth +
                 "'  and PCLSH=" + bizservice.PCLSH + " and sblsh=" + bizservice.ApplySerNo;
            if (dataProviderService.ExcuteCommandWithNonData(strSql))
                return gid;
            else
            {
                throw new Exception("设置全局编号是遇到错误，请与服务公司联系");
            }
        }

        /// <summary>
        /// 获取当前全局编号(未申报必确定一个全局编号进行申报)
        /// </summary>
        /// <returns>当前全局编号</returns>
        private static string GetNewGID_Tax()
        {
            // Returns the business id for the current taxpayer, period, PCLSH and ApplySerNo,
            // creating one when needed, so that repeated submissions of one declaration share an
            // id.
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            string strSql =
                "select businessid,ZGReturnCode from  GARVODOR_DeclaredInfo where nsrdzdah=" +
                 SysInfo.CurrentNSRDZDAH.ToString() + "  and cYear='" +
                 SysInfo.DeclarationYear + "'  and cPeriod='" +
                 SysInfo.DeclarationMonth +
                 "'  and PCLSH=" + bizservice.PCLSH + " and sblsh=" + bizservice.ApplySerNo;
            DataTable dt = dataProviderService.GetTable(strSql);
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    // A row whose ZGReturnCode is not 2 keeps its id. If that id is empty,
                    // SetNewGID_Tax fills it.
                    if (!dt.Rows[0]["ZGReturnCode"].ToString().Equals("2"))//2=申报失败--重新获取
                    {
                        if (!string.IsNullOrEmpty(dt.Rows[0]["businessid"].ToString()))
                            return dt.Rows[0]["businessid"].ToString();
                        else//由于设置申报顺序号时没有自动获取全局编号，存在错误--重新获取
                            return SetNewGID_Tax();
                    }
                }
            }
            // Reached when there is no table, no row, or the row has ZGReturnCode 2. A new id is
            // generated and written through SetInitStatusTaxAll, which inserts a row in the
            // not-declared state or, for an existing row, overwrites its codes and businessid.
            string gid = SysInfo.GetNewBusinessID;
            Hashtable ht = new Hashtable();
            // "-1" is the only code SetInitStatusTaxAll acts on. The "null" texts pass SqlInteger
            // as null, and ywwcsj gets today's date.
            ht.Add("ZGReturnCode", "-1");
            ht.Add("ZGReturnMessage", "未申报");
            ht.Add("GSReturnCode", "null");
            ht.Add("GSReturnMessage", "");
            ht.Add("gsglid", "null");
            ht.Add("ywwcsj", System.DateTime.Now.ToString("yyyy-MM-dd"));
            ht.Add("pzxh", "");
            ht.Add("sbid", "null");
            ht.Add("ServiceID", "");
            ht.Add("businessID", gid);
            string msg = "";
            // A false result means the row could not be written, and the id is then withheld by
            // throwing, so no request goes out with an unrecorded id.
            bool result = SetInitStatusTaxAll(ht, out msg);
            if (result)
                return gid;
            else
            {
                throw new Exception("不能设置申报全局编号，请与服务公司联系");
            }
        }

        /// <summary>
        /// 更新未申报状态
        /// </summary>
        /// <param name="ht">回执单准备数据</param>
        /// <param name="msg">失败信息</param>
        /// <returns>是否更新成功</returns>
        public static bool SetInitStatusTaxAll(Hashtable ht, out string msg)
        {
            // Uses the same read and insert-or-update logic as SetApplyStatusTaxAll, but acts only
            // for ZGReturnCode -1. The UPDATE also writes businessid, which lets GetNewGID_Tax
            // attach a new id to an existing row. Other codes return false with a message, and
            // exceptions return false with the general message.
            try
            {
                DataProviderService dpService = Singleton<DataProviderService>.Instance;
                string strSql = string.Empty;
                string nsrdzdah = SysInfo.CurrentNSRDZDAH.ToString();
                string cOper = Singleton<LogInService>.Instance.CurrentUser.UserName;
                string applyDate = DateTime.Now.ToString("yyyy\\-MM\\-dd HH\\:mm\\:ss");
                string PTStart = bizservice.PtDateString;
                string PClsh = bizservice.PCLSH.ToString();
                int operType = 0;
                string cyear = int.Parse(SysInfo.DeclarationYear).ToString("0000");
                string cPeriod = int.Parse(SysInfo.DeclarationMonth).ToString("00");
                int sbLsh = bizservice.ApplySerNo;
                bool updateResult = false;
                string ZGRtCode = string.Empty;
                string ZGRtMsg = string.Empty;
                string GSRtCode = string.Empty;
                string GSRtMsg = string.Empty;
                string gsglid = string.Empty;
                string ywwcsj = string.Empty;
                string pzxh = string.Empty;
                string sbid = string.Empty;
                string serviceid = string.Empty;
                string businessid = string.Empty;
                if (ht.ContainsKey("ZGReturnCode"))
                    ZGRtCode = ht["ZGReturnCode"].ToString();
                if (ht.ContainsKey("ZGReturnMessage"))
                    ZGRtMsg = SqlText(ht["ZGReturnMessage"].ToString());
                if (ht.ContainsKey("GSReturnCode"))
                    GSRtCode = ht["GSReturnCode"].ToString();
                if (ht.ContainsKey("GSReturnMessage"))
                    GSRtMsg = SqlText(ht["GSReturnMessage"].ToString());
                if (ht.ContainsKey("gsglid"))
                    gsglid = ht["gsglid"].ToString();
                if (ht.ContainsKey("ywwcsj"))
                    ywwcsj = ht["ywwcsj"].ToString().IndexOf(".") > 0 ? ht["ywwcsj"].ToString().Remove(ht["ywwcsj"].ToString().IndexOf(".")) : ht["ywwcsj"].ToString();
                
                if (ht.ContainsKey("pzxh"))
                    pzxh = SqlText(ht["pzxh"].ToString());
                if (ht.ContainsKey("sbid"))
                    sbid = SqlInteger(ht["sbid"].ToString());
                if (ht.ContainsKey("ServiceID"))
                    serviceid = SqlText(ht["ServiceID"].ToString());
                if (ht.ContainsKey("businessID"))
                    businessid = SqlText(ht["businessID"].ToString());
                ZGRtCode = SqlInteger(ZGRtCode);
                GSRtCode = SqlInteger(GSRtCode);
                gsglid = SqlInteger(gsglid);
                ywwcsj = SqlText(ywwcsj);
                //未申报，执行更新申报流水表
                if (ZGRtCode.Equals("-1"))
                {
                    // Same row key as the other TaxAll status methods: taxpayer, year, month,
                    // PCLSH and SBLSH.
                    strSql = @"select count(*) from GARVODOR_DeclaredInfo where NSRDZDAH=" + nsrdzdah + " and cYear='" + cyear + "' and  cPeriod='" + cPeriod + "' and PCLSH=" + PClsh + " and SBLSH=" + sbLsh;
                    bool iscreate = false;
                    object cnt = dpService.GetScalar(strSql);
                    if (cnt == System.DBNull.Value)
                    {
                        iscreate = true;
                    }
                    else
                    {
                        if (Convert.ToInt32(cnt) == 0)
                        {
                            iscreate = true;
                        }
                    }
                    if (iscreate)
                    {
                        if (string.IsNullOrEmpty(GSRtCode))
                            GSRtCode = "null";
                        if (string.IsNullOrEmpty(ZGRtCode))
                            ZGRtCode = "null";
                        if (string.IsNullOrEmpty(sbid))
                            sbid = "null";
                        strSql = "INSERT INTO GARVODOR_DeclaredInfo (NSRDZDAH, OperType, ApplyDate, ApplyOper,returnCode, returnMessage," +
                                  "ZGReturnCode, ZGReturnMessage, GSReturnCode, GSReturnMessage, gsglid, SBID, ywwcsj, pzxh," +
                                  " PCLSH, cYear, cPeriod, SBLSH, serviceid,businessID) VALUES ("
                                  + nsrdzdah + "," + operType + ",'" + applyDate + "','" + cOper +
                                  "'," + ZGRtCode + ",'" + ZGRtMsg + "',"
                                  + ZGRtCode + ",'" + ZGRtMsg + "'," + GSRtCode + ",'" + GSRtMsg + "'," + gsglid + "," + sbid + ",'" + ywwcsj + "','" + pzxh +
                                  "'," + PClsh + ",'" + cyear + "','" + cPeriod + "'," + sbLsh + ",'" + serviceid + "','" + businessid + "')";

                    }
                    else
                    {
                        strSql = "UPDATE GARVODOR_DeclaredInfo " +
                                 " SET OperType =1, " +
                                 "ApplyDate ='" + applyDate + "', " +
                                 "ApplyOper ='" + cOper + "', " +
                                 "returnCode =" + ZGRtCode + ", " +
                                 "returnMessage ='" + ZGRtMsg + "'";
                        if (ZGRtCode != "")
                            strSql = strSql + ", ZGReturnCode =" + ZGRtCode + "";
                        if (ZGRtMsg != "")
                            strSql = strSql + ", ZGReturnMessage ='" + ZGRtMsg + "'";
                        if (GSRtCode != "")
                            strSql = strSql + ", GSReturnCode =" + GSRtCode + "";
                        if (GSRtMsg != ""&&GSRtCode!="2")
                            strSql = strSql + ", GSReturnMessage ='" + GSRtMsg + "'";
                        if (gsglid != "" && GSRtCode != "2")
                            strSql = strSql + ", gsglid =" + gsglid + "";
                        if (sbid != "")
                            strSql = strSql + ", SBID =" + sbid + "";
                        if (ywwcsj != "")
                            strSql = strSql + ", ywwcsj ='" + ywwcsj + "'";
                        if (pzxh != "")
                            strSql = strSql + ", pzxh ='" + pzxh + "'";
                        strSql = strSql + ",serviceid='" + serviceid + "'";
                        // businessid is always written here, even when empty, unlike the UPDATE in
                        // SetApplyStatusTaxAll.
                        strSql = strSql + ",businessid='" + businessid + "'";
                        strSql = strSql + @" where nsrdzdah=" + nsrdzdah + " and PCLSH =" + PClsh +
                                 " and sbLSH =" + sbLsh + " and cYear ='" + cyear + "' and cPeriod ='" + cPeriod +
                                 "'";
                    }
                    updateResult = dpService.ExcuteCommandWithNonData(strSql);
                }


                if (!updateResult)
                {
                    msg = "未能成功记录反馈状态";
                    return false;
                }

            }
            catch (Exception)
            {
                msg = "更新反馈状态时遇到错误";
                return false;
            }
            msg = "";
            return true;
        }

        #endregion
    }
}
