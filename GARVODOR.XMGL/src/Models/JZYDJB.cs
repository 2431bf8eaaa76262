/*
 * Maps table GARVODOR_XMGL_JZYDJB to the ActiveRecord parent entity that owns four child
 * collections: GCFB, HTYD, LSMC and SBKCSPXX. Each child links back through its own JZYDJB_ID
 * column. The class-level Where = "STATE not in(14)" is added to the queries ActiveRecord builds
 * for this type, so rows in state 14 do not show up in them. STATE also drives the StateName label
 * and FindUsing's selection. GetJZYByNSHD joins the table to GARVODOR_XMGL_NSHD by hand-built SQL,
 * limited to SysInfo.CurrentNSRDZDAH.
 */
using System;
using System.Collections;
using Castle.ActiveRecord;
using PeldaLin.GARVODOR.GlobalInfo;
using Nullables;
using GARVODOR.XMGL.Util;

namespace GARVODOR.XMGL.Models
{
    /// <summary>
    /// 建筑业登记表
    /// </summary>
    [ActiveRecord("GARVODOR_XMGL_JZYDJB", Where = "STATE not in(14)")]
    public class JZYDJB : ActiveRecordBase<JZYDJB>
    {
        #region Fileds 字段
        /// <summary>
        /// These backing fields are filled and read by NHibernate through the virtual properties
        /// below. A new instance starts with null strings, empty NullableDateTime values and 0 for
        /// decimals and STATE.
        /// </summary>
        private string _sBID;

        /// <summary>
        /// The properties backed by _zXSPYJ through _bGSPRQ are mapped with Insert = false.
        /// NHibernate leaves those columns out of the INSERT statement, so any value set before the
        /// first save is not stored; only a later update writes it.
        /// </summary>
        private string _zXSPYJ;

        private string _sPYJ;

        private NullableDateTime _oper_Time;

        private string _zXYY;

        private string _bZ;

        private NullableDateTime _zXTBRQ;

        private NullableDateTime _zXSPRQ;

        private NullableDateTime _sPRQ;

        private NullableDateTime _bGTBRQ;

        private NullableDateTime _bGSPRQ;

        private decimal _hTGDGCJK;

        /// <summary>
        /// Holds the numeric state. StateName names the values 0 to 14, and FindUsing selects on
        /// the values 3, 5, 7, 8 and 9.
        /// </summary>
        private short _state;

        private NullableDateTime _tBRQ;

        private string _sJCBSMC;

        private string _sJCBSNSRSBH;

        private string _sGHTBH;

        private string _sGXKZFZJG;

        private string _sGXKZBH;

        private string _zCBR;

        private string _wCJYGLZBM;

        private string _wCJYGLZFFDW;

        private string _wGZFFDW;

        private string _jZDWMC;

        private string _jZDWNSRSBH;

        private string _jGSZDNSRSBH;

        private string _kJFP;

        private string _cBFS;

        private decimal _jFGLJK;

        private string _zJZY;

        private decimal _xMYS;

        private decimal _jZMJ;

        private string _xMDZ;

        private NullableDateTime _kGSJ;

        private NullableDateTime _yJJGSJ;

        private decimal _nSRDZDAH;

        private string _xMBH;

        private string _xMMC;

        private int _id;

        /// <summary>
        /// The four collections below are never initialised here. On a new instance they are null
        /// until NHibernate loads them or a list is assigned, so children can only be added after a
        /// list is set.
        /// </summary>
        private IList _garvoDor_XMGL_GCFBs;

        private IList _garvoDor_XMGL_HTYDs;

        private IList _garvoDor_XMGL_LSMCs;

        private IList _garvoDor_XMGL_SBKCSPXXs;

        #endregion

