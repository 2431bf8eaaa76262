/*
 * Builds, sends and records two kinds of extended declarations, the dkdj and wtdz service types,
 * and their feedback queries, either over the network or through RC2-encrypted media files. Each
 * public entry point first stores its type in the shared static _taxType, fills a TransferSetting,
 * and has GetDeclareExtRequest assemble a gb2312 request from GARVODOR_DeclaredInfoExt rows and
 * SysInfo. NetRequests posts that request, while the media paths encrypt it to a file. Replies are
 * unboxed by GetDeclareExtResponse and written back through SaveDeclareStateExt/SetApplyStatusExt
 * or SaveFeedbackStateExt/SetFeedBackStatusExt, keyed by taxpayer, year, period, PCLSH, SBLSH and
 * type. Because _taxType and _serviceID are static, every query and write after an entry call uses
 * the values that call set.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Collections;
using System.Globalization;
using System.Text;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.ChangePassControl;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.IOService;
using PeldaLin.GARVODOR.LogServices;
using PeldaLin.GARVODOR.LoginService;
using PeldaLin.GARVODOR.Generic.Security;
using PeldaLin.GARVODOR.Net;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.Update;
using PeldaLin.GARVODOR.Generic.Security.Cryptography;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 代扣代收，委托代征的申报与反馈方法
    /// </summary>
    public class DeclareExtData
    {
        /// <summary>
        /// Encoding for every request byte array and for decoding decrypted media replies;
        /// GetResponseDS uses it as well, so text and bytes are converted the same way in both
        /// directions.
        /// </summary>
        static string CHARSET = "gb2312";
        static Hashtable table = new Hashtable();

        /// <summary>
        /// Type code shared by the static helpers: GetBusinessIDExt, both GID methods and
        /// SetFeedBackStatusExt read it. That is why each public entry point overwrites it before
        /// building anything. It starts as the dkdj value.
        /// </summary>
        static int _taxType = (int)ServiceIDType.dkdj;
        /// <summary>
        /// Set only by the two media feedback paths, to the service type plus "media".
        /// SetFeedBackStatusExt writes it into the ServiceID column when it is non-empty. Nothing
        /// in this class clears it, so it stays in effect for later feedback writes in the same
        /// process.
        /// </summary>
        static string _serviceID = string.Empty;

        /// <summary>
        /// Request builder handed to NetRequests; every caller in this class supplies
        /// GetDeclareExtRequest.
        /// </summary>
        delegate byte[] GetRequestMsgFun(TransferSetting setting);

        /// <summary>
        /// Shared business service instance. Its PCLSH and SBLSH strings form part of every row key
        /// and of the declaration number, and it receives the applied and feedback notifications.
        /// </summary>
        private static FTBizService bizservice = Singleton<FTBizService>.Instance;

        /// <summary>
        /// Reads the stored credit for a taxpayer id and RC2-decrypts it; a DBNull column gives an
        /// empty string. The result seeds both the request password and the media encryption key,
        /// so both depend on this one column.
        /// </summary>
        private static string GetCredit(string nardzdah)
        {
            DataProviderService dpService = Singleton<DataProviderService>.Instance;
            CryptoUtils cu = new CryptoUtils();
            string strsql = "select credit from GARVODOR_KJYWRJCXX WHERE NSRDZDAH=" + nardzdah + "";

            object scalar = dpService.GetScalar(strsql);
            return scalar == DBNull.Value ? "" : cu.DecryptRC2(scalar.ToString());           
        }

        /// <summary>
        /// 获取申报的请求包
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        private static byte[] GetDeclareExtRequest(TransferSetting setting)
        {
            byte[] b = null;

            BizMsgHelper bmh = new BizMsgHelper();
            ArrayList IDlist = new ArrayList();
            // GetBusinessIDExt always returns seven entries, using empty strings when no row
            // exists, so the indexes 0 to 4 used below never go out of range. With no row, the
            // request carries empty date and ID fields.
            IDlist = GetBusinessIDExt();

            // Taxpayer values are read from SysInfo at call time; nsrsbh is also sent as
            // GARVODOR_ID in BizVal and as GARVODOR_ID on the message itself.
            string nsrdzdah = SysInfo.CurrentNSRDZDAH.ToString();
            string nsrsbh = SysInfo.CurrentNSRSBH;
            string kjywr = SysInfo.CurrentKJYWRMC;
            string credit = GetCredit(SysInfo.CurrentNSRDZDAH.ToString());

            //解决代扣代收和委托代征与综合不能同时申报问题
            //返回的ArrayList中有三个值：pzxh,sbid,serviceid；
            //而pzxh是按申报顺序代扣代收第一步返回0，代扣代收第二步返回pzxh,
            //而委托代征申报返回pzxh都是0，在申报回调中取不到pzxh，导致第二步申报无法判断上一步是否申报成功；
            //下面是按代扣代收和委托代征的各自顺序得到pzxh和相应的被申报ID
            ArrayList alLastLivestate = GetLastPZXH(_taxType.ToString());
            // GetLastPZXH always returns three entries, so [0] and [1] exist. They come from the
            // row of the previous PCLSH (current minus one) for the same type, or are empty
            // strings when that row is missing.
            string pzxh = alLastLivestate[0].ToString();
            string businessID = alLastLivestate[1].ToString();

            bmh.Nsrsbh = nsrsbh;
            bmh.Sbrq = IDlist[1].ToString();
            bmh.Sdnf = IDlist[2].ToString();
            bmh.Sdyfq = IDlist[3].ToString();
            bmh.Sdyfz = IDlist[3].ToString();
            bmh.GlobalBusinessID = IDlist[0].ToString();
            bmh.ServiceID = IDlist[4].ToString();
            bmh.Nsrdzdah = nsrdzdah;
            bmh.Nsrsbh = nsrsbh;

            // The previous step's sbid and pzxh and the current SBLSH travel as business
            // parameters inside the boxed message.
            bmh.BizParamHT.Add("sbid", businessID);
            bmh.BizParamHT.Add("old_pzxh", pzxh);
            bmh.BizParamHT.Add("sblsh", bizservice.SBLSH);

            MsgHelper mh = new MsgHelper();
            // The password is the decrypted credit, then SysInfo.CPXLH, then the version with
            // exactly two decimals; for example, a version of 3.1 formats as "3.10". An empty
            // credit leaves just the last two parts.
            mh.password = credit + SysInfo.CPXLH + UpdateService.CurrentVersion.ToString("F2");
            mh.nsrdzdah = nsrdzdah;
            mh.GARVODOR_ID = SysInfo.CurrentNSRSBH;
            // Result queries (sbjgcx) keep the message's default globalBusinessId. Only
            // declaration requests call GetNewGID_Ext, which can insert or update the placeholder
            // row in GARVODOR_DeclaredInfoExt as a side effect, and its exceptions are not caught
            // here.
            if (setting.requestServiceName != "sbjgcx")
                mh.globalBusinessId = GetNewGID_Ext();
            mh.BizVal.Add("GARVODOR_ID", nsrsbh);
            mh.BizVal.Add("GARVODOR_VERSION", SysInfo.CPXLH + "#" + UpdateService.CurrentVersion.ToString("F2"));
            //申报书编号
            string GARVODOR_SB_SBM = nsrdzdah + "#" + SysInfo.DeclarationYear + SysInfo.DeclarationMonth + bizservice.PCLSH + bizservice.SBLSH + "#" + System.DateTime.Now.ToString("yyyyMMddHHmmss");
            mh.BizVal.Add("GARVODOR_SB_SBM", GARVODOR_SB_SBM);
            // Any exception while reading the passwords, such as a missing key in ht, is
            // swallowed, and building continues without those BizVal entries.
            try
            {
                Hashtable ht = new Hashtable();
                
                // GetSBMM fills ht by ref. When SBMM is empty, the YHDQXGMM value is sent in its
                // place.
                if (SBMMManager.GetSBMM(ref ht))
                {
                    mh.BizVal.Add("YHDQXGMM", ht["YHDQXGMM"].ToString());
                    mh.BizVal.Add("SBMM", string.IsNullOrEmpty(ht["SBMM"].ToString()) ? ht["YHDQXGMM"].ToString() : ht["SBMM"].ToString());
                }
                else
                {
                    // A false return only marks mh with -2 and a message; the request is still
                    // boxed and returned below.
                    mh.returnCode = (-2).ToString();
                    mh.returnMessage = "不能提取申报密码，请设置申报密码后再试！";
                }
            }
            catch (System.Exception)
            {
            }
   
            bmh.Setting = setting;

            string reqMsg = "";

            // a001 boxes for network transfer and a002 for media. Any other transferType leaves
            // reqMsg empty and yields a zero-length array.
            if (setting.transferType.Equals("a001"))
                reqMsg = BizMsgUtils.BoxMsgForNet(mh, bmh, setting.serviceIDType);

            if (setting.transferType.Equals("a002"))
                reqMsg = BizMsgUtils.BoxMsgForMedia(mh, bmh, setting.serviceIDType);

            // These bytes are what NetRequests posts or what the media paths encrypt. The caller's
            // setting object keeps bmh and mh afterwards.
            b = Encoding.GetEncoding(CHARSET).GetBytes(reqMsg);
            setting.bmh = bmh;
            setting.msh = mh;
            return b;
        }


        /// <summary>
        /// 解析申报返回数据
        /// </summary>
        /// <param name="resp"></param>
        /// <returns></returns>
        private static MsgHelper GetDeclareExtResponse(string resp)
        {            
            MsgHelper msg = new MsgHelper();
            // An error reply is plain text rather than a boxed message. When the trimmed reply is
            // longer than five characters and starts with ERROR, code -2 is returned with the text
            // after the sixth character; for example, "ERROR:timeout" gives "timeout". Anything
            // else goes to MsgUtils.unboxMsg.
            if (resp.Trim().Length > 5)
                if (resp.Substring(0, 5).Equals("ERROR"))
                {
                    msg.returnCode = (-2).ToString();
                    msg.returnMessage = resp.Substring(6);
                    return msg;
                }
            MsgUtils msgUtils = new MsgUtils();
            msg = msgUtils.unboxMsg(resp);
            return msg;
        }

        /// <summary>
        /// 网络申报，包括上传上报文，下载税务局数据反馈数据服务
        /// </summary>
        /// <param name="setting"></param>
        /// <param name="fun"></param>
        private static MsgHelper NetRequests(TransferSetting setting, GetRequestMsgFun fun)
        {
            //申报的结果信息
            MsgHelper msg = null;
            //发送请求消息
            byte[] res = fun(setting);
            // Posts to the shared static TransferSetting.URL; exceptions from the post propagate
            // to the public caller's catch block.
            string strRes = NetManager.NetPost(TransferSetting.URL, res);

            string fileName = @"c:\a.xml";
            // The raw reply is written, before parsing, to a text file named after
            // responseServiceName, such as rtnMsgdkdj.xml or rtnMsgsbjgcx.xml.
            fileName = @"c:\rtnMsg" + setting.responseServiceName + ".xml";
            IOSrvice.WriteTextFile(fileName, strRes);

            msg = GetDeclareExtResponse(strRes);
            // Codes 0, 1 and 2 are returned for the caller's own checks. Any other code, including
            // the -2 from an ERROR reply, is thrown as an exception carrying returnMessage, which
            // the public methods turn into their error outputs.
            switch (msg.returnCode)
            {
                case "0":
                    break;
                case "1":
                    break;
                case "2":
                    break;
                default:
                    throw new Exception (msg.returnMessage);
            }

            return msg;
        }


        /// <summary>
        /// 代扣代收小额零星税款网络申报
        /// </summary>
        /// <returns></returns>
        public static bool DkdjNetDeclare(out string errorCode, out string errorMessage, ServiceIDType taxType)
        {
            // Returns true only when SaveDeclareStateExt recorded a PERMIT_SUBMIT reply. errorCode
            // starts as "1" and is overwritten from the reply or from the exception.
            bool flag = false;
            MsgHelper msg = null;
            errorCode = "1";
            errorMessage = "";
            // Must be set before the request is built, because GetBusinessIDExt and GetNewGID_Ext
            // filter rows by this static type.
            _taxType = (int)taxType;

            TransferSetting dkdjSetting = new TransferSetting();
            try
            {
                UpdateProgress.Begin();
                UpdateProgress.SetMessage("正在发送代扣代收申报数据......");
                // On the network path the request name, sub-package and response name are all
                // dkdj, while the dkdj media path uses dkdjReq as the sub-package.
                dkdjSetting.requestServiceName = "dkdj";
                dkdjSetting.requestSubPackageId = "dkdj";
                dkdjSetting.responseServiceName = "dkdj";
                dkdjSetting.serviceIDType = ServiceIDType.dkdj;
                dkdjSetting.responseNodeName = "dkdjRes";
                dkdjSetting.transferType = "a001";

                // transType is static on TransferSetting, so it stays in effect for later
                // transfers until another entry point changes it.
                TransferSetting.transType = TransType.dkdj;
                GetRequestMsgFun fun = new GetRequestMsgFun(GetDeclareExtRequest);
                msg = NetRequests(dkdjSetting, fun);
                // Only a PERMIT_SUBMIT reply is written. The other accepted codes return false,
                // with the reply's code and message copied out.
                flag = SaveDeclareStateExt(ref msg);
                errorCode = msg.returnCode;
                errorMessage = msg.returnMessage;
            }
            catch (Exception ex)
            {
                // mshReturn is used when it has been filled in on the setting; otherwise code -1
                // is reported with the exception text. An ERROR reply from the server reaches this
                // branch through the throw in NetRequests.
                if (dkdjSetting.mshReturn == null)
                {
                    errorCode = "-1";
                    errorMessage = ex.Message;
                }
                else
                {
                    errorCode = dkdjSetting.mshReturn.returnCode;
                    errorMessage = dkdjSetting.mshReturn.returnMessage;
                }
            }
            finally
            {                
                // Runs on every path, so the progress display closes even after a thrown reply
                // code.
                UpdateProgress.End();
            }
            return flag;
        }

        /// <summary>
        /// 代扣代收小额零星税款网络申报结果反馈
        /// </summary>
        /// <returns></returns>
        public static bool DkdjNetFeedback(out string errorCode, out string errorMessage, ServiceIDType taxType)
        {
            MsgHelper msg = null;
            bool flag = false;
            errorCode = "1";
            errorMessage = "";
            _taxType = (int)taxType;
            
            TransferSetting dkdjSetting = new TransferSetting();
            try
            {                
                UpdateProgress.Begin();
                UpdateProgress.SetMessage("正在查询代扣代收反馈结果......");
                // The feedback query reuses GetDeclareExtRequest with service name sbjgcx, which
                // skips GetNewGID_Ext, while responseNodeName still names the dkdj reply node.
                dkdjSetting.requestServiceName = "sbjgcx";
                dkdjSetting.requestSubPackageId = "sbjgcx";
                dkdjSetting.responseServiceName = "sbjgcx";
                dkdjSetting.serviceIDType = ServiceIDType.sbjgcx;
                dkdjSetting.responseNodeName = "dkdjRes";
                dkdjSetting.transferType = "a001";

                TransferSetting.transType = TransType.dkdj_fkcx;
                GetRequestMsgFun fun = new GetRequestMsgFun(GetDeclareExtRequest);
                msg = NetRequests(dkdjSetting, fun);
                // For CHECK_FEEDBACK, SaveFeedbackStateExt replaces msg.returnCode with the
                // ZGReturnCode from the sbb content, or with -2, so the REFUSE_LOGIN check below
                // tests that replaced value. If saving fails and the code is not REFUSE_LOGIN,
                // errorCode and errorMessage keep their starting values "1" and empty.
                if (int.Parse(msg.returnCode) == (int)RtnCodeType.CHECK_FEEDBACK)
                {
                    flag = SaveFeedbackStateExt(ref msg);
                    if (flag)
                    {
                        errorCode = msg.returnCode;
                        errorMessage = msg.returnMessage;
                    }

                    if (int.Parse(msg.returnCode) == (int)RtnCodeType.REFUSE_LOGIN)
                    {
                        errorCode = msg.returnCode;
                        errorMessage = msg.returnMessage;
                        flag = false;
                    }

                }
                else if (int.Parse(msg.returnCode) == (int)RtnCodeType.PERMIT_SUBMIT)
                {
                    errorCode = msg.returnCode;
                    errorMessage = msg.returnMessage;
                    flag = true;
                }
                else if (int.Parse(msg.returnCode) == (int)RtnCodeType.REFUSE_LOGIN)
                {
                    errorCode = msg.returnCode;
                    errorMessage = msg.returnMessage;
                    flag = false;
                }
            }
            catch (Exception ex)
            {
                if (dkdjSetting.mshReturn == null)
                {
                    errorCode = "-1";
                    errorMessage = ex.Message;
                }
                else
                {
                    errorCode = dkdjSetting.mshReturn.returnCode;
                    errorMessage = dkdjSetting.mshReturn.returnMessage;
                }
            }
            finally
            {
                UpdateProgress.End();
            }
            return flag;
        }

        /// <summary>
        /// 委托代征税款网络申报
        /// </summary>
        /// <returns></returns>
        public static bool WtdzNetDeclare(out string errorCode, out string errorMessage, ServiceIDType taxType)
        {
            MsgHelper msg = null;
            bool flag = false;
            errorCode = "1";
            errorMessage = "";
            _taxType = (int)taxType;

            TransferSetting OrderSetting = new TransferSetting();
            try
            {                
                UpdateProgress.Begin();
                UpdateProgress.SetMessage("正在发送委托代征申报数据......");
                // Same flow as the dkdj declaration but with the wtdz service and the wtdzReq
                // sub-package, while TransferSetting.transType is still set to dkdj.
                OrderSetting.requestServiceName = "wtdz";
                OrderSetting.requestSubPackageId = "wtdzReq";
                OrderSetting.responseServiceName = "wtdz";
                OrderSetting.serviceIDType = ServiceIDType.wtdz;
                OrderSetting.responseNodeName = "wtdzRes";
                OrderSetting.transferType = "a001";

                TransferSetting.transType = TransType.dkdj;
                GetRequestMsgFun fun = new GetRequestMsgFun(GetDeclareExtRequest);
                msg = NetRequests(OrderSetting, fun);
                Hashtable xzsbht = msg.BizVal;
                // When the reply flags XGSBMM as "1" and SBMMManager.IsNeedSBMM() is false, the
                // declaration password is synchronised before the state is saved. A missing XGSBMM
                // key skips this step.
                if (xzsbht.ContainsKey("XGSBMM") && xzsbht["XGSBMM"].ToString().Trim().Equals("1") && !SBMMManager.IsNeedSBMM())
                {
                    SBMMManager.SyncSBMM();
                }
                flag = SaveDeclareStateExt(ref msg);
                errorCode = msg.returnCode;
                errorMessage = msg.returnMessage;
            }
            catch (Exception ex)
            {
                if (OrderSetting.mshReturn == null)
                {
                    errorCode = "-1";
                    errorMessage = ex.Message;
                }
                else
                {
                    errorCode = OrderSetting.mshReturn.returnCode;
                    errorMessage = OrderSetting.mshReturn.returnMessage;
                }
            }
            finally
            {
                UpdateProgress.End();
            }
            return flag;
        }

        /// <summary>
        /// 委托代征小额零星税款网络申报结果反馈
        /// </summary>
        /// <returns></returns>
        public static bool WtdzNetFeedback(out string errorCode, out string errorMessage, ServiceIDType taxType)
        {
            MsgHelper msg = null;
            bool flag = false;
            errorCode = "1";
            errorMessage = "";
            _taxType = (int)taxType;

            TransferSetting dkdjSetting = new TransferSetting();

            try
            {                
                UpdateProgress.Begin();
                UpdateProgress.SetMessage("正在查询委托代征反馈结果......");
                dkdjSetting.requestServiceName = "sbjgcx";
                dkdjSetting.requestSubPackageId = "sbjgcx";
                dkdjSetting.responseServiceName = "sbjgcx";
                dkdjSetting.serviceIDType = ServiceIDType.sbjgcx;
                dkdjSetting.responseNodeName = "wtdzRes";
                dkdjSetting.transferType = "a001";

                // dkdj_fkcx is set for both feedback queries, the wtdz one included.
                TransferSetting.transType = TransType.dkdj_fkcx;
                GetRequestMsgFun fun = new GetRequestMsgFun(GetDeclareExtRequest);
                msg = NetRequests(dkdjSetting, fun);
                // The XGSBMM check runs on every accepted reply code here, whereas the dkdj
                // feedback path has no such step.
                Hashtable xzsbht = msg.BizVal;
                if (xzsbht.ContainsKey("XGSBMM") && xzsbht["XGSBMM"].ToString().Trim().Equals("1") && !SBMMManager.IsNeedSBMM())
                {
                    SBMMManager.SyncSBMM();
                }
                if (int.Parse(msg.returnCode) == (int)RtnCodeType.CHECK_FEEDBACK)
                {
                    flag = SaveFeedbackStateExt(ref msg);
                    if (flag)
                    {
                        errorCode = msg.returnCode;
                        errorMessage = msg.returnMessage;

                        // The REFUSE_LOGIN downgrade is checked only after a successful save. A
                        // failed save leaves the starting error outputs "1" and empty.
                        if (errorCode == ((int)RtnCodeType.REFUSE_LOGIN).ToString())
                            flag = false;
                    }
                }
                else if (int.Parse(msg.returnCode) == (int)RtnCodeType.PERMIT_SUBMIT)
                {
                    errorCode = msg.returnCode;
                    errorMessage = msg.returnMessage;
                    flag = true;
                }
                else if (int.Parse(msg.returnCode) == (int)RtnCodeType.REFUSE_LOGIN)
                {
                    errorCode = msg.returnCode;
                    errorMessage = msg.returnMessage;
                    flag = false;
                }
            }
            catch (Exception ex)
            {
                if (dkdjSetting.mshReturn == null)
                {
                    errorCode = "-1";
                    errorMessage = ex.Message;
                }
                else
                {
                    errorCode = dkdjSetting.mshReturn.returnCode;
                    errorMessage = dkdjSetting.mshReturn.returnMessage;
                }
            }
            finally
            {
                UpdateProgress.End();
            }
            return flag;
        }


        /// <summary>
        /// 代扣代收业务介质存储
        /// </summary>
        /// <param name="taxType"></param>
        /// <param name="msgs"></param>
        /// <returns></returns>
        public static bool DkdjMediaDeclare(ServiceIDType taxType, out string msgs)
        {
            // Filter string in the description|pattern form, with a .dkdj entry plus all files;
            // fileext is the extension passed alongside it to SaveFilebytes.
            string extention = "代扣代收申报数据 (*.dkdj)|*.dkdj|所有文件 (*.*)|*.*";
            string fileext = ".dkdj";
            bool flag = false;
            string errorMsg = string.Empty;

            // The file name is the taxpayer id, an underscore and a 14-digit timestamp;
            // SaveFilebytes receives it together with the filter and extension.
            string filename = SysInfo.CurrentNSRDZDAH.ToString() + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");

            byte[] requestMsg = null;

            _taxType = (int)taxType;

            TransferSetting setting = new TransferSetting();
            setting.requestServiceName = "dkdj";
            setting.requestSubPackageId = "dkdjReq";
            setting.responseServiceName = "dkdj";
            setting.serviceIDType = ServiceIDType.dkdj;
            setting.responseNodeName = "dkdjRes";
            // a002 makes GetDeclareExtRequest box the message for media. A global business id is
            // still obtained, because the service name is not sbjgcx.
            setting.transferType = "a002";
            try
            {
                requestMsg = GetDeclareExtRequest(setting);
                // The boxed request is RC2-encrypted with a key derived from the taxpayer's credit
                // before it is saved.
                byte[] encryptbytes = EncrpytBytes(requestMsg);
                int rslt = IOSrvice.SaveFilebytes(encryptbytes, filename, extention, fileext);
                // A result of 2 returns "-1" in msgs and records nothing in the database.
                if (rslt == 2)
                {
                    msgs = "-1";
                    return false;
                }
                //申报信息写作数据库中
                MsgHelper mh = new MsgHelper();
                // The separators are escaped so that literal '-' and ':' appear whatever the
                // culture's date and time separators are.
                mh.Sbsj = DateTime.Now.ToString("yyyy\\-MM\\-dd HH\\:mm\\:ss");
                // The row is recorded as PERMIT_SUBMIT so that SetApplyStatusExt, which writes
                // only for that code, accepts it. Its ServiceID becomes "dkdjmedia", and because
                // no businessID key is passed, the row's businessid is written as an empty string.
                mh.returnCode = ((int)RtnCodeType.PERMIT_SUBMIT).ToString();
                mh.returnMessage = "成功导出到介质";


                Hashtable ht = new Hashtable();
                ht.Add("ZGReturnCode", mh.returnCode);
                ht.Add("ZGReturnMessage", mh.returnMessage);
                ht.Add("GSReturnCode", "null");
                ht.Add("GSReturnMessage", "");
                ht.Add("gsglid", "null");
                ht.Add("ywwcsj", mh.Sbsj);
                ht.Add("pzxh", "");
                ht.Add("sbid", "null");
                ht.Add("ServiceID", ServiceIDType.dkdj.ToString() + "media");
                ht.Add("type", (int)ServiceIDType.dkdj);

                flag = SetApplyStatusExt(ht, out errorMsg);
                // NotifyApplied fires whether or not the database write succeeded.
                bizservice.NotifyApplied();
                if (flag)
                    msgs = "成功将数据保存到介质！";
                else
                    msgs = errorMsg;

            }
            catch (Exception)
            {
                // Any exception from building, encrypting or saving ends here with a generic
                // message, including one thrown by GetNewGID_Ext.
                msgs = "未能成功将数据保存到介质！";
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// 根据介质反馈件
        /// </summary>
        /// <param name="taxType"></param>
        /// <param name="msgs"></param>
        /// <returns></returns>
        public static bool DkdjMediaFeedback(ServiceIDType taxType, out string msgs)
        {
            bool flag = false;
            string filename = string.Empty;
            string extention = "代扣代收反馈数据 (*.dkdjr)|*.dkdjr|所有文件 (*.*)|*.*";
            string fileext = ".dkdjr";
            MsgHelper mshRe = null;

            _taxType = (int)taxType;
            // The media service id is kept in the static _serviceID so that SetFeedBackStatusExt
            // writes it into the ServiceID column.
            _serviceID = ServiceIDType.dkdj.ToString() + "media";
            
            // OpenFilebytes returns the chosen file's bytes and reports its name through the out
            // parameter.
            byte[] responseMsg = IOSrvice.OpenFilebytes(out filename, extention, fileext);

            // An empty file name returns "0" in msgs and does nothing more. A named file with a
            // null or empty payload falls through to the empty-file message below.
            if (filename == "")
            {
                msgs = "0";
                return false;
            }

            if (responseMsg != null && responseMsg.Length > 0)
            {
                byte[] decryptbytes = DecrpytBytes(responseMsg);
                // The decrypted bytes are decoded as gb2312, NUL characters become spaces and the
                // whole string is trimmed, so trailing NULs do not count towards the length check
                // below.
                string strRes = Encoding.GetEncoding(CHARSET).GetString(decryptbytes).Replace('\0', ' ').Trim();

                IOSrvice.WriteTextFile(@"c:\\rtnMsgdkdj.xml", strRes);
                // Replies of five characters or fewer are rejected. Longer ones are parsed like a
                // network reply, including the ERROR-prefix case.
                if (strRes.Trim().Length > 5)
                {
                    mshRe = GetDeclareExtResponse(strRes);
                    // The reply must carry this taxpayer's id and the current year, month, PCLSH
                    // and SBLSH in its declaration number, or carry no declaration number at all.
                    if (IsValidFeedBackMsgTaxAll(mshRe))
                        flag = true;
                    else
                    {
                        msgs = "介质文件包含不正确的数据,导入失败";
                        return false;
                    }
                    // After validation, an XGSBMM flag of "1" triggers SyncSBMM when IsNeedSBMM()
                    // is false, the same rule the wtdz network paths apply.
                    Hashtable xzsbht=mshRe.BizVal;
                    if (xzsbht.ContainsKey("XGSBMM") && xzsbht["XGSBMM"].ToString().Trim().Equals("1") && !SBMMManager.IsNeedSBMM())
                    {
                        SBMMManager.SyncSBMM();
                    }
                    // There is no try block on this path, so an exception raised while saving,
                    // such as from a non-numeric ZGReturnCode, reaches the caller.
                    flag = SaveFeedbackStateExt(ref mshRe);
                    msgs = mshRe.returnMessage;
                }
                else
                {
                    msgs = "介质文件包含不正确的数据,导入失败";

                }
            }
            else
            {
                msgs = "文件为空，介质文件导入失败";
            }
            return flag;
        }
        /// <summary>
        /// 判断导入的业务反馈是否有效，即是否有对应的综合申报信息
        /// </summary>
        /// <param name="mh"></param>
        /// <returns></returns>
        public static bool IsValidFeedBackMsgTaxAll(MsgHelper mh)
        {
            // Example: a declaration number "1001#X#ts" passes only when the current taxpayer id
            // is 1001 and year, month, PCLSH and SBLSH concatenate to exactly X. An empty or null
            // value passes with no checks. A value with no '#' throws on sarry[1] once the first
            // part matches, and the catch turns that into false.
            string sbshm = mh.GARVODOR_SB_SBM;
            if (!string.IsNullOrEmpty(sbshm))
            {
                try
                {
                    string[] sarry = sbshm.Split('#');
                    if (sarry[0].ToString() != SysInfo.CurrentNSRDZDAH.ToString())
                        return false;
                    if (sarry[1].ToString() != SysInfo.DeclarationYear + SysInfo.DeclarationMonth + bizservice.PCLSH + bizservice.SBLSH)
                        return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 委托代征业务介质存储
        /// </summary>
        /// <param name="taxType"></param>
        /// <param name="msgs"></param>
        /// <returns></returns>
        public static bool WtdzMediaDeclare(ServiceIDType taxType, out string msgs)
        {
            string extention = "委托代征申报数据 (*.wtdz)|*.wtdz|所有文件 (*.*)|*.*";
            string fileext = ".wtdz";
            bool flag = false;
            string errorMsg = string.Empty;
            // Same file-name scheme as the dkdj media export: taxpayer id, underscore, 14-digit
            // timestamp.
            string filename = SysInfo.CurrentNSRDZDAH.ToString() + "_" + DateTime.Now.ToString("yyyyMMddHHmmss");
            byte[] requestMsg = null;
            _taxType = (int)taxType;

            TransferSetting setting = new TransferSetting();
            setting.requestServiceName = "wtdz";
            setting.requestSubPackageId = "wtdzReq";
            setting.responseServiceName = "wtdz";
            setting.serviceIDType = ServiceIDType.wtdz;
            setting.responseNodeName = "wtdzRes";
            setting.transferType = "a002";
            try
            {
                // Builds a wtdz media request; the GetNewGID_Ext side effect and the RC2
                // encryption apply exactly as for dkdj.
                requestMsg = GetDeclareExtRequest(setting);
                byte[] encryptbytes = EncrpytBytes(requestMsg);
                int rslt = IOSrvice.SaveFilebytes(encryptbytes, filename, extention, fileext);
                // As with dkdj, a result of 2 returns "-1" and skips the database record.
                if (rslt == 2)
                {
                    msgs = "-1";
                    return false;
                }
                //申报信息写作数据库中
                MsgHelper mh = new MsgHelper();
                mh.Sbsj = DateTime.Now.ToString("yyyy\\-MM\\-dd HH\\:mm\\:ss");
                mh.returnCode = ((int)RtnCodeType.PERMIT_SUBMIT).ToString();
                mh.returnMessage = "成功导出到介质";


                Hashtable ht = new Hashtable();
                ht.Add("ZGReturnCode", mh.returnCode);
                ht.Add("ZGReturnMessage", mh.returnMessage);
                ht.Add("GSReturnCode", "null");
                ht.Add("GSReturnMessage", "");
                ht.Add("gsglid", "null");
                ht.Add("ywwcsj", mh.Sbsj);
                ht.Add("pzxh", "");
                ht.Add("sbid", "null");
                // Recorded under ServiceID "wtdzmedia" and the wtdz type, so it keys a different
                // row from the dkdj media record for the same batch.
                ht.Add("ServiceID", ServiceIDType.wtdz.ToString() + "media");
                ht.Add("type", (int)ServiceIDType.wtdz);

                flag = SetApplyStatusExt(ht, out errorMsg);
                bizservice.NotifyApplied();
                if (flag)
                    msgs = "成功将数据保存到介质！";
                else
                    msgs = errorMsg;

            }
            catch (Exception)
            {
                msgs = "未能成功将数据保存到介质！";
                flag = false;
            }
            return flag;
        }
        /// <summary>
        /// 委托代征业务反馈
        /// </summary>
        /// <param name="taxType"></param>
        /// <param name="msgs"></param>
        /// <returns></returns>
        public static bool WtdzMediaFeedback(ServiceIDType taxType, out string msgs)
        {
            string filename = null;
            string extention = "委托代征反馈数据 (*.wtdzr)|*.wtdzr|所有文件 (*.*)|*.*";
            string fileext = ".wtdzr";
            bool flag = false;
            MsgHelper mshRe = null;

            _taxType = (int)taxType;
            // Sets _serviceID to "wtdzmedia"; the value persists for later feedback writes in the
            // process.
            _serviceID = ServiceIDType.wtdz.ToString() + "media";

            byte[] responseMsg = IOSrvice.OpenFilebytes(out filename, extention, fileext);

            if (filename == "")
            {
                msgs = "0";
                return false;
            }

            if (responseMsg != null && responseMsg.Length > 0)
            {
                byte[] decryptbytes = DecrpytBytes(responseMsg);
                // Same decoding as the dkdj import: gb2312, NULs turned into spaces, then trimmed.
                string strRes = Encoding.GetEncoding(CHARSET).GetString(decryptbytes).Replace('\0', ' ').Trim();

                // The decrypted reply is also saved as a text file before parsing, as NetRequests
                // does for network replies.
                IOSrvice.WriteTextFile(@"c:\\rtnMsgwtdz.xml", strRes);
                if (strRes.Trim().Length > 5)
                {
                    mshRe = GetDeclareExtResponse(strRes);
                    // Rejects a file whose declaration number belongs to another taxpayer or to
                    // another year, period or batch.
                    if (IsValidFeedBackMsgTaxAll(mshRe))
                        flag = true;
                    else
                    {
                        msgs = "介质文件包含不正确的数据,导入失败";
                        return false;
                    }
                    Hashtable xzsbht = mshRe.BizVal;
                    if (xzsbht.ContainsKey("XGSBMM") && xzsbht["XGSBMM"].ToString().Trim().Equals("1") && !SBMMManager.IsNeedSBMM())
                    {
                        SBMMManager.SyncSBMM();
                    }
                    flag = SaveFeedbackStateExt(ref mshRe);
                    msgs = mshRe.returnMessage;
                }
                else
                {
                    msgs = "介质文件包含不正确的数据,导入失败";

                }
            }
            else
            {
                msgs = "文件为空，介质文件导入失败";
            }

            return flag;
        }
        #region "实用方法"
        /// <summary>
        /// 获取同一应确征收品目、
        /// 品目注册类型、同一行政区划、
        /// 同一缴款期限生成的上一个业务流水号
        /// 按委托代征税种和申报类型分开单独申报
        /// </summary>
        /// <returns></returns>
        public static ArrayList GetLastPZXH(string taxType)
        {
            // Reads the row of the previous batch: PCLSH is parsed and reduced by one, so PCLSH
            // "3" reads the row with PCLSH 2, matching year, period, SBLSH and the given type. A
            // non-numeric PCLSH throws FormatException.
            string strSql = "select pzxh,sbid,serviceid  from  GARVODOR_DeclaredInfoExt where nsrdzdah=" + SysInfo.CurrentNSRDZDAH.ToString() + "  and cYear='" + SysInfo.DeclarationYear + "'  and cPeriod='" + SysInfo.DeclarationMonth + "'  and PCLSH=" + (int.Parse(bizservice.PCLSH) - 1) + " and sblsh=" + bizservice.SBLSH + " and type=" + taxType;
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;

            DataSet ds = dataProvider.QueryData(strSql);
            ArrayList alpz = new ArrayList();

            // Always returns three entries: the first row's pzxh, sbid and serviceid, or three
            // empty strings when there is no data set, table or row. DBNull column values stay
            // DBNull, whose ToString gives an empty string.
            if (ds != null)
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        alpz.Add(ds.Tables[0].Rows[0]["pzxh"]);
                        alpz.Add(ds.Tables[0].Rows[0]["sbid"]);
                        alpz.Add(ds.Tables[0].Rows[0]["serviceid"]);
                    }
                    else
                    {
                        alpz.Add("");
                        alpz.Add("");
                        alpz.Add("");
                    }
                }
                else
                {
                    alpz.Add("");
                    alpz.Add("");
                    alpz.Add("");
                }
            else
            {
                alpz.Add("");
                alpz.Add("");
                alpz.Add("");
            }
            return alpz;
        }


        /// <summary>
        /// 获取全局编号
        /// </summary>
        /// <returns></returns>
        public static ArrayList GetBusinessIDExt()
        {
            // Reads the current batch's row, with the current PCLSH and SBLSH and the type from
            // static _taxType. It returns seven entries in the order businessid, ApplyDate, cYear,
            // cPeriod, ServiceID, pzxh, sbid, and GetDeclareExtRequest relies on that order.
            string strSql = "select businessid,ApplyDate,cYear,cPeriod,ServiceID,pzxh,sbid  from  GARVODOR_DeclaredInfoExt where nsrdzdah=" + SysInfo.CurrentNSRDZDAH.ToString() + "  and cYear='" + SysInfo.DeclarationYear + "'  and cPeriod='" + SysInfo.DeclarationMonth + "'  and PCLSH=" + bizservice.PCLSH + " and sblsh=" + bizservice.SBLSH + " and type=" + _taxType;
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;

            DataSet ds = dataProvider.QueryData(strSql);
            ArrayList alpz = new ArrayList();

            // Null data sets, missing tables and empty results all yield seven empty strings, so
            // the count never changes.
            if (ds != null)
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        alpz.Add(ds.Tables[0].Rows[0]["businessid"]);
                        alpz.Add(ds.Tables[0].Rows[0]["Applydate"]);
                        alpz.Add(ds.Tables[0].Rows[0]["cYear"]);
                        alpz.Add(ds.Tables[0].Rows[0]["cPeriod"]);
                        alpz.Add(ds.Tables[0].Rows[0]["ServiceID"]);
                        alpz.Add(ds.Tables[0].Rows[0]["pzxh"]);
                        alpz.Add(ds.Tables[0].Rows[0]["sbid"]);
                    }
                    else
                    {
                        alpz.Add("");
                        alpz.Add("");
                        alpz.Add("");
                        alpz.Add("");
                        alpz.Add("");
                        alpz.Add("");
                        alpz.Add("");
                    }
                }
                else
                {
                    alpz.Add("");
                    alpz.Add("");
                    alpz.Add("");
                    alpz.Add("");
                    alpz.Add("");
                    alpz.Add("");
                    alpz.Add("");

                }
            else
            {
                alpz.Add("");
                alpz.Add("");
                alpz.Add("");
                alpz.Add("");
                alpz.Add("");
                alpz.Add("");
                alpz.Add("");
            }

            return alpz;
        }

        /// <summary>
        /// 对要写入介质中的数据加壳加密
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private static byte[] EncrpytBytes(byte[] bytes)
        {
            // Despite its name, nsrsbh holds the CurrentNSRDZDAH value, whose stored credit
            // becomes the key material.
            string nsrsbh = SysInfo.CurrentNSRDZDAH.ToString();
            //连接数据库，获取密钥
            string key = GetCredit(nsrsbh);
            CryptoUtils sectest = new CryptoUtils();
            // GetKey derives the key/IV bytes from the credit string. DecrpytBytes repeats the
            // same lookup and derivation, so a media file round-trips when the stored credit is
            // the same at both ends.
            byte[] keyIV = sectest.GetKey(key);
            return sectest.EncryptRC2(bytes, keyIV);
        }

        /// <summary>
        /// 对从介质中读取的数据加壳解密
        /// </summary>
        /// <param name="bytes"></param>
        /// <returns></returns>
        private static byte[] DecrpytBytes(byte[] bytes)
        {
            string nsrsbh = SysInfo.CurrentNSRDZDAH.ToString();
            //连接数据库，获取密钥
            string key = GetCredit(nsrsbh);
            CryptoUtils sectest = new CryptoUtils();
            byte[] keyIV = sectest.GetKey(key);           
            return sectest.DecryptRC2(bytes, keyIV);
        }

        /// <summary>
        /// 数值字段只保留数字形式，否则按null写入
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlNumber(string value)
        {
            decimal number;
            // Empty or null input passes through unchanged. Otherwise the value is kept only if it
            // parses as an invariant-culture decimal with an optional leading sign and point. For
            // example, "-1" and "12.5" stay, while "null", "1e3", "1,000" and " 5" become the
            // literal null. Kept values are spliced into SQL unquoted.
            if (string.IsNullOrEmpty(value) || decimal.TryParse(value, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                return value;
            return "null";
        }

        /// <summary>
        /// 从返回数据包中获取结果信息
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        private static DataSet GetResponseDS(string xml, string nodename)
        {

            DataSet rslt = null;
            // The XML text is re-encoded with gb2312 into a memory stream, and comments and
            // whitespace are ignored while reading.
            byte[] byteRes = Encoding.GetEncoding(CHARSET).GetBytes(xml);

            MemoryStream memStream = new MemoryStream(byteRes);

            XmlReaderSettings xmlSetting = new XmlReaderSettings();

            xmlSetting.IgnoreComments = true;
            xmlSetting.IgnoreWhitespace = true;
            xmlSetting.CloseInput = true;

            XmlReader xmlReader = XmlReader.Create(memStream, xmlSetting);
            try
            {
                // Moves the reader to the first descendant named nodename, and ReadXml loads from
                // there. If there is no such node, no tables are read, and malformed XML throws;
                // both cases return null.
                bool flag = xmlReader.ReadToDescendant(nodename);
                rslt = new DataSet();
                rslt.ReadXml(xmlReader);
                if (rslt.Tables.Count == 0)
                    rslt = null;

            }
            catch
            {
                rslt = null;
            }

            return rslt;
        }

        /// <summary>
        /// 保存申报状态到数据库中
        /// </summary>
        private static bool SaveDeclareStateExt(ref MsgHelper mh)
        {
            string errorMsg = string.Empty;
            bool flag = false;
            // Only a PERMIT_SUBMIT reply is written; any other code returns false and leaves mh
            // untouched. int.Parse throws on a non-numeric returnCode.
            if (int.Parse(mh.returnCode) == (int)RtnCodeType.PERMIT_SUBMIT)
            {
                Hashtable ht = new Hashtable();
                // The declaration row gets placeholder values: the GS code and gsglid as literal
                // null, the GS message and pzxh empty, sbid null, and the time from mh.Sbsj.
                ht.Add("ZGReturnCode", mh.returnCode);
                ht.Add("ZGReturnMessage", mh.returnMessage);
                ht.Add("GSReturnCode", "null");
                ht.Add("GSReturnMessage", "");
                ht.Add("gsglid", "null");
                ht.Add("ywwcsj", mh.Sbsj);
                ht.Add("pzxh", "");
                ht.Add("sbid", "null");
                ht.Add("ServiceID", mh.serviceId);
                ht.Add("businessID", mh.globalBusinessId);
                // The type is wtdz only when serviceId equals the wtdz name exactly; every other
                // service id is stored as dkdj.
                ht.Add("type", (mh.serviceId.Equals(ServiceIDType.wtdz.ToString()) ? ((int)ServiceIDType.wtdz).ToString() : ((int)ServiceIDType.dkdj).ToString()));

                flag = SetApplyStatusExt(ht, out errorMsg);
                if (flag)
                {
                    LogService.WriteLog(LogType.NetManagement, "[反馈]" + mh.returnMessage);
                }
                else
                {
                    // On a failed write the reply is rewritten to -1 with the database message,
                    // which the caller then copies into its outputs.
                    mh.returnCode = "-1";
                    mh.returnMessage = errorMsg;

                    LogService.WriteLog(LogType.NetManagement, "[反馈]" + errorMsg);
                }
            }
            return flag;
        }

        /// <summary>
        /// 保存反馈状态到数据库中
        /// </summary>
        private static bool SaveFeedbackStateExt(ref MsgHelper mh)
        {
            bool flag = false;
            string errorMsg = string.Empty;
            // Only CHECK_FEEDBACK replies are processed. Other codes send FeedBackFail and return
            // false with mh unchanged.
            if (int.Parse(mh.returnCode) == (int)RtnCodeType.CHECK_FEEDBACK)
            {

                if (mh.contentsHT.Count > 0)
                {
                    if (mh.contentsHT.ContainsKey("sbb"))
                    {
                        Hashtable backhtbb = new Hashtable();

                        // The sbb content is parsed into a key/value table. A missing or empty
                        // ywwcsj falls back to mh.Sbsj.
                        backhtbb = BizMsgUtils.GetResponseMsgList(mh.contentsHT["sbb"].ToString());
                        if (!backhtbb.ContainsKey("ywwcsj"))
                            backhtbb.Add("ywwcsj", mh.Sbsj);
                        if (string.IsNullOrEmpty(backhtbb["ywwcsj"].ToString()))
                            backhtbb["ywwcsj"] = mh.Sbsj;
                        // Without ZGReturnCode there is nothing to decide on, so the reply becomes
                        // -2 and false is returned before any notification is sent.
                        if (!backhtbb.ContainsKey("ZGReturnCode"))
                        {
                            UpdateProgress.End();

                            mh.returnCode = "-2";
                            mh.returnMessage = "可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！";
                            LogService.WriteLog(LogType.NetManagement, "[反馈]可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                            return false;
                        }
                        string retcode = backhtbb["ZGReturnCode"].ToString();
                        int fkzt;
                        try
                        {
                            // A non-numeric code is rethrown as a new exception. The network
                            // callers catch it; the media feedback callers let it propagate.
                            fkzt = int.Parse(backhtbb["ZGReturnCode"].ToString());
                        }
                        catch (Exception)
                        {
                            throw new System.Exception("局端反馈状态码有误！");
                        }

                        // Adding three maps ZGReturnCode 0, 1 and 2 onto cases 3, 4 and 5; for
                        // example, a code of 1 gives 4 and is written through
                        // SetFeedBackStatusExt. Every other code goes to default.
                        switch (fkzt + 3)
                        {
                            // Code 0: only NotifyApplied is sent and nothing is written; the
                            // reply's code and message replace mh's, and flag becomes true.
                            case 3:
                                UpdateProgress.End();
                                bizservice.NotifyApplied();
                                mh.returnCode = backhtbb["ZGReturnCode"].ToString();
                                mh.returnMessage = backhtbb["ZGReturnMessage"].ToString();
                                LogService.WriteLog(LogType.NetManagement, "[申报]" + mh.returnMessage);
                                flag = true;
                                break;
                            case 4:
                                // Code 1: the feedback row is written first, and FeedBackSuccess
                                // is sent only if that write succeeds. On failure, mh keeps code 1
                                // with a message prefixed by the success wording, and flag stays
                                // false.
                                flag = SetFeedBackStatusExt(backhtbb, out errorMsg);

                                if (flag)
                                {
                                    //发送提交完成消息，去除退出按钮
                                    bizservice.NotifyfeedBacked(FTMixState.FeedBackSuccess);

                                    LogService.WriteLog(LogType.NetManagement, "[反馈]" + backhtbb["ZGReturnMessage"].ToString());

                                    mh.returnCode = backhtbb["ZGReturnCode"].ToString();
                                    mh.returnMessage = backhtbb["ZGReturnMessage"].ToString();
                                    flag = true;
                                }
                                else
                                {
                                    mh.returnCode = backhtbb["ZGReturnCode"].ToString();
                                    mh.returnMessage = "反馈成功，但是" + errorMsg;
                                    LogService.WriteLog(LogType.NetManagement, "[反馈]反馈成功，但是" + errorMsg);
                                }
                                break;
                            case 5:
                                //申报异常或失败，需要登陆重新申报
                                bizservice.NotifyfeedBacked(FTMixState.FeedBackFail);

                                flag = SetFeedBackStatusExt(backhtbb, out errorMsg);

                                UpdateProgress.End();
                                LogService.WriteLog(LogType.NetManagement, "[反馈]" + backhtbb["ZGReturnMessage"]);
                                mh.returnCode = backhtbb["ZGReturnCode"].ToString();
                                mh.returnMessage = backhtbb["ZGReturnMessage"].ToString();
                                break;
                            default:
                                // Any other code becomes -2 with a support message, no row is
                                // written, and false is returned.
                                UpdateProgress.End();
                                mh.returnCode = "-2";
                                mh.returnMessage = "可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！";
                                LogService.WriteLog(LogType.NetManagement, "[反馈]可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                break;
                        }

                    }
                    else
                    {
                        // A contents table without an sbb entry, or an empty contents table below,
                        // is treated as malformed data: -2 and false.
                        UpdateProgress.End();
                        mh.returnCode = "-2";
                        mh.returnMessage = "查询反馈时返回了不正确的数据,请联系税务局技术支持！";
                        LogService.WriteLog(LogType.NetManagement, "[反馈]查询反馈时返回了不正确的数据,请联系税务局技术支持！");
                    }
                }
                else
                {
                    UpdateProgress.End();
                    mh.returnCode = "-2";
                    mh.returnMessage = "查询反馈时返回了不正确的数据,请联系税务局技术支持！";
                    LogService.WriteLog(LogType.NetManagement, "[反馈]查询反馈时返回了不正确的数据,请联系税务局技术支持！");
                }
            }
            else
            {
                //申报异常或失败，需要登陆重新申报
                bizservice.NotifyfeedBacked(FTMixState.FeedBackFail);
            }

            return flag;
        }


        /// <summary>
        /// 返回好申报后刷新申报进度表状态
        /// </summary>
        /// <param name="ht"></param>
        /// <returns></returns>
        public static bool SetApplyStatusExt(Hashtable ht, out string msg)
        {
            // Every failure, including a parse error in year, month or SBLSH, returns false with a
            // message in msg. Success returns true with msg empty.
            try
            {
                DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
                string strSql = string.Empty;

                // Despite its name, nsrsbh holds CurrentNSRDZDAH and is used unquoted as a numeric
                // key.
                string nsrsbh = SysInfo.CurrentNSRDZDAH.ToString();
                string user = Singleton<LogInService>.Instance.CurrentUser.UserName;
                string decltime = System.DateTime.Now.ToString("yyyy\\-MM\\-dd HH\\:mm\\:ss");
                string PCLSH = bizservice.PCLSH.ToString();
                int opetype = (int)SBOperType.Declared;
                // Year and month are normalised before use: year is padded to four digits, and
                // month "7" becomes "07". Non-numeric values throw into the catch block.
                string nian = int.Parse(SysInfo.DeclarationYear).ToString("0000");
                string cPeriod = int.Parse(SysInfo.DeclarationMonth).ToString("00");
                // SBLSH is parsed to int, so a non-numeric value fails the whole call through the
                // catch block.
                int sblsh =int.Parse( bizservice.SBLSH);
                bool flag = false;

                string ZGReturnCode = string.Empty;
                string ZGReturnMessage = string.Empty;

                string GSReturnCode = string.Empty;
                string GSReturnMessage = string.Empty;

                string gsglid = string.Empty;

                string ywwcsj = string.Empty;
                string pzxh = string.Empty;
                string sbid = string.Empty;
                string serviceID = string.Empty;
                string businessid = string.Empty;
                string type = string.Empty;

                // Numeric fields go through SqlNumber and text fields have single quotes doubled,
                // because every value is spliced into the SQL text.
                if (ht.ContainsKey("ZGReturnCode")) ZGReturnCode = SqlNumber(ht["ZGReturnCode"].ToString());
                if (ht.ContainsKey("ZGReturnMessage")) ZGReturnMessage = ht["ZGReturnMessage"].ToString().Replace("'", "''");

                if (ht.ContainsKey("GSReturnCode")) GSReturnCode = SqlNumber(ht["GSReturnCode"].ToString());
                if (ht.ContainsKey("GSReturnMessage")) GSReturnMessage = ht["GSReturnMessage"].ToString().Replace("'", "''");

                if (ht.ContainsKey("gsglid")) gsglid = SqlNumber(ht["gsglid"].ToString());

                // ywwcsj is cut at its first '.' past position 0; for example, "12:30:45.123"
                // becomes "12:30:45", dropping fractional seconds.
                if (ht.ContainsKey("ywwcsj")) ywwcsj = (ht["ywwcsj"].ToString().IndexOf(".") > 0 ? ht["ywwcsj"].ToString().Remove(ht["ywwcsj"].ToString().IndexOf(".")) : ht["ywwcsj"].ToString()).Replace("'", "''");
                if (ht.ContainsKey("pzxh")) pzxh = ht["pzxh"].ToString().Replace("'", "''");

                if (ht.ContainsKey("sbid")) sbid = SqlNumber(ht["sbid"].ToString());
                if (ht.ContainsKey("ServiceID")) serviceID = ht["ServiceID"].ToString().Replace("'", "''");
                if (ht.ContainsKey("businessID")) businessid = ht["businessID"].ToString().Replace("'", "''");
                if (ht.ContainsKey("type")) type = SqlNumber(ht["type"].ToString());

                // Only a PERMIT_SUBMIT code is recorded; anything else returns false with the
                // not-successful message.
                if (ZGReturnCode.Equals(((int)RtnCodeType.PERMIT_SUBMIT).ToString()))
                {
                    // The count keys on taxpayer, padded year and period, PCLSH, SBLSH and type. A
                    // zero, null or DBNull count leads to INSERT; otherwise UPDATE runs.
                    strSql = "select count(*) from GARVODOR_DeclaredInfoExt where NSRDZDAH=" + nsrsbh + " and cYear='" + nian + "' and " + " cPeriod='" + cPeriod + "' and PCLSH=" + PCLSH + " and SBLSH=" + sblsh +" and type="+type;
                    bool rows = false;
                    object scalar = dataProvider.GetScalar(strSql);
                    if (scalar == null || scalar == DBNull.Value)
                    { rows = true; }
                    else
                    {
                        if ((int)scalar == 0)
                        { rows = true; }
                    }
                    if (rows)
                    {
                        // Empty numeric fields become the literal null before INSERT so the VALUES
                        // list stays well-formed. The ZG code and message fill both the
                        // returnCode/returnMessage and the ZGReturnCode/ZGReturnMessage columns.
                        if (string.IsNullOrEmpty(GSReturnCode)) GSReturnCode = "null";

                        if (string.IsNullOrEmpty(ZGReturnCode)) ZGReturnCode = "null";

                        if (string.IsNullOrEmpty(sbid)) sbid = "null";
                        strSql = "INSERT INTO GARVODOR_DeclaredInfoExt (NSRDZDAH, OperType, ApplyDate, ApplyOper,returnCode, returnMessage,ZGReturnCode, ZGReturnMessage, GSReturnCode, GSReturnMessage, gsglid, SBID, ywwcsj, pzxh, PCLSH, cYear, cPeriod, SBLSH, serviceid,businessID,type) VALUES ("
                       + nsrsbh + "," + opetype + ",'" + decltime + "','" + user + "'," + ZGReturnCode + ",'" + ZGReturnMessage + "'," + ZGReturnCode + ",'" + ZGReturnMessage + "'," + GSReturnCode + ",'" + GSReturnMessage + "'," + gsglid + "," + sbid + ",'" + ywwcsj + "','" + pzxh + "'," + PCLSH + ",'" + nian + "','" + cPeriod + "'," + sblsh + ",'" + serviceID + "','" + businessid + "'," + type + ")";
                    }
                    else
                    {
                        // UPDATE always resets OperType to 1 and the apply time and user, then
                        // adds each optional column only when its value is non-empty. The GS
                        // message and gsglid are skipped when GSReturnCode equals REFUSE_LOGIN,
                        // while serviceid and businessid are always overwritten, even with empty
                        // strings.
                        strSql = "UPDATE GARVODOR_DeclaredInfoExt  SET OperType =1, ApplyDate ='" + decltime + "', ApplyOper ='" + user + "', returnCode =" + ZGReturnCode + ", returnMessage ='" + ZGReturnMessage + "'";
                        if (ZGReturnCode != "") strSql = strSql + ", ZGReturnCode =" + ZGReturnCode;
                        if (ZGReturnMessage != "") strSql = strSql + ", ZGReturnMessage ='" + ZGReturnMessage + "'";
                        if (GSReturnCode != "") strSql = strSql + ", GSReturnCode =" + GSReturnCode;
                        if (GSReturnMessage != "" && GSReturnCode != ((int)RtnCodeType.REFUSE_LOGIN).ToString()) strSql = strSql + ", GSReturnMessage ='" + GSReturnMessage + "'";
                        if (gsglid != "" && GSReturnCode != ((int)RtnCodeType.REFUSE_LOGIN).ToString()) strSql = strSql + ", gsglid =" + gsglid;
                        if (sbid != "") strSql = strSql + ", SBID =" + sbid;
                        if (ywwcsj != "") strSql = strSql + ", ywwcsj ='" + ywwcsj + "'";
                        if (pzxh != "") strSql = strSql + ", pzxh ='" + pzxh + "'";
                        strSql = strSql + ",serviceid='" + serviceID + "'";
                        strSql = strSql + ",businessid='" + businessid + "'";
                        // The WHERE clause repeats the counting key, so the rows counted above are
                        // the ones updated.
                        strSql += " where nsrdzdah=" + nsrsbh + " and PCLSH =" + PCLSH + " and sbLSH =" + sblsh + " and cYear ='" + nian + "' and cPeriod ='" + cPeriod + "' and type="+type;
                    }

                    // A false result from the command reports a recording failure; true falls
                    // through to the success return.
                    flag = dataProvider.ExcuteCommandWithNonData(strSql);
                    if (!flag)
                    {
                        msg = "未能成功记录反馈状态";
                        return false;
                    }
                }
                else
                {
                    msg = "申报不成功";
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
        /// 把反馈的处理状态保存到数据库中
        /// </summary>
        /// <param name="ht"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static bool SetFeedBackStatusExt(Hashtable ht, out string msg)
        {
            // This method reads ht keys directly, so ZGReturnCode, ZGReturnMessage, GSReturnCode,
            // GSReturnMessage, gsglid, ywwcsj, pzxh and sbid must all be present. A missing key
            // throws NullReferenceException into the catch block, and the method returns false.
            msg = "";
            bool flag = false;
            
            try
            {
                DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
                string strSql = string.Empty;

                string nsrsbh = SysInfo.CurrentNSRDZDAH.ToString();
                string user = Singleton<LogInService>.Instance.CurrentUser.UserName;

                // An empty ywwcsj is replaced by today's date in yyyy-MM-dd form and written back
                // into the caller's table. cltime then serves as both the apply time and the
                // feedback time.
                if(string.IsNullOrEmpty(ht["ywwcsj"].ToString()))
                    ht["ywwcsj"]=DateTime.Now.ToString("yyyy-MM-dd");

                string cltime = (ht["ywwcsj"].ToString().IndexOf(".") > 0 ? ht["ywwcsj"].ToString().Remove(ht["ywwcsj"].ToString().IndexOf(".")) : ht["ywwcsj"].ToString()).Replace("'", "''");
                string PCLSH = bizservice.PCLSH.ToString();
                int opetype = (int)SBOperType.ResultFeedBack;
                string nian = int.Parse(SysInfo.DeclarationYear).ToString("0000");
                string cPeriod = int.Parse(SysInfo.DeclarationMonth).ToString("00");
                int sblsh = int.Parse(bizservice.SBLSH);
                string ZGReturnCode = ht["ZGReturnCode"].ToString();
                string ZGReturnMessage = ht["ZGReturnMessage"].ToString();
                string GSReturnCode = ht["GSReturnCode"].ToString();
                string GSReturnMessage = ht["GSReturnMessage"].ToString();
                string gsglid = ht["gsglid"].ToString();
                string ywwcsj = ht["ywwcsj"].ToString().IndexOf(".") > 0 ? ht["ywwcsj"].ToString().Remove(ht["ywwcsj"].ToString().IndexOf(".")) : ht["ywwcsj"].ToString();
                string pzxh = ht["pzxh"].ToString();
                string sbid = ht["sbid"].ToString();
                // type comes from ht when present, otherwise from the static _taxType set by the
                // entry method. businessid here holds the static _serviceID, not a business id.
                string type = ht.ContainsKey("type") ? SqlNumber(ht["type"].ToString()) : _taxType.ToString();
                string businessid = _serviceID;
                ArrayList strArray = new ArrayList();

                // Same key as SetApplyStatusExt's count, with the columns in a different order; a
                // zero, null or DBNull count means no row exists yet.
                strSql = "select count(*) from GARVODOR_DeclaredInfoExt where NSRDZDAH=" + nsrsbh + " and cYear='" + nian + "' and " + " cPeriod='" + cPeriod + "' and sblsh=" + sblsh + " and pclsh=" + PCLSH+" and type="+type;
                bool rows = false;
                object scalar = dataProvider.GetScalar(strSql);
                if (scalar == null || scalar == DBNull.Value)
                { rows = true; }
                else
                {
                    if ((int)scalar == 0)
                    { rows = true; }
                }
                //没有申报记录时，自动生成申报记录
                if (rows)
                {
                    // Both branches rebuild every value with SqlNumber and quote doubling; an
                    // empty GS code, gsglid or sbid becomes the literal null.
                    ZGReturnCode = SqlNumber(ht["ZGReturnCode"].ToString());
                    ZGReturnMessage = ht["ZGReturnMessage"].ToString().Replace("'", "''");
                    GSReturnCode = string.IsNullOrEmpty(ht["GSReturnCode"].ToString()) ? "null" : SqlNumber(ht["GSReturnCode"].ToString());
                    GSReturnMessage = ht["GSReturnMessage"].ToString().Replace("'", "''");
                    gsglid = string.IsNullOrEmpty(ht["gsglid"].ToString()) ? "null" : SqlNumber(ht["gsglid"].ToString());
                    ywwcsj = (ht["ywwcsj"].ToString().IndexOf(".") > 0 ? ht["ywwcsj"].ToString().Remove(ht["ywwcsj"].ToString().IndexOf(".")) : ht["ywwcsj"].ToString()).Replace("'", "''");
                    pzxh = ht["pzxh"].ToString().Replace("'", "''");
                    sbid = string.IsNullOrEmpty(ht["sbid"].ToString()) ? "null" : SqlNumber(ht["sbid"].ToString());

                    // The inserted row stores OperType as a quoted ResultFeedBack value, uses the
                    // feedback time for ApplyDate too, and sets a fixed returnCode of 1 with its
                    // fixed message.
                    strSql = "INSERT INTO GARVODOR_DeclaredInfoExt (NSRDZDAH, OperType, ApplyDate, ApplyOper, FeedBackDate, FeedBackOper, returnCode, returnMessage, ZGReturnCode, ZGReturnMessage, GSReturnCode, GSReturnMessage, gsglid, SBID, ywwcsj, pzxh, PCLSH, cYear, cPeriod, SBLSH,type) VALUES ("
                    + nsrsbh + ",'" + opetype + "','" + cltime + "','" + user + "','" + cltime + "','" + user + "',1,'技术成功处理'," + ZGReturnCode + ",'" + ZGReturnMessage + "'," + GSReturnCode + ",'" + GSReturnMessage + "'," + gsglid + "," + sbid + ",'" + ywwcsj + "','" + pzxh + "'," + PCLSH + ",'" + nian + "','" + cPeriod + "'," + sblsh +","+ type + ")";
                }
                else
                {
                    ZGReturnCode = SqlNumber(ht["ZGReturnCode"].ToString());
                    ZGReturnMessage = ht["ZGReturnMessage"].ToString().Replace("'", "''");
                    GSReturnCode = string.IsNullOrEmpty(ht["GSReturnCode"].ToString()) ? "null" : SqlNumber(ht["GSReturnCode"].ToString());
                    GSReturnMessage = ht["GSReturnMessage"].ToString().Replace("'", "''");
                    gsglid = string.IsNullOrEmpty(ht["gsglid"].ToString()) ? "null" : SqlNumber(ht["gsglid"].ToString());

                    ywwcsj = (ht["ywwcsj"].ToString().IndexOf(".") > 0 ? ht["ywwcsj"].ToString().Remove(ht["ywwcsj"].ToString().IndexOf(".")) : ht["ywwcsj"].ToString()).Replace("'", "''");
                    pzxh = ht["pzxh"].ToString().Replace("'", "''");
                    sbid = string.IsNullOrEmpty(ht["sbid"].ToString()) ? "null" : SqlNumber(ht["sbid"].ToString());

                    // UPDATE sets OperType to 1 and the fixed returnCode 1 whatever the feedback
                    // outcome. ywwcsj is always written, and ServiceID is overwritten with
                    // _serviceID only when that is non-empty, which in this class happens after a
                    // media feedback import.
                    strSql = "UPDATE GARVODOR_DeclaredInfoExt  SET OperType =1, ApplyDate ='" + cltime + "', ApplyOper ='" + user
                        + "', FeedBackDate ='" + cltime + "', FeedBackOper ='" + user + "', returnCode =1, returnMessage ='技术成功处理', ZGReturnCode =" + ZGReturnCode + ", ZGReturnMessage ='" + ZGReturnMessage + "'";
                    if (GSReturnCode != "") strSql = strSql + ", GSReturnCode =" + GSReturnCode;
                    if (GSReturnMessage != "") strSql = strSql + ", GSReturnMessage ='" + GSReturnMessage + "'";
                    if (gsglid != "") strSql = strSql + ", gsglid =" + gsglid;
                    if (sbid != "") strSql = strSql + ", SBID =" + sbid;
                    strSql = strSql + ", ywwcsj ='" + ywwcsj + "'";
                    if (pzxh != "") strSql = strSql + ", pzxh ='" + pzxh + "'";
                    if (!string.IsNullOrEmpty(businessid)) strSql = strSql + ", ServiceID ='" + businessid + "'";
                    strSql += " where nsrdzdah=" + nsrsbh + " and PCLSH =" + PCLSH + " and sblsh=" + sblsh + " and cYear ='" + nian + "' and cPeriod ='" + cPeriod + "' and type="+type;
                }

                flag = dataProvider.ExcuteCommandWithNonData(strSql);
                // A command that does not succeed leaves flag false with a recording message. An
                // exception anywhere sets the generic update message instead.
                if (!flag)
                {
                    msg = "未能成功记录反馈状态";
                }
            }
            catch (Exception)
            {
                flag = false;
                msg = "更新反馈状态时遇到错误";
            }
            return flag;
        }

        /// <summary>
        /// 保存未申报的初始状态到数据库中
        /// </summary>
        public static bool SaveInitStateExt(Hashtable ht, out string msg)
        {
            try
            {
                DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
                string strSql = string.Empty;

                // Values are read and normalised exactly as in SetApplyStatusExt.
                string nsrsbh = SysInfo.CurrentNSRDZDAH.ToString();
                string user = Singleton<LogInService>.Instance.CurrentUser.UserName;
                string decltime = System.DateTime.Now.ToString("yyyy\\-MM\\-dd HH\\:mm\\:ss");
                string PCLSH = bizservice.PCLSH.ToString();
                int opetype = (int)SBOperType.Declared;
                string nian = int.Parse(SysInfo.DeclarationYear).ToString("0000");
                string cPeriod = int.Parse(SysInfo.DeclarationMonth).ToString("00");
                int sblsh = int.Parse(bizservice.SBLSH);
                bool flag = false;

                string ZGReturnCode = string.Empty;
                string ZGReturnMessage = string.Empty;

                string GSReturnCode = string.Empty;
                string GSReturnMessage = string.Empty;

                string gsglid = string.Empty;

                string ywwcsj = string.Empty;
                string pzxh = string.Empty;
                string sbid = string.Empty;
                string serviceID = string.Empty;
                string businessid = string.Empty;
                string type = string.Empty;

                if (ht.ContainsKey("ZGReturnCode")) ZGReturnCode = SqlNumber(ht["ZGReturnCode"].ToString());
                if (ht.ContainsKey("ZGReturnMessage")) ZGReturnMessage = ht["ZGReturnMessage"].ToString().Replace("'", "''");

                if (ht.ContainsKey("GSReturnCode")) GSReturnCode = SqlNumber(ht["GSReturnCode"].ToString());
                if (ht.ContainsKey("GSReturnMessage")) GSReturnMessage = ht["GSReturnMessage"].ToString().Replace("'", "''");

                if (ht.ContainsKey("gsglid")) gsglid = SqlNumber(ht["gsglid"].ToString());

                if (ht.ContainsKey("ywwcsj")) ywwcsj = (ht["ywwcsj"].ToString().IndexOf(".") > 0 ? ht["ywwcsj"].ToString().Remove(ht["ywwcsj"].ToString().IndexOf(".")) : ht["ywwcsj"].ToString()).Replace("'", "''");
                if (ht.ContainsKey("pzxh")) pzxh = ht["pzxh"].ToString().Replace("'", "''");

                if (ht.ContainsKey("sbid")) sbid = SqlNumber(ht["sbid"].ToString());
                if (ht.ContainsKey("ServiceID")) serviceID = ht["ServiceID"].ToString().Replace("'", "''");
                if (ht.ContainsKey("businessID")) businessid = ht["businessID"].ToString().Replace("'", "''");
                if (ht.ContainsKey("type")) type = SqlNumber(ht["type"].ToString());

                // Mirrors SetApplyStatusExt, except that the gate is ZGReturnCode "-1", the
                // not-yet-declared marker that GetNewGID_Ext passes; any other code returns false.
                if (ZGReturnCode.Equals("-1"))
                {
                    strSql = "select count(*) from GARVODOR_DeclaredInfoExt where NSRDZDAH=" + nsrsbh + " and cYear='" + nian + "' and " + " cPeriod='" + cPeriod + "' and PCLSH=" + PCLSH + " and SBLSH=" + sblsh + " and type=" + type;
                    bool rows = false;
                    object scalar = dataProvider.GetScalar(strSql);
                    if (scalar == null || scalar == DBNull.Value)
                    { rows = true; }
                    else
                    {
                        if ((int)scalar == 0)
                        { rows = true; }
                    }
                    if (rows)
                    {
                        if (string.IsNullOrEmpty(GSReturnCode)) GSReturnCode = "null";

                        if (string.IsNullOrEmpty(ZGReturnCode)) ZGReturnCode = "null";

                        if (string.IsNullOrEmpty(sbid)) sbid = "null";
                        strSql = "INSERT INTO GARVODOR_DeclaredInfoExt (NSRDZDAH, OperType, ApplyDate, ApplyOper,returnCode, returnMessage,ZGReturnCode, ZGReturnMessage, GSReturnCode, GSReturnMessage, gsglid, SBID, ywwcsj, pzxh, PCLSH, cYear, cPeriod, SBLSH, serviceid,businessID,type) VALUES ("
                       + nsrsbh + "," + opetype + ",'" + decltime + "','" + user + "'," + ZGReturnCode + ",'" + ZGReturnMessage + "'," + ZGReturnCode + ",'" + ZGReturnMessage + "'," + GSReturnCode + ",'" + GSReturnMessage + "'," + gsglid + "," + sbid + ",'" + ywwcsj + "','" + pzxh + "'," + PCLSH + ",'" + nian + "','" + cPeriod + "'," + sblsh + ",'" + serviceID + "','" + businessid + "'," + type + ")";
                    }
                    else
                    {
                        // An existing row, such as one whose last code was 2, is overwritten in
                        // place: its code goes back to -1 and its businessid takes the new id.
                        strSql = "UPDATE GARVODOR_DeclaredInfoExt  SET OperType =1, ApplyDate ='" + decltime + "', ApplyOper ='" + user + "', returnCode =" + ZGReturnCode + ", returnMessage ='" + ZGReturnMessage + "'";
                        if (ZGReturnCode != "") strSql = strSql + ", ZGReturnCode =" + ZGReturnCode;
                        if (ZGReturnMessage != "") strSql = strSql + ", ZGReturnMessage ='" + ZGReturnMessage + "'";
                        if (GSReturnCode != "") strSql = strSql + ", GSReturnCode =" + GSReturnCode;
                        if (GSReturnMessage != "" && GSReturnCode != ((int)RtnCodeType.REFUSE_LOGIN).ToString()) strSql = strSql + ", GSReturnMessage ='" + GSReturnMessage + "'";
                        if (gsglid != "" && GSReturnCode != ((int)RtnCodeType.REFUSE_LOGIN).ToString()) strSql = strSql + ", gsglid =" + gsglid;
                        if (sbid != "") strSql = strSql + ", SBID =" + sbid;
                        if (ywwcsj != "") strSql = strSql + ", ywwcsj ='" + ywwcsj + "'";
                        if (pzxh != "") strSql = strSql + ", pzxh ='" + pzxh + "'";
                        strSql = strSql + ",serviceid='" + serviceID + "'";
                        strSql = strSql + ",businessid='" + businessid + "'";
                        strSql += " where nsrdzdah=" + nsrsbh + " and PCLSH =" + PCLSH + " and sbLSH =" + sblsh + " and cYear ='" + nian + "' and cPeriod ='" + cPeriod + "' and type=" + type;
                    }

                    // A false command result returns the recording message, which GetNewGID_Ext
                    // turns into an exception.
                    flag = dataProvider.ExcuteCommandWithNonData(strSql);
                    if (!flag)
                    {
                        msg = "未能成功记录反馈状态";
                        return false;
                    }
                }
                else
                {
                    msg = "申报不成功";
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
        /// 更新全局编号
        /// </summary>
        /// <returns></returns>
        private static string SetNewGID_Ext()
        {
            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;
            string gid = SysInfo.GetNewBusinessID;
            // Only rows of the current key whose businessid is empty or NULL receive the new id,
            // so an id already assigned is not replaced by this call. The id is returned when the
            // command succeeds; otherwise an exception is thrown.
            string strSql = "update GARVODOR_DeclaredInfoExt set businessid='" + gid + "'" + " where (businessid='' OR BusinessID IS NULL) and nsrdzdah=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + SysInfo.DeclarationYear + "'" + "  and cPeriod='" + SysInfo.DeclarationMonth + "'" + "  and PCLSH=" + bizservice.PCLSH + " and sblsh=" + bizservice.SBLSH + " and type=" + _taxType;
            if (dataProvider.ExcuteCommandWithNonData(strSql)) return gid;
            else
                throw new System.Exception("设置全局编号是遇到错误，请联系服务公司");
        }

        /// <summary>
        /// 获取全局编号
        /// </summary>
        /// <returns></returns>
        private static string GetNewGID_Ext()
        {
            string msg = string.Empty;
            bool flag = false;
            string PCLSH = bizservice.PCLSH.ToString();
            int opetype = (int)SBOperType.Declared;
            string nian = int.Parse(SysInfo.DeclarationYear).ToString("0000");
            string cPeriod = int.Parse(SysInfo.DeclarationMonth).ToString("00");
            int sblsh = int.Parse(bizservice.SBLSH);

            DataProviderService dataProvider = Singleton<DataProviderService>.Instance;

            // Year and month are padded here, matching how SaveInitStateExt stores them; only the
            // first row of the result is consulted.
            string strSql = "select businessid,ZGReturnCode from  GARVODOR_DeclaredInfoExt where nsrdzdah=" + SysInfo.CurrentNSRDZDAH.ToString() + "  and cYear='" + nian + "'  and cPeriod='" + cPeriod + "'  and PCLSH=" + PCLSH + " and sblsh=" + sblsh + " and type=" + _taxType;
            DataTable rows = dataProvider.GetTable(strSql);
            if (rows != null)
                if (rows.Rows.Count > 0)
                {
                    //如果是申报失败，则重新生成申报ID
                    if (!rows.Rows[0]["ZGReturnCode"].ToString().Equals("2"))
                    {
                        // An existing row with any code other than "2" keeps its businessid,
                        // getting one from SetNewGID_Ext if it is blank. A missing row, or a code
                        // of "2", drops through to create a fresh id.
                        if (string.IsNullOrEmpty(rows.Rows[0]["businessid"].ToString()))
                            return SetNewGID_Ext();
                        return rows.Rows[0]["businessid"].ToString();
                    }
                }

            // Fresh path: the new id is saved with code -1 and the not-declared message. For
            // example, a row whose ZGReturnCode is 2 is updated to -1 with the new id, so the
            // request being built carries that id.
            string gid = SysInfo.GetNewBusinessID;

            Hashtable ht = new Hashtable();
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
            // type is stored boxed as an int; SaveInitStateExt turns it into text through
            // SqlNumber.
            ht.Add("type", _taxType);
            flag = SaveInitStateExt(ht, out msg);
            if (flag)
                return gid;
            else
            {
                // Throwing here aborts GetDeclareExtRequest before anything is boxed, so no
                // declaration is sent without a recorded id.
                throw new System.Exception("不能设置申报全局编号，请与服务公司联系");                
            }
        }
        #endregion
    }
}
