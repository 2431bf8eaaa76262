/*
 * Keeps the build, apply and feedback status of an enterprise income tax return in the
 * GARVODOR_PTStatus table, one row per enterprise, year, period and PCLSH, and decides from that
 * status which user actions are allowed. GetPCLSH chooses the PCLSH (1 for a normal filing, 2 or
 * more when IsRepairPt is set) and stores it in currentPclsh. The status readers and setters
 * filter on currentPclsh together with enterpriseid and the SysInfo year and month, so GetPCLSH
 * must run before them. RequestActions reads the three stored states and maps a RequestAction to a
 * PTPermitAction plus a numeric message code, and the *ActionComplete methods write new states
 * back and raise the optional callbacks. GetLostApplies separately scans PCLSH=1 rows for earlier
 * months that were never filed or never finished.
 */
using PeldaLin.GARVODOR.BaseClasses;
using System;
using System.Collections.Generic;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.DataProveder.Service;
using System.Data;

namespace PeldaLin.GARVODOR.BizStatusSrv
{
    #region 自定义枚举类型
    
    /// <summary>
    /// 企业所得修改状态
    /// </summary>
    public enum ModifyState
    {
        /// <summary>
        /// Stored as integers, so the explicit values fix what the numbers mean.
        /// </summary>
        NotChange=0,
        Changed=1
    }

    /// <summary>
    /// 企业所得申报表数据生成状态
    /// </summary>
    public enum BuildState:int
    {
        /// <summary>
        /// 尚未生成
        /// </summary>
        NotBuild=0,
        /// <summary>
        /// 数据已经生成
        /// </summary>
        BuildComplete=1
    }

    /// <summary>
    /// 企业所得税申报状态
    /// </summary>
    public enum PTState 
    { 
        /// <summary>
        /// 尚未申报
        /// </summary>
        NotApply,
        /// <summary>
        /// 已经申报
        /// </summary>
        Apply
    }

    /// <summary>
    /// 企业所得税申报表反馈状态
    /// </summary>
    public enum FeedBackState:int
    {
        /// <summary>
        /// 未反馈
        /// </summary>
        NotFeedBack=0,
        /// <summary>
        /// 反馈成功
        /// </summary>
        FeedBackSuccess=1,
        /// <summary>
        /// 反馈失败
        /// </summary>
        FeedBackFaile=2,

        /// <summary>
        /// 企业接收失败重新申报
        /// </summary>
        FedddBackReApply = 3
    }


    /// <summary>
    /// 企业所得税申报请求类型
    /// </summary>
    public enum RequestAction
    { 
        /// <summary>
        /// 请求业所得申报状态
        /// </summary>
        OpenPtData,
        /// <summary>
        /// 生成企业所得数据
        /// </summary>
        BuidData,
        /// <summary>
        /// 向媒体申报
        /// </summary>
        ApplyWithMedia,
        /// <summary>
        /// 向中心服务器申报
        /// </summary>
        ApplyWithNet,
        
        /// <summary>
        /// 企业所得申报反馈操作
        /// </summary>
        FeedBack
    }

    /// <summary>
    /// 企业所得申报请求许可
    /// </summary>
    public enum PTPermitAction
    { 
        /// <summary>
        /// 允许修改
        /// </summary>
        EditEnable,
        /// <summary>
        /// 只读状态
        /// </summary>
        ReadOnly,
        /// <summary>
        /// 允许申报
        /// </summary>
        ApplyEnable,
        /// <summary>
        /// 允许反馈
        /// </summary>
        FeedBackEnable,
        /// <summary>
        /// 允许生成
        /// </summary>
        BuildEnable
    }

    #endregion

    #region 企业所得申报业务状态服务

    /// <summary>
    /// The IsRepairPt setter invokes it, and only when that flag actually changes value.
    /// </summary>
    public delegate void PtRepairChangeHandler();

    /// <summary>
    /// 企业所得申报信息业务服务类
    /// </summary>
    public class BizStatusService
    {
       
        /// <summary>
        /// 数据交易对象
        /// </summary>
        private DataProviderService dataProv = Singleton<DataProviderService>.Instance;

        /// <summary>
        /// 当前租户代码
        /// </summary>
        private string enterpriseid;
        /// <summary>
        /// 当前申报流水
        /// </summary>
        private string currentPclsh;

