/*
 * Rebuilds the subcontractor rows in GARVODOR_TDKDS for the current reporting period.
 * AutoBuildingDKDSData first deletes the period's rows flagged IsProjectData = 'Y'. It then passes
 * every JZYDJB project to SaveFZBData, which pairs each GCFB subcontractor with the project's NSHD
 * items of selected ZSXM_DM codes. AddFBRDataRow writes one zero-amount row per pair into the
 * empty table from GetDKDSData. GetSumFBJE later totals XSJE over the period's code '02' rows.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.AppConfigService;
using Castle.ActiveRecord;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace GARVODOR.XMGL.TaxAuto.BusinessRule
{
    /// <summary>
    /// Holds no state; every method works from the static TaxAutoFramework period settings, SysInfo
    /// and the shared DataProviderService singleton.
    /// </summary>
    public class BR_TaxDKDS
    {
        public BR_TaxDKDS()
        {

        }

        #region 代扣代收表
        public GARVODOR.XMGL.Models.GCFB[] GetGCFBList(int ProjectId)
        {
            // ProjectId is an int, so the filter reads like " JZYDJB_ID=12" and holds only digits
            // after the equals sign.
            string SQL = " JZYDJB_ID=" + ProjectId;
            return GARVODOR.XMGL.Models.GCFB.FindAll(SQL, "");
        }

        public void AutoBuildingDKDSData()
        {
            ProgressForm.SetTipText("提示：您的建筑业项目中包含分转包项目，系统正在生成包含分转包项目的代扣代收数据，如果您的分转包人上月发生了应税数据，请填写在代扣代收表中填写对应的申报信息，如果没有分转包人没有应税数据，系统默认为0");
            ProgressForm.ShowProgress("系统正在生成包含分转包项目的代扣代收数据，请稍侯...", true);


            string strDeleteExistData = "";
            // The SQL Server branch omits FROM, while other database types get "Delete from". Both
            // remove only this period's project-flagged rows, so regenerated rows replace earlier
            // ones instead of being added beside them.
            if (SysInfo.DBType != DataBaseType.SQLServer)
            {
                strDeleteExistData = "Delete from GARVODOR_TDKDS where " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and IsProjectData = 'Y'";
            }
            else
            {
                strDeleteExistData = "Delete GARVODOR_TDKDS where " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth) + " and IsProjectData = 'Y'";
            }
            TaxAutoFramework.ExcuteSqlNoQuery(strDeleteExistData);

            GARVODOR.XMGL.Models.JZYDJB[] objJZYDJBs = GARVODOR.XMGL.Models.JZYDJB.FindAll();
            // An exception from any project stops the loop and is swallowed here; the progress
            // form is closed on both paths.
            try
            {
                for (int i = 0; i < objJZYDJBs.Length; i++)
                {
                    SaveFZBData(objJZYDJBs[i]);
                    // The divisor is Length + 1, so with 3 projects the bar shows 25, 50 and 75
                    // and never reaches 100 before it closes.
                    ProgressForm.SetValue((Int32)(((i + 1) * 100.0) / (objJZYDJBs.Length + 1)));
                }
                ProgressForm.CloseProgress();
            }
            catch (Exception)
            {
                ProgressForm.CloseProgress();
            }
        }

        public decimal GetSumFBJE()
        {
            // Only rows with code '02', flagged as project data, in the current period are summed.
            string strSQL = "select sum(XSJE) from GARVODOR_TDKDS where  ZSXM_DM='02'  and IsProjectData = 'Y'  and " + TaxAutoFramework.GetSBDateSQL(TaxAutoFramework.ProjectSBYear, TaxAutoFramework.ProjectSBMonth);
            DataProviderService objDataProvider = Singleton<DataProviderService>.Instance;
            DataSet objgcfb = objDataProvider.QueryData(strSQL);
            if (objgcfb.Tables[0].Rows.Count > 0)
            {
                // SUM over no matching rows yields NULL, which ToString turns into an empty
                // string, so that case returns 0 instead of reaching decimal.Parse.
                if (objgcfb.Tables[0].Rows[0][0].ToString().Trim() == "")
                {
                    return 0;
                }
                return decimal.Parse(objgcfb.Tables[0].Rows[0][0].ToString());
            }
            return 0;
        }

        private void SaveFZBData(GARVODOR.XMGL.Models.JZYDJB objJZYDJB)
        {
            BR_TaxDKDS objBR = new BR_TaxDKDS();
            // NSHD items are chosen by PROJECTTYPE 'J' and this project's id, while the GCFB list
            // uses JZYDJB_ID.
            string strSQL = " PROJECTTYPE='J' And  PROJECT_ID=" + objJZYDJB.id;
            GARVODOR.XMGL.Models.NSHD[] objNSHDs = GARVODOR.XMGL.Models.NSHD.FindAll(strSQL, null);
            GARVODOR.XMGL.Models.GCFB[] objGCFBs = objBR.GetGCFBList(objJZYDJB.id);
            // A project without subcontractors gets no rows.
            if (objGCFBs.Length > 0)
            {
                // One empty table collects the rows for all subcontractors of this project, and
                // each AddFBRDataRow call adds to it and saves it.
                DataSet dsdkds = GetDKDSData();
                string strWhere = " JZYDJB_ID=" + objJZYDJB.id;
                GARVODOR.XMGL.Models.GCFB[] objgcfbs = GARVODOR.XMGL.Models.GCFB.FindAll(strWhere, null);
                for (int i = 0; i < objgcfbs.Length; i++)
                {
                    // Each subcontractor gets one row per NSHD item coded 02, 16, 61 or 67, and
                    // other items add none. For example, 2 subcontractors and items coded 02, 16
                    // and 10 give 4 rows.
                    for (int j = 0; j < objNSHDs.Length; j++)
                    {
                        GARVODOR.XMGL.Models.NSHD objNSHD = objNSHDs[j];
                        if(objNSHD.ZSXM_DM == "02")
                        {
                            AddFBRDataRow(dsdkds, objgcfbs[i], objNSHD);
                        }
                        if (objNSHD.ZSXM_DM == "16")
                        {
                            AddFBRDataRow(dsdkds, objgcfbs[i], objNSHD);
                        }
                        if (objNSHD.ZSXM_DM == "61")
                        {
                            AddFBRDataRow(dsdkds, objgcfbs[i], objNSHD);
                        }
                        if (objNSHD.ZSXM_DM == "67")
                        {
                            AddFBRDataRow(dsdkds, objgcfbs[i], objNSHD);
                        }
                    }
                }
            }
        }

        private void AddFBRDataRow(DataSet ds, GARVODOR.XMGL.Models.GCFB objGCFB, GARVODOR.XMGL.Models.NSHD  objNSHD)
        {
            // The row is attached to the table before its fields are filled; the values set below
            // are what the Update at the end saves.
            DataRow objDataRow = ds.Tables[0].NewRow();
            ds.Tables[0].Rows.Add(objDataRow);
            objDataRow["NSRDZDAH"] = SysInfo.CurrentNSRDZDAH;
            objDataRow["NSRSBH_BKJ"] = objGCFB.FBRSWDJZH;
            objDataRow["NSRMC"] = objGCFB.FBRMC;
            objDataRow["KSPZZH"] = "";
            objDataRow["NSR_SWJG_DM"] = SysInfo.CurrentZGSWJG_DM;
            objDataRow["LRRQ"] = DateTime.Today;
            objDataRow["LRR_DM"] = SysInfo.CurrentOperator;
            objDataRow["PCLSH"] = 1;
            objDataRow["PTState"] = "1";
            objDataRow["SBLSH"] = 1;

            // Period fields take the same ProjectSBYear and ProjectSBMonth that the delete and
            // GetSumFBJE pass to GetSBDateSQL.
            objDataRow["cYear"] = TaxAutoFramework.ProjectSBYear;
            objDataRow["cPeriod"] = TaxAutoFramework.ProjectSBMonth;
            objDataRow["SSSQ_Q"] = TaxAutoFramework.ProjectSSQQ;
            objDataRow["SSSQ_Z"] = TaxAutoFramework.ProjectSSQZ;
            objDataRow["YXBZ"] = "Y";
            objDataRow["IsBXYXY"] = "N";

            objDataRow["ProjectID"] = objGCFB.JZYDJB.id;
            // This flag is what the delete in AutoBuildingDKDSData and the sum in GetSumFBJE
            // filter on.
            objDataRow["IsProjectData"] = "Y";
            objDataRow["ProjectName"] = objGCFB.JZYDJB.XMMC;
            // The amount starts at 0 and is the column GetSumFBJE totals.
            objDataRow["XSJE"] = 0;

            objDataRow["ZSXM_DM"] = objNSHD.ZSXM_DM;
            objDataRow["ZSXM_MC"] = objNSHD.ZSXM_MC;
            objDataRow["SL"] = objNSHD.SL;
            objDataRow["ZSPM_DM"] = objNSHD.ZSPM_DM;
            objDataRow["ZSPM_MC"] = objNSHD.ZSPM_MC;
            objDataRow["YXBZ"] ="Y";

            DataProviderService objDataProvider = Singleton<DataProviderService>.Instance;
            // The dataset is written after every single row, not once per project.
            objDataProvider.Update(ds, "GARVODOR_TDKDS");
        }

        /// <summary>
        /// "1=2" matches nothing, so this returns only the GARVODOR_TDKDS columns, an empty table to
        /// add new rows to. Returns null if the query fails.
        /// </summary>
        private DataSet GetDKDSData()
        {
            string strSQL = "select * from GARVODOR_TDKDS ";
            strSQL += " where  1=2";

            DataProviderService objDataProvider = Singleton<DataProviderService>.Instance;
            try
            {
                return objDataProvider.QueryData(strSQL);
            }
            catch
            {
                return null;
            }
        }

        #endregion 代扣代收表
    }
}
