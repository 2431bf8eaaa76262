/*
 * Keeps local tax-rate code tables in step with a remote query service. EntInfoNetTaxAll builds a
 * request through GetRequestMsg, which calls getZHXGRQ once for each of five tables to report the
 * newest XGRQ stored there. It wraps the request in a BizMsgUtils envelope, encodes it with
 * CHARSET, posts it through NetManager and unboxes the reply into a MsgHelper. ResoveReturnMsg
 * takes reply XML and, for each table section present under RETURNCONTENT, queues a delete
 * followed by one insert per child element, then runs the batch through DataProviderService. The
 * private fomart and quote helpers turn XML text into SQL literals for those inserts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;
using System.Data;
using System.Windows.Forms;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.Update;
using PeldaLin.GARVODOR.Net;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

using PeldaLin.GARVODOR.ComManagement.Message;

namespace PeldaLin.GARVODOR.Main
{
    /// <summary>
    /// 功能：国税查询
    /// </summary>
    public class GSCSCX_BO
    {
        #region 属性
        /// <summary>
        /// Encoding for the outgoing request bytes. It matches the encoding declared in the XML
        /// header that GetRequestMsg writes, so the two must change together.
        /// </summary>
        private const string CHARSET = "gb2312";
        private static string serverURI = string.Empty;
        private string nsrdzdah = string.Empty;
        private string nsrmc = string.Empty;
        #endregion

        /// <summary>
        /// 获取税率相关信息的最后修改日期
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public static string getZHXGRQ(string tablename)
        {
            // strftime formats max(XGRQ) as eight yyyymmdd digits. On an empty table max yields
            // NULL, which reads back as an empty string and so takes the fallback. tablename is
            // joined into the statement as given.
            string strSql = "select  strftime('%Y%m%d',max(XGRQ) ) as ZHXGRQ from " + tablename;
            DataTable dt = Singleton<DataProviderService>.Instance.GetTable(strSql);
            // A missing result row and an empty value both return the same fixed fallback string,
            // so a table with no rows reports the earliest possible date.
            if (dt != null && dt.Rows.Count > 0)
                if (dt.Rows[0]["ZHXGRQ"].ToString() != "")
                    return dt.Rows[0]["ZHXGRQ"].ToString();
                else
                    return "19700101";
            return "19700101";
        }

        /// <summary>
        /// 1.4.3会计核算软件通过公司会计统一的免税查询服务中心向国税发送查询请求
        /// 远程服务
        /// </summary>
        /// <param name="key"></param>
        /// <param name="kjywrbm"></param>
        /// <returns></returns>
        public static MsgHelper EntInfoNetTaxAll(string key,string kjywrbm)
        {
            // kjywrbm fills Nsrdzdah, Nsrsbh and GARVODOR_ID alike, and Nsrmc is sent empty. msg
            // describes the request for the envelope, while msghelper below carries the
            // credentials.
            BizMsgHelper msg = new BizMsgHelper();
            
            string nsrmc = string.Empty;
            // Clswjg is taken from the current SysInfo value at call time.
            string clswjg = SysInfo.CurrentZGSWJG_DM;
            msg.Nsrdzdah = kjywrbm;
            msg.Nsrsbh = kjywrbm;
            msg.Nsrmc = nsrmc;
            msg.Clswjg = clswjg;

            string result = string.Empty;

            // The key travels as the envelope password. BizVal adds the id and the client version
            // formatted with two decimals, so a version of 3.1 is sent as "3.10".
            MsgHelper msghelper = new MsgHelper();
            msghelper.password = key;
            msghelper.nsrsbh = kjywrbm;
            msghelper.nsrdzdah = kjywrbm;
            msghelper.GARVODOR_ID = kjywrbm;
            msghelper.BizVal.Add("GARVODOR_ID", kjywrbm);
            msghelper.BizVal.Add("GARVODOR_VERSION", UpdateService.CurrentVersion.ToString("F2"));

            // The inner body is built for ServiceIDType.GSCX, while the envelope around it is
            // boxed with ServiceIDType.None.
            string requestmsg = GetRequestMsg(msg.Nsrdzdah,msg.Nsrmc,ServiceIDType.GSCX);
            string data = BizMsgUtils.BoxMsgForNet_GS(msghelper, msg, ServiceIDType.None, requestmsg);

            // The bytes must use the same encoding that the XML header declares.
            byte[] bdata = System.Text.Encoding.GetEncoding(CHARSET).GetBytes(data);
            result = Net.NetManager.NetPost(bdata, false, TransType.GovRequest);
            // NetPost reports a transport failure as text starting with "ERROR". The rest of that
            // text becomes returnMessage, and returnCode -2 marks it. Math.Min keeps Substring in
            // range: for exactly "ERROR" (five characters) Substring(5) gives an empty message.
            if (result.StartsWith("ERROR"))
            {
                msghelper.returnCode = "-2";
                msghelper.returnMessage = result.Substring(Math.Min(6, result.Length));
                return msghelper;
            }

            MsgUtils msgUtils = new MsgUtils();
            MsgHelper msgResult = new MsgHelper();
            // The unboxed MsgHelper is returned whole, with the reply's content, returnCode and
            // returnMessage inside it.
            msgResult = msgUtils.unboxMsg(result);
            string retmsg = msgResult.content;
            string code = msgResult.returnCode;
            string message = msgResult.returnMessage;

            return msgResult;
        }

        /// <summary>
        /// 格式化日期，空值返回null
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private static string fomartDate(string date)
        {
            // DateTime.Parse uses the current culture and throws on text it cannot read, which
            // ResoveReturnMsg catches. Empty input returns the four-letter word null rather than a
            // null reference, so the insert builders can turn it into SQL NULL.
            if (!string.IsNullOrEmpty(date))
                return DateTime.Parse(date).ToString("yyyy-MM-dd");
            else
                return "null";
        }
        /// <summary>
        /// 需要处理小数位，替换空的情况
        /// </summary>
        /// <param name="dec"></param>
        /// <returns></returns>
        private static string fomartDec(string dec)
        {
            // Empty input becomes 0 rather than NULL. Any other input goes through fomartNum, so
            // "1e2" becomes "100".
            if (!string.IsNullOrEmpty(dec))
                return fomartNum(dec);
            else
                return "0";
        }
        /// <summary>
        /// 按数值解析并以不变区域格式输出，非数值抛出异常
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        private static string fomartNum(string num)
        {
            // Invariant culture on both sides gives a dot separator on any machine locale, so the
            // result can sit unquoted in SQL. An empty or non-numeric string throws
            // FormatException.
            return decimal.Parse(num, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static string fomartSql(string str)
        {
            // Doubling single quotes lets the value sit inside a '...' literal, so a'b becomes
            // a''b. A null input is passed back as null.
            return str == null ? null : str.Replace("'", "''");
        }
        /// <summary>
        /// 加引号，值为null时返回SQL的null
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        private static string quoteSql(string str)
        {
            // Only the exact text null stays unquoted, so a real value spelled null also becomes
            // SQL NULL. A null reference gives '' because concatenation treats null as empty.
            return str == "null" ? "null" : "'" + str + "'";
        }
        /// <summary>
        /// 1.4.4免税查询中心服务向会计软件返回校验结果
        /// </summary>
        /// <param name="returnMsg"></param>
        /// <returns></returns>
        public static string ResoveReturnMsg(string returnMsg)
        {
            string ZSXM_DM = string.Empty;
            string ZSPM_DM = string.Empty;
            string HSBZ = string.Empty;
            string JSXH = string.Empty;
            string LOW = string.Empty;
            string HIGH = string.Empty;
            string SL = string.Empty;
            string SSKCS = string.Empty;
            string ID = string.Empty;
            string SDXMCODE = string.Empty;
            string SFWJ = string.Empty;
            string SRESX = string.Empty;
            string SREXX = string.Empty;
            string FYKCBZ = string.Empty;
            string SZBFB = string.Empty;
            string CODE = string.Empty;
            string ND = string.Empty;
            string SHPJGZ = string.Empty;
            string BS = string.Empty;
            string ED = string.Empty;
            string FD = string.Empty;
            string YXBZ = string.Empty;
            string NAME = string.Empty;

            string YYQSRQ = string.Empty;
            string YYJZRQ = string.Empty;
            string XGRQ = string.Empty;

            string strSql = string.Empty;
            // With the resolver cleared, LoadXml fetches no external DTDs or entities. LoadXml
            // runs outside the try, so malformed XML throws to the caller instead of returning the
            // failure text.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.XmlResolver = null;
            xmldoc.LoadXml(returnMsg);
            string returnBodyConXmlPath = "/business/CtaisSession/RETURNCONTENT";
            XmlNode subxml;
            // Any missing child element (null node), bad number or bad date lands in the catch
            // before anything is written: the deletes and inserts are collected and run at the end
            // in one transaction.
            List<string> sqlList = new List<string>();
            try
            {
                // This section maps to GARVODOR_DM_SL. A section that is present, even if it has
                // no children, empties its table. A section that is absent leaves its table
                // untouched.
                subxml = xmldoc.DocumentElement.SelectSingleNode(returnBodyConXmlPath + "/DM_SB_SZ_SSKCS");
                if (subxml != null)
                {
                    sqlList.Add("delete from GARVODOR_DM_SL");

                    foreach (XmlNode node in subxml.ChildNodes)
                    {
                        ZSXM_DM = node.SelectSingleNode("ZSXM_DM").InnerText;
                        ZSPM_DM = node.SelectSingleNode("ZSPM_DM").InnerText;
                        HSBZ = node.SelectSingleNode("HSBZ").InnerText;
                        // These numeric fields go through fomartNum, so an empty value here fails
                        // the whole update. In the sections that use fomartDec, an empty value
                        // becomes 0 instead.
                        JSXH = fomartNum(node.SelectSingleNode("JSXH").InnerText);
                        LOW = fomartNum(node.SelectSingleNode("LOW").InnerText);
                        HIGH = fomartNum(node.SelectSingleNode("HIGH").InnerText);
                        SL = fomartNum(node.SelectSingleNode("SL").InnerText);
                        SSKCS = fomartNum(node.SelectSingleNode("SSKCS").InnerText);
                        XGRQ = fomartDate(node.SelectSingleNode("XGRQ").InnerText);
                        // SDSJQ and SDSJZ are stored into the YYQSRQ and YYJZRQ columns.
                        YYQSRQ = fomartDate(node.SelectSingleNode("SDSJQ").InnerText);
                        YYJZRQ = fomartDate(node.SelectSingleNode("SDSJZ").InnerText);

                        // This section quotes each field through quoteSql, so null dates become
                        // SQL NULL directly. XYBZ and YXBZ are always written as 'Y'.
                        strSql = "insert into GARVODOR_DM_SL(Code,LXDM,HSBZ,JS,SLXX,SLSX,SL,KCS,XYBZ,YXBZ,XGRQ,YYQSRQ,YYJZRQ) values(" + quoteSql(fomartSql(ZSXM_DM)) + ","
                            + quoteSql(fomartSql(ZSPM_DM)) + "," + quoteSql(fomartSql(HSBZ)) + "," + JSXH + "," + LOW + "," + HIGH + ", " + SL + "," + SSKCS + ",'Y','Y',"
                            + quoteSql(XGRQ) + "," + quoteSql(YYQSRQ) + "," + quoteSql(YYJZRQ) + ")";
                        sqlList.Add(strSql);
                    }
                }


                subxml = xmldoc.DocumentElement.SelectSingleNode(returnBodyConXmlPath + "/DM_ZCGZ_KCBZ");
                if (subxml != null)
                {
                    sqlList.Add("delete from GARVODOR_DM_ZCGZ_KCBZ");
                    foreach (XmlNode node in subxml.ChildNodes)
                    {
                        SDXMCODE = node.SelectSingleNode("SDXMCODE").InnerText;
                        SFWJ = node.SelectSingleNode("SFWJ").InnerText;
                        SRESX = fomartDec(node.SelectSingleNode("SRESX").InnerText);
                        SREXX = fomartDec(node.SelectSingleNode("SREXX").InnerText);
                        FYKCBZ = fomartDec(node.SelectSingleNode("FYKCBZ").InnerText);
                        SZBFB = fomartDec(node.SelectSingleNode("SZBFB").InnerText);
                        YYQSRQ = fomartDate(node.SelectSingleNode("YYQSRQ").InnerText);
                        YYJZRQ = fomartDate(node.SelectSingleNode("YYJZRQ").InnerText);
                        XGRQ = fomartDate(node.SelectSingleNode("XGRQ").InnerText);

                        // Here the dates are quoted by hand, and the following Replace turns
                        // 'null' into NULL. The Replace acts on the whole statement, so a text
                        // field whose value is exactly null is also stored as NULL.
                        strSql = "insert into GARVODOR_DM_ZCGZ_KCBZ(SDXMCode,SFWJ,SRESX,SREXX,FYKCBZ,SZBFB,YYQSRQ,YYJZRQ,XGRQ)  values('" + fomartSql(SDXMCODE) + "','" + fomartSql(SFWJ) + "'," + SRESX
                                     + "," + SREXX + "," + FYKCBZ + "," + SZBFB + ", '" + YYQSRQ + "','" + YYJZRQ + "','" + XGRQ + "')";
                        //替换null
                        strSql = strSql.Replace("'null'", "null");
                        sqlList.Add(strSql);
                    }
                }
                subxml = xmldoc.DocumentElement.SelectSingleNode(returnBodyConXmlPath + "/DM_FZCGZ_KCBZ");
                if (subxml != null)
                {
                    sqlList.Add("delete from GARVODOR_DM_FZCGZ_KCBZ");
                    foreach (XmlNode node in subxml.ChildNodes)
                    {
                        ID = node.SelectSingleNode("ID").InnerText;
                        SDXMCODE = node.SelectSingleNode("SDXMCODE").InnerText;
                        SFWJ = node.SelectSingleNode("SFWJ").InnerText;
                        SRESX = fomartDec(node.SelectSingleNode("SRESX").InnerText);
                        SREXX = fomartDec(node.SelectSingleNode("SREXX").InnerText);
                        FYKCBZ = fomartDec(node.SelectSingleNode("FYKCBZ").InnerText);
                        SZBFB = fomartDec(node.SelectSingleNode("SZBFB").InnerText);
                        YYQSRQ = fomartDate(node.SelectSingleNode("YYQSRQ").InnerText);
                        YYJZRQ = fomartDate(node.SelectSingleNode("YYJZRQ").InnerText);
                        XGRQ = fomartDate(node.SelectSingleNode("XGRQ").InnerText);

                        // SREXX, FYKCBZ and SZBFB fill the columns SREPDBZ, ED and FD, and ID
                        // becomes Code. SRESX is still parsed, so a bad number in it still fails
                        // the update.
                        strSql = "insert into GARVODOR_DM_FZCGZ_KCBZ(Code,LXDM,SREPDBZ,ED,FD,YXBZ,QSRQ,JZRQ,XGRQ)  values('" + fomartSql(ID) + "','" + fomartSql(SDXMCODE) + "'," + SREXX
                                     + "," + FYKCBZ + "," + SZBFB + ",'Y', '" + YYQSRQ + "','" + YYJZRQ + "','" + XGRQ + "')";
                        //替换null
                        strSql = strSql.Replace("'null'", "null");
                        sqlList.Add(strSql);
                    }
                }
                subxml = xmldoc.DocumentElement.SelectSingleNode(returnBodyConXmlPath + "/DM_JCHT_MZE");
                if (subxml != null)
                {
                    sqlList.Add("delete from GARVODOR_DM_JCHT_MZE");
                    foreach (XmlNode node in subxml.ChildNodes)
                    {
                        CODE = node.SelectSingleNode("CODE").InnerText;
                        ND = node.SelectSingleNode("ND").InnerText;
                        SHPJGZ = fomartDec(node.SelectSingleNode("SHPJGZ").InnerText);
                        BS = fomartDec(node.SelectSingleNode("BS").InnerText);
                        ED = fomartDec(node.SelectSingleNode("ED").InnerText);
                        FD = fomartDec(node.SelectSingleNode("FD").InnerText);
                        YXBZ = node.SelectSingleNode("YXBZ").InnerText;
                        XGRQ = fomartDate(node.SelectSingleNode("XGRQ").InnerText);

                        // Unlike the other tables, YXBZ comes from the XML rather than being fixed
                        // to 'Y'.
                        strSql = "insert into GARVODOR_DM_JCHT_MZE(Code,ND,SHPJGZ,BS,ED,FD,YXBZ,XGRQ) values('" + fomartSql(CODE) + "','" + fomartSql(ND) + "'," + SHPJGZ
                                     + "," + BS + "," + ED + "," + FD + ",'" + fomartSql(YXBZ) + "','" + XGRQ + "')";
                        //替换null
                        strSql = strSql.Replace("'null'", "null");
                        sqlList.Add(strSql);
                    }
                }
                subxml = xmldoc.DocumentElement.SelectSingleNode(returnBodyConXmlPath + "/DM_JMRYLX");
                if (subxml != null)
                {
                    sqlList.Add("delete from GARVODOR_DM_JMRYLX");
                    foreach (XmlNode node in subxml.ChildNodes)
                    {
                        CODE = node.SelectSingleNode("CODE").InnerText;
                        NAME = node.SelectSingleNode("NAME").InnerText;
                        XGRQ = fomartDate(node.SelectSingleNode("XGRQ").InnerText);

                        // NAME is stored as text and escaped only for quotes.
                        strSql = "insert into GARVODOR_DM_JMRYLX(Code,NAME,XGRQ) values('" + fomartSql(CODE) + "','" + fomartSql(NAME) + "','" + XGRQ + "')";
                        //替换null
                        strSql = strSql.Replace("'null'", "null");
                        sqlList.Add(strSql);
                    }
                }
                // Absent sections still count as success. A failed statement rolls back the whole
                // batch, leaving every table as it was.
                if (!Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sqlList.ToArray()))
                    return "解析报文，更新税率失败";
                return "解析报文，更新税率成功";
            }
            catch (Exception)
            {
                // Any parse exception is raised while statements are still only being collected,
                // so a failure at that stage runs nothing against the database.
                return "解析报文，更新税率失败";
            }
        }

        /// <summary>
        /// 删除指定的数据
        /// </summary>
        /// <param name="tablename"></param>
        public static bool delDataFromDB(string tablename)
        {
            // Removes every row, and the result is the provider's success flag. tablename is
            // joined into the statement as given.
            string sql = "delete from " + tablename;
            return Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql);
        }

        /// <summary>
        /// 拼装向国税发送的查询请求报文，带上各税率表的最后修改日期
        /// </summary>
        public static string GetRequestMsg(string nsrdzdah, string nsrmc,ServiceIDType serviceid)
        {
            string SL = String.Empty;
            string TAX_ZCGZ_KCBZ = String.Empty;
            string TAX_FZCGZ_KCBZ = String.Empty;
            string TAX_JCHT_MZE = String.Empty;
            string TAX_JMRYLX = String.Empty;
            //打包发送国税生成报文
            SL = GSCSCX_BO.getZHXGRQ("GARVODOR_DM_SL");
            TAX_ZCGZ_KCBZ = GSCSCX_BO.getZHXGRQ("GARVODOR_DM_ZCGZ_KCBZ");
            TAX_FZCGZ_KCBZ = GSCSCX_BO.getZHXGRQ("GARVODOR_DM_FZCGZ_KCBZ");
            TAX_JCHT_MZE = GSCSCX_BO.getZHXGRQ("GARVODOR_DM_JCHT_MZE");
            TAX_JMRYLX = GSCSCX_BO.getZHXGRQ("GARVODOR_DM_JMRYLX");

            string request;
            // The header declares gb2312, which matches CHARSET in EntInfoNetTaxAll. The values
            // are joined into the XML text without escaping.
            request = "<?xml version=\"1.0\" encoding=\"gb2312\"?>"
                    + "<taxML><nsrdzdah>" + nsrdzdah + "</nsrdzdah>"
                    + "<nsrmc>" + nsrmc + "</nsrmc> <SL>" + SL + "</SL> <ZCGZ_KCBZ>" + TAX_ZCGZ_KCBZ + "</ZCGZ_KCBZ> <FZCGZ_KCBZ>" + TAX_FZCGZ_KCBZ
                    + "</FZCGZ_KCBZ> <JCHT_MZE>" + TAX_JCHT_MZE + "</JCHT_MZE><JMRYLX>" + TAX_JMRYLX + "</JMRYLX></taxML>";

            return request;
        }
    }
}
