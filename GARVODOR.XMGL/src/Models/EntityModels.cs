/*
 * Maps a set of GARVODOR_XMGL tables to Castle ActiveRecord entities and adds in-memory tree nodes
 * on top of them. A BDCYDJB row is the root record and owns JZGCXG, TDSYZQK and LFDJ rows through
 * their BDCYDJB_ID column; each LFDJ owns LFMX rows through LFDJ_ID. BDCYDJB, LFDJ and No4Entry
 * also implement IXMGLEntry, so they can be chained into a tree whose SeqId strings are built by
 * prefixing each node's own part with its parent's SeqId; ParentEntry therefore has to be assigned
 * before SeqId is read on LFDJ and No4Entry nodes. LFDJ.BuildLFMX creates unsaved LFMX rows from a
 * building's floor, unit and room counts, and the static finders send SQL or filter strings to
 * DataUtil and cast the result to a typed array.
 */
#region Class Imports

using PeldaLin.GARVODOR.BaseClasses;
using System;
using System.Collections.Generic;
using Castle.ActiveRecord;
using Nullables;

#endregion

namespace GARVODOR.XMGL.Models
{
    #region Class No4Entry

    /// <summary>
    /// No4Entry used for the tree node.
    /// </summary>
    public class No4Entry : ActiveRecordBase<No4Entry>, IXMGLEntry
    {
        /// <summary>
        /// Set only through ParentEntry; SeqId dereferences it, so a node has to be attached to a
        /// parent before its SeqId is read.
        /// </summary>
        private IXMGLEntry parentEntry;
        /// <summary>
        /// Created once in the constructor and never replaced; callers add child nodes through the
        /// SubEntries getter.
        /// </summary>
        private List<IXMGLEntry> subEntries;

        /// <summary>
        /// Used unchanged as the trailing part of SeqId, as Number, and as the suffix of ToString.
        /// </summary>
        private string layernumber;
        /// <summary>
        /// Only exact equality with the literal 单元 selects the unit branch in SeqId, BuildTypeName
        /// and ToString; any other value, including null, takes the floor branch.
        /// </summary>
        private string typename;

        /// <summary>
        /// Neither argument is checked, and the node has no parent until ParentEntry is assigned.
        /// </summary>
        public No4Entry(string layernumber, string typename)
        {
            this.layernumber = layernumber;
            this.typename = typename;
            subEntries = new List<IXMGLEntry>();
        }

        /// <summary>
        /// 楼层的唯一标识
        /// </summary>
        public string SeqId
        {
            get
            {
                // Appends a branch marker and the number to the parent's id. For example, with
                // parent SeqId "XMGL_BDCYDJB_ID5XMGL_LFDJ_ID12", typename 单元 and layernumber "3",
                // the result is "XMGL_BDCYDJB_ID5XMGL_LFDJ_ID12XMGL_DY_3"; any other typename
                // gives "...XMGL_LC_3" instead.
                if (typename == "单元")
                    return parentEntry.SeqId + "XMGL_DY_" + layernumber;
                else
                    return parentEntry.SeqId + "XMGL_LC_" + layernumber;
            }
        }

        public IXMGLEntry ParentEntry
        {
            get { return this.parentEntry; }
            set { this.parentEntry = value; }
        }

        public string BuildTypeName
        {
            get
            {
                // Picks one of two fixed type-name strings using the same 单元 test as SeqId, so a
                // node's SeqId marker and its type name always take the same branch.
                if (typename == "单元")
                    return "GARVODOR.XMGL.ZGT.Unit";
                else
                    return "GARVODOR.XMGL.ZGT.Floor";
            }
        }

        public string Number
        {
            get { return layernumber; }
        }

        public List<IXMGLEntry> SubEntries
        {
            get { return subEntries; }
        }

        public override string ToString()
        {
            // Display text is the fixed prefix of the chosen branch followed by layernumber, e.g.
            // 楼层3 for a floor node numbered "3".
            if (typename == "单元")
                return string.Format("单元{0}", layernumber);
            else
                return string.Format("楼层{0}", layernumber);
        }
    }
    #endregion

    #region Class BDCYDJB

    /// <summary>
    /// A BDCYDJB object.
    /// </summary>
    [ActiveRecord("GARVODOR_XMGL_BDCYDJB", Where="STATE not in(14)")]
    public class BDCYDJB : ActiveRecordBase<BDCYDJB>, IXMGLEntry
    {
        #region Private Instance Variables