        /// <summary>
        /// 分离的时间信息
        /// </summary>
        private string[] dateString=new string[2];
        /// <summary>
        /// 当前企业所得申报日期
        /// </summary>
        private string pdateString;

        /// <summary>
        /// 消息委托
        /// </summary>
        PtRepairChangeHandler ptrepairChage;

        #region 单实例模式构造函数
            /// <summary>
            /// 构造函数
            /// </summary>
            /// <remarks>
            /// 私有构造函数，防止实例被创建
            /// </remarks>
            private BizStatusService()
            { 
                // Read once when the instance is built, so a later change to
                // SysInfo.CurrentNSRDZDAH is not picked up here.
                enterpriseid=SysInfo.CurrentNSRDZDAH.ToString();
                dateString = new string[2];
                // The default period is the previous calendar month. For example, a run during
                // March 2024 gives "202402", and a run during January 2024 rolls back to "202312".
                pdateString = DateTime.Now.AddMonths(-1).ToString("yyyyMM");
                SplitDateString();
            }
        #endregion

            /// <summary>
            /// 分离时间字符串
            /// </summary>
            private void SplitDateString()
            {
                // Expects a yyyyMM string, so "202402" splits into "2024" and "02". Substring
                // throws if the value is shorter than four characters.
                dateString[0] = pdateString.Substring(0, 4);
                dateString[1] = pdateString.Substring(4);
            }

            /// <summary>
            /// 获取当前申报流水
            /// </summary>
            /// <returns></returns>
            public string GetPCLSH()
            {
                // A normal filing always uses PCLSH 1. A supplementary filing takes the next
                // number above 1 on the same year and period.
                if(IsRepairPt)
                {
                    string sql = "select Max(PCLSH) from GARVODOR_PTStatus where EnterPriseId='" + enterpriseid 
                        + "' and cYear='" + SysInfo.GSSKSSYear 
                        + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and PCLSH>1";
                    // MAX over no matching rows yields a database NULL, which means no
                    // supplementary filing exists yet for this period.
                    object obj =dataProv.GetScalar( sql);
                    if (obj == DBNull.Value)
                    {
                        // The first supplementary filing for a period is numbered 2, since 1 is
                        // reserved for the normal filing.
                        currentPclsh = "2";
                    }
                    else
                    {
                        /*判断最新补充申报流水是否申报成功，如果此申报失败
                         则不能在新增补充申报 直接返回上一次补充申报流水信息
                         */
                        sql = "select count(*) from GARVODOR_PTStatus where EnterPriseId='" + enterpriseid
                        + "' and cYear='" + SysInfo.GSSKSSYear
                        + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and PCLSH="+obj.ToString()+" and  FeedBackState="+((int)FeedBackState.FeedBackSuccess).ToString();
                        object objCnt = dataProv.GetScalar(sql);
                        // Counts whether the highest supplementary PCLSH already has a successful
                        // feedback.
                        if (Convert.ToInt32(objCnt) > 0)
                        {
                            // That filing is finished, so a new one opens. For example, a max of 3
                            // with successful feedback gives "4".
                            int i = Convert.ToInt32(obj) + 1;
                            currentPclsh = i.ToString();
                        }
                        else
                        {
                            // The latest supplementary filing is not yet successful, so it is
                            // reused rather than a new one being created. For example, a max of 3
                            // without success stays "3".
                            currentPclsh = obj.ToString();
                        }
                    }
                }
                else
                {
                    currentPclsh = "1";
                }

                // The value is also kept in currentPclsh, which the status methods below put
                // straight into their SQL. It needs recomputing after IsRepairPt or the SysInfo
                // period changes.
                return currentPclsh;
            }

