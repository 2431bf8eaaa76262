/*
 * Maps one database row to an object through Castle ActiveRecord. Each virtual property carries a
 * Property or PrimaryKey attribute that names its column and the NHibernate type used to convert
 * it. The private field behind each property holds the value in memory. When a row is loaded,
 * NHibernate fills the fields through the setters, and when it is saved, NHibernate reads them
 * back through the getters, so each property must stay paired with its field. Value-type members
 * start at their defaults (0, 0m, DateTime.MinValue) and are written with those values on save
 * unless they are set first.
 */
using System;
using Castle.ActiveRecord;

namespace GARVODOR.XMGL.Models
{ 
	/// <summary>
	/// Maps one row of the GARVODOR_TIntegration table; ActiveRecordBase supplies the static find
	/// and the save and delete operations, so this class only declares columns. Its column set
	/// matches GARVODOR_TIntegrationDK, so a column added or renamed here must be mirrored there.
	/// </summary>
	[ActiveRecord("GARVODOR_TIntegration")]
	public class GARVODOR_TIntegration : ActiveRecordBase<GARVODOR_TIntegration>
	{
		#region Private Fields
		/// <summary>
		/// Backing storage only: no setter checks or converts its value, so whatever is assigned is
		/// what NHibernate persists on the next save or flush.
		/// </summary>
		private string _isProjectData;
		private int _pTType;
		private short _sBCGBZ;
		private string _hKBZ;
		private short _hSBZ;
		private int _sBLSH;
		private int _pTState;
		/// <summary>
		/// The DateTime fields are not nullable, so these members cannot represent a NULL column
		/// value.
		/// </summary>
		private DateTime _createdTime;
		private DateTime _modifiedTime;
		private string _operator;
		private DateTime _sDQSRQ;
		private DateTime _sDJZRQ;
		private int _cID;
		private decimal _sJTZE;
		private int _pCLSH;
		private decimal _sBID;
		private decimal _wNSRS;
		private decimal _nSRDZDAH;
		private string _xZBZ;
		private string _cPeriod;
		private decimal _sBNSRS;
		private decimal _nSRS;
		private decimal _bQSJSBSE;
		private string _bZ;
		private string _cYear;
		private string _jMXZ_DM;
		private string _jMXZMC;
		private decimal _pZYQJNSE;
		private decimal _sBYNSE;
		private decimal _yNSE;
		private string _jMSE;
		private decimal _jSJE;
		private decimal _sL;
		private decimal _sSKCS;
		private string _sMMC;
		private decimal _sRE;
		private decimal _yXKCJE;
		private string _sZ_DM;
		private string _sZMC;
		private string _sM_DM;
		private int _id;
		#endregion
	
		#region Public Properties
		
		/// <summary>
		/// Every property is virtual so NHibernate can override it in the proxy subclasses it
		/// generates for lazy loading.
		/// </summary>
		[Property("IsProjectData", ColumnType="string")]
		public virtual string IsProjectData
		{
			get { return _isProjectData; }
			set { _isProjectData = value; }
		}
		
		/// <summary>
		/// PTType and PTState are plain ints with no enum or range check, so any integer the column
		/// holds is accepted.
		/// </summary>
		[Property("PTType", ColumnType="Int32")]
		public virtual int PTType
		{
			get { return _pTType; }
			set { _pTType = value; }
		}
		
		/// <summary>
		/// SBCGBZ and HSBZ use Int16, so they hold only -32768 to 32767, and assigning an int to
		/// them needs an explicit cast in C#.
		/// </summary>
		[Property("SBCGBZ", ColumnType="Int16")]
		public virtual short SBCGBZ
		{
			get { return _sBCGBZ; }
			set { _sBCGBZ = value; }
		}
		
		[Property("HKBZ", ColumnType="String")]
		public virtual string HKBZ
		{
			get { return _hKBZ; }
			set { _hKBZ = value; }
		}
		