        private System.String _sBID;
        private NullableDateTime _oper_time;
        private System.String _zXSPYJ;
        private System.String _sPYJ;
        private NullableDateTime _zXTBRQ;
        private NullableDateTime _zXSPRQ;
        private NullableDateTime _bGTBRQ;
        private NullableDateTime _bGSPRQ;
        private System.String _zXYY;
        /// <summary>
        /// Holds the numeric state code that StateName turns into text. Rows with STATE 14 are
        /// never loaded through the mapped queries, because the class-level Where clause filters
        /// them out.
        /// </summary>
        private System.Int16 _state;
        private NullableDateTime _tBRQ;
        private NullableDateTime _sPRQ;
        private NullableDateTime _kGSJ;
        private NullableDateTime _yJJGSJ;
        private NullableDateTime _yJSFSJ;
        private System.String _xSXKZBH;
        private System.Decimal _jZMJ;
        private System.Decimal _xMZTZ;
        private System.Decimal _gCZZJ;
        private System.String _gHXKZFZJG;
        private System.String _gHXKZHM;
        private System.String _xSXKZFFDW;
        private System.String _wCJYGLZFFDW;
        private System.String _wGZFFDW;
        private System.String _xMYT;
        private System.String _xMDZ;
        private System.String _jGSZDNSRSBH;
        private System.String _wCJYGLZBM;
        private System.Decimal _nSRDZDAH;
        private System.String _xMBH;
        private System.String _xMMC;
        private System.Int32 _id;
        /// <summary>
        /// Not mapped to any column. The JZMJ_SUM getter overwrites it on every read, so its value
        /// is only the result of the most recent read.
        /// </summary>
        private System.Decimal _jZMJ_SUM;

        /// <summary>
        /// These three lists are filled by ActiveRecord when a row is loaded. On an instance made
        /// with new they stay null until they are assigned.
        /// </summary>
        private System.Collections.IList _garvoDor_XMGL_JZGCXGs;

        private System.Collections.IList _garvoDor_XMGL_TDSYZQKs;

        private System.Collections.IList _garvoDor_XMGL_LFDJs;

        /// <summary>
        /// Tree children for the IXMGLEntry view. This list is separate from the mapped collections
        /// and is never persisted.
        /// </summary>
        List<IXMGLEntry> subEntries;

        #endregion

        #region Constructors

        /// <summary>
        /// Only the tree list is created here. The mapped collections are left null.
        /// </summary>
        public BDCYDJB()
        {
            subEntries = new List<IXMGLEntry>();
        }
        #endregion

        #region Public Instance Properties

        /// <summary>
        /// SBID
        /// </summary>
        [Property("SBID", ColumnType="String")]
        public virtual System.String SBID
        {
            get { return _sBID; }
            set { _sBID = value; }
        }

        /// <summary>
        /// OPER_TIME
        /// </summary>
        [Property("OPER_TIME")]
        public virtual NullableDateTime OPER_TIME
        {
            get { return _oper_time; }
            set { _oper_time = value; }
        }

        /// <summary>
        /// ZXSPYJ
        /// </summary>
        [Property("ZXSPYJ", ColumnType="String",Insert=false)]
        public virtual System.String ZXSPYJ
        {
            // Mapped with Insert=false, like SPYJ, ZXTBRQ, ZXSPRQ, BGTBRQ, BGSPRQ, ZXYY and SPRQ.
            // NHibernate leaves these columns out of the INSERT statement, so a value set before
            // the first save is not written then; it reaches the table only on a later update.
            get { return _zXSPYJ; }
            set { _zXSPYJ = value; }
        }

        /// <summary>
        /// SPYJ
        /// </summary>
        [Property("SPYJ", ColumnType="String",Insert=false)]
        public virtual System.String SPYJ
        {
            get { return _sPYJ; }
            set { _sPYJ = value; }
        }

        /// <summary>
        /// ZXTBRQ
        /// </summary>
        [Property("ZXTBRQ", Insert=false)]
        public virtual NullableDateTime ZXTBRQ
        {
            get { return _zXTBRQ; }
            set { _zXTBRQ = value; }
        }

        /// <summary>
        /// ZXSPRQ
        /// </summary>
        [Property("ZXSPRQ", Insert=false)]
        public virtual NullableDateTime ZXSPRQ
        {
            get { return _zXSPRQ; }
            set { _zXSPRQ = value; }
        }

        /// <summary>
        /// BGTBRQ
        /// </summary>
        [Property("BGTBRQ", Insert=false)]
        public virtual NullableDateTime BGTBRQ
        {
            get { return _bGTBRQ; }
            set { _bGTBRQ = value; }
        }

        /// <summary>
        /// BGSPRQ
        /// </summary>
        [Property("BGSPRQ", Insert=false)]
        public virtual NullableDateTime BGSPRQ
        {
            get { return _bGSPRQ; }
            set { _bGSPRQ = value; }
        }

        /// <summary>
        /// ZXYY
        /// </summary>
        [Property("ZXYY",Insert=false)]
        public virtual System.String ZXYY
        {
            get { return _zXYY; }
            set { _zXYY = value; }
        }

        /// <summary>
        /// STATE
        /// </summary>
        [Property("STATE", ColumnType="Int16")]
        public virtual System.Int16 STATE
        {
            get { return _state; }
            set { _state = value; }
        }
           

        /// <summary>
        /// TBRQ
        /// </summary>
        [Property("TBRQ")]
        public virtual NullableDateTime TBRQ
        {
            get { return _tBRQ; }
            set { _tBRQ = value; }
        }

        /// <summary>
        /// SPRQ
        /// </summary>
        [Property("SPRQ", Insert=false)]
        public virtual NullableDateTime SPRQ
        {
            get { return _sPRQ; }
            set { _sPRQ = value; }
        }

