/*
 * Maps one row of GARVODOR_XMGL_JZYDJB_BAK to an object through Castle ActiveRecord, with one
 * property per column. Three one-to-many lists hold child rows in the GCFB_BAK, HTYD_BAK and
 * LSMC_BAK tables, joined on their JZYDJB_ID column. The class-level Where clause "STATE not
 * in(14)" is added to the queries ActiveRecord builds for this type. Members are virtual so that
 * NHibernate can build proxy subclasses. Dates use NullableDateTime so that an empty column can be
 * held, while the decimal and short members are value types that default to 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Castle.ActiveRecord;
using System.Collections;
using Nullables;

namespace GARVODOR.XMGL.Models
{
    /// <summary>
    /// 备案表（工程项目）
    /// </summary>
    [ActiveRecord("GARVODOR_XMGL_JZYDJB_BAK", Where = "STATE not in(14)" )]
    public class JZYDJB_BAK : ActiveRecordBase<JZYDJB_BAK>
    { 
        //省报ID
        private string _sBID;
        /// <summary>
        /// The first argument names the column and ColumnType fixes the NHibernate type; in this
        /// class every column name matches its property name.
        /// </summary>
        [Property("SBID", ColumnType = "String")]
        public virtual string SBID
        {
            get { return _sBID; }
            set { _sBID = value; }
        }
        //注销审批意见
        private string _zXSPYJ;
        [Property("ZXSPYJ", ColumnType = "String")]
        public virtual string ZXSPYJ
        {
            get { return _zXSPYJ; }
            set { _zXSPYJ = value; }
        }
        //审批意见
        private string _sPYJ;
        [Property("SPYJ", ColumnType = "String")]
        public virtual string SPYJ
        {
            get { return _sPYJ; }
            set { _sPYJ = value; }
        }
        //最后的操作日期
        private NullableDateTime _lastoper_time;
        private string _oper_id;
        //操作日期
        private NullableDateTime _oper_time;
        /// <summary>
        /// Timestamp columns are held as NullableDateTime, so a date can carry no value at all.
        /// </summary>
        [Property("OPER_TIME", ColumnType = "Timestamp")]
        public virtual NullableDateTime OPER_TIME
        {
            get { return _oper_time; }
            set { _oper_time = value; }
        }
        private string _lastoper_id;
        //注销原因
        private string _zXYY;
        [Property("ZXYY", ColumnType = "String")]
        public virtual string ZXYY
        {
            get { return _zXYY; }
            set { _zXYY = value; }
        }
        //备注
        private string _bZ;
        [Property("BZ", ColumnType = "String")]
        public virtual string BZ
        {
            get { return _bZ; }
            set { _bZ = value; }
        }
        //分局、所填报时间
        private NullableDateTime _zXTBRQ;
        /// <summary>
        /// ZXTBRQ and ZXSPRQ hold the filing and approval dates of the cancellation step, alongside
        /// the cancellation reason in ZXYY and the approval remark in ZXSPYJ.
        /// </summary>
        [Property("ZXTBRQ", ColumnType = "Timestamp")]
        public virtual NullableDateTime ZXTBRQ
        {
            get { return _zXTBRQ; }
            set { _zXTBRQ = value; }
        }
        //注销审批日期
        private NullableDateTime _zXSPRQ;
        [Property("ZXSPRQ", ColumnType = "Timestamp")]
        public virtual NullableDateTime ZXSPRQ
        {
            get { return _zXSPRQ; }
            set { _zXSPRQ = value; }
        }
        //审批日期
        private NullableDateTime _sPRQ;
        [Property("SPRQ", ColumnType = "Timestamp")]
        public virtual NullableDateTime SPRQ
        {
            get { return _sPRQ; }
            set { _sPRQ = value; }
        }
        //变更分局、所填报时间
        private NullableDateTime _bGTBRQ;
        /// <summary>
        /// BGTBRQ and BGSPRQ are the matching pair of dates for the change step.
        /// </summary>
        [Property("BGTBRQ", ColumnType = "Timestamp")]
        public virtual NullableDateTime BGTBRQ
        {
            get { return _bGTBRQ; }
            set { _bGTBRQ = value; }
        }
        //变更审批日期
        private NullableDateTime _bGSPRQ;
        [Property("BGSPRQ", ColumnType = "Timestamp")]
        public virtual NullableDateTime BGSPRQ
        {
            get { return _bGSPRQ; }
            set { _bGSPRQ = value; }
        }
        //合同或工单金额
        private decimal _hTGDGCJK;
        /// <summary>
        /// A decimal property cannot be null, so a new record carries 0 here until a value is set,
        /// and that 0 is written on save.
        /// </summary>
        [Property("HTGDGCJK", ColumnType = "Decimal")]
        public virtual decimal HTGDGCJK
        {
            get { return _hTGDGCJK; }
            set { _hTGDGCJK = value; }
        }
        //状态
        private short _state;
        /// <summary>
        /// Saving a record with STATE set to 14 keeps the row in the table, but the class Where
        /// clause then leaves it out of later ActiveRecord queries for this type.
        /// </summary>
        [Property("STATE", ColumnType = "Int16")]
        public virtual short STATE
        {
            get { return _state; }
            set { _state = value; }
        }
        //填报日期
        private NullableDateTime _tBRQ;
        [Property("TBRQ", ColumnType = "Timestamp")]
        public virtual NullableDateTime TBRQ
        {
            get { return _tBRQ; }
            set { _tBRQ = value; }
        }
        //（发包方）单位名称
        private string _sJCBSMC;
        [Property("SJCBSMC", ColumnType = "String")]
        public virtual string SJCBSMC
        {
            get { return _sJCBSMC; }
            set { _sJCBSMC = value; }
        }
        //（发包方）纳税人识别号
        private string _sJCBSNSRSBH;
        /// <summary>
        /// Taxpayer identification numbers are held as strings here, unlike NSRDZDAH further down,
        /// which is a Decimal column.
        /// </summary>
        [Property("SJCBSNSRSBH", ColumnType = "String")]
        public virtual string SJCBSNSRSBH
        {
            get { return _sJCBSNSRSBH; }
            set { _sJCBSNSRSBH = value; }
        }
        //施工合同编号
        private string _sGHTBH;
        [Property("SGHTBH", ColumnType = "String")]
        public virtual string SGHTBH
        {
            get { return _sGHTBH; }
            set { _sGHTBH = value; }
        }
        //施工许可证发证机关
        private string _sGXKZFZJG;
        [Property("SGXKZFZJG", ColumnType = "String")]
        public virtual string SGXKZFZJG
        {
            get { return _sGXKZFZJG; }
            set { _sGXKZFZJG = value; }
        }
        //施工许可证编号
        private string _sGXKZBH;
        [Property("SGXKZBH", ColumnType = "String")]
        public virtual string SGXKZBH
        {
            get { return _sGXKZBH; }
            set { _sGXKZBH = value; }
        }
        //承包人
        private string _zCBR;
        [Property("ZCBR", ColumnType = "String")]
        public virtual string ZCBR
        {
            get { return _zCBR; }
            set { _zCBR = value; }
        }
        //外出经营地主管部门
        private string _wCJYGLZBM;
        [Property("WCJYGLZBM", ColumnType = "String")]
        public virtual string WCJYGLZBM
        {
            get { return _wCJYGLZBM; }
            set { _wCJYGLZBM = value; }
        }
        //外出经营地方法单位
        private string _wCJYGLZFFDW;
        [Property("WCJYGLZFFDW", ColumnType = "String")]
        public virtual string WCJYGLZFFDW
        {
            get { return _wCJYGLZFFDW; }
            set { _wCJYGLZFFDW = value; }
        }
        //外管证方法单位
        private string _wGZFFDW;
        [Property("WGZFFDW", ColumnType = "String")]
        public virtual string WGZFFDW
        {
            get { return _wGZFFDW; }
            set { _wGZFFDW = value; }
        }
        //建筑单位名称
        private string _jZDWMC;
        [Property("JZDWMC", ColumnType = "String")]
        public virtual string JZDWMC
        {
            get { return _jZDWMC; }
            set { _jZDWMC = value; }
        }
        //建筑单位纳税人识别号
        private string _jZDWNSRSBH;
        [Property("JZDWNSRSBH", ColumnType = "String")]
        public virtual string JZDWNSRSBH
        {
            get { return _jZDWNSRSBH; }
            set { _jZDWNSRSBH = value; }
        }
        //监管所的纳税人识别号
        private string _jGSZDNSRSBH;
        [Property("JGSZDNSRSBH", ColumnType = "String")]
        public virtual string JGSZDNSRSBH
        {
            get { return _jGSZDNSRSBH; }
            set { _jGSZDNSRSBH = value; }
        }
        //跨机发票
        private string _kJFP;
        [Property("KJFP", ColumnType = "String")]
        public virtual string KJFP
        {
            get { return _kJFP; }
            set { _kJFP = value; }
        }
        private string _cBFS;
        [Property("CBFS", ColumnType = "String")]
        public virtual string CBFS
        {
            get { return _cBFS; }
            set { _cBFS = value; }
        }
        //分供项目金額
        private decimal _jFGLJK;
        /// <summary>
        /// Like HTGDGCJK, this amount is a plain decimal and starts at 0 on a new instance.
        /// </summary>
        [Property("JFGLJK", ColumnType = "Decimal")]
        public virtual decimal JFGLJK
        {
            get { return _jFGLJK; }
            set { _jFGLJK = value; }
        }
        //主建材
        private string _zJZY;
        [Property("ZJZY", ColumnType = "String")]
        public virtual string ZJZY
        {
            get { return _zJZY; }
            set { _zJZY = value; }
        }
        private decimal _xMYS;
        [Property("XMYS", ColumnType = "Decimal")]
        public virtual decimal XMYS
        {
            get { return _xMYS; }
            set { _xMYS = value; }
        }
        /// <summary>
        /// JZMJ and XMYS follow the same decimal rule: never null, with 0 as the default.
        /// </summary>
        private decimal _jZMJ;
        [Property("JZMJ", ColumnType = "Decimal")]
        public virtual decimal JZMJ
        {
            get { return _jZMJ; }
            set { _jZMJ = value; }
        }
        private string _xMDZ;
        [Property("XMDZ", ColumnType = "String")]
        public virtual string XMDZ
        {
            get { return _xMDZ; }
            set { _xMDZ = value; }
        }
        /// <summary>
        /// KGSJ and YJJGSJ are both nullable timestamps, so either one may be left empty.
        /// </summary>
        private NullableDateTime _kGSJ;
        [Property("KGSJ", ColumnType = "Timestamp")]
        public virtual NullableDateTime KGSJ
        {
            get { return _kGSJ; }
            set { _kGSJ = value; }
        }
        private NullableDateTime _yJJGSJ;
        [Property("YJJGSJ", ColumnType = "Timestamp")]
        public virtual NullableDateTime YJJGSJ
        {
            get { return _yJJGSJ; }
            set { _yJJGSJ = value; }
        }
        //纳税人登记注册号
        private decimal _nSRDZDAH;
        /// <summary>
        /// Because this number is stored as a Decimal, any leading zeros in it are not kept.
        /// </summary>
        [Property("NSRDZDAH", ColumnType = "Decimal")]
        public virtual decimal NSRDZDAH
        {
            get { return _nSRDZDAH; }
            set { _nSRDZDAH = value; }
        }
        //项目编号
        private string _xMBH;
        [Property("XMBH", ColumnType = "String")]
        public virtual string XMBH
        {
            get { return _xMBH; }
            set { _xMBH = value; }
        }
        //项目名称
        private string _xMMC;
        [Property("XMMC", ColumnType = "String")]
        public virtual string XMMC
        {
            get { return _xMMC; }
            set { _xMMC = value; }
        }
        //id
        private int _id;
        /// <summary>
        /// PrimaryKeyType.Native lets the database choose the id generator; a new unsaved record
        /// has id 0 until NHibernate assigns the generated value on save.
        /// </summary>
        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType = "Int32")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        //发包人
        private IList _garvoDor_XMGL_GCFB_BAKs;
        /// <summary>
        /// Cascade All passes saves, updates and deletes of this record on to its GCFB_BAK
        /// children, which point back to it through their JZYDJB_ID column.
        /// </summary>
        [HasMany(typeof(GCFB_BAK), ColumnKey = "JZYDJB_ID", Table = "GARVODOR_XMGL_GCFB_BAK",
        Cascade = ManyRelationCascadeEnum.All)]
        public virtual IList GCFBs
        {
            // The list is null on a new instance until a caller assigns one; it is non-generic, so
            // readers must cast its items to GCFB_BAK.
            get { return _garvoDor_XMGL_GCFB_BAKs; }
            set { _garvoDor_XMGL_GCFB_BAKs = value; }
        }
        //预收款
        private IList _garvoDor_XMGL_HTYD_BAKs;
        /// <summary>
        /// Uses the same one-to-many pattern as GCFBs, here with HTYD_BAK rows from
        /// GARVODOR_XMGL_HTYD_BAK.
        /// </summary>
        [HasMany(typeof(HTYD_BAK), ColumnKey = "JZYDJB_ID", Table = "GARVODOR_XMGL_HTYD_BAK",
        Cascade = ManyRelationCascadeEnum.All)]
        public virtual IList HTYDs
        {
            get { return _garvoDor_XMGL_HTYD_BAKs; }
            set { _garvoDor_XMGL_HTYD_BAKs = value; }
        }
        private IList _garvoDor_XMGL_LSMC_BAKs;
        /// <summary>
        /// The third child list holds LSMC_BAK rows; it is also keyed by JZYDJB_ID and cascades
        /// every operation.
        /// </summary>
        [HasMany(typeof(LSMC_BAK), ColumnKey = "JZYDJB_ID", Table = "GARVODOR_XMGL_LSMC_BAK",
        Cascade = ManyRelationCascadeEnum.All)]
        public virtual IList LSMCs
        {
            get { return _garvoDor_XMGL_LSMC_BAKs; }
            set { _garvoDor_XMGL_LSMC_BAKs = value; }
        }
    }
}
