/*
 * Tracks the workflow state of one taxpayer's filing period in database tables and exposes it to
 * the user interface. Init sets the period (yyyyMM text), the serial in applySerno and the PCLSH
 * batch, and almost every other method builds its SQL from those fields, so Init must run first.
 * Notify methods move GARVODOR_TIntegration rows from one MixState value to the next. Permit and
 * check methods read those rows together with financial, accounting-statement and audit flags to
 * decide what the interface may allow. After each transition RefreshNavWindow recomputes the
 * combined state, rebuilds the enabled tax list and invokes the registered handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.AppConfigService;

namespace PeldaLin.GARVODOR.FullBizStatusSrv
{
    /// <summary>
    /// 前台调用的公共类
    /// </summary>
    public class FullBizStatusService
    {
        /// <summary>
        /// The constructor binds the DataProviderService singleton and copies
        /// SysInfo.CurrentNSRDZDAH into enterpriseid once. Queries built from enterpriseid
        /// therefore keep the taxpayer seen at construction, while some methods read
        /// SysInfo.CurrentNSRDZDAH directly instead.
        /// </summary>
        private FullBizStatusService()
        {
            dataProv = Singleton<DataProviderService>.Instance;
            enterpriseid = SysInfo.CurrentNSRDZDAH.ToString();
          
        }
        private DataProviderService dataProv = null;
        private string enterpriseid;
        /// <summary>
        /// Init sets this to six digits, yyyyMM. Substring(0, 4) gives the year and Substring(4)
        /// the month throughout the class. Until Init runs it is empty, and Substring(0, 4) then
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private string applydate = string.Empty; //当前申报日期
        private int applySerno = 1; //当前申报序号
        private bool isRepairPt = false;//是否为补录申报
        private int currentpclsh = 1;//当前批次流水号
        private bool navWindowIsOpen; //小窗体是否开放
        private bool isxmgl = false;//当前申报是否为项目管理申报
        /// <summary>
        /// RefreshCurrentApplytaxes rebuilds this list on every Init and RefreshNavWindow, with one
        /// entry per tax group and HSBZ value.
        /// </summary>
        private List<ApplyingTax> currentEnableApplyTaxes = new List<ApplyingTax>(); //当前能申报的税种列表
        private List<ApplyingTax> currentMonthNeddApplyTaxes = new List<ApplyingTax>(); //当月应申报的税种列表
        private PTType pttype = PTType.None;

        /// <summary>
        /// Only GetFeedBackPermit reads this field, where the value 2 selects the check against
        /// network applies; callers set it before asking for the feedback permit.
        /// </summary>
        public int CurrentFeedBackStyle;


        /// <summary>
        /// AsReadOnly wraps the live list without copying it, so a collection obtained earlier
        /// shows the new contents after the next refresh clears and refills the list.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<ApplyingTax> CurrentEnableApplyTaxes
        {
            get
            {
                return currentEnableApplyTaxes.AsReadOnly();
            }
        }

        /// <summary>
        /// Filled only by RefreshMonthApplytaxes during Init. Every entry has HSBZ 0 and
        /// MixState.NotBuild, so it lists what is due rather than its progress.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<ApplyingTax> CurrentMonthNeedApplyTaxes
        {
            get
            {
                return currentMonthNeddApplyTaxes.AsReadOnly();
            }
        }

        /// <summary>
        /// 当前申报时间的日期字符串(yyyy-MM)类型
        /// </summary>
        public string PtDateString
        {
            get
            {
                return applydate;
            }
        }

        /// <summary>
        /// 当前流水序号
        /// </summary>
        public int ApplySerNo
        {
            get
            {
                return applySerno;
            }
        }

        public bool IsRepairPt
        {
            get
            {
                return isRepairPt;
            }
        }

        public int PCLSH
        {
            get
            {
                return currentpclsh;
            }
        }

        /// <summary>
        /// Cached combined state, set from GetMuilState by Init and RefreshNavWindow.
        /// UnUsePersonTax reads it to decide whether the period can still be reset through
        /// NotifyWriteDetail.
        /// </summary>
        private MixState currentState;
        /// <summary>
        /// 当前申请的综合状态
        /// </summary>
        public MixState CurrentState
        {
            get
            {
                return currentState;
            }
            // The setter only stores the value and raises nothing; state listeners are notified
            // separately through onStateChangeHandler.
            set
            {
                if (currentState != value)
                {
                    currentState = value;
                }
            }
        }

        /// <summary>
        /// SetCurrentPTStyle, called inside NotifyApplied, writes this value into the rows, so
        /// callers set it before NotifyApplied. GetLastPTStyle later reads the style back from the
        /// database, not from this field.
        /// </summary>
        public PTType CurrentPtStyle
        {
            get
            {
                return pttype;
            }
            set
            {
                pttype = value;
            }
        }

        /// <summary>
        /// When this is true, UnUsePersonTax and NotifyKJZDChangForHS go through NotifyWriteDetail,
        /// which refreshes the handlers; when it is false they write the table directly.
        /// </summary>
        public bool NavWindowIsOpen
        {
            get
            {
                return navWindowIsOpen;
            }
            set
            {
                navWindowIsOpen = value;
            }
        }

        public bool IsXMGL
        {
            get
            {
                return isxmgl;
            }
        }

        /// <summary>
        /// This handler and the others exposed as properties are single delegates, so assigning one
        /// replaces the previous handler. Only OnKJBStateChange and OnFinancialAuditChange are
        /// events that combine subscribers.
        /// </summary>
        private OnApplyParamsChangehandler onApplyParamsChangehandler;
        /// <summary>
        /// 当参数被初始化时的处理函数
        /// </summary>
        public OnApplyParamsChangehandler OnApplyParamsChangehandler
        {
            get
            {
                return onApplyParamsChangehandler;
            }
            set
            {
                onApplyParamsChangehandler = value;
            }
        }

        private OnStateChangeHandler onStateChangeHandler;
        /// <summary>
        /// 当前状态改变时的处理委托
        /// </summary>
        public OnStateChangeHandler OnStateChangeHandler
        {
            get
            {
                return onStateChangeHandler;
            }
            set
            {
                onStateChangeHandler = value;
            }
        }

        private OnTaxTableChange onTaxTableChange;
        /// <summary>
        /// 从税种征收表发生改变时调用的委托
        /// </summary>
        public OnTaxTableChange OnTaxTableChange
        {
            get
            {
                return onTaxTableChange;
            }
            set
            {
                onTaxTableChange = value;
            }
        }

        /// <summary>
        /// Multicast field behind an explicit event accessor. SetKJBBuildState invokes it with the
        /// new build flag after writing the database.
        /// </summary>
        private OnKJBStateChange onKJBStateChange;
        /// <summary>
        /// 会计报表状态改变时的委托
        /// </summary>
        public event OnKJBStateChange OnKJBStateChange
        {
            add
            {
                onKJBStateChange += value;
            }
            remove
            {
                onKJBStateChange -= value;
            }
        }

        /// <summary>
        /// Invoked by SetEnterPTaxBuilded with the new build flag after its database write.
        /// </summary>
        private OnEnterTaxBuildChange onEnterTaxBuildChange;
        public OnEnterTaxBuildChange OnEnterTaxBuildChange
        {
            get
            {
                return onEnterTaxBuildChange;
            }
            set
            {
                onEnterTaxBuildChange = value;
            }
        }
        /// <summary>
        /// Invoked by SetAudit with the new audit flag after its database write.
        /// </summary>
        private OnAuditStateChange onAuditStateChange;
        public OnAuditStateChange OnAuditStateChange
        {
            get
            {
                return onAuditStateChange;
            }
            set
            {
                onAuditStateChange = value;
            }
        }
        /// <summary>
        /// Invoked only by NotifyKJZDChangForHS, always with 0, and only while the navigation
        /// window is open.
        /// </summary>
        private OnQYSDSHSSHStateCHANGE onQYSDSHSSHStateChange;
        public OnQYSDSHSSHStateCHANGE OnQYSDSHSSHStateCHANGE
        {
            get
            {
                return onQYSDSHSSHStateChange;
            }
            set
            {
                onQYSDSHSSHStateChange = value;
            }
        }

        /// <summary>
        /// SetFinancialAudit invokes this with the audit value and hsbz once its insert or update
        /// has run.
        /// </summary>
        private FinancialAuditChange onFinancialAuditChange;
        /// <summary>
        /// 财务报表审核状态改变的委托
        /// </summary>
        public event FinancialAuditChange OnFinancialAuditChange
        {
            add
            {
                onFinancialAuditChange += value;
            }
            remove
            {
                onFinancialAuditChange -= value;
            }
        }


        /// <summary>
        /// 判断是否是14号
        /// </summary>
        public int CheckIsFourteen()
        {
            // Returns how many GARVODOR_TIntegration rows exist for the current period and serial,
            // across every batch and tax code. The result is a count, not a boolean, and a
            // non-numeric scalar makes int.Parse throw.
            string sql = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid.ToString() + " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and SBLSH=" + applySerno.ToString();
            DataProviderService dataprov = Singleton<DataProviderService>.Instance;
            return int.Parse(dataprov.GetScalar(sql).ToString());

        }

        /// <summary>
        /// 是否已经划款成功
        /// </summary>
        /// <returns></returns>
        public bool CheckSFHK()
        {
            // Counts rows of the period and serial whose HKBZ equals the fixed success text,
            // regardless of PCLSH; a single match makes the result true.
            string sql = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid.ToString() + " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and SBLSH=" + applySerno.ToString() + " and HKBZ='划款成功'";
            int num = int.Parse(dataProv.GetScalar(sql).ToString());
            return num > 0;
        }

 
        #region 判断能否编辑某个税种功能
        /// <summary>
        /// 判断能否编辑某个税种,所有判断无状态相关
        /// </summary>
        /// <param name="taxcode"></param>
        /// <param name="ishs"></param>
        /// <param name="actioRtnCode"></param>
        /// <returns></returns>
        public bool CheckCanModifyTax(string taxcode, int ishs, out string actioRtnCode)
        {
            // Parses the year and month from applydate, which throws if Init has not set a
            // six-digit period. It then returns true with code "0" for every tax code and hsbz,
            // and CheckTaxIsCanBuild relies on that result.
            int ssns = int.Parse(applydate.Substring(0, 4));
            int ssyf = int.Parse(applydate.Substring(4));
            actioRtnCode = "0";
            return true;
        }
        #endregion

        /// <summary>
        /// 判断申报表能否生成
        /// </summary>
        /// <param name="taxcode">税种代码</param>
        /// <param name="ishs">是否是核实数据</param>
        /// <param name="actioRtnCode">申报是否成功</param>
        /// <returns></returns>
        public bool CheckTaxIsCanBuild(string taxcode, int ishs, out string actioRtnCode)
        {

            bool i = true;
            // Only enterprise income tax ("04") with hsbz 0 passes through the audit gate, and
            // ZFZJGLX 1 is exempt, as it is in NeedFinancialButNone.
            if (taxcode == "04" || taxcode == "02")
            {
                if (taxcode == "04" && ishs == 0)			//查帐征收企业所得税
                {
                    if (EnterpriseInfo.ZFZJGLX != 1)	//母公司不检查
                    {
                        if (!IsFinancialAudit(0))	//财务报表没有审核
                        {
                            actioRtnCode = "1060044";
                            return false;
                        }
                    }
                }
            }

            // This call overwrites actioRtnCode with "0". If the state check further down returns
            // false, the caller therefore receives "0" rather than an error code.
            i = CheckCanModifyTax(taxcode, ishs, out actioRtnCode);
            if (i)
            {
                if (IsTaxHasData(taxcode, ishs) == false)
                {
                    actioRtnCode = "1060032";//没有需要申报的草稿
                    return false;
                }
                // Maps the requested code to row filters the same way NotifyWriteDetail2 and
                // RefreshCurrentApplytaxes do. "06" matches the 06 rows whose SM_DM is not 0200,
                // "GTGSH_SB" matches SZ_DM 06 with SM_DM 0200, and any other code matches SZ_DM
                // directly.
                string szSQLEx = " and SZ_DM='" + QuoteSql(taxcode) + "'";
                if (taxcode == "06")
                    szSQLEx += " and SM_DM<>'0200'";
                if (taxcode == "GTGSH_SB")
                {
                    szSQLEx = " and SZ_DM='06' and SM_DM='0200'";
                }

                // Only the first matching row of the current batch is inspected, and when no row
                // exists the tax stays buildable. The comparison relies on MixState's numeric
                // order, so any state from BuildedButNotApply upward blocks a rebuild.
                string strSql = "select PTState from GARVODOR_TIntegration where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and HSBZ=" + ishs.ToString() + " and SBLSH=" + applySerno.ToString() + " and PCLSH=" + currentpclsh.ToString() + szSQLEx;
                DataTable dt = dataProv.GetTable(strSql);
                if (dt.Rows.Count > 0)
                {
                    MixState state = (MixState)Enum.Parse(typeof(MixState), dt.Rows[0]["PTState"].ToString());
                    if (state >= MixState.BuildedButNotApply)
                        return false;
                }
            }
            return i;
        }

        /// <summary>
        /// 获取当前渗透状态
        /// </summary>
        /// <returns></returns>
        public MixState[] GetMuilState2()
        {
            // Slot 0 holds the combined state of the current batch and serial, and slot 1 holds
            // the state stored in GARVODOR_CustomStateEx type '04'. Both start as NotBuild, which
            // is what callers receive when no rows exist.
            MixState[] states = new MixState[2];
            states[0] = MixState.NotBuild;
            states[1] = MixState.NotBuild;

            DataTable dt = dataProv.GetTable("select PTState from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid + " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and PCLSH=" + currentpclsh.ToString() + " and SBLSH=" + applySerno.ToString());
            // The SortedList keys are the integer states, so each distinct value is kept once in
            // ascending order and GetByIndex(0) is the lowest state present. Example: rows in
            // states 2, 3 and 3 give keys {2, 3}, and with no FeedBackFail among them the batch
            // reports state 2.
            SortedList states1 = new SortedList();

            foreach (DataRow row in dt.Rows)
            {
                if (!states1.ContainsKey(Convert.ToInt32(row["PTState"].ToString())))
                {
                    states1.Add(Convert.ToInt32(row["PTState"].ToString()), (MixState)Convert.ToInt32(row["PTState"]));
                }
            }
            if (states1.Count > 0)
            {
                bool isFailback = false;
                bool isNotBuild = false;
                MixState state2 = MixState.NotBuild;
                for (int i = 0; i < states1.Count; i++)
                {
                    state2 = (MixState)states1.GetByIndex(i);
                    if (state2 == MixState.FeedBackFail) isFailback = true;
                    else if (state2 == MixState.NotBuild) isNotBuild = true;
                }
                // A failed feedback dominates. FeedBackFail plus any NotBuild row gives
                // FeedFailAndNotBuilded, FeedBackFail alone gives FeedBackFail, and otherwise the
                // lowest state stands for the whole batch.
                if (isFailback)
                {
                    if (isNotBuild) state2 = MixState.FeedFailAndNotBuilded;
                    else state2 = MixState.FeedBackFail;
                }
                else
                {
                    state2 = (MixState)states1.GetByIndex(0);
                }
                states[0] = state2;
            }
         
            {
                // Slot 1 is read only when a STATE_TAG 0 row whose cValue equals applySerno
                // exists. Its value then comes from the first STATE_TAG > 0 row of the period, the
                // pair SetQYSDSGLYWBZT writes. If that second query returns no rows, Rows[0]
                // throws.
                string sql = "select count(*) from GARVODOR_CustomStateEx where NSRDZDAH='" + enterpriseid + "' and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and cType='04' and STATE_TAG=0 and cValue='"+applySerno.ToString()+"'";
                int count = int.Parse(dataProv.GetScalar(sql).ToString());
                if (count > 0)
                {
                    dt = dataProv.GetTable("select cValue from GARVODOR_CustomStateEx where NSRDZDAH='" + enterpriseid + "' and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and cType='04' and STATE_TAG>0");
                    MixState state3 = (MixState)int.Parse(dt.Rows[0]["cValue"].ToString());
                    states[1] = state3;
                }
            }
            return states;
        }

        /// <summary>
        /// Returns only slot 0, yet it still runs every query of GetMuilState2, including the type
        /// '04' lookup.
        /// </summary>
        public MixState GetMuilState()
        {
            MixState[] rtn = GetMuilState2();
            return rtn[0];
        }

        //新增加申报状态处理业务（发送申报明细、重新生成明细等业务）
        public void NotifyWriteDetail(string clearTaxCode, int hsbz)
        {
            // First resets the rows, then for "06" clears the accounting-statement flag of the
            // GSSKSS month. NotifyModiMuiltTable then realigns batches and refreshes, and
            // RefreshNavWindow runs once more afterwards.
            NotifyWriteDetail2(clearTaxCode, hsbz);
            if (clearTaxCode == "06")
            {
                SetKJBBuildState(0);
            }


            NotifyModiMuiltTable();
            RefreshNavWindow();

        }
        public void NotifyWriteDetail2(string clearTaxCode, int hsbz)
        {
            string filter = " and SZ_DM='" + QuoteSql(clearTaxCode) + "'";
            if (clearTaxCode == "06") filter += " and SM_DM<>'0200'";
            if (clearTaxCode == "GTGSH_SB")
            {
                filter = " and SZ_DM='06' and SM_DM='0200'";
      
            }
     
            // There is no PCLSH condition, so every batch of the serial with that tax and hsbz
            // returns to ProduceBeforApply. This method raises no handlers; NotifyWriteDetail adds
            // the refresh.
            string strSql = "update GARVODOR_TIntegration set PTState=" + ((int)MixState.ProduceBeforApply).ToString() +//注意此处的状态如果还没有申报，则其状态为MixState.ProduceBeforApply
                " where NSRDZDAH=" + enterpriseid +
                " and cYear='" + applydate.Substring(0, 4) +
                "' and cPeriod='" + applydate.Substring(4) + "'" + filter +
                " and HSBZ=" + hsbz.ToString() +
                " and SBLSH=" + applySerno.ToString();
            dataProv.ExcuteCommandWithNonData(strSql);

        }

        /// <summary>
        /// 【说明】
        /// </summary>
        public void NotifyBuilded()
        {
            // Promotes only rows still in ProduceBeforApply, so rows already applied or fed back
            // keep their state. No PCLSH condition applies, so every batch of the serial is
            // affected.
            string strSql = "update GARVODOR_TIntegration set PTState=" + ((int)MixState.BuildedButNotApply).ToString() +
                " where NSRDZDAH=" + enterpriseid +
                 " and cYear='" + applydate.Substring(0, 4) +
                        "' and cPeriod='" + applydate.Substring(4) +
                        "' and SBLSH=" + applySerno.ToString() +
                        " and PTState=" + ((int)MixState.ProduceBeforApply).ToString();
            dataProv.ExcuteCommandWithNonData(strSql);
        }

        public void NotifyModiMuiltTable()
        {
            // Batches are realigned only for repair filings; for normal filings this method just
            // refreshes.
            if (isRepairPt)
            {
                // cntnosucc counts the rows in FeedBackSuccess, and cntall counts every row of the
                // serial.
                int cntnosucc = int.Parse(dataProv.GetScalar("select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid.ToString() +
                    " and cYear='" + applydate.Substring(0, 4) + "'"
                    + " and cPeriod='" + applydate.Substring(4) + "' and SBLSH=" + applySerno.ToString() + " and PTState=" + ((int)MixState.FeedBackSuccess).ToString()).ToString());
                int cntall = int.Parse(dataProv.GetScalar("select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid.ToString() +
                    " and cYear='" + applydate.Substring(0, 4) + "'"
                    + " and cPeriod='" + applydate.Substring(4) + "' and SBLSH=" + applySerno.ToString()).ToString());
                // Equal counts mean every row succeeded, or that there are no rows at all (0
                // equals 0). Example: with currentpclsh 3 and all rows successful, rows with PCLSH
                // 2 or 3 become 2 while PCLSH 1 rows stay 1; otherwise every row of the serial is
                // moved to batch 3.
                if (cntnosucc == cntall)
                {
                    //如果都为成功的情况下，上调批次号【为了生成下一个批次的申报明细】
                    dataProv.ExcuteCommandWithNonData("update GARVODOR_TIntegration set PCLSH=" + (currentpclsh-1).ToString() +
                        " where NSRDZDAH=" + enterpriseid +
                        " and cYear='" + applydate.Substring(0, 4) + "'"
                         + " and cPeriod='" + applydate.Substring(4) + "'"
                        + " and SBLSH=" + applySerno.ToString() + " and PCLSH<>1");
                }
                else
                {
                    //保证为小于N次申报的情况下，批次统一到当前的批次
                    dataProv.ExcuteCommandWithNonData("update GARVODOR_TIntegration set PCLSH=" + currentpclsh.ToString() +
                        " where NSRDZDAH=" + enterpriseid +
                        " and cYear='" + applydate.Substring(0, 4) + "'"
                         + " and cPeriod='" + applydate.Substring(4) + "'"
                        + " and SBLSH=" + applySerno.ToString());
                }
            }

            RefreshNavWindow();
        }

        /// <summary>
        /// 联系各个处理对象，更新当前状态
        /// </summary>
        private void RefreshNavWindow()
        {

         
            // The cached state is updated before the state handler runs, so a handler reading
            // CurrentState sees the new value. For the same reason the enabled-tax list is rebuilt
            // before onTaxTableChange.
            CurrentState = GetMuilState();

            MixState[] arr = GetMuilState2();
            if (onStateChangeHandler != null) onStateChangeHandler(arr);

            RefreshCurrentApplytaxes();
            if (onTaxTableChange != null) onTaxTableChange();
        }

        public FullPTPermitAction GetApplyWithMediaPermit(out int errcode)
        {
            // The switch settles some states outright. For the remaining states three checks run
            // in order, and each failing check overwrites errcode, so the last failing one decides
            // the code: CheckIsOldQYSSDYJ wins over CheckCanMuiltiApplyWithGHJF, which wins over
            // NeedFinancialButNone.
            FullPTPermitAction act = FullPTPermitAction.ApplyEnable;
            errcode = 0;
            switch (GetMuilState())
            {
                case MixState.NotBuild:
                case MixState.FeedFailAndNotBuilded:
                    errcode = 1060005;
                    act = FullPTPermitAction.ReadOnly;
                    return act;
                // While feedback is pending, a last apply by network blocks a media apply. Any
                // other last style returns ApplyEnable with errcode 0 without running the later
                // checks.
                case MixState.AppliedButNotFeedBack:
                    if (this.GetLastPTStyle() == PTType.NetWork)
                    {
                        errcode = 1060036;
                        act = FullPTPermitAction.ReadOnly;
                    }
                    return act;
                case MixState.FeedBackSuccess:
                    errcode = 1060007;
                    act = FullPTPermitAction.ReadOnly;
                    return act;
                default:
                    break;
            }
            if (NeedFinancialButNone())
            {
                act = FullPTPermitAction.ReadOnly;
                errcode = 1060040;
            }
            if (!CheckCanMuiltiApplyWithGHJF())
            {
                act = FullPTPermitAction.ReadOnly;
                errcode = 1060048;
            }
            if (CheckIsOldQYSSDYJ())
            {
                act = FullPTPermitAction.ReadOnly;
                errcode = 1060100;
            }
            return act;
        }
        //【这个函数较难理解,但确实比较重要】
        public FullPTPermitAction GetApplyWithNetPermit(out int errcode)
        {
            // Unlike the media version, AppliedButNotFeedBack is always read-only here and breaks
            // instead of returning. The later checks therefore still run and can replace errcode
            // 1060049 or 1060006 with their own codes.
            FullPTPermitAction act = FullPTPermitAction.ApplyEnable;
            errcode = 0;
            switch (GetMuilState())
            {
                case MixState.NotBuild:
                case MixState.FeedFailAndNotBuilded:
                    errcode = 1060005;//【当报表未生成或反馈失败但部分税种未生成（重新生成后，再申报）时】:提示——还有未生成申报表的税种，不能申报
                    act = FullPTPermitAction.ReadOnly;

                    return act;
                case MixState.AppliedButNotFeedBack:
                    if (this.GetLastPTStyle() == PTType.Media)
                    {
                        errcode = 1060049;//【完成申报但未反馈,上次申报方式为磁盘或光盘】,提示——业务信息只能反馈，不能修改申报
                        act = FullPTPermitAction.ReadOnly;
                    }
                    else
                    {
                        errcode = 1060006;//【完成申报但未反馈,上次申报方式为网络申报】,提示——业务信息只能反馈，不能修改申报
                        act = FullPTPermitAction.ReadOnly;
                    }
                    break;
                case MixState.FeedBackSuccess:
                    errcode = 1060006;//【反馈成功】，提示——业务信息只能反馈，不能修改申报
                    act = FullPTPermitAction.ReadOnly;
                    return act;
                default:
                    break;
            }
			
            //是否需要做财务报表但没有做财务报表
            if (NeedFinancialButNone())
            {
                act = FullPTPermitAction.ReadOnly;
                errcode = 1060040;//还有需要填报的财务报表尚未填报，不能填报申报表
            }


            //是否还存在合并期的申报未完成
            if (!CheckCanMuiltiApplyWithGHJF())
            {
                act = FullPTPermitAction.ReadOnly;
                errcode = 1060048;//还有税种收入属于合并期财务报表未申报成功，本月不能申报
            }
            //【如果开账日期是2008年2月以前的，现在为2008年2月以后的，可以上报之前的数据，但不能上报新的数据】
            if (CheckIsOldQYSSDYJ())
            {
                act = FullPTPermitAction.ReadOnly;
                errcode = 1060100;//还有之前的申述表未反馈，不能申报（只能反馈申报）
            }
            return act;
        }

        /// <summary>
        /// 通知申报明细表中为完成申报到->已完成申报，并保存当前申报方式
        /// </summary>
        public void NotifyApplied()
        {
            // The update skips FeedBackSuccess rows, so rows of the batch that already succeeded
            // are not sent back to AppliedButNotFeedBack.
            string sql = "update GARVODOR_TIntegration set PTState=" + ((int)MixState.AppliedButNotFeedBack).ToString() +
                " where NSRDZDAH=" + enterpriseid +
                " and cYear='" + applydate.Substring(0, 4) +
                "' and cPeriod='" + applydate.Substring(4) +
                 "' and PCLSH=" + currentpclsh.ToString() +
                 " and SBLSH=" + applySerno.ToString() +
                " and PTState<>" + ((int)MixState.FeedBackSuccess).ToString();

            // The order after this update matters. SetCurrentPTStyle stamps the rows that are not
            // yet successful with the style. ProcessFinanceDeclaration inserts the STATE_TAG 0
            // registrations before SetFinanceState looks for them, so a first apply writes the
            // statement state in the same call.
            dataProv.ExcuteCommandWithNonData(sql);

            //设置当前申报方式
            SetCurrentPTStyle();
            //设置财务报表状态
            ProcessFinanceDeclaration();
            SetFinanceState((int)MixState.AppliedButNotFeedBack);
            // The related-business state is written only when CheckCanDeclareQYGL allows it. This
            // happens before RefreshNavWindow, so the new type '04' state already shows in slot 1
            // of GetMuilState2.
            if (CheckCanDeclareQYGL())
                SetQYSDSGLYWBZT(MixState.AppliedButNotFeedBack);
            //通知界面更新
            RefreshNavWindow();
        }


        /// <summary>
        /// 获取上次申报的方式
        /// </summary>
        /// <returns></returns>
        public PTType GetLastPTStyle()
        {
            // Reads the style from rows of the current batch that are in AppliedButNotFeedBack, so
            // once those rows move to a feedback state this returns None. A NULL PTType also gives
            // None, and Enum.Parse accepts the numeric text that SetCurrentPTStyle stored.
            string sql = "select PTType from GARVODOR_TIntegration where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and PCLSH=" + currentpclsh.ToString() + " and SBLSH=" + applySerno.ToString() + " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and PTState=" + ((int)MixState.AppliedButNotFeedBack).ToString();
            DataTable dtPT = dataProv.GetTable(sql);

            if (dtPT.Rows.Count == 0) return PTType.None;
            else if (dtPT.Rows[0]["PTType"] is DBNull) return PTType.None;

            return (PTType)Enum.Parse(typeof(PTType), dtPT.Rows[0]["PTType"].ToString());
        }

        /// <summary>
        /// 将本次操作的设置方式保存到数据库中
        /// </summary>
        private void SetCurrentPTStyle()
        {
            string sql = "update GARVODOR_TIntegration set PTType=" + ((int)pttype).ToString() +
                " where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and PCLSH=" + currentpclsh.ToString() + " and SBLSH=" + applySerno.ToString() + " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and PTState<>" + ((int)MixState.FeedBackSuccess).ToString();
            dataProv.ExcuteCommandWithNonData(sql);
        }

        public FullPTPermitAction GetFeedBackPermit(out int errcode)
        {
            // The default is FeedBackEnable, so states without a case, such as FeedBackFail, allow
            // feedback with errcode 0.
            FullPTPermitAction act = FullPTPermitAction.FeedBackEnable;
            errcode = 0;
            switch (GetMuilState())
            {
                case MixState.NotBuild:
                case MixState.BuildedButNotApply:
                case MixState.FeedFailAndNotBuilded:
                    errcode = 1060008;
                    act = FullPTPermitAction.ReadOnly;
                    break;
                case MixState.AppliedButNotFeedBack:
                    PTType ptt = this.GetLastPTStyle();
                    // A feedback style of 2 is refused when the last apply was by network, and any
                    // other style is refused when the last apply was by media. A last style of
                    // None blocks neither.
                    if (CurrentFeedBackStyle == 2)
                    {
                        if (ptt == PTType.NetWork)
                        {
                            errcode = 1060034;
                            act = FullPTPermitAction.ReadOnly;
                        }
                    }
                    else
                    {
                        if (ptt == PTType.Media)
                        {
                            errcode = 1060035;
                            act = FullPTPermitAction.ReadOnly;
                        }
                    }
                    
                    break;
                case MixState.FeedBackSuccess:
                    errcode = 1060009;
                    act = FullPTPermitAction.ReadOnly;
                    break;
                default:
                    break;
            }

            return act;
        }

        /// <summary>
        /// 通知反馈结果
        /// </summary>
        /// <param name="state"></param>
        public void NotifyfeedBacked(MixState state)
        {
            string updateStates = "";
            // On success SBCGBZ is also set to 1. The filter skips rows already in
            // FeedBackSuccess, so a later failure report cannot overwrite them.
            if (state == MixState.FeedBackSuccess)
                updateStates = ",SBCGBZ=1";

            string sql = "update GARVODOR_TIntegration set PTState=" + ((int)state).ToString() + updateStates +
                " where NSRDZDAH=" + enterpriseid +
                " and cYear='" + applydate.Substring(0, 4) +
                "' and cPeriod='" + applydate.Substring(4) +
                "' and PCLSH=" + currentpclsh.ToString() +
                " and SBLSH=" + applySerno.ToString() +
                " and PTState<>" + ((int)MixState.FeedBackSuccess).ToString();

            dataProv.ExcuteCommandWithNonData(sql);

            // The financial statement state and the related-business state take the same MixState
            // value as the rows, and only then is the interface refreshed.
            SetFinanceState((int)state);
            if (CheckCanDeclareQYGL())
                SetQYSDSGLYWBZT(state);

            RefreshNavWindow();
        }

        public void Init(bool isRepair, string datestr, int serno, int pclsh)
        {
            // Passes isxmgl as false; in repair mode the flag is read from the database anyway.
            Init(isRepair, datestr, serno, pclsh, false);
        }

        /// <summary>
        /// 初始化申报参数
        /// </summary>
        /// <param name="isRepair">是否为补录</param>
        /// <param name="datestr">申报时间</param>
        /// <param name="serno">流水号</param>
        /// <param name="pclsh">批次流水号</param>
        public void Init(bool isRepair, string datestr, int serno, int pclsh,bool isxmgl)
        {
            // ParseExact runs before any field is assigned, so a malformed period throws
            // FormatException and leaves the previous parameters in place.
            DateTime date = DateTime.ParseExact(datestr, "yyyyMM", null);
            isRepairPt = isRepair;
            applydate = datestr;
            applySerno = serno;
            currentpclsh = pclsh;

            //向前做时要准确判断项目管理申报否，【项目管理申报征收，这里进行特殊处理】
            if (isRepair)
            {
                // For repair filings isxmgl comes from whether any row of that period and serial
                // has ISPROJECTDATA 'Y', and the argument is ignored.
                string strSql1 = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid + " and cYear='" + datestr.Substring(0, 4) + "' and cPeriod='" + datestr.Substring(4) + "' and SBLSH=" + serno.ToString() + " and ISPROJECTDATA='Y'";
                int cs1 = int.Parse(dataProv.GetScalar(strSql1).ToString());
                if (cs1 > 0)
                    this.isxmgl = true;
                else
                    this.isxmgl = false;
            }
            else
                this.isxmgl = isxmgl;
            // Publishes the period to SysInfo, which IsTaxHasData, GetQYSDSSQL and the later
            // personal-tax checks read instead of applydate.
            SysInfo.DeclarationYear = datestr.Substring(0, 4);
            SysInfo.DeclarationMonth = datestr.Substring(4);

            // The GSSKSS year and month are one month before the period. A January period yields
            // December of the previous year, because AddMonths rolls the year over.
            date = date.AddMonths(-1);
            
            SysInfo.GSSKSSMonth = date.ToString("yyyyMM").Substring(4);
            SysInfo.GSSKSSYear = date.ToString("yyyyMM").Substring(0, 4);

            // The lists are rebuilt before the parameter and tax-table handlers run, so those
            // handlers see the new period's taxes. The state handler runs last, with both slots of
            // GetMuilState2.
            RefreshCurrentApplytaxes();
            RefreshMonthApplytaxes();

            if (onApplyParamsChangehandler != null) onApplyParamsChangehandler();
            if (onTaxTableChange != null) onTaxTableChange();

            CurrentState = GetMuilState();
            MixState[] arr = GetMuilState2();
            if (onStateChangeHandler != null) onStateChangeHandler(arr);
        }

        /// <summary>
		///  刷新当月能申请的申报表
		/// </summary>
		private void RefreshCurrentApplytaxes()
		{
			MixState state;
			ApplyingTax tax;
			string zsdm = "", zsmc = "";
			int hsbz = -1;
			// Reads rows of every batch of the serial, and the first row of each group wins.
			string sql = "select SZ_DM,SM_DM,SZMC,PTState,HSBZ from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid + " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and SBLSH=" + applySerno.ToString();
			DataTable dt = dataProv.GetTable(sql);

			currentEnableApplyTaxes.Clear();

            Hashtable ha = new Hashtable();
			foreach (DataRow row in dt.Rows)
			{
                string bh;
                // Group key: SZ_DM "06" splits into "060200" for SM_DM 0200 and "06xxxx" for the
                // rest, any other code becomes the code plus "xxxx", and the HSBZ text is
                // appended. Example: two "02" rows with HSBZ 0 share the key "02xxxx0" and produce
                // one entry. A DBNull HSBZ appends nothing to the key but gives hsbz 0 in the
                // entry.
                if (row["SZ_DM"].ToString() == "06")
                {
                    if (row["SM_DM"].ToString() == "0200") bh = "060200";
                    else bh = "06xxxx";
                }
                else
                {
                    bh = row["SZ_DM"].ToString() + "xxxx";
                }
                bh += row["HSBZ"].ToString();

                if (!ha.ContainsKey(bh))
                {
                    zsdm = row["SZ_DM"].ToString();
                    zsmc = row["SZMC"].ToString();
                    state = (MixState)int.Parse(row["PTState"].ToString());
                    hsbz = row["HSBZ"] is DBNull ? 0 : int.Parse(row["HSBZ"].ToString());

                    // The two "06" groups get fixed display names instead of SZMC.
                    if (zsdm == "06")
                    {
                        if (row["SM_DM"].ToString() == "0200")
                            zsmc = "个人所得税生产经营所得";
                        else
                            zsmc = "个人所得税（代扣代缴）";
                    }

                    tax = new ApplyingTax(zsdm, zsmc, hsbz, state);
                    currentEnableApplyTaxes.Add(tax);
                    ha[bh]=tax;
                }
			}
		}

		/// <summary>
		/// 刷新本月能申报的税种列表
		/// </summary>
		private void RefreshMonthApplytaxes()
		{
			currentMonthNeddApplyTaxes.Clear();
			// TaxInfo supplies the tax species due for the period's year and month, and each one
			// becomes a NotBuild entry with HSBZ 0.
			TaxSpecies[] taxes = TaxInfo.GetNeedDeclareTaxes(int.Parse(applydate.Substring(0, 4)), int.Parse(applydate.Substring(4)));
            TaxSpecies[] taxes2 = TaxInfo.GetNeedReckonTaxes(int.Parse(applydate.Substring(0, 4)), int.Parse(applydate.Substring(4)));
			
			foreach (TaxSpecies tz in taxes)
			{
				ApplyingTax tax = new ApplyingTax(tz.Code, tz.Name, 0,MixState.NotBuild);
				currentMonthNeddApplyTaxes.Add(tax);
			}
		}

		/// <summary>
		/// 判断某个税种是否已经填报,此参数只用在查账征收中非企业所得税
		/// </summary>
		/// <param name="SZDM"></param>
		/// <returns></returns>
		public bool IsTaxHasData(string SZDM)
		{
			// Shortcut for hsbz 0.
			return IsTaxHasData(SZDM, 0);
		}
		/// <summary>
		/// 判断当前业务是否有数据
		/// </summary>
		/// <param name="SZDM">税种代码</param>
		/// <param name="hsbz">核实标志</param>
		/// <returns>如果填写的话返回true 否则返回FALSE</returns>
		public bool IsTaxHasData(string SZDM, int hsbz)
		{
			//检查如果以前没有做过的时候，不能做现在的业务
			string strsql=string.Empty;

			// The taxation period comes from SysInfo's declaration year and month, so Init must
			// have run. Its start and end dates bound the "02", "07", "08" and "13" queries.
			TaxationPeriod period = TaxInfo.GetTaxationPeriod(SZDM, Convert.ToInt32(SysInfo.DeclarationYear), Convert.ToInt32(SysInfo.DeclarationMonth));

            // Several codes return early. "FR" and unlisted codes are always true, "06" follows
            // the accounting-statement flag of the GSSKSS month, and "07" with hsbz 1 or "15" with
            // hsbz 0 count as filled.
            if (SZDM == "FR")           //地方防洪费或教育附加
				return true;
			else if (SZDM == "06")		//个人所得税生产经营所得
				return GetIsBuildKJB();	//会计报表

			else if (SZDM == "04")  									//企业所得税
			{
				// With hsbz nonzero and QYSDS_ZSFS 4, the answer comes from the audit flag or the
				// build flag in GARVODOR_EnterPrisTaxStatus rather than from cell data, depending
				// on QYSDS_CZZS_HS.
				if (hsbz != 0 && EnterpriseInfo.QYSDS_ZSFS == 4)    //核实制征收企业所得税
				{
					if (EnterpriseInfo.QYSDS_CZZS_HS == 1)
						return GetIsAudit(); //核实制征收企业所得税企业是否审核
					else
						return GetIsEnterTaxBuild(); //核实制征收企业所得税企业是否构建
				}
				strsql = GetQYSDSSQL(hsbz);
			}
			else if (SZDM == "02")		// 营业税
			{
                strsql = "select count(*) as num from T02001 where cTaxRegCode = " + enterpriseid + " and " + GetDateSql("F02001003", period.StartDate) + " and " + GetDateSql("F02001004", period.EndDate)+" and SBLSH="+applySerno.ToString();
			}
			else if (SZDM == "07")		// 城建
			{
				if (hsbz == 1)
					return true;
				strsql = "select count(*) as num from T12001 where cTaxRegCode = " + enterpriseid + " and " + GetDateSql("F12001003", period.StartDate) + " and " + GetDateSql("F12001004", period.EndDate) + " and SBLSH=" + applySerno.ToString();
			}
			else if (SZDM == "08")		// 房产税（从价）：0605 的 T30001，只计综合申报表生成时取的 FSXWLB 1 的行
			{
				// This branch binds its values as @p0 to @p3 through the provider's factory and
				// compares date() of the columns with yyyy-MM-dd text. The count is read from the
				// first table of the returned DataSet.
				object[] v = { enterpriseid, period.StartDate.ToString("yyyy-MM-dd"), period.EndDate.ToString("yyyy-MM-dd"), applySerno };
				IDbDataParameter[] pa = new IDbDataParameter[v.Length];
				for (int i = 0; i < v.Length; i++)
				{
					pa[i] = dataProv.GetDbFactory().CreateParameter();
					pa[i].ParameterName = "@p" + i;
					pa[i].Value = v[i];
				}
				return Convert.ToInt32(dataProv.DoDataSet("select count(*) from T30001 where cTaxRegCode = @p0 and date(F30001003) = @p1 and date(F30001004) = @p2 and SBLSH = @p3 and FSXWLB = 1", pa).Tables[0].Rows[0][0]) > 0;
			}
			else if (SZDM == "13")		// 土地增值税
			{
                strsql = "select count(*) as num from T14001 where cTaxRegCode = " + enterpriseid + " and " + GetDateSql("F14001003", period.StartDate) + " and " + GetDateSql("F14001004", period.EndDate) + " and SBLSH=" + applySerno.ToString();
			}
			else if (SZDM == "15")		// 印花税
			{
				if (hsbz != 0)
				{
					strsql = "select count(*) as num from T20001 where cTaxRegCode = " + enterpriseid + " and  cYear = '" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear + "' and cPeriod = '" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationMonth+"' and SBLSH="+applySerno.ToString();

				}
				else
				{
					return true;
				}
			}
			else if (SZDM == "74")		// 固定资产投资方向调节税
			{
                strsql = "select count(*) as num from GARVODOR_GDZYSJCSJ where cTaxRegCode = " + enterpriseid + " and  cYear = '" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear + "' and cPeriod = '" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationMonth + "' and SBLSH=" + applySerno.ToString();
			}
            else if (SZDM == "75")		// 燃油特别收入
            {
                strsql = "select count(*) as num from GARVODOR_QSZB_New where cTaxRegCode = " + enterpriseid + " and cYear = '" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear + "' and cPeriod = '" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationMonth + "' and SBLSH=" + applySerno.ToString();
            }
            else if (SZDM == "GTGSH_SB")
            {
                //查账征收
                if (EnterpriseInfo.GTSCJY_ZSFS == 4 || EnterpriseInfo.GTSCJY_ZSFS == 0)
                {
                    strsql = "select count(*) as num from GARVODOR_GTGSH_CZZS_ZB where NSRDZDAH = " + enterpriseid + " and HSBZ = " + hsbz + " and cYear = '" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear +
                        "' and cPeriod = '" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationMonth + "' and SBLSH=" + applySerno.ToString();
                }
                else//核定征收
                {
                    strsql = "select count(*) as num from GARVODOR_GTGSH_HDZS_ZB where NSRDZDAH = " + enterpriseid + " and HSBZ = " + hsbz + " and cYear = '" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationYear +
                        "' and cPeriod = '" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.DeclarationMonth + "' and SBLSH=" + applySerno.ToString();
                }

            }
			else
			{
				return true;
			}

			// A null scalar or a zero count gives false, and any count above zero gives true.
			object o= dataProv.GetScalar(strsql);
			if(o!=null)
			{
				if(Convert.ToInt32(o.ToString())>0)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// 依据数据库类型获取日期的Sql语句
		/// </summary>
		/// <param name="dateColumn">日期列</param>
		/// <param name="dateValue">日期值</param>
		/// <returns></returns>
		private string GetDateSql(string dateColumn, DateTime dateValue)
		{
			string result=string.Empty;

			// Builds an equality test on a date column in the dialect named by SysInfo.DBType.
			// Example: month 3 and day 5 appear unpadded as -3-5 in the Access form (inside #
			// delimiters) and in the default quoted form, but as -03-05 in the SQLite form, which
			// also applies date() to the column.
			if (SysInfo.DBType == DataBaseType.Access)
			{
				result =  dateColumn + " = #" + dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day+"#";
			}
			else if (SysInfo.DBType == DataBaseType.SQLite)
			{
				result = "date(" + dateColumn + ") = '" + dateValue.ToString("yyyy-MM-dd") + "'";
			}
			else
			{
				result = dateColumn + " = '" + dateValue.Year + "-" + dateValue.Month + "-" + dateValue.Day + "'";
			}

			return result;
		}

		/// <summary>
		/// 判断是否填报了申报业务
		/// </summary>
		/// <returns></returns>
		private bool IsHaveWriteDetail()
		{
            // Checks the codes in a fixed order with hsbz 0 and stops at the first one that has
            // data.
            bool rtn = false;
			if(!rtn)
                rtn=IsTaxHasData("06");
			if(!rtn)
                rtn=IsTaxHasData("04");
			if(!rtn)
                rtn=IsTaxHasData("02");
			if(!rtn)
                rtn=IsTaxHasData("07");
			if(!rtn)
                rtn=IsTaxHasData("13");
			if(!rtn)
                rtn=IsTaxHasData("15");
			if(!rtn)
                rtn=IsTaxHasData("74");
            if (!rtn)
                rtn = IsTaxHasData("75");
			return rtn;
		}
		/// <summary>
		/// 判断当月的正常申报能否改为非正常户
		/// </summary>
		/// <param name="ssdateStr"></param>
		/// <returns></returns>
		public bool CanUnUsePerson(string ssdateStr)
		{
			// This method and the two that follow work on the month after ssdateStr, computed with
			// AddMonths(1).
			string ssdateStr2 = DateTime.ParseExact(ssdateStr, "yyyyMM", null).AddMonths(1).ToString("yyyyMM");
			string sql = "";
			sql = " and SZ_DM='06' and SM_DM<>'0200'";
			object o = dataProv.GetScalar("select MAX(PCLSH) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid + " and cYear='" + ssdateStr2.Substring(0, 4) + "' and cPeriod='" + ssdateStr2.Substring(4) + "'" + sql);
			// MAX over no rows gives NULL, which arrives here as DBNull and allows the change.
			if (o is DBNull) return true;

			string strsql = "select PTState from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid + " and cYear='" + ssdateStr2.Substring(0, 4) + "' and cPeriod='" + ssdateStr2.Substring(4) + "' and PCLSH=" + o.ToString() + sql;
			DataTable dt = dataProv.GetTable(strsql);

			// Only the first row of the latest batch is inspected, and the change is refused only
			// while that row awaits feedback.
			MixState state = (MixState)Enum.Parse(typeof(MixState), dt.Rows[0]["PTState"].ToString());
			if (state == MixState.AppliedButNotFeedBack)
				return false;

			return true;
		}
		/// <summary>
		/// 判断当条申报的个人所得税能否删除
		/// </summary>
		/// <param name="ssdateStr"></param>
		/// <returns></returns>
		public bool CanDelPerson(string ssdateStr)
		{
			string ssdateStr2 = DateTime.ParseExact(ssdateStr, "yyyyMM", null).AddMonths(1).ToString("yyyyMM");
			string sql = " and SZ_DM='06' and SM_DM<>'0200'";
			string filter = sql;
			// Any later batch (PCLSH > 1) forbids deletion outright. Otherwise the first batch
			// must have no row past BuildedButNotApply other than FeedBackFail rows.
			sql="select count(*) from GARVODOR_TIntegration where NSRDZDAH="+SysInfo.CurrentNSRDZDAH.ToString()+" and PCLSH>1 and cYear='"+ssdateStr2.Substring(0,4)+"' and cPeriod='"+ssdateStr2.Substring(4)+"'"+filter;
			if(int.Parse(dataProv.GetScalar(sql).ToString()) > 0)
				return false;

			sql="select count(*) from GARVODOR_TIntegration where NSRDZDAH="+SysInfo.CurrentNSRDZDAH.ToString()+" and PCLSH=1 and cYear='"+ssdateStr2.Substring(0,4)+"' and cPeriod='"+ssdateStr2.Substring(4)+"' and PTState>"+((int)MixState.BuildedButNotApply).ToString()+" and PTState<>"+((int)MixState.FeedBackFail).ToString()+filter;
			int num=int.Parse(dataProv.GetScalar(sql).ToString());
			return num == 0;
		}

		/// <summary>
		/// 将当前月的正常申报设置为非正常
		/// </summary>
		/// <param name="ssdateStr"></param>
		public void UnUsePersonTax(string ssdateStr)
		{
			string ssdateStr2 = DateTime.ParseExact(ssdateStr, "yyyyMM", null).AddMonths(1).ToString("yyyyMM");
			//设置为当前月的该信息
			//设置没有完成的所有Pclsh
			string strPCLSH = "-1";
			string zsfilter = " and SZ_DM='06' and SM_DM<>'0200'";
			
			// strPCLSH becomes the highest PCLSH among rows not in FeedBackSuccess. It stays "-1"
			// when every row succeeded or no row exists, and the direct update below then targets
			// PCLSH -1.
			object o = dataProv.GetScalar("select MAX(PCLSH) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid + " and cYear='" + ssdateStr2.Substring(0, 4) + "' and cPeriod='" + ssdateStr2.Substring(4) + "'" + zsfilter+" and PTState<>"+((int)MixState.FeedBackSuccess).ToString());
			if (!(o is DBNull)) strPCLSH = o.ToString();

			// When the navigation window shows that same period and it is neither applied nor fed
			// back, the reset goes through NotifyWriteDetail so the handlers refresh. Otherwise
			// the rows and the statement flag are written directly.
			if (navWindowIsOpen && applydate == ssdateStr2 && currentState != MixState.AppliedButNotFeedBack && currentState != MixState.FeedBackSuccess)
			{
				NotifyWriteDetail("06",0);
			}
			else
			{
				//设置申报明细表中的状态为1
                string szCondition = " where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() +
                        " and cYear='" + ssdateStr2.Substring(0, 4) + "' and cPeriod='" + ssdateStr2.Substring(4) +
                        "' and PCLSH=" + strPCLSH + zsfilter;
                dataProv.ExcuteCommandWithNonData("update GARVODOR_TIntegration set PTState=" + ((int)MixState.ProduceBeforApply).ToString() + szCondition);
                // Clears the flag for ssdateStr itself, the month before ssdateStr2. This is the
                // same month SetKJBBuildState(0) clears in the other branch, where GSSKSS is the
                // month before applydate.
                dataProv.ExcuteCommandWithNonData("update GARVODOR_PersonalTaxState set BuildKJBState=0 where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + ssdateStr.Substring(0, 4) + "' and cPeriod='" + ssdateStr.Substring(4) + "'");
			}
		}

		/// <summary>
		/// 判断个人所得税欠账,如果为1则没有,否则的话则返回最近的月份
		/// </summary>
		/// <returns></returns>
		public int IsPersonTaxLost()
		{
            // Repair filings skip the check.
            if (isRepairPt) return 1;  //补录业务不存在欠账
           
            string filter = " and SZ_DM='06' and SM_DM<>'0200'";
            // A "06" month counts as filed when its first batch has reached AppliedButNotFeedBack
            // or later, or when any later batch exists. The newest such month sorts first.
            string sql = "select cYear,cPeriod from GARVODOR_TIntegration where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() +
                 filter + " and  ((PCLSH=1 and PTState>=" + ((int)MixState.AppliedButNotFeedBack).ToString() + ") or (PCLSH>1)) order by cYear desc,cPeriod desc";
            DataTable dt = dataProv.GetTable(sql);

            if (dt.Rows.Count == 0) return 1;//没有欠账

            // cYear and cPeriod are joined and parsed as yyyyMM, so a one-digit cPeriod makes
            // ParseExact throw.
            DateTime dtforlastdata=DateTime.ParseExact(dt.Rows[0]["cYear"].ToString() + dt.Rows[0]["cPeriod"].ToString(), "yyyyMM", null);
            DateTime dtcur=DateTime.ParseExact(applydate , "yyyyMM", null);
            if(dtforlastdata > dtcur)
            {
                return 1;
            }
            else if (dtforlastdata < dtcur.AddMonths(-1) && dtcur >= DateTime.Parse("2010-2-1"))
            {
                //如果欠账时间小于当前账户月份减1并且当前申报日期大于2010年2月1日
                DateTime dtforborkendate = DateTime.ParseExact("201001", "yyyyMM", null);
                // A gap counts only when the newest filed month is before the month preceding the
                // period and the period is on or after a fixed starting point. The result is the
                // month after the newest filing, raised to a fixed floor month. Example: for
                // period P, a last filing at P−3 returns P−2 if that is past the floor, and a last
                // filing at P−1 returns 1.
                dtforlastdata = dtforlastdata.AddMonths(1);
                if (dtforlastdata <= dtforborkendate)
                {
                    return int.Parse(dtforborkendate.ToString("yyyyMM"));
                }
                else
                {
                    return int.Parse(dtforlastdata.ToString("yyyyMM"));
                }
            }
                return 1;
        }

		/// <summary>
		/// 判断上月是否填写了会计报表
		/// </summary>
		/// <returns></returns>
		public bool GetIsBuildKJB()
		{
			// Reads the flag for the GSSKSS month, one month before the period, rather than for
			// applydate; a missing row counts as not built.
			DataTable dt = dataProv.GetTable("select BuildKJBState from GARVODOR_PersonalTaxState where NSRDZDAH=" + enterpriseid + " and cYear='" + SysInfo.GSSKSSYear + "' and cPeriod='" + SysInfo.GSSKSSMonth + "'");
			if (dt.Rows.Count == 0) return false;
			int isbuildkjb = int.Parse(dt.Rows[0]["BuildKJBState"].ToString());
			return isbuildkjb == 0 ? false : true;
		}

        /// <summary>
        /// 判断某个月是否填写了会计报表
        /// </summary>
        /// <param name="datestring">所属时间的字符串类型</param>
        /// <returns></returns>
        public bool GetIsBuildKJB(string datestring)
        {
            // Same test for an explicit yyyyMM string, quoted through QuoteSql.
            DataTable dt = dataProv.GetTable("select BuildKJBState from GARVODOR_PersonalTaxState where NSRDZDAH=" + enterpriseid + " and cYear='" + QuoteSql(datestring.Substring(0, 4)) + "' and cPeriod='" + QuoteSql(datestring.Substring(4)) + "'");
            if (dt.Rows.Count == 0) return false;
            int isbuildkjb = int.Parse(dt.Rows[0]["BuildKJBState"].ToString());
            return isbuildkjb == 0 ? false : true;
        }
        /// <summary>
        /// 设置会计报表的构建情况
        /// </summary>
        /// <param name="isbuilded"></param>
        public void SetKJBBuildState(int isbuilded)
        {
            int num;
			string sql;
			// Clearing only updates an existing row and never inserts one, which GetIsBuildKJB
			// already reads as not built. A nonzero value updates or inserts the row. The event
			// fires after either path with the value passed in.
			if (isbuilded == 0)
			{
                sql = "update GARVODOR_PersonalTaxState set BuildKJBState=0 where NSRDZDAH=" + enterpriseid + " and cYear='" + SysInfo.GSSKSSYear + "' and cPeriod='" + SysInfo.GSSKSSMonth + "'";
                dataProv.ExcuteCommandWithNonData(sql);
            }
            else
            {
                sql = "select count(*) from GARVODOR_PersonalTaxState where NSRDZDAH=" + enterpriseid + " and cYear='" + SysInfo.GSSKSSYear + "' and cPeriod='" + SysInfo.GSSKSSMonth + "'";
                num = int.Parse(dataProv.GetScalar(sql).ToString());
                if (num == 0)
                {
                    sql = "insert into GARVODOR_PersonalTaxState (NSRDZDAH,cYear,cPeriod,BuildKJBState)values(" + enterpriseid + ",'" + SysInfo.GSSKSSYear + "','" + SysInfo.GSSKSSMonth + "'," + isbuilded.ToString() + ")";
                    dataProv.ExcuteCommandWithNonData(sql);
                }
                else
                {
                    sql = "update GARVODOR_PersonalTaxState set BuildKJBState=" + isbuilded.ToString() + " where NSRDZDAH=" + enterpriseid + " and cYear='" + SysInfo.GSSKSSYear + "' and cPeriod='" + SysInfo.GSSKSSMonth + "'";
                    dataProv.ExcuteCommandWithNonData(sql);
                }
            }
            if (onKJBStateChange != null) onKJBStateChange(isbuilded);
        }

        /// <summary>
        /// 上一年度是否已有企业所得税年度报表数据
        /// </summary>
        /// <returns></returns>
        private bool HasCICTaxData()
        {
            bool rtn = false;
            // Looks for last year's annual cell data (cPeriod '-1') for the reports that match the
            // collection mode. With QYSDS_ZSFS 4 and QYSDS_CZZS_HS neither 1 nor 2, no report
            // filter is added, so any annual report counts.
            DateTime lastYear = DateTime.ParseExact(applydate, "yyyyMM", null).AddYears(-1);
            string sql = string.Format("select count(*) from FT_CL_CellData where cPeriod='-1' and cYear='{0}' and iEnpInfoID={1} ", lastYear.Year.ToString(), EnterpriseInfo.NSRDZDAH.ToString());
            string filter = "";
            if (EnterpriseInfo.QYSDS_ZSFS != 4)
            {
                filter = " and cRepCode='21001302' ";
            }
            else
            {
                if (EnterpriseInfo.QYSDS_CZZS_HS == 1)
                    filter = " and cRepCode>='21001303' and cRepCode<='21001318' ";
                else if (EnterpriseInfo.QYSDS_CZZS_HS == 2)
                    filter = " and cRepCode='21001301' ";
            }
            sql += filter;
            if (Convert.ToInt32(dataProv.GetScalar(sql)) > 0) rtn = true;
            return rtn;
        }

        /// <summary>
        /// 获取企业所得税财务报表数据的查询语句
        /// </summary>
        /// <param name="hsbz">核实标志</param>
        /// <returns></returns>
        private string GetQYSDSSQL(int hsbz)
        {
            // IsTaxHasData returns before calling this when hsbz is nonzero and QYSDS_ZSFS is 4,
            // so the hsbz 1 branch only has to handle the other modes.
            string sql = "select count(*) as num from FT_CL_CellData where iEnpInfoID=" + EnterpriseInfo.NSRDZDAH.ToString() + " and ";
            if (hsbz == 1)
            {
                int year = int.Parse(SysInfo.DeclarationYear) - 1;
                if (EnterpriseInfo.QYSDS_ZSFS != 4)
                {
                    sql += " cYear='" + year + "' and cRepCode='21001417' and cPeriod='-1' ";
                }
            }
            else if (hsbz == 0)
            {
                // Monthly data is taken from the month before the declaration month, with the
                // period written as two digits.
                DateTime date = DateTime.Parse(SysInfo.DeclarationYear + "-" + SysInfo.DeclarationMonth + "-01");
                date = date.AddMonths(-1);
                if (EnterpriseInfo.QYSDS_ZSFS != 4)
                {
                    string repCode = "21001398";
                    if (IsXMGL) repCode = "21001397";
                    sql += " cYear='" + date.Year + "' and cRepCode='" + repCode + "' and cPeriod='" + date.Month.ToString("00") + "' ";
                }
                else
                {
                    if (IsXMGL)
                    {
                        sql += " cYear='" + date.Year + "' and cRepCode='21001397' and cPeriod='" + date.Month.ToString("00") + "' ";
                    }
                    else
                    {
                        sql += " cYear='" + date.Year + "' and cPeriod='" + date.Month.ToString("00") + "' and cRepCode='21001399' ";
                        // After a fixed cutoff, and for ZFZJGLX other than 0, report 21001396 must
                        // also exist for that month. Otherwise "1=2" forces the final count to 0,
                        // so the tax counts as not filled.
                        if (EnterpriseInfo.ZFZJGLX != 0 && DateTime.Compare(date, new DateTime(2007, 12, 31)) > 0)
                        {
                            string sqlSub = "select count(*) as num from FT_CL_CellData where iEnpInfoID=" + EnterpriseInfo.NSRDZDAH.ToString() +
                                " and cYear='" + date.Year + "' and cPeriod='" + date.Month.ToString("00") + "' and cRepCode='21001396' ";
                            object obj = dataProv.GetScalar(sqlSub);
                            if (obj == null)
                            {
                                sql += " and 1=2 ";
                            }
                            else if (Convert.ToInt32(obj.ToString()) == 0)
                            {
                                sql += " and 1=2 ";
                            }
                        }
                    }
                }
            }
            return sql;
        }

        /// <summary>
        /// 获取上月财务报表的标志
        /// </summary>
        /// <param name="cReportCode">报表代码</param>
        /// <returns></returns>
        public string GetFinanceSQLX(string cReportCode)
        {
            string flag;
            // Reads the distinct cFlag of the previous month's report and uses the returned
            // scalar; null or empty falls back to "01".
            DateTime date = DateTime.ParseExact(applydate, "yyyyMM", null).AddMonths(-1);
            string sql = string.Format("select distinct cFlag from FT_CL_CellData where cYear = '{0}' and cPeriod='{1}' and cRepCode='{2}' and iEnpInfoID={3}",
                date.Year.ToString(), date.Month.ToString("D2"), QuoteSql(cReportCode), EnterpriseInfo.NSRDZDAH.ToString());
            object obj = dataProv.GetScalar(sql);
            flag = obj == null ? "" : obj.ToString();
            if (string.IsNullOrEmpty(flag))
            {
                flag = "01";
            }
            return flag;
        }

        /// <summary>
        /// 设置财务报表的申报状态
        /// </summary>
        /// <param name="state"></param>
        private void SetFinanceState(int state)
        {
            string sql;
            string year = applydate.Substring(0, 4);
            string period = applydate.Substring(4);

            sql = string.Format("select count(*) from GARVODOR_CustomStateEx where NSRDZDAH='{0}' and STATE_TAG=0 and cYear='{1}' and cPeriod='{2}' and cType='01' and cValue='{3}'",
                enterpriseid.ToString(), year, period, applySerno.ToString());
            // hasFinance and hasYearFinance mean ProcessFinanceDeclaration registered the monthly
            // ('01') or annual ('03') statement for this serial (STATE_TAG 0, cValue equal to the
            // serial). The two State flags mean a state row with STATE_TAG > 0 already exists for
            // the period.
            bool hasFinance = int.Parse(dataProv.GetScalar(sql).ToString()) > 0;

            sql = string.Format("select count(*) from GARVODOR_CustomStateEx where NSRDZDAH='{0}' and STATE_TAG=0 and cYear='{1}' and cPeriod='{2}' and cType='03' and cValue='{3}'",
                enterpriseid.ToString(), year, period, applySerno.ToString());
            bool hasYearFinance = int.Parse(dataProv.GetScalar(sql).ToString()) > 0;

            sql = string.Format("select count(*) from GARVODOR_CustomStateEx where NSRDZDAH='{0}' and STATE_TAG>0 and cYear='{1}' and cPeriod='{2}' and cType='01'",
                enterpriseid.ToString(), year, period);
            bool hasFinanceState = int.Parse(dataProv.GetScalar(sql).ToString()) > 0;

            sql = string.Format("select count(*) from GARVODOR_CustomStateEx where NSRDZDAH='{0}' and STATE_TAG>0 and cYear='{1}' and cPeriod='{2}' and cType='03'",
                enterpriseid.ToString(), year, period);
            bool hasYearFinanceState = int.Parse(dataProv.GetScalar(sql).ToString()) > 0;

            // A registered and audited statement has its state row updated, with STATE_TAG moved
            // to the current batch, or inserted when absent. cValue holds the MixState number, and
            // the annual insert writes STATE_TAG 1.
            if (hasFinance && IsFinancialAudit(0))
            {
                if (hasFinanceState)
                {
                    sql = string.Format("update GARVODOR_CustomStateEx set cValue='{0}',STATE_TAG={5} where NSRDZDAH='{1}' and STATE_TAG>0 and cYear='{2}' and cPeriod='{3}' and cType='{4}'",
                        state.ToString(), enterpriseid.ToString(), year, period, "01", currentpclsh);
                }
                else
                {
                    sql = string.Format("insert into GARVODOR_CustomStateEx(NSRDZDAH,STATE_TAG,cYear,cPeriod,cType,cValue)  values('{0}',{4},'{1}','{2}','01','{3}')",
                        enterpriseid.ToString(), year, period, state.ToString(), currentpclsh);
                }
                dataProv.ExcuteCommandWithNonData(sql);
            }
            if (hasYearFinance && IsFinancialAudit(1))
            {
                if (hasYearFinanceState)
                {
                    sql = string.Format("update GARVODOR_CustomStateEx set cValue='{0}',STATE_TAG={5} where NSRDZDAH='{1}' and STATE_TAG>0 and cYear='{2}' and cPeriod='{3}' and cType='{4}'",
                        state.ToString(), enterpriseid.ToString(), year, period, "03", currentpclsh);
                }
                else
                {
                    sql = string.Format("insert into GARVODOR_CustomStateEx(NSRDZDAH,STATE_TAG,cYear,cPeriod,cType,cValue)  values('{0}',1,'{1}','{2}','03','{3}')",
                        enterpriseid.ToString(), year, period, state.ToString(), currentpclsh);
                }
                dataProv.ExcuteCommandWithNonData(sql);
            }
        }

        /// <summary>
        /// 登记本次申报所包含的财务报表
        /// </summary>
        private void ProcessFinanceDeclaration()
        {
            // Records which statements go with this declaration by inserting STATE_TAG 0 rows
            // whose cValue is the serial. A row is inserted only when the statement is audited,
            // ApproveFinanceProcess allows it and this serial has no registration yet.
            DateTime date = DateTime.ParseExact(applydate, "yyyyMM", null);
            bool hasFinance = false;
            bool hasYearFinance = false;
            string sql;

            sql = string.Format("select count(*) from GARVODOR_CustomStateEx where NSRDZDAH='{0}' and STATE_TAG=0 and cYear='{1}' and cPeriod='{2}' and cType='01' and cValue='{3}'",
                enterpriseid.ToString(), date.Year.ToString(), date.Month.ToString("D2"), applySerno.ToString());
            if (Convert.ToInt32(dataProv.GetScalar(sql)) > 0) hasFinance = true;

            sql = string.Format("select count(*) from GARVODOR_CustomStateEx where NSRDZDAH='{0}' and STATE_TAG=0 and cYear='{1}' and cPeriod='{2}' and cType='03' and cValue='{3}'",
                enterpriseid.ToString(), date.Year.ToString(), date.Month.ToString("D2"), applySerno.ToString());
            if (Convert.ToInt32(dataProv.GetScalar(sql)) > 0) hasYearFinance = true;

            bool canFinance = IsFinancialAudit(0) && ApproveFinanceProcess("01");
            bool canYearFinance = IsFinancialAudit(1) && ApproveFinanceProcess("03");

            if (canFinance && !hasFinance)
            {
                sql = string.Format("insert into GARVODOR_CustomStateEx(NSRDZDAH,STATE_TAG,cYear,cPeriod,cType,cValue)  values('{0}',0,'{1}','{2}','01','{3}')",
                    enterpriseid.ToString(), date.Year.ToString(), date.Month.ToString("D2"), applySerno.ToString());
                dataProv.ExcuteCommandWithNonData(sql);
            }
            if (canYearFinance && !hasYearFinance)
            {
                sql = string.Format("insert into GARVODOR_CustomStateEx(NSRDZDAH,STATE_TAG,cYear,cPeriod,cType,cValue)  values('{0}',0,'{1}','{2}','03','{3}')",
                    enterpriseid.ToString(), date.Year.ToString(), date.Month.ToString("D2"), applySerno.ToString());
                dataProv.ExcuteCommandWithNonData(sql);
            }
        }

        /// <summary>
        /// 是否需要做财务报表但没有做财务报表
        /// </summary>
        /// <returns></returns>
        private bool NeedFinancialButNone()
        {
            string sql = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid +
                " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) +
                "' and PCLSH=" + currentpclsh.ToString() + " and SBLSH=" + applySerno.ToString() +
                " and PTState=" + ((int)MixState.BuildedButNotApply).ToString();
            string sqlHS = string.Empty;
            // ZFZJGLX 1 never requires statements. QYSDS_KJZD 4 or 5 checks built "02" rows
            // against the monthly audit. Other values check built "04" HSBZ 0 rows against the
            // monthly audit and HSBZ 1 rows against the annual audit.
            if (EnterpriseInfo.ZFZJGLX == 1)
                return false;

            if (EnterpriseInfo.QYSDS_KJZD == 4 || EnterpriseInfo.QYSDS_KJZD == 5)
            {
                sql += " and SZ_DM='02'";
                if (int.Parse(dataProv.GetScalar(sql).ToString()) > 0 && !IsFinancialAudit(0))
                    return true;
            }
            else
            {
                sql += " and SZ_DM='04' and HSBZ=0";
                if (int.Parse(dataProv.GetScalar(sql).ToString()) > 0 && !IsFinancialAudit(0))
                    return true;

                sqlHS = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid +
                    " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) +
                    "' and PCLSH=" + currentpclsh.ToString() + " and SBLSH=" + applySerno.ToString() +
                    " and PTState=" + ((int)MixState.BuildedButNotApply).ToString() + " and SZ_DM='04' and HSBZ=1";
                if (int.Parse(dataProv.GetScalar(sqlHS).ToString()) > 0 && !IsFinancialAudit(1))
                    return true;
            }
            return false;
        }

        #region 撤销状态
        /// <summary>
        /// 检查添加是否可进行
        /// </summary>
        /// <param name="hsbz"></param>
        /// <returns></returns>
        public bool CheckCanModifyFinancial(int hsbz)
        {
            string sql;
			// Reads the state row of the current batch (STATE_TAG equal to currentpclsh) for the
			// monthly or annual statement. Editing is blocked only once that row says
			// AppliedButNotFeedBack or FeedBackSuccess, and a missing row allows it.
			if (hsbz == 0)
			{
                sql = "select cValue from GARVODOR_CustomStateEx where NSRDZDAH='" + enterpriseid + "' and STATE_TAG=" + currentpclsh + " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and cType='01'";
			}
			else
            {
                sql = "select cValue from GARVODOR_CustomStateEx where NSRDZDAH='" + enterpriseid + "' and STATE_TAG=" + currentpclsh + " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and cType='03'";
			}
			DataTable dt = dataProv.GetTable(sql);
			if (dt.Rows.Count == 0) return true;
			int state = int.Parse(dt.Rows[0][0].ToString());
            if (state == (int)MixState.AppliedButNotFeedBack || state == (int)MixState.FeedBackSuccess) return false;
			return true;
        }


        public bool IsFinancialAudit(int hsbz)
        {
            string sql;
			// The monthly audit row is keyed by year and month with STATE_TAG 6, and the annual
			// row by year only with STATE_TAG 7. SFSH 1 or 2 counts as audited; a missing row does
			// not.
			if (hsbz == 0)
			{
                sql = "select SFSH from GARVODOR_CustomState where NSRDZDAH='" + enterpriseid +
                    "' and cYear='" + applydate.Substring(0, 4) +
                     "' and cPeriod='" + applydate.Substring(4) +
                    "' and STATE_TAG=6";
			}
			else
            {
                sql = "select SFSH from GARVODOR_CustomState where NSRDZDAH='" + enterpriseid +
                    "' and cYear='" + applydate.Substring(0, 4) +
                    "' and STATE_TAG=7";
			}
			DataTable dt = dataProv.GetTable(sql);
			if (dt.Rows.Count == 0) return false;
			int state = int.Parse(dt.Rows[0]["SFSH"].ToString());
			return state == 1 || state == 2;

        }

        public void SetFinancialAudit(int audit, int hsbz, string datestring)
        {
            string sql = string.Empty;
            object o = null;
            string year = QuoteSql(datestring.Substring(0, 4));
            string period = QuoteSql(datestring.Substring(4));
            if (hsbz == 0)
            {
                sql = "select count(*) from GARVODOR_CustomState where NSRDZDAH='" + enterpriseid + "' and STATE_TAG=6 and cYear='" + year + "' and cPeriod='" + period + "'";
            }
            else
            {
                sql = "select count(*) from GARVODOR_CustomState where NSRDZDAH='" + enterpriseid + "' and STATE_TAG=7 and cYear='" + year + "'";
            }
            o = dataProv.GetScalar(sql);
            // Updates or inserts using the same keys IsFinancialAudit reads, then raises the audit
            // event on either path.
            if (int.Parse(o.ToString()) == 0)
            {
                if (hsbz == 0)
                {
                    sql = "insert into GARVODOR_CustomState(NSRDZDAH,cYear,cPeriod,SFSH,STATE_TAG) values('" + enterpriseid + "','" + year + "','" + period + "'," + audit.ToString() + ",6)";
                }
                else
                {
                    sql = "insert into GARVODOR_CustomState(NSRDZDAH,cYear,SFSH,STATE_TAG) values('" + enterpriseid + "','" + year + "'," + audit.ToString() + ",7)";
                }
                dataProv.ExcuteCommandWithNonData(sql);
            }
            else
            {
                if (hsbz == 0)
                {
                    sql = "update GARVODOR_CustomState set SFSH=" + audit.ToString() + " where NSRDZDAH='" + enterpriseid + "' and cYear='" + year + "' and cPeriod='" + period + "' and STATE_TAG=6";
                }
                else
                {
                    sql = "update GARVODOR_CustomState set SFSH=" + audit.ToString() + " where NSRDZDAH='" + enterpriseid + "' and cYear='" + year + "' and STATE_TAG=7";
                }
                dataProv.ExcuteCommandWithNonData(sql);
            }

            if (onFinancialAuditChange != null) onFinancialAuditChange(audit, hsbz);
        }

        public void SetFinancialAudit(int audit, int hsbz)
        {
            // Uses the current period; with the initial empty applydate the Substring calls in the
            // overload throw.
            SetFinancialAudit(audit, hsbz, applydate);
        }

        /// <summary>
        /// 设置当前企业所得税是否进行了审核
        /// </summary>
        /// <param name="isaudit"></param>
        public void SetAudit(int isaudit)
        {
            int num;
            string sql;
            // Follows the same pattern as SetKJBBuildState on the yearly
            // GARVODOR_EnterPrisTaxStatus row. SetAudit and SetEnterPTaxBuilded share that row,
            // and an insert by either one writes only its own column; GetIsAudit and
            // GetIsEnterTaxBuild read NULL as false.
            if (isaudit == 0)
            {
                sql = "update GARVODOR_EnterPrisTaxStatus set AuditStatus=0 where NSRDZDAH=" + enterpriseid + " and cYear='" + applydate.Substring(0, 4) + "'";
                dataProv.ExcuteCommandWithNonData(sql);
            }
            else
            {
                sql = "select count(*) from GARVODOR_EnterPrisTaxStatus where NSRDZDAH=" + enterpriseid + " and cYear='" + applydate.Substring(0, 4) + "'";
                num = int.Parse(dataProv.GetScalar(sql).ToString());
                if (num == 0)
                {
                    sql = "insert into GARVODOR_EnterPrisTaxStatus(NSRDZDAH,cYear,AuditStatus) values(" + enterpriseid + ",'" + applydate.Substring(0, 4) + "'," + isaudit.ToString() + ")";
                    dataProv.ExcuteCommandWithNonData(sql);
                }
                else
                {
                    sql = "update GARVODOR_EnterPrisTaxStatus set AuditStatus=" + isaudit.ToString() + " where NSRDZDAH=" + enterpriseid + " and cYear='" + applydate.Substring(0, 4) + "'";
                    dataProv.ExcuteCommandWithNonData(sql);
                }
            }
            if (onAuditStateChange != null) onAuditStateChange(isaudit);
        }

		/// <summary>
		/// 设置企业所得税会计报表是否已经填制了
		/// </summary>
		/// <param name="isbuilded"></param>
		public void SetEnterPTaxBuilded(int isbuilded)
		{
			int num;
			string sql;
			if (isbuilded == 0)
			{
				sql = "update GARVODOR_EnterPrisTaxStatus set BuildStatus=0 where NSRDZDAH="+enterpriseid+" and cYear='"+applydate.Substring(0,4)+"'";
                dataProv.ExcuteCommandWithNonData(sql);
			}
			else
			{
				sql = "select count(*) from GARVODOR_EnterPrisTaxStatus where NSRDZDAH="+enterpriseid+" and cYear='"+applydate.Substring(0,4)+"'";
				num=int.Parse(dataProv.GetScalar(sql).ToString());
				if(num==0)
				{
					sql="insert into GARVODOR_EnterPrisTaxStatus(NSRDZDAH,cYear,BuildStatus) values("+enterpriseid+",'"+applydate.Substring(0,4)+"',"+isbuilded.ToString()+")";
					dataProv.ExcuteCommandWithNonData(sql);
				}
				else
				{
					sql="update GARVODOR_EnterPrisTaxStatus set BuildStatus="+isbuilded.ToString()+" where NSRDZDAH="+enterpriseid+" and cYear='"+applydate.Substring(0,4)+"'";
					dataProv.ExcuteCommandWithNonData(sql);
				}
			}
            if (onEnterTaxBuildChange != null) onEnterTaxBuildChange(isbuilded);
        }


        #endregion

        public bool ApproveFinanceProcess(string sReportType)
        {
            bool flag = false;
            string financeSql;
            DateTime date = DateTime.ParseExact(applydate, "yyyyMM", null);
            // True when this serial already registered the statement, or when no registration of
            // that type exists for the month (for '03', for the whole year). Example: a '01'
            // registration under serial 1 makes the result false for serial 2 in that month, while
            // serial 1 stays true.
            string sql = "select count(*) from GARVODOR_CustomStateEx where NSRDZDAH='" + enterpriseid.ToString() + "' and STATE_TAG=0 and cYear='" + date.Year.ToString() + "' and cPeriod='" + date.Month.ToString("D2") + "' and cType='" + QuoteSql(sReportType) + "' and cValue='" + applySerno.ToString() + "'";
            if (int.Parse(dataProv.GetScalar(sql).ToString()) > 0)
            {
                flag = true;
            }
            else
            {
                financeSql = "select count(*) from GARVODOR_CustomStateEx where NSRDZDAH='" + enterpriseid.ToString() + "' and STATE_TAG=0 and cYear='" + date.Year.ToString() + "' and cPeriod='" + date.Month.ToString("D2") + "' and cType='" + QuoteSql(sReportType) + "' ";
                if (sReportType.Equals("03")) financeSql = "select count(*) from GARVODOR_CustomStateEx where NSRDZDAH='" + enterpriseid.ToString() + "' and STATE_TAG=0 and cYear='" + date.Year.ToString() + "' and cType='" + QuoteSql(sReportType) + "' ";
                if (int.Parse(dataProv.GetScalar(financeSql).ToString()) == 0) flag = true;
            }
            return flag;
        }

        /// <summary>
        /// 企业所得税审核情况
        /// </summary>
        /// <returns></returns>
        public bool GetIsAudit()
        {
            string strSql = "select AuditStatus from GARVODOR_EnterPrisTaxStatus where NSRDZDAH=" + enterpriseid + " and cYear='" + applydate.Substring(0, 4) + "'";
            DataTable dt = dataProv.GetTable(strSql);

            // A missing row or a NULL flag both count as not audited.
            if (dt.Rows.Count == 0) return false;
            else if (dt.Rows[0]["AuditStatus"] is DBNull) return false;

            int state = int.Parse(dt.Rows[0]["AuditStatus"].ToString());
            return state == 0 ? false : true;
        }

        /// <summary>
        /// 企业所得税是否构建了
        /// </summary>
        /// <returns></returns>
        public bool GetIsEnterTaxBuild()
        {
            string strSql = "select BuildStatus from GARVODOR_EnterPrisTaxStatus where NSRDZDAH=" + enterpriseid + " and cYear='" + applydate.Substring(0, 4) + "'";
            DataTable dt = dataProv.GetTable(strSql);

            if (dt.Rows.Count == 0) return false;
            else if (dt.Rows[0]["BuildStatus"] is DBNull) return false;

            int state = int.Parse(dt.Rows[0]["BuildStatus"].ToString());
            return state == 0 ? false : true;
        }

        /// <summary>
        /// 是否可以生成核实制征收的新报表【企业所得税】
        /// </summary>
        /// <returns></returns>
        public bool IsCanReportEnprisHS()
        {
            //判断当前是否有数据
            if (HasCICTaxData()) return true;

            // Otherwise it falls back to a January ('01') row for "04" HSBZ 0 in FeedBackSuccess
            // in the period's year.
            string strSql1 = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid +
                " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='01' and PTState=" + ((int)MixState.FeedBackSuccess).ToString() +
                " and SZ_DM='04' and HSBZ=0";
            int count = int.Parse(dataProv.GetScalar(strSql1).ToString());
            return count > 0;
        }

        private bool CheckIsOldQYSSDYJ()
        {
            // True only when the current serial has "04" HSBZ 0 rows and the period starts before
            // a fixed cutoff month.
            string sql = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid +
               " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) +
                "' and SZ_DM='04' and HSBZ=0 and SBLSH=" + applySerno.ToString();
            int count = int.Parse(dataProv.GetScalar(sql).ToString());
            DateTime xgrq = new DateTime(2008, 2, 1);//修改的时间
            DateTime kzrq = new DateTime(int.Parse(applydate.Substring(0, 4)), int.Parse(applydate.Substring(4)), 1);
            if (count > 0 && kzrq < xgrq) return true;
            else return false;
        }

        public void NotifyKJZDChangForHS()
        {
            string sql;
            // Uses the calendar year of DateTime.Now, not applydate, and inspects only the first
            // HSBZ 1 "04" row.
            sql = "select PTState from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid + " and cYear='" + DateTime.Now.Year.ToString() +  "' and SZ_DM='04' and HSBZ=1";
            DataTable dt = dataProv.GetTable(sql);

            if ((dt.Rows.Count == 0 || int.Parse(dt.Rows[0]["PTState"].ToString()) < (int)MixState.AppliedButNotFeedBack))
            {
                // With the window open the change goes through NotifyWriteDetail, which touches
                // only the current period and serial, after the handler is called with 0.
                // Otherwise every HSBZ 1 "04" row of the year gets the raw PTState value 1. In
                // both cases the year's audit flag is then cleared.
                if (this.navWindowIsOpen)
                {
                    if (onQYSDSHSSHStateChange != null) onQYSDSHSSHStateChange(0);
                    NotifyWriteDetail("04", 1);
                }
                else
                {
                    sql = "update GARVODOR_TIntegration set PTState=1 where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + " and cYear='" +
                        DateTime.Now.Year.ToString() + "' and SZ_DM='04' and HSBZ=1";
                    dataProv.ExcuteCommandWithNonData(sql);
                }

                dataProv.ExcuteCommandWithNonData("update GARVODOR_EnterPrisTaxStatus set AuditStatus=0 where NSRDZDAH=" + enterpriseid + " and cYear='" +
                    DateTime.Now.Year.ToString() + "'");
            }
        }

        #region 与NET交换数据

        public bool SFXZQ()
        {
            string ssnyf = DateTime.Now.ToString("yyyyMM");
            string ssn = ssnyf.Substring(0, 4);
            string ssy = ssnyf.Substring(4);
            // True when the current calendar month has no rows outside project data. Rows with
            // NULL ISPROJECTDATA are not counted, because NULL <> 'Y' is not true in SQL.
            string sql = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid + " and cYear='" + ssn + "' and cPeriod='" +
                ssy + "' and ISPROJECTDATA<>'Y'";
            int cnt = int.Parse(dataProv.GetScalar(sql).ToString());
            return cnt == 0;
        }
        #endregion


        /// <summary>
        /// 判断项目管理数据构建状态
        /// </summary>
        /// <returns>
        /// 0：表示未构建
        /// 1：构建且已经生成
        /// -1：构建呢，但已经申报
        /// </returns>
        public int GetXMGLReportBuildState(string datestr)
        {
            string ssn = QuoteSql(datestr.Substring(0, 4));
            string ssy = QuoteSql(datestr.Substring(4));
            string sql;
            sql = "select PTState from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid + " and cYear='" + ssn + "' and cPeriod='" + ssy + "' and ISPROJECTDATA='Y'";
            DataTable dt = dataProv.GetTable(sql);
            // Only the first project row of the month is examined: none gives 0, a PTState above 2
            // gives -1, and anything else gives 1.
            if (dt.Rows.Count == 0) return 0;
            if (int.Parse(dt.Rows[0]["PTState"].ToString()) > 2) return -1;
            return 1;
        }


        /// <summary>
        /// 判断项目管理数据构建状态
        /// </summary>
        /// <returns>
        /// true:已经申报
        /// false：没有申报
        /// </returns>
        public bool XMGLReport_IsApply()
        {
            string datestr = DateTime.Now.ToString("yyyyMM");
            return XMGLReport_IsApply(datestr);
        }

        public bool XMGLReport_IsApply(string datestr)
        {

            string ssn = QuoteSql(datestr.Substring(0, 4));
            string ssy = QuoteSql(datestr.Substring(4));
            string sql;
            // Counts project rows of the month that succeeded or belong to a later batch; the
            // parameterless overload uses the current calendar month.
            sql = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid + " and cYear='" + ssn + "' and cPeriod='" + ssy + "' and ISPROJECTDATA='Y' and (PTState=" + ((int)MixState.FeedBackSuccess).ToString() + " or PCLSH>1)";
            int num = int.Parse(dataProv.GetScalar(sql).ToString());
            return num > 0;
        }

        /// <summary>
        /// 获取企业是项目管理用户时，第一个月的审批日期
        /// </summary>
        /// <returns></returns>
        public DateTime GetFirstSPDate()
        {
            DateTime dt = DateTime.MaxValue;
            string sql = "select PROJECT_ID,PROJECTTYPE from GARVODOR_XMGL_NSHD where NSRDZDAH=" + enterpriseid;
            DataTable dtTemp = dataProv.GetTable(sql);
            string tbName;
            DateTime tDT;
            object obj;
            foreach (DataRow row in dtTemp.Rows)
            {
                tbName = "";
                // PROJECTTYPE "B" and "J" select the registration table, and other types are
                // skipped. The SPRQ scalar is cast directly to DateTime.
                if (row["PROJECTTYPE"].ToString().Trim() == "B")
                {
                    tbName = "GARVODOR_XMGL_BDCYDJB";
                }
                else if (row["PROJECTTYPE"].ToString().Trim() == "J")
                {
                    tbName = "GARVODOR_XMGL_JZYDJB";
                }
                else
                    continue;
                sql = "select SPRQ from " + tbName + " where NSRDZDAH=" + enterpriseid + " and id=" + row["PROJECT_ID"].ToString();
                obj = dataProv.GetScalar(sql);
                // Keeps the earliest date among the project rows read. With none, it
                // returns DateTime.MaxValue.
                if (obj != null && obj!=DBNull.Value)
                {
                    tDT = (DateTime)obj;
                    if (tDT < dt)
                        dt = tDT;
                }
            }
            return dt;
        }

        public bool DKDS_AutoReprto_ISApply()
        {
            string datestr = DateTime.Now.ToString("yyyyMM");
            return DKDS_AutoReprto_ISApply(datestr);
        }

        public bool DKDS_AutoReprto_ISApply(string datestr)
        {
            string ssn = QuoteSql(datestr.Substring(0, 4));
            string ssy = QuoteSql(datestr.Substring(4));
            string sql;
            // Same test as XMGLReport_IsApply, run against GARVODOR_TDKDS.
            sql = "select count(*) from GARVODOR_TDKDS where NSRDZDAH=" + enterpriseid + " and cYear='" + ssn + "' and cPeriod='" + ssy + "' and ISPROJECTDATA='Y' and (PTState=" + ((int)MixState.FeedBackSuccess).ToString() + " or PCLSH>1)";
            int num = int.Parse(dataProv.GetScalar(sql).ToString());
            return num > 0;
        }

        /// <summary>
        /// 判断项目管理是否可以生成弃用，主要是数据是否已经审核
        /// </summary>
        /// <returns></returns>
        public bool CanBuildXMGLData()
        {
            // Takes the earliest SPRQ across both registration tables, ignoring the listed state
            // codes and NULL dates. When neither table has one, MaxValue makes the result false.
            string sql = "select min(SPRQ) from GARVODOR_XMGL_BDCYDJB where SPRQ is not null and state not in(1,6,2,4,12,14) and NSRDZDAH =" + SysInfo.CurrentNSRDZDAH.ToString();
            object bdcyMinSprq = dataProv.GetScalar(sql);
            DateTime dtb = DateTime.MaxValue;
            if (bdcyMinSprq != null && bdcyMinSprq != DBNull.Value)
            {
                dtb = Convert.ToDateTime(bdcyMinSprq);
            }
            sql = "select min(SPRQ) from GARVODOR_XMGL_JZYDJB where SPRQ is not null and state not in(1,6,2,4,12,14) and NSRDZDAH =" + SysInfo.CurrentNSRDZDAH.ToString();
            object jzyMinSprq = dataProv.GetScalar(sql);
            DateTime dtj = DateTime.MaxValue;
            if (jzyMinSprq != null && jzyMinSprq != DBNull.Value)
            {
                dtj = Convert.ToDateTime(jzyMinSprq);
            }
            DateTime dtm1 = DateTime.Now.AddMonths(-1);
            // dtm1 is midnight of the last day of the previous month. Example: an SPRQ on that day
            // at midnight passes, but one later that same day compares greater and fails.
            dtm1 = new DateTime(dtm1.Year, dtm1.Month, DateTime.DaysInMonth(dtm1.Year, dtm1.Month));

            return (dtb < dtj ? dtb : dtj) <= dtm1;
        }

        /// <summary>
        /// 根据纳税人的识别号获取集团关联交易配置
        /// </summary>
        /// <param name="nsrdzdah">纳税人的识别号</param>
        /// <returns></returns>
        public DataSet getGlywConfig(decimal nsrdzdah) {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // Returns every config column for the given taxpayer number.
            return dps.QueryData("select * from garvodor_glyw_config where nsrdzdah=" + nsrdzdah);
        }

        public bool updateGlywConfig(string czglgxhgljy, string czdwtzqk, string czdwzfkxqk, decimal nsrdzdah)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            // An existing config row is updated, otherwise a new one is inserted. The text values
            // pass through QuoteSql, and the provider's result is returned.
            DataSet ds = dps.QueryData("select * from garvodor_glyw_config where nsrdzdah=" + nsrdzdah);
            if (ds.Tables[0].Rows.Count > 0) {
                return dps.ExcuteCommandWithNonData("update garvodor_glyw_config set czglgxhgljy='" + QuoteSql(czglgxhgljy) + "',czdwtzqk='" + QuoteSql(czdwtzqk) + "',czdwzfkxqk='" + QuoteSql(czdwzfkxqk) + "' where nsrdzdah=" + nsrdzdah);
            } else {
                return dps.ExcuteCommandWithNonData("insert into garvodor_glyw_config(czglgxhgljy,czdwtzqk,czdwzfkxqk,nsrdzdah)  values('" + QuoteSql(czglgxhgljy) + "','" + QuoteSql(czdwtzqk) + "','" + QuoteSql(czdwzfkxqk) + "'," + nsrdzdah + ")");
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string QuoteSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b. Null stays null, which string concatenation renders as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 设置企业所得关联业务报告表状态
        /// </summary>
        public void SetQYSDSGLYWBZT(MixState state)
        {
            string sql;
            // Deleting every type '04' row of the year first leaves exactly two rows. One has
            // STATE_TAG 0 and the serial as cValue, which GetMuilState2 tests; the other has
            // STATE_TAG equal to currentpclsh and the state as cValue, which GetMuilState2 and
            // GetQYSDSGLYWBZT read.
            sql = "delete from GARVODOR_CustomStateEx where NSRDZDAH='" + SysInfo.CurrentNSRDZDAH.ToString() +
                "' and cYear='" + applydate.Substring(0, 4) + "' and cType='04'";
            dataProv.ExcuteCommandWithNonData(sql);

            //表示未生成
            sql = string.Format("insert into GARVODOR_CustomStateEx(NSRDZDAH,STATE_TAG,cYear,cPeriod,cType,cValue)  values('{0}',{4},'{1}','{2}','04','{3}')",
                enterpriseid.ToString(), applydate.Substring(0, 4), applydate.Substring(4), applySerno.ToString(), "0");
            dataProv.ExcuteCommandWithNonData(sql);


            sql = string.Format("insert into GARVODOR_CustomStateEx(NSRDZDAH,STATE_TAG,cYear,cPeriod,cType,cValue)  values('{0}',{4},'{1}','{2}','04','{3}')",
                enterpriseid.ToString(), applydate.Substring(0, 4), applydate.Substring(4), ((int)state).ToString(), currentpclsh);
            dataProv.ExcuteCommandWithNonData(sql);
        }

        /// <summary>
        /// 查询主表是否已生成
        /// </summary>
        /// <param name="repcode"></param>
        /// <returns></returns>
        public bool CheckHasDataWithQYGLB(string repcode)
        {
            // Checks last year's annual cell data (cPeriod '-1') for the given report code.
            string year = (int.Parse(applydate.Substring(0, 4)) - 1).ToString();
            string sql = "select count(*) from FT_CL_CellData where iEnpInfoID=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + year + "' and cPeriod='-1' and cRepCode='" + QuoteSql(repcode) + "'";
            int cs = int.Parse(dataProv.GetScalar(sql).ToString());
            return cs > 0;
        }

        /// <summary>
        /// 判断本年度企业所得税核实申报是否已生成、已申报或已反馈
        /// </summary>
        /// <returns></returns>
        public bool CheckCanDeclareQYGLPreced()
        {
            string ssnyf = applydate;
            string sql = "select * from GARVODOR_TIntegration  where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + ssnyf.Substring(0, 4) +
                "' and SZ_DM='04' and HSBZ=1";
            DataTable dt = dataProv.GetTable(sql);
            if (dt.Rows.Count == 0)
            {
                return false;
            }

            // The first filter accepts rows from any period of the year; the second accepts only a
            // built row in the current period, serial and batch.
            DataView dv = new DataView(dt);
            dv.RowFilter = "PTState=" + ((int)MixState.FeedBackSuccess) + " or PTState=" + ((int)MixState.AppliedButNotFeedBack) + " or PTState=" + ((int)MixState.FeedBackFail);
            bool cs1 = false;
            if (dv.Count > 0) cs1 = true;
            dv.RowFilter = "PTState=" + ((int)MixState.BuildedButNotApply) +" and cYear='"+applydate.Substring(0,4)+"' and cPeriod='"+applydate.Substring(4)+"' and SBLSH="+this.applySerno.ToString()+" and PCLSH="+this.currentpclsh;
            bool cs2 = false;
            if (dv.Count > 0) cs2 = true;
            return cs1 || cs2;
        }

        /// <summary>
        /// 是否可以生成企业所得税关联业务表【只要求一个税种部分申报反馈成功可以改变关联业务表的状态】
        /// </summary>
        /// <returns></returns>
        public bool CheckCanDeclareQYGL()
        {
            bool rtn = false;
            // Only QYSDS_ZSFS 4 can qualify, and it needs both the preceding check and report
            // 21001340 data. It is then allowed when slot 1 has already left NotBuild, or when the
            // batch's own state row is still NotBuild (or missing).
            if (EnterpriseInfo.QYSDS_ZSFS == 4)
            {
                bool cs1 = CheckCanDeclareQYGLPreced();
                MixState state3 = this.GetMuilState2()[1];
                MixState state4 = this.GetQYSDSGLYWBZT();

                bool cs5 = CheckHasDataWithQYGLB("21001340");

                if (cs1&& cs5)
                {
                    if (state3 != MixState.NotBuild) rtn = true;
                    else if (state4 == MixState.NotBuild) rtn = true;
                }
            }
            return rtn;
        }

        /// <summary>
        /// 获取企业所得税关联业务表的状态
        /// </summary>
        /// <returns></returns>
        public MixState GetQYSDSGLYWBZT()
        {
            string sql;
            sql = "select cValue from GARVODOR_CustomStateEx where NSRDZDAH='" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH.ToString() +
                "' and STATE_TAG= " + currentpclsh + " and cYear='" + applydate.Substring(0, 4) + "' and cType='04'";

            object obj = dataProv.GetScalar(sql);

            // A missing row or NULL maps to NotBuild. The row is chosen by year and by STATE_TAG
            // equal to the current batch.
            if (obj == null || obj == DBNull.Value) return MixState.NotBuild;
            else return (MixState)(int.Parse(obj.ToString()));
        }

        /// <summary>
        /// 是否可以申报本批次月份（以前做过单子有批次91之类未审核或申报）
        /// </summary>
        /// <returns>true:可以申报</returns>
        private bool CheckCanMuiltiApplyWithGHJF()
        {
            // A CurrentKTGHJFWSKK of 1 skips the check. Otherwise a serial with "92" rows may
            // apply only if it has no rows of other taxes, and a serial without "92" rows always
            // passes. Example: rows "92" and "02" give false, while only "92" rows give true.
            if (SysInfo.CurrentKTGHJFWSKK == 1) return true;

            string sql = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid +
                " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) + "' and SBLSH=" + applySerno.ToString() + " and SZ_DM='92'";
            int cs = int.Parse(dataProv.GetScalar(sql).ToString());
            int cs2 = 0;
            if (cs > 0)
            {
                string sql2 = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + enterpriseid +
                    " and cYear='" + applydate.Substring(0, 4) + "' and cPeriod='" + applydate.Substring(4) +
                    "' and SBLSH=" + applySerno.ToString() + " and SZ_DM<>'92'";
                cs2 = int.Parse(dataProv.GetScalar(sql2).ToString());
            }
            return cs2 == 0;
        }
    }

}
