/*
 * Keeps process-wide settings and the current taxpayer's details in static fields of a sealed
 * class that outside code cannot instantiate. Many of these values come from the database through
 * the DataProviderService singleton, or from the ApplicationSection of SystemCfg. CurrentNSRDZDAH
 * is the key for the taxpayer queries, so it must be set before GetBizInfos, ProductType, GetGSGB,
 * SBDWBM or GetRecentDeclarationPeriods is used. When no period has been set, the period getters
 * fall back to values computed from the clock. IDs are handed out from a counter in GARVODOR_ID,
 * chosen by DBType, and exchange rates are cached per year and month in a static list that
 * GetExchangeRate fills on demand.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.CodeRelationService;
using PeldaLin.GARVODOR.BizCodes;

namespace PeldaLin.GARVODOR.GlobalInfo
{
	public sealed partial class SysInfo
	{
		/// <summary>
		/// Last product type that was read. ProductType returns it unchanged when its query throws,
		/// so it starts at 1 until a read succeeds.
		/// </summary>
		private static int productType = 1;
		/// <summary>
		/// 用户产品类型
		/// </summary>
		public static int ProductType
		{
			// Queries GARVODOR_KJYWRJCXX for the current taxpayer on every read and does not cache
			// the result. The scalar is converted by Utility.ToInt32 and then stored, so any
			// exception, from the query or the conversion, leaves the earlier value in place.
			get
			{
				try
				{
					object o=Singleton<DataProviderService>.Instance.GetScalar("SELECT CPLX FROM GARVODOR_KJYWRJCXX WHERE NSRDZDAH='" + CurrentNSRDZDAH.ToString() + "'");
					productType=Utility.ToInt32(o);
				}
				catch{}

				return productType;
			}
      }

		public static System.DateTime XKZJZRQ;
		public static string CPXLH;
		/// <summary>
		/// Fallback returned by DBVersionNo when GARVODOR_SYSTEM cannot be read or has no rows.
		/// After a successful read it holds the last VersionNo seen.
		/// </summary>
		private static string dbVersionNo = "100";
		/// <summary>
		/// Overwritten on every read of VersionNo, so it only mirrors the most recent configuration
		/// value.
		/// </summary>
		private static string versionNo="1.00";
        /// <summary>
        /// Left at its default until EditionType loads it. The getter reloads from configuration
        /// for as long as it equals EditionType.None.
        /// </summary>
        private static EditionType editionType;
        
	
    
		/// <summary>
		/// Every member is static, and this private constructor stops instances from being created
		/// outside the class.
		/// </summary>
		private SysInfo()
		{
		}


		public static string DBVersionNo 
		{
			// Reads GARVODOR_SYSTEM on each access and takes VersionNo from the first row only.
			// Errors and empty results are swallowed, so callers get the last good value or "100".
			get 
			{
				DataSet ds = null;
				try
				{
					ds = Singleton<DataProviderService>.Instance.QueryData("Select * from GARVODOR_SYSTEM");
					if(ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count >0)
					{
						dbVersionNo = ds.Tables[0].Rows[0]["VersionNo"].ToString();
					}
				}
				catch
				{
				}
				return dbVersionNo;
			}
		}

        /// <summary>
        /// 版本号
        /// </summary>
		public static string VersionNo
		{
			// Not cached, unlike EditionType. Each access reads the ApplicationSection again and
			// returns its Version.
			get
			{
				SystemInfoSection systemInfoSection = 
					Singleton<SystemCfg>.Instance.GetCustomSection<SystemInfoSection>("ApplicationSection");

				versionNo = systemInfoSection.Version;

				return versionNo;
			}
		}

        /// <summary>
        /// 产品版本类型：个体 小企业 中型企业
        /// </summary>
        public static EditionType EditionType
        {
            get
            {
                // Lazy load: the section is read once and the result is kept. If the section
                // itself yields None, every later access reads the section again.
                if (editionType == EditionType.None)
                {
                    SystemInfoSection systemInfoSection =
                        Singleton<SystemCfg>.Instance.GetCustomSection<SystemInfoSection>("ApplicationSection");

                    editionType = systemInfoSection.EditionType;
                }
                return editionType;
            }
        }
        /// <summary>
        /// Whether this is the personal-income-tax edition (PRTax, PRTaxMID), which keeps no company set-up data.
        /// </summary>
        public static bool IsPersonalTaxEdition()
        {
            return EditionType == EditionType.PRTax || EditionType == EditionType.PRTaxMID;
        }
        /// <summary>
        /// 得到主工作区
        /// </summary>
        /// <returns></returns>
		public static Rectangle GetMainWorkArea()
		{
			// Geometry is taken from the open form registered under the name EdpWorkbench, so that
			// form must be open when this runs. Application.OpenForms returns null for a name it
			// does not hold.
			Form mainForm=new Form();
			mainForm=Application.OpenForms["EdpWorkbench"];

			Rectangle appRect=new Rectangle();
			appRect=mainForm.ClientRectangle;
			
			Rectangle workArea=new Rectangle();
			// Screen Y of the client area: the window top plus its full height, minus the client
			// height. All non-client height is treated as lying above the client area. Example:
			// window at Y=100 with Height=800 and client height 740 gives Y=160.
			workArea.Y=mainForm.DesktopLocation.Y+mainForm.Height-appRect.Height;
			workArea.X=mainForm.DesktopLocation.X;
			// X and Width are the window's own left edge and full width, borders included. Only
			// the vertical extent is narrowed to the client area.
			workArea.Width=mainForm.Width;
			workArea.Height=appRect.Height;

			return workArea;
		}

        /// <summary>
        /// 得到申报所属期年
        /// </summary>
        /// <returns>申报所属期年</returns>
		public static string GetGSSKSSYear()
		{
			int sksnf;
			// The period is the month before the current one, so the year rolls back only in
			// January. In March of year Y the result is Y; in January of year Y it is Y-1, and
			// GetGSSKSSMonth then gives "12".
			if(System.DateTime.Now.Month == 1)
				sksnf = System.DateTime.Now.Year - 1;
			else 
				sksnf = System.DateTime.Now.Year;

			// Format "0000" pads the year to four digits.
			return sksnf.ToString("0000");
		}


        /// <summary>
        /// 得到申报所属期月
        /// </summary>
        /// <returns></returns>
		public static string GetGSSKSSMonth()
		{
			// Previous month as two digits: in March the result is "02", and January wraps to
			// "12". Year and month are read from the clock in separate calls.
			int sksyf;
			if(System.DateTime.Now.Month == 1)
				sksyf = 12;
			else 
				sksyf = System.DateTime.Now.Month - 1;
			return sksyf.ToString("00");
		}
    
        /// <summary>
        /// Unlike GetGSSKSSYear, this uses the current calendar month itself rather than the one
        /// before, so there is no January rollback.
        /// </summary>
        public static string GetDeclarationYear()
        {
            int sksnf;
            sksnf=System.DateTime.Now.Year;
            
            return sksnf.ToString("0000");
           
        }


        /// <summary>
        /// 得到申报所属期月
        /// </summary>
        /// <returns></returns>
        public static string GetDeclarationMonth()
        {
            int sksyf;
            // Current month padded to two digits, for example May gives "05".
            sksyf=System.DateTime.Now.Month;
            
            return sksyf.ToString("00");
        }

		/// <summary>
		/// Explicit period overrides. A null or empty value means the matching property computes
		/// its value from the clock on each read.
		/// </summary>
		private static string declarationMonth = null;
		private static string declarationYear = null;
		private static string gsSKSSYear = null;
		private static string gsSKSSMonth = null;
		//负数凭证返冲月份
		private static string compensateMonth = null;
		private static string compensateYear = null;
		/// <summary>
		/// Dates loaded by GetBizInfos. They stay DateTime.MinValue until it runs, and keep their
		/// prior value whenever the column is empty.
		/// </summary>
		private static DateTime currentGSKYRQ;
		private static DateTime currentHZDJRQ;
		private static DateTime currentKSSYRQ;
		/// <summary>
		/// Filled by GetBizInfos from the taxpayer row, or by the SBDWBM setter, which also writes
		/// it back to the database.
		/// </summary>
		private static string sbDWBM;
        /// <summary>
        /// 得到申报所属期年
        /// </summary>
		public static string DeclarationYear
		{
			get
			{
				// An empty string counts as unset, so assigning "" brings back the clock-based
				// value.
				if(declarationYear==null || declarationYear=="")
				{
					return GetDeclarationYear();
				}
				return declarationYear;
			}
			set
			{
				// The year is stored exactly as given, without the padding that the month setters
				// apply.
				declarationYear=value;
			}
		}

        /// <summary>
        /// 得到申报所属期月
        /// </summary>
		public static string DeclarationMonth
		{
			get
			{
				if(declarationMonth==null || declarationMonth=="")
				{
					return GetDeclarationMonth();
				}
				return declarationMonth;
			}
			set
			{
				// Normalises the month to two digits: "5" and "05" both store "05". int.Parse
				// throws on null and on empty text, so an override set here cannot be cleared
				// through this setter.
				declarationMonth=int.Parse(value).ToString("00");
			}
		}

        /// <summary>
        /// 得到申报所属期年
        /// </summary>
		public static string GSSKSSYear
		{
			get
			{
				if(gsSKSSYear==null || gsSKSSYear=="")
				{
					return GetGSSKSSYear();
				}
				return gsSKSSYear;
			}
			set
			{
				// Stored as given, without padding, so the text should already be four digits if
				// callers compare it as text.
				gsSKSSYear=value;
			}
		}

        /// <summary>
        /// 得到申报所属期月
        /// </summary>
		public static string GSSKSSMonth
		{
			get
			{
				if(gsSKSSMonth==null || gsSKSSMonth=="")
				{
					return GetGSSKSSMonth();
				}
				return gsSKSSMonth;
			}
			set
			{
				// Same normalisation as DeclarationMonth: "7" stores "07", and null or empty text
				// throws.
				gsSKSSMonth=int.Parse(value).ToString("00");
			}
		}

		public static string CompensateYear
		{
			get
			{
				// Has no clock fallback, unlike the declaration and GSSKSS periods: the value is
				// null until assigned.
				return compensateYear;
			}
			set
			{
				compensateYear=value;
			}
		}

		public static string CompensateMonth
		{
			get
			{
				return compensateMonth;
			}
			set
			{
				// Pads to two digits through int.Parse, so non-numeric text throws and leaves the
				// previous value in place.
				compensateMonth=int.Parse(value).ToString("00");
			}
		}

		private static bool m_IsImportExcel = false;
		public static bool IsImportExcel
		{
			get
			{
				return m_IsImportExcel;
			}
			set
			{
				m_IsImportExcel=value;
			}
		}
		
		#region //2008-10-15负数凭证生成期间控制
        /// <summary>
        /// 得到申报期
        /// </summary>
        /// <returns>申报期</returns>
		public static DateTime GetSalaryStartDate()
		{
			// 申报期是上个月1日到上个月月底
			DateTime dt=System.DateTime.Today.AddMonths(-1);
			// Moves back one month and then to day 1 by subtracting Day-1 days. From the 20th of
			// April, one month back is 20 March, and minus 19 days gives 1 March. AddMonths clamps
			// the day, so the 31st still lands in the previous month.
			return dt.AddDays(-1*dt.Day+1);
		}

        /// <summary>
        /// 得到所属月月尾
        /// </summary>
        /// <returns>所属月月尾</returns>
		public static DateTime GetSalaryEndDate()
		{
			// Adds the month's length minus one to the first day: 1 March plus 30 days gives 31
			// March.
			DateTime dt=GetSalaryStartDate();
			return dt.AddDays(System.DateTime.DaysInMonth(dt.Year,dt.Month)-1);
		}

        /// <summary>
        /// 得到年月的月尾
        /// </summary>
        /// <param name="year">年</param>
        /// <param name="month">月</param>
        /// <returns>DateTime 日期格式</returns>
		public static DateTime GetLastDate(string year,string month)
		{
			// Builds "year-month-01" text and parses it under the current culture. Non-numeric or
			// out-of-range parts make Convert.ToDateTime throw. For year Y and month "2", the
			// result is 28 or 29 February of Y.
			DateTime dt=System.Convert.ToDateTime(year+"-"+month+"-01");
			return dt.AddDays(System.DateTime.DaysInMonth(dt.Year,dt.Month)-1);
		}

		#endregion

		#region //得到最近12个期间
		/// <summary>
		/// Returns up to twelve distinct cYear/cPeriod pairs of the current taxpayer from the given
		/// table, newest first. Returns null when the query finds no rows. The table name is placed
		/// into the SQL text as given.
		/// </summary>
		public static Date[] GetRecentDeclarationPeriods(string tableName)
		{
			Date[] dates=null;
			string strsql="SELECT DISTINCT cYear, cPeriod FROM "+ tableName+ "  where cTaxRegCode='"+CurrentNSRDZDAH+"' ORDER BY cYear DESC, cPeriod DESC LIMIT 12";
			DataSet set = Singleton<DataProviderService>.Instance.QueryData(strsql);
			if(set != null && set.Tables.Count >0 && set.Tables[0].Rows.Count > 0)
			{
				int startIndex=0;
				// Only the newest row is compared with DeclarationYear/DeclarationMonth. If it is
				// the current period it is skipped, so twelve rows whose newest is the current
				// period give eleven dates.
				if((int.Parse(set.Tables[0].Rows[0][0].ToString())==int.Parse(DeclarationYear))
					&&(int.Parse(set.Tables[0].Rows[0][1].ToString())==int.Parse(DeclarationMonth)))
				{
					startIndex=1;
					dates=new Date[set.Tables[0].Rows.Count-1];
				}
				else
				{
					dates=new Date[set.Tables[0].Rows.Count];
				}
				
				int k=0;

				// i walks the rows from startIndex while k fills the array from 0. Date is a
				// struct, so the array elements already exist and their fields are set in place;
				// Day stays 0.
				for(int i = startIndex; i < set.Tables[0].Rows.Count; i++, k++)
				{
					dates[k].Year = int.Parse(set.Tables[0].Rows[i][0].ToString());
					dates[k].Month = int.Parse(set.Tables[0].Rows[i][1].ToString());
				}
			}

			return dates;
		}
		#endregion

		#region //得到最后一次申报期
		/// <summary>
		/// Finds the newest period in two queries: first the largest year, then the largest month
		/// within that year. Year, Month and Day are all 0 when the table is empty or the year is
		/// not positive.
		/// </summary>
		public static Date GetLastYearMonth(string TableName,string YearFieldName,string MonthFieldName)
		{
			Date date;
			date.Year=0;
			date.Month=0;
			date.Day=0;
			int tempYear=0,tempMonth=0;
            string strsql = "SELECT MAX(" + YearFieldName + ") FROM " + TableName ;
			
			DataSet ds=Singleton<DataProviderService>.Instance.QueryData(strsql);

			if(ds.Tables.Count>0)
			{
                // MAX over an empty table returns one row holding NULL, and this check turns that
                // into year 0.
                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0] != DBNull.Value)
                {
                    tempYear = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                }
                if (tempYear > 0)
                {
                    strsql = "SELECT MAX(" + MonthFieldName + ") FROM " + TableName + " WHERE ";
                    strsql += YearFieldName + "=" + tempYear.ToString();
                    ds = Singleton<DataProviderService>.Instance.QueryData(strsql);
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The month comes only from rows of the winning year. Rows (Y-1, 12) and
                        // (Y, 3) give Y/3, not Y/12.
                        tempMonth = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                    }
                    date.Year = tempYear;
                    date.Month = tempMonth;
                }
			}
			
			return date;
		}

        /// <summary>
        /// 得到起始期间
        /// </summary>
        /// <returns>Date</returns>
		public static Date GetFirstDeclarationPeriod()
		{
			// Day starts at 1 and Year/Month at 0, so callers can tell an empty result by Year
			// being 0.
			Date date;
			date.Year=0;
			date.Month=0;
			date.Day=1;

            // Earliest period with ApplyState=1, sorted ascending by year and then by period. It
            // is not filtered by taxpayer.
            string strsql = "SELECT DISTINCT  cYear, cPeriod from GARVODOR_PTStatus WHERE ApplyState=1 ORDER BY cYear, cPeriod  LIMIT 1";

			DataSet ds=Singleton<DataProviderService>.Instance.QueryData(strsql);
		
			if(ds.Tables.Count>0 && ds.Tables[0].Rows.Count>0)
			{
                date.Year = int.Parse(ds.Tables[0].Rows[0][0].ToString());
                date.Month = int.Parse(ds.Tables[0].Rows[0][1].ToString());
			}

			return date;
		}
		#endregion
		
		#region //得到当前可用ID
		/// <summary>
		/// Largest ID in the table. When MAX yields NULL, ToString gives "" and the result stays 0.
		/// AddLastMonthExchangeRates numbers its new rows from this value.
		/// </summary>
		private static long GetMaxID(string TableName)
		{
            string strSql = "SELECT MAX(ID) FROM " + TableName;
			DataSet set = Singleton<DataProviderService>.Instance.QueryData(strSql);
			long maxID = 0;
			if(set.Tables.Count > 0 && set.Tables[0].Rows[0][0].ToString() != "")
			{ 
				maxID = long.Parse(set.Tables[0].Rows[0][0].ToString());
			} 
			return maxID;
		}

		/// <summary>
		/// Access only. It collapses GARVODOR_ID to exactly one row with the counter at 0, whether the
		/// table had several rows or none.
		/// </summary>
		private static void SetMaxID()
		{
			// Does nothing for any DBType other than Access.
			if(DBType==DataBaseType.Access)
			{
				DataProviderService service 
					= Singleton<DataProviderService>.Instance;	
				DataSet set = service.QueryData("select * from garvodor_id");
				if(set.Tables.Count > 0)
				{
                    // With several rows the table is emptied and one seed row holding 0 is
                    // written. With no rows the seed row is inserted. A single existing row is
                    // left unchanged.
                    if (set.Tables[0].Rows.Count > 1)
                    {
                        service.ExcuteCommandWithNonData("delete from garvodor_id");
                        service.ExcuteCommandWithNonData("insert into garvodor_id (id_friend, id_value) values(1,0)");
                    }
                    else if (set.Tables[0].Rows.Count == 0)
                    {
                        service.ExcuteCommandWithNonData("insert into garvodor_id (id_friend, id_value) values(1,0)");
                    }
				}

				set = service.QueryData("select * from garvodor_id");
				try
				{
					long temp = long.Parse(set.Tables[0].Rows[0]["IdValue"].ToString());
				}
				catch
				{
					;
				}
			}
		}

        /// <summary>
        /// 获取一个可用的id
        /// </summary>
        /// <returns></returns>
		public static long GetAvailableID()
		{
			// Non-Access databases delegate to the batch overload with a count of one. For Access,
			// the counter row is read, repaired if needed, incremented and written back: a counter
			// at 41 returns 42 and stores 42. If the query returns no table, 0 is returned and
			// nothing is written.
			if(DBType!=DataBaseType.Access)
			{
				return GetAvailableID(1)[0];
			}
			else
			{
				long curID=0;
				DataProviderService service= Singleton<DataProviderService>.Instance;	
				DataSet set =service.QueryData("select * from GARVODOR_ID");

				if(set.Tables.Count > 0)
				{
					// A row count other than one, or a null or empty Id_Value, calls SetMaxID and
					// then reads the table again.
					if(set.Tables[0].Rows.Count != 1 
						|| set.Tables[0].Rows[0]["Id_Value"] == null
						|| set.Tables[0].Rows[0]["Id_Value"].ToString() == "" )
					{
						SetMaxID();
						set = service.QueryData("select * from GARVODOR_ID");
					}

					curID = long.Parse(set.Tables[0].Rows[0]["Id_Value"].ToString());
					curID++;
					// This UPDATE has no WHERE clause, so it relies on the table holding exactly
					// one row.
					service.ExcuteCommandWithNonData("update garvodor_id set id_value="+curID.ToString());
				}
				
				
				return curID;
			}
		}

        /// <summary>
        /// 获取多个可用的id
        /// </summary>
        /// <param name="num">id数量</param>
        /// <returns></returns>
		public static long[] GetAvailableID(int num)
		{
			// A zero or negative count returns null, not an empty array.
			if(num<=0)
			{
				return null;
			}

			long[] ids =new long[num];
			DataProviderService service= Singleton<DataProviderService>.Instance;	
			// Access and MySql take the same steps: read the counter row, hand out the next num
			// values, then store the last one. Other database types use the CurrentID column
			// instead.
			if(DBType==DataBaseType.Access)
			{
				DataSet set =service.QueryData("select * from GARVODOR_ID");		

				if(set.Tables.Count > 0)
				{
					if(set.Tables[0].Rows.Count != 1)
					{
						SetMaxID();
						set = service.QueryData("select * from GARVODOR_ID");
					}

					long curID = long.Parse(set.Tables[0].Rows[0]["Id_Value"].ToString());
					for(int i=0;i<num;i++)
					{
						// Pre-increment: a counter at 10 with num 3 yields 11, 12 and 13, and 13
						// is stored.
						ids[i] = ++curID;
					}
					service.ExcuteCommandWithNonData("update garvodor_id set id_value="+curID.ToString());
				}
			}
            else if (DBType == DataBaseType.MySql)
            {
                DataSet set = service.QueryData("select * from GARVODOR_ID");

                if (set.Tables.Count > 0)
                {
                    if (set.Tables[0].Rows.Count != 1)
                    {
                        SetMaxID();
                        set = service.QueryData("select * from GARVODOR_ID");
                    }

                    long curID = long.Parse(set.Tables[0].Rows[0]["Id_Value"].ToString());
                    for (int i = 0; i < num; i++)
                    {
                        ids[i] = ++curID;
                    }
                    service.ExcuteCommandWithNonData("update garvodor_id set id_value=" + curID.ToString());
                }
            }
			else
			{
                long currentID = 0;

				// Takes the highest CurrentID and advances the counter by num in a single UPDATE.
				// The IDs are then computed locally from the old value.
				DataTable dt = service.GetTable("SELECT CurrentID FROM GARVODOR_ID ORDER BY CurrentID DESC LIMIT 1");
				if(dt != null && dt.Rows.Count > 0)
				{
					currentID = long.Parse(dt.Rows[0][0].ToString());
					// Matching on the old CurrentID limits the UPDATE to that row. Example:
					// CurrentID 100 with num 5 stores 105 and returns 101 to 105.
					service.ExcuteCommandWithNonData("Update GARVODOR_ID Set CurrentID=" + (currentID+num).ToString() + " Where CurrentID=" + currentID.ToString());
				}
                else
                {
                    // When there is no row, a seed row holding num is inserted, and the returned
                    // IDs run from 1 to num.
                    service.ExcuteCommandWithNonData("Insert into GARVODOR_ID (ID_Friend,CurrentID) values(0," + (currentID + num).ToString() + ")");
                }

				for(int i=0;i<num;i++)
				{
					ids[i] = ++currentID;
				}
				
			}

			return ids;
		}
		#endregion
		

		#region////人民币汇率
		
		/// <summary>
		/// 当前汇率列表
		/// </summary>
		private static ArrayList currencyList = new ArrayList();

		/// <summary>
		/// 取指定期间的汇率
		/// </summary>
		/// <param name="rYear">期间年</param>
		/// <param name="rMonth">期间月</param>
		/// <returns>汇率数组</returns>
		public static Currency[] GetCustomizingCurrencies(int rYear,int rMonth)
		{
			// Reads GARVODOR_ExchangeRates directly and neither reads nor fills the cache. Returns
			// an empty array when the period has no rows, and null only when the query returns no
			// table.
			Currency[] currencies=null;
			string strSql="SELECT * FROM GARVODOR_ExchangeRates WHERE rateYear="+rYear.ToString();
			strSql=strSql+" AND rateMonth="+rMonth.ToString();
			DataProviderService service = Singleton<DataProviderService>.Instance;	
			DataSet set = service.QueryData(strSql);
			if(set.Tables.Count>0)
			{
				DataTable table=set.Tables[0];
				currencies=new Currency[table.Rows.Count];
				for(int i=0;i<table.Rows.Count;i++)
				{
					DataRow row=table.Rows[i];
					currencies[i].BZ_DM=row["BZ_DM"].ToString();
					currencies[i].BZ_MC=row["BZ_MC"].ToString();
					// double.Parse uses the current culture, so the stored rate text must use its
					// decimal separator.
					currencies[i].Rate=double.Parse(row["Rate"].ToString());
					currencies[i].rYear=int.Parse(row["rateYear"].ToString());
					currencies[i].rMonth=int.Parse(row["rateMonth"].ToString());
				}
			}
			return currencies;
		}

		/// <summary>
		/// 根据id从数据库获取汇率列表中获取汇率信息
		/// </summary>
		/// <param name="CurrencyCode">币种id</param>
		/// <param name="rYear">期间年</param>
		/// <param name="rMonth">期间月</param>
		/// <returns>汇率（0读取错误）</returns>
		private static double GetExchangeRateFromList(string CurrencyCode,int rYear,int rMonth)
		{
			// Returns 0 when the cache holds no rate of the period. It returns -1 when the period is
			// cached but the currency is not. If several entries match, the last one wins.
			double rate=-1;
			if(CurrencyInList(rYear,rMonth))
			{
				// Both the argument and the cached code are trimmed, so padded codes from the
				// database still match.
				CurrencyCode=CurrencyCode.Trim();
				for(int i=0;i<currencyList.Count;i++)
				{
					Currency currency=(Currency)currencyList[i];
					if(currency.BZ_DM.Trim()==CurrencyCode && currency.rYear==rYear && currency.rMonth==rMonth)
					{
						rate=((Currency)currencyList[i]).Rate;
					}
				}
			}
			else
			{
				rate=0;
			}
			return rate;
		}

		/// <summary>
		/// 检查汇率列表是否有记录
		/// </summary>
		/// <param name="rYear">年</param>
		/// <param name="rMonth">月</param>
		/// <returns>是否存在</returns>
		private static bool CurrencyInList( int rYear,int rMonth)
		{
			// Returns true as soon as any cached entry has the period, whatever its currency. This
			// is what separates the 0 and -1 results of GetExchangeRateFromList.
			bool inList=false;
			if(currencyList!=null)
			{
				for(int i=0;i<currencyList.Count;i++)
				{
					Currency currency=(Currency)currencyList[i];
					if(currency.rYear == rYear && currency.rMonth == rMonth)
					{
						inList = true;
						break;
					}
				}
			}
			return inList;
		}
		
		/// <summary>
		/// 更新汇率列表
		/// </summary>
		public static void UpdateCurrencyList()
		{
			// Refreshes the cache for the GSSKSS period. Cached entries of that period are dropped
			// only when the database has rows for it, and then every row is appended. If the
			// database has none, the old cached entries stay.
			int year=int.Parse(GSSKSSYear);
			int month=int.Parse(GSSKSSMonth);
			string strSql="SELECT * FROM GARVODOR_ExchangeRates WHERE " ;
			strSql=strSql+"rateYear="+year.ToString()+" AND rateMonth="+month.ToString();
			DataProviderService service = Singleton<DataProviderService>.Instance;	
			DataSet set = service.QueryData(strSql);
			if(set.Tables.Count>0 && set.Tables[0].Rows.Count>0)
			{
				if(CurrencyInList(year , month))
				{
					for(int i=0;i<currencyList.Count;i++)
					{
						Currency cur =(Currency)currencyList[i];
						if(cur.rYear == year && cur.rMonth == month)
						{
							currencyList.RemoveAt(i);
							// Stepping i back keeps the index on the element that moved into the
							// removed slot, so adjacent matches are not skipped.
							i--;
						}
					}
				}

				foreach(DataRow r in set.Tables[0].Rows)
				{
					Currency curr=new Currency();
					// Unlike GetExchangeRate, this path stores BZ_DM untrimmed and does not load
					// BZ_MC. Lookups trim the cached code, so matching is not affected.
					curr.BZ_DM=r["BZ_DM"].ToString();
					curr.Rate=double.Parse(r["Rate"].ToString());
					curr.rYear=int.Parse(r["rateYear"].ToString());
					curr.rMonth=int.Parse(r["rateMonth"].ToString());
					currencyList.Add(curr);
				}
			}

		}

		/// <summary>
		/// 返回申报期的汇率
		/// </summary>
		/// <param name="CurrencyCode">币种代码</param>
		/// <param name="rYear">期间年</param>
		/// <param name="rMonth">期间月</param>
		/// <returns>汇率（0读取错误）</returns>
		public static double GetExchangeRate(string CurrencyCode,int rYear,int rMonth)
		{
			double rate= GetExchangeRateFromList(CurrencyCode,rYear,rMonth);
			// The database is queried only when the cache holds no rate of the period (0). A -1
			// miss, the period cached but not the currency, is returned without a reload.
			if(rate == 0)
			{	
				string strSql="SELECT * FROM GARVODOR_ExchangeRates WHERE " ;
				strSql=strSql+"rateYear="+rYear.ToString()+" AND rateMonth="+rMonth.ToString();
				

				DataProviderService service = Singleton<DataProviderService>.Instance;	
				DataSet set = service.QueryData(strSql);

				if(set.Tables.Count>0 && set.Tables[0].Rows.Count>0)
				{
					foreach(DataRow r in set.Tables[0].Rows)
					{
						Currency curr=new Currency();
						curr.BZ_DM=r["BZ_DM"].ToString().Trim();
						curr.Rate=double.Parse(r["Rate"].ToString());
						curr.rYear=int.Parse(r["rateYear"].ToString());
						curr.rMonth=int.Parse(r["rateMonth"].ToString());
						// Appends without removing anything. This branch runs only when no entry
						// of the period was cached, so it adds no duplicates of the period.
						currencyList.Add(curr);
					}
				}
				// If the period has no rows, this still returns 0.
				rate = GetExchangeRateFromList(CurrencyCode, rYear, rMonth);
			}

			return rate;
		}
		
		/// <summary>
		/// 返回当前汇率
		/// </summary>
		/// <param name="CurrencyCode">币种代码</param>
		/// <returns></returns>
		public static double GetCurrentExchangeRate(string CurrencyCode)
		{
			// Uses the GSSKSS period, which is the previous month unless it has been overridden.
			// The period text must parse as integers.
			return GetExchangeRate(CurrencyCode, int.Parse(GSSKSSYear), int.Parse(GSSKSSMonth));
		}

		#endregion

		#region////人民币汇率 end
        /// <summary>
        /// 以币种代码表中的汇率重新生成当前所属期的汇率
        /// </summary>
		public static void AddLastMonthExchangeRates()
		{
			// Rebuilds the GSSKSS period's rows with one row per currency from the 币种 code table,
			// using each code's RMBHL as the rate. When that code list is empty, nothing is
			// deleted or added.
			int year=int.Parse(GSSKSSYear);
			int month=int.Parse(GSSKSSMonth);
			string strSql="SELECT * FROM GARVODOR_ExchangeRates WHERE rateYear="+year.ToString();
			strSql=strSql+" AND rateMonth="+month.ToString();
			DataProviderService service = Singleton<DataProviderService> .Instance;	
			DataSet set = service.QueryData(strSql);
            

            System.Collections.Generic.List<PeldaLin.GARVODOR.BizCodes.BZSETBZ> bzList = Singleton<RelationService>.Instance.GetCodeParsesByTableName<BZSETBZ >("币种", false);

			if(bzList.Count >0)
			{
				// Existing rows of the period are deleted in the database first. The DataSet still
				// holds those old rows, while the new rows are added to it as separate entries.
				if(set.Tables[0].Rows.Count > 0)
				{
					strSql="delete from GARVODOR_ExchangeRates WHERE rateYear="+year.ToString();
					strSql=strSql+" AND rateMonth="+month.ToString();
					service.ExcuteCommandWithNonData(strSql);
				}

				// New IDs continue from the table's maximum, read after the delete. A maximum of
				// 57 numbers three currencies 58, 59 and 60.
				long id = GetMaxID("GARVODOR_ExchangeRates");

                System.Collections.ArrayList arlRows = new System.Collections.ArrayList();

                int iBzCount = bzList.Count;
                DataRow dr;
                for (int i = 0; i < iBzCount; i++)
                {
                    // New rows reuse the schema of the queried table, so the column names must
                    // match GARVODOR_ExchangeRates.
                    dr = set.Tables[0].NewRow();
                    dr["ID"] = ++id;
                    dr["BZ_DM"] = bzList[i].CODE;
                    dr["BZ_MC"] = bzList[i].NAME;
                    dr["rateYear"] = year;
                    dr["rateMonth"] = month;
                    dr["Rate"] = bzList[i].RMBHL;

                    arlRows.Add(dr);
                }
                int k;
                for (k = 0; k < arlRows.Count; k++)
                {
                    set.Tables[0].Rows.Add((DataRow)arlRows[k]);
                }
                // Saves the DataSet under the GARVODOR_ExchangeRates name. The currencyList cache
                // is not refreshed here, so cached rates of the period can differ until
                // UpdateCurrencyList runs.
                service.Update(set, "GARVODOR_ExchangeRates");

			}

		}

		#endregion
		#region////计算机配置信息
		/// <summary>
		/// Operator values are held only in memory and never touch the database. They stay null
		/// until assigned.
		/// </summary>
		private static string currentOperator=null;
		public static string CurrentOperator
		{
			get
			{return currentOperator;}
			set
			{currentOperator=value;}
		}	
		
		private static string currentOperatorName=null;
		/// <summary>
		/// 取得当前操作员姓名
		/// </summary>
		public static string CurrentOperatorName
		{
			get
			{return currentOperatorName;}
			set
			{currentOperatorName=value;}
		}	
		#endregion
		#region////会计业务人基础信息
		/// <summary>
		/// Key used in the taxpayer queries of ProductType, GetBizInfos, GetGSGB, SBDWBM and
		/// GetRecentDeclarationPeriods. It is 0 until CurrentNSRDZDAH is set.
		/// </summary>
		private static decimal currentNSRDZDAH=0;
		/// <summary>
		/// Together with the fields below, these are filled by GetBizInfos from one
		/// GARVODOR_KJYWRJCXX row. They keep their earlier values when that row is missing.
		/// </summary>
		private static string currentKJYWRMC=null;
		private static string currentKJYWRDZ=null;
		private static string currentLXDH=null;
		private static string currentYZBM=null;
		private static string currentKHYH=null;
		private static string currentKHYH_DM=null;
		private static string currentYHZH=null;
		private static string currentYHZL_DM=null;
		private static string currentKKKHYH=null;
		private static string currentKKYHZH=null;
		private static string currentZGSWJG_DM=null;
		private static string currentZGSWJG_MC=null;
		private static string currentKJYWRLX_DM=null;
		private static string currentXZQH_DM=null;
		private static string currentHY_DM=null;
		private static string currentJJLX_DM=null;
		private static string currentNSRSBH=null;
		private static string currentSWDJZHM=null;
		private static string currentFDDBRXM=null;
		/// <summary>
		/// Stays 'N' until GetBizInfos finds a non-empty GDGGBZ, of which only the first character
		/// is kept.
		/// </summary>
		private static char currentGDGGBZ='N';
		private static int currentZGZS=0;
		private static string currentTXMM=null;
		
		/// <summary>
		/// Defaults to SqlServer. Both GetAvailableID overloads and SetMaxID branch on it, so it
		/// must match the real database before IDs are requested.
		/// </summary>
		private static DataBaseType dbType=DataBaseType.SqlServer;
		/// <summary>
		/// These values are not loaded by GetBizInfos; they change only through their properties.
		/// </summary>
		private static double currentJDSPGZ=0;
		private static double currentXSCBFBL=0;
		private static double currentLSCBFBL=0;
		private static int currentKTSBFMXSB=0;
		private static int currentKTGHJFWSKK=0;
		private static string currentDM_CZRY=null;
		private static string currentDM_SWJG=null;

		/// <summary>
		/// 数据库类型
		/// </summary>
		public static DataBaseType DBType
		{
			get
			{return dbType;}
			set
			{dbType=value;}
		}

		public static int FYKCBZYXXZYF
		{
			get { return fYKCBZYXXZYF; }
			set { fYKCBZYXXZYF = value; }
		}

		/// <summary>
		/// Default 1, replaced by GetBizInfos when the FYKCBZYXXZYF column is not empty.
		/// </summary>
		private static int fYKCBZYXXZYF = 1; // 费用开成本折延限制月份

		/// <summary>
		/// 申报单位编号
		/// </summary>
		public static string SBDWBM
		{
			get { return sbDWBM; }
			// Write-through setter: the value is stored in memory and saved to the current
			// taxpayer's row at once. Single quotes are doubled so the text stays one SQL literal.
			// A null value is written as '' because null concatenates as empty text.
			set 
			{ 
				sbDWBM = value; 
				DataProviderService ps=Singleton<DataProviderService>.Instance;
				string code = sbDWBM == null ? null : sbDWBM.Replace("'", "''");
				ps.ExcuteCommandWithNonData("Update GARVODOR_KJYWRJCXX Set SBDWBM = '"+ code +
												"' Where NSRDZDAH='"+currentNSRDZDAH+"'");
			}
		}


		/// <summary>
		/// 取唯一的纳税人代征号
		/// </summary>
		/// <returns>纳税人代征号</returns>		
		public static decimal GetUniqueNSRDZDAH()
		{
			// Takes the first row of GARVODOR_KJYWRJCXX with no ordering or filter, so the result
			// is unique only while the table holds one taxpayer. Returns -1 when there is no row.
			DataProviderService ps=Singleton<DataProviderService>.Instance;
			DataSet ds=ps.QueryData("SELECT NSRDZDAH FROM GARVODOR_KJYWRJCXX");
			decimal nsrdzdah=-1;
			if(ds != null && ds.Tables.Count >0 && ds.Tables[0].Rows.Count > 0)
			{
				nsrdzdah = decimal.Parse(ds.Tables[0].Rows[0]["NSRDZDAH"].ToString());
			}
			return nsrdzdah;
		}

		/// <summary>
		/// 取唯一的纳税人识别号
		/// </summary>
		/// <returns>纳税人识别号</returns>		
		public static string GetUniqueNSRSBH()
		{
			// Same single-row pattern as GetUniqueNSRDZDAH. Returns an empty string when there is
			// no row.
			DataProviderService ps=Singleton<DataProviderService>.Instance;
            DataSet ds = ps.QueryData("SELECT nsrsbh FROM GARVODOR_KJYWRJCXX");
			string  nsrsbh="";
			if(ds != null && ds.Tables.Count >0 && ds.Tables[0].Rows.Count > 0)
			{
				nsrsbh = ds.Tables[0].Rows[0]["nsrsbh"].ToString();
			}
			return nsrsbh;
		}

		/// <summary>
		/// 取当前会计业务人基础信息
		/// </summary>
		/// <returns>取当前会计业务人基础信息是否成功</returns>
		public static bool GetBizInfos()
		{
			// Loads the current taxpayer's row into the static fields and returns true. It returns
			// false when no row is found, and the fields keep their earlier values. A parse
			// failure on a numeric or date column throws and leaves the fields partly updated.
			bool returnValue=false;
			string strSql="SELECT * FROM GARVODOR_KJYWRJCXX WHERE NSRDZDAH = "+ "'" + currentNSRDZDAH.ToString() + "'";
			DataProviderService service = Singleton<DataProviderService>.Instance;	
			DataSet set =service.QueryData(strSql);

			if(set!=null && set.Tables.Count >0 && set.Tables[0].Rows.Count > 0)
			{
				SysInfo.currentTXMM=set.Tables[0].Rows[0]["credit"].ToString().Trim();
				SysInfo.currentKJYWRMC=set.Tables[0].Rows[0]["MC"].ToString().Trim();
				SysInfo.currentKJYWRDZ=set.Tables[0].Rows[0]["DZ"].ToString().Trim();
				SysInfo.currentLXDH=set.Tables[0].Rows[0]["LXDH"].ToString().Trim();
				SysInfo.currentYZBM=set.Tables[0].Rows[0]["YZBM"].ToString().Trim();
				SysInfo.currentKHYH=set.Tables[0].Rows[0]["KHYH"].ToString().Trim();
				SysInfo.currentKHYH_DM=set.Tables[0].Rows[0]["KHYH_DM"].ToString().Trim();
				SysInfo.currentYHZH=set.Tables[0].Rows[0]["YHZH"].ToString().Trim();
				SysInfo.currentYHZL_DM=set.Tables[0].Rows[0]["YHZL_DM"].ToString().Trim();
				SysInfo.currentKKKHYH=set.Tables[0].Rows[0]["KKKHYH"].ToString().Trim();
				SysInfo.currentKKYHZH=set.Tables[0].Rows[0]["KKYHZH"].ToString().Trim();
				SysInfo.currentZGSWJG_DM=set.Tables[0].Rows[0]["ZGSWJG_DM"].ToString().Trim();
				SysInfo.currentZGSWJG_MC=set.Tables[0].Rows[0]["ZGSWJGMC"].ToString().Trim();
				SysInfo.currentKJYWRLX_DM=set.Tables[0].Rows[0]["KJYWRLX_DM"].ToString().Trim();
				SysInfo.currentXZQH_DM=set.Tables[0].Rows[0]["XZQH_DM"].ToString().Trim();
				SysInfo.currentHY_DM=set.Tables[0].Rows[0]["HY_DM"].ToString().Trim();
				SysInfo.currentDM_CZRY=set.Tables[0].Rows[0]["DM_CZRY"].ToString().Trim();
				SysInfo.currentDM_SWJG=set.Tables[0].Rows[0]["DM_SWJG"].ToString().Trim();

				// An empty GDGGBZ or ZGRS keeps the previous value rather than resetting it to a
				// default.
				if(set.Tables[0].Rows[0]["GDGGBZ"].ToString().Length > 0)
				{
					SysInfo.currentGDGGBZ=set.Tables[0].Rows[0]["GDGGBZ"].ToString()[0];
				}

				if(set.Tables[0].Rows[0]["ZGRS"].ToString().Length > 0)
				{
					SysInfo.currentZGZS=int.Parse(set.Tables[0].Rows[0]["ZGRS"].ToString());
				}
				
				SysInfo.currentJJLX_DM=set.Tables[0].Rows[0]["JJLX_DM"].ToString().Trim();
				SysInfo.currentNSRSBH=set.Tables[0].Rows[0]["NSRSBH"].ToString().Trim();
				
				// CurrentSWDJZHM receives the same NSRSBH column value as CurrentNSRSBH.
				SysInfo.currentSWDJZHM=set.Tables[0].Rows[0]["NSRSBH"].ToString().Trim();
				SysInfo.currentFDDBRXM=set.Tables[0].Rows[0]["FDDBRXM"].ToString().Trim();
			
				// A date column is parsed only when it is non-empty. DateTime.Parse follows the
				// current culture and throws on text it cannot read.
				if(set.Tables[0].Rows[0]["GSKYRQ"].ToString()!="")
				{
					SysInfo.currentGSKYRQ =System.DateTime.Parse(set.Tables[0].Rows[0]["GSKYRQ"].ToString().Trim());
				}
				if(set.Tables[0].Rows[0]["HZDJRQ"].ToString()!="")
				{
					SysInfo.currentHZDJRQ =System.DateTime.Parse(set.Tables[0].Rows[0]["HZDJRQ"].ToString().Trim());
				}
				if(set.Tables[0].Rows[0]["KSSYRQ"].ToString()!="")
				{
					SysInfo.currentKSSYRQ =System.DateTime.Parse(set.Tables[0].Rows[0]["KSSYRQ"].ToString().Trim());
				}

				if(set.Tables[0].Rows[0]["FYKCBZYXXZYF"].ToString() != "" )
				{
					fYKCBZYXXZYF = int.Parse(set.Tables[0].Rows[0]["FYKCBZYXXZYF"].ToString().Trim());
				}

				if(set.Tables[0].Rows[0]["SBDWBM"].ToString() != "" )
				{
					sbDWBM = set.Tables[0].Rows[0]["SBDWBM"].ToString().Trim();
				}

				// 企业所得税会计制度：企业所得税参数（GARVODOR_EntParam，随登记信息下发或由初始化向导保存）第7项，会计制度列表的序号（0 企业会计制度）
				IDbDataParameter p = service.GetDbFactory().CreateParameter();
				p.ParameterName = "@n";
				p.Value = currentNSRDZDAH.ToString();
				// Unlike the other queries here, this one binds the taxpayer key as parameter @n
				// instead of placing it in the SQL text.
				DataSet kjzd = service.DoDataSet("SELECT ParaValue FROM GARVODOR_EntParam WHERE NSRDZDAH = @n AND ParaIndex = 7", new IDbDataParameter[] { p });
				int index;
				// QYSDS_KJZD becomes the stored index plus one, or 0 when there is no row, the
				// text is not an integer, or the value is negative. Stored "0" gives 1, stored "3"
				// gives 4, and no row gives 0.
				EnterpriseInfo.QYSDS_KJZD = kjzd.Tables[0].Rows.Count > 0 && int.TryParse(kjzd.Tables[0].Rows[0][0].ToString(), out index) && index >= 0 ? index + 1 : 0;

				returnValue=true;
			}
			return returnValue;
		}

		/// <summary>
		/// 代征号
		/// </summary>
		public static decimal CurrentNSRDZDAH
		{
			// Setting this key does not reload anything. GetBizInfos must be called again for the
			// other Current fields to match the new taxpayer.
			get
			{return currentNSRDZDAH;}
			set
			{currentNSRDZDAH=value;}
		}	

		/// <summary>
		/// Returns 0 when the row is missing or GSGB is empty. Otherwise the value is parsed as a
		/// decimal under the current culture, and non-numeric text throws.
		/// </summary>
		public static decimal GetGSGB()
		{
			decimal returnValue=new decimal(0);
			string strSql="SELECT GSGB FROM GARVODOR_KJYWRJCXX WHERE NSRDZDAH ='" + currentNSRDZDAH.ToString() +"'";
			DataProviderService service = Singleton<DataProviderService>.Instance;	
			DataSet set = service.QueryData(strSql);

			if(set!=null && set.Tables.Count >0 && set.Tables[0].Rows.Count > 0 && set.Tables[0].Rows[0][0].ToString() != string.Empty)
			{
				returnValue = decimal.Parse(set.Tables[0].Rows[0][0].ToString());
			}
			return returnValue;
		}
		/// <summary>
		/// 会计业务人名称
		/// </summary>
		public static string CurrentKJYWRMC
		{
			get
			{return currentKJYWRMC;}
			set
			{currentKJYWRMC=value;}
		}	

		public static string CurrentKJYWRDZ
		{
			get
			{return currentKJYWRDZ;}
			set
			{currentKJYWRDZ=value;}
		}		

		public static string CurrentLXDH
		{
			get
			{return currentLXDH;}
			set
			{currentLXDH=value;}
		}		

		public static string CurrentYZBM
		{
			get
			{return currentYZBM;}
			set
			{currentYZBM=value;}
		}		

		public static string CurrentKHYH
		{
			get
			{return currentKHYH;}
			set
			{currentKHYH=value;}
		}		

		public static string CurrentKHYH_DM
		{
			get
			{return currentKHYH_DM;}
			set
			{currentKHYH_DM=value;}
		}		

		public static string CurrentYHZH
		{
			get
			{return currentYHZH;}
			set
			{currentYHZH=value;}
		}		

		public static string CurrentYHZL_DM
		{
			get
			{return currentYHZL_DM;}
			set
			{currentYHZL_DM=value;}
		}

		public static string CurrentKKKHYH
		{
			get
			{return currentKKKHYH;}
			set
			{currentKKKHYH=value;}
		}		

		public static string CurrentKKYHZH
		{
			get
			{return currentKKYHZH;}
			set
			{currentKKYHZH=value;}
		}		

		public static string CurrentKJYWRLX_DM
		{
			get
			{return currentKJYWRLX_DM;}
			set
			{currentKJYWRLX_DM=value;}
		}		

		public static string CurrentZGSWJG_DM
		{
			get
			{return currentZGSWJG_DM;}
			set
			{currentZGSWJG_DM=value;}
		}		

		public static string CurrentZGSWJG_MC
		{
			get
			{return currentZGSWJG_MC;}
			set
			{currentZGSWJG_MC=value;}
		}		

		public static string CurrentXZQH_DM
		{
			get
			{return currentXZQH_DM;}
			set
			{currentXZQH_DM=value;}
		}		

		public static string CurrentHY_DM
		{
			get
			{return currentHY_DM;}
			set
			{currentHY_DM=value;}
		}		

		public static string CurrentJJLX_DM
		{
			get
			{return currentJJLX_DM;}
			set
			{currentJJLX_DM=value;}
		}		

		public static string CurrentNSRSBH
		{
			get
			{return currentNSRSBH;}
			set
			{currentNSRSBH=value;}
		}		

		public static string CurrentSWDJZHM
		{
			get
			{return currentSWDJZHM;}
			set
			{currentSWDJZHM=value;}
		}		

		public static string CurrentFDDBRXM
		{
			get
			{return currentFDDBRXM;}
			set
			{currentFDDBRXM=value;}
		}		

		public static char CurrentGDGGBZ
		{
			get
			{return currentGDGGBZ;}
			set
			{currentGDGGBZ=value;}
		}		

		public static DateTime CurrentGSKYRQ
		{
			get
			{return currentGSKYRQ;}
			set
			{currentGSKYRQ=value;}
		}		

		public static DateTime CurrentKSSYRQ
		{
			get
			{return currentKSSYRQ;}
			set
			{currentKSSYRQ=value;}
		}		
		
		public static DateTime CurrentHZDJRQ
		{
			get
			{return currentHZDJRQ;}
			set
			{currentHZDJRQ=value;}
		}		

		public static int CurrentZGZS
		{
			get
			{return currentZGZS;}
			set
			{currentZGZS=value;}
		}		

		public static double CurrentJDSPGZ
		{
			get
			{return currentJDSPGZ;}
			set
			{currentJDSPGZ=value;}
		}		

		public static double CurrentXSCBFBL
		{
			get
			{return currentXSCBFBL;}
			set
			{currentXSCBFBL=value;}
		}		

		public static double CurrentLSCBFBL
		{
			get
			{return currentLSCBFBL;}
			set
			{currentLSCBFBL=value;}
		}		

		public static int CurrentKTSBFMXSB
		{
			get
			{return currentKTSBFMXSB;}
			set
			{currentKTSBFMXSB=value;}
		}		

		public static int CurrentKTGHJFWSKK
		{
			get
			{return currentKTGHJFWSKK;}
			set
			{currentKTGHJFWSKK=value;}
		}		

		/// <summary>
		/// 操作人员
		/// </summary>
		public static string CurrentDMCZRY
		{
			get
			{return currentDM_CZRY;}
			set
			{currentDM_CZRY=value;}
		}		

		/// <summary>
		/// 所属税务机关
		/// </summary>
		public static string CurrentDMSWJG
		{
			get
			{return currentDM_SWJG;}
			set
			{currentDM_SWJG=value;}
		}		
		#endregion

		/// <summary>
		/// 当前职工平均工资信息
		/// </summary>
		private static double currentSHPJGZ=1651;

		/// <summary>
		/// 取当前社会平均工资
		/// </summary>
		public static double CurrentSHPJGZ
		{
			get
			{return currentSHPJGZ;}
			set
			{currentSHPJGZ=value;}
		}		

		public static double CurrentSHPJGZ_SX
		{
			// Derived on each read, so a new CurrentSHPJGZ takes effect at once: a stored value of
			// 2000 gives 6000.
			get
			{return currentSHPJGZ*3;}
		}		

		public static double CurrentSHPJGZ_XX
		{
			// Also derived on each read: a stored value of 2000 gives 1200.
			get
			{return currentSHPJGZ*0.6;}
		}		

        #region 2008-12-05年增加
        /// <summary>
        /// 应用程序目录的上级目录
        /// </summary>
        public static string GetCurrentDir
        {
            get
            {
                // BaseDirectory normally ends with a separator. Trimming it makes GetDirectoryName
                // return the parent folder rather than the folder itself.
                string strDir = AppDomain.CurrentDomain.BaseDirectory;

                // The folder above the program's, e.g. "C:\App\bin\" gives "C:\App" (on Mono "/opt/app/bin/" gives "/opt/app").
                return System.IO.Path.GetDirectoryName(strDir.TrimEnd('\\', '/'));

            }
        }
        #endregion
    }
}