            /// <summary>
            /// 获取申报的遗漏信息
            /// </summary>
            /// <returns></returns>
            public List<LostApply> GetLostApplies()
            {
                List<LostApply> lostApply = new List<LostApply>();
                LostApply apply;

                //获取已经申报的年月
                string sql = "select count(*) from GARVODOR_PTStatus where EnterPriseId='" + enterpriseid + "' and PCLSH=1";
                object objHaveApply = dataProv.GetScalar(sql);
                // An enterprise with no normal (PCLSH 1) filing at all has nothing to catch up on,
                // so an empty list comes back.
                if (Convert.ToInt32(objHaveApply) == 0)
                {
                    return lostApply;//无申报记录
                }
                //先判断有无未申报完成的
                string currentYM = DateTime.Now.AddMonths(-1).ToString("yyyyMM");
                string haveApplyYM = DateTime.Now.AddMonths(-1).ToString("yyyyMM");
                // Looks for normal filings whose feedback is anything other than success. At most
                // one such row is expected.
                sql = "select cYear,cPeriod,ApplyState,FeedBackState from GARVODOR_PTStatus where EnterPriseId='" + enterpriseid + "' and PCLSH=1 and FeedBackState<>" + ((int)FeedBackState.FeedBackSuccess).ToString();
                DataTable dt = dataProv.GetTable(sql);
                // More than one unfinished filing breaks the rule that months are filed strictly
                // in turn, so the method stops with an exception.
                if (dt.Rows.Count > 1)
                {
                    throw new Exception("数据不合理(不可能的数据,有多与一条的申报未完成的数据)");
                }
                if (dt.Rows.Count == 1)
                {
                    haveApplyYM = dt.Rows[0]["cYear"].ToString() + dt.Rows[0]["cPeriod"].ToString();
                    // These yyyyMM strings compare in calendar order only because both use
                    // four-digit years and two-digit months, for example "202403" < "202411". The
                    // reference month comes from the clock, not from PtDateString.
                    if (currentYM.CompareTo(haveApplyYM) > 0)//当前申报日期>未申报完成的日期
                    {
                        // Only one unfinished month is ever reported. Its status text depends
                        // first on ApplyState and then on FeedBackState.
                        if (int.Parse(dt.Rows[0]["ApplyState"].ToString()) == (int)PTState.NotApply)
                        {
                            apply = new LostApply(dt.Rows[0]["cYear"].ToString(), dt.Rows[0]["cPeriod"].ToString(), "未申报");
                        }
                        else
                        {
                            if (int.Parse(dt.Rows[0]["FeedBackState"].ToString()) == (int)FeedBackState.NotFeedBack)
                            {
                                apply = new LostApply(dt.Rows[0]["cYear"].ToString(), dt.Rows[0]["cPeriod"].ToString(), "申报未反馈");
                            }
                            else if (int.Parse(dt.Rows[0]["FeedBackState"].ToString()) == (int)FeedBackState.FeedBackFaile)
                            {
                                apply = new LostApply(dt.Rows[0]["cYear"].ToString(), dt.Rows[0]["cPeriod"].ToString(), "申报数据错误");
                            }
                            else if (int.Parse(dt.Rows[0]["FeedBackState"].ToString()) == (int)FeedBackState.FedddBackReApply)
                            {
                                apply = new LostApply(dt.Rows[0]["cYear"].ToString(), dt.Rows[0]["cPeriod"].ToString(), "申报未接收成功");
                            }
                            else
                            {

                                // FeedBackSuccess is excluded by the query, so any other value
                                // reaching here has no matching enum member.
                                throw new Exception("非法的反馈状态");
                            }                             
                        }
                        lostApply.Add(apply);
                        // An earlier unfinished month blocks all later months, so nothing after it
                        // is listed.
                        return lostApply;
                    }
                    else if (currentYM.CompareTo(haveApplyYM) < 0)
                    {
                        // An unfinished filing dated after the previous calendar month means
                        // records are ahead of the clock. When the dates are equal, execution
                        // falls through to the check on successful months.
                        throw new CanNotApplyForward();
                    }
                }


                //没有未申报完成的，从下个月开始就是申报的
                //获取上个月的申报日期

                sql = "select cYear,cPeriod from GARVODOR_PTStatus where EnterPriseId='" + enterpriseid + "' and PCLSH=1 and FeedBackState=" + ((int)FeedBackState.FeedBackSuccess).ToString() + " ORDER BY cYear DESC, cPeriod DESC";
                // Sorted newest first, so row 0 is the latest month whose normal filing succeeded.
                dt = dataProv.GetTable(sql);
                if (dt.Rows.Count > 0)
                {
                    // The latest successful month is shifted forward by one month, giving the
                    // first month that still needs filing.
                    haveApplyYM = dt.Rows[0]["cYear"].ToString() + dt.Rows[0]["cPeriod"].ToString();
                    //获取申报完的下一个月份
                    DateTime d = DateTime.ParseExact(haveApplyYM, "yyyyMM", null).AddMonths(1);
                    haveApplyYM = d.ToString("yyyyMM");
                    //时间开始与结束之差
                    if (currentYM.CompareTo(haveApplyYM) > 0)
                    {
                        DateTime start = DateTime.ParseExact(haveApplyYM, "yyyyMM", null);//开始时间
                        DateTime end = DateTime.ParseExact(currentYM, "yyyyMM", null);//结束时间

                        // The loop excludes the end month itself, since the current month is the
                        // one being filed now. For example, last success 202401 and current 202405
                        // give next 202402, and the loop adds 202402, 202403 and 202404 as "未申报".
                        while (start.CompareTo(end) < 0)//开始时间小于结束时间
                        {
                            string apy = start.ToString("yyyyMM");
                            apply = new LostApply(apy.Substring(0, 4), apy.Substring(4), "未申报");
                            lostApply.Add(apply);

                            start = start.AddMonths(1);//增加一个月
                        }
                    }
                    else
                    {
                        //最后申报完成的月份
                        DateTime last = DateTime.ParseExact(haveApplyYM, "yyyyMM", null);
                        // Moves back to the latest successful month itself. The current month may
                        // equal it or the month after it, which gives an empty list.
                        haveApplyYM = last.AddMonths(-1).ToString("yyyyMM");
                        if (currentYM.CompareTo(haveApplyYM) < 0)
                        {
                            // For example, a latest success of 202406 with a current month of
                            // 202405 means a later month was already filed, so the exception is
                            // thrown.
                            throw new CanNotApplyForward();
                        }
                    }
                }
                // Also reached with an empty list when no normal filing has succeeded yet and none
                // is unfinished.
                return lostApply;
            }

