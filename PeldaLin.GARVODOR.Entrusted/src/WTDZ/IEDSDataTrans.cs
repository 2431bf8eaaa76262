/*
 * Uploads XML text to a remote service and turns the reply into a DataSet. uploadBDZRXX fills a
 * TransferSetting, and NetRequestFPKP builds the request bytes through the GetfpRequest delegate,
 * posts them to TransferSetting.URL and parses the reply with GetfpResponse. On success,
 * GetResponseDS reads the named reply part into a DataSet. The setting carries state between these
 * steps: msh is set once the request is built and mshReturn once the reply is parsed, and the
 * error path reads mshReturn.
 */
using System;
using System.Collections;
using System.Text;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.Net;
using PeldaLin.GARVODOR.ComManagement;
using PeldaLin.GARVODOR.BaseClasses;
using System.IO;
using PeldaLin.GARVODOR.GlobalInfo;


namespace PeldaLin.GARVODOR.WTDZ
{
   public class IEDSDataTrans
    {
       /// <summary>
       /// Signature of the request builder that NetRequestFPKP invokes before posting.
       /// </summary>
       private delegate byte[] GetRequestMsgFun(TransferSetting setting);
       private static string CHARSET = "gb2312";
       /// <summary>
       /// dsRet is filled only when the reply code is "1". ds must already be XML text, since the
       /// enterprise archive number is appended to it as a QYDZDAH element.
       /// </summary>
       public static bool uploadBDZRXX(string ds, string sbid, out string errorCode, out string errorMessage, out DataSet dsRet, Hashtable arg)
       {
           bool Isreturn = false;

           // These reads happen before the try block, so a null arg, or a serviceIDType value that
           // is not a ServiceIDType, throws to the caller before the progress display starts.
           string showMsg = arg["showMsg"] == null ? "" : arg["showMsg"].ToString();
           string requestSubPackageId = arg["requestSubPackageId"] == null ? "" : arg["requestSubPackageId"].ToString();
           ServiceIDType serviceIDType = (ServiceIDType)(arg["serviceIDType"] == null ? ServiceIDType.SERVICEIDTYPE_NSRXT : arg["serviceIDType"]);
           MsgHelper returnmsg = new MsgHelper();
           errorCode = "1";
           errorMessage = "";
           TransferSetting setting = new TransferSetting();

           dsRet = null;
           try
           {
               UpdateProgress.Begin();
               UpdateProgress.SetMessage(showMsg);

               setting.requestServiceName = "iedstoEaicommon";
               setting.requestSubPackageId = requestSubPackageId;
               setting.responseServiceName = "iedscommonreturn";
               setting.serviceIDType = serviceIDType;
               setting.responseNodeName = "CtaisSession";
               setting.transferType = "a001";
               setting.value = ds + "<QYDZDAH>" + EnterpriseInfo.NSRDZDAH.ToString() + "</QYDZDAH>";

               setting.globalbusinessid = sbid;
               // transType is static, so this choice applies to every TransferSetting, not just
               // this one.
               TransferSetting.transType = TransType.BizImp;
               GetRequestMsgFun ReqtFunc = new GetRequestMsgFun(GetfpRequest);


               returnmsg = NetRequestFPKP(setting, ReqtFunc);

               errorCode = returnmsg.returnCode;
               errorMessage = returnmsg.returnMessage;


               if (returnmsg.returnCode == "1")
               {
                   string data = "";
                   // A success reply must hold a part keyed by the response service name; if that
                   // part is missing, ToString throws and the catch reports code "1" with a false
                   // result.
                   data = returnmsg.contentsHT[setting.responseServiceName].ToString();
                   dsRet = GetResponseDS(data, setting.responseNodeName);

               }
               // "-2", an ERROR reply from the server, and "-1", an unreadable reply, count as
               // failure; other non-success codes still return true.
               if (returnmsg.returnCode == "-2" || returnmsg.returnCode == "-1")
               {
                   Isreturn = false;
               }
               else
               {
                   Isreturn = true;
               }
           }
           catch (Exception e)
           {
               // mshReturn is set only after a reply has been parsed, so its presence shows that
               // the server answered; otherwise the exception text is reported with code "-1".
               if (setting.mshReturn != null)
               {
                   errorCode = setting.mshReturn.returnCode;
                   errorMessage = setting.mshReturn.returnMessage;
               }
               else
               {
                   errorCode = "-1";
                   errorMessage = e.Message;
               }
               Isreturn = false;


           }
           finally
           {
               UpdateProgress.End();

           }
           return Isreturn;
       }


