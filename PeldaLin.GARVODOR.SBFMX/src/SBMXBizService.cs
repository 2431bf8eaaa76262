/*
 * Tracks one declaration's state in the GARVODOR_SBFMX_ZB table and decides whether it may be
 * edited, filed by media or network, or have feedback fetched. Init sets the keys (SBLSH, PCLSH,
 * year, month), and every later query is scoped to those keys plus the enterprise id read at
 * construction, so Init must run before any other method. The permit methods read PTState, the
 * SBFS column and the HKBZ column to choose between ReadOnly and an enabled action, and report the
 * reason through an errcode. The Notify methods write new PTState or SBFS values and then raise
 * OnStateChange.
 */
using System;
using System.Globalization;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.DataProveder.Service;
using System.Data;


namespace PeldaLin.GARVODOR.SBFMX
{
    /// <summary>
    /// 双介质业务处理服务
    /// </summary>
    public class SBMXBizService
    {
        #region 定义变量字段
        private string sblsh;
        private string pclsh;
        private string appyear;
        private string appmonth;
        private FTPTType pttype;

        /// <summary>
        /// Captured once in the constructor and spliced into every WHERE clause without quotes, so
        /// it must be numeric text; a later change to SysInfo.CurrentNSRDZDAH is not seen by an
        /// existing instance.
        /// </summary>
        private string enterpriseid;//企业档案号

        //事件处理
        private event StateChange stateChange;
        private DataProviderService dataProv = null;
        /// <summary>
        /// Read only by GetFeedBackPermit, where the value 2 means that a network-filed declaration
        /// is blocked and any other value, including the default 0, means that a media-filed one is
        /// blocked.
        /// </summary>
        public int CurrentFeedBackStyle = 0;
        #endregion

        #region 属性
        /// <summary>
        /// 申报流水号
        /// </summary>
        public string SBLSH
        {
            get { return this.sblsh; }
        }
        /// <summary>
        /// 批次流水号
        /// </summary>
        public string PCLSH
        {
            get { return this.pclsh; }
        }
        /// <summary>
        /// 申报期（年）
        /// </summary>
        public string APPYEAR
        {
            get { return this.appyear; }
        }
        /// <summary>
        /// 申报期（月）
        /// </summary>
        public string APPMONTH
        {
            get { return this.appmonth; }
        }
        /// <summary>
        /// 申报方式
        /// </summary>
        public FTPTType CurrentPtStyle
        {
            get { return this.pttype; }
            set
            {
                // Only stored here; NotifyApplied writes it to the SBFS column, so it must be set
                // before that call for GetLastPTStyle to return it later.
                this.pttype = value;
            }
        }

        /// <summary>
        /// 申报状态变化事件
        /// </summary>
        public event StateChange OnStateChange
        {
            add { this.stateChange += value; }
            remove { this.stateChange -= value; }
        }
        #endregion

        #region 构造函数
        private SBMXBizService()
        {
            // Every query and update in this class goes through this shared provider instance.
            this.dataProv = Singleton<DataProviderService>.Instance;
            this.enterpriseid = SysInfo.CurrentNSRDZDAH.ToString();
        }

        /// <summary>
        /// 初始化申报的关键信息
        /// </summary>
        /// <param name="sblsh"></param>
        /// <param name="pclsh"></param>
        /// <param name="appyear"></param>
        /// <param name="appmonth"></param>
        public void Init(string sblsh, string pclsh, string appyear, string appmonth)
        {
            // These keys must be set before any query: SqlNumber throws on a null sblsh or pclsh,
            // while SqlText turns a null year or month into an empty quoted literal.
            this.sblsh = sblsh;
            this.pclsh = pclsh;
            this.appyear = appyear;
            this.appmonth = appmonth;
            // The period is also pushed into the global SysInfo, so it becomes visible to code
            // outside this instance.
            SysInfo.DeclarationYear = appyear;
            SysInfo.DeclarationMonth = appmonth;
        }

        #endregion

        #region 公开方法