            #region 申报信息属性
                /// <summary>
                /// 业务开始月份
                /// </summary>
                public string PtDateString
                {
                    get { return pdateString;}
                    set
                    {
                        // The year and month parts are re-split only when the value really
                        // changes.
                        if (pdateString != value)
                        {
                            pdateString = value;
                            SplitDateString();
                        }
                    }
                }

            #endregion       
            
            /// <summary>
            /// Write-only. Setting it replaces any earlier handler instead of adding to it.
            /// </summary>
            public PtRepairChangeHandler PtRepairChangeHandler
            {
                set
                {
                    ptrepairChage = value;
                }
            }
            /// <summary>
            /// 是否补充申报
            /// </summary>
            private bool isRepairpt;

            public bool IsRepairPt
            {
                get { return isRepairpt; }
                set
                {
                    // Assigning the same value again raises no notification. The setter does not
                    // recompute currentPclsh, so callers must call GetPCLSH afterwards.
                    if (isRepairpt != value)
                    {
                        isRepairpt = value;
                        if (ptrepairChage != null)
                        {
                            ptrepairChage();
                        }
                    }
                }
            }


        #region 企业所得税申报调查

        /// <summary>
        /// 判断当前表格是否存在数据
        /// </summary>
        /// <param name="tableNam">表名</param>
        /// <returns>是否有数据</returns>
        public  bool IsHaveData(string tableNam,bool isyear)
        {
            string sql = string.Empty;
            // Yearly tables are matched on year only, and monthly tables also on the SysInfo
            // month. Only rows with YXBZ='Y' count.
            if (isyear)
            {
                // The table name is inserted into the SQL text as given.
                sql = "select count(*) from " + tableNam 
                    + " where Cyear='" + SysInfo.GSSKSSYear 
                    + "' and cTaxRegCode=" + enterpriseid + " and YXBZ='Y'";
            }
            else
            {
                sql = "select count(*) from " + tableNam 
                    + " where  cYear='" + SysInfo.GSSKSSYear
                    + "' and cTaxRegCode=" + enterpriseid + " and cPeriod='" + SysInfo.GSSKSSMonth + "' and YXBZ='Y'";
            }
            // Any non-zero count means the table holds data for the period.
            int cnt=Convert.ToInt32(dataProv.GetScalar(sql));
            return cnt > 0;
        }

