/*
 * ActiveRecord entity for rows of table GARVODOR_XMGL_BDCYDJB_BAK. Each column maps to a virtual
 * property backed by a private field, so NHibernate can build proxies for it. The class-level
 * Where clause adds "STATE not in(14)" to queries issued through this type, so rows with STATE 14
 * drop out of them. Three one-to-many lists hang off the record through the BDCYDJB_ID column:
 * JZGCXG_BAK, TDSYZQK_BAK and LFDJ_BAK rows, and each of those points back with a BelongsTo
 * property. The lists are inverse and cascade all, so saving or deleting this record carries on to
 * the rows held in them, while the foreign key is written from the child side.
 */
using System;
using System.Collections;
using Castle.ActiveRecord;
using System.Collections.Generic;
namespace GARVODOR.XMGL.Models
{
	/// <summary>
	/// BDCYDJB_BAK  
	/// 日  期：2013-08-03
	/// 描  述：BDCYDJB_BAK ActiveRecord类
	///</summary>
	[ActiveRecord("GARVODOR_XMGL_BDCYDJB_BAK", Where = "STATE not in(14)")]
	public class BDCYDJB_BAK : ActiveRecordBase<BDCYDJB_BAK>
	{
		#region
		private string		_sBID;
		/// <summary>
		/// Nullables.NullableDateTime lets a Timestamp column hold no value. Every date property of
		/// this class uses it, while the string fields can already be null on their own.
		/// </summary>
		private Nullables.NullableDateTime		_oper_time;
		private string		_zXSPYJ;
		private string		_sPYJ;
		private Nullables.NullableDateTime		_zXTBRQ;
		private Nullables.NullableDateTime		_zXSPRQ;
		private string		_oper_id;
		private Nullables.NullableDateTime		_bGTBRQ;
		private Nullables.NullableDateTime		_bGSPRQ;
		private string		_zXYY;
		/// <summary>
		/// Backing field for STATE, the column the class Where clause filters on. Setting it to 14
		/// and saving makes the record drop out of later queries through this type; any other value
		/// keeps it visible. Being a short, an unset value is saved as 0.
		/// </summary>
		private short		_state;
		private Nullables.NullableDateTime		_tBRQ;
		private Nullables.NullableDateTime		_sPRQ;
		private Nullables.NullableDateTime		_kGSJ;
		private Nullables.NullableDateTime		_yJJGSJ;
		private Nullables.NullableDateTime		_yJSFSJ;
		private string		_xSXKZBH;
		/// <summary>
		/// The decimal fields (_jZMJ, _xMZTZ, _gCZZJ, _nSRDZDAH) are value types, unlike the dates.
		/// A record that never assigns one saves 0 rather than an empty column.
		/// </summary>
		private decimal		_jZMJ;
		private decimal		_xMZTZ;
		private decimal		_gCZZJ;
		private string		_gHXKZFZJG;
		private string		_gHXKZHM;
		private string		_xSXKZFFDW;
		private string		_wCJYGLZFFDW;
		private string		_wGZFFDW;
		private string		_xMYT;
		private string		_xMDZ;
		private string		_jGSZDNSRSBH;
		private string		_wCJYGLZBM;
		private decimal		_nSRDZDAH;
		private string		_xMBH;
		private string		_xMMC;
		/// <summary>
		/// Primary key field. It stays 0 on a new object until the first save, when the Native
		/// generator lets the database supply the value.
		/// </summary>
		private int		_id;
		/// <summary>
		/// The three list fields are not created here, so on a new record they are null until a
		/// list is assigned. For records loaded from the database, NHibernate supplies the
		/// collection.
		/// </summary>
		private System.Collections.IList	_garvoDor_XMGL_JZGCXG_BAKs;
		private System.Collections.IList	_garvoDor_XMGL_TDSYZQK_BAKs;
		private System.Collections.IList	_garvoDor_XMGL_LFDJ_BAKs;
		#endregion 

		#region Properties

