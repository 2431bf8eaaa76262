/*
 * Maps GARVODOR_XMGL_CZFP rows through ActiveRecord and adds a FindAll overload. The overload
 * forwards a filter string, an order string and this type to DataUtil.ExecuteSQLObject, then casts
 * the result to an array of this class.
 */
using System;
using Castle.ActiveRecord;
using GARVODOR.XMGL.Util;


namespace GARVODOR.XMGL.Models
{ 
	/// <summary>
	/// Maps one row of GARVODOR_XMGL_CZFP, a per-taxpayer year and period figure, with a query
	/// helper added below.
	/// </summary>
	[ActiveRecord("GARVODOR_XMGL_CZFP")]
	public class GARVODOR_XMGL_CZFP : ActiveRecordBase<GARVODOR_XMGL_CZFP>
	{
	 #region Private Fields
		private decimal _ySKJE;
		private decimal _jSKJE;
		private decimal _nSRDZDAH;
		private string _cYEAR;
		private string _cPERIOD;
		private string _PROJECTTYPE;
		private string _ISFPZF;
	 private int _id;
	 #endregion

	 #region Public Properties
	 
		[Property("YSKJE", ColumnType="Decimal")]
		public virtual decimal YSKJE
		{
			get { return _ySKJE; }
			set { _ySKJE = value; }
		}
		
		[Property("JSKJE", ColumnType="Decimal")]
		public virtual decimal JSKJE
		{
			get { return _jSKJE; }
			set { _jSKJE = value; }
		}
		
		[Property("NSRDZDAH", ColumnType="Decimal")]
		public virtual decimal NSRDZDAH
		{
			get { return _nSRDZDAH; }
			set { _nSRDZDAH = value; }
		}
		
		/// <summary>
		/// NotNull=true makes NHibernate reject a save while CYEAR, ISFPZF or CPERIOD is still
		/// null; PROJECTTYPE, the other string column, may stay null.
		/// </summary>
		[Property("CYEAR", ColumnType="String",NotNull=true)]
		public virtual string CYEAR
		{
			get { return _cYEAR; }
			set { _cYEAR = value; }
		}
		
			[Property("ISFPZF", ColumnType="String",NotNull=true)]
			public virtual string ISFPZF
			{
				get { return _ISFPZF; }
				set { _ISFPZF = value; }
			}

		[Property("CPERIOD", ColumnType="String",NotNull=true)]
		public virtual string CPERIOD
		{
			get { return _cPERIOD; }
			set { _cPERIOD = value; }
		}
		
	 	/// <summary>
	 	/// The key column and the property are both lower-case id, and Native leaves the key value
	 	/// to the database on insert.
	 	/// </summary>
	 	[PrimaryKey(PrimaryKeyType.Native, "id", ColumnType="Int32")]
		public virtual int id
		{
			get { return _id; }
			set { _id = value; }
		}
		[Property("PROJECTTYPE",ColumnType="String",NotNull=false)]
		public virtual string PROJECTTYPE
		{
			get { return _PROJECTTYPE; }
			set { _PROJECTTYPE = value; }
		}
		#endregion
		public static GARVODOR_XMGL_CZFP[] FindAll(string filter, string order)
		{
			// This is a direct array cast, so a result of any other runtime type throws
			// InvalidCastException, while a null result comes back as null.
			return (GARVODOR_XMGL_CZFP[])DataUtil.ExecuteSQLObject(filter, order, typeof(GARVODOR_XMGL_CZFP));
		}
	}
}