        /// <summary>
        /// 判断当前企业所得税数据是否有数据
        /// </summary>
        /// <returns>是否有数据</returns>
        public bool IsHaveData()
        {
            // The eleven monthly tables are checked in this order, and the loop stops at the first
            // one that has data.
            string[] tablename = new string[] { "T05001", "T05002", "T05003", "T05005", "T05006", "T05007", "T05008"
            , "T05009", "T05010", "T05012", "T05013"};
            bool ishas = false;
            foreach (string s in tablename)
            {
                ishas = IsHaveData(s, false);
                if (ishas)
                {
                    break;
                }
            }
            if(!ishas)
            {
                // The yearly table T05004 is queried only when none of the monthly tables has
                // data.
                ishas = IsHaveData("T05004", true);
            }
            return ishas;
        }

        /// <summary>
        /// 获取当前企业所得税申报表生成状态
        /// </summary>
        /// <returns></returns>
        public BuildState GetBuildDataState()
        {
           // Reads the row for the current PCLSH, so GetPCLSH must have set currentPclsh first.
           object o= dataProv.GetScalar("select BuildState from GARVODOR_PTStatus where EnterPriseId='"
                +enterpriseid + "' and cYear='" 
                + SysInfo.GSSKSSYear + "' and cPeriod='"
                + SysInfo.GSSKSSMonth+"' and PCLSH="+currentPclsh);
            // A null scalar, as when no status row exists yet, is reported as NotBuild.
            if (o != null)
            {
                return (BuildState)Convert.ToInt32(o);
            }
            return BuildState.NotBuild;
        }

        /// <summary>
        /// 获取企业所得税申报状态
        /// </summary>
        /// <returns></returns>
        public PTState GetPTState()
        {
          object o= dataProv.GetScalar("select ApplyState from GARVODOR_PTStatus where EnterPriseId='"
                + enterpriseid + "' and cYear='"
                + SysInfo.GSSKSSYear + "' and cPeriod='" 
                + SysInfo.GSSKSSMonth + "' and PCLSH=" + currentPclsh);
            if (o != null)
            {
                // The stored integer maps to the default enum values, NotApply = 0 and Apply = 1.
                return (PTState)Convert.ToInt32(o);
            }
          return PTState.NotApply;
        }

        /// <summary>
        /// 获取企业所得税申报反馈状态
        /// </summary>
        /// <returns></returns>
        public FeedBackState GetFeedBackState()
        {
            object o = dataProv.GetScalar("select FeedBackState from GARVODOR_PTStatus where EnterPriseId='"
                + enterpriseid+"' and cYear='" 
                + SysInfo.GSSKSSYear + "' and cPeriod='" 
                + SysInfo.GSSKSSMonth + "' and PCLSH=" + currentPclsh);
            if (o != null)
            {
                // When the row is missing, NotFeedBack is reported, so an untouched period looks
                // unfiled and unanswered.
                return (FeedBackState)Convert.ToInt32(o);
            }
            return FeedBackState.NotFeedBack;
        }
        /// <summary>
        /// 获取系统申报表管理权限
        /// </summary>
        /// <param name="request">企业所得申报操作请求类型</param>
        /// <returns>操作权限类型</returns>
        public PTPermitAction RequestActions(RequestAction request,out int errormsgcode)
        {
            // All three states are read before the switch, whichever request is made. Anything not
            // explicitly permitted stays ReadOnly, and errormsgcode stays 0 whenever an action is
            // allowed.
            PTPermitAction action = PTPermitAction.ReadOnly;
            PTState ptState = this.GetPTState();
            BuildState buildstate = this.GetBuildDataState();
            FeedBackState feedbackstate = this.GetFeedBackState();
            errormsgcode = 0;

            switch (request)
            {
                case RequestAction.OpenPtData:
                    // Once a return is applied, its data can only be viewed, not edited.
                    if (ptState == PTState.Apply)
                    {
                        action = PTPermitAction.ReadOnly;
                        errormsgcode = 1060002;
                    }
                    else
                    {
                        action = PTPermitAction.EditEnable;
                    }
                    break;
                case RequestAction.BuidData:
                    action = PTPermitAction.ReadOnly;
                    // Building needs some source data in the tables checked by IsHaveData(), and
                    // is refused after application.
                    bool ishavedata = this.IsHaveData();
                    if (!ishavedata)
                    {
                        errormsgcode = 1060003;
                    }else if (ptState == PTState.Apply)
                    {
                        errormsgcode = 1060004;
                    }
                    else
                    {
                        action = PTPermitAction.BuildEnable;
                    }
                    break;

                case RequestAction.ApplyWithNet:
                    action = PTPermitAction.ReadOnly;
                    // Network filing needs built data. After it has been applied once, it is
                    // allowed again only when feedback is FedddBackReApply.
                    if (buildstate == BuildState.NotBuild)
                    {
                        errormsgcode = 1060005;
                    }
                    else if (ptState == PTState.Apply)
                    {
                        if (feedbackstate != FeedBackState.FedddBackReApply)
                        {
                            errormsgcode = 1060006;
                        }
                        else
                        {
                            action = PTPermitAction.ApplyEnable;
                        }
                    }
                    else
                    {
                        action = PTPermitAction.ApplyEnable;
                    }
                    break;
                case RequestAction.ApplyWithMedia:
                    // Media filing ignores ApplyState and is allowed whenever data is built and
                    // feedback is not yet successful, so it can be repeated after a failure.
                    if (buildstate == BuildState.NotBuild)
                    {
                        errormsgcode = 1060005;
                        action = PTPermitAction.ReadOnly;
                    }
                    else if (feedbackstate != FeedBackState.FeedBackSuccess)
                    {
                        action = PTPermitAction.ApplyEnable;
                    }
                    else
                    {
                        errormsgcode =1060007;
                        action = PTPermitAction.ReadOnly;
                    }
                    break;

                case RequestAction.FeedBack:
                    action = PTPermitAction.ReadOnly;
                    // Feedback is accepted only for an applied return that has not already
                    // succeeded.
                    if (ptState == PTState.NotApply)
                    {
                        errormsgcode = 1060008;
                    }
                    else if (feedbackstate == FeedBackState.FeedBackSuccess)
                    {
                        errormsgcode = 1060009;
                    }
                    else
                    {
                        action = PTPermitAction.FeedBackEnable;
                    }
                    break;
            }
            return action;
        }