        [Property("SBID", ColumnType = "String")]
        public virtual string SBID
        {
            get { return _sBID; }
            set { _sBID = value; }
        }
        /// <summary>
        /// 重新审批意见
        /// </summary>
        [Property("ZXSPYJ", ColumnType = "String",Insert=false)]
        public virtual string ZXSPYJ
        {
            get { return _zXSPYJ; }
            set { _zXSPYJ = value; }
        }
        /// <summary>
        /// 审批意见
        /// </summary>
        [Property("SPYJ", ColumnType = "String",Insert=false)]
        public virtual string SPYJ
        {
            get { return _sPYJ; }
            set { _sPYJ = value; }
        }
        /// <summary>
        /// OPER_TIME has no Insert = false, so unlike the review dates it is written on the first
        /// insert as well.
        /// </summary>
        [Property("OPER_TIME")]
        public virtual NullableDateTime OPER_TIME
        {
            get { return _oper_Time; }
            set { _oper_Time = value; }
        }
        /// <summary>
        /// 重新审批原因
        /// </summary>
        [Property("ZXYY", ColumnType = "String",Insert=false)]
        public virtual string ZXYY
        {
            get { return _zXYY; }
            set { _zXYY = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [Property("BZ", ColumnType = "String", Insert = false)]
        public virtual string BZ
        {
            get { return _bZ; }
            set { _bZ = value; }
        }
        /// <summary>
        /// 重新提报日期
        /// </summary>
        [Property("ZXTBRQ", Insert = false)]
        public virtual NullableDateTime ZXTBRQ
        {
            get { return _zXTBRQ; }
            set { _zXTBRQ = value; }
        }
        /// <summary>
        /// 重新审批日期
        /// </summary>
        [Property("ZXSPRQ", Insert = false)]
        public virtual NullableDateTime ZXSPRQ
        {
            get { return _zXSPRQ; }
            set { _zXSPRQ = value; }
        }
        /// <summary>
        /// 审批日期
        /// </summary>
        [Property("SPRQ", Insert = false)]
        public virtual NullableDateTime SPRQ
        {
            get { return _sPRQ; }
            set { _sPRQ = value; }
        }
        /// <summary>
        /// 变更提报日期
        /// </summary>
        [Property("BGTBRQ", Insert = false)]
        public virtual NullableDateTime BGTBRQ
        {
            get { return _bGTBRQ; }
            set { _bGTBRQ = value; }
        }
        /// <summary>
        /// 变更审批日期
        /// </summary>
        [Property("BGSPRQ", Insert = false)]
        public virtual NullableDateTime BGSPRQ
        {
            get { return _bGSPRQ; }
            set { _bGSPRQ = value; }
        }
        [Property("HTGDGCJK", ColumnType = "Decimal")]
        public virtual decimal HTGDGCJK
        {
            get { return _hTGDGCJK; }
            set { _hTGDGCJK = value; }
        }
        /// <summary>
        /// STATE is stored as Int16. Setting it to 14 and saving means later queries of this type
        /// no longer return the row, because of the class-level Where clause.
        /// </summary>
        [Property("STATE", ColumnType = "Int16")]
        public virtual short STATE
        {
            get { return _state; }
            set { _state = value; }
        }
        /// <summary>
        /// TBRQ is written on insert, whereas the ZXTBRQ and BGTBRQ dates are written only by later
        /// updates.
        /// </summary>
        [Property("TBRQ")]
        public virtual NullableDateTime TBRQ
        {
            get { return _tBRQ; }
            set { _tBRQ = value; }
        }
        [Property("SJCBSMC", ColumnType = "String")]
        public virtual string SJCBSMC
        {
            get { return _sJCBSMC; }
            set { _sJCBSMC = value; }
        }
        [Property("SJCBSNSRSBH", ColumnType = "String")]
        public virtual string SJCBSNSRSBH
        {
            get { return _sJCBSNSRSBH; }
            set { _sJCBSNSRSBH = value; }
        }
        [Property("SGHTBH", ColumnType = "String")]
        public virtual string SGHTBH
        {
            get { return _sGHTBH; }
            set { _sGHTBH = value; }
        }
        [Property("SGXKZFZJG", ColumnType = "String")]
        public virtual string SGXKZFZJG
        {
            get { return _sGXKZFZJG; }
            set { _sGXKZFZJG = value; }
        }
        [Property("SGXKZBH", ColumnType = "String")]
        public virtual string SGXKZBH
        {
            get { return _sGXKZBH; }
            set { _sGXKZBH = value; }
        }
        [Property("ZCBR", ColumnType = "String")]
        public virtual string ZCBR
        {
            get { return _zCBR; }
            set { _zCBR = value; }
        }
        [Property("WCJYGLZBM", ColumnType = "String")]
        public virtual string WCJYGLZBM
        {
            get { return _wCJYGLZBM; }
            set { _wCJYGLZBM = value; }
        }
        [Property("WCJYGLZFFDW", ColumnType = "String")]
        public virtual string WCJYGLZFFDW
        {
            get { return _wCJYGLZFFDW; }
            set { _wCJYGLZFFDW = value; }
        }
        [Property("WGZFFDW", ColumnType = "String")]
        public virtual string WGZFFDW
        {
            get { return _wGZFFDW; }
            set { _wGZFFDW = value; }
        }
        [Property("JZDWMC", ColumnType = "String")]
        public virtual string JZDWMC
        {
            get { return _jZDWMC; }
            set { _jZDWMC = value; }
        }
        [Property("JZDWNSRSBH", ColumnType = "String")]
        public virtual string JZDWNSRSBH
        {
            get { return _jZDWNSRSBH; }
            set { _jZDWNSRSBH = value; }
        }
        [Property("JGSZDNSRSBH", ColumnType = "String")]
        public virtual string JGSZDNSRSBH
        {
            get { return _jGSZDNSRSBH; }
            set { _jGSZDNSRSBH = value; }
        }
        [Property("KJFP", ColumnType = "String")]
        public virtual string KJFP
        {
            get { return _kJFP; }
            set { _kJFP = value; }
        }
        [Property("CBFS", ColumnType = "String")]
        public virtual string CBFS
        {
            get { return _cBFS; }
            set { _cBFS = value; }
        }
        [Property("JFGLJK", ColumnType = "Decimal")]
        public virtual decimal JFGLJK
        {
            get { return _jFGLJK; }
            set { _jFGLJK = value; }
        }
        [Property("ZJZY", ColumnType = "String")]
        public virtual string ZJZY
        {
            get { return _zJZY; }
            set { _zJZY = value; }
        }
        [Property("XMYS", ColumnType = "Decimal")]
        public virtual decimal XMYS
        {
            get { return _xMYS; }
            set { _xMYS = value; }
        }
        [Property("JZMJ", ColumnType = "Decimal")]
        public virtual decimal JZMJ
        {
            get { return _jZMJ; }
            set { _jZMJ = value; }
        }
        [Property("XMDZ", ColumnType = "String")]
        public virtual string XMDZ
        {
            get { return _xMDZ; }
            set { _xMDZ = value; }
        }
        [Property("KGSJ")]
        public virtual NullableDateTime KGSJ
        {
            get { return _kGSJ; }
            set { _kGSJ = value; }
        }
        [Property("YJJGSJ")]
        public virtual NullableDateTime YJJGSJ
        {
            get { return _yJJGSJ; }
            set { _yJJGSJ = value; }
        }
        /// <summary>
        /// GetJZYByNSHD compares this column with SysInfo.CurrentNSRDZDAH to limit its results.
        /// </summary>
        [Property("NSRDZDAH", ColumnType = "Decimal")]
        public virtual decimal NSRDZDAH
        {
            get { return _nSRDZDAH; }
            set { _nSRDZDAH = value; }
        }
        /// <summary>
        /// 工程项目编号
        /// </summary>
        [Property("XMBH", ColumnType = "String")]
        public virtual string XMBH
        {
            get { return _xMBH; }
            set { _xMBH = value; }
        }
        /// <summary>
        /// 上报项目名称
        /// </summary>
        [Property("XMMC", ColumnType = "String")]
        public virtual string XMMC
        {
            get { return _xMMC; }
            set { _xMMC = value; }
        }

        /// <summary>
        /// The database generates id on insert. GetJZYByNSHD joins GARVODOR_XMGL_NSHD.project_id to
        /// it, and each child table references it through JZYDJB_ID.
        /// </summary>
        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType = "Int32")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 施工登记表状态名
        /// </summary>
        public string StateName
        {
            get {
                // The label is picked by the raw value. For example, STATE 5 gives 正常使用状态 and
                // STATE 14 gives 注销状态, which is the state that the class-level Where clause
                // excludes.
                switch (_state)
                {
                    case 0:
                        return "新建登记";
                    case 1:
                        return "登记中";
                    case 2:
                        return "审核中";
                    case 3:
                        return "审核已通过";
                    case 4:
                        return "审核不通过";
                    case 5:
                        return "正常使用状态";
                    case 6:
                        return "变更未送审";
                    case 7:
                        return "变更审核中";
                    case 8:
                        return "变更审核已通过";
                    case 9:
                        return "变更审核不通过";
                    case 10:
                        return "注销未送审";
                    case 11:
                        return "注销审核中";
                    case 12:
                        return "注销审核已通过";
                    case 13:
                        return "注销审核不通过";
                    case 14:
                        return "注销状态";
                    // Any value outside 0 to 14, negatives included, falls through to 未知.
                    default:
                        return "未知";
                }
            }
        }


        /// <summary>
        /// AllDeleteOrphan makes saving or deleting this record cascade to its GCFB rows. A GCFB
        /// removed from this list is deleted. ColumnKey must match the JZYDJB_ID column that GCFB
        /// maps as BelongsTo.
        /// </summary>
        [HasMany(typeof(GCFB), ColumnKey = "JZYDJB_ID", Table = "GARVODOR_XMGL_GCFB", Cascade = ManyRelationCascadeEnum.AllDeleteOrphan)]
        public virtual IList GCFBs
        {
            get { return _garvoDor_XMGL_GCFBs; }
            set { _garvoDor_XMGL_GCFBs = value; }
        }

        /// <summary>
        /// Same cascade rule for HTYD rows: they are saved and deleted with this record, and
        /// deleted when removed from the list.
        /// </summary>
        [HasMany(typeof(HTYD), ColumnKey = "JZYDJB_ID", Table = "GARVODOR_XMGL_HTYD", Cascade = ManyRelationCascadeEnum.AllDeleteOrphan)]
        public virtual IList HTYDs
        {
            get { return _garvoDor_XMGL_HTYDs; }
            set { _garvoDor_XMGL_HTYDs = value; }
        }

        /// <summary>
        /// Same cascade rule for LSMC rows, keyed by the JZYDJB_ID column that LSMC maps.
        /// </summary>
        [HasMany(typeof(LSMC), ColumnKey = "JZYDJB_ID", Table = "GARVODOR_XMGL_LSMC", Cascade = ManyRelationCascadeEnum.AllDeleteOrphan)]
        public virtual IList LSMCs
        {
            get { return _garvoDor_XMGL_LSMCs; }
            set { _garvoDor_XMGL_LSMCs = value; }
        }

        /// <summary>
        /// Same cascade rule for SBKCSPXX rows, keyed by the JZYDJB_ID column that SBKCSPXX maps.
        /// </summary>
        [HasMany(typeof(SBKCSPXX), ColumnKey = "JZYDJB_ID", Table = "GARVODOR_XMGL_SBKCSPXX", Cascade = ManyRelationCascadeEnum.AllDeleteOrphan)]
        public virtual IList SBKCSPXXs
        {
            get { return _garvoDor_XMGL_SBKCSPXXs; }
            set { _garvoDor_XMGL_SBKCSPXXs = value; }
        }

        #region FindAll
        /// <summary>
        /// 通过自定义的条件查询表记录
        /// </summary>
        /// <param name="filter">条件</param>
        /// <param name="order">排序</param>
        /// <returns>结果数据数组</returns>
        public static JZYDJB[] FindAll(string filter, string order)
        {

            // Forwards the filter and order to DataUtil.ExecuteSQLObject and casts the result to
            // JZYDJB[]. An incompatible result throws InvalidCastException.
            return (JZYDJB[])DataUtil.ExecuteSQLObject(filter, order, typeof(JZYDJB));
        }
        #endregion

        /// <summary>
        /// 根据纳税户代码和证书类型得到对应登记表信息
        /// </summary>
        /// <param name="objNSHD">纳税户代码信息</param>
        /// <returns>JZYDJB[]</returns>
        public static JZYDJB[] GetJZYByNSHD(NSHD objNSHD)
        {
            // The statement starts with "where 1=1" so that each condition can begin with " and ".
            // The two code values from objNSHD are quoted after EscapeSql doubles their quotes,
            // while SysInfo.CurrentNSRDZDAH is appended unquoted in its default string form. A
            // null objNSHD throws NullReferenceException. A null ZSXM_DM becomes null after
            // EscapeSql and then an empty string in the concatenation, giving b.zsxm_dm =''.
            string strSql = "select a.* from GARVODOR_XMGL_JZYDJB a,GARVODOR_XMGL_NSHD b  where 1=1"
                     + " and a.id = b.project_id"
                     + " and b.zsxm_dm ='" + EscapeSql(objNSHD.ZSXM_DM) + "'"
                     + " and zspm_dm='" + EscapeSql(objNSHD.ZSPM_DM) + "'"
                     + " and a.NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + "";//当前登录企业
            // Unlike FindAll, this passes a complete SQL statement to DataUtil.ExecuteSQL and
            // casts the result to JZYDJB[].
            return (JZYDJB[])DataUtil.ExecuteSQL(strSql, typeof(JZYDJB));

        }

        /// <summary>
        /// Doubles every single quote so that the value stays inside its quoted SQL literal; for
        /// example ab'c becomes ab''c. A null input returns null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 作业/项目登记表投入使用
        /// </summary>
        /// <returns></returns>
        public static JZYDJB[] FindUsing()
        {
            // In StateName terms these are 3 (审核已通过), 5 (正常使用状态), 7 (变更审核中), 8 (变更审核已通过) and 9
            // (变更审核不通过). The order in the list has no effect on the result.
            string strWhere = "STATE in (7,3,8,9,5)";
            // A null order is passed, so sorting is left entirely to DataUtil.ExecuteSQLObject.
            return (JZYDJB[])DataUtil.ExecuteSQLObject(strWhere, null, typeof(JZYDJB));
        }
    }
}
