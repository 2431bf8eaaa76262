/*
 * ActiveRecord entity for table GARVODOR_XMGL_LFMX_BAK, the bottom level of the tree, with each
 * row belonging to one LFDJ_BAK through LFDJ_ID. Most columns are strings and decimals with
 * explicit column types. FPKJLX, SCBZ and SCSJ leave the type to be taken from the property, and
 * FPKJLX is also kept out of INSERT statements.
 */
using System;
using Castle.ActiveRecord;
namespace GARVODOR.XMGL.Models
{
	/// <summary>
	/// LFMX_BAK  
	/// 日  期：2013-08-10
	/// 描  述：LFMX_BAK ActiveRecord类
	///</summary>
	[ActiveRecord("GARVODOR_XMGL_LFMX_BAK")]
	public class LFMX_BAK : ActiveRecordBase<LFMX_BAK>
	{
		#region
		/// <summary>
		/// Insert = false on FPKJLX leaves the column out of the INSERT, so a value set before the
		/// first save is not stored and the new row gets whatever the database puts there. A later
		/// update of the saved object does write the value, since Update is left on.
		/// </summary>
		private string		_fPKJLX;
		private string		_sCBZ;
		/// <summary>
		/// SCSJ has no ColumnType, so the mapper picks its type from the NullableDateTime property.
		/// </summary>
		private Nullables.NullableDateTime		_sCSJ;
		/// <summary>
		/// LCS, DYS and FJH are shorts mapped as Int16, and an unset one is saved as 0.
		/// </summary>
		private short		_lCS;
		private short		_dYS;
		private short		_fJH;
		private string		_bZ;
		private string		_fPLPH;
		/// <summary>
		/// The four decimal amounts (_ySKFPJE, _jSFPJE, _ySDJ, _jZMJ) default to 0 and cannot hold
		/// an empty value, unlike the string fields around them.
		/// </summary>
		private decimal		_ySKFPJE;
		private string		_jSFPHM;
		private string		_jSFPDM;
		private decimal		_jSFPJE;
		/// <summary>
		/// XSFS keeps its codes as a string, so code checks compare text such as "1", not the
		/// number 1.
		/// </summary>
		private string		_xSFS;
		private decimal		_ySDJ;
		private string		_ySKFPHM;
		private string		_fH;
		private string		_fWYT;
		private decimal		_jZMJ;
		private int		_id;
		private LFDJ_BAK		_lFDJ_BAK;
		#endregion 

		#region Properties

		/// <summary>
		/// FPKJLX 
		/// 根据发票代码和发票号码前几位获取
		/// </summary>
		[Property("FPKJLX",Insert=false)]
		public virtual string FPKJLX
		{
			
			get { return _fPKJLX; }
			
			set{_fPKJLX = value;}
		}
        
		/// <summary>
		/// SCBZ 
		/// </summary>
		[Property("SCBZ")]
		public virtual string SCBZ
		{
			
			get { return _sCBZ; }
			
			set{_sCBZ = value;}
		}
        
		/// <summary>
		/// SCSJ 
		/// </summary>
		[Property("SCSJ")]
		public virtual Nullables.NullableDateTime SCSJ
		{
			
			get { return _sCSJ; }
			
			set{_sCSJ = value;}
		}
        
		/// <summary>
		/// LCS 
		/// </summary>
		[Property("LCS",ColumnType="Int16")]
		public virtual short LCS
		{
			
			get { return _lCS; }
			
			set{_lCS = value;}
		}
        
		/// <summary>
		/// DYS 
		/// </summary>
		[Property("DYS",ColumnType="Int16")]
		public virtual short DYS
		{
			
			get { return _dYS; }
			
			set{_dYS = value;}
		}
        
		/// <summary>
		/// FJH 
		/// </summary>
		[Property("FJH",ColumnType="Int16")]
		public virtual short FJH
		{
			
			get { return _fJH; }
			
			set{_fJH = value;}
		}
        
		/// <summary>
		/// BZ 
		/// 
		/// </summary>
		[Property("BZ",ColumnType="String")]
		public virtual string BZ
		{
			
			get { return _bZ; }
			
			set{_bZ = value;}
		}
        
