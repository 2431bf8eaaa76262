/*
 * ActiveRecord entity for table GARVODOR_XMGL_JZGCXG_BAK, a child row of a BDCYDJB_BAK record
 * holding one decimal, three strings and a Native-generated id. It is the owning side of the
 * BDCYDJB_BAK.JZGCXGs relation, so the BDCYDJB_ID column is written from its BDCYDJB_BAK property.
 */
using System;
using Castle.ActiveRecord;
namespace GARVODOR.XMGL.Models
{
	/// <summary>
	/// JZGCXG_BAK  
	/// 日  期：2013-08-03
	/// 描  述：JZGCXG_BAK ActiveRecord类
	///</summary>
	[ActiveRecord("GARVODOR_XMGL_JZGCXG_BAK")]
	public class JZGCXG_BAK : ActiveRecordBase<JZGCXG_BAK>
	{
		#region
		private decimal		_jZGCZJ;
		private string		_xMBH;
		private string		_jZDWMC;
		private string		_jZDWNSRSBH;
		private int		_id;
		/// <summary>
		/// Parent reference written to BDCYDJB_ID. NotNull = false lets a row be saved with no
		/// parent, and the parent's cascade only reaches this row while it sits in that parent's
		/// list.
		/// </summary>
		private BDCYDJB_BAK		_bDCYDJB_BAK;
		#endregion 

		#region Properties

		/// <summary>
		/// JZGCZJ 
		/// 
		/// </summary>
		[Property("JZGCZJ",ColumnType="Decimal")]
		public virtual decimal JZGCZJ
		{
			
			get { return _jZGCZJ; }
			
			set{_jZGCZJ = value;}
		}
        
		/// <summary>
		/// XMBH 
		/// 
		/// </summary>
		[Property("XMBH",ColumnType="String")]
		public virtual string XMBH
		{
			
			get { return _xMBH; }
			
			set{_xMBH = value;}
		}
        
		/// <summary>
		/// JZDWMC 
		/// </summary>
		[Property("JZDWMC",ColumnType="String")]
		public virtual string JZDWMC
		{
			
			get { return _jZDWMC; }
			
			set{_jZDWMC = value;}
		}
        
		/// <summary>
		/// JZDWNSRSBH 
		/// 
		/// </summary>
		[Property("JZDWNSRSBH",ColumnType="String")]
		public virtual string JZDWNSRSBH
		{
			
			get { return _jZDWNSRSBH; }
			
			set{_jZDWNSRSBH = value;}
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
            get { return _bDCYDJB_BAK; }
            set { _bDCYDJB_BAK = value; }
        }
		#endregion //Properties
	}
}
