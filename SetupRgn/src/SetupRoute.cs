/*
 * Downloads enterprise and parameter data from the token store and writes it into local tables and
 * application configuration. LoadEntInitParam drives the sequence: it reads and parses the
 * enterprise envelope, saves it with SaveKJYWRCJXX, then reads the parameter envelope and applies
 * SaveBizParam, LoadInitParam and SaveNetParam in that order. It stops at the first failure and
 * returns a message, or an empty string when every step succeeds. Text values are spliced into SQL
 * through SqlText and numeric values through SqlNumber. SaveKJYWRCJXX also records values in two
 * static fields that are shared by all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Globalization;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.Generic.Compression;
using PeldaLin.GARVODOR.Generic.Security.Token;
using PeldaLin.GARVODOR.Generic.Security.Cryptography;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.Net;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.CodeRelationService;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.DataProveder.Service;
 

namespace SetupRgn
{
    class SetupRoute
    {
        /// <summary>
        /// Holds the parsed enterprise envelope once LoadEntInitParam has parsed it. It is assigned
        /// before the save is attempted, so it keeps the data even when saving fails.
        /// </summary>
        public DataSet DSKJYWR = new DataSet();
        
        public SetupRoute()
        {
        }
               
        
        /// <summary>
        /// 读取初始化编码
        /// </summary>        
        public bool LoadInitParam()
        {
            // Becomes true only after the whole delete, rebuild and Update sequence runs without
            // throwing. Any exception, including a failed year or month parse, yields false.
            bool blnResult = false;
            try
            {
                DataProviderService dpService = Singleton<DataProviderService>.Instance;
                // The table is emptied first because the SELECT below serves only to obtain its
                // schema. Without the delete, the old rows would come back and the new rows would
                // be added next to them.
                string strSql = "delete from GARVODOR_ExchangeRates";
                bool blnRight = dpService.ExcuteCommandWithNonData(strSql);
                strSql = "SELECT * FROM GARVODOR_ExchangeRates";
                DataSet dsTable = dpService.QueryData(strSql);
                DataRow nrow;
                // One row is written per code entry in the 币种 relation table, with its code, name
                // and RMBHL rate.
                List<BZSETBZ> lstCodeParseMc = Singleton<RelationService>.Instance.GetCodeParsesByTableName<BZSETBZ>("币种", false);
                // Every row gets the same year and month. int.Parse throws if SysInfo returns
                // non-numeric text, and the catch then turns that into a false result.
                int _gssksNF = int.Parse(SysInfo.GetGSSKSSYear());
                int _gssksYF = int.Parse(SysInfo.GetGSSKSSMonth());
                for (int i = 0; i < lstCodeParseMc.Count; i++)
                {
                    nrow = dsTable.Tables[0].NewRow();
                    nrow["BZ_DM"] = lstCodeParseMc[i].CODE;
                    nrow["BZ_MC"] = lstCodeParseMc[i].NAME;
                    nrow["Rate"] = lstCodeParseMc[i].RMBHL;
                    nrow["RateYear"] = _gssksNF;
                    nrow["RateMonth"] = _gssksYF;
                    dsTable.Tables[0].Rows.Add(nrow);
                }
                // Pushes the rows added to the empty schema table back to the database as inserts.
                dpService.Update(dsTable, "GARVODOR_ExchangeRates");
                blnResult = true;
            }
            catch (Exception exp)
            {
                blnResult = false;
            }

            return blnResult;
        }

        /// <summary>
        /// 企业注册下载业务初始化，获取基本参数
        /// </summary>
        public string LoadEntInitParam()
        {
            string strT = "";
            try
            {
                UpdateProgress.SetMessage("设置企业信息......");
                // Enterprise data comes from the kjywrcsxx token entry, which GetTokenData also
                // decompresses. Each check below returns at once, so strT never carries more than
                // one message.
                string rdMsg = GetTokenData(InitType.Kjywrcsxx, null);
                if (rdMsg == null || rdMsg == ""){
                    strT += "未能读取到企业信息！";                    
                    return strT;
                }

                //解析信封，获取数据                
                DataSet ds = BizMsgUtils.ConvertXMLToDataSet(rdMsg);
                // This branch covers a parse that produced no DataSet. An empty string from the
                // token was already rejected above.
                if (ds == null)
                {
                    strT += "未能读取到企业信息，请联系技术支持！";                   
                    return strT;
                }
                // Assigned before saving, so callers can inspect the downloaded data even if the
                // save fails.
                DSKJYWR = ds;

                //保存企业信息
                bool bRight = SaveKJYWRCJXX(ds);
                if (!bRight)
                {
                    strT += "未能保存企业信息！";                  
                    return strT;
                }

                UpdateProgress.SetMessage("设置系统参数和业务参数信息......");
 
                // The zhscb entry supplies both the per-authority business parameters and the
                // network addresses consumed by SaveNetParam.
                string paramMsg = GetTokenData(InitType.Zhscb, null);
                if (paramMsg == null || paramMsg == "")
                {
                    strT += "未能正确读取到系统参数信息！";
                    return strT;
                }

                //解析信封，获取数据               
                DataSet paramSet = BizMsgUtils.ConvertXMLToDataSet(paramMsg);

                // paramSet is not checked for null. A missing DataSet or table makes SaveBizParam
                // throw, and the catch below returns the exception text.
                bRight = SaveBizParam(paramSet);
                if (!bRight)
                {
                    strT += "未能成功保存系统参数信息！";
                    return strT;
                }
                // Runs after SaveBizParam and rebuilds GARVODOR_ExchangeRates from the code
                // relation data.
                bRight = LoadInitParam();
                if (!bRight)
                {
                    strT += "未能成功装载业务参数！";
                    return strT;
                }

                // Runs last, so configuration addresses change only after every database step has
                // succeeded.
                bRight = SaveNetParam(paramSet);
                if (!bRight)
                {
                    strT += "未能保存网络参数！";
                    return strT;
                }
            }
            catch (Exception exp)
            {
                // An exception replaces any earlier text with its own message. A non-empty result
                // therefore always means failure.
                strT = exp.Message;
            }
            // An empty string here means every step succeeded.
            return strT;
        }

        /// <summary>
        /// 按确认后数据显示企业初始化信息
        /// </summary>
        public DataSet ShowInitInfo()
        {
            // Reads the same token entry as LoadEntInitParam without saving anything. It returns
            // null when the entry is empty.
            string rdMsg = GetTokenData(InitType.Kjywrcsxx, null);
            if (rdMsg == null || rdMsg == "")
                return null;
            else
            {
                return BizMsgUtils.ConvertXMLToDataSet(rdMsg);
            }
        }

        /// <summary>
        /// 解析下载数据
        /// </summary>
        public DataSet InitData(string msgStr)
        {
            return BizMsgUtils.ConvertXMLToDataSet(msgStr);
        }

        /// <summary>
        /// SQL 字符串值中的单引号转义
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubles every single quote so the value stays inside a quoted SQL literal, so it's
            // becomes it''s. A null value gives an empty string.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// SQL 数值文本校验
        /// </summary>
        private static string SqlNumber(object value)
        {
            // Null becomes empty text, which fails the parse below. Callers therefore check for
            // empty values before calling and put in 0, 1 or null themselves.
            string text = value == null ? "" : value.ToString().Trim();
            decimal number;
            // NumberStyles.Float accepts a sign, a decimal point, an exponent and surrounding
            // spaces, but not thousands separators. "1e3" passes, while "1,000" throws
            // FormatException.
            if (!decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                throw new FormatException("数值格式不正确：" + text);
            // Returns the trimmed original text unchanged, not a reformatted number. For example,
            // " 12.50 " is returned as "12.50".
            return text;
        }
        
        /// <summary>
        /// 保存企业信息
        /// </summary>
        public bool SaveKJYWRCJXX(DataSet msgDS)
        {
            bool blnResult = false;
            try
            {
                // Returns the outcome of the last row's command only. An earlier failed row is
                // hidden if a later row succeeds, and an exception returns whatever value was set
                // before it.
                DataSet _kjywrxx = new DataSet();
                CryptoUtils crypto = new CryptoUtils();
                _kjywrxx = msgDS;
                DataProviderService dpsSearch = Singleton<DataProviderService>.Instance;
                // Existing keys are loaded once, before the loop. Rows written during the loop are
                // not added to this list.
                string strSqlSearch = "select NSRDZDAH from GARVODOR_KJYWRJCXX";
                
                DataProviderService dpsCompanyModify = Singleton<DataProviderService>.Instance;
                DataSet dsHouseType = dpsCompanyModify.QueryData(strSqlSearch);
                string opertor = "操作员";
                string sbdwbm = "";
                // Optional columns are tested with hascols. Columns read without a test must
                // exist, or the indexer throws and the catch returns the current result.
                DataColumnCollection hascols = _kjywrxx.Tables[0].Columns;
                foreach (DataRow xrow in _kjywrxx.Tables[0].Rows)
                {
                    // sbdwbm is declared outside the loop. It is refreshed for each row when the
                    // SBDWBM column exists and otherwise stays empty.
                    if (hascols.Contains("SBDWBM"))
                        sbdwbm = xrow["SBDWBM"].ToString().Trim();
                    bool ist = false;
                    DataRowCollection drc = dsHouseType.Tables[0].Rows;
                    // Keys are compared as strings, so the stored NSRDZDAH value and the incoming
                    // nsrdzdah value must format identically to count as a match.
                    foreach (DataRow drcr in drc)
                    {
                        if (drcr["NSRDZDAH"].ToString() == xrow["nsrdzdah"].ToString())
                        {
                            ist = true;
                            break;
                        }
                        ist = false;
                    }
                    string _gskyrq = "";
                    string _hzdjrq = "";
                    string _kssyrq = "";
                    string wtdzyxqq = "";
                    string wtdzyxqz = "";
                    // In the personal-tax edition the date fields stay empty, so they are written
                    // as SQL null.
                    if (!SysInfo.IsPersonalTaxEdition())
                    {
                        _gskyrq = xrow["GSKYRQ"].ToString();
                        // Also stored in the shared static field, which ends up holding the last
                        // row's value.
                        _GSKYRQ = xrow["GSKYRQ"].ToString();
                        _hzdjrq = xrow["HZDJRQ"].ToString();
                        _kssyrq = xrow["qyrq"].ToString();
                        wtdzyxqq = xrow["wtdzyxqq"].ToString();
                        wtdzyxqz = xrow["wtdzyxqz"].ToString();
                    }
                    string strSqlModify = "";
                    if (ist)
                    {
                        // Updating an existing key. Optional name columns that are absent become
                        // ''. For FYKCBZYXXZYF, an absent column gives null, an empty value gives
                        // 1, and anything else must pass SqlNumber. Empty YPJGZ, ZGRS and GSGB
                        // values become 0.
                        strSqlModify = "UPDATE GARVODOR_KJYWRJCXX SET  NSRSBH ='" + SqlText(xrow["nsrsbh"]) + "', MC ='" + SqlText(xrow["nsrmc"]) + "', " +
                            "DZ ='" + SqlText(xrow["scjydz"]) + "', YZBM ='" + SqlText(xrow["yzbm"]) + "', LXDH ='" + SqlText(xrow["yxlxdh"]) + "', " +
                            "DZYJ ='" + SqlText(xrow["dzyxdz"]) + "', CWFZRXM ='" + SqlText(xrow["cwfzrxm"]) + "', FDDBRXM ='" + SqlText(xrow["fddbrxm"]) + "', " +
                            "ZGSWJGMC ='" + SqlText(xrow["zgswjgmc"]) + "', SWDJZHM ='" + SqlText(xrow["zjhm"]) + "', " +
                            "HYMC ='" + (hascols.Contains("hymc") ? SqlText(xrow["hymc"]) : "") + "', JJLXMC ='" + (hascols.Contains("jjlxmc") ? SqlText(xrow["jjlxmc"]) : "") + "', " +
                            "ZGSWJG_DM ='" + SqlText(xrow["zgswjg_dm"]) + "', HY_DM ='" + SqlText(xrow["hy_dm"]) + "', JJLX_DM ='" + SqlText(xrow["jjlx_dm"]) + "', " +
                            "Operator ='" + opertor + "', ModifiedTime ='" + DateTime.Now.ToString("yyyy-MM-dd") + "', " +
                            "XZQH_DM ='" + SqlText(xrow["xzqh_dm"]) + "', " +
                            "xzqh_mc ='" + (hascols.Contains("xzqh_mc") ? SqlText(xrow["xzqh_mc"]) : "") + "', " +
                            "KJYWRLX_DM ='" + SqlText(xrow["kjywrlx_dm"]) + "', " +
                            "kjywrlx_mc ='" + (hascols.Contains("kjywrlx_mc") ? SqlText(xrow["kjywrlx_mc"]) : "") + "', " +
                            "FYKCBZYXXZYF =" + (hascols.Contains("grsdsfykcbz_yf") ? (xrow["grsdsfykcbz_yf"].ToString() == "" ? "1" : SqlNumber(xrow["grsdsfykcbz_yf"])) : "null") + ", " +
                            "YPJGZ =" + (xrow["ypjgz"].ToString() == "" ? "0" : SqlNumber(xrow["ypjgz"])) + ", " +
                            "ZGRS =" + (xrow["zgrs"].ToString() == "" ? "0" : SqlNumber(xrow["zgrs"])) + ", " +
                            "GSGB =" + (xrow["gsgb"].ToString() == "" ? "0" : SqlNumber(xrow["gsgb"])) + ", " +
                            "GDGGBZ ='" + SqlText(xrow["gdggbz"]) + "'";
                        // Text from the first dot onward is dropped, so "abc.0" becomes "abc". A
                        // dot at position 0 is kept because the test is greater than zero. The
                        // same rule applies to each date field below.
                        if (_gskyrq != "")
                            strSqlModify = strSqlModify + ", GSKYRQ ='" + SqlText(_gskyrq.IndexOf(".") > 0 ? _gskyrq.Remove(_gskyrq.IndexOf(".")) : _gskyrq) + "'";
                        else
                            strSqlModify = strSqlModify + ", GSKYRQ =null";
                        if (_hzdjrq != "")
                            strSqlModify = strSqlModify + ", HZDJRQ ='" + SqlText(_hzdjrq.IndexOf(".") > 0 ? _hzdjrq.Remove(_hzdjrq.IndexOf(".")) : _hzdjrq) + "'";
                        else
                            strSqlModify = strSqlModify + ", HZDJRQ =null";
                        if (_kssyrq != "")
                            strSqlModify = strSqlModify + ", KSSYRQ ='" + SqlText(_kssyrq.IndexOf(".") > 0 ? _kssyrq.Remove(_kssyrq.IndexOf(".")) : _kssyrq) + "'";
                        else
                            strSqlModify = strSqlModify + ", KSSYRQ =null";
                        // txmm is stored through EncryptRC2 in CREDIT. The three invoice fields
                        // are written as null when empty and must otherwise be numeric.
                        strSqlModify = strSqlModify + ", KHYH ='" + SqlText(xrow["khyh_mc"]) + "', " +
                            " YHZH ='" + SqlText(xrow["yhzh"]) + "', " +
                            " YHZL_DM ='" + SqlText(xrow["yhzl_dm"]) + "', " +
                            " KHYH_DM='" + SqlText(xrow["khyh_dm"]) + "', CREDIT='" + crypto.EncryptRC2(xrow["txmm"].ToString()) + "', " +
                            "KKYHZH='" + SqlText(xrow["KKYHZH"]) + "', KKKHYH='" + SqlText(xrow["KKKHYH"]) + "', wtdzyxbz='" + SqlText(xrow["wtdzyxbz"]) + "', " +
                            "sfyxfpcz=" + (string.IsNullOrEmpty(xrow["sfyxfpcz"].ToString()) ? "null" : SqlNumber(xrow["sfyxfpcz"]))
                            + ", fptbfs=" + (string.IsNullOrEmpty(xrow["fptbfs"].ToString()) ? "null" : SqlNumber(xrow["fptbfs"]))
                            + ", FPSCQX=" + (string.IsNullOrEmpty(xrow["fpscqx"].ToString()) ? "null" : SqlNumber(xrow["fpscqx"])) + "";
                        if (wtdzyxqq != "")
                            strSqlModify = strSqlModify + ", wtdzyxqq ='" + SqlText(wtdzyxqq.IndexOf(".") > 0 ? wtdzyxqq.Remove(wtdzyxqq.IndexOf(".")) : wtdzyxqq) + "'";
                        else
                            strSqlModify = strSqlModify + ", wtdzyxqq =null";
                        if (wtdzyxqz != "")
                            strSqlModify = strSqlModify + ", wtdzyxqz ='" + SqlText(wtdzyxqz.IndexOf(".") > 0 ? wtdzyxqz.Remove(wtdzyxqz.IndexOf(".")) : wtdzyxqz) + "'";
                        else
                            strSqlModify = strSqlModify + ", wtdzyxqz =null";
                        // An empty sbdwbm leaves the stored SBDWBM value unchanged on update,
                        // whereas the insert branch always writes it.
                        if (!sbdwbm.Equals(""))
                        {
                            strSqlModify += ", sbdwbm='" + SqlText(sbdwbm) + "' ";
                        }
                        // The key is spliced as a bare number, so a non-numeric nsrdzdah throws
                        // FormatException here.
                        strSqlModify = strSqlModify + " where NSRDZDAH =" + SqlNumber(xrow["nsrdzdah"]);
                    }
                    else
                    {
                        // The values are positional. Everything up to fpscqx is built here, then
                        // the appended pieces fill GSKYRQ, HZDJRQ, KSSYRQ, wtdzyxqq, wtdzyxqz,
                        // KHYH_DM, kjywrlx_mc, xzqh_mc, FYKCBZYXXZYF and SBDWBM in that order, so
                        // column list and appends must change together. HYMC and JJLXMC are always
                        // inserted as ''.
                        strSqlModify = "INSERT INTO GARVODOR_KJYWRJCXX (NSRDZDAH, NSRSBH, MC, DZ, YZBM, LXDH, DZYJ, CWFZRXM, FDDBRXM, ZGSWJGMC, SWDJZHM,HYMC, JJLXMC, Operator, CreatedTime, ModifiedTime, ZGSWJG_DM, HY_DM, JJLX_DM, XZQH_DM, KJYWRLX_DM, YPJGZ, ZGRS,GDGGBZ, CREDIT,KKKHYH,KKYHZH, GSGB,KHYH,YHZH,YHZL_DM,wtdzyxbz,sfyxfpcz,fptbfs,fpscqx, " +                             
                            " GSKYRQ,HZDJRQ,KSSYRQ,wtdzyxqq,wtdzyxqz,KHYH_DM,kjywrlx_mc,xzqh_mc,FYKCBZYXXZYF, SBDWBM) "+
                            "VALUES (" + SqlNumber(xrow["nsrdzdah"]) + ", '" + SqlText(xrow["nsrsbh"]) + "', '" + SqlText(xrow["nsrmc"]) + "', '" + SqlText(xrow["scjydz"]) + "', '" + SqlText(xrow["yzbm"]) + "', " +
                            "'" + SqlText(xrow["yxlxdh"]) + "', '" + SqlText(xrow["dzyxdz"]) + "', '" + SqlText(xrow["cwfzrxm"]) + "', '" + SqlText(xrow["fddbrxm"]) + "', " +
                            "'" + SqlText(xrow["zgswjgmc"]) + "', '" + SqlText(xrow["zjhm"]) + "', '', '', '" + opertor + "', '" + DateTime.Now.ToString("yyyy-MM-dd") + "', " +
                            "'" + DateTime.Now.ToString("yyyy-MM-dd") + "', '" + SqlText(xrow["zgswjg_dm"]) + "', '" + SqlText(xrow["hy_dm"]) + "', " +
                            "'" + SqlText(xrow["jjlx_dm"]) + "', '" + SqlText(xrow["xzqh_dm"]) + "', '" + SqlText(xrow["kjywrlx_dm"]) + "'," +
                            (xrow["ypjgz"].ToString() == "" ? "0" : SqlNumber(xrow["ypjgz"])) + "," + (xrow["zgrs"].ToString() == "" ? "0" : SqlNumber(xrow["zgrs"])) + ",'" + SqlText(xrow["gdggbz"]) + "','" + crypto.EncryptRC2(xrow["txmm"].ToString()) + "','" + SqlText(xrow["KKKHYH"]) + "', '" + SqlText(xrow["KKYHZH"]) + "', " +
                            (xrow["gsgb"].ToString() == "" ? "0" : SqlNumber(xrow["gsgb"])) + ",'" + SqlText(xrow["khyh_mc"]) + "' ,'" + SqlText(xrow["yhzh"]) + "' ,'" + SqlText(xrow["yhzl_dm"]) + "' ," +
                            "'" + SqlText(xrow["wtdzyxbz"]) + "' ," + (string.IsNullOrEmpty(xrow["sfyxfpcz"].ToString().Trim()) ? "null" : SqlNumber(xrow["sfyxfpcz"])) + " ," + (string.IsNullOrEmpty(xrow["fptbfs"].ToString().Trim()) ? "null" : SqlNumber(xrow["fptbfs"])) + "," + (string.IsNullOrEmpty(xrow["fpscqx"].ToString().Trim()) ? "null" : SqlNumber(xrow["fpscqx"])) + "";
                        // Each date is written either as a quoted, trimmed literal or as null,
                        // which keeps the value count equal to the column list.
                        if (_gskyrq != "")
                            strSqlModify = strSqlModify + ",'" + SqlText(_gskyrq.IndexOf(".") > 0 ? _gskyrq.Remove(_gskyrq.IndexOf(".")) : _gskyrq) + "'";
                        else
                            strSqlModify = strSqlModify + ",null";
                        if (_hzdjrq != "")
                            strSqlModify = strSqlModify + ", '" + SqlText(_hzdjrq.IndexOf(".") > 0 ? _hzdjrq.Remove(_hzdjrq.IndexOf(".")) : _hzdjrq) + "'";
                        else
                            strSqlModify = strSqlModify + ",null";
                        if (_kssyrq != "")
                            strSqlModify = strSqlModify + ", '" + SqlText(_kssyrq.IndexOf(".") > 0 ? _kssyrq.Remove(_kssyrq.IndexOf(".")) : _kssyrq) + "'";
                        else
                            strSqlModify = strSqlModify + ",null";
                        if (wtdzyxqq != "")
                            strSqlModify = strSqlModify + ", '" + SqlText(wtdzyxqq.IndexOf(".") > 0 ? wtdzyxqq.Remove(wtdzyxqq.IndexOf(".")) : wtdzyxqq) + "'";
                        else
                            strSqlModify = strSqlModify + ",null";
                        if (wtdzyxqz != "")
                            strSqlModify = strSqlModify + ", '" + SqlText(wtdzyxqz.IndexOf(".") > 0 ? wtdzyxqz.Remove(wtdzyxqz.IndexOf(".")) : wtdzyxqz) + "'";
                        else
                            strSqlModify = strSqlModify + ",null";

                        strSqlModify = strSqlModify + ",'" + SqlText(xrow["khyh_dm"]) + "'";
                        strSqlModify = strSqlModify + ",'" + (hascols.Contains("kjywrlx_mc") ? SqlText(xrow["kjywrlx_mc"]) : "") + "'";
                        strSqlModify = strSqlModify + ",'" + (hascols.Contains("xzqh_mc") ? SqlText(xrow["xzqh_mc"]) : "") + "'";
                        // Same three-way rule as the update: an absent column gives null, an empty
                        // value gives 1, and otherwise the value must be numeric.
                        strSqlModify = strSqlModify + "," + (hascols.Contains("grsdsfykcbz_yf") ? (xrow["grsdsfykcbz_yf"].ToString() == "" ? "1" : SqlNumber(xrow["grsdsfykcbz_yf"])) : "null") + "";
                        strSqlModify = strSqlModify + ",'" + SqlText(sbdwbm) + "')";
                    }
                    // Records the last processed key in the shared static field.
                    _nsrdzdah = xrow["nsrdzdah"].ToString();
                    // Each row is sent as its own command, and there is no rollback of earlier
                    // rows if a later one fails.
                    bool blnModify = dpsSearch.ExcuteCommandWithNonData(strSqlModify);
                    if (!blnModify)
                    {
                        blnResult = false;
                    }
                    else
                    {
                        blnResult = true;
                    }
                }
            }
            catch (Exception exp)
            {
            }
            return blnResult;
        }
        
        /// <summary>
        /// 保存系统参数
        /// </summary>
        public bool SaveBizParam(DataSet msgDS)
        {
            DataSet _sysParam = new DataSet();
            _sysParam = msgDS;
            string strSql = "";

            DataProviderService dpsqry = Singleton<DataProviderService>.Instance;
            //当税务机关发生变更业务参数的情况之后，判断业务参数中是否含有对应税务机关的业务参数，
            //如果没有对应的业务参数则新增，如果有则删除原来的业务参数新增现在的业务参数；因为税务机关更换后企业不会重新进行注册，
            //企业初始化代码中有纳税人档案号可以知道当前纳税人归属税务机关
            string strSqlsearch = "select distinct ZGSWJG_DM from GARVODOR_BizParameter";
            DataProviderService dpsModify = Singleton<DataProviderService>.Instance;
            DataSet dsInitParam = dpsqry.QueryData(strSqlsearch);

            // Each row of the ZGSWJG table holds one authority code plus parameter columns. Every
            // row is turned into a batch of statements that is executed before moving to the next
            // row.
            foreach (DataRow srow in _sysParam.Tables["ZGSWJG"].Rows)
            {
                bool ist = false;
                DataRowCollection drc = dsInitParam.Tables[0].Rows;
                foreach (DataRow drcr in drc)
                {
                    if (drcr["ZGSWJG_DM"].ToString() == srow["zgswjg_dm"].ToString())
                    {
                        ist = true;
                        break;
                    }
                    ist = false;
                }
                string[] strArry;
                // For a known authority code, slot 0 holds the delete, and slots 1 to Count-2 hold
                // one insert per column. Column 0 and the last column are never inserted.
                if (ist)
                {
                    strSql = "delete from GARVODOR_BizParameter where ZGSWJG_DM='" + SqlText(srow["zgswjg_dm"]) + "'";
                    strArry = new string[_sysParam.Tables["ZGSWJG"].Columns.Count - 1];
                    strArry[0] = strSql;
                    // Example: with 5 columns the array has 4 slots, the delete goes in slot 0,
                    // and columns 1 to 3 fill slots 1 to 3.
                    for (int i = 0; i < _sysParam.Tables["ZGSWJG"].Columns.Count - 1; i++)
                    {
                        // Each value is parsed with double.Parse under the current culture, and
                        // nothing here catches a non-numeric value. The exception reaches the
                        // caller's catch.
                        if (i > 0)
                        {
                            strSql = "INSERT INTO GARVODOR_BizParameter (ZGSWJG_DM, ParaName, ParaValue) " +
                                "VALUES ('" + SqlText(srow["zgswjg_dm"]) + "','" + SqlText(_sysParam.Tables["ZGSWJG"].Columns[i].ColumnName) + "'," + double.Parse(srow[_sysParam.Tables["ZGSWJG"].Columns[i].ToString()].ToString()) + ")";
                            strArry[i] = strSql;
                        }
                    }
                    
                }
                else
                { 
                    // For a new authority code there is no delete, so the inserts shift down by
                    // one slot. With 5 columns, columns 1 to 3 fill slots 0 to 2.
                    strArry = new string[_sysParam.Tables["ZGSWJG"].Columns.Count - 2];
                    for (int i = 0; i < _sysParam.Tables["ZGSWJG"].Columns.Count - 1; i++)
                    {
                        if (i > 0)
                        {
                            strSql = "INSERT INTO GARVODOR_BizParameter (ZGSWJG_DM, ParaName, ParaValue) " +
                                "VALUES ('" + SqlText(srow["zgswjg_dm"]) + "','" + SqlText(_sysParam.Tables["ZGSWJG"].Columns[i].ColumnName) + "'," + double.Parse(srow[_sysParam.Tables["ZGSWJG"].Columns[i].ToString()].ToString()) + ")";
                            strArry[i-1] = strSql;
                        }

                    }
                }

                // Returns false as soon as one authority's batch fails. Batches already executed
                // for earlier rows stay applied.
                bool blnParam = dpsModify.ExcuteCommandWithNonData(strArry);
                if (!blnParam)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// 保存产品密钥
        /// </summary> 
        public void SaveCredit(DataSet msgDS)
        {
            DataSet _CredSet = new DataSet();
            _CredSet = msgDS;
            string strSql = "";
            CryptoUtils crypto = new CryptoUtils();


            DataProviderService dpsqry3 = Singleton<DataProviderService>.Instance;
            string strSqlsearch3 = "select KJYWRBM from GARVODOR_Credit";
            DataProviderService dpsModify3 = Singleton<DataProviderService>.Instance;
            DataSet dsInitParam4 = dpsqry3.QueryData(strSqlsearch3);

            // Rows come from the table named "row". Each is matched on nsrsbh against the stored
            // KJYWRBM values, then updated or inserted.
            foreach (DataRow srow in _CredSet.Tables["row"].Rows)
            {
                bool ist = false;
                DataRowCollection drc = dsInitParam4.Tables[0].Rows;
                foreach (DataRow drcr in drc)
                {

                    if (drcr["KJYWRBM"].ToString() == srow["nsrsbh"].ToString())
                    {
                        ist = true;
                        break;
                    }
                    else
                    {
                        ist = false;
                    }

                }
                if (ist)
                {
                    // All three stored values pass through EncryptRC2 before being written.
                    strSql = "UPDATE GARVODOR_Credit SET  CredType ='" + crypto.EncryptRC2(srow["TXMM"].ToString()) + "', " +
                        "Cred ='" + crypto.EncryptRC2(srow["CONTENT"].ToString()) + "', Notes ='" + crypto.EncryptRC2(srow["JCAFileName"].ToString()) + "' " +
                        "where KJYWRBM ='" + SqlText(srow["nsrsbh"]) + "'";
                }
                else
                {
                    strSql = "INSERT INTO GARVODOR_Credit (KJYWRBM, CredType, Cred, Notes) VALUES ('" + SqlText(srow["nsrsbh"]) + "', " +
                        "'" + crypto.EncryptRC2(srow["TXMM"].ToString()) + "', '" + crypto.EncryptRC2(srow["CONTENT"].ToString()) + "', '" + crypto.EncryptRC2(srow["JCAFileName"].ToString()) + "')";
                }
                // The command result is ignored, and the method returns nothing, so callers cannot
                // tell whether any row was saved.
                dpsModify3.ExcuteCommandWithNonData(strSql);
            }
        }


        /// <summary>
        /// 保存网络条件参数
        /// </summary>
        public bool SaveNetParam(DataSet msgDS)
        {
            bool _rt = false;
            try
            {

                // Settings not assigned below are carried over from the existing section. A
                // brand-new section starts with default values.
                ApplicationCfg _config = Singleton<ApplicationCfg>.Instance;
                string _netParamSectionKey = "NetParamSection";
                //安装时的FTP口令、超时等保留，只换业务文件给出的地址
                NetParamSection _section = _config.GetCustomSection<NetParamSection>(_netParamSectionKey) ?? new NetParamSection();
                // Only the first row of the "root" table is read. A missing table or an empty
                // table throws, which returns false.
                DataRow _root = msgDS.Tables["root"].Rows[0];
                //业务请求地址
                _section.DataServer = _root["SBURL"].ToString();
                //安全请求地址
                _section.SecurityDataServer = _root["SBSSLURL"].ToString();
                //插件下载地址
                _section.UpdateServer = _root["SJURL"].ToString();
                // Set to "0" on every run, overwriting whatever value was stored before.
                _section.SIM = "0";
                // The section is replaced if it already exists and added otherwise.
                if (_config.GetCustomSection<NetParamSection>(_netParamSectionKey) != null)
                    _config.SetSection<NetParamSection>(_netParamSectionKey, _section);
                else
                    _config.AddSection<NetParamSection>(_netParamSectionKey, _section);
                _rt = true;
            }
            catch (Exception exOfsc)
            {
                return false;
            }
            return _rt;
        }

        /// <summary>
        /// 获取广义令牌中的指定数据
        /// </summary>
        public string GetTokenData(InitType dataType, string pin)
        {
            // Maps the requested kind to a sub-application name under GARVODOR. The pin is passed
            // through unchanged, and the callers shown pass null.
            string _appName = "GARVODOR";
            string _subAppName = "DS1";
            string _s = "";
            //企业信息
            if (dataType == InitType.Kjywrcsxx)
            {
                // The kjywrcsxx and zhscb entries go through LoadDataToken, while srvcert goes
                // through LoadCertToken.
                _subAppName = "kjywrcsxx";
                _s = TokenManage.LoadDataToken(_appName, _subAppName, pin);
            }
            else if (dataType == InitType.Zhscb)
            {
                _subAppName = "zhscb";
                _s = TokenManage.LoadDataToken(_appName, _subAppName, pin);
            }
            else if (dataType == InitType.Srvcert)
            {
                _subAppName = "srvcert";
                _s = TokenManage.LoadCertToken(_appName, _subAppName, pin);
            }


            // Every kind except Srvcert is GZip-decompressed, including a kind not handled above,
            // which leaves _s as the empty string.
            if (dataType != InitType.Srvcert)
            {
                _s = CompressUtils.GZipUnCompress(_s);
            }
            return _s;
        }

        /// <summary>
        /// 判断某企业是否具备申报所有权房产税
        /// </summary>
        /// <param name="nsrdzdah">纳税人档案号</param>
        /// <returns>是否具备申报所有权房产税</returns>

        public static bool IsEntSZExist(string nsrdzdah)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // SqlNumber throws FormatException for a non-numeric or empty nsrdzdah, and this
            // method does not catch it.
            string strSql = "select count(zsxm_dm) from GARVODOR_DJ_SZ where zsxm_dm='04' and nsrdzdah=" + SqlNumber(nsrdzdah);
            object count = dps.GetScalar(strSql);
            // A DBNull scalar is treated the same as a count of zero.
            if (count == DBNull.Value)
            {
                return false;
            }

            // Any count above zero means at least one matching registration row, so the result is
            // true.
            if (Convert.ToInt32(count) == 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 上次房产申报回单信息
        /// </summary>
        /// <param name="nsrdzdah">纳税人档案号</param>
        /// <returns>上次房产申报回单信息</returns>

        public static DataSet GetHDWS(string nsrdzdah)
        {
            // The separators are escaped so they always print as literal hyphens and colons,
            // whatever the current culture's time separator is.
            string dt = System.DateTime.Now.ToString("yyyy\\-MM\\-dd HH\\:mm\\:ss");
            string strSql = "";
            // Takes the first active row whose start is not after now and whose end is null, empty
            // or not before now. This default form wraps the timestamp in # delimiters.
            strSql = "select top 1 HDZS_LX_DM,HDSE,SL"
                + " from GARVODOR_HD_HDZS_QG where nsrdzdah=" + SqlNumber(nsrdzdah) + " and zsxm_dm='04' and yxbz='Y'"
                + " and ((yxq_q<=#" + dt + "# and yxq_z is null)"
                + " or (yxq_q<=#" + dt + "# and yxq_z='')"
                + " or (yxq_q<=#" + dt + "# and yxq_z>=#" + dt + "#))";

            // The Oracle branch repeats the same conditions but compares the timestamp as a quoted
            // string instead of a #-delimited literal.
            if (SysInfo.DBType == DataBaseType.Oracle)
            {
                strSql = "select top 1 HDZS_LX_DM,HDSE,SL"
               + " from GARVODOR_HD_HDZS_QG where nsrdzdah=" + SqlNumber(nsrdzdah) + " and zsxm_dm='04' and yxbz='Y'"
               + " and ((yxq_q<='" + dt + "' and yxq_z is null)"
               + " or (yxq_q<='" + dt + "' and yxq_z='')"
               + " or (yxq_q<='" + dt + "' and yxq_z>='" + dt + "'))";
            }

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            return dps.QueryData(strSql);
        }
        /// <summary>
        /// Static, so every instance shares it. SaveKJYWRCJXX overwrites it for each processed row
        /// outside the personal-tax edition.
        /// </summary>
        public static string _GSKYRQ = "";
        /// <summary>
        /// Static and shared. It holds the nsrdzdah of the last row SaveKJYWRCJXX processed,
        /// whether or not that row's command succeeded.
        /// </summary>
        public static string _nsrdzdah = string.Empty;
        
    }
}