        /// <summary>
        /// 企业所得税修改数据操作完成
        /// </summary>
        public void ModifyActionComplete()
        {
            // Editing marks the generated data as not built. ApplyWithNet and ApplyWithMedia then
            // refuse with code 1060005 until the data is rebuilt.
            SetBuildState(false);
        }

        /// <summary>
        /// 企业所得税数据生成操作完成
        /// </summary>
        public void BuildActionComplete()
        {
            SetBuildState(true);
        }

        /// <summary>
        /// 企业所得税申报操作完成
        /// </summary>
        public void ApplyActionComplete()
        {
            SetApplyState(PTState.Apply);
        }

        /// <summary>
        /// 反馈操作完成
        /// </summary>
        /// <param name="statestr">反馈状态</param>
        public void FeedBackActionComplete(string statestr)
        {
            try
            {
                // The cast accepts any integer, including values with no named member. A
                // non-numeric string makes int.Parse throw.
                FeedBackState state = (FeedBackState)int.Parse(statestr);
                SetFeedBackState(state);
            }
            catch
            {
            }
        }

        #endregion
        #region 状态值更改

        /// <summary>
        /// Optional callback that SetBuildState raises after the database update.
        /// </summary>
        private BuildStateChangedHandler buildstatechanged;

        public BuildStateChangedHandler OnBuildStateChange
        {
            get { return buildstatechanged; }
            set { buildstatechanged = value; }
        }
        /// <summary>
        /// Optional callback that SetApplyState raises after the database update.
        /// </summary>
        private ApplyStateChangedHandler applystatechanged;

        public ApplyStateChangedHandler OnApplyStateChange
        {
            get { return applystatechanged; }
            set { applystatechanged = value; }
        }
        /// <summary>
        /// Optional callback raised last by SetFeedBackState, after any build and apply resets.
        /// </summary>
        private FeedBackStateChangedHandler feedbackstatechanged;

        public FeedBackStateChangedHandler OnFeedBackStateChange
        {
            get { return feedbackstatechanged; }
            set { feedbackstatechanged = value; }
        }