		/// <summary>
		/// SBID 
		/// 1.0版本新增，审批id
		/// </summary>
		[Property("SBID",ColumnType="String")]
		public virtual string SBID
		{
			
			get { return _sBID; }
			
			set{_sBID = value;}
		}
        
		/// <summary>
		/// 设立时间 
		/// 1.0版本新增
		/// </summary>
		[Property("OPER_TIME",ColumnType="Timestamp")]
		public virtual Nullables.NullableDateTime OPER_TIME
		{
			
			get { return _oper_time; }
			
			set{_oper_time = value;}
		}
        
		/// <summary>
		/// 中心审批意见 
		/// 1.2版本新增
		/// </summary>
		[Property("ZXSPYJ",ColumnType="String")]
		public virtual string ZXSPYJ
		{
			
			get { return _zXSPYJ; }
			
			set{_zXSPYJ = value;}
		}
        
		/// <summary>
		/// 院审批意见 
		/// 1.2版本新增
		/// </summary>
		[Property("SPYJ",ColumnType="String")]
		public virtual string SPYJ
		{
			
			get { return _sPYJ; }
			
			set{_sPYJ = value;}
		}
        
		/// <summary>
		/// 中心提交日期 
		/// 1.2版本新增
		/// </summary>
		[Property("ZXTBRQ",ColumnType="Timestamp")]
		public virtual Nullables.NullableDateTime ZXTBRQ
		{
			
			get { return _zXTBRQ; }
			
			set{_zXTBRQ = value;}
		}
        
		/// <summary>
		/// 中心审批日期 
		/// 1.2版本新增
		/// </summary>
		[Property("ZXSPRQ",ColumnType="Timestamp")]
		public virtual Nullables.NullableDateTime ZXSPRQ
		{
			
			get { return _zXSPRQ; }
			
			set{_zXSPRQ = value;}
		}
        
		/// <summary>
		/// 变更提交日期 
		/// 1.2版本新增
		/// </summary>
		[Property("BGTBRQ",ColumnType="Timestamp")]
		public virtual Nullables.NullableDateTime BGTBRQ
		{
			
			get { return _bGTBRQ; }
			
			set{_bGTBRQ = value;}
		}
        
		/// <summary>
		/// 变更审批日期 
		/// 1.2版本新增
		/// </summary>
		[Property("BGSPRQ",ColumnType="Timestamp")]
		public virtual Nullables.NullableDateTime BGSPRQ
		{
			
			get { return _bGSPRQ; }
			
			set{_bGSPRQ = value;}
		}
        
		/// <summary>
		/// 中止原因 
		/// 1.2版本新增
		/// </summary>
		[Property("ZXYY",ColumnType="String")]
		public virtual string ZXYY
		{
			
			get { return _zXYY; }
			
			set{_zXYY = value;}
		}
        
		/// <summary>
		/// 状态 
		/// 0.未提交1已提交2设立通过3已设立4设立不通过5变更提交
		/// 6变更通过7已变更8变更不通过9中止审批1011中止通过1
		/// 2中止不通过13竣工申报14项目确认15项目审批不通过
		/// </summary>
		[Property("STATE",ColumnType="Int16")]
		public virtual short STATE
		{
			
			get { return _state; }
			
			set{_state = value;}
		}
        
		/// <summary>
		/// 提交日期 
		/// 数据提交
		/// </summary>
		[Property("TBRQ",ColumnType="Timestamp")]
		public virtual Nullables.NullableDateTime TBRQ
		{
			
			get { return _tBRQ; }
			
			set{_tBRQ = value;}
		}
        
		/// <summary>
		/// 审批日期 
		/// 数据审批
		/// </summary>
		[Property("SPRQ",ColumnType="Timestamp")]
		public virtual Nullables.NullableDateTime SPRQ
		{
			
			get { return _sPRQ; }
			
			set{_sPRQ = value;}
		}
        
		/// <summary>
		/// 开工时间 
		/// 1.0版本新增
		/// </summary>
		[Property("KGSJ",ColumnType="Timestamp")]
		public virtual Nullables.NullableDateTime KGSJ
		{
			
			get { return _kGSJ; }
			
			set{_kGSJ = value;}
		}
        
