/*
 * Builds the withheld-tax rows in GARVODOR_TDKDS for all insurance-sales payees of one period and
 * one withholder. LoadBXYXYData reads the period's payee rows from T05003. UpdateYYS then sums
 * each payee's amounts through the Table_DKDS variant that Tabel_DKDSProxy picks and writes the
 * main row, and each approved item appends a row to the same m_ds. SaveData fills the shared
 * columns of every row and writes the set back. Totals and m_ds are instance state, so the steps
 * work only in this order on one instance.
 */
using System;
using System.Windows.Forms;
using System.Data;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.PTBXYXY
{
    public class Table_AllDKDS
    {
        /// <summary>
        /// The period as strings, used by the delete and re-read queries and stamped into new rows.
        /// The T05003 queries use m_StartDate instead, so both must name the same period.
        /// </summary>
        string strYear;
        string strMonth;
        int m_pclsh;
        DataSet m_ds;
        NSR_BXYXY m_bxyxy;
        Table_DKDS m_dkds; 

        private DateTime m_StartDate ;
        private DateTime m_EndDate ;

        #region 应税项目一般小营销员的比较
        private double m_YYSSE = 0;
        #endregion 应税项目一般小营销员的比较

        /// <summary>
        /// Sum of SRE over payees whose SRE is at least 5000; it becomes the base amount of the
        /// main row.
        /// </summary>
        private double m_SRE = 0; //收入额
        private double m_KJSE = 0; //扣减额

        #region 代扣代缴税费
        private string m_CJS_XMDM = "16";

        private string m_JYFFJ_XMDM = "61";
        private string m_JYFFJ_PMDM = "0200";

        private string m_DFJYFFJ_XMDM = "67";
        private string m_DFJYFFJ_PMDM = "0200";

        /// <summary>
        /// Running totals over all payees, filled in UpdateYYS. They start at 0 and are only ever
        /// added to, so one instance handles one load.
        /// </summary>
        private double m_YYSE = 0;//营业税额
        private double m_CJSE = 0;//城建税额
        private double m_JYFFJ = 0;//教育费附加额
        private double m_DFJYFFJ = 0;//地方教育附加额

        /// <summary>
        /// Declaration serial number; LoadBXYXYData leaves untouched any period whose stored rows
        /// carry a different value.
        /// </summary>
        private int m_SBLSH = 0;

        #endregion 代扣代缴税费

        /// <summary>
        /// 构造方法--时期参数从BS的对象传递过来
        /// </summary>
        /// <param name="sYear">年</param>
        /// <param name="sMonth">月</param>
        public Table_AllDKDS(string sYear,string sMonth, DateTime dteStart,DateTime dteEnd,int sblsh,int pclsh)
        {
            strYear = sYear;
            strMonth = sMonth;
            m_StartDate = dteStart;
            m_EndDate = dteEnd;
            m_SBLSH = sblsh;
            m_pclsh = pclsh;

        }

        /// <summary>
        /// SQL文本中的单引号转义
        /// </summary>
        /// <param name="value">原值</param>
        /// <returns>转义后的值</returns>
        private static string ToSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal: a'b
            // becomes a''b. Null stays null, which concatenates as empty text.
            if (value == null)
            {
                return null;
            }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// 获取/在同一个pclsh的保险营销员纳税人
        /// </summary>
        public DataSet GetThisPeriodAllBXYXY()
        {
            //同一所有制注意
            string strWhere = " where   sdxm_dm='0400' and sdxmmxlx_dm = '0429'   and  (   Cyear='" + m_StartDate.Year.ToString() + "'  and cPeriod ='" + m_StartDate.Month.ToString("00") + "'  and cTaxRegCode=" + SysInfo.CurrentNSRDZDAH + "  and yxbz='Y')";

            // The month is padded to two digits, so March matches cPeriod '03'. Only rows flagged
            // yxbz 'Y' for the current withholder are read.
            string strSQL = "Select * from  T05003  " + strWhere;
            DataProviderService SQLService = Singleton<DataProviderService>.Instance;
            return SQLService.QueryData(strSQL);
 
        }
        /// <summary>
        /// 获取已存在的保险营销员库
        /// </summary>
        /// <returns></returns>
        public DataSet GetThisPeriodDKDSAllBXYXY()
        {
            //同一所有制注意
            string strWhere = " where   ZSXM_DM='0400' and ZSPM_DM = '0429'   and  (   Cyear='" + m_StartDate.Year.ToString() + "'  and cPeriod ='" + m_StartDate.Month.ToString("00") + "'  and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + "  and IsBXYXY='Y' )";

            // Applies the same period and withholder filter to the output table, limited to rows
            // already marked IsBXYXY.
            string strSQL = "Select * from  GARVODOR_TDKDS   " + strWhere;
            DataProviderService SQLService = Singleton<DataProviderService>.Instance;
            return SQLService.QueryData(strSQL);

        }
        /// <summary>
        /// 删除指定时间的保险营销员
        /// </summary>
        public void DeleteThisPeriodAllBXYXY()
        {
            //同一所有制注意
            string strWhere = " where    Cyear='" + ToSqlText(strYear) + "'  and cPeriod ='" + ToSqlText(strMonth) + "'  and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + "  and IsBXYXY='Y'";

            // Removes every IsBXYXY row of the string period for the current withholder, whatever
            // its item code.
            string strSQL = "Delete from  GARVODOR_TDKDS  " + strWhere;
            DataProviderService SQLService = Singleton<DataProviderService>.Instance;
            bool Result = SQLService.ExcuteCommandWithNonData(strSQL);
        }

        public void LoadBXYXYData()
        {
            //1首先判断是否已经从EA321数据中import入数据
            if (this.GetThisPeriodAllBXYXY().Tables[0].Rows.Count == 0)
            {
                // With no source rows, the period's stored rows are deleted only when no stored
                // row carries ZSXM_DM 0400 and ZSPM_DM 0429.
                if (this.GetThisPeriodDKDSAllBXYXY().Tables[0].Rows.Count == 0)
                {
                    this.DeleteThisPeriodAllBXYXY();
                }
            }
            else
            {
                //2获取代扣代缴数据,是否重新计算-已经计算，即使上次不是此bsh
                DataSet dsCheck = this.GetDKDSData();
                // When rows are already stored for the period and the first one carries a
                // different sblsh, the run stops and those rows stay. With the same sblsh they are
                // rebuilt below.
                if (dsCheck.Tables[0].Rows.Count > 0)
                {
                    if (m_SBLSH != int.Parse(dsCheck.Tables[0].Rows[0]["sblsh"].ToString()))
                    {
                        return;
                    }
                }

                //4营业税
                if (GlobalInfo.TaxInfo.IsTaxApproved("02", int.Parse(strYear), int.Parse(strMonth)))
                {
                    this.UpdateYYS();
                }
                else
                {
                    // Without approval for code "02" nothing is written, because UpdateYYS builds
                    // the totals every other row uses and also sets m_ds.
                    MessageBox.Show("您没有核定营业税，请到主管税务机关核定！");
                    return;

                }

                //5城建税1
                if (GlobalInfo.TaxInfo.IsZSPMApproved(m_CJS_XMDM, "0201", int.Parse(strYear), int.Parse(strMonth)))
                {
                    // Each approved city subitem appends its own row, but SaveData takes the rate
                    // of every such row from GetCJSL, which returns the rate of the first approved
                    // subitem.
                    this.UpdateCJS(m_CJS_XMDM, "0201");
                }

                //5城建税2
                if (GlobalInfo.TaxInfo.IsZSPMApproved(m_CJS_XMDM, "0202", int.Parse(strYear), int.Parse(strMonth)))
                {
                    this.UpdateCJS(m_CJS_XMDM, "0202");
                }

                //5城建税3
                if (GlobalInfo.TaxInfo.IsZSPMApproved(m_CJS_XMDM, "0203", int.Parse(strYear), int.Parse(strMonth)))
                {
                    this.UpdateCJS(m_CJS_XMDM, "0203");
                }

                //6教育费附加
                if (GlobalInfo.TaxInfo.IsZSPMApproved(m_JYFFJ_XMDM, m_JYFFJ_PMDM, int.Parse(strYear), int.Parse(strMonth)))
                {
                    this.UpdateJYFFJ();
                }

                //7地方教育附加孕妇
                if (GlobalInfo.TaxInfo.IsZSPMApproved(m_DFJYFFJ_XMDM, m_DFJYFFJ_PMDM, int.Parse(strYear), int.Parse(strMonth)))
                {
                    this.UpdateDFJYFFJ();
                }
            }
            
        }

        /// <summary>
        /// 营业税,营业税为主导，其他的税的基点
        /// </summary>
        private void UpdateYYS()
        {
            // Re-reads the source rows; each row gives one payee, whose calculator class depends
            // on its IsZJY flag.
            DataSet DsEavaluteViewBXYXY = this.GetThisPeriodAllBXYXY();
            //1计算营销员添加数据
            for (int i = 0; i < DsEavaluteViewBXYXY.Tables[0].Rows.Count; i++)
            {
                DataRow drBXYXY = DsEavaluteViewBXYXY.Tables[0].Rows[i];
                //注意rows可能是空集
                this.m_bxyxy = new NSR_BXYXY(int.Parse(drBXYXY["NSRID"].ToString()));
                this.m_bxyxy.SRE = double.Parse(drBXYXY["F05003012"].ToString());

                //创建实例
                this.m_dkds = Tabel_DKDSProxy.GetTable_DKDS(m_bxyxy);

                // Only income of 5000 or more enters the base amount, the same threshold as
                // Table_DKDS.GetYYSE. Example: payees with 4000 and 6000 add 6000 to m_SRE.
                if (m_bxyxy.SRE >= 5000)
                {
                    m_SRE = m_SRE + m_bxyxy.SRE; ;
                }

                // GetYYSE is called before the surcharge getters because the base class caches the
                // amount they multiply.
                m_YYSE = (m_YYSE + m_dkds.GetYYSE());
                m_CJSE = (m_CJSE + m_dkds.GetCJSE());
                m_DFJYFFJ = (m_DFJYFFJ + m_dkds.GetDFJYFFJSE());
                m_JYFFJ = (m_JYFFJ + m_dkds.GetJYFJSE());
            }

            // Rows already stored for the period are deleted in the database before the new main
            // row is added. m_ds also becomes the set that every later Update step appends to.
            m_ds = this.GetDKDSData();
            if (m_ds.Tables[0].Rows.Count > 0)
            {
                this.DeleteThisPeriodAllBXYXY();
            }

            DataRow dr = m_ds.Tables[0].NewRow();
            m_ds.Tables[0].Rows.Add(dr);
            this.SaveData(m_ds, dr, "02", "0790");
        }

        private void UpdateCJS(string strXMDM,string strPMDM)
        {
            // Relies on the m_ds that UpdateYYS sets; if called before it, m_ds is null and the
            // access to Tables throws.
            DataRow dr = m_ds.Tables[0].NewRow();
            m_ds.Tables[0].Rows.Add(dr);
            this.SaveData(m_ds, dr, strXMDM, strPMDM);
        }

        private void UpdateJYFFJ()
        {
            DataRow dr = m_ds.Tables[0].NewRow();
            m_ds.Tables[0].Rows.Add(dr);
            this.SaveData(m_ds, dr, this.m_JYFFJ_XMDM, this.m_JYFFJ_PMDM);
        }
        private void UpdateDFJYFFJ()
        {
            DataRow dr = m_ds.Tables[0].NewRow();
            m_ds.Tables[0].Rows.Add(dr);
            this.SaveData(m_ds,dr,this.m_DFJYFFJ_XMDM,this.m_DFJYFFJ_PMDM);
        }



        /// <summary>
        /// 获取本期代扣代缴数据
        /// </summary>
        private DataSet GetDKDSData()
        {
            int NSRID = m_SBLSH;
            // Keyed by withholder and string period, not by sblsh, and the IsBXYXY filter keeps
            // other withheld rows out. A failed query returns null instead of throwing.
            string strSQL = "select * from GARVODOR_TDKDS ";
            strSQL = strSQL + " where   NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            strSQL = strSQL + " and cYear='" + ToSqlText(strYear) + "' and cPeriod='"+ ToSqlText(strMonth) +"'";

            //加上，这样才能保证正确的更新，而不保存在此历史数据
            strSQL = strSQL + " and  IsBXYXY='Y'";

            DataProviderService SQLService = Singleton<DataProviderService>.Instance;
            try
            {
                return SQLService.QueryData(strSQL);
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// 保存新建的或者已经存在的数据
        /// </summary>
        /// <param name="ds">数据DataSet</param>
        /// <param name="dr">数据DataRows</param>
        /// <param name="strZSXM_DM">主要指相关税种代码</param>
        /// <param name="strZSPM_DM">主要指相关品目代码</param>
        /// <returns></returns>
        private bool SaveData(DataSet ds, DataRow dr, string strZSXM_DM, string strZSPM_DM)
        {
           


            // NSRSBH_BKJ takes the ID number of the payee that UpdateYYS handled last, since
            // m_bxyxy still holds that payee. It is empty when that payee has no NSRXX row.
            dr["NSRDZDAH"] = SysInfo.CurrentNSRDZDAH;
            dr["NSRSBH_BKJ"] = this.m_bxyxy.SFZZHM;
            dr["NSRMC"] = "保险营销员"; 
            switch (strZSXM_DM)
            {
                // The main row gets a fixed 0.05 rate, the base m_SRE, and the summed YYSE rounded
                // half away from zero.
                case "02":
                    dr["SL"] = 0.05;
                    dr["XSJE"] = this.m_SRE;
                    dr["SE"] = Math.Round(this.m_YYSE, 2, MidpointRounding.AwayFromZero);
                    break;
                // Every surcharge row uses the total YYSE as its base and rounds YYSE times rate
                // to cents. Example: YYSE 1000 at rate 0.07 gives SE 70, and an unapproved rate
                // gives 0.
                case "16":
                    dr["SL"] = BXXYXFramework.GetCJSL();
                    dr["XSJE"] = this.m_YYSE;
                    dr["SE"] = Math.Round(this.m_YYSE * BXXYXFramework.GetCJSL(), 2, MidpointRounding.AwayFromZero);
                    break;
                case "67":
                    dr["SL"] = BXXYXFramework.GetDFJYFFL();
                    dr["XSJE"] = this.m_YYSE;
                    dr["SE"] = Math.Round(this.m_YYSE * double.Parse(dr["SL"].ToString()), 2, MidpointRounding.AwayFromZero);
                    break;
                case "61":
                    dr["SL"] = BXXYXFramework.GetJYFJSL();
                    dr["XSJE"] = this.m_YYSE;
                    dr["SE"] = Math.Round(this.m_YYSE * BXXYXFramework.GetJYFJSL(), 2, MidpointRounding.AwayFromZero);
                    break;
            }

            dr["KSPZZH"] = "";

            dr["ZSXM_DM"] = strZSXM_DM;
            dr["ZSXM_MC"] = this.GetZSXM_MC(strZSXM_DM);
            dr["ZSPM_DM"] = strZSPM_DM;
            dr["ZSPM_MC"] = this.GetZSPM_MC(strZSXM_DM, strZSPM_DM);

            dr["NSR_SWJG_DM"] = SysInfo.CurrentZGSWJG_DM;
            //表行如果已经在库房存在，则是更新
            if (dr.RowState == DataRowState.Added)
            {
                // A row still in Added state gets entry date, operator, batch, sblsh and period.
                // Any other row gets only a change date and operator.
                dr["LRRQ"] = DateTime.Today;
                dr["LRR_DM"] = SysInfo.CurrentOperator;
                dr["PCLSH"] = this.m_pclsh;
                dr["PTState"] = "2";
                //add
                dr["SBLSH"] = this.m_SBLSH;
                dr["cYear"] = this.strYear;
                dr["cPeriod"] = this.strMonth;
                dr["SSSQ_Q"] = m_StartDate;
                dr["SSSQ_Z"] = m_EndDate;

            }
            else
            {
                dr["XGRQ"] = DateTime.Today;
                dr["LRR_DM"] = SysInfo.CurrentOperator;
            }

            dr["YXBZ"] = "Y";
            //add
            dr["IsBXYXY"] = "Y";

            // Writes this.m_ds, the set every caller passes, so all pending rows go in one call.
            DataProviderService SQLService = Singleton<DataProviderService>.Instance;
            return SQLService.Update(this.m_ds, "GARVODOR_TDKDS");


        }

        /// <summary>
        /// 通过税种税目DM获取税种名称
        /// </summary>
        /// <returns></returns>
        private string GetZSXM_MC(string strZSXM_DM)
        {
            string strSQL;
            strSQL = "select * from GARVODOR_DM_ZSXM where ZSXM_DM='" + ToSqlText(strZSXM_DM) + "'";
            DataProviderService SQLService = Singleton<DataProviderService>.Instance;
            DataSet ds = SQLService.QueryData(strSQL);

            // An unknown code gives empty text rather than an error.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0]["ZSXM_MC"].ToString();
            }
            else 
            {
                return "";
            }
            
        }

        //通过税种税目代码获取对应税目名称
        private string GetZSPM_MC(string strZSXM_DM, string strZSPM_DM)
        {
            string strSQL;
            strSQL = "select * from GARVODOR_DM_ZSPM where ZSXM_DM='" + ToSqlText(strZSXM_DM) + "' and ZSPM_DM='" + ToSqlText(strZSPM_DM) + "'";
            DataProviderService SQLService = Singleton<DataProviderService>.Instance;
            DataSet ds = SQLService.QueryData(strSQL);

            // Matches on both codes; no match gives empty text.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0]["ZSPM_MC"].ToString();
            }
            else
            {
                return "";
            }
            
        }
    }
}