        public string StateName
        {
            get
            {
                string tmp;
                // Turns each state code from 0 to 14 into a fixed label; any other value, such as
                // 15 or -1, gives 未知. The property has no mapping attribute, so it is computed on
                // each read and never stored.
                switch (_state)
                {
                    case 0: tmp = "新建登记"; break;
                    case 1: tmp = "登记中"; break;
                    case 2: tmp = "审核中"; break;
                    case 3: tmp = "审核已通过"; break;
                    case 4: tmp = "审核不通过"; break;
                    case 5: tmp = "正常使用状态"; break;
                    case 6: tmp = "变更未送审"; break;
                    case 7: tmp = "变更审核中"; break;
                    case 8: tmp = "变更审核已通过"; break;
                    case 9: tmp = "变更审核不通过"; break;
                    case 10: tmp = "注销未送审"; break;
                    case 11: tmp = "注销审核中"; break;
                    case 12: tmp = "注销审核已通过"; break;
                    case 13: tmp = "注销审核不通过"; break;
                    case 14: tmp = "注销状态"; break;
                    default: tmp = "未知"; break;
                }
                return tmp;
            }
        }

        /// <summary>
        /// KGSJ
        /// </summary>
        [Property("KGSJ")]
        public virtual NullableDateTime KGSJ
        {
            get { return _kGSJ; }
            set { _kGSJ = value; }
        }

        /// <summary>
        /// YJJGSJ
        /// </summary>
        [Property("YJJGSJ")]
        public virtual NullableDateTime YJJGSJ
        {
            get { return _yJJGSJ; }
            set { _yJJGSJ = value; }
        }

        /// <summary>
        /// YJSFSJ
        /// </summary>
        [Property("YJSFSJ")]
        public virtual NullableDateTime YJSFSJ
        {
            get { return _yJSFSJ; }
            set { _yJSFSJ = value; }
        }

        /// <summary>
        /// XSXKZBH
        /// </summary>
        [Property("XSXKZBH", ColumnType="String")]
        public virtual System.String XSXKZBH
        {
            get { return _xSXKZBH; }
            set { _xSXKZBH = value; }
        }

        /// <summary>
        /// JZMJ
        /// </summary>
        [Property("JZMJ", ColumnType="Decimal")]
        public virtual System.Decimal JZMJ
        {
            get { return _jZMJ; }
            set { _jZMJ = value; }
        }


        /// <summary>
        /// GCZZJ
        /// </summary>
        [Property("GCZZJ", ColumnType="Decimal")]
        public virtual System.Decimal GCZZJ
        {
            get { return _gCZZJ; }
            set { _gCZZJ = value; }
        }


        /// <summary>
        /// XMZTZ
        /// </summary>
        [Property("XMZTZ", ColumnType="Decimal")]
        public virtual System.Decimal XMZTZ
        {
            get { return _xMZTZ; }
            set { _xMZTZ = value; }
        }


        /// <summary>
        /// GHXKZFZJG
        /// </summary>
        [Property("GHXKZFZJG", ColumnType="String")]
        public virtual System.String GHXKZFZJG
        {
            get { return _gHXKZFZJG; }
            set { _gHXKZFZJG = value; }
        }

        /// <summary>
        /// GHXKZHM
        /// </summary>
        [Property("GHXKZHM", ColumnType="String")]
        public virtual System.String GHXKZHM
        {
            get { return _gHXKZHM; }
            set { _gHXKZHM = value; }
        }

        /// <summary>
        /// XSXKZFFDW
        /// </summary>
        [Property("XSXKZFFDW", ColumnType="String")]
        public virtual System.String XSXKZFFDW
        {
            get { return _xSXKZFFDW; }
            set { _xSXKZFFDW = value; }
        }

        /// <summary>
        /// WCJYGLZFFDW
        /// </summary>
        [Property("WCJYGLZFFDW", ColumnType="String")]
        public virtual System.String WCJYGLZFFDW
        {
            get { return _wCJYGLZFFDW; }
            set { _wCJYGLZFFDW = value; }
        }

        /// <summary>
        /// WGZFFDW
        /// </summary>
        [Property("WGZFFDW", ColumnType="String")]
        public virtual System.String WGZFFDW
        {
            get { return _wGZFFDW; }
            set { _wGZFFDW = value; }
        }

        /// <summary>
        /// XMYT
        /// </summary>
        [Property("XMYT", ColumnType="String")]
        public virtual System.String XMYT
        {
            get { return _xMYT; }
            set { _xMYT = value; }
        }

        /// <summary>
        /// XMDZ
        /// </summary>
        [Property("XMDZ", ColumnType="String")]
        public virtual System.String XMDZ
        {
            get { return _xMDZ; }
            set { _xMDZ = value; }
        }

        /// <summary>
        /// JGSZDNSRSBH
        /// </summary>
        [Property("JGSZDNSRSBH", ColumnType="String")]
        public virtual System.String JGSZDNSRSBH
        {
            get { return _jGSZDNSRSBH; }
            set { _jGSZDNSRSBH = value; }
        }

        /// <summary>
        /// WCJYGLZBM
        /// </summary>
        [Property("WCJYGLZBM", ColumnType="String")]
        public virtual System.String WCJYGLZBM
        {
            get { return _wCJYGLZBM; }
            set { _wCJYGLZBM = value; }
        }

