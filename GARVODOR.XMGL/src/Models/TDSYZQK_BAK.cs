/*
 * ActiveRecord entity for table GARVODOR_XMGL_TDSYZQK_BAK, a child row of BDCYDJB_BAK holding four
 * decimals, two strings and a Native-generated id. The BDCYDJB_BAK.TDSYZQKs list is inverse, so
 * this row writes the link itself through its own BDCYDJB_ID column.
 */
using System;
using Castle.ActiveRecord;
namespace GARVODOR.XMGL.Models
{
	/// <summary>
	/// TDSYZQK_BAK  
	/// 日  期：2013-08-03
	/// 描  述：TDSYZQK_BAK ActiveRecord类
	///</summary>
	[ActiveRecord("GARVODOR_XMGL_TDSYZQK_BAK")]
	public class TDSYZQK_BAK : ActiveRecordBase<TDSYZQK_BAK>
	{
		#region
		/// <summary>
		/// All four decimals are value types, so a row saved without setting one stores 0. No check
		/// here ties their values to one another.
		/// </summary>
		private decimal		_yYKFTDMJ;
		private decimal		_bXMKFTDMJ;
		private decimal		_dKFTDMJ;
		private string		_bH;
		private string		_fZDW;
		private decimal		_mJ;
		private int		_id;
		private BDCYDJB_BAK		_bDCYDJB_BAK;
		#endregion 

		#region Properties

		/// <summary>
		/// YYKFTDMJ 
		/// 
		/// </summary>
		[Property("YYKFTDMJ",ColumnType="Decimal")]
		public virtual decimal YYKFTDMJ
		{
			
			get { return _yYKFTDMJ; }
			
			set{_yYKFTDMJ = value;}
		}
        
		/// <summary>
		/// BXMKFTDMJ 
		/// 
		/// </summary>
		[Property("BXMKFTDMJ",ColumnType="Decimal")]
		public virtual decimal BXMKFTDMJ
		{
			
			get { return _bXMKFTDMJ; }
			
			set{_bXMKFTDMJ = value;}
		}
        
		/// <summary>
		/// DKFTDMJ 
		/// 
		/// </summary>
		[Property("DKFTDMJ",ColumnType="Decimal")]
		public virtual decimal DKFTDMJ
		{
			
			get { return _dKFTDMJ; }
			
			set{_dKFTDMJ = value;}
		}
        
		/// <summary>
		/// BH 
		/// 
		/// </summary>
		[Property("BH",ColumnType="String")]
		public virtual string BH
		{
			
			get { return _bH; }
			
			set{_bH = value;}
		}
        
		/// <summary>
		/// FZDW 
		/// 
		/// </summary>
		[Property("FZDW",ColumnType="String")]
		public virtual string FZDW
		{
			
			get { return _fZDW; }
			
			set{_fZDW = value;}
		}
        
		/// <summary>
		/// MJ 
		/// 
		/// </summary>
		[Property("MJ",ColumnType="Decimal")]
		public virtual decimal MJ
		{
			
			get { return _mJ; }
			
			set{_mJ = value;}
		}
        
		/// <summary>
		/// id 
		/// 创建日期:2013-08-03
		/// </summary>
		[PrimaryKey(PrimaryKeyType.Native,"id",ColumnType="Int32")]
		public virtual int id
		{
			
			get { return _id; }
			
			set{ _id = value; }
		}
        /// BDCYDJB_ID 
        [BelongsTo("BDCYDJB_ID", NotNull = false)]
        public virtual BDCYDJB_BAK BDCYDJB_BAK
        {
            // Setting this to a BDCYDJB_BAK is what fills BDCYDJB_ID on save. NotNull = false lets
            // the column stay empty, and adding the row to the parent's list alone does not set
            // it.
            get { return _bDCYDJB_BAK; }
            set { _bDCYDJB_BAK = value; }
        }
		#endregion //Properties
	}
}