		/// <summary>
		/// 预计竣工时间 
		/// 1.0版本新增
		/// </summary>
		[Property("YJJGSJ",ColumnType="Timestamp")]
		public virtual Nullables.NullableDateTime YJJGSJ
		{
			
			get { return _yJJGSJ; }
			
			set{_yJJGSJ = value;}
		}
        
		/// <summary>
		/// YJSFSJ 
		/// 1.0版本新增
		/// </summary>
		[Property("YJSFSJ",ColumnType="Timestamp")]
		public virtual Nullables.NullableDateTime YJSFSJ
		{
			
			get { return _yJSFSJ; }
			
			set{_yJSFSJ = value;}
		}
        
		/// <summary>
		/// 销售许可证编号 
		/// </summary>
		[Property("XSXKZBH",ColumnType="String")]
		public virtual string XSXKZBH
		{
			
			get { return _xSXKZBH; }
			
			set{_xSXKZBH = value;}
		}
        
		/// <summary>
		/// 建筑面积 
		/// 1.2版本新增
		/// </summary>
		[Property("JZMJ",ColumnType="Decimal")]
		public virtual decimal JZMJ
		{
			
			get { return _jZMJ; }
			
			set{_jZMJ = value;}
		}
        
		/// <summary>
		/// 项目总投资 
		/// 1.2版本新增
		/// </summary>
		[Property("XMZTZ",ColumnType="Decimal")]
		public virtual decimal XMZTZ
		{
			
			get { return _xMZTZ; }
			
			set{_xMZTZ = value;}
		}
        
		/// <summary>
		/// 工程造价 
		/// 1.2版本新增
		/// </summary>
		[Property("GCZZJ",ColumnType="Decimal")]
		public virtual decimal GCZZJ
		{
			
			get { return _gCZZJ; }
			
			set{_gCZZJ = value;}
		}
        
		/// <summary>
		/// 规划许可证发证机关 
		/// 1.2版本新增取审批表里的规划发证机关
		/// </summary>
		[Property("GHXKZFZJG",ColumnType="String")]
		public virtual string GHXKZFZJG
		{
			
			get { return _gHXKZFZJG; }
			
			set{_gHXKZFZJG = value;}
		}
        
		/// <summary>
		/// 规划许可证号码 
		/// 1.2版本新增
		/// </summary>
		[Property("GHXKZHM",ColumnType="String")]
		public virtual string GHXKZHM
		{
			
			get { return _gHXKZHM; }
			
			set{_gHXKZHM = value;}
		}
        
		/// <summary>
		/// 销售许可证发放单位 
		/// 1.2版本新增
		/// </summary>
		[Property("XSXKZFFDW",ColumnType="String")]
		public virtual string XSXKZFFDW
		{
			
			get { return _xSXKZFFDW; }
			
			set{_xSXKZFFDW = value;}
		}
        
		/// <summary>
		/// WCJYGLZFFDW 
		/// 1.2版本新增
		/// </summary>
		[Property("WCJYGLZFFDW",ColumnType="String")]
		public virtual string WCJYGLZFFDW
		{
			
			get { return _wCJYGLZFFDW; }
			
			set{_wCJYGLZFFDW = value;}
		}
        
		/// <summary>
		/// WGZFFDW 
		/// 1.2版本新增
		/// </summary>
		[Property("WGZFFDW",ColumnType="String")]
		public virtual string WGZFFDW
		{
			
			get { return _wGZFFDW; }
			
			set{_wGZFFDW = value;}
		}
        
		/// <summary>
		/// 项目用途 
		/// 1.2版本新增
		/// </summary>
		[Property("XMYT",ColumnType="String")]
		public virtual string XMYT
		{
			
			get { return _xMYT; }
			
			set{_xMYT = value;}
		}
        