        /// <summary>
        /// NSRDZDAH
        /// </summary>
        [Property("NSRDZDAH", ColumnType="Decimal")]
        public virtual System.Decimal NSRDZDAH
        {
            get { return _nSRDZDAH; }
            set { _nSRDZDAH = value; }
        }


        /// <summary>
        /// XMBH
        /// </summary>
        [Property("XMBH", ColumnType="String")]
        public virtual System.String XMBH
        {
            get { return _xMBH; }
            set { _xMBH = value; }
        }

        /// <summary>
        /// XMMC
        /// </summary>
        [Property("XMMC", ColumnType="String")]
        public virtual System.String XMMC
        {
            get { return _xMMC; }
            set { _xMMC = value; }
        }

        /// <summary>
        /// id
        /// </summary>
        [PrimaryKey(PrimaryKeyType.Native, "id")]
        public virtual System.Int32 id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// JZMJ_SUM
        /// </summary>
        public virtual decimal JZMJ_SUM
        {
            get
            {
                // Only an exact match of XMYT with the literal 房地产开发 takes the summing branch. In
                // that case the value is the total JZMJ of every LFMX under every LFDJ of this
                // record; otherwise the record's own JZMJ is returned unchanged.
                if ("房地产开发".Equals(_xMYT))
                {
                    // Joins LFMX to LFDJ and LFDJ to this record by id, so rows from every LFDJ
                    // linked to this record are summed. The query runs again on every read of the
                    // property.
                    string sql = "select sum(lfmx.JZMJ) from GARVODOR_XMGL_LFMX lfmx,GARVODOR_XMGL_LFDJ lfdj,GARVODOR_XMGL_BDCYDJB bdcydjb where lfmx.LFDJ_ID=lfdj.id and lfdj.BDCYDJB_ID=bdcydjb.id and bdcydjb.id=" + _id;
                    // Uses the shared DataProviderService instance rather than the ActiveRecord
                    // session, so the sum comes straight from the tables and does not include
                    // unsaved changes held in memory.
                    PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dataProvider = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
                    Object obj = dataProvider.GetScalar(sql);
                    // SQL SUM over zero rows yields NULL, which arrives as DBNull and is turned
                    // into 0 here. For example, LFMX rows with 80.5 and 90 give 170.5, and a
                    // record with no LFMX rows gives 0.
                    _jZMJ_SUM = Convert.ToDecimal(obj is System.DBNull ? 0 : obj);
                }
                else
                {
                    _jZMJ_SUM = _jZMJ;
                }
                return _jZMJ_SUM;
            }
        }

        /// <summary>
        /// JZGCXG collection
        /// </summary>
        [HasMany(typeof(JZGCXG), ColumnKey="BDCYDJB_ID", Table="GARVODOR_XMGL_JZGCXG", Cascade=ManyRelationCascadeEnum.AllDeleteOrphan)]
        public virtual System.Collections.IList JZGCXGs
        {
            // With AllDeleteOrphan, saving or deleting this record cascades to its JZGCXG rows,
            // and a row removed from the list is deleted when the record is saved. TDSYZQKs and
            // LFDJs are mapped the same way.
            get { return _garvoDor_XMGL_JZGCXGs; }
            set { _garvoDor_XMGL_JZGCXGs = value; }
        }

        /// <summary>
        /// TDSYZQK collection
        /// </summary>
        [HasMany(typeof(TDSYZQK), ColumnKey="BDCYDJB_ID", Table="GARVODOR_XMGL_TDSYZQK", Cascade=ManyRelationCascadeEnum.AllDeleteOrphan)]
        public virtual System.Collections.IList TDSYZQKs
        {
            get { return _garvoDor_XMGL_TDSYZQKs; }
            set { _garvoDor_XMGL_TDSYZQKs = value; }
        }

        /// <summary>
        /// LFDJ collection
        /// </summary>
        [HasMany(typeof(LFDJ), ColumnKey="BDCYDJB_ID", Table="GARVODOR_XMGL_LFDJ", Cascade=ManyRelationCascadeEnum.AllDeleteOrphan)]
        public virtual System.Collections.IList LFDJs
        {
            get { return _garvoDor_XMGL_LFDJs; }
            set { _garvoDor_XMGL_LFDJs = value; }
        }


        #endregion  
        
        #region override function


        public void IgnoreAllLazyError()
        {
            // Sets the flag on every LFDJ in LFDJs, so each one's LFMXs getter returns null until
            // RestoreAllLazyError clears it; call the two as a pair. Every element is cast to
            // LFDJ, and iterating the list loads it if it has not been loaded yet.
            foreach(LFDJ objLFDJ in _garvoDor_XMGL_LFDJs){
                objLFDJ.IgnoreLazyError = true;
            }
        }

        public void RestoreAllLazyError()
        {
            // Clears the flag set by IgnoreAllLazyError on the same LFDJ rows, so each LFMXs
            // getter again returns its mapped collection.
            foreach (LFDJ objLFDJ in _garvoDor_XMGL_LFDJs)
            {
                objLFDJ.IgnoreLazyError = false;
            }
        }
        #endregion


