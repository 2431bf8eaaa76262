/*
 * Fetches the BH column of GARVODOR_XMGL_TDSYZQK rows belonging to other BDCYDJB records, running
 * the SQL through the shared DataProviderService singleton.
 */
namespace GARVODOR.XMGL.BusinessForm
{
    class BDCYXM
    {
        public static System.Data.DataSet GetTDSYZBH(int id)
        {
            // For id 5 the filter reads BDCYDJB_ID<>5, so only that record's own rows are left
            // out.
            string selectoinString = "select BH from GARVODOR_XMGL_TDSYZQK where BDCYDJB_ID<>"+id.ToString();
            return Query(selectoinString);
        }

        private static System.Data.DataSet Query(string selectoinString)
        {
                PeldaLin.GARVODOR.DataProveder.Service.DataProviderService svc = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService >.Instance;
                return svc.QueryData(selectoinString);
        }
    }
}