		/// <summary>
		/// 项目地址 
		/// 1.2版本新增
		/// </summary>
		[Property("XMDZ",ColumnType="String")]
		public virtual string XMDZ
		{
			
			get { return _xMDZ; }
			
			set{_xMDZ = value;}
		}
        
		/// <summary>
		/// JGSZDNSRSBH 
		/// 1.2版本新增
		/// </summary>
		[Property("JGSZDNSRSBH",ColumnType="String")]
		public virtual string JGSZDNSRSBH
		{
			
			get { return _jGSZDNSRSBH; }
			
			set{_jGSZDNSRSBH = value;}
		}
        
		/// <summary>
		/// WCJYGLZBM 
		/// 1.2版本新增
		/// </summary>
		[Property("WCJYGLZBM",ColumnType="String")]
		public virtual string WCJYGLZBM
		{
			
			get { return _wCJYGLZBM; }
			
			set{_wCJYGLZBM = value;}
		}
        
		/// <summary>
		/// NSRDZDAH 
		/// 1.2版本新增
		/// </summary>
		[Property("NSRDZDAH",ColumnType="Decimal")]
		public virtual decimal NSRDZDAH
		{
			
			get { return _nSRDZDAH; }
			
			set{_nSRDZDAH = value;}
		}
        
		/// <summary>
		/// 项目编号 
		/// 1.2版本新增取的申报时的项目编号
		/// </summary>
		[Property("XMBH",ColumnType="String")]
		public virtual string XMBH
		{
			
			get { return _xMBH; }
			
			set{_xMBH = value;}
		}
        
		/// <summary>
		/// 项目名称 
		/// 1.2版本新增
		/// </summary>
		[Property("XMMC",ColumnType="String")]
		public virtual string XMMC
		{
			
			get { return _xMMC; }
			
			set{_xMMC = value;}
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
		/// 建筑工程信息
        [HasMany(typeof(JZGCXG_BAK), Table = "GARVODOR_XMGL_JZGCXG_BAK", ColumnKey = "BDCYDJB_ID", Cascade = ManyRelationCascadeEnum.All, Inverse = true)]
        public virtual System.Collections.IList JZGCXGs
        {
            // Inverse = true means this list does not write BDCYDJB_ID. A JZGCXG_BAK added here
            // must also have its BDCYDJB_BAK property set to this record, or its row is saved with
            // that column empty. Cascade All sends save, update and delete of this record on to
            // the rows in the list.
            get { return _garvoDor_XMGL_JZGCXG_BAKs; }
            set { _garvoDor_XMGL_JZGCXG_BAKs = value; }
        }
        /// 土地使用权信息
        [HasMany(typeof(TDSYZQK_BAK), Table = "GARVODOR_XMGL_TDSYZQK_BAK", ColumnKey = "BDCYDJB_ID", Cascade = ManyRelationCascadeEnum.All, Inverse = true)]
        public virtual System.Collections.IList TDSYZQKs
        {
            // Same inverse, cascading mapping for TDSYZQK_BAK rows: deleting this record also
            // deletes the TDSYZQK_BAK rows held in this list, and each child still has to point
            // back through its own BDCYDJB_BAK property.
            get { return _garvoDor_XMGL_TDSYZQK_BAKs; }
            set { _garvoDor_XMGL_TDSYZQK_BAKs = value; }
        }
        /// 楼房登记信息
        [HasMany(typeof(LFDJ_BAK), Table = "GARVODOR_XMGL_LFDJ_BAK", ColumnKey = "BDCYDJB_ID", Cascade = ManyRelationCascadeEnum.All, Inverse = true)]
        public virtual System.Collections.IList LFDJs
        {
            // LFDJ_BAK rows map the same way, and each of them cascades to its own LFMXs list.
            // Deleting this record therefore reaches down two levels, to the LFMX_BAK rows under
            // each LFDJ_BAK in this list.
            get { return _garvoDor_XMGL_LFDJ_BAKs; }
            set { _garvoDor_XMGL_LFDJ_BAKs = value; }
        }
		#endregion //Properties
	}
}
