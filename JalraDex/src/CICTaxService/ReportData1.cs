using System.Collections.Generic;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;

namespace JalraDex.CICTaxService
{
    /// <summary>
    /// Lazily created singleton that holds a data provider and an empty status cache. None of these
    /// members are read in this class.
    /// </summary>
    class ReportData1
    {
        protected static ReportData1 instance;
        private DataProviderService dataProv = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
        private Dictionary<string, ReportStatus> dictReportStatus = new Dictionary<string, ReportStatus>();

        private ReportData1()
        {

        }
        /// <summary>
        /// Returns the shared instance despite its name. The first call creates it.
        /// </summary>
        public static ReportData1 GetReportStatus()
        {
            if (instance == null)
            {
                instance = new ReportData1();
            }
            return instance;
        }
    }
}
