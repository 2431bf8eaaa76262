/*
 * Reads and updates the declaration state of one enterprise's filing, identified by year, month,
 * SBLSH and PCLSH in a main table named by the caller, and decides which UI actions are allowed.
 * Init must run first, because every query builds its filter from the fields it sets. The
 * Get...Permit methods combine PTState (via GetMuilState), SBFS (via GetLastPTStyle), row
 * existence and an HKBZ flag into a permit plus an error code. The Notify methods write PTState
 * and SBFS and raise OnStateChange. The DKDS and CanBuildXMGLData checks query other tables and
 * ignore the Init period.
 */
using System;
using System.Linq;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using System.Data;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// FT的业务服务类
    /// </summary>
    public class FTBizService
    {
        private string tabName;
        private string sblsh;
        private string pclsh;
        private string appyear;
        private string appmonth;
        private bool isxmgl;
        private FTPTType pttype;
        private string enterpriseid;

        /// <summary>
        /// Used only in GetFeedBackPermit, where the value 2 selects one branch and every other
        /// value selects the other.
        /// </summary>
        public int CurrentFeedBackStyle;
        /// <summary>
        /// Raised by NotifyApplied and NotifyfeedBacked, after their database writes have finished.
        /// </summary>
        private event StateChange stateChange;
        private DataProviderService dataProv = null;
        /// <summary>
        /// The enterprise id is captured once here. A later change to SysInfo.CurrentNSRDZDAH is
        /// not seen by the Init-based queries of this instance.
        /// </summary>
        private FTBizService()
        {
            dataProv = Singleton<DataProviderService>.Instance;
            enterpriseid = SysInfo.CurrentNSRDZDAH.ToString();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sblsh">申报流水号</param>
        /// <param name="pclsh">批次流水号</param>
        /// <param name="appyear">年</param>
        /// <param name="appmonth">月</param>
        /// <param name="tabName">主表名称</param>
        public void Init(string sblsh, string pclsh, string appyear, string appmonth, string tabName)
        {
            // Passes isxmgl as false, so for any PCLSH other than "1" the flag is looked up in
            // GARVODOR_TDKDS.
            Init(sblsh, pclsh, appyear, appmonth, tabName, false);
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sblsh">申报流水号</param>
        /// <param name="pclsh">批次流水号</param>
        /// <param name="appyear">年</param>
        /// <param name="appmonth">月</param>
        /// <param name="tabName">主表名称</param>
        public void Init(string sblsh, string pclsh, string appyear, string appmonth, string tabName, bool isxmgl)
        {
            this.sblsh = sblsh;
            this.pclsh = pclsh;
            this.appyear = appyear;
            this.appmonth = appmonth;
            this.tabName = tabName;
            // If PCLSH is "1" or the caller passes true, the argument is kept as given. Otherwise
            // the flag becomes true when any GARVODOR_TDKDS row for this enterprise, period and
            // SBLSH has ISPROJECTDATA='Y'.
            if (pclsh != "1" && !isxmgl)
            {
                string sql = "select count(*) from GARVODOR_TDKDS where NSRDZDAH=" + enterpriseid 
                    + " and cYear='" + appyear + "' and cPeriod='" + appmonth + "' and SBLSH=" + sblsh + " and ISPROJECTDATA='Y'";
                // The scalar comes back as an object and is parsed through its string form.
                int count = int.Parse(dataProv.GetScalar(sql).ToString());
                this.isxmgl = count > 0;
            }
            else
                this.isxmgl = isxmgl;
            // 维护SysInfo里存储的当面申报信息
            SysInfo.DeclarationYear = appyear;
            // Both the year and the month in SysInfo are overwritten on every Init, so SysInfo
            // always reflects the most recent call.
            SysInfo.DeclarationMonth = appmonth;
        }
        #region 属性
        /// <summary>
        /// 申报流水号
        /// </summary>
        public string SBLSH
        {
            get { return sblsh; }
        }
        /// <summary>
        /// 批次流水号
        /// </summary>
        public string PCLSH
        {
            get { return pclsh; }
        }

        public string APPYEAR
        {
            get { return appyear; }
        }
        public string APPMONTH
        {
            get { return appmonth; }
        }
        /// <summary>
        /// 当前申报方式
        /// </summary>
        public FTPTType CurrentPtStyle
        {
            get { return pttype; }
            set { pttype = value; }
        }
        /// <summary>
        /// 状态改变事件
        /// </summary>
        public event StateChange OnStateChange
        {
            add { stateChange += value; }
            remove { stateChange -= value; }
        }
        /// <summary>
        /// 是否由项目管理生成的数据
        /// </summary>
        public bool IsXMGL { get { return isxmgl; } }
        #endregion
        /// <summary>
        /// 根据当前情况返回状态
        /// </summary>
        /// <returns></returns>
        private FTMixState GetMuilState()
        {
            // Filters on both PCLSH and SBLSH. Only the first row is used.
            DataTable dt = dataProv.GetTable("select PTState from " + tabName + " where NSRDZDAH=" + enterpriseid +" and cYear='" + appyear + "' and cPeriod='" + appmonth + "' and PCLSH=" + pclsh + " and SBLSH=" + sblsh);
            // No row for this batch means nothing has been recorded yet, which is treated as
            // NotApply.
            if (dt.Rows.Count == 0)
                return FTMixState.NotApply;
            // Enum.Parse accepts the stored integer. For example, 3 gives AppliedButNotFeedBack
            // and 5 gives FeedBackFail.
            return (FTMixState)Enum.Parse(typeof(FTMixState), dt.Rows[0]["PTState"].ToString());
        }
     
        /// <summary>
        /// 更正数据修改信息，如果批次流水号为1状态为不修改返回，否则修改
        /// </summary>
        public void NotifyModiDetail()
        {
            // For PCLSH other than "1", every row of this SBLSH and period is first moved onto the
            // current PCLSH. Later PCLSH-filtered queries then find them.
            if (pclsh != "1")
            {
                dataProv.ExcuteCommandWithNonData("update " + tabName + " set PCLSH=" + pclsh + " where NSRDZDAH=" + enterpriseid + " and cYear='" + appyear + "' and cPeriod='" + appmonth + "' and SBLSH=" + sblsh);
            }
            // Resets PTState to NotApply for all rows of the SBLSH whatever their PCLSH, so any
            // edit requires submitting again.
            dataProv.ExcuteCommandWithNonData("update " + tabName + " set PTState="
                    + ((int)FTMixState.NotApply).ToString()+ " where NSRDZDAH=" + enterpriseid +" and cYear='" + appyear + "' and cPeriod='" + appmonth + "' and SBLSH=" + sblsh);
        }
        private bool HaveData()
        {
            // Counts only rows of the current PCLSH, matching the filter used by GetMuilState.
            string sql = "select count(*) from " + tabName + " where NSRDZDAH=" + enterpriseid +" and cYear='" + appyear + "' and cPeriod='" + appmonth + "' and SBLSH=" + sblsh + " and PCLSH=" + pclsh;
            object o = dataProv.GetScalar(sql);
            return int.Parse(o.ToString()) > 0;
        }
        /// <summary>
        /// 根据当前的状态返回修改网络申报界面的权限
        /// </summary>
        /// <returns></returns>
        public FTFullPTPermitAction GetModifyPermit(out int errcode)
        {
            // errcode stays 0 unless the HKBZ check fires. The locked states return ReadOnly with
            // code 0.
            errcode = 0;
            FTMixState state = GetMuilState();
            // Pending and successful submissions lock editing. NotApply and FeedBackFail continue
            // to the HKBZ check.
            if (state == FTMixState.FeedBackSuccess || state == FTMixState.AppliedButNotFeedBack)
            {
                return FTFullPTPermitAction.ReadOnly;
            }
            // Only batches other than "1" are checked for rows marked HKBZ='划款成功'. Any such row
            // locks editing with 1060047.
            if (pclsh != "1")
            {
                string tablename = tabName;
                // For GARVODOR_WTDZ_ZB the flag is read from GARVODOR_WTDZ_FB; every other table
                // is checked itself. ToUpper makes the name match case-insensitive.
                if (tabName.ToUpper() == "GARVODOR_WTDZ_ZB")
                {
                    tablename = "GARVODOR_WTDZ_FB";
                }

                string sql = "select count(*) from " + tablename + " where NSRDZDAH=" + enterpriseid + " and cYear='" + appyear + "' and cPeriod='" + appmonth + "' and SBLSH=" + sblsh + " and HKBZ='划款成功'";
                int count = int.Parse(dataProv.GetScalar(sql).ToString());
                if (count > 0)
                {
                    errcode = 1060047;
                    return FTFullPTPermitAction.ReadOnly;
                }
            }
            return FTFullPTPermitAction.EditEnable;
        }
        /// <summary>
        /// 根据当前的申报方式返回申报界面的权限（在已许可的情况下，只能选择网络申报）
        /// </summary>
        /// <returns></returns>
        public FTFullPTPermitAction GetApplyWithMediaPermit(out int errcode)
        {
            // Starts at ApplyEnable and only ever downgrades. A later check overwrites errcode, so
            // the HKBZ code replaces a state code when both apply.
            FTFullPTPermitAction permit = FTFullPTPermitAction.ApplyEnable;
            errcode = 0;

            FTMixState state = GetMuilState();
            // With no row for this batch, returns ReadOnly with 1060005 at once, skipping the
            // remaining checks.
            if (!HaveData())
            {
                errcode = 1060005;
                permit = FTFullPTPermitAction.ReadOnly;
                return permit;
            }
            switch (state)
            {
                // A pending submission blocks only when SBFS shows NetWork; a pending Media
                // submission, NotApply and FeedBackFail keep ApplyEnable.
                case FTMixState.AppliedButNotFeedBack:
                    if (GetLastPTStyle() == FTPTType.NetWork)
                    {
                        errcode = 1060036;
                        permit = FTFullPTPermitAction.ReadOnly;
                    }
                    break;
                case FTMixState.FeedBackSuccess:
                    errcode = 1060007;
                    permit = FTFullPTPermitAction.ReadOnly;
                    break;
            }
            // Same HKBZ lookup and table redirection as in GetModifyPermit.
            if (pclsh != "1")
            {
                string tablename = tabName;
                if (tabName.ToUpper() == "GARVODOR_WTDZ_ZB")
                {
                    tablename = "GARVODOR_WTDZ_FB";
                }

                string sql = "select count(*) from " + tablename + " where NSRDZDAH=" + enterpriseid + " and cYear='" + appyear + "' and cPeriod='" + appmonth + "' and SBLSH=" + sblsh + " and HKBZ='划款成功'";
                int count = int.Parse(dataProv.GetScalar(sql).ToString());
                if (count > 0)
                {
                    errcode = 1060047;
                    permit = FTFullPTPermitAction.ReadOnly;
                }
            }
            return permit;
        }
        /// <summary>
        /// 根据当前的申报方式返回申报界面的权限（在已许可的情况下，只能选择媒体申报）
        /// </summary>
        /// <returns></returns>
        public FTFullPTPermitAction GetApplyWithNetPermit(out int errcode)
        {
            // Follows the same sequence as GetApplyWithMediaPermit: existence check, state check,
            // then the HKBZ check.
            FTFullPTPermitAction permit = FTFullPTPermitAction.ApplyEnable;
            errcode = 0;

            FTMixState state = GetMuilState();
            if (!HaveData())
            {
                errcode = 1060005;
                permit = FTFullPTPermitAction.ReadOnly;
                return permit;
            }
            // Any pending submission blocks here. It returns 1060049 when SBFS shows Media and
            // 1060006 for NetWork or None.
            if (state == FTMixState.AppliedButNotFeedBack)
            {
                if (GetLastPTStyle() == FTPTType.Media)
                {
                    errcode = 1060049;
                    permit = FTFullPTPermitAction.ReadOnly;
                }
                else
                {
                    errcode = 1060006;
                    permit = FTFullPTPermitAction.ReadOnly;
                }
            }
            // A successful submission also blocks with 1060006, while FeedBackFail stays
            // ApplyEnable.
            if (state == FTMixState.FeedBackSuccess)
            {
                errcode = 1060006;
                permit = FTFullPTPermitAction.ReadOnly;
            }
            if (pclsh != "1")
            {
                string tablename = tabName;
                if (tabName.ToUpper() == "GARVODOR_WTDZ_ZB")
                {
                    tablename = "GARVODOR_WTDZ_FB";
                }

                string sql = "select count(*) from " + tablename + " where NSRDZDAH=" + enterpriseid + " and cYear='" + appyear + "' and cPeriod='" + appmonth + "' and SBLSH=" + sblsh + " and HKBZ='划款成功'";
                int count = int.Parse(dataProv.GetScalar(sql).ToString());
                if (count > 0)
                {
                    errcode = 1060047;
                    permit = FTFullPTPermitAction.ReadOnly;
                }
            }
            return permit;
        }
        /// <summary>
        /// 当申报完成后需要改变当前申报状态
        /// </summary>
        public void NotifyApplied()
        {
            // Marks only the current PCLSH rows as submitted.
            dataProv.ExcuteCommandWithNonData("update " + tabName + " set PTState="
                    + ((int)FTMixState.AppliedButNotFeedBack).ToString() + " where NSRDZDAH=" + enterpriseid + " and cYear='" + appyear + "' and cPeriod='" + appmonth + "' and PCLSH=" + pclsh + " and SBLSH=" + sblsh);
            // Writes pttype into SBFS, so CurrentPtStyle must be set before NotifyApplied.
            // Otherwise the default None (0) is stored.
            SetCurrentPTStyle();
            // Listeners run after both writes, so a re-query sees the new state and channel.
            if (stateChange != null) stateChange(FTMixState.AppliedButNotFeedBack);
        }
        /// <summary>
        /// Reads the channel recorded by SetCurrentPTStyle for the current batch.
        /// </summary>
        public FTPTType GetLastPTStyle()
        {
            string sql = "select SBFS from " + tabName + " where NSRDZDAH=" + enterpriseid + " and PCLSH=" + pclsh + " and SBLSH=" + sblsh + " and cYear='" + appyear + "' and cPeriod='" + appmonth + "'";
            DataTable dt = dataProv.GetTable(sql);
            if (dt.Rows.Count == 0)
                return FTPTType.None;
            // A missing row and a NULL SBFS both give None. Otherwise the stored integer parses,
            // for example 1 to NetWork.
            if (dt.Rows[0]["SBFS"] == DBNull.Value)
                return FTPTType.None;
            return (FTPTType)Enum.Parse(typeof(FTPTType), dt.Rows[0]["SBFS"].ToString());
        }
        private void SetCurrentPTStyle()
        {
            // Stores the enum's integer value: None 0, NetWork 1, Media 2.
            string sql = "update " + tabName + " set SBFS=" + ((int)pttype).ToString() + " where NSRDZDAH=" + enterpriseid + " and PCLSH=" + pclsh + " and SBLSH=" + sblsh + " and cYear='" + appyear + "' and cPeriod='" + appmonth + "'";
            dataProv.ExcuteCommandWithNonData(sql);
        }
        /// <summary>
        /// 取反馈界面的权限
        /// </summary>
        /// <returns></returns>
        public FTFullPTPermitAction GetFeedBackPermit(out int errcode)
        {
            // Starts at FeedBackEnable and downgrades, with the HKBZ check overriding last.
            FTFullPTPermitAction permit = FTFullPTPermitAction.FeedBackEnable;
            errcode = 0;
            // NotApply blocks with 1060008 and FeedBackSuccess with 1060009. FeedBackFail keeps
            // FeedBackEnable, so feedback can be retried.
            switch (GetMuilState())
            {
                case FTMixState.NotApply:
                    errcode = 1060008;
                    permit = FTFullPTPermitAction.ReadOnly;
                    break;
                case FTMixState.AppliedButNotFeedBack:
                    {
                        FTPTType lastPT = GetLastPTStyle();
                        // With CurrentFeedBackStyle 2, a pending NetWork submission blocks with
                        // 1060034. With any other value, a pending Media submission blocks with
                        // 1060035. A None channel never blocks.
                        if (CurrentFeedBackStyle == 2)
                        {
                            if (lastPT == FTPTType.NetWork)
                            {
                                errcode = 1060034;
                                permit = FTFullPTPermitAction.ReadOnly;
                            }
                        }
                        else
                        {
                            if (lastPT == FTPTType.Media)
                            {
                                errcode = 1060035;
                                permit = FTFullPTPermitAction.ReadOnly;
                            }
                        }
                        break;
                    }
                case FTMixState.FeedBackSuccess:
                    errcode = 1060009;
                    permit = FTFullPTPermitAction.ReadOnly;
                    break;
            }
            // Runs even after a state block and replaces its code with 1060047.
            if (pclsh != "1")
            {
                string tablename = tabName;
                if (tabName.ToUpper() == "GARVODOR_WTDZ_ZB")
                {
                    tablename = "GARVODOR_WTDZ_FB";
                }

                string sql = "select count(*) from " + tablename + " where NSRDZDAH=" + enterpriseid + " and cYear='" + appyear + "' and cPeriod='" + appmonth + "' and SBLSH=" + sblsh + " and HKBZ='划款成功'";
                int count = int.Parse(dataProv.GetScalar(sql).ToString());
                if (count > 0)
                {
                    errcode = 1060047;
                    permit = FTFullPTPermitAction.ReadOnly;
                }
            }
            return permit;
        }
        /// <summary>
        /// 当反馈后需要更新当前状态
        /// </summary>
        public void NotifyfeedBacked(FTMixState state)
        {
            // Stores whatever state the caller passes, for example FeedBackSuccess as 4, then
            // notifies listeners with that same value.
            dataProv.ExcuteCommandWithNonData("update " + tabName + " set PTState="
                        + ((int)state).ToString() + " where NSRDZDAH=" + enterpriseid + " and PCLSH=" + pclsh + " and SBLSH=" + sblsh + " and cYear='" + appyear + "' and cPeriod='" + appmonth + "'");
            if (stateChange != null) stateChange(state);
        }
        //当前是否是定框定税
        public bool DKDS_AutoReprto_ISBuilded()
        {
            // Uses the current clock month, not the Init period. yyyyMM is split into a four-digit
            // year and a two-digit month to match cYear and cPeriod.
            string strDate = DateTime.Now.ToString("yyyyMM");
            string year = strDate.Substring(0, 4);
            string period = strDate.Substring(4);
            string sql = "select count(*) from GARVODOR_TDKDS where NSRDZDAH="
                + enterpriseid + " and cYear='" + year + "' and cPeriod='" + period + "' and ISPROJECTDATA='Y'";
            int count = int.Parse(dataProv.GetScalar(sql).ToString());
            return count > 0;
        }

        public bool DKDS_AutoReprto_ISApply()
        {
            string strDate = DateTime.Now.ToString("yyyyMM");
            string year = strDate.Substring(0, 4);
            string period = strDate.Substring(4);
            // Counts project rows that either reached FeedBackSuccess or have a PCLSH above 1.
            string sql = "select count(*) from GARVODOR_TDKDS where NSRDZDAH="
                + enterpriseid + " and cYear='" + year + "' and cPeriod='" + period + "' and ISPROJECTDATA='Y' and (PTState=" + ((int)FTMixState.FeedBackSuccess) + " or PCLSH>1)";
            int count = int.Parse(dataProv.GetScalar(sql).ToString());
            return count > 0;

        }
        /// <summary>
        /// 检查当期是否可以定框定税
        /// </summary>
        /// <returns></returns>
        public bool CanBuildXMGLData()
        {
            // Reads the enterprise id from SysInfo at call time rather than the cached field. It
            // takes the earliest non-null SPRQ among rows whose state is outside the listed set.
            string sql = "select min(SPRQ) from GARVODOR_XMGL_BDCYDJB where SPRQ is not null and state not in(1,6,2,4,12,14)  and NSRDZDAH =" 
                + SysInfo.CurrentNSRDZDAH.ToString();

            object bdcyMinSprq = this.dataProv.GetScalar(sql);
            DateTime sprq = DateTime.MaxValue;
            // MIN over no matching rows yields NULL, which leaves DateTime.MaxValue.
            if (bdcyMinSprq != null && bdcyMinSprq != DBNull.Value)
            {
                sprq = (DateTime)bdcyMinSprq;
            }
            sql = "select min(SPRQ) from GARVODOR_XMGL_JZYDJB where SPRQ is not null and state not in(1,6,2,4,12,14)  and NSRDZDAH ="
                + SysInfo.CurrentNSRDZDAH.ToString();
            object jzyMinSprq = this.dataProv.GetScalar(sql);
            DateTime sprq2 = DateTime.MaxValue;
            if (jzyMinSprq != null && jzyMinSprq != DBNull.Value)
            {
                sprq2 = (DateTime)jzyMinSprq;
            }

            // Keeps the earlier date of the two tables.
            DateTime spdate = sprq < sprq2 ? sprq : sprq2;
            // True only when that earliest date is at least one month before now. With neither
            // table matching, MaxValue makes it false.
            return spdate <= DateTime.Now.AddMonths(-1);
        }
    }
}