		[Property("HSBZ", ColumnType="Int16")]
		public virtual short HSBZ
		{
			get { return _hSBZ; }
			set { _hSBZ = value; }
		}
		
		[Property("SBLSH", ColumnType="Int32")]
		public virtual int SBLSH
		{
			get { return _sBLSH; }
			set { _sBLSH = value; }
		}
		
		[Property("PTState", ColumnType="Int32")]
		public virtual int PTState
		{
			get { return _pTState; }
			set { _pTState = value; }
		}
		
		/// <summary>
		/// Timestamp keeps the time of day as well as the date; nothing in this class stamps
		/// CreatedTime or ModifiedTime, so they hold whatever the caller assigns.
		/// </summary>
		[Property("CreatedTime", ColumnType="Timestamp")]
		public virtual DateTime CreatedTime
		{
			get { return _createdTime; }
			set { _createdTime = value; }
		}
		
		[Property("ModifiedTime", ColumnType="Timestamp")]
		public virtual DateTime ModifiedTime
		{
			get { return _modifiedTime; }
			set { _modifiedTime = value; }
		}
		
		[Property("Operator", ColumnType="String")]
		public virtual string Operator
		{
			get { return _operator; }
			set { _operator = value; }
		}
		
		/// <summary>
		/// SDQSRQ and SDJZRQ are also Timestamp columns, so any time-of-day part assigned is stored
		/// along with the date.
		/// </summary>
		[Property("SDQSRQ", ColumnType="Timestamp")]
		public virtual DateTime SDQSRQ
		{
			get { return _sDQSRQ; }
			set { _sDQSRQ = value; }
		}
		
		[Property("SDJZRQ", ColumnType="Timestamp")]
		public virtual DateTime SDJZRQ
		{
			get { return _sDJZRQ; }
			set { _sDJZRQ = value; }
		}
		
		/// <summary>
		/// CID is a plain integer column, not a mapped relation, so no related object is loaded
		/// with it.
		/// </summary>
		[Property("CID", ColumnType="Int32")]
		public virtual int CID
		{
			get { return _cID; }
			set { _cID = value; }
		}
		
		[Property("SJTZE", ColumnType="Decimal")]
		public virtual decimal SJTZE
		{
			get { return _sJTZE; }
			set { _sJTZE = value; }
		}
		
		[Property("PCLSH", ColumnType="Int32")]
		public virtual int PCLSH
		{
			get { return _pCLSH; }
			set { _pCLSH = value; }
		}
		
		/// <summary>
		/// SBID and NSRDZDAH are held as decimal, which keeps their values exact with no
		/// floating-point rounding.
		/// </summary>
		[Property("SBID", ColumnType="Decimal")]
		public virtual decimal SBID
		{
			get { return _sBID; }
			set { _sBID = value; }
		}
		
		[Property("WNSRS", ColumnType="Decimal")]
		public virtual decimal WNSRS
		{
			get { return _wNSRS; }
			set { _wNSRS = value; }
		}
		
		[Property("NSRDZDAH", ColumnType="Decimal")]
		public virtual decimal NSRDZDAH
		{
			get { return _nSRDZDAH; }
			set { _nSRDZDAH = value; }
		}
		
		[Property("XZBZ", ColumnType="String")]
		public virtual string XZBZ
		{
			get { return _xZBZ; }
			set { _xZBZ = value; }
		}
		
		/// <summary>
		/// cPeriod and cYear start in lower case to match their column names; because the attribute
		/// names the column explicitly, renaming the property alone leaves the column unchanged.
		/// </summary>
		[Property("cPeriod", ColumnType="String")]
		public virtual string cPeriod
		{
			get { return _cPeriod; }
			set { _cPeriod = value; }
		}
		
		[Property("SBNSRS", ColumnType="Decimal")]
		public virtual decimal SBNSRS
		{
			get { return _sBNSRS; }
			set { _sBNSRS = value; }
		}
		
