/*
 * Invoice-issuing helpers for a WinForms client. Static methods read and update GARVODOR_FP_KP and
 * related tables through the DataProviderService singleton, and most queries are limited to
 * SysInfo.CurrentNSRDZDAH. The form methods recurse through GroupBox, Panel and UserControl
 * children and match controls by name. That lets SetFPKP and SetFPTitle turn a form's "txt"
 * controls into new rows whose column names equal the control name without the prefix. Offset (冲账)
 * handling keeps KPJE and YCZJE on each invoice: SetYCZJE adds to YCZJE, getKCZJE returns what
 * remains, and RetrunCZFP clears the flag using the code and number that GetCZYY writes into the
 * reason text. Stock methods combine GARVODOR_FP_KC number ranges with the highest issued number
 * to count how many invoices remain in each range.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CTAIS_AUXLib;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.AppConfigService;

namespace PeldaLin.GARVODOR.FPManagement

{
    /// <summary>
    /// Almost every member is static; AllowFaild and IsRoomJS are instance methods, so calling them
    /// needs an FPManagement object. The class has no fields, so each call reads current state
    /// fresh from the database or from SysInfo, FPInfo and EnterpriseInfo.
    /// </summary>
    public class FPManagement
    {
        /// <summary>
        /// 过滤50万的特殊发票
        /// </summary>
        /// <param name="fphm">退回的发票号码</param>
        public static bool IsOldCZ(string fphm,string fpdm)
        {
            string sql = "";
            // A row matches only when CZBZ is '1', CZYY contains 历史数据冲账, and FPHM and BZFPDM equal
            // the arguments exactly; a single such row is enough for true.
            sql = "select * from garvodor_fp_kp where czbz='1' and czyy like '%历史数据冲账%' and fphm='" +EscapeSql(fphm) +"' and bzfpdm='"+EscapeSql(fpdm)+"'";
            DataProviderService dps = Singleton<DataProviderService>.Instance;
               DataSet ds=dps.QueryData(sql);
               // A null DataSet, a DataSet with no tables and an empty first table all give false,
               // so the caller sees no difference between "no match" and "no result".
               if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
               {
                   return false;
               }
               return true;
        }
        /// <summary>
        /// 量判断发票是否在查询页面中，是否是历史数据冲账退回的。
        /// </summary>
        /// <param name="fpdm">原发票代码</param>
        /// <param name="fphm">原发票号码</param>
        public static bool HasOldCZ(string fpdm,string fphm)
        {
            string sql = "";
            // Both values are trimmed, escaped and placed inside one LIKE pattern. The stored CZYY
            // must therefore contain exactly 历史数据冲账,原发票代码:<code>,号码:<number>, with the same comma
            // and colons. Only rows with CZBZ '1' and ZFBZ '0' count. Trim throws a
            // NullReferenceException if either argument is null.
            sql = "select * from garvodor_fp_kp where czbz='1' and zfbz='0' and czyy like '%历史数据冲账,原发票代码:"+EscapeSql(fpdm.Trim())+",号码:"+EscapeSql(fphm.Trim())+"%'";
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            DataSet ds = dps.QueryData(sql);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            return true;            
               
        }
        public static bool KPRLengthLess10()
        {
            // The name passes when it is ten characters or shorter: ten gives true and eleven
            // gives false. Length counts UTF-16 units, so each Chinese character counts as one.
            if (SysInfo.CurrentOperatorName.Length > 10)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Turns an amount into one capital Chinese numeral per character of its two-decimal text,
        /// ordered from the right. SetCZJEBXZJFW reads the slots by position to fill the per-digit
        /// boxes.
        /// </summary>
        public static string[] GetUpperArray(decimal p)
        {
            // F2 always gives exactly two decimals, so slot 0 is always the hundredths digit and
            // slot 1 the tenths digit; for example 5 becomes "5.00".
            string str = p.ToString("F2");
            string[] strList = new string[str.Length];
            for (int i = 0; i < str.Length; i++)
            {
                // Reading from the right reverses the order. For 123.45 the array is 伍,肆,点,叁,贰,壹,
                // and for -7.10 it is 零,壹,点,柒,负, so the minus sign always lands in the last slot.
                string tmpstr = str.Substring(str.Length - i - 1, 1);
                switch (tmpstr)
                {
                    case ".":
                        strList[i] = "点";
                        break;
                    case "0":
                        strList[i] = "零";
                        break;
                    case "1":
                        strList[i] = "壹";
                        break;
                    case "2":
                        strList[i] = "贰";
                        break;
                    case "3":
                        strList[i] = "叁";
                        break;
                    case "4":
                        strList[i] = "肆";
                        break;
                    case "5":
                        strList[i] = "伍";
                        break;
                    case "6":
                        strList[i] = "陆";
                        break;
                    case "7":
                        strList[i] = "柒";
                        break;
                    case "8":
                        strList[i] = "捌";
                        break;
                    case "9":
                        strList[i] = "玖";
                        break;
                    case "-":
                        strList[i] = "负";
                        break;
                    // Any other character leaves its slot null. The "." case matches only when the
                    // current culture writes the decimal separator as a period.
                    default:
                        break;
                }

            }
            return strList;
        }
        /// <summary>
        /// Returns true with the exception message in err when the POSPrintClass object cannot be
        /// created, and false with an empty err when it can.
        /// </summary>
        public static bool IsHasError(out string err)
        {
            err = string.Empty;
            try
            {
                // Construction is the whole test and the object is not used afterwards; any
                // exception thrown while creating it leads to the catch branch.
                POSPrintClass pc = new POSPrintClass();
                err = "";
                return false;
            }
            catch (Exception ex)
            {
                err = ex.Message;

                return true;
            }
        }
            /// <summary>
        /// 判定房款专用发票是否允许作废
        /// </summary>
        /// <param name="fpid">发票id</param>
        /// <param name="roomID">房间号</param>
        /// <param name="projectID">项目号</param>
        /// <returns>是否允许作废</returns>
        public bool AllowFaild(int fpid, int roomID,int projectID)
        {
                // Only the first XSBDCXB row linked through FPKPID is examined. An invoice with no
                // such row has no sale-type restriction and may be voided.
                string sql = "select * from GARVODOR_FP_XSBDCXB where fpkpid=" + fpid;
                DataProviderService dps = Singleton<DataProviderService>.Instance;
                DataSet ds = dps.QueryData(sql);

                   if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                   {
                       return true;
                   }
                   // KXXZ is tested by substring. A value containing 1.预售定金 or 2.预收购房款 anywhere
                   // needs the room check; any other value, such as 3.购房款, allows voiding at once.
                   string info = ds.Tables[0].Rows[0]["KXXZ"].ToString();

                   //判断是否允许作废，如果是预售定金或预收购房款则需要判断房间是否已经结算，如果已经结算则不允许作废，其他类型允许作废
                   if (info.IndexOf("2.预收购房款") > -1 || info.IndexOf("1.预售定金") > -1)
                   {
                       // A settled room blocks voiding. An unsettled room, or a room/project pair
                       // with no record, allows it.
                       return !IsRoomJS(roomID,projectID);
                   } 
                   else
                   { 
                       return true;
                   }
        }
        /// <summary>
        /// 判定房间是否已经结算
        /// </summary>
        /// <param name="roomID">房间号</param>
        /// <param name="projectID">所属项目号</param>
        /// <returns>返回ture则已结算，返回false则没有结算</returns>
        public bool IsRoomJS(int roomID,int projectID)
        {
            DataSet ds = null;
            // Joins the project's LFDJ row to its LFMX room row by LFDJ_ID. Both IDs are numbers
            // and are concatenated directly into the SQL.
            string sql = "select b.FPKJLX from GARVODOR_XMGL_LFDJ a,GARVODOR_XMGL_LFMX b " +
                    " where a.id=b.LFDJ_ID and a.id=" + projectID + "  and b.id="+roomID;

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            ds = dps.QueryData(sql);
            // No matching pair means "not settled". Otherwise only the first row counts: an FPKJLX
            // text of "2" means settled, and any other value, for example "1", means not settled.
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataRow dr = ds.Tables[0].Rows[0];

                if ((dr["FPKJLX"] == null) || (dr["FPKJLX"].ToString()=="2"))
                {
                    return true; ;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

        }
        public static bool IsQjChar(string str)
        {
            // Returns true at the first character that is the ideographic space 12288, or whose
            // code minus 65248 is at least 32, which means a code of 65280 or more. Plain ASCII
            // and CJK ideographs below that range give false, and so does an empty string.
            foreach (char c in str)
            {
                //全角空格
                if (c == (char)12288)
                {
                    return true;
                }

                int code = (int)c - 65248;  //转半角计算公式
                if (code >= 32)
                {
                    return true;
                }

            }
            return false;
        }
        public static string TrimCZYY(string s)
        {
            if (string.IsNullOrEmpty(s))
            {
                return "";
            }

            string code = "";
            // Each comma-separated part is trimmed and the parts are joined with commas, so " a ,
            // b ,c " becomes "a,b,c".
            string[] lsitxt = s.Split(',');
            for (int i = 0; i < lsitxt.Length; i++)
            {
               code=code+ lsitxt[i].Trim() + ",";
            }

           // Each part adds a trailing comma and empty parts are kept, so "a,b," first builds
           // "a,b,," and TrimEnd then removes every trailing comma, giving "a,b".
           code=code.TrimEnd(',');
            return code;
        }
        /// <summary>
        /// 退回发票
        /// </summary>
        public static bool RetrunCZFP(string date,string czyy,decimal czje)
        {
            string sql = "";
            string fphm = "";
            string ysfpdm = "";
          
            // The fixed offsets follow the text GetCZYY builds: "原发票代码:" takes 6 characters, the
            // 12-character code follows, then ",号码:" takes 4 more, so the 8-character number
            // starts at index 22. A reason shorter than 30 characters makes Substring throw an
            // ArgumentOutOfRangeException.
            ysfpdm = czyy.Substring(6, 12);
            fphm = czyy.Substring(22, 8);
            if (fphm == "")
            {
                return false;
            }
            decimal yczje = 0;
            // Sets CZBZ back to '0' and YCZJE to 0 on every row with that number and YSFPDM,
            // reversing the two columns SetYCZJE writes while leaving CZYY as it was. The date and
            // czje arguments play no part in the update.
            sql = "Update garvodor_fp_kp set czbz='0',yczje=" + yczje + " where fphm='" + EscapeSql(fphm)+"' and YSFPDM='"+EscapeSql(ysfpdm)+"'";
            DataProviderService dps = Singleton<DataProviderService>.Instance;
                // The return value is whatever ExcuteCommandWithNonData reports for the update.
                return dps.ExcuteCommandWithNonData(sql);
            
        }
        

        /// <summary>
        /// 获得发票类型
        /// </summary>
        public static string GetTypeInfo(int fpid)
        {
            // The inner join means an invoice without an XSBDCXB row gives "", the same as an
            // unknown ID.
            string sql = "SELECT GARVODOR_FP_XSBDCXB.KXXZ as KXXZ FROM GARVODOR_FP_KP INNER JOIN " +
                                             " GARVODOR_FP_XSBDCXB ON GARVODOR_FP_KP.ID = GARVODOR_FP_XSBDCXB.FPKPID where GARVODOR_FP_KP.ID="+fpid;
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            DataSet ds = dps.QueryData(sql);
                
               if (ds != null && ds.Tables[0].Rows.Count > 0)
               {
                   
                   string info = ds.Tables[0].Rows[0][0].ToString();
                   // The checks run in order, and both 1. and 2. map to 预收款. So a KXXZ that
                   // mentions 1.预售定金 together with 3.购房款 still counts as 预收款, and 结算 requires
                   // 3.购房款 without either of the others.
                   if (info.IndexOf("2.预收购房款") > -1)
                   {
                       return "预收款";
                   }
                   if (info.IndexOf("1.预售定金") > -1)
                   {
                       return "预收款";
                   }
                   if (info.IndexOf("3.购房款") > -1)
                   {
                       return "结算";
                   }

                   return "";
               }
               return "";

        }
        /// <summary>
        /// 获得发票类型
        /// </summary>
        public static string GetTypeInfo(string kxxz)
        {
            // Applies the same mapping as the ID overload to a KXXZ value the caller already has;
            // null or an empty string gives "".
            if (string.IsNullOrEmpty(kxxz))
            {
                return "";
            }
            string info = kxxz;
            if (info.IndexOf("2.预收购房款") > -1)
            {
                return "预收款";
            }
            if (info.IndexOf("1.预售定金") > -1)
            {
                return "预收款";
            }
            if (info.IndexOf("3.购房款") > -1)
            {
                return "结算";
            }

            return "";

        }
        public static FKFinfo GetInfo(int  roomId)
        {
            FKFinfo info = null; 
            //根据房间查询付款方信息
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // Only the first matching row for the current taxpayer is read. If several invoices
            // exist for the room, the payer comes from whichever row the database returns first.
            string str = "select * from garvodor_fp_kp where RoomId=" + roomId + " and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + "";
            DataSet ds =dps.QueryData(str);
            // With no row the method returns null, so callers must check the result before reading
            // PayerName or PayerTaxpayerId.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                info = new FKFinfo();
                info.PayerName = ds.Tables[0].Rows[0]["FKFMC"].ToString();
                info.PayerTaxpayerId = ds.Tables[0].Rows[0]["FKFNSRSBH"].ToString();
            }
            return info;
        }
        public static decimal GetYYE(string year, string month, string xmbh)
        { 
            DateTime dt = DateTime.Parse(year+"-"+month+"-1");
            dt.ToString("yyyy-MM-dd"); 
            dt = dt.AddMonths(1);
            dt = dt.AddDays(-1);
            dt.ToString("yyyy-MM-dd"); 
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string str = "select count(kpje) from garvodor_fp_kp where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + "";
            dps.QueryData(str);
  
            return 0;
        }
        /// <summary>
        /// 检测客户端是否已经在使用中
        /// </summary>
        public static bool ClientIsUse(int clientID)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // One invoice row of the current taxpayer that carries this ClientID is enough to
            // report the client as in use.
            string sql = "select * from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and ClientID=" + clientID;
            DataSet ds = dps.QueryData(sql);

            
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
            
        }

        //获得发票代码
        public static string GetFPDM(long fpid)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // The lookup filters on both the taxpayer and the ID. An ID that belongs to another
            // taxpayer therefore returns "", just like a missing one. The code is trimmed before
            // it is returned.
            string sql = "select YSFPDM from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and ID=" + fpid;
            dps.QueryData(sql);
            string fpdm = "";
            DataSet ds = dps.QueryData(sql);

            
            if (ds == null || ds.Tables[0].Rows.Count==0)
            {
                return fpdm;
            }
            fpdm = ds.Tables[0].Rows[0][0].ToString();
            return fpdm.Trim();
        }

        //获得开票时间
        public static string Getyfpkpsj(long fpid)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // KPSJ is returned through the cell's ToString. If the column is a date type, the text
            // follows the current culture rather than a fixed pattern.
            string sql = "select KPSJ from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and ID=" + fpid;
            dps.QueryData(sql);
            string fpdm = "";
            DataSet ds = dps.QueryData(sql);


            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return fpdm;
            }
            fpdm = ds.Tables[0].Rows[0][0].ToString();
            return fpdm.Trim();
        }
        //获得有效标志
        public static string GetYXBZ(long fpid)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string sql = "select YXBZ from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and ID=" + fpid;
            dps.QueryData(sql);
            // A missing row reports "Y", the value SetFPKP writes for new invoices, so an unknown
            // invoice is treated as valid.
            string yxbz = "Y";
            DataSet ds = dps.QueryData(sql);


            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return yxbz;
            }
            yxbz = ds.Tables[0].Rows[0][0].ToString();
            return yxbz.Trim();
        }
        //获得发票号码
        public static string GetFPHM(long fpid)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string sql = "select FPHM from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and ID=" + fpid;
            dps.QueryData(sql);
            string fpdh = "";
            DataSet ds = dps.QueryData(sql);


            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return fpdh;
            }
            fpdh = ds.Tables[0].Rows[0][0].ToString();
            // Unlike GetFPDM, the number is returned untrimmed; GetCZYY trims it itself.
            return fpdh;
        }
        //获得RoomID
        public static int GetRoomID(long fpid)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string sql = "select roomid from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and ID=" + fpid;
            dps.QueryData(sql);
            string fpdh = "";
            DataSet ds = dps.QueryData(sql);
            

            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }
            fpdh = ds.Tables[0].Rows[0][0].ToString();
            int ret = 0;
            try
            {
                // A DBNull RoomID becomes "" and fails to parse, as does any non-numeric text. The
                // catch turns either case into 0, which is also the result for a missing invoice.
                ret = int.Parse(fpdh);
            }
            catch
            {
                ret = 0;
            }
            return ret;
        }

        //获得ProjectID
        public static int GetProjectID(long fpid)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // Follows the same pattern as GetRoomID: a missing row, a DBNull value or unparsable
            // text all give 0, so callers cannot tell these cases apart.
            string sql = "select ProjectID from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and ID=" + fpid;
            dps.QueryData(sql);
            string fpdh = "";
            DataSet ds = dps.QueryData(sql);

            
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return 0;
            }

            fpdh = ds.Tables[0].Rows[0][0].ToString();
            int ret = 0;
            try
            {
                ret = int.Parse(fpdh);
            }
            catch
            {
                ret = 0;
            }
            return ret;
        }

        //获得发票名称
        public static string GetFPMC(string fpzldm)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // Invoice type names are stored per taxpayer in GARVODOR_FP_ZL; an unknown FPZL_DM
            // gives "".
            string sql = "select FPZL_MC from GARVODOR_FP_ZL where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and FPZL_DM='" + EscapeSql(fpzldm) + "'";
            dps.QueryData(sql);
            string fpzldh = "";
            DataSet ds = dps.QueryData(sql);
               
               if (ds == null || ds.Tables[0].Rows.Count == 0)
               {
                   return fpzldh;
               }
               fpzldh = ds.Tables[0].Rows[0][0].ToString();
               return fpzldh;
        }
        //获得开票日期
        public static string GetKPRQ(long fpid)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string sql = "select KPRQ from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and ID=" + fpid;
            dps.QueryData(sql);
            string kprq = "";
            DataSet ds = dps.QueryData(sql);
            
               if (ds == null || ds.Tables[0].Rows.Count == 0)
               {
                   return kprq;
               }
               kprq = ds.Tables[0].Rows[0][0].ToString();
               // The value is parsed and reformatted as yyyy-MM-dd, which drops any time part. A
               // DBNull KPRQ becomes "", DateTime.Parse then throws, and nothing here catches it.
               DateTime dt = DateTime.Parse(kprq);
               kprq = dt.ToString("yyyy-MM-dd");
             
               return kprq;
        }
        /// <summary>
        /// 发票原因
        /// </summary>
        public static string GetCZYY(long fpid,string czyy)
        {
            //读取原发票的原因 
            return "原发票代码:" + GetFPDM(fpid) + ",号码:" + GetFPHM(fpid).Trim() + ",原因:" + czyy;
        }

        //根据原发票号和开票日期获得冲账原发票金额
        public static decimal getYCZJE(string date, string fphm)
        {
            decimal ycze = 0;
            // The date is parsed outside the try block, so unparsable date text throws to the
            // caller instead of giving 0. The SQL matches rows by FPHM alone, across all
            // taxpayers.
            DateTime dt = DateTime.Parse(date);
            string sql = "select * from GARVODOR_FP_KP where fphm='" + EscapeSql(fphm)+"'";
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            try
            {
                DataSet ds = dps.QueryData(sql);

                
                   if (ds == null || ds.Tables[0].Rows.Count == 0)
                   {
                       return ycze;
                   }
                   for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                   {
                       DataRow row = ds.Tables[0].Rows[i];
                       DateTime kprq = DateTime.Parse(row["KPRQ"].ToString());
                       // DateTime.Equals compares ticks, so a stored KPRQ that carries a time of
                       // day never equals a date-only argument. When several rows match, the last
                       // one in the result sets the returned value.
                       if (kprq.Equals(dt))
                       {
                           // If a KPRQ or YCZJE value cannot be converted, the catch ends the loop
                           // and returns what was found so far, which is 0 when nothing had
                           // matched yet.
                           ycze = Convert.ToDecimal(row["YCZJE"].ToString());
                       }
                   }
               
            }
            catch
            { 
            }
            return ycze;
        }

        //根据原发票ID获得冲账原发票金额
        public static decimal getYCZJE(long fpid)
        {
            decimal ycze = 0;
            string sql = "select YCZJE from GARVODOR_FP_KP where ID=" + fpid;
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            try
            {
                DataSet ds = dps.QueryData(sql);

                
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    return ycze;
                }
                // A never-offset invoice has a DBNull YCZJE, which becomes "" and fails
                // Convert.ToDecimal; the empty catch then leaves the result at 0.
                ycze = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
            }
            catch
            { 
            }
            return ycze;
        }
        //获得冲账金额
        public static decimal getKCZJE(long fpid)
        {
            // Returns the amount still available for offset. For example, KPJE 1000 with YCZJE 300
            // gives 700.
            decimal kpje = getKPJE(fpid);
            decimal ycze = 0;
            string sql = "select YCZJE from GARVODOR_FP_KP where ID=" + fpid;
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            try
            {
                DataSet ds = dps.QueryData(sql);

                
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    // With no row the full KPJE is returned, and that is itself 0 when the invoice
                    // does not exist.
                    return kpje;  
                }
                string tmpstr = ds.Tables[0].Rows[0][0].ToString();
                if (!string.IsNullOrEmpty(tmpstr) )
                {
                    ycze = Convert.ToDecimal(tmpstr);
                }
            }
            catch
            { 
            }
            // An empty YCZJE, or one that fails to convert, leaves ycze at 0, so the whole KPJE
            // counts as available.
            return kpje - ycze;
        }

        //设置带decimal格式的属性
        public static void SetBoxEditWithDecimalProperties(Control.ControlCollection cc)
        {
            // Walks containers depth-first. FlowLayoutPanel and TableLayoutPanel derive from Panel
            // and are entered as well; other container types are not searched.
            foreach (Control con in cc)
            {
                //如果是groupBox
                if (con is GroupBox)
                {
                    GroupBox gb = (GroupBox)con;
                    SetBoxEditWithDecimalProperties(gb.Controls);
                }
                if (con is Panel)
                {
                    Panel gb = (Panel)con;
                    SetBoxEditWithDecimalProperties(gb.Controls);
                }

                //如果是UserControl
                if (con is UserControl)
                {
                    UserControl uc = (UserControl)con;
                    SetBoxEditWithDecimalProperties(uc.Controls);
                }

                try
                {
                    if (con is DevExpress.XtraEditors.TextEdit)
                    {
                        DevExpress.XtraEditors.TextEdit spe =(DevExpress.XtraEditors.TextEdit) con as DevExpress.XtraEditors.TextEdit;
                        // Only editors with a numeric mask change: the mask is also used as the
                        // display format, and EditValue is cleared so the box starts empty.
                        if (spe.Properties.Mask.MaskType == DevExpress.XtraEditors.Mask.MaskType.Numeric)
                        {
                            spe.Properties.Mask.UseMaskAsDisplayFormat=true;
                            spe.EditValue = null;
                        } 
                    }
                   
                }
                catch (Exception)
                {
                }
            }



        }

        /// <summary>
        /// Offsets add up across several reversals. With YCZJE already at 300 and je of -200,
        /// Math.Abs gives 200 and YCZJE becomes 500; a je of +200 gives the same result. getYCZJE
        /// treats a missing or DBNull YCZJE as 0.
        /// </summary>
        public static bool SetYCZJE(long fpid, decimal je, string czyy)
        {
            bool flag = false;
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // Adds the amount of the reversal je (negative, as the reversal invoice carries it) to
            // the amount already offset, marks the invoice as offset and stores the reason.
            string updateSQL = "Update GARVODOR_FP_KP Set YCZJE=" + (getYCZJE(fpid) + Math.Abs(je)) + " ,CZBZ='1' ,CZYY='" + EscapeSql(czyy) + "' where ID=" + fpid;
            flag = dps.ExcuteCommandWithNonData(updateSQL);
            return flag;
        }
        //获得开票金额
        public static decimal getKPJE(long fpid)
        {
            decimal kpje = 0;
            // A missing row gives 0 through the early return. A DBNull or non-numeric KPJE gives 0
            // through the catch.
            string sql = "select KPJE from GARVODOR_FP_KP where ID=" + fpid;
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            try
            {
                DataSet ds = dps.QueryData(sql);

                
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    return kpje;
                }
                kpje = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
            }
            catch
            {
                return 0;
            }
            return kpje;
        }

        //使groupBox内所有文本框都变为只读
        public static void SetTextBoxToUnenable(Control.ControlCollection cc)
        {
            // Makes every editor read-only, including those inside nested GroupBox, Panel and
            // UserControl containers; other control types are left unchanged.
            foreach (Control con in cc)
            {
                //如果是groupBox
                if (con is GroupBox)
                {
                    GroupBox gb = (GroupBox)con;
                    SetTextBoxToUnenable(gb.Controls);
                }
                if (con is Panel)
                {
                    Panel gb = (Panel)con;
                    SetTextBoxToUnenable(gb.Controls);
                }

                //如果是UserControl
                if (con is UserControl)
                {
                    UserControl uc = (UserControl)con;
                    SetTextBoxToUnenable(uc.Controls);
                }

                try
                {
                    if (con is DevExpress.XtraEditors.TextEdit)
                    {
                        DevExpress.XtraEditors.TextEdit spe = (DevExpress.XtraEditors.TextEdit)con;
                        spe.Properties.ReadOnly = true;
                    }
                    if (con is System.Windows.Forms.TextBox)
                    {
                        System.Windows.Forms.TextBox spe = (System.Windows.Forms.TextBox)con;
                        spe.ReadOnly = true;
                    }
                    // ComboBox has no ReadOnly property, so it is disabled instead. Its background
                    // is set to white after disabling.
                    if (con is System.Windows.Forms.ComboBox)
                    {
                        con.Enabled = false;
                        con.BackColor = System.Drawing.Color.White;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        //从表中读取数据
        public static DataSet QueryTable(string tableCode, string condition)
        {
            string selectionString = String.Empty;
            // A blank condition selects the whole table. SetFPKP and SetFPTitle pass "1=0" to get
            // only the schema, with no rows. Both the table name and the condition are inserted as
            // given, and a null condition throws at Trim.
            if (condition.Trim() == String.Empty)
                selectionString = "select * from " + tableCode;
            else
                selectionString = "select * from " + tableCode + " where " + condition;

            return Query(selectionString);
        }

        //获得新的RowID
        public static long GetNewRowID(string tableCode)
        {
            // tableCode is ignored; every table gets its next ID from SysInfo.GetAvailableID.
            return SysInfo.GetAvailableID();
        }
        
        /// <summary>
        /// 交事物操作
        /// </summary>
        public static bool SaveDataWithTransactioin(DataSet[] dataSets,string[] tableCodes)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // Both arrays are handed to the data provider in a single call; the if only passes its
            // result back.
            if (!dps.UpdateDataSetsWithTransaction(dataSets, tableCodes))
            {
                return false;
            }
            return true;
        }

        //从数据库找数据
        private static DataSet Query(string selectoinString)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            return dps.QueryData(selectoinString);
        }

        //转义SQL字符串中的单引号
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value stays inside its quoted SQL literal, for
            // example O'Brien becomes O''Brien. A null value stays null and concatenates as an
            // empty string.
            return value == null ? null : value.Replace("'", "''");
        }

        public static string GetRMBDXByNumber(decimal value)
        {
            return string.Empty;
        }
     
        //将dataRow中的数据显示到发票头部的textbox中
        public static void SetDataRowToTextBox(Control.ControlCollection cc, DataRow dr, string headTag)
        {
            foreach (Control con in cc)
            {
                //如果是groupBox
                if (con is GroupBox)
                {
                    GroupBox gb = (GroupBox)con;
                    SetDataRowToTextBox(gb.Controls, dr, headTag);
                }
                if (con is Panel)
                {
                    Panel gb = (Panel)con;
                    SetDataRowToTextBox(gb.Controls, dr, headTag);
                }

                //如果是UserControl
                if (con is UserControl)
                {
                    UserControl uc = (UserControl)con;
                    SetDataRowToTextBox(uc.Controls, dr, headTag);
                }

                //根据控件名将dataRow里的对应字段记录显示在textbox中      
                try
                {
                    // The column is the control name with the prefix removed, so with headTag
                    // "txt" the control txtFKFMC shows column FKFMC. The column lookup runs before
                    // the prefix test. A name with no such column, or one shorter than the prefix,
                    // throws inside the try and the control is skipped.
                    if (dr[con.Name.Remove(0, headTag.Length)] != null && con.Name.IndexOf(headTag) == 0)
                    {
                        // The "G" format shows the value's general form, and a DBNull cell shows
                        // as an empty string.
                        con.Text = String.Format("{0:G}", dr[con.Name.Remove(0, headTag.Length)]);
                    }
                }
                catch (Exception)
                {
                }
            }

        }
        /// <summary>
        /// 冲账专用发票专用
        /// </summary>
        public static void SetCZJE(Control.ControlCollection cc, string sCZJE)
        {
            foreach (Control con in cc)
            {
                //如果是groupBox
                if (con is GroupBox)
                {
                    GroupBox gb = (GroupBox)con;
                    SetCZJE(gb.Controls, sCZJE);
                }
                if (con is Panel)
                {
                    Panel gb = (Panel)con;
                    SetCZJE(gb.Controls, sCZJE);
                }

                //如果是UserControl
                if (con is UserControl)
                {
                    UserControl uc = (UserControl)con;
                    SetCZJE(uc.Controls, sCZJE);
                }

                try
                {
                    // Matching is by control name only, so every control named txtFPJE anywhere in
                    // the tree receives the raw amount text.
                    if (con.Name == "txtFPJE")
                    {
                        con.Text = sCZJE;
                    }
                    if (con.Name == "txtUPFPJE")
                    {
                        // Text that is not a decimal makes Convert.ToDecimal throw; the catch
                        // leaves txtUPFPJE with its old text, while txtFPJE has already been set.
                        decimal je = Convert.ToDecimal(sCZJE);
                        con.Text=DecimalToUpper.ToUpper(je);
                    }

                }
                catch (Exception)
                {
                }
            }

        }
        /// <summary>
        /// 冲账本星专用发票
        /// </summary>
        public static void SetCZJEBXZJFW(Control.ControlCollection cc, string sCZJE)
        {
            UcBXZJFW ub = new UcBXZJFW();
            // The amount is split into reversed digit slots by GetUpperArray and copied into a
            // fixed array of nine, padded with empty strings. Amounts with more than six integer
            // digits lose their highest digits.
            string[] sjje=GetUpperArray(Convert.ToDecimal(sCZJE));
            string[] txtje = new string[9];
            for(int i=0;i<9;i++)
            {
                txtje[i] = string.Empty;
            }
            // For 1234.50 the slots are 零,伍,点,肆,叁,贰,壹 followed by two empty strings.
            for (int i = 0; i < sjje.Length && i < txtje.Length; i++)
            {
                txtje[i] = sjje[i];
            }
            foreach (Control con in cc)
            {
                //如果是groupBox
                if (con is GroupBox)
                {
                    GroupBox gb = (GroupBox)con;
                    // Nested containers are passed to SetCZJE, which fills txtFPJE and txtUPFPJE
                    // inside them.
                    SetCZJE(gb.Controls, sCZJE);
                }
                if (con is Panel)
                {
                    Panel gb = (Panel)con;
                    SetCZJE(gb.Controls, sCZJE);
                }

                //如果是UserControl
                if (con is UserControl)
                {
                    UserControl uc = (UserControl)con;
                    SetCZJE(uc.Controls, sCZJE);
                }

                try
                {
                    if (con.Name == "txtFPJE")
                    {
                        con.Text = sCZJE;
                    }
                    // The boxes read slots 0, 1 and then 3 to 8. Slot 2 holds the decimal point
                    // and is skipped. With 1234.50, txtF gets 零, txtJ 伍, txtY 肆, txtS 叁, txtB 贰,
                    // txtQ 壹, and txtW and txtSW are empty.
                    if (con.Name == "txtF")
                    {
                        con.Text = txtje[0];
                    }
                    if (con.Name == "txtJ")
                    {
                        con.Text = txtje[1];
                    }
                    if (con.Name == "txtY")
                    {
                        con.Text = txtje[3];
                    }
                    if (con.Name == "txtS")
                    {
                        con.Text = txtje[4];
                    }
                    if (con.Name == "txtB")
                    {
                        con.Text = txtje[5];
                    }
                    if (con.Name == "txtQ")
                    {
                        con.Text = txtje[6];
                    }
                    if (con.Name == "txtW")
                    {
                        con.Text = txtje[7];
                    }
                    if (con.Name == "txtSW")
                    {
                        con.Text = txtje[8];
                    }
                }
                catch (Exception)
                {
                }
            }

        }
     

        public static bool CheckXML(Control.ControlCollection cc)
        {
            // Depth-first: a nested container is checked before the controls that follow it, and
            // the first offending control ends the whole walk with false.
            foreach (Control con in cc)
            {
                //如果是groupBox
                if (con is GroupBox)
                {
                    GroupBox gb = (GroupBox)con;
                    if (!CheckXML(gb.Controls))
                    {
                        return false;
                    }
                }
                if (con is Panel)
                {
                    Panel gb = (Panel)con;
                    if (!CheckXML(gb.Controls))
                    {
                        return false;
                    }
                }

                //如果是UserControl
                if (con is UserControl)
                {
                    UserControl uc = (UserControl)con;
                    if (!CheckXML(uc.Controls))
                    {
                        return false;
                    }
                }

                try
                {
                    // Only text-entry control types are checked; the text of labels and other
                    // controls is ignored.
                    if (con is TextBox
                        || con is DevExpress.XtraEditors.TextEdit
                        || con is DevExpress.XtraEditors.SpinEdit
                        || con is ComboBox)
                    {
                        // Text containing <, >, a double quote or a single quote is refused, and
                        // focus moves to that control so the user can correct it. All other text
                        // passes.
                        if (con.Text.IndexOf("<") != -1
                            || con.Text.IndexOf(">") != -1
                            || con.Text.IndexOf("\"") != -1
                            || con.Text.IndexOf("'") != -1
                            )
                        {
                            con.Focus();
                            return false;
                        }
                    }

                }
                catch (Exception)
                {
                }
            }
            return true;
        }
        //将发票头部的textbox的数据保存到dataRow中
        public static void SetTextBoxToDataRow(Control.ControlCollection cc, DataRow dr, string headTag)
        {
            foreach (Control con in cc)
            {
                //如果是groupBox
                if (con is GroupBox)
                {
                    GroupBox gb = (GroupBox)con;
                    SetTextBoxToDataRow(gb.Controls, dr, headTag);
                }
                if (con is Panel)
                {
                    Panel gb = (Panel)con;
                    SetTextBoxToDataRow(gb.Controls, dr, headTag);
                }

                //如果是UserControl
                if (con is UserControl)
                {
                    UserControl uc = (UserControl)con;
                    SetTextBoxToDataRow(uc.Controls, dr, headTag);
                }

                //根据控件名将textbox中的内容保存到dataRow里的对应字段      
                try
                {
                    // Maps controls to columns the same way SetDataRowToTextBox does. Controls
                    // whose name has no matching column throw and are skipped inside the catch.
                    if (dr[con.Name.Remove(0, headTag.Length)] != null && con.Name.IndexOf(headTag) == 0)
                    {
                        // Text containing % is treated as a percentage: trailing % signs are
                        // removed and the number is divided by 100, so "13%" is stored as 0.13.
                        if (con.Text.IndexOf('%') > -1)
                        {
                            string str = con.Text;
                            // The payer name in txtFKFMC is always stored verbatim, even when it
                            // contains %.
                            if (con.Name != "txtFKFMC")
                            {
                                str = str.TrimEnd('%');
                                try
                                {
                                    decimal result = Convert.ToDecimal(str);
                                    // When the rest is not a number, for example "abc%" or "1%3",
                                    // the catch stores the original text instead. If the column
                                    // type cannot take that text, the outer catch skips the
                                    // control.
                                    result = result / 100;
                                    dr[con.Name.Remove(0, headTag.Length)] = result;
                                }
                                catch
                                {
                                    dr[con.Name.Remove(0, headTag.Length)] = con.Text;
                                }
                            }
                            else
                            {
                                dr[con.Name.Remove(0, headTag.Length)] = con.Text;
                            }
                        }
                        else
                        {
                            dr[con.Name.Remove(0, headTag.Length)] = con.Text;
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        //将发票头部信息填入textbox中
        public static void GetFPTitle(Control.ControlCollection cc, NewInvoiceData nd)
        {
            foreach (Control con in cc)
            {
                //如果是groupBox
                if (con is GroupBox)
                {
                    GroupBox gb = (GroupBox)con;
                    GetFPTitle(gb.Controls, nd);
                }
                if (con is Panel)
                {
                    Panel gb = (Panel)con;
                    GetFPTitle(gb.Controls, nd);
                }

                //如果是UserControl
                if (con is UserControl)
                {
                    UserControl uc = (UserControl)con;
                    GetFPTitle(uc.Controls, nd);
                }

                try
                {
                    // Fills header controls by exact name from SysInfo, FPInfo, EnterpriseInfo and
                    // the passed invoice data. Names not listed keep their text.
                    switch (con.Name)
                    {
                        case "txtFPLY":
                            {
                                con.Text = SysInfo.CurrentZGSWJG_DM;
                                break;
                            }
                        case "txtKPRQ":
                            {
                                con.Text = FPInfo.FPYear + "-" + FPInfo.FPMonth + "-" + FPInfo.FPDay;
                                break;
                            }
                        case "txtYear":
                            {
                                con.Text = FPInfo.FPYear;
                                break;
                            }
                        case "txtMonth":
                            {
                                con.Text = FPInfo.FPMonth;
                                break;
                            }
                        case "txtDay":
                            {
                                con.Text = FPInfo.FPDay;
                                break;
                            }
                        case "txtBZFPDM":
                        case "txtBZFPDM2":
                            {
                                con.Text = nd.BZFPDM;
                                break;
                            }
                        case "txtFPHM":
                        case "txtFPHM2":
                            {
                                con.Text = nd.FPHM;
                                break;
                            }
                        case "txtYSFPDM":
                            {
                                con.Text = nd.YSFPDM;
                                break;
                            }
                        case "txtFPHYMX_KJMC":
                            {
                                con.Text = nd.FPHYMX_KJMC;
                                break;
                            }
                        case "txtNSRSBH":
                        case "txtSKFNSRSBH":
                            {
                                con.Text = SysInfo.CurrentNSRSBH;
                                break;
                            }
                        case "txtSKFMC":
                            {
                                con.Text = SysInfo.CurrentKJYWRMC;
                                break;
                            }
                        case "txtKHYH":
                            {
                                // For FPHY_DM "8" with FPHYMX_DM "01" the box shows only the bank
                                // name; every other type shows the bank name, a comma and the
                                // account number.
                                if (nd.FPHY_DM == "8" && nd.FPHYMX_DM == "01")
                                {
                                    con.Text = EnterpriseInfo.KHYH;
                                }
                                else
                                {
                                    con.Text = EnterpriseInfo.KHYH + "," + EnterpriseInfo.YHZH;
                                }
                                break;
                            }
                        case "txtKHYHMC":
                            {
                                con.Text = EnterpriseInfo.KHYH;
                                break;
                            }
                        case "txtKHYHZH":
                            {
                                con.Text = EnterpriseInfo.YHZH;
                                break;
                            }
                        case "txtKHZH":
                            {
                                con.Text = EnterpriseInfo.YHZH;
                                break;
                            }
                        case "txtSKFDZDH":
                            {
                                con.Text = EnterpriseInfo.DZ + "," + EnterpriseInfo.LXDH;
                                break;
                            }
                        case "txtKPR":
                            {
                                con.Text = SysInfo.CurrentOperatorName;
                                break;
                            }
                        case "txtJKFS":
                            {
                                // The as-cast gives null when txtJKFS is not a ComboBox; the
                                // resulting NullReferenceException is caught and the control is
                                // skipped. For a ComboBox, the three payment choices replace any
                                // earlier items and the first is selected.
                                System.Windows.Forms.ComboBox cbx = con as System.Windows.Forms.ComboBox;
                                cbx.Items.Clear();
                                cbx.Items.Add("现金");
                                cbx.Items.Add("转帐");
                                cbx.Items.Add("其他");
                                cbx.SelectedIndex = 0;
                                break;
                            }
                        default:
                            break;
                    }

                }
                catch (Exception)
                {
                }
            }

        }


        //根据控件内容生成开票记录
        public static DataSet SetFPKP(Control.ControlCollection cc, NewInvoiceData nd, long fpkpID)
        {
            // "1=0" returns no rows but brings back the table schema, so NewRow gets every column
            // of GARVODOR_FP_KP.
            DataSet ds = QueryTable("GARVODOR_FP_KP", "1=0");
            if (ds == null)
            {
                return null;
            }

            // NewRow on the schema-only table gives a row with every column of GARVODOR_FP_KP,
            // which is still detached until it is added at the end.
            DataRow dr = ds.Tables[0].NewRow();
            // Control values are copied first, and the explicit assignments below then override
            // them. For example, a txtFPHM control's text is replaced by nd.FPHM, so that order
            // must be kept.
            SetTextBoxToDataRow(cc, dr, "txt");
            // fpkpID comes from the caller; SetFPTitle later stores the same value in FPKPID to
            // link the detail row to this invoice.
            dr["ID"] = fpkpID;
            dr["NSRDZDAH"] = SysInfo.CurrentNSRDZDAH;
            dr["NSRSBH"] = SysInfo.CurrentNSRSBH;
            dr["FPZL_DM"] = nd.FPZL_DM;
            dr["YSFPDM"] = nd.YSFPDM;
            dr["BZFPDM"] = nd.BZFPDM;
            dr["FPDMKZ"] = nd.FPDMKZ;
            dr["FPHM"] = nd.FPHM;
            dr["ZFBZ"] = "0";
            //获取开票日期
            Control con1 = GetControlByName(cc, "txtYear");
            Control con2 = GetControlByName(cc, "txtMonth");

            Control con3 = GetControlByName(cc, "txtDay");
            try
            {
                // KPRQ and KPSJ come from the local clock at the moment the row is built, as
                // yyyy-MM-dd and yyyy-MM-dd HH:mm:ss, and YXBZ starts as "Y".
                dr["KPRQ"] = System.DateTime.Now.ToString("yyyy-MM-dd");
                dr["KPSJ"] = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                dr["YXBZ"] = "Y";
            }
            catch
            {
                dr["KPRQ"] = System.DateTime.Now.ToString("yyyy-MM-dd");
            }
            Control con4 = GetControlByName(cc, "txtFPJE");
            if (con4 != null)
            {
                // The amount text is assigned as is. Text that cannot convert to the column type
                // throws out of SetFPKP, because this assignment is not inside a try.
                dr["KPJE"] = con4.Text;
            }

            dr["SKFNSRSBH"] = SysInfo.CurrentNSRSBH;
            dr["SKFMC"] = SysInfo.CurrentKJYWRMC;

            dr["FPHY_DM"] = nd.FPHY_DM;
            dr["FPHYMX_DM"] = nd.FPHYMX_DM;
            dr["FPHYMX_MC"] = nd.FPHYMX_MC;
            dr["FPHYMX_KJMC"] = nd.FPHYMX_KJMC;
            dr["SCBZ"] = "0";
            dr["RoomID"] = nd.RoomID;
            dr["ProjectID"] = nd.ProjectID;

            EditionType eType = SysInfo.EditionType;
            switch (eType)
            {
                case EditionType.ClientEdition:
                case EditionType.TS_PeldaLin:
                    try
                    {
                        // ClientID is set only in the client and TS editions. A client ID that
                        // does not parse leaves the column at its default.
                        int cid = int.Parse(SysInfo.GetClientID());
                        dr["ClientID"] = cid;
                    }
                    catch
                    {
                    }
                    break;
                case EditionType.Standard:
                default:
                    break;
            }

            // The row is only added to the in-memory table with state Added; nothing is written to
            // the database here.
            ds.Tables[0].Rows.Add(dr);
            return ds;
        }

        //在所有控件中寻找匹配的名称
        public static Control GetControlByName(Control.ControlCollection cc, string controlName)
        {
            Control ctl = null;
            foreach (Control con in cc)
            {

                // Containers are searched before the container's own name is compared, and the
                // first match found depth-first is returned. Duplicate names therefore resolve to
                // the one that appears earliest in that order.
                if (con is GroupBox)
                {
                    GroupBox gb = (GroupBox)con;
                    ctl = GetControlByName(gb.Controls, controlName);
                    if (ctl != null)
                    {
                        return ctl;
                    }
                }
                if (con is Panel)
                {
                    Panel gb = (Panel)con;
                    ctl = GetControlByName(gb.Controls, controlName);
                    if (ctl != null)
                    {
                        return ctl;
                    }
                }

                //如果是UserControl
                if (con is UserControl)
                {
                    UserControl uc = (UserControl)con;
                    ctl = GetControlByName(uc.Controls, controlName);
                    if (ctl != null)
                    {
                        return ctl;
                    }
                }

                // Names are compared case-sensitively, and null is returned when no control in the
                // tree matches.
                if (con.Name == controlName)
                {
                    return con;
                }
            }

            return null;
        }

        //设置小票
        public static DataSet SetFPTitle(Control.ControlCollection cc, string TitleName, long fpkpID)
        {
            // TitleName is the detail table from GetFPTitlebyHYDM. An empty name gives "select *
            // from " and QueryTable passes that on as it stands.
            DataSet ds = QueryTable(TitleName, "1=0");
            if (ds == null)
            {
                return null;
            }

            DataRow dr = ds.Tables[0].NewRow();
            SetTextBoxToDataRow(cc, dr, "txt");
            // The detail row gets its own new ID, while FPKPID points back to the invoice row
            // created with the same fpkpID. Both rows are returned unsaved.
            dr["ID"] = GetNewRowID(TitleName);
            dr["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(dr);

            return ds;
        }

        public static void SetTimeBox(Control c, DateTime dt)
        {
            // Produces yyyy-MM-dd HH:mm:ss by hand with two-digit padding on every part except the
            // year.
            c.Text = dt.Year.ToString() + "-" + dt.Month.ToString("D2") + "-"
                                + dt.Day.ToString("D2") + " " + dt.Hour.ToString("D2")
                                                        + ":" + dt.Minute.ToString("D2")
                                                        + ":" + dt.Second.ToString("D2");

        }
        public static void SetDateBox(Control c, DateTime dt)
        {
            c.Text = dt.Year.ToString() + "-" + dt.Month.ToString("D2") + "-"
                       + dt.Day.ToString("D2");

        }
        //获取行业明细的行业名称
        public static string GetHYMCbyHYDM(string hy_dm, string hymx_dm)
        {
            return "";
        }

        //由于XML是树表,因此这里重写转换方法
        public static string RepleaceSpeChar(string strSource)
        {
            // Only & is escaped, so "A&B" becomes "A&amp;B". CheckXML refuses text containing <,
            // >, " or ', the other characters XML reserves.
            strSource = strSource.Replace("&", "&amp;");
            return strSource;
        }
        //根据行业代码和行业明细确定发票头名称
        public static string GetFPTitlebyHYDM(string fphy_dm, string fphymx_dm, string fphymx_kjmc)
        {
            // Chooses the detail-table name from the industry code and its sub-code. Unknown pairs
            // give String.Empty; the one exception is noted for code "7".
            if (fphy_dm == "0")
            {
                switch (fphymx_dm)
                {
                    case "00":
                        return String.Empty;
                    case "01":
                        return "GARVODOR_FP_QYSYDWSK";
                    case "02":
                        return "GARVODOR_FP_XZSYYSSF";
                    case "03":
                        return "GARVODOR_FP_YSLW_Title";
                    case "04":
                        return "GARVODOR_FP_QCJY_Title";
                    case "05":
                        return "GARVODOR_FP_JSMY_Title";
                    case "06":
                        // Only a 06 whose print name contains 房地产预收发票 has its own table; any other
                        // 06 breaks out of the switch and gets GARVODOR_FP_YSKSF below.
                        if (fphymx_kjmc.IndexOf("房地产预收发票") > -1)
                        {
                            return "GARVODOR_FP_FDCYSKFP";
                        }
                        break;
                    case "32":
                        {
                            return "GARVODOR_FP_FDCAZDQ";
                        }
                    case "34":
                        {
                            return "GARVODOR_FP_NORMAL_TITLE";
                        }
                    default:
                        return String.Empty;
                }
                return "GARVODOR_FP_YSKSF";
            }
            else if (fphy_dm == "1")
            {
                switch (fphymx_dm)
                {
                    case "06":
                        return "GARVODOR_FP_TLYSFW_Title";
                    case "07":
                        return "GARVODOR_FP_GLLDHWYS_Title";
                    case "08":
                        return "GARVODOR_FP_NORMAL_TITLE";
                    case "09":
                        return "GARVODOR_FP_DLYSFW_Title";
                    case "10":
                        // A 10 whose print name has no 搬运 breaks out of the switch and falls to
                        // GARVODOR_FP_ZXCY_TITLE.
                        if (fphymx_kjmc.IndexOf("搬运") > -1)
                        {
                            return "GARVODOR_FP_NORMAL_TITLE";
                        }
                        break;
                    case "11":
                        return "GARVODOR_FP_SLYSFWYJS_Title";
                    case "12":
                        return "GARVODOR_FP_QGLYY_Title";
                    case "13":
                        return "GARVODOR_FP_GLKCBC";
                    case "18":
                        return "GARVODOR_FP_GDYS_Title";
                    case "20":
                        return "GARVODOR_FP_GJHY";
                    case "03":
                        {
                            return "GARVODOR_FP_GJHWYS_TITLE";
                        }
                    default:
                        return String.Empty;

                }
                return "GARVODOR_FP_ZXCY_TITLE";
            }
            else if (fphy_dm == "2")
            {
                switch (fphymx_dm)
                {
                    case "01":
                        return "GARVODOR_FP_JZY_Title";
                    case "02":
                        return "GARVODOR_FP_JZYXB_Title";
                    default:
                        return String.Empty;
                }
            }
            else if (fphy_dm == "3")
            {
                switch (fphymx_dm)
                {
                    case "01":
                        return "GARVODOR_FP_DDY_Title";

                    case "49":
                        {
                            // This name is spelled in different letter case from
                            // GARVODOR_FP_NORMAL_TITLE in the other branches. They are only the same
                            // table where table names ignore case.
                            return "GARVODOR_FP_Normal_Title";
                        }
                    default:
                        return String.Empty;
                }
            }
            else if (fphy_dm == "4")
            {
                switch (fphymx_dm)
                {
                    case "06":
                        return "GARVODOR_FP_NORMAL_TITLE";
                    default:
                        return String.Empty;
                }
            }
            else if (fphy_dm == "5")
            {
                switch (fphymx_dm)
                {
                    case "01":
                        return "GARVODOR_FP_NORMAL_TITLE";
                    case "02":
                        return "GARVODOR_FP_NORMAL_TITLE";
                    case "32":
                        return "GARVODOR_FP_YXDSSF_Title";
                    default:
                        return String.Empty;
                }
            }
            else if (fphy_dm == "6")
            {
                switch (fphymx_dm)
                {
                    case "01":
                        return "GARVODOR_FP_NORMAL_TITLE";
                    default:
                        return String.Empty;
                }
            }
            else if (fphy_dm == "7")
            {
                switch (fphymx_dm)
                {
                    case "01":
                        return "GARVODOR_FP_NORMAL_TITLE";
                    case "02":
                        return "GARVODOR_FP_PMY_Title";
                    case "03":
                        return "GARVODOR_FP_DLY_Title";
                    case "04":
                        return "GARVODOR_FP_FWCZ";
                    case "05":
                        return "GARVODOR_FP_NORMAL_TITLE";
                    case "06":
                        return "GARVODOR_FP_NORMAL_TITLE";
                    case "07":
                        return "GARVODOR_FP_NORMAL_TITLE";
                    case "08":
                        return "GARVODOR_FP_ZLY_Title";
                    case "09":
                        return "GARVODOR_FP_NORMAL_TITLE";
                    case "10":
                        return "GARVODOR_FP_SHLLBX_Title";
                    case "11":
                        return "GARVODOR_FP_SHBYYLJG";
                    case "14":
                        return "GARVODOR_FP_LYY_Title";
                    case "15":
                        return "GARVODOR_FP_NORMAL_TITLE";
                    case "16":
                        return "GARVODOR_FP_BXZJFW";
                    case "18":
                        return "GARVODOR_FP_BGDL_Title";
                    default:
                        // An unknown sub-code under "7" returns null rather than String.Empty, so
                        // callers must handle both.
                        return null;
                }
            }
            else if (fphy_dm == "8")
            {
                switch (fphymx_dm)
                {
                    case "01":
                        return "GARVODOR_FP_ZRWXZC";
                    default:
                        return String.Empty;
                }
            }
            else if (fphy_dm == "9")
            {
                switch (fphymx_dm)
                {
                    case "01":
                        return "GARVODOR_FP_BDCY_Title";
                    case "03":
                        return "GARVODOR_FP_SPFXS";
                    case "04":
                        return "GARVODOR_FP_XSBDCXB";
                    default:
                        return String.Empty;
                }
            }

            return String.Empty;
        }

        //获得开可开具金额
        internal static decimal GetKKJZDJE(string fphy_dm, string fphymx_dm)
        {
            // Reads the per-type KKJZDJE limit for the current taxpayer; an absent row or a DBNull
            // value gives 0.
            string sql = "select KKJZDJE from GARVODOR_FP_HYMX where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and FPHY_DM='" + EscapeSql(fphy_dm) + "' and FPHYMX_DM='" + EscapeSql(fphymx_dm) + "'";
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            object ret = dps.GetScalar(sql);
            if (ret != null && ret != DBNull.Value)
            {
                return Convert.ToDecimal(ret);
            }
            return 0;
        }


        //获得发票抬头的名称
        public static DataSet GetFKFMC()
        {
            // Returns each payer name once, in sorted order, for the current taxpayer.
            string sql = "select distinct FKFMC from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH+" order by FKFMC";
            return Query(sql);
        }
        //获得发票抬头的名称
        public static DataSet GetFKFMC(int num)
        {
            // Uses TOP, which SQL Server understands. The distinct applies to the name and ID
            // pair, so the result is the payer names of the num highest invoice IDs.
            string sql = "select top " + num + " fkfmc from (select distinct(fkfmc), id from garvodor_fp_kp " +
                " where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + "  ) T order by id desc";
            return Query(sql);
        }

        //获得收款人的名称
        public static DataSet GetSKR()
        {
            // Returns each payee name once, in sorted order, for the current taxpayer.
            string sql = "select distinct SKR from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " order by SKR";
            return Query(sql);
        }
        public static DataSet GetHYMXForListView()
        {
            // In the client edition, the invoice types are limited to those whose HYMX rows carry
            // this client's ID. int.Parse throws if the stored client ID is not numeric, and an
            // empty ID adds no filter.
            EditionType eType = SysInfo.EditionType;
            string wherType = "";
            switch (eType)
            {
                case EditionType.ClientEdition:
                    {
                        string cid = SysInfo.GetClientID();
                        if (!string.IsNullOrEmpty(cid))
                        {
                            wherType = wherType + " and ClientID=" + int.Parse(cid);
                        }
                    }
                    break;
                case EditionType.Standard: 
                default:
                    break;
            }

            // Joins the display names in HYMXMap to the current taxpayer's HYMX rows on both
            // codes, so only types that the taxpayer has set up are listed.
            string sql = "select GARVODOR_FP_HYMXMap.FPHY_DM,GARVODOR_FP_HYMXMap.FPHYMX_DM,GARVODOR_FP_HYMXMap.FPHYMX_KJMC,t.FPHY_MC AS FPMC  from GARVODOR_FP_HYMXMap inner join " +
                "(select * from GARVODOR_FP_HYMX where NSRDZDAH="+SysInfo.CurrentNSRDZDAH+""+wherType+") t on GARVODOR_FP_HYMXMap.FPHY_DM=t.FPHY_DM " +
                " and GARVODOR_FP_HYMXMap.FPHYMX_DM=t.FPHYMX_DM order by GARVODOR_FP_HYMXMap.FPHYMX_KJMC";
            return Query(sql);
        }

        private static void AddRowID(DataTable dt)
        {
            // Numbers the rows 1, 2, 3 and so on in their current order, so AddSYSLForFPKC can
            // tell which ranges come before and after the one in use.
            DataColumn dc = new DataColumn("RowID");
            dt.Columns.Add(dc);
            int rowID = 1;
            foreach (DataRow dr in dt.Rows)
            {
                dr["RowID"] = rowID++;
            }
        }
        /// <summary>
        /// 得到特定发票的库存信息
        /// </summary>
        private static DataSet GetFPKCByFPZL_DM(string fpzl_dm)
        {
            string selectionString = string.Empty;
                // All three queries sort by RKRQ and then by characters 6–7 and 12 of FP_DM
                // followed by FPQH. The MSSQL case uses mid and the others use substring.
                switch (SysInfo.DBType)
                {
                    case DataBaseType.MSSQL:
                        selectionString = "select * from GARVODOR_FP_KC where FPZL_DM='"
                                          + EscapeSql(fpzl_dm) + "' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH
                                          + " order by rkrq, mid(FP_DM,6,2)+mid(FP_DM,12,1)+FPQH";
                        break;
                    case DataBaseType.SQLServer:
                        selectionString = "select * from GARVODOR_FP_KC where FPZL_DM='"
                                       + EscapeSql(fpzl_dm) + "' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH
                                       + " order by rkrq, substring(FP_DM,6,2)+substring(FP_DM,12,1)+FPQH";
                        break;
                    default:
                        selectionString = "select * from GARVODOR_FP_KC where FPZL_DM='" 
                            + EscapeSql(fpzl_dm) + "' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH 
                            + " order by rkrq, substring(FP_DM,6,2)+substring(FP_DM,12,1)+FPQH";
                         break;
                }
            return Query(selectionString);
        }

        private static DataSet AddSYSLForFPKC(DataSet ds, string maxKPHM)
        {
            // Works on a copy, so the DataSet passed in keeps its columns and values.
            DataSet kcfpSyslfpks = ds.Copy();
            if (kcfpSyslfpks.Tables[0].Columns["SYSL"] == null)
            {
                DataColumn dc1 = new DataColumn("SYSL");
                kcfpSyslfpks.Tables[0].Columns.Add(dc1);
            }
            // With nothing issued yet for this type, every range still has its full count FS.
            if (maxKPHM == String.Empty)
            {
                foreach (DataRow dr in kcfpSyslfpks.Tables[0].Rows)
                {
                    dr["SYSL"] = dr["FS"];
                }
                return kcfpSyslfpks;
            }
            //给表增加行号
            AddRowID(kcfpSyslfpks.Tables[0]);
            DataTable kcfpTable = kcfpSyslfpks.Tables[0];
            // Finds the range whose start and end bracket the highest issued number, comparing as
            // text. That comparison orders numbers correctly only when they have equal length, for
            // example zero-padded eight-digit values.
            DataRow[] drs = kcfpTable.Select("FPZH>='" + maxKPHM
                                              + "' and FPQH<='" + maxKPHM
                                              + "'");
            if (drs.Length > 0)
            {
                // If no range contains the number, no SYSL value is set here and the added column
                // stays empty.
                int curRowID = Convert.ToInt32(drs[0]["RowID"]);
                int tmpRowID = -1; ;
                foreach (DataRow dr in kcfpSyslfpks.Tables[0].Rows)
                {
                    tmpRowID = Convert.ToInt32(dr["RowID"]);
                    if (curRowID > tmpRowID)
                    {
                        //当前单行之前的行为已开完状态
                        dr["SYSL"] = 0;
                    }
                    else if (curRowID < tmpRowID)
                    {
                        //当前单行之后的行为未开状态
                        dr["SYSL"] = dr["FS"];
                    }
                    else
                    {
                        // For ranges 00000001–00000050, 00000051–00000100 and 00000101–00000150
                        // with highest issued number 00000060, the first range gets 0, the second
                        // 100 − 60 = 40, and the third its FS of 50.
                        dr["SYSL"] = Convert.ToInt64(dr["FPZH"]) - Convert.ToInt64(maxKPHM);
                    }

                }
            }
            // The helper RowID column is removed, so the result keeps the original columns plus
            // SYSL.
            kcfpSyslfpks.Tables[0].Columns.Remove("RowID");
            return kcfpSyslfpks;
        }

        //根据发票类型代码寻找开票号码
        private static string GetMaxKPHMByFPZL(string fpzl_dm)
        {
            // Takes the highest FPHM issued for this type by the current taxpayer; an empty string
            // means none has been issued.
            string sql = "select max(FPHM) from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH
                       +" and FPZL_DM='"+EscapeSql(fpzl_dm)+"'";

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            object ret = dps.GetScalar(sql);
            if (ret != null && ret != DBNull.Value)
            {
                return ret.ToString();
            }

            return string.Empty;
        }



        //获得发票库存信息
        public static DataSet GetFPKCWithSYSL()
        {
            // Each invoice type set up for the taxpayer contributes its stock ranges, with
            // remaining counts, to one combined table.
            string sql = "select distinct FPZL_DM from GARVODOR_FP_HYMX where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + "";
            DataSet ds = Query(sql);
            if (ds == null)
            {
                return null;
            }
            DataSet dsKC = null;
            DataSet dsRet = null;
            string fpzl_dm = string.Empty;
            string maxKPHM = String.Empty;
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                fpzl_dm = Convert.ToString(dr["FPZL_DM"]);
                dsRet = GetFPKCByFPZL_DM(fpzl_dm);
                // A failed stock query for any type makes the whole result null.
                if (dsRet == null)
                {
                    return null;
                }
                maxKPHM = GetMaxKPHMByFPZL(fpzl_dm);
                dsRet = AddSYSLForFPKC(dsRet, maxKPHM);
                // The first type's table becomes the result, and the tables of later types are
                // merged into it.
                if (dsKC == null)
                {
                    dsKC = dsRet;
                }
                else
                {
                    dsKC.Tables[0].Merge(dsRet.Tables[0]);
                }
            }
            //查询没有开具过的发票如果存在也要显示出来
            sql = "select * from GARVODOR_FP_KC where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            DataSet dsEasyFind = Query(sql);
            // If no types are set up, dsKC is still null here, this step is skipped and null is
            // returned.
            if (dsEasyFind != null && dsKC != null)
            {
                for (int i = 0; i < dsEasyFind.Tables[0].Rows.Count; i++)
                {
                    DataRow eaFindDR = dsEasyFind.Tables[0].Rows[i];
                    string eaFindFpDm = eaFindDR["FPZL_DM"].ToString().Trim();
                    string eaFindQH = eaFindDR["FPQH"].ToString().Trim();
                    string eaFindZH = eaFindDR["FPZH"].ToString().Trim();
                    bool flag = false;//默认为未开具过的发票
                    for (int j = 0; j < dsKC.Tables[0].Rows.Count; j++)
                    {
                        DataRow dr01 = dsKC.Tables[0].Rows[j];
                        string fpZlCode = dr01["FPZL_DM"].ToString().Trim();
                        string fpQh = dr01["FPQH"].ToString().Trim();
                        string fpZh = dr01["FPZH"].ToString().Trim();
                        // Rows are matched on trimmed type, start and end numbers. Any stock range
                        // not already present is appended, so every row of the taxpayer's stock
                        // table appears in the result.
                        if ((fpZlCode == eaFindFpDm) && fpQh == eaFindQH && fpZh == eaFindZH)
                        {
                            flag = true;
                            break;
                        }
                    }
                    //如果没有的发票就手工添加
                    if (!flag)
                    {
                        // Appended rows take only the KC columns, so their SYSL stays empty unless
                        // GARVODOR_FP_KC has its own SYSL column.
                        DataRow dr = dsKC.Tables[0].NewRow(); //添加一行
                        for (int l = 0; l < dsEasyFind.Tables[0].Columns.Count; l++)
                        {
                            // Columns are copied by name, so dsKC must contain every column of
                            // GARVODOR_FP_KC; it does, because it also came from select *.
                            dr[dsEasyFind.Tables[0].Columns[l].ColumnName] = eaFindDR[l];
                        }
                        //增加一行,扩充了行数,也就增加了记录数
                        dsKC.Tables[0].Rows.Add(dr);
                    }
                }
            }
            return dsKC;
        }
    }
}