        #region utility
        #region util
        public static System.Collections.IList GetLFZXMXs(int id)
        {
            // The first query returns the LFZXMX rows already stored for this record, reached
            // through LFMX, then LFDJ, then the record id.
            string sql = "select a.id,a.LFMX_ID,a.WKJFPYY,b.FH,c.LFH from GARVODOR_XMGL_LFZXMX a,GARVODOR_XMGL_LFMX b,GARVODOR_XMGL_LFDJ c,GARVODOR_XMGL_BDCYDJB d where a.LFMX_ID=b.id and b.LFDJ_ID=c.id and c.BDCYDJB_ID=d.id and d.id="+id;
            System.Collections.IList lfzxmxs = GARVODOR.XMGL.Util.DataUtil.ExecuteSQL(sql, typeof(LFZXMX));
            // If no stored rows exist, the fallback builds LFZXMX-shaped rows straight from LFMX.
            // It selects the LFMX id as LFMX_ID and skips rows whose FPKJLX is '2'. Rows from this
            // branch have no LFZXMX id of their own, because no id column is selected.
            if (lfzxmxs.Count == 0)
            {
                sql = "select a.id as LFMX_ID,a.FH,b.LFH from GARVODOR_XMGL_LFMX a,GARVODOR_XMGL_LFDJ b,GARVODOR_XMGL_BDCYDJB c where a.LFDJ_ID=b.id and b.BDCYDJB_ID=c.id and a.FPKJLX<>'2' and c.id=" + id;
                lfzxmxs = GARVODOR.XMGL.Util.DataUtil.ExecuteSQL(sql,typeof(LFZXMX));
            }
            return lfzxmxs;
        }
        public static BDCYDJB[] GetBDCByNSHD(NSHD objNSHD)
        {
            // Matches records to NSHD rows through project_id, filters by the two code fields of
            // objNSHD, and also filters by the NSRDZDAH currently held in SysInfo, so the result
            // depends on global state as well as on the argument.
            string sql = "select a.* from GARVODOR_XMGL_BDCYDJB a,GARVODOR_XMGL_NSHD b  where  a.id = b.project_id and b.zsxm_dm ='" + EscapeSql(objNSHD.ZSXM_DM) + "' and zspm_dm='" + EscapeSql(objNSHD.ZSPM_DM) + "' and a.NSRDZDAH ="+PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH;
            return (BDCYDJB[])GARVODOR.XMGL.Util.DataUtil.ExecuteSQL(sql, typeof(BDCYDJB));
        }

        private static string EscapeSql(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal; for
            // example O'Neil becomes O''Neil. Null is returned as null, and concatenating null
            // into the SQL string adds no characters.
            return value == null ? null : value.Replace("'", "''");
        }

        public static BDCYDJB[] FindAll(string filter, string order)
        {
            // The filter and order strings are passed through unchanged. The cast raises
            // InvalidCastException if ExecuteSQLObject returns something other than a BDCYDJB
            // array.
            return (BDCYDJB[])GARVODOR.XMGL.Util.DataUtil.ExecuteSQLObject(filter, order, typeof(BDCYDJB)); 

        }

        /// <summary>
        /// get bdcs that is valid
        /// </summary>
        /// <returns></returns>
        public static BDCYDJB[] FindUsing()
        {
            // Selects records whose state is 3, 5, 7, 8 or 9. By StateName these are 审核已通过,
            // 正常使用状态, 变更审核中, 变更审核已通过 and 变更审核不通过. A null order is passed, so no sort is requested.
            string filter = "STATE in (7,3,8,9,5)";
            return (BDCYDJB[])GARVODOR.XMGL.Util.DataUtil.ExecuteSQLObject(filter, null, typeof(BDCYDJB)); 

        }
        #endregion

        #endregion


        #region IXMGLEntry 成员

        public string SeqId
        {
            get
            {
                // As the root of the tree, the id has no parent prefix. For example, id 5 gives
                // "XMGL_BDCYDJB_ID5", which LFDJ and No4Entry children then extend.
                return "XMGL_BDCYDJB_ID" + _id;
            }
        }

        public List<IXMGLEntry> SubEntries
        {
            get { return subEntries; }
        }



        public IXMGLEntry ParentEntry
        {
            get
            {
                // A record is always a root: the getter returns null, and any attempt to assign a
                // parent throws NotSupportedException. Code that sets ParentEntry on every node
                // has to skip this type.
                return null;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public string BuildTypeName
        {
            get
            {
                // Always null; only LFDJ and No4Entry nodes supply a type name.
                return null;
            }
        }


        #endregion
    }
    #endregion

    #region Class JZGCXG

	/// <summary>
	/// A JZGCXG object.
	/// </summary>
	[ActiveRecord("GARVODOR_XMGL_JZGCXG")]
	public class JZGCXG : ActiveRecordBase<JZGCXG>
	{
        #region Private Instance Variables

        private System.Decimal _jZGCZJ;
        private System.String _xMBH;
        private System.String _jZDWMC;
        private System.String _jZDWNSRSBH;
        private System.Int32 _id;

        /// <summary>
        /// The owning side of BDCYDJB.JZGCXGs, stored in the BDCYDJB_ID column. It has to be set
        /// for a new row to be linked to its record.
        /// </summary>
        private BDCYDJB _bDCYDJB;

        #endregion

        #region Public Instance Properties

        /// <summary>
        /// JZGCZJ
        /// </summary>
        [Property("JZGCZJ", ColumnType="Decimal")]
        public virtual System.Decimal JZGCZJ
        {
            get { return _jZGCZJ; }
            set { _jZGCZJ = value; }
        }

        /// <summary>
        /// XMBH
        /// </summary>
        [Property("XMBH", ColumnType="String")]
        public virtual System.String XMBH
        {
            get { return _xMBH; }
            set { _xMBH = value; }
        }

        /// <summary>
        /// JZDWMC
        /// </summary>
        [Property("JZDWMC", ColumnType="String")]
        public virtual System.String JZDWMC
        {
            get { return _jZDWMC; }
            set { _jZDWMC = value; }
        }

        /// <summary>
        /// JZDWNSRSBH
        /// </summary>
        [Property("JZDWNSRSBH", ColumnType="String")]
        public virtual System.String JZDWNSRSBH
        {
            get { return _jZDWNSRSBH; }
            set { _jZDWNSRSBH = value; }
        }

        /// <summary>
        /// id
        /// </summary>
        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType="Int32")]
        public virtual System.Int32 id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// BDCYDJB
        /// </summary>
        [BelongsTo("BDCYDJB_ID")]
        public virtual BDCYDJB BDCYDJB
        {
            get { return _bDCYDJB; }
            set { _bDCYDJB = value; }
        }