		[Property("NSRS", ColumnType="Decimal")]
		public virtual decimal NSRS
		{
			get { return _nSRS; }
			set { _nSRS = value; }
		}
		
		[Property("BQSJSBSE", ColumnType="Decimal")]
		public virtual decimal BQSJSBSE
		{
			get { return _bQSJSBSE; }
			set { _bQSJSBSE = value; }
		}
		
		[Property("BZ", ColumnType="String")]
		public virtual string BZ
		{
			get { return _bZ; }
			set { _bZ = value; }
		}
		
		[Property("cYear", ColumnType="String")]
		public virtual string cYear
		{
			get { return _cYear; }
			set { _cYear = value; }
		}
		
		[Property("JMXZ_DM", ColumnType="String")]
		public virtual string JMXZ_DM
		{
			get { return _jMXZ_DM; }
			set { _jMXZ_DM = value; }
		}
		
		[Property("JMXZMC", ColumnType="String")]
		public virtual string JMXZMC
		{
			get { return _jMXZMC; }
			set { _jMXZMC = value; }
		}
		
		[Property("PZYQJNSE", ColumnType="Decimal")]
		public virtual decimal PZYQJNSE
		{
			get { return _pZYQJNSE; }
			set { _pZYQJNSE = value; }
		}
		
		[Property("SBYNSE", ColumnType="Decimal")]
		public virtual decimal SBYNSE
		{
			get { return _sBYNSE; }
			set { _sBYNSE = value; }
		}
		
		[Property("YNSE", ColumnType="Decimal")]
		public virtual decimal YNSE
		{
			get { return _yNSE; }
			set { _yNSE = value; }
		}
		
		/// <summary>
		/// JMSE is mapped as String, unlike the Decimal columns around it, so its value is carried
		/// as text.
		/// </summary>
		[Property("JMSE", ColumnType="String")]
		public virtual string JMSE
		{
			get { return _jMSE; }
			set { _jMSE = value; }
		}
		
		[Property("JSJE", ColumnType="Decimal")]
		public virtual decimal JSJE
		{
			get { return _jSJE; }
			set { _jSJE = value; }
		}
		
		[Property("SL", ColumnType="Decimal")]
		public virtual decimal SL
		{
			get { return _sL; }
			set { _sL = value; }
		}
		
		[Property("SSKCS", ColumnType="Decimal")]
		public virtual decimal SSKCS
		{
			get { return _sSKCS; }
			set { _sSKCS = value; }
		}
		
		[Property("SMMC", ColumnType="String")]
		public virtual string SMMC
		{
			get { return _sMMC; }
			set { _sMMC = value; }
		}
		
		[Property("SRE", ColumnType="Decimal")]
		public virtual decimal SRE
		{
			get { return _sRE; }
			set { _sRE = value; }
		}
		
		[Property("YXKCJE", ColumnType="Decimal")]
		public virtual decimal YXKCJE
		{
			get { return _yXKCJE; }
			set { _yXKCJE = value; }
		}
		
		[Property("SZ_DM", ColumnType="String")]
		public virtual string SZ_DM
		{
			get { return _sZ_DM; }
			set { _sZ_DM = value; }
		}
		
		[Property("SZMC", ColumnType="String")]
		public virtual string SZMC
		{
			get { return _sZMC; }
			set { _sZMC = value; }
		}
		
		[Property("SM_DM", ColumnType="String")]
		public virtual string SM_DM
		{
			get { return _sM_DM; }
			set { _sM_DM = value; }
		}
		
		/// <summary>
		/// Native lets the database generate the key, so Id stays 0 on a new object until the first
		/// save. With int's default unsaved value of 0, an object whose Id is not 0 is treated by
		/// Save as already stored and is updated rather than inserted.
		/// </summary>
		[PrimaryKey(PrimaryKeyType.Native, "Id", ColumnType="Int32")]
		public virtual int Id
		{
			get { return _id; }
			set { _id = value; }
		}
		#endregion
	}	
}
