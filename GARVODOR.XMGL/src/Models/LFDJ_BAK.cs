/*
 * ActiveRecord entity for table GARVODOR_XMGL_LFDJ_BAK, the middle level of a three-level tree. It
 * belongs to a BDCYDJB_BAK through BDCYDJB_ID and owns a list of LFMX_BAK rows keyed by LFDJ_ID.
 * Its own columns are one string and four shorts mapped as Int16, plus a Native-generated id.
 */
using System;
using System.Collections;
using Castle.ActiveRecord;
using System.Collections.Generic;
namespace GARVODOR.XMGL.Models
{
	/// <summary>
	/// LFDJ_BAK  
	/// 日  期：2013-07-11
	/// 描  述：LFDJ_BAK ActiveRecord类
	///</summary>
	[ActiveRecord("GARVODOR_XMGL_LFDJ_BAK")]
	public class LFDJ_BAK : ActiveRecordBase<LFDJ_BAK>
	{
		#region
		private string		_lFH;
		/// <summary>
		/// The four counts (_lCS_DS, _lCS_DX, _dYS, _fJS) are shorts, so each column holds -32768
		/// to 32767, and an unset one is saved as 0.
		/// </summary>
		private short		_lCS_DS;
		private short		_lCS_DX;
		private short		_dYS;
		private short		_fJS;
		private int		_id;
		private System.Collections.IList	_garvoDor_XMGL_LFMX_BAKs;
		private BDCYDJB_BAK		_bDCYDJB_BAK;
		#endregion 

		#region Properties

		/// <summary>
		/// LFH 
		/// </summary>
		[Property("LFH",ColumnType="String")]
		public virtual string LFH
		{
			
			get { return _lFH; }
			
			set{_lFH = value;}
		}
        
		/// <summary>
		/// LCS_DS 
		/// </summary>
		[Property("LCS_DS",ColumnType="Int16")]
		public virtual short LCS_DS
		{
			
			get { return _lCS_DS; }
			
			set{_lCS_DS = value;}
		}
        
		/// <summary>
		/// LCS_DX 
		/// </summary>
		[Property("LCS_DX",ColumnType="Int16")]
		public virtual short LCS_DX
		{
			
			get { return _lCS_DX; }
			
			set{_lCS_DX = value;}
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
		/// FJS 
		/// </summary>
		[Property("FJS",ColumnType="Int16")]
		public virtual short FJS
		{
			
			get { return _fJS; }
			
			set{_fJS = value;}
		}
        
		/// <summary>
		/// id 
		/// 创建日期:2013-07-11
		/// </summary>
		[PrimaryKey(PrimaryKeyType.Native,"id",ColumnType="Int32")]
		public virtual int id
		{
			
			get { return _id; }
			
			set{ _id = value; }
		}
        /// GARVODOR_XMGL_LFMX_BAK
        [HasMany(typeof(LFMX_BAK), Table = "GARVODOR_XMGL_LFMX_BAK", ColumnKey = "LFDJ_ID", Cascade = ManyRelationCascadeEnum.All, Inverse = true)]
        public virtual System.Collections.IList LFMXs
        {
            // Inverse with cascade all: saving or deleting this row carries on to the LFMX_BAK
            // rows in the list, but each of them must point back through its LFDJ_BAK property for
            // LFDJ_ID to be written. The list is null on a new object until one is assigned.
            get { return _garvoDor_XMGL_LFMX_BAKs; }
            set { _garvoDor_XMGL_LFMX_BAKs = value; }
        }
        /// BDCYDJB_ID 
        [BelongsTo("BDCYDJB_ID", NotNull = false)]
        public virtual BDCYDJB_BAK BDCYDJB_BAK
        {
            // Written to BDCYDJB_ID on save. NotNull = false allows a row with no parent, which no
            // BDCYDJB_BAK cascade will then reach.
            get { return _bDCYDJB_BAK; }
            set { _bDCYDJB_BAK = value; }
        }
		#endregion //Properties
	}
}
