/*
 * Holds invoice print offsets and a start value as static state, and answers the invoicing
 * screens' lookups through the shared DataProviderService singleton. X, Y and FKFMC_FPS keep their
 * field defaults until InitLocation loads stored settings. Most queries are built by concatenating
 * the current NSRDZDAH with text arguments passed through SqlText, and several narrow results by
 * client ID depending on SysInfo.EditionType. The upload checks combine the last upload time, the
 * configured period and the count of unsent records to decide whether invoicing may continue. The
 * client methods read terminal rows in GARVODOR_FP_Client and mark them as used.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.AppConfigService;
namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 发票管理系统相关数据操作类
    /// </summary>
    public static class FPSystemInfo
    {
        #region 发票打印 X,Y位置

        /// <summary>
        /// 每次开票的开始的ID
        /// </summary>
        public static int FKFMC_FPS
        {
            get
            {
                return fkfmc_fps;
            }
            set
            {
                // Assigned by InitLocation only when the location row carries a non-empty
                // FKFMC_FPS; callers may also overwrite it at any time.
                fkfmc_fps = value;
            }
        }
        /// <summary>
        /// 发票左偏移
        /// </summary>
        public static int X
        {
            get
            {
                return ix;
            }
            set
            {
                ix = value;
            }
        }
        /// <summary>
        /// 发票上偏移
        /// </summary>
        public static int Y
        {
            get
            {
                return iy;
            }
            set
            {
                iy = value;
            }
        }
        /// <summary>
        /// These defaults stay in force when InitLocation finds no row: offsets of 0, and -1 for
        /// fkfmc_fps.
        /// </summary>
        private static int ix = 0;
        private static int iy = 0;
        private static int fkfmc_fps = -1;

        /// <summary>
        /// 初始化发票打印坐标
        /// </summary>
        public static void InitLocation()
        {
            // Starts from an unfiltered query over all location rows; in every case only the first
            // row returned is used.
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            string strsql = "select * from garvodor_fp_location";

            // Only the PRTax edition narrows the query to the row whose id equals this client's
            // ID. If the ID cannot be parsed as an integer, the exception is swallowed and the
            // unfiltered query stands.
            if (SysInfo.EditionType == EditionType.PRTax)//如果是通用版
            {
                try
                {
                    string clientID = SysInfo.GetClientID();
                    int mintClientID = int.Parse(clientID);
                    strsql = "select * from garvodor_fp_location where id=" + mintClientID;
                }
                catch
                {
                    //如果报错，不处理
                }
            }

            DataSet ds = dps.QueryData(strsql);

            // A null data set or an empty first table returns early, leaving X, Y and FKFMC_FPS at
            // their current values.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return;
            }

            // Values go through Convert.ToInt16, so non-numeric text or numbers outside -32768 to
            // 32767 throw here.
            X = Convert.ToInt16(ds.Tables[0].Rows[0]["x"].ToString());
            Y = Convert.ToInt16(ds.Tables[0].Rows[0]["y"].ToString());
            // FKFMC_FPS is optional. An empty cell, including a database null whose ToString is
            // empty, keeps the previous value.
            if(ds.Tables[0].Rows[0]["FKFMC_FPS"] != null && !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["FKFMC_FPS"].ToString())) 
            {
                FKFMC_FPS = Convert.ToInt16(ds.Tables[0].Rows[0]["FKFMC_FPS"].ToString());
            }

        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns>转义后的值</returns>
        private static string SqlText(string value)
        {
            // A null value is returned as is; when concatenated into SQL it contributes nothing.
            if (value == null)
            {
                return value;
            }
            // Each single quote is doubled so the value stays inside its quoted SQL literal. For
            // example, O'Neil becomes O''Neil.
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 根据会员代码，会员明细代码查找最大开票金额
        /// </summary>
        /// <param name="kjhydm">会员代码</param>
        /// <param name="kjhymxdm">会员明细代码</param>
        /// <returns>最大开票金额</returns>
        public static decimal GetMaxMoney(string kjhydm, string kjhymxdm)
        {

            // Zero is the result when the data set is null or no row matches the code pair.
            decimal maxMoney = new decimal(0);

            string sqlStr = "select KKJZDJE from GARVODOR_FP_HYMX where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            sqlStr += " and FPHY_DM='" + SqlText(kjhydm) + "'";
            sqlStr += " and FPHYMX_DM='" + SqlText(kjhymxdm) + "'";

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            DataSet ds = dps.QueryData(sqlStr);

            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return maxMoney;
            }

            // Only the first matching row's KKJZDJE is read; text that is not a decimal makes
            // Convert.ToDecimal throw.
            maxMoney = Convert.ToDecimal(ds.Tables[0].Rows[0]["KKJZDJE"].ToString());

            return maxMoney;

        }

        #region 获取会员相关数据
        /// <summary>
        /// 得到会员信息
        /// </summary>
        /// <returns>会员数据集</returns>
        public static DataSet GetKJHY()
        {
            EditionType editionType = SysInfo.EditionType;
            // DISTINCT lists each FPHY_DM and FPHY_MC pair once, since several rows can share
            // them.
            string strSql = "select distinct FPHY_DM,FPHY_MC from GARVODOR_FP_HYMX where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;

            //如果为通用版的话，需要加入clientID的个数
            if (editionType == EditionType.PRTax || editionType == EditionType.PRTaxMID)
            {
                // The client filter is added only for the PRTax and PRTaxMID editions, and only
                // when a client ID is available. It is appended without quotes.
                string intIP = SysInfo.GetClientID();
                if (!string.IsNullOrEmpty(intIP))
                {
                    strSql += " and ClientID= " + intIP;
                }
            }
            
            // ORDER BY is appended last so the optional client filter can still be inserted before
            // it.
            strSql += " order by FPHY_MC ";

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            return dps.QueryData(strSql);
        }
        /// <summary>
        /// 得到会员明细信息
        /// </summary>
        /// <param name="kjhydm">会员代码</param>
        /// <returns>会员明细数据集</returns>
        public static DataSet GetKJHYMX(string kjhydm)
        {
            EditionType editionType = SysInfo.EditionType;
            // Same structure as GetKJHY, but returns detail codes and names, further restricted to
            // one FPHY_DM.
            string strSql = "select distinct FPHYMX_DM,FPHYMX_MC from GARVODOR_FP_HYMX where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;

            //如果为通用版的话，需要加入clientID的个数
            if (editionType == EditionType.PRTax || editionType == EditionType.PRTaxMID)
            {
                string intIP = SysInfo.GetClientID();
                if (!string.IsNullOrEmpty(intIP))
                {
                    strSql += " and ClientID= " + intIP;
                }
            }

            // The FPHY_DM condition follows the optional client filter and carries the ORDER BY
            // clause with it.
            strSql += " and FPHY_DM='" + SqlText(kjhydm) + "' order by FPHYMX_MC ";

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            return dps.QueryData(strSql);
        }
        /// <summary>
        /// 得到会员明细映射信息
        /// </summary>
        /// <param name="kjhydm">会员代码</param>
        /// <returns>会员明细映射数据集</returns>
        public static DataSet GetHYMXForKJFP(string kjhydm)
        {
            // Unlike the other lookups, this query is not limited to the current NSRDZDAH. The
            // subquery keeps only map rows whose FPHYMX_DM exists in GARVODOR_FP_HYMX under the
            // same FPHY_DM, and the outer condition repeats FPHY_DM against the map table itself.
            string strSql = "select FPHY_DM,FPHYMX_DM,FPHYMX_KJMC,FPMC from GARVODOR_FP_HYMXMap"
                            + " where FPHYMX_DM in (select FPHYMX_DM from GARVODOR_FP_HYMX"
                            + " where FPHY_DM='" + SqlText(kjhydm) + "' )";
            strSql += " and FPHY_DM='" + SqlText(kjhydm) + "' order by FPHYMX_KJMC ";

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            return dps.QueryData(strSql);
        }
        /// <summary>
        /// 得到会员明细名称
        /// </summary>
        /// <param name="kjhydm">会员代码</param>
        /// <param name="kjhymxdm">会员明细代码</param>
        /// <returns>会员明细名称</returns>
        public static string KJHYMXMC(string kjhydm, string kjhymxdm)
        {
            string strSql = "select FPHYMX_MC from GARVODOR_FP_HYMX where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            strSql += " and FPHY_DM='" + SqlText(kjhydm) + "'";
            strSql += " and FPHYMX_DM='" + SqlText(kjhymxdm) + "' order by FPHYMX_MC ";

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            object obj = dps.GetScalar(strSql);
            // A null scalar becomes an empty string, so callers always receive text.
            if (obj == null)
            {
                return "";
            }
            return obj.ToString();
        }
        #endregion

        /// <summary>
        /// 取满足某行业以及某会员明细的发票
        /// </summary>
        /// <param name="kjhydm">会员代码</param>
        /// <param name="kjhymxdm">会员明细代码</param>
        /// <returns>发票种类</returns>
        public static DataSet GetFP(string kjhydm, string kjhymxdm)
        {
            // Returns every FPZL row for the code pair without DISTINCT, so repeated rows in
            // GARVODOR_FP_HYMX appear more than once.
            string strSql = "select FPZL_DM,FPZL_MC from GARVODOR_FP_HYMX where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            strSql += " and FPHY_DM='" + SqlText(kjhydm) + "'";
            strSql += " and FPHYMX_DM='" + SqlText(kjhymxdm) + "'";

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            return dps.QueryData(strSql);
        }

        #region 是否可以开票
        /// <summary>
        /// 得到最后一次开票记录的上传日期
        /// </summary>
        /// <returns>日期</returns>
        public static DateTime GetLastUploadDate()
        {
            // The current time is the fallback for both a null result and text that DateTime.Parse
            // rejects. So with no readable upload date, the deadline in isAllowKP is counted from
            // now.
            DateTime time = DateTime.Now;
            string sql = "select Max(SCSJ) from GARVODOR_FP_KP where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            object obj = dps.GetScalar(sql);
            if (obj == null)
            {
                return time;
            }
            try
            {
                time = DateTime.Parse(obj.ToString());
            }
            catch
            { }

            return time;
        }

        /// <summary>
        /// 得到最后一次开票记录的上传日期
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>日期</returns>
        public static DateTime GetLastUploadDate(string tableName)
        {
            DateTime time = DateTime.Now;
            // Works like the parameterless overload, but reads the latest SCSJ of the named table
            // with no NSRDZDAH filter. The table name is inserted into the SQL as given.
            string sql = "select Max(SCSJ) from " + tableName;

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            object obj = dps.GetScalar(sql);
            if (obj == null)
            {
                return time;
            }
            try
            {
                time = DateTime.Parse(obj.ToString());
            }
            catch
            { }

            return time;
        }

        /// <summary>
        /// 得到最大允许开票期限
        /// </summary>
        /// <returns>允许开票期限</returns>
        public static double GetMaxUploadDate()
        {
            // Returns 0 when the scalar is null or not numeric; otherwise returns the largest QX
            // among the current NSRDZDAH's rows.
            double maxDate = 0;
            string sql = "select Max(QX) from GARVODOR_FP_HYMX where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            object obj = dps.GetScalar(sql);
            if (obj == null)
            {
                return maxDate;
            }
            try
            {
                maxDate = Convert.ToDouble(obj.ToString());
            }
            catch
            { }

            return maxDate;
        }

        /// <summary>
        /// 是否存在未上传的开票记录
        /// </summary>
        /// <returns>存在与否</returns>
        public static bool HasUploadData()
        {
            double num = 0;
            // Rows with SCBZ='0' are the ones counted as not yet uploaded. A count that cannot be
            // converted stays 0 and yields false.
            string sql = "select count(*) from GARVODOR_FP_KP where SCBZ='0' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            object obj = dps.GetScalar(sql);
            if (obj == null)
            {
                return false;
            }
            try
            {
                num = Convert.ToDouble(obj.ToString());
            }
            catch
            { }
            if (num > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 开票数据是否大于正常情况下允许的最大值3000
        /// </summary>
        /// <returns>大于与否</returns>
        public static bool IsBeyong3000()
        {
            string strSql = "";
            // Uses the same count as HasUploadData but compares it strictly: exactly 3000 pending
            // rows returns false, and 3001 returns true.
            strSql =  "select count(*) from garvodor_fp_kp where scbz='0' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            object obj = dps.GetScalar(strSql);
            if (obj == null || string.IsNullOrEmpty(obj.ToString()))
            {
                return false;
            }
            double cnt = 0;
            try
            {
                cnt = Convert.ToDouble(obj.ToString());
            }
            catch
            { }
            if (cnt > 3000)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 是否允许开票
        /// </summary>
        /// <returns>是否允许开票</returns>
        public static bool isAllowKP()
        {
            DateTime uploadDate = DateTime.Now;

            // Invoicing is blocked only when the deadline has passed and unsent records remain;
            // the deadline is the last upload time plus CurrentFPSCQX days. Example: a last upload
            // on the 1st with a period of 7 gives a deadline of the 8th. On the 9th the result is
            // false with pending rows and true without them.
            int period = SysInfo.CurrentFPSCQX;
            DateTime lastUploadTime = GetLastUploadDate();
            lastUploadTime = lastUploadTime.AddDays(Convert.ToDouble(period));
            if (uploadDate > lastUploadTime)
            {
                //需要判断是否需要询问
                if (HasUploadData())
                {
                    return false;
                }
                //不需要询问直接可以开票
                return true;
            }
            // Before the deadline, pending records are not examined at all.
            return true;
        }

        /// <summary>
        /// 发票明细是否允许开票
        /// </summary>
        /// <returns>是否允许开票</returns>
        public static bool FPMXisAllowKP()
        {
            DateTime nowTime = DateTime.Now;

            int period = SysInfo.CurrentFPSCQX;
            // The deadline is measured from whichever of the two tables was uploaded more
            // recently. A table with no readable date contributes the current time.
            DateTime titleLastUploadTime = GetLastUploadDate("GARVODOR_FP_JZYXB_Title");
            DateTime hyxhLastUploadTime = GetLastUploadDate("GARVODOR_FP_XSBDCXB");
            DateTime lastTime = DateTime.Now;
            if (titleLastUploadTime >= hyxhLastUploadTime)
            {
                lastTime = titleLastUploadTime;
            }
            else
            {
                lastTime = hyxhLastUploadTime;
            }
            lastTime = lastTime.AddDays(Convert.ToDouble(period));
            // Unlike isAllowKP, passing the deadline returns false whether or not any unsent
            // records exist.
            if (nowTime > lastTime)
            {
                return false;
            }
            return true;
        }
        #endregion


        /// <summary>
        /// 取领购发票信息
        /// </summary>
        /// <param name="fpzl_dm">发票种类代码</param>
        /// <param name="fp_dm">发票代码</param>
        /// <param name="lgrq">领购日期</param>
        /// <returns>领购发票信息</returns>
        public static DataSet GetFPLYXX(string fpzl_dm, string fp_dm, string lgrq)
        {
            // Each of the three filters is added only when its argument is neither null nor empty.
            // Passing all three empty returns every row for the current NSRDZDAH.
            string strSql = "select * from GARVODOR_FP_KC_LY where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            if (fpzl_dm != string.Empty && fpzl_dm != null)
            {
                strSql += " and FPZL_DM='" + SqlText(fpzl_dm) + "'";
            }
            if (fp_dm != string.Empty && fp_dm != null)
            {
                strSql += " and FP_DM = '" + SqlText(fp_dm) + "'";
            }
            if (lgrq != string.Empty && lgrq != null)
            {
                // Access needs date literals wrapped in #, so any # inside the value is removed
                // first to keep it from closing the literal early. Other databases get an ordinary
                // quoted string.
                if (SysInfo.DBType == DataBaseType.Access)
                {
                    strSql += " and RKRQ=#" + SqlText(lgrq).Replace("#", "") + "#";
                }
                else
                {
                    strSql += " and RKRQ='" + SqlText(lgrq) + "'";
                }
            }

            DataProviderService dps = Singleton<DataProviderService>.Instance;
            return dps.QueryData(strSql);
        }

        /// <summary>
        /// 取发票种类
        /// </summary>
        /// <returns>发票种类</returns>
        public static DataSet GetFPZL()
        {
            // DISTINCT lists each invoice kind name and code once, ordered by name.
            string strSql = "select distinct FPZL_MC,FPZL_DM from GARVODOR_FP_ZL"
                + " where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH 
                + " order by FPZL_MC";

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            return dps.QueryData(strSql);
        }

        /// <summary>
        /// 取领购发票DM
        /// </summary>
        /// <returns>领购发票DM</returns>
        public static DataSet GetLGFPDM()
        {
            // Lists each FP_DM present in the current NSRDZDAH's stock records once, in ascending
            // order.
            string strSql = "select distinct FP_DM from GARVODOR_FP_KC_LY"
                + " where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH +
                " order by FP_DM";

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            return dps.QueryData(strSql);
        }

        /// <summary>
        /// 取自助终端信息
        /// </summary>
        /// <returns>自助终端信息</returns>
        public static DataSet GetClient()
        {
            string clientID = SysInfo.GetClientID();
            string strSql = "";
            // An empty client ID selects only rows with ComunicationType '1', IsValid '1' and
            // IsUse '0'. Any other value, including null, returns the whole table.
            if (clientID == "")
            {
                strSql = " select * from GARVODOR_FP_Client where ComunicationType = '1' and IsValid = '1'  and IsUse='0'";
            }
            else
            {
                strSql = " select * from GARVODOR_FP_Client";
            }

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            return dps.QueryData(strSql);
        }

        /// <summary>
        /// 判断自助终端信息是否已经被使用
        /// </summary>
        /// <param name="ClientID">终端编号</param>
        /// <returns>是否已被使用</returns>
        public static bool ClientIsUse(int ClientID)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;

            // Returns true when at least one row with this ClientID has IsUse '1'; a null data set
            // counts as not used.
            string strSql = "select * from GARVODOR_FP_Client where  IsUse='1' and  ClientID=" + ClientID;

            DataSet ds = dps.QueryData(strSql);

            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置自助终端为不可用
        /// </summary>
        /// <returns>执行是否成功</returns>
        public static bool SetClientUse(int ClientId)
        {
            // Setting IsUse to '1' makes ClientIsUse return true for this terminal and drops it
            // from GetClient's empty-ID result. The return value is whatever
            // ExcuteCommandWithNonData reports.
            string strSql = " update GARVODOR_FP_Client set IsUse ='1' where ClientID=" + ClientId;

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            return dps.ExcuteCommandWithNonData(strSql);
        }
    }
}