        #endregion
        

        #region util
        public static JZGCXG[] FindAll(string filter, string order)
        {
            // Same pattern as BDCYDJB.FindAll: the filter and order are passed to DataUtil and the
            // result is cast to a JZGCXG array.
            return (JZGCXG[])GARVODOR.XMGL.Util.DataUtil.ExecuteSQLObject(filter, order, typeof(JZGCXG));
        }
        #endregion

    }
	#endregion

    #region Class TDSYZQK

	/// <summary>
	/// A TDSYZQK object.
	/// </summary>
	[ActiveRecord("GARVODOR_XMGL_TDSYZQK")]
	public class TDSYZQK : ActiveRecordBase<TDSYZQK>
	{
        #region Private Instance Variables

        private System.Decimal _yYKFTDMJ;
        private System.Decimal _bXMKFTDMJ;
        private System.Decimal _dKFTDMJ;
        private System.String _bH;
        private System.String _fZDW;
        private System.Decimal _mJ;
        private System.Int32 _id;

        /// <summary>
        /// The owning side of BDCYDJB.TDSYZQKs, stored in the BDCYDJB_ID column.
        /// </summary>
        private BDCYDJB _bDCYDJB;

        #endregion

        #region Public Instance Properties

        /// <summary>
        /// YYKFTDMJ
        /// </summary>
        [Property("YYKFTDMJ", ColumnType="Decimal")]
        public virtual System.Decimal YYKFTDMJ
        {
            get { return _yYKFTDMJ; }
            set { _yYKFTDMJ = value; }
        }

        /// <summary>
        /// BXMKFTDMJ
        /// </summary>
        [Property("BXMKFTDMJ", ColumnType="Decimal")]
        public virtual System.Decimal BXMKFTDMJ
        {
            get { return _bXMKFTDMJ; }
            set { _bXMKFTDMJ = value; }
        }

        /// <summary>
        /// DKFTDMJ
        /// </summary>
        [Property("DKFTDMJ", ColumnType="Decimal")]
        public virtual System.Decimal DKFTDMJ
        {
            get { return _dKFTDMJ; }
            set { _dKFTDMJ = value; }
        }

        /// <summary>
        /// BH
        /// </summary>
        [Property("BH", ColumnType="String")]
        public virtual System.String BH
        {
            get { return _bH; }
            set { _bH = value; }
        }

        /// <summary>
        /// FZDW
        /// </summary>
        [Property("FZDW", ColumnType="String")]
        public virtual System.String FZDW
        {
            get { return _fZDW; }
            set { _fZDW = value; }
        }

        /// <summary>
        /// MJ
        /// </summary>
        [Property("MJ", ColumnType="Decimal")]
        public virtual System.Decimal MJ
        {
            get { return _mJ; }
            set { _mJ = value; }
        }

