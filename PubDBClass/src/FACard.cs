/*
 * Reads fixed-asset cards from an external finance database over OLE DB. It takes the connection
 * string, table name and column names from a FinSoftChoice. FindFACard builds a select from those
 * names unless a custom query is configured. It then copies the four configured columns of each
 * row into a FACard. BCheck is never set by the loader, so loaded cards start false.
 */
using System.Collections;
using System.Data;
using System.Data.OleDb;
using JalraDex.util;
namespace PubDBClass
{
	/// <summary>
	/// FACard 的摘要说明。
	/// </summary>
	public class FACard
	{
		private bool _BCheck;
		private string _Fassetid;
		private string _FassetNum;
		private string _Fassetname;
		private string _Fservicedate;

		public bool BCheck
		{
			get{return this._BCheck;}
			set{this._BCheck = value;}
		}

		public string Fassetid
		{
			get{return this._Fassetid;}
			set{this._Fassetid = value;}
		}

		public string FassetNum
		{
			get{return this._FassetNum;}
			set{this._FassetNum = value;}
		}

		public string Fassetname
		{
			get{return this._Fassetname;}
			set{this._Fassetname = value;}
		}

		public string Fservicedate
		{
			get{return this._Fservicedate;}
			set{this._Fservicedate = value;}
		}

		public FACard()
		{
		}

		public static IList FindFACard(FinSoftChoice fsc)
		{
			IList lstFACard = new ArrayList();
			OleDbConnection cn = null;
			// The separate connection string is preferred whenever it is non-empty; otherwise the
			// main one is used.
			if(util.StringIsEmpty(fsc.GDConnectionString))
			{
				cn = new OleDbConnection(fsc.ConnectionString);
			}
			else
			{
				cn = new OleDbConnection(fsc.GDConnectionString);
			}
			cn.Open();
			try
			{
				IDbCommand cmd = cn.CreateCommand();
				cmd.CommandType = CommandType.Text;
				if  (util.StringIsEmpty(fsc.FACardSql))
				{
					cmd.CommandText = "select " + fsc.FACardCodeField + "," + fsc.FAAssetNumField + 
						"," + fsc.FACardNameField + "," + fsc.FACardInDataField + 
						" from " + fsc.FACardTableName + " order by " + fsc.FACardCodeField;
				}
				else
				{
					// A custom query must still return columns named exactly as the configured
					// field names, because the loop below reads each column by those names.
					cmd.CommandText = fsc.FACardSql;
				}

				IDataReader dr = cmd.ExecuteReader();
				try
				{
					while(dr.Read())
					{
						FACard fc = new FACard();
						fc.Fassetid = DataUtil.FieldString(dr[fsc.FACardCodeField]);
						fc.FassetNum = DataUtil.FieldString(dr[fsc.FAAssetNumField]);
						fc.Fassetname = DataUtil.FieldString(dr[fsc.FACardNameField]);
						fc.Fservicedate = DataUtil.FieldString(dr[fsc.FACardInDataField]);
						lstFACard.Add(fc);
					}
				}
				finally
				{
					dr.Close();
				}
			}
			finally
			{
				// The connection is closed in finally after the reader. If Open itself throws, the
				// try is never entered.
				cn.Close();
			}
			return lstFACard;
		}


	}
}
