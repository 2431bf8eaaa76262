/*
 * Tracks a status for each report of the current enterprise, keyed by report code, year and
 * period, and raises ReportStatusChanged when a status changes. The single instance is built on
 * the first GetEventsService call, and its constructor caches every distinct report key found in
 * ft_cl_celldata as Created. GetReportStatus answers from that cache and falls back to a row
 * count, caching NoCreate when no rows exist. SetReportStatus changes only cached keys and fires
 * the event only when the status really differs.
 */
using System.Collections.Generic;
using System;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace JalraDex.CICTaxService
{

    /// <summary>
    /// 一个企业中发生的大事件，如报表新建、报表编辑状态发生变化等等
    /// </summary>
    public class CICTaxEventsService
    {
        protected static CICTaxEventsService instance = null;

        /// <summary>
        /// 报表状态发生变化的Key
        /// </summary>
        protected static readonly object reportStatusChangedKey = new object();

        private DataProviderService dataProv = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;

        /// <summary>
        /// Calls go to an inner set while the wrapper's lock is held, so adding, removing and
        /// firing handlers from different threads are serialized, and handlers run while that lock
        /// is held.
        /// </summary>
        protected EventHandlerSet eventSet = EventHandlerSet.Synchronized(new EventHandlerSet());
        /// <summary>
        /// Keys are code|year|period: report R1, year Y and period P give "R1|Y|P".
        /// </summary>
        private Dictionary<string, ReportStatus> dictReportStatus = new Dictionary<string, ReportStatus>();

        private CICTaxEventsService()
        {
            string sql = "select distinct cRepCode,cYear,cPeriod from ft_cl_celldata where iEnpInfoID=" + EnterpriseInfo.NSRDZDAH.ToString() + " order by cRepCode,cYear,cPeriod";
            IDataReader rd = dataProv.GetDataReader(sql);
            while (rd.Read())
            {
                string key = rd.GetString(0) + "|" + rd.GetString(1) + "|" + rd.GetString(2);
                dictReportStatus.Add(key, ReportStatus.Created);
            }
            rd.Close();

        }

        public static CICTaxEventsService GetEventsService()
        {
            if (instance == null)
            {
                instance = new CICTaxEventsService();
            }
            return instance;
        }

        public event EventHandler<ReportModifyEventArgs> ReportStatusChanged
        {
            add { eventSet.AddHandler(reportStatusChangedKey, value); }
            remove { eventSet.RemoveHandler(reportStatusChangedKey, value); }
        }

        /// <summary>
        /// Handlers run on the calling thread through DynamicInvoke, so an exception from one
        /// reaches the caller wrapped in TargetInvocationException.
        /// </summary>
        protected virtual void OnReprotStatusChanged(ReportModifyEventArgs e)
        {
            eventSet.Fire(reportStatusChangedKey, this, e);
        }

        public ReportStatus GetReportStatus(string reportCode, string cYear, string cPeriod)
        {
            ReportStatus retStatus = ReportStatus.None;
            string sql = @"select count(*) from ft_cl_celldata where cRepCode='{0}' and cYear='{1}' and cPeriod='{2}' and iEnpInfoID={3}";

            sql = string.Format(sql, EscapeSql(reportCode), EscapeSql(cYear), EscapeSql(cPeriod), EnterpriseInfo.NSRDZDAH.ToString());

            // The key uses the raw values while the query uses escaped ones, so code O'K is cached
            // under "O'K|..." but queried as 'O''K'.
            string key = reportCode + "|" + cYear + "|" + cPeriod;

            // On a miss TryGetValue resets retStatus to the enum's default, so when rows exist
            // that default is returned and nothing is cached; only a zero count is cached, as
            // NoCreate.
            if (!dictReportStatus.TryGetValue(key, out retStatus))
            {
                if (Convert.ToInt32(dataProv.GetScalar(sql)) == 0)
                {
                    retStatus = ReportStatus.NoCreate;
                    dictReportStatus.Add(key, retStatus);
                }
            }

            return retStatus;
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote, so O'K becomes O''K; null stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        public void SetReportStatus(string reportCode, string cYear, string cPeriod, ReportStatus status)
        {
            ReportStatus oldReportStatus = ReportStatus.None;
            string key = reportCode + "|" + cYear + "|" + cPeriod;

            // Keys neither loaded by the constructor nor cached by GetReportStatus are ignored and
            // raise no event, so a report without rows can be set only after GetReportStatus has
            // cached it as NoCreate.
            if (dictReportStatus.ContainsKey(key))
            {
                oldReportStatus = dictReportStatus[key];
                if (oldReportStatus != status)
                {
                    // The cache is updated before handlers run, so a handler that calls
                    // GetReportStatus sees the new status.
                    dictReportStatus[key] = status;
                    OnReprotStatusChanged(new ReportModifyEventArgs(reportCode, cYear, cPeriod, oldReportStatus, status));
                }
            }
        }
    }

    /// <summary>
    /// Immutable record of which report changed and its status before and after, handed to
    /// ReportStatusChanged handlers.
    /// </summary>
    public class ReportModifyEventArgs : EventArgs
    {
        private string reportCode;
        private string cYear;
        private string cPeriod;
        private ReportStatus beforeReportStatus;
        private ReportStatus afterReportStatus;

        public ReportModifyEventArgs(string reportCode, string cYear, string cPeriod, ReportStatus beforeReportStatus, ReportStatus afterReportStatus)
        {
            this.reportCode = reportCode;
            this.cYear = cYear;
            this.cPeriod = cPeriod;
            this.beforeReportStatus = beforeReportStatus;
            this.afterReportStatus = afterReportStatus;
        }

        public string ReportCode { get { return reportCode; } }
        public string Year { get { return cYear; } }
        public string Period { get { return cPeriod; } }
        public ReportStatus BeforeReportStatus { get { return beforeReportStatus; } }
        public ReportStatus AfterReportStatus { get { return afterReportStatus; } }

    }
}