        /// <summary>
        /// 获得当前的申报状态
        /// </summary>
        /// <returns></returns>
        private FTMixState GetMuilState()
        {
            // Looks up the row for this exact batch (PCLSH) and declaration (SBLSH); only the
            // first row is used if several match.
            System.Data.DataTable dt = this.dataProv.GetTable("select PTState from GARVODOR_SBFMX_ZB where NSRDZDAH=" + this.enterpriseid + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth) + " and PCLSH=" + SqlNumber(this.pclsh) + " and SBLSH=" + SqlNumber(this.sblsh));
            if (dt.Rows.Count == 0) return FTMixState.NotApply;
            // The column holds the enum's numeric value, and Enum.Parse accepts numeric text, so a
            // value of 2 maps to the member with value 2.
            return (FTMixState)Enum.Parse(typeof(FTMixState), dt.Rows[0]["PTState"].ToString());
        }

        /// <summary>
        /// 申报修改的状态，但是不能影响申报已经反馈成功和已经申报的状态
        /// </summary>
        public void NotifyModiDetail()
        {
            // This is a string comparison, so a batch number written as "01" takes this branch
            // even though it is numerically 1.
            if (this.pclsh != "1")
            {
                // i counts this declaration's rows in FeedBackSuccess across every batch, and j
                // counts all of its rows; for example, with 3 rows all in FeedBackSuccess, i=3 and
                // j=3, so every row is moved to the current PCLSH, while with 2 of 3 the batch
                // numbers are left alone.
                int i = int.Parse(this.dataProv.GetScalar("select count(*) from GARVODOR_SBFMX_ZB where NSRDZDAH=" + this.enterpriseid + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth) + " and SBLSH=" + SqlNumber(this.sblsh) + " and PTState=" + (int)FTMixState.FeedBackSuccess).ToString());
                int j = int.Parse(this.dataProv.GetScalar("select count(*) from GARVODOR_SBFMX_ZB where NSRDZDAH=" + this.enterpriseid + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth) + " and SBLSH=" + SqlNumber(this.sblsh)).ToString());
                if (i == j)
                {
                    dataProv.ExcuteCommandWithNonData("update GARVODOR_SBFMX_ZB set PCLSH=" + SqlNumber(this.pclsh) + " where NSRDZDAH=" + this.enterpriseid + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth) + " and SBLSH=" + SqlNumber(this.sblsh));
                }
            }
            // Runs in all cases and, unlike the update above, is not limited to a batch, so every
            // row of this SBLSH becomes Modifyied whatever its previous state.
            dataProv.ExcuteCommandWithNonData("update GARVODOR_SBFMX_ZB set PTState=" + (int)FTMixState.Modifyied + " where NSRDZDAH=" + this.enterpriseid + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth) + " and SBLSH=" + SqlNumber(this.sblsh));
            return;
        }

        /// <summary>
        /// 判断当前申报表中是否已经存在数据
        /// </summary>
        /// <returns></returns>
        private bool HaveData()
        {
            string sql = "select count(*) from GARVODOR_SBFMX_ZB where NSRDZDAH=" + this.enterpriseid + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth) + " and SBLSH=" + SqlNumber(this.sblsh) + " and PCLSH=" + SqlNumber(this.pclsh);
            object obj = this.dataProv.GetScalar(sql);
            // The count covers only the current batch, so rows under other PCLSH values do not
            // count as data here.
            return int.Parse(obj.ToString()) > 0;
        }

        /// <summary>
        /// 判断申报下载重申报操作的权限
        /// </summary>
        /// <param name="errcode"></param>
        /// <returns></returns>
        public FTFullPTPermitAction GetModifyPermit(out int errcode)
        {
            errcode = 0;
            FTMixState state = this.GetMuilState();

            // Both of these states block editing but leave errcode at 0.
            if (state == FTMixState.FeedBackSuccess || state == FTMixState.AppliedButNotFeedBack)
            {
                return FTFullPTPermitAction.ReadOnly;
            }
            if (this.pclsh != "1")
            {
                // Checks every batch of this SBLSH for the HKBZ marker value; a single match makes
                // the declaration read-only.
                string sql = "select count(*) from GARVODOR_SBFMX_ZB where NSRDZDAH=" + this.enterpriseid + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth) + " and SBLSH=" + SqlNumber(this.sblsh) + " and HKBZ='划款成功'";
                object obj = this.dataProv.GetScalar(sql);
                int i = int.Parse(obj.ToString());
                if (i > 0)
                {
                    errcode = 1060047;
                    return FTFullPTPermitAction.ReadOnly;
                }
            }
            return FTFullPTPermitAction.EditEnable;
        }

        /// <summary>
        /// 通过磁介质申报的申报权限
        /// </summary>
        /// <param name="errcode"></param>
        /// <returns></returns>
        public FTFullPTPermitAction GetApplyWithMediaPermit(out int errcode)
        {
            FTFullPTPermitAction result = FTFullPTPermitAction.ApplyEnable;
            errcode = 0;
            // The state is read before the data check, but it is ignored when the early return
            // below fires.
            FTMixState state = this.GetMuilState();
            if (!this.HaveData())
            {
                //在当前没有申报数据的情况是不允许申报操作的
                errcode = 1060005;
                result = FTFullPTPermitAction.ReadOnly;
                return result;
            }

            // States not listed here, such as NotApply and Modifyied, keep ApplyEnable; a pending
            // network filing blocks a media filing, while a pending media filing does not block
            // one.
            switch (state)
            {
                #region 申报方式切换到磁介质上面来
                case FTMixState.AppliedButNotFeedBack:
                    if (this.GetLastPTStyle() == FTPTType.NetWork)
                    {
                        errcode = 1060036;
                        result = FTFullPTPermitAction.ReadOnly;
                    }
                    break;
                #endregion
                case FTMixState.FeedBackSuccess:
                    errcode = 1060007;
                    result = FTFullPTPermitAction.ReadOnly;
                    break;
            }
            // Runs after the switch, so its errcode 1060047 overwrites any code set there.
            if (this.pclsh != "1")
            {
                string sql = "select count(*) from GARVODOR_SBFMX_ZB where NSRDZDAH=" + this.enterpriseid + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth) + " and SBLSH=" + SqlNumber(this.sblsh) + " and HKBZ='划款成功'";
                object obj = this.dataProv.GetScalar(sql);
                int i = int.Parse(obj.ToString());
                if (i > 0)
                {
                    errcode = 1060047;
                    result = FTFullPTPermitAction.ReadOnly;
                }
            }
            return result;
        }

        /// <summary>
        /// 通过网络申报的申报权限
        /// </summary>
        /// <param name="errcode"></param>
        /// <returns></returns>
        public FTFullPTPermitAction GetApplyWithNetPermit(out int errcode)
        {
            FTFullPTPermitAction result = FTFullPTPermitAction.ApplyEnable;
            errcode = 0;
            FTMixState state = this.GetMuilState();
            if (!this.HaveData())
            {
                //在当前没有申报数据的情况是不允许申报操作的
                errcode = 1060005;
                result = FTFullPTPermitAction.ReadOnly;
                return result;
            }
            // Unlike the media check, a pending filing blocks a network filing whatever method was
            // used earlier.
            if (state == FTMixState.AppliedButNotFeedBack || state == FTMixState.FeedBackSuccess)
            {
                errcode = 1060006;
                result = FTFullPTPermitAction.ReadOnly;
            }
            // Same HKBZ check as in the other permit methods, and its errcode overwrites 1060006
            // when both apply.
            if (this.pclsh != "1")
            {
                string sql = "select count(*) from GARVODOR_SBFMX_ZB where NSRDZDAH=" + this.enterpriseid + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth) + " and SBLSH=" + SqlNumber(this.sblsh) + " and HKBZ='划款成功'";
                object obj = this.dataProv.GetScalar(sql);
                int i = int.Parse(obj.ToString());
                if (i > 0)
                {
                    errcode = 1060047;
                    result = FTFullPTPermitAction.ReadOnly;
                }
            }
            return result;
        }

        /// <summary>
        /// 提示已经申报
        /// </summary>
        public void NotifyApplied()
        {
            //提示申报已经成功，暂时置为申报成功状态
            this.dataProv.ExcuteCommandWithNonData("update GARVODOR_SBFMX_ZB set PTState=" + (int)FTMixState.AppliedButNotFeedBack + " where NSRDZDAH=" + this.enterpriseid + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth) + " and PCLSH=" + SqlNumber(pclsh) + " and SBLSH=" + SqlNumber(this.sblsh));
            // Order matters: the state update comes first, then SBFS is saved from CurrentPtStyle,
            // and the event fires last, after both writes.
            this.SetCurrentPTStyle();
            if (this.stateChange != null)
            {
                this.stateChange(FTMixState.AppliedButNotFeedBack);
            }
        }

        /// <summary>
        /// 获得上次的申报方式
        /// </summary>
        public FTPTType GetLastPTStyle()
        {
            string sql = "select SBFS from GARVODOR_SBFMX_ZB where NSRDZDAH=" + this.enterpriseid + " and PCLSH=" + SqlNumber(this.pclsh) + " and SBLSH=" + SqlNumber(this.sblsh) + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth);
            System.Data.DataTable dt = this.dataProv.GetTable(sql);
            // A missing row and a NULL SBFS both yield None, so callers comparing with NetWork or
            // Media treat "never filed" as neither.
            if (dt.Rows.Count == 0) return FTPTType.None;
            if (dt.Rows[0]["SBFS"] == DBNull.Value) return FTPTType.None;
            return (FTPTType)Enum.Parse(typeof(FTPTType), dt.Rows[0]["SBFS"].ToString());
        }

        /// <summary>
        /// 设置当前申报的方式
        /// </summary>
        private void SetCurrentPTStyle()
        {
            //保存当前的申报方式到库里
            string sql = "update GARVODOR_SBFMX_ZB set SBFS=" + (int)this.pttype + " where NSRDZDAH=" + this.enterpriseid + " and PCLSH=" + SqlNumber(this.pclsh) + " and SBLSH=" + SqlNumber(this.sblsh) + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth);
            this.dataProv.ExcuteCommandWithNonData(sql);
        }

        /// <summary>
        /// 获取反馈下载信息的相关权限
        /// </summary>
        /// <param name="errcode"></param>
        /// <returns></returns>
        public FTFullPTPermitAction GetFeedBackPermit(out int errcode)
        {
            FTFullPTPermitAction result = FTFullPTPermitAction.FeedBackEnable;
            errcode = 0;
            //首先检验是否已经申报
            switch (this.GetMuilState())
            {
                #region 还没有申报到申报状态
                case FTMixState.NotApply:
                    errcode = 1060008;
                    result = FTFullPTPermitAction.ReadOnly;
                    break;
                #endregion
                case FTMixState.AppliedButNotFeedBack:
                    FTPTType fttype = this.GetLastPTStyle();
                    // Feedback must come through the channel that matches the filing method, so a
                    // mismatch between the last filing method and this mode blocks it.
                    if (this.CurrentFeedBackStyle == 2)
                    {
                        if (fttype == FTPTType.NetWork)
                        {
                            errcode = 1060034;
                            result = FTFullPTPermitAction.ReadOnly;
                        }
                    }
                    else
                    {
                        if (fttype == FTPTType.Media)
                        {
                            errcode = 1060035;
                            result = FTFullPTPermitAction.ReadOnly;
                        }
                    }
                    break;
                #region 已经反馈到申报状态
                case FTMixState.FeedBackSuccess:
                    errcode = 1060009;
                    result = FTFullPTPermitAction.ReadOnly;
                    break;
                #endregion
            }
            // As in the other permit methods, this check comes last, so 1060047 replaces any
            // earlier errcode.
            if (this.pclsh != "1")
            {
                string sql = "select count(*) from GARVODOR_SBFMX_ZB where NSRDZDAH=" + this.enterpriseid + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth) + " and SBLSH=" + SqlNumber(this.sblsh) + " and HKBZ='划款成功'";
                object obj = this.dataProv.GetScalar(sql);
                int i = int.Parse(obj.ToString());
                if (i > 0)
                {
                    errcode = 1060047;
                    result = FTFullPTPermitAction.ReadOnly;
                }
            }
            return result;
        }

        /// <summary>
        /// 提示申报反馈成功
        /// </summary>
        public void NotifyfeedBacked(FTMixState state)
        {
            // Writes whatever state the caller passes, with no check on the current state, and
            // limits the update to the current batch.
            this.dataProv.ExcuteCommandWithNonData("update GARVODOR_SBFMX_ZB set PTState=" + (int)state + " where NSRDZDAH=" + this.enterpriseid + " and PCLSH=" + SqlNumber(this.pclsh) + " and SBLSH=" + SqlNumber(this.sblsh) + " and cYear=" + SqlText(appyear) + " and cPeriod=" + SqlText(appmonth));
            if (this.stateChange != null)
            {
                this.stateChange(state);
            }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Doubles every single quote and wraps the result in quotes, so O'Neil becomes 'O''Neil'
        /// and null becomes ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Parses with the invariant culture and writes the number back in canonical form, so
        /// "0012" becomes 12 and "1,000" becomes 1000; text that is not a number, or null, throws
        /// instead of reaching the SQL.
        /// </summary>
        private static string SqlNumber(string value)
        {
            return decimal.Parse(value, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        #endregion
    }
}
