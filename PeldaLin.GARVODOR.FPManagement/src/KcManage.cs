/*
 * Maintains the client's invoice stock table garvodor_fp_kc against the general stock table
 * garvodor_fp_zkc and the issued-invoice table GARVODOR_FP_KP, all through the DataProviderService
 * singleton. UpdateKCFB pulls missing ranges in from the general stock. UpdateYYKC and
 * ClearNonUseKCinClient remove stock ranges whose FS value equals the number of issued invoices
 * found in that range. IsExistKC decides whether a range is already present, getSYSL counts issued
 * invoices in a range, and each quoted value is passed through EscapeSql before being concatenated
 * into SQL.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.FPManagement
{
	/// <summary>
	/// 下载库存后对库存数据进行补录
	/// </summary>
	public class KcManage
	{
		#region 库存补录
		
		/// <summary>
		/// Copies every general stock (garvodor_fp_zkc) range into local stock (garvodor_fp_kc) unless an
		/// overlapping range with the same FP_DM is already there. Copied rows get ClientID 0,
		/// which is the value UpdateYYKC excludes.
		/// </summary>
		public static bool UpdateKCFB()
		{
			string sql="select * from garvodor_fp_zkc";


			DataProviderService svc = Singleton<DataProviderService>.Instance ;

			DataSet ds=svc.QueryData(sql);
			
			// The condition 1=2 returns no rows, so ds2 carries only garvodor_fp_kc's schema; new
			// rows are built on it and handed to svc.Update.
			sql="select * from garvodor_fp_kc where 1=2";

			DataSet ds2=svc.QueryData(sql);
			
			
			if(ds!=null && ds.Tables[0].Rows.Count>0)
			{
				for(int i=0;i<ds.Tables[0].Rows.Count;i++)
				{
					DataRow dr=ds.Tables[0].Rows[i];
					
					string fpqh=dr["fpqh"].ToString();
					string fpzh=dr["fpzh"].ToString();
					string fpdm=dr["FP_DM"].ToString();
					
					if(!IsExistKC("garvodor_fp_kc",fpdm,fpqh,fpzh))
					{
						DataRow newrow=ds2.Tables[0].NewRow();
						
						// Columns are copied by position starting at index 1, which assumes both
						// tables share column order. Column 0 is left at the new row's default.
						for(int j=1;j<ds.Tables[0].Columns.Count;j++)
						{
							newrow[j]=dr[j];
						}
						
						newrow["ClientID"]=0;
						
						ds2.Tables[0].Rows.Add(newrow);
					}
				}
			}
			
			return svc.Update(ds2,"GARVODOR_FP_KC");
		}

		/// <summary>
		/// Returns true when a row in tablename with the same FP_DM contains fpqh between its fpqh
		/// and fpzh; a second query then does the same check for fpzh. For example, with 100–199
		/// stored, checking 150–250 matches on the first query and checking 050–120 matches on the
		/// second.
		/// </summary>
		public static bool IsExistKC(string tablename,string fpdm,string fpqh,string fpzh)
		{
			string sql="";

			DataProveder.Service.DataProviderService svc = Singleton<DataProveder.Service.DataProviderService>.Instance;
		
			sql="select * from "+tablename+" where fpqh<='"+EscapeSql(fpqh)+"' and fpzh>='"+EscapeSql(fpqh)+"' and FP_DM='"+EscapeSql(fpdm)+"'";
		
			DataSet ds=svc.QueryData(sql);


			if(ds.Tables[0].Rows.Count>0)
			{
				return true;
			}

			sql="select * from "+tablename+" where fpqh<='"+EscapeSql(fpzh)+"' and fpzh>='"+EscapeSql(fpzh)+"' and FP_DM='"+EscapeSql(fpdm)+"'";
			
			ds=svc.QueryData(sql);

			if(ds.Tables[0].Rows.Count>0)
			{
				return true;
			}

			return false;
		}
		#endregion
		/// <summary>
		/// Doubles each single quote so the value stays inside one SQL string literal, so O'K
		/// becomes O''K. A null input returns null, which string concatenation turns into nothing
		/// between the quotes.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value==null ? null : value.Replace("'","''");
		}
		private static DataSet Query(string selectoinString)
		{
			DataProveder.Service.DataProviderService svc = Singleton<DataProveder.Service.DataProviderService>.Instance;
			
			return svc.QueryData(selectoinString) ;
		}
		/// <summary>
		/// 获取某种发票指定区间发票已使用的数量
		/// </summary>
		/// <returns></returns>
		public static int getSYSL(string fpzldm,string fpqh,string fpzh)
		{
			DataProveder.Service.DataProviderService svc = Singleton<DataProveder.Service.DataProviderService>.Instance;
			//取开票数据中大于票段起号小于票段止号的数量
			string where="select * from GARVODOR_FP_KP where NSRDZDAH="+SysInfo.CurrentNSRDZDAH+" and FPZL_DM='"+EscapeSql(fpzldm)+"'";
			// Loads every issued invoice for the current taxpayer and this type, then filters FPHM
			// to the fpqh..fpzh range in memory with DataTable.Select. The result is the number of
			// matching rows.
			DataSet ds=KcManage.Query(where);
			DataRow[] rows=ds.Tables[0].Select("FPHM>='"+EscapeSql(fpqh)+"' and FPHM<='"+EscapeSql(fpzh)+"'");
			return rows.Length;
		}

		/// <summary>
		/// 清理客户端无效的库存数据
		/// </summary>
		public static void ClearNonUseKCinClient()
		{
			DataProveder.Service.DataProviderService svc=Singleton<DataProveder.Service.DataProviderService>.Instance;
			string sql="select * from GARVODOR_FP_ZL where NSRDZDAH="+SysInfo.CurrentNSRDZDAH;
			DataSet ds=svc.QueryData(sql);
			// No invoice types means nothing is cleared.
			if(ds==null) return;
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				string fpzldm=dr["FPZL_DM"].ToString();
				ClearKc(fpzldm);
			}
		}

		private static void ClearKc(string fpzl_dm)
		{
			DataProveder.Service.DataProviderService svc = Singleton<DataProveder.Service.DataProviderService>.Instance;
			string sql="";
			// The MSSQL branch uses substring and the other branch uses mid; both take the first
			// 12 characters of fp_dm to compare with ysfpdm. A stock row is deleted when its FS
			// equals the count of issued invoices of this type within its range. For example, a
			// range with FS 50 and 50 issued invoices is removed, while one with 49 issued is
			// kept.
			if(GlobalInfo.SysInfo.DBType==AppConfigService.DataBaseType.MSSQL)
            {
				sql="delete from garvodor_fp_kc where id in ( select id from garvodor_fp_kc where  fs=(select count(1) from garvodor_fp_kp where fphm>=fpqh and substring(garvodor_fp_kc.fp_dm,1,12)=garvodor_fp_kp.ysfpdm and fphm<=fpzh and fpzl_dm='"+EscapeSql(fpzl_dm)+"'))";
            }
            else
            {
				sql="delete from garvodor_fp_kc where id in ( select id from garvodor_fp_kc where  fs=(select count(1) from garvodor_fp_kp where fphm>=fpqh and mid(garvodor_fp_kc.fp_dm,1,12)=garvodor_fp_kp.ysfpdm and fphm<=fpzh and fpzl_dm='"+EscapeSql(fpzl_dm)+"'))";
			}
			svc.ExcuteCommandWithNonData(sql);
		}

		/// <summary>
		/// 获取某种发票指定区间发票已使用的数量
		/// </summary>
		/// <returns></returns>
		public static int getSYSL(string fpzldm,string fpqh,string fpzh,string ysfpdm)
		{
			DataProveder.Service.DataProviderService svc = Singleton<DataProveder.Service.DataProviderService>.Instance;
			//取开票数据中大于票段起号小于票段止号的数量
			string where="select * from GARVODOR_FP_KP where NSRDZDAH="+SysInfo.CurrentNSRDZDAH+" and FPZL_DM='"+EscapeSql(fpzldm)+"'and ysfpdm='"+EscapeSql(ysfpdm.Substring(0,12))+"'";
			DataSet ds=KcManage.Query(where);
			DataRow[] rows=ds.Tables[0].Select("FPHM>='"+EscapeSql(fpqh)+"' and FPHM<='"+EscapeSql(fpzh)+"'");
			return rows.Length;
		}

		/// <summary>
		/// 对发票库存表中已使用完毕的票段，执行同步策略
		/// </summary>
		/// <returns></returns>
		public static bool UpdateYYKC()
		{
			string sql="select * from garvodor_fp_kc where ClientID <>0";


			DataProveder.Service.DataProviderService svc = Singleton<DataProveder.Service.DataProviderService>.Instance;

			DataSet ds=svc.QueryData(sql);

			// Returns false without calling Update when nothing qualifies.
			if(ds==null || ds.Tables[0].Rows.Count==0) return false;
			
			string fpzl_dm="",fpqh="",fpzh="",fp_dm="";
			
			int fs=0,sysl=0;

			for(int j=0,k=ds.Tables[0].Rows.Count;j<k;j++)
			{
				DataRow dr=ds.Tables[0].Rows[j];
				fpzl_dm=dr["FPZL_DM"].ToString();
				fpqh=dr["FPQH"].ToString();
				fpzh=dr["FPZH"].ToString();
				fp_dm=dr["FP_DM"].ToString();
				// int.Parse throws on an empty or non-numeric FS, which ends the pass before any
				// deletion is saved.
				fs=int.Parse(dr["FS"].ToString());

				// A range still present in the general stock is kept regardless of usage; only
				// ranges absent there are checked for full use.
				bool existzk=KcManage.IsExistKC("garvodor_fp_zkc",fp_dm,fpqh,fpzh);
				if(!existzk)
				{
					sysl=getSYSL(fpzl_dm,fpqh,fpzh,fp_dm);
				
					if(fs==sysl)
					{
						// Delete marks an unchanged row as Deleted but leaves it in Rows, so index
						// j and the cached count k stay valid. The marked rows are what svc.Update
						// receives.
						dr.Delete();
					}
				}
				
			}
			return svc.Update(ds,"garvodor_fp_kc");
		}
		#region 构造函数
		public KcManage()
		{
		}
		#endregion
	}
}
