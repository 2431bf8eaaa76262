/*
 * Keeps one lazily created ReportStatusCache, reached through GetReportStatus, holding a data
 * provider reference and an empty report-status dictionary.
 */
using System.Collections.Generic;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;

namespace JalraDex.CICTaxService
{
    class ReportStatusCache
    {
        protected static ReportStatusCache instance;
        private DataProviderService dataProv = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
        private Dictionary<string, ReportStatus> dictReportStatus = new Dictionary<string, ReportStatus>();

        private ReportStatusCache()
        {

        }
        /// <summary>
        /// Builds the instance on the first call and returns that same instance afterwards; the
        /// private constructor blocks any other construction.
        /// </summary>
        public static ReportStatusCache GetReportStatus()
        {
            if (instance == null)
            {
                instance = new ReportStatusCache();
            }
            return instance;
        }
    }
}