        /// <summary>
        /// id
        /// </summary>
        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType="Int32")]
        public virtual System.Int32 id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// BDCYDJB
        /// </summary>
        [BelongsTo("BDCYDJB_ID")]
        public virtual BDCYDJB BDCYDJB
        {
            get { return _bDCYDJB; }
            set { _bDCYDJB = value; }
        }


        #endregion
        

        #region util
        public static TDSYZQK[] FindAll(string filter, string order)
        {
            // The filter and order are passed to DataUtil, and the result is cast to a TDSYZQK
            // array.
            return (TDSYZQK[])GARVODOR.XMGL.Util.DataUtil.ExecuteSQLObject(filter, order, typeof(TDSYZQK));
        }
        #endregion

    }
	#endregion

    #region Class LFDJ

    /// <summary>
    /// A LFDJ object.
    /// </summary>
    [ActiveRecord("GARVODOR_XMGL_LFDJ")]
    public class LFDJ : ActiveRecordBase<LFDJ>, IXMGLEntry
    {
        #region Private Instance Variables

        private System.String _lFH;
        /// <summary>
        /// Count of floors that BuildLFMX labels 1 upward.
        /// </summary>
        private System.Int16 _lCS_DS;
        /// <summary>
        /// Count of floors that BuildLFMX labels with a B prefix, placed below floor 1.
        /// </summary>
        private System.Int16 _lCS_DX;
        /// <summary>
        /// Number of units BuildLFMX loops over; each unit gets the full set of floors.
        /// </summary>
        private System.Int16 _dYS;
        /// <summary>
        /// Number of rooms BuildLFMX creates on each floor of each unit.
        /// </summary>
        private System.Int16 _fJS;
        private System.Int32 _id;
        /// <summary>
        /// Not mapped to any column. Each read of JZMJ_SUM overwrites it.
        /// </summary>
        private System.Decimal _jZMJ_SUM;
        private System.Collections.IList _garvoDor_XMGL_LFMXs;
        private BDCYDJB _bDCYDJB;
        /// <summary>
        /// Two separate child lists for the tree view. Only subEntries_LC is exposed through the
        /// IXMGLEntry SubEntries property.
        /// </summary>
        private List<IXMGLEntry> subEntries_DY;
        private List<IXMGLEntry> subEntries_LC;
        /// <summary>
        /// An in-memory tree link, independent of the mapped BDCYDJB reference; loading a row does
        /// not set it.
        /// </summary>
        private IXMGLEntry parentEntry;
        /// <summary>
        /// When true, the LFMXs getter returns null. It is toggled for every LFDJ of a record by
        /// BDCYDJB.IgnoreAllLazyError and RestoreAllLazyError.
        /// </summary>
        private bool _ignoreLazyError = false;
        #endregion

        #region Constructors
        /// <summary>
        /// Both tree lists start empty; the mapped LFMX collection is left to ActiveRecord.
        /// </summary>
        public LFDJ()
        {
            subEntries_DY = new List<IXMGLEntry>();
            subEntries_LC = new List<IXMGLEntry>();
        }
        #endregion

        #region Public Instance Properties

        /// <summary>
        /// LFH
        /// </summary>
        [Property("LFH", ColumnType="String")]
        public virtual System.String LFH
        {
            get { return _lFH; }
            set { _lFH = value; }
        }

        /// <summary>
        /// LCS_DS
        /// </summary>
        [Property("LCS_DS", ColumnType="Int16")]
        public virtual System.Int16 LCS_DS
        {
            get { return _lCS_DS; }
            set { _lCS_DS = value; }
        }

        /// <summary>
        /// LCS_DX
        /// </summary>
        [Property("LCS_DX", ColumnType="Int16")]
        public virtual System.Int16 LCS_DX
        {
            get { return _lCS_DX; }
            set { _lCS_DX = value; }
        }

        /// <summary>
        /// DYS
        /// </summary>
        [Property("DYS", ColumnType="Int16")]
        public virtual System.Int16 DYS
        {
            get { return _dYS; }
            set { _dYS = value; }
        }

        /// <summary>
        /// FJS
        /// </summary>
        [Property("FJS", ColumnType="Int16")]
        public virtual System.Int16 FJS
        {
            get { return _fJS; }
            set { _fJS = value; }
        }

        /// <summary>
        /// id
        /// </summary>
        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType="Int32")]
        public virtual System.Int32 id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// JZMJ_SUM
        /// </summary>
        public virtual decimal JZMJ_SUM
        {
            get
            {
                // An HQL scalar query sums JZMJ over the LFMX rows whose LFDJ has this id. It runs
                // against the database on each read, so rows that have not been saved yet are not
                // counted.
                string hql = "select sum(lfmx.JZMJ) from LFMX lfmx inner join lfmx.LFDJ lfdj where lfdj.id =" + _id;
                Castle.ActiveRecord.Queries.ScalarQuery query = new Castle.ActiveRecord.Queries.ScalarQuery(typeof(LFMX), hql);
                object obj=ActiveRecordBase.ExecuteQuery(query);
                // When there are no matching rows, the sum comes back as null, and
                // Convert.ToDecimal turns null into 0.
                _jZMJ_SUM =Convert.ToDecimal( obj);
                return _jZMJ_SUM;
            }
        }

        /// <summary>
        /// LFMX collection
        /// </summary>
        [HasMany(typeof(LFMX), ColumnKey="LFDJ_ID", Table="GARVODOR_XMGL_LFMX", Lazy=true, Inverse=true, OrderBy="DYS,LCS desc,FJH",Cascade=ManyRelationCascadeEnum.AllDeleteOrphan)]
        public virtual System.Collections.IList LFMXs
        {
            get
            {
                // While the flag is set, the getter returns null without touching the lazy
                // collection. Because the mapping has Inverse=true, the link to this row is saved
                // from each LFMX's LFDJ reference, not from membership in this list. Loaded rows
                // are ordered by DYS, then LCS descending, then FJH.
                if (_ignoreLazyError)
                    return null;
                else
                    return _garvoDor_XMGL_LFMXs;
            }
            set { _garvoDor_XMGL_LFMXs = value; }
        }

        /// <summary>
        /// BDCYDJB
        /// </summary>
        [BelongsTo("BDCYDJB_ID")]
        public virtual BDCYDJB BDCYDJB
        {
            get { return _bDCYDJB; }
            set { _bDCYDJB = value; }
        }


        public bool IgnoreLazyError
        {
            get { return _ignoreLazyError; }
            set { _ignoreLazyError = value; }
        }
        #endregion
        /// <summary>
        /// 根据房号查找楼房信息明细
        /// </summary>
        /// <param name="fh"></param>
        /// <returns></returns>
        public LFMX FindLFMX(string fh)
        {
            LFMX lfmx=null;
            // Reads the field directly, so the IgnoreLazyError flag has no effect here. It returns
            // the first LFMX whose FH equals fh exactly, or null if none matches.
            foreach (LFMX objLFMX in _garvoDor_XMGL_LFMXs)
            {
                if (objLFMX.FH.Equals(fh))
                {
                    lfmx = objLFMX;
                    break;
                }
            }
            return lfmx;

        }
        public static System.Collections.IList BuildLFMX(LFDJ lfdj)
        {
            System.Collections.IList lfmxsTmp = new System.Collections.ArrayList();
            LFMX objLFMX = null;
            int i, j, k;
            // m is the total number of floors. Each slot of lch holds the label of one floor, with
            // B-prefixed floors first and then floors counted upward.
            int m = lfdj.LCS_DS + lfdj.LCS_DX;
            int n = lfdj.DYS;
            int o = lfdj.FJS;
            int[] lch = new int[m];

            // Fills the first LCS_DX slots with negative labels, the deepest floor first. For
            // example, LCS_DX=2 and LCS_DS=3 give lch = [-2, -1, 1, 2, 3].
            for (i = 0; i < lfdj.LCS_DX; i++)
            {
                lch[i] = -(lfdj.LCS_DX - i);
            }

            for (i = 0; i < lfdj.LCS_DS; i++)
            {
                lch[lfdj.LCS_DX + i] = i + 1;
            }

            // Loops over units from 1 up, then floors from the top of lch down, then rooms from 1
            // up. With the example lch, DYS=1 and FJS=2, the output order is 1-3-1, 1-3-2, 1-2-1,
            // ..., 1-B2-2, which makes 10 rows; the total is always DYS*(LCS_DS+LCS_DX)*FJS.
            for (j = 1; j <= n; j++)
            {
                for (i = m; i > 0; i--)
                {
                    for (k = 1; k <= o; k++)
                    {
                        objLFMX = new LFMX();
                        if (lch[i - 1] > 0)
                        {
                            // The room number is built as unit-floor-room, e.g. unit 2, floor 5,
                            // room 3 gives "2-5-3".
                            objLFMX.FH = j.ToString() + "-" + lch[i - 1].ToString() + "-" + k.ToString();
                        }
                        else
                        {
                            // For floors with a label of zero or below, the absolute value is
                            // written after a B, e.g. lch value -2 gives "1-B2-1". A label of 0
                            // never occurs, because the filling loops produce only values from
                            // -LCS_DX to -1 and from 1 to LCS_DS.
                            objLFMX.FH = j.ToString() + "-B" + Math.Abs(lch[i - 1]) + "-" + k.ToString();
                        }
                        // Setting the back reference is what links each new row to lfdj when it is
                        // saved, because the LFMXs mapping is inverse.
                        objLFMX.LFDJ = lfdj;
                        // Every generated room starts with the same default use and sale type, not
                        // invoiced. Any other values have to be set after generation.
                        objLFMX.FWYT = "普通住宅";
                        objLFMX.XSFS="正常销售";
                        objLFMX.FPKJLX = "0";
                        lfmxsTmp.Add(objLFMX);
                    }

                }

            }
            // The rows are returned unsaved and are not placed into lfdj.LFMXs; the caller decides
            // whether to attach and save them.
            return lfmxsTmp;

        }

        public static LFDJ[] FindAll(string filter, string order)
        {
            // The filter and order are passed to DataUtil, and the result is cast to an LFDJ
            // array.
            return (LFDJ[])GARVODOR.XMGL.Util.DataUtil.ExecuteSQLObject(filter, order, typeof(LFDJ));
        }

        #region IXMGLEntry 成员

        public string SeqId
        {
            get
            {
                // Extends the parent's id. For example, parent "XMGL_BDCYDJB_ID5" and id 12 give
                // "XMGL_BDCYDJB_ID5XMGL_LFDJ_ID12". ParentEntry has to be set first, because the
                // mapped BDCYDJB reference is not used here.
                return parentEntry.SeqId+"XMGL_LFDJ_ID" + _id;
            }
        }

        public List<IXMGLEntry> SubEntries
        {
            // Returns the same list object as SubEntries_LC, so children added through either
            // property appear in both.
            get { return subEntries_LC; }
        }

        public List<IXMGLEntry> SubEntries_DY
        {
            get { return subEntries_DY; }
        }

        public List<IXMGLEntry> SubEntries_LC
        {
            get { return subEntries_LC; }
        }

        public IXMGLEntry ParentEntry
        {
            get
            {
                return parentEntry;
            }
            set
            {
                parentEntry = value;
            }
        }

        public string BuildTypeName
        {
            get
            {
                // The same fixed type name is returned for every LFDJ.
                return "GARVODOR.XMGL.ZGT.Architecture";
            }
        }


        #endregion
    }
    #endregion
}