		/// <summary>
		/// FPLPH 
		/// 1.0版本新增
		/// </summary>
		[Property("FPLPH",ColumnType="String")]
		public virtual string FPLPH
		{
			
			get { return _fPLPH; }
			
			set{_fPLPH = value;}
		}
        
		/// <summary>
		/// YSKFPJE 
		/// 1.0版本新增
		/// </summary>
		[Property("YSKFPJE",ColumnType="Decimal")]
		public virtual decimal YSKFPJE
		{
			
			get { return _ySKFPJE; }
			
			set{_ySKFPJE = value;}
		}
        
		/// <summary>
		/// JSFPHM 
		/// 1.0版本新增
		/// </summary>
		[Property("JSFPHM",ColumnType="String")]
		public virtual string JSFPHM
		{
			
			get { return _jSFPHM; }
			
			set{_jSFPHM = value;}
		}
        
		/// <summary>
		/// JSFPDM 
		/// 1.0版本新增
		/// </summary>
		[Property("JSFPDM",ColumnType="String")]
		public virtual string JSFPDM
		{
			
			get { return _jSFPDM; }
			
			set{_jSFPDM = value;}
		}
        
		/// <summary>
		/// JSFPJE 
		/// 1.0版本新增
		/// </summary>
		[Property("JSFPJE",ColumnType="Decimal")]
		public virtual decimal JSFPJE
		{
			
			get { return _jSFPJE; }
			
			set{_jSFPJE = value;}
		}
        
		/// <summary>
		/// XSFS 
		/// 1.0版本新增0.现售1预售2先租后售
		/// </summary>
		[Property("XSFS",ColumnType="String")]
		public virtual string XSFS
		{
			
			get { return _xSFS; }
			
			set{_xSFS = value;}
		}
        
		/// <summary>
		/// YSDJ 
		/// 1.0版本新增
		/// </summary>
		[Property("YSDJ",ColumnType="Decimal")]
		public virtual decimal YSDJ
		{
			
			get { return _ySDJ; }
			
			set{_ySDJ = value;}
		}
        
		/// <summary>
		/// YSKFPHM 
		/// 1.0版本新增
		/// </summary>
		[Property("YSKFPHM",ColumnType="String")]
		public virtual string YSKFPHM
		{
			
			get { return _ySKFPHM; }
			
			set{_ySKFPHM = value;}
		}
        
		/// <summary>
		/// FH 
		/// 1.0版本新增
		/// </summary>
		[Property("FH",ColumnType="String")]
		public virtual string FH
		{
			
			get { return _fH; }
			
			set{_fH = value;}
		}
        
		/// <summary>
		/// FWYT 
		/// 1.0版本新增
		/// </summary>
		[Property("FWYT",ColumnType="String")]
		public virtual string FWYT
		{
			
			get { return _fWYT; }
			
			set{_fWYT = value;}
		}
        
		/// <summary>
		/// JZMJ 
		/// 1.0版本新增
		/// </summary>
		[Property("JZMJ",ColumnType="Decimal")]
		public virtual decimal JZMJ
		{
			
			get { return _jZMJ; }
			
			set{_jZMJ = value;}
		}
        
		/// <summary>
		/// id 
		/// 创建日期:2013-08-10
		/// </summary>
		[PrimaryKey(PrimaryKeyType.Native,"id",ColumnType="Int32")]
		public virtual int id
		{
			
			get { return _id; }
			
			set{ _id = value; }
		}
        /// LFDJ_ID 
        [BelongsTo("LFDJ_ID", NotNull = false)]
        public virtual LFDJ_BAK LFDJ_BAK
        {
            // Parent link written to LFDJ_ID. With NotNull = false a row may be saved with no
            // LFDJ_BAK, and the parent's cascade only reaches it while it is in that parent's
            // LFMXs list.
            get { return _lFDJ_BAK; }
            set { _lFDJ_BAK = value; }
        }
		#endregion //Properties
	}
}