        private void SetBuildState(bool isbuild)
        {
            int buildstate = isbuild ? (int)BuildState.BuildComplete : (int)BuildState.NotBuild;
            // Only this setter creates status rows. SetApplyState and SetFeedBackState only
            // update, so they change nothing until a build state has been written for the current
            // PCLSH.
            bool ishavebuildrecord = Convert.ToInt32(dataProv.GetScalar("select count(*) from GARVODOR_PTStatus "
                + " where EnterPriseId='" + enterpriseid + "' and cYear='" + SysInfo.GSSKSSYear
                + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and PCLSH=" + currentPclsh)) > 0;
            if (!ishavebuildrecord)
            {
                // A new row is keyed by enterprise, year, period and PCLSH, with IncometaxID
                // filled with a fixed text value.
                dataProv.ExcuteCommandWithNonData("insert into GARVODOR_PTStatus(EnterPriseId,cYear,cPeriod,IncometaxID,PCLSH)values('"
                    + enterpriseid + "','" + SysInfo.GSSKSSYear + "','" + SysInfo.GSSKSSMonth + "','IncometaxID',"+currentPclsh+")");
            }
            dataProv.ExcuteCommandWithNonData("update GARVODOR_PTStatus set BuildState=" + buildstate.ToString()
                + " where EnterPriseId='" + enterpriseid + "' and cYear='"
                + SysInfo.GSSKSSYear + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and PCLSH="+currentPclsh);
            if (buildstatechanged != null)
            {
                // Called with true for BuildComplete and false for NotBuild.
                buildstatechanged(isbuild);
            }
        }

        private void SetApplyState(PTState ptState)
        {
            // Updates only an existing row for the current PCLSH, then notifies any listener.
            dataProv.ExcuteCommandWithNonData("update GARVODOR_PTStatus set ApplyState=" + ((int)ptState).ToString()
                + " where EnterPriseId='" + enterpriseid + "' and cYear='"
                + SysInfo.GSSKSSYear + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and PCLSH="+currentPclsh);
            if (applystatechanged != null)
            {
                applystatechanged(ptState);
            }
        }

        private void SetFeedBackState(FeedBackState feedback)
        {
            int ifeddback = (int)feedback;
            dataProv.ExcuteCommandWithNonData("update GARVODOR_PTStatus set FeedBackState=" + ifeddback.ToString()
                + " where EnterPriseId='" + enterpriseid + "' and cYear='"
                + SysInfo.GSSKSSYear + "' and cPeriod='" + SysInfo.GSSKSSMonth + "' and PCLSH="+currentPclsh);
            // A failed feedback resets the return to unbuilt and unapplied. This fires the build
            // and apply callbacks before the feedback callback, and the data must be built again
            // before it can be re-filed.
            if (feedback == FeedBackState.FeedBackFaile)
            {
                this.SetBuildState(false);
                SetApplyState(PTState.NotApply);
            }
            if (feedbackstatechanged != null)
            {
                feedbackstatechanged(feedback);
            }
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// 更改申报业务状态回调接口
    /// </summary>
    /// <param name="ptState">申报状态</param>
    public delegate void ApplyStateChangedHandler(PTState ptState);

    /// <summary>
    /// 更改生成数据业务状态回调
    /// </summary>
    /// <param name="returnstate">生成状态</param>
    public delegate void BuildStateChangedHandler(bool returnstate);

    /// <summary>
    /// 更改反馈业务状态回调
    /// </summary>
    /// <param name="returnstate">反馈状态</param>
    public delegate void FeedBackStateChangedHandler(FeedBackState returnstate);



    /// <summary>
    /// 时间序列
    /// </summary>
    public class LostApply
    {
        /// <summary>
        /// Holds one month still to be filed, as year text, two-digit month text and a status
        /// description. The values cannot change after construction.
        /// </summary>
        string year;
        public string Year
        {
            get { return year; }            
        }

        string month;
        public string Month
        {
            get { return month; }            
        }
        string staus;
        public string Status
        {
            get { return staus; }            
        }

        public LostApply(string year, string month, string staus)
        {
            this.year = year;
            this.month = month;
            this.staus = staus;
        }
    }

    /// <summary>
    /// 尚有未申报完成的不能申报到以后月份
    /// </summary>
    public class CanNotApplyForward : Exception
    {
        /// <summary>
        /// Thrown by GetLostApplies when the records lie after the month being filed.
        /// </summary>
        public CanNotApplyForward(string message) : base(message)
        {
        }

        public CanNotApplyForward()
        {
        }
    }

}