       private static MsgHelper NetRequestFPKP(TransferSetting setting, GetRequestMsgFun fun)
       {
           MsgHelper mshReturn = null;

           byte[] contentsBuffer = fun.Invoke(setting);
           string resp = NetManager.NetPost(TransferSetting.URL, contentsBuffer);
           mshReturn = GetfpResponse(resp);
           // Saved on the setting so the caller's catch block can still read the reply if later
           // processing throws.
           setting.mshReturn = mshReturn;

           return mshReturn;
       }

       private static MsgHelper GetfpResponse(string resp)
       {
           MsgHelper mshReturn = new MsgHelper();

           try
           {
               // A null reply or one shorter than five characters makes Substring throw and ends
               // in code "-1". For "ERROR:bad", the text from index 6, "bad", becomes the message,
               // while a bare "ERROR" throws on Substring(6) and also yields "-1".
               if (resp.Substring(0, 5).Equals("ERROR"))
               {
                   mshReturn.returnCode = "-2";
                   mshReturn.returnMessage = resp.Substring(6);
                   return mshReturn;
               }
           }
           catch (Exception)
           {
               mshReturn.returnCode = "-1";
               mshReturn.returnMessage = "由于反馈数据有问题，在处理反馈信息时遇到错误，请与技术支持联系！";
               return mshReturn;
           }
           MsgUtils mshUtils = new MsgUtils();
           mshReturn = mshUtils.unboxMsg(resp);
           return mshReturn;
       }
       private static byte[] GetfpRequest(TransferSetting setting)
       {
           byte[] contentsBuffer = null;

           BizMsgHelper bmsh = new BizMsgHelper();
           string nsrdzdah = EnterpriseInfo.NSRDZDAH.ToString();
           string nsrsbh = EnterpriseInfo.NSRSBH;
           string nsrmc = EnterpriseInfo.MC;

           //跟据纳税人电子档案号生成纳税人监控认证码
         string  sJkrzm = PeldaLin.GARVODOR.KJYWRXX.KJYWRJCXX_BO.GetCredit(nsrdzdah);

           bmsh.Nsrsbh = nsrsbh;
           bmsh.Nsrdzdah = nsrdzdah;

           MsgHelper msh = new MsgHelper();
           msh.password = sJkrzm;
           msh.nsrdzdah = nsrdzdah;
           msh.nsrsbh = nsrsbh;
           msh.GARVODOR_ID = nsrdzdah;

           // Only the fpyj and fpjx services need a global business ID, and it may be empty only
           // for transfer type a002; uploadBDZRXX uses neither service, so its requests skip this
           // branch.
           if (setting.requestServiceName == "fpyj" || setting.requestServiceName == "fpjx")
           {
               if (string.IsNullOrEmpty(setting.globalbusinessid) && setting.transferType != "a002")
               {
                   throw new Exception("全局申报编号不能为空，请与服务公司联系");
               }
               msh.globalBusinessId = setting.globalbusinessid;
           }
           msh.BizVal.Add("GARVODOR_ID", nsrdzdah);
           msh.BizVal.Add("GARVODOR_VERSION", "1.00");

           bmsh.Setting = setting;

           string temp = "";

           // Only transfer type a001 is boxed; for any other type temp stays empty and an empty
           // byte array is sent.
           if (setting.transferType.Equals("a001"))
           {
               temp = BizMsgUtils.BoxMsgForNet(msh, bmsh, setting.serviceIDType);
           }



           contentsBuffer = System.Text.Encoding.GetEncoding(CHARSET).GetBytes(temp);
           setting.msh = msh;

           return contentsBuffer;
       }
       static DataSet GetResponseDS(string xml, string nodename)
       {
           DataSet ds = null;
           // The check is case-insensitive and looks anywhere in the text, so any mention of
           // "encoding" prevents the gb2312 declaration from being prepended; when added, the
           // declaration matches the bytes produced below.
           if (xml.ToLower().IndexOf("encoding") < 0)
           {
               xml = "<?xml version='1.0' encoding='gb2312' ?>" + xml;

           }
           byte[] b = Encoding.GetEncoding("gb2312").GetBytes(xml);
           MemoryStream ms = new MemoryStream(b);
           System.Xml.XmlReaderSettings settings = new System.Xml.XmlReaderSettings();
           settings.IgnoreComments = true;//忽略文档里面的注释
           settings.IgnoreWhitespace = true;//忽略文档里面的空白符
           settings.CloseInput = true;//可选
           XmlReader reader = XmlReader.Create(ms, settings);
           try
           {
               // Moves to the first element named nodename and reads the DataSet from there; a
               // result with no tables, or any read error, gives null.
               reader.ReadToDescendant(nodename);
               ds = new DataSet();
               ds.ReadXml(reader);
               if (ds.Tables.Count == 0)
               {
                   ds = null;
               }
           }
           catch (Exception)
           {
               ds = null;
           }

           return ds;

       }

    }

}
