/*
 * Maps the GARVODOR_XMGL_LFMX and GARVODOR_XMGL_LFZXMX tables through Castle ActiveRecord and
 * reads invoice data for one LFMX row (a room) into read-only LFMXFPKJXX lists. CancelInvoice and
 * CountervailInvoice read the room's YSKFPHM and JSFPHM columns and the unvoided GARVODOR_FP_KP
 * totals split by KXXZ. From these they rewrite FPKJLX on the room row and on every row whose BZ
 * equals the room's FH, the same link GetBelonging follows. Setting FH also rewrites DYS, LCS and
 * FJH. All raw SQL goes through the DataProviderService singleton or DataUtil.
 */
using System;
using System.Collections;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using Castle.ActiveRecord;
using GARVODOR.XMGL.Util;
using Nullables;

namespace GARVODOR.XMGL.Models
{
    /// <summary>
    /// 楼分明细
    /// </summary>
    [ActiveRecord("GARVODOR_XMGL_LFMX")]
    public class LFMX : ActiveRecordBase<LFMX>, IXMGLEntry 
    {
        private string _fPKJLX;
        private string _sCBZ;
        private NullableDateTime _sCSJ;
        /// <summary>
        /// LCS, DYS and FJH are also written by the FH setter, so whichever of FH or these
        /// properties is set last decides their values.
        /// </summary>
        private Int16 _lCS;
        private Int16 _dYS;
        private Int16 _fJH;
        private string _bZ;
        private string _fPLPH;
        private decimal _ySKFPJE;
        private string _jSFPHM;
        private string _jSFPDM;
        private decimal _jSFPJE;
        private string _xSFS;
        private decimal _ySDJ;
        private string _ySKFPHM;
        private string _fH;
        private string _fWYT;
        private decimal _jZMJ;
        /// <summary>
        /// Insert=false leaves SCBZ out of the INSERT ActiveRecord generates, so a new row gets the
        /// column's database default; updates still write it.
        /// </summary>
        [Property("SCBZ",Insert=false)]
        public virtual string SCBZ
        {
            get { return _sCBZ; }
            set { _sCBZ = value; }
        }

        [Property("FPKJLX")]
        public virtual string FPKJLX
        {
            get { return _fPKJLX; }
            set { _fPKJLX = value; }
        }
        
        /// <summary>
        /// Like SCBZ, SCSJ is excluded from inserts and is only written on update.
        /// </summary>
        [Property("SCSJ", Insert = false)]
        public virtual NullableDateTime SCSJ
        {
            get { return _sCSJ; }
            set { _sCSJ = value; }
        }

        [Property("LCS", ColumnType = "Int16")]
        public virtual Int16 LCS
        {
            get { return _lCS; }
            set { _lCS = value; }
        }
        [Property("DYS", ColumnType = "Int16")]
        public virtual Int16 DYS
        {
            get { return _dYS; }
            set { _dYS = value; }
        }
        [Property("FJH", ColumnType = "Int16")]
        public virtual Int16 FJH
        {
            get { return _fJH; }
            set { _fJH = value; }
        }
        [Property("BZ", ColumnType = "String")]
        public virtual string BZ
        {
            get { return _bZ; }
            set { _bZ = value; }
        }
        [Property("FPLPH", ColumnType = "String")]
        public virtual string FPLPH
        {
            get { return _fPLPH; }
            set { _fPLPH = value; }
        }
        [Property("YSKFPJE", ColumnType = "Decimal")]
        public virtual decimal YSKFPJE
        {
            get { return _ySKFPJE; }
            set { _ySKFPJE = value; }
        }
        [Property("JSFPHM", ColumnType = "String")]
        public virtual string JSFPHM
        {
            get { return _jSFPHM; }
            set { _jSFPHM = value; }
        }
        [Property("JSFPDM", ColumnType = "String")]
        public virtual string JSFPDM
        {
            get { return _jSFPDM; }
            set { _jSFPDM = value; }
        }
        [Property("JSFPJE", ColumnType = "Decimal")]
        public virtual decimal JSFPJE
        {
            get { return _jSFPJE; }
            set { _jSFPJE = value; }
        }
        [Property("XSFS", ColumnType = "String")]
        public virtual string XSFS
        {
            get { return _xSFS; }
            set { _xSFS = value; }
        }
        [Property("YSDJ", ColumnType = "Decimal")]
        public virtual decimal YSDJ
        {
            get { return _ySDJ; }
            set { _ySDJ = value; }
        }
        [Property("YSKFPHM", ColumnType = "String")]
        public virtual string YSKFPHM
        {
            get { return _ySKFPHM; }
            set { _ySKFPHM = value; }
        }
        [Property("FH", ColumnType = "String")]
        public virtual string FH
        {
            get { return _fH; }
            // Parses FH as "part-part-part". For example "2-B3-05" gives DYS=2, LCS=-3 and FJH=5,
            // and "2-12-05" gives LCS=12. Any other part count, or a null or empty value, leaves
            // the three fields unchanged.
            set {
                _fH = value;

                string[] strTemp;
                strTemp = string.IsNullOrEmpty(_fH) ? new string[0] : _fH.Split('-');
                if (!string.IsNullOrEmpty(_fH) && strTemp.Length == 3)
                {
                    this._dYS = Convert.ToInt16(strTemp[0]);
                    this._fJH = Convert.ToInt16(strTemp[2]);
                    // The middle part must be non-empty, or Substring throws. Every part must be
                    // numeric within the Int16 range (after a leading "B" is dropped), or
                    // Convert.ToInt16 throws.
                    if (strTemp[1].Substring(0, 1).Equals("B"))
                        this._lCS = (Int16)(-Convert.ToInt16(strTemp[1].Substring(1)));
                    else
                        this._lCS = Convert.ToInt16(strTemp[1]);
                }
            
            }
        }
        [Property("FWYT", ColumnType = "String")]
        public virtual string FWYT
        {
            get { return _fWYT; }
            set { _fWYT = value; }
        }
        [Property("JZMJ", ColumnType = "Decimal")]
        public virtual decimal JZMJ
        {
            get { return _jZMJ; }
            set { _jZMJ = value; }
        }

        private int _id;
        /// <summary>
        /// Native key type lets the database generate id on insert.
        /// </summary>
        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType = "Int32")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private LFDJ _lFDJ;
        /// <summary>
        /// Foreign key column LFDJ_ID links each row to its LFDJ parent.
        /// </summary>
        [BelongsTo("LFDJ_ID")]
        public virtual LFDJ LFDJ
        {
            get { return _lFDJ; }
            set { _lFDJ = value; }
        }

        /// <summary>
        /// 根据楼栋批次和楼房号查找符合条件的IEDP_XMGL_LFMX记录
        /// </summary>
        /// <returns></returns>
        public virtual IList GetBelonging()
        {
            IList selectLFMXList = null;
            // Finds rows under the same LFDJ whose BZ equals this row's FH, doubling apostrophes
            // so FH stays inside the SQL literal. LFDJ must be set, or _lFDJ.id throws. A null FH
            // concatenates as nothing, so the query matches BZ=''.
            string sql = "select id,FH,FWYT,JZMJ,XSFS,YSDJ,YSKFPHM,YSKFPJE,JSFPDM,JSFPHM,JSFPJE,BZ,FPLPH,LCS,DYS,FJH,SCBZ,SCSJ,FPKJLX from GARVODOR_XMGL_LFMX where LFDJ_ID=" + _lFDJ.id.ToString() + " and BZ='" + (_fH == null ? null : _fH.Replace("'", "''")) + "'";
            selectLFMXList = DataUtil.ExecuteSQL(sql, typeof(LFMX));

            // Gives each result this row's LFDJ object, so all the returned rows share one parent
            // instance.
            foreach (LFMX lfmx in selectLFMXList)
            {
                lfmx.LFDJ = _lFDJ;
            }

            return selectLFMXList;
        }

        /// <summary>
        /// Hands the filter and order text straight to DataUtil.ExecuteSQLObject and returns its
        /// list typed as LFMX.
        /// </summary>
        public static IList FindAll(string filter, string order)
        {
            IList insertLFMXList = new ArrayList();
            insertLFMXList = DataUtil.ExecuteSQLObject(filter, order, typeof(LFMX));
            return insertLFMXList;
        }
 

        /// <summary>
        /// 发票作废的影响
        /// </summary>
        /// <param name="roomID"></param>
        /// <param name="fpkpid"></param>
        public static void CancelInvoice(long roomID, int fpkpid)
        {
            // Must run while the invoice fpkpid is still unvoided. The lookup below requires
            // ZFBZ<>'1', and the sums include this invoice so that subtracting kpje yields the
            // total left after cancelling.
            DataProviderService dps = Singleton<DataProviderService>.Instance;

            int kxxz = 0;
            decimal kpje = 0M;
            decimal YSKJE = 0M;
            decimal GFKJE = 0M;
            int ysiCount = 0;
            int jsiCount = 0;

            // Each count is 0 or 1 because it filters on the primary key. It tells whether the
            // room already holds a YSKFPHM or JSFPHM invoice number.
            object obj = dps.GetScalar("select count(*) from GARVODOR_XMGL_LFMX a where a.YSKFPHM<>'' and a.YSKFPHM is not null and a.id=" + roomID.ToString());
            ysiCount = int.Parse(obj.ToString());
            obj = dps.GetScalar("select count(*) from GARVODOR_XMGL_LFMX a where a.JSFPHM<>'' and a.JSFPHM is not null and a.id=" + roomID.ToString());
            jsiCount = int.Parse(obj.ToString());

            // Exactly one matching unvoided invoice row is required, or the method throws. A KXXZ
            // text other than the two known ones leaves kxxz at 0, and then no update below runs.
            DataTable dt = dps.GetTable("select b.KXXZ,a.KPJE from GARVODOR_FP_KP as a, GARVODOR_FP_XSBDCXB as b where a.id= " + fpkpid.ToString() + " and a.ID=b.FPKPID and a.ZFBZ<>'1' ");
            if (dt.Rows.Count == 1)
            {
                kpje = Convert.ToDecimal(dt.Rows[0]["KPJE"]);
                if (dt.Rows[0]["KXXZ"].ToString().Equals("2.预收购房款"))
                    kxxz = 2;
                else if (dt.Rows[0]["KXXZ"].ToString().Equals("3.购房款"))
                    kxxz = 3;
            }
            else
                throw new Exception("LFMX.CancelInvoice:发票作废时，没有找到要作废，但还没有作废的发票！");

            // SUM over no rows returns DBNull, which leaves YSKJE at 0. GFKJE below follows the
            // same rule.
            obj = dps.GetScalar("select sum(a.KPJE) from GARVODOR_FP_KP as a, GARVODOR_FP_XSBDCXB as b where RoomID= " + roomID.ToString() + " and a.ID=b.FPKPID and b.KXXZ='2.预收购房款' and a.ZFBZ<>'1' ");
            if (!Convert.IsDBNull(obj))
                YSKJE = Convert.ToDecimal(obj);

            obj = dps.GetScalar("select sum(a.KPJE) from GARVODOR_FP_KP as a, GARVODOR_FP_XSBDCXB as b where RoomID= " + roomID.ToString() + " and a.ID=b.FPKPID and b.KXXZ='3.购房款' and a.ZFBZ<>'1' ");
            if (!Convert.IsDBNull(obj))
                GFKJE = Convert.ToDecimal(obj);

            // The code-2 branch acts only when the room has neither invoice number and no code-3
            // total. For example, YSKJE=500 and kpje=200 leave 300, which sets '1'; YSKJE=200 and
            // kpje=200 leave 0, which sets '0'. A remainder below the negative tolerance changes
            // nothing.
            if (kxxz == 2)  //作废预收发票
            {
                if (jsiCount == 0 && util.IsZero(GFKJE) && ysiCount == 0)
                {
                    if ((YSKJE - kpje) > 0.0000001M)
                    {
                        // The first statement updates the room row itself. The second updates the
                        // rows whose BZ equals that room's FH, the set GetBelonging returns.
                        dps.QueryData("update GARVODOR_XMGL_LFMX set FPKJLX = '1' where id=" + roomID.ToString());
                        dps.ExcuteCommandWithNonData("update GARVODOR_XMGL_LFMX set FPKJLX = '1' where  BZ in (select FH from GARVODOR_XMGL_LFMX where id=" + roomID.ToString() + ")");
                    }

                    if (Math.Abs(YSKJE - kpje) < 0.0000001M)
                    {
                        dps.QueryData("update GARVODOR_XMGL_LFMX set FPKJLX = '0' where id=" + roomID.ToString());
                        dps.ExcuteCommandWithNonData("update GARVODOR_XMGL_LFMX set FPKJLX = '0' where  BZ in (select FH from GARVODOR_XMGL_LFMX where id=" + roomID.ToString() + ")");
                    }
                }
            }
            else if (kxxz == 3)  //作废购房发票
            {
                // The code-3 branch acts only when the room has no JSFPHM. A positive remainder
                // sets '2'. A zero remainder falls back to '1' if the room has a YSKFPHM or a
                // code-2 total, and otherwise to '0'.
                if (jsiCount == 0)
                {
                    if ((GFKJE - kpje) > 0.0000001M)
                    {
                        dps.QueryData("update GARVODOR_XMGL_LFMX set FPKJLX = '2' where id=" + roomID.ToString());
                        dps.ExcuteCommandWithNonData("update GARVODOR_XMGL_LFMX set FPKJLX = '2' where  BZ in (select FH from GARVODOR_XMGL_LFMX where id=" + roomID.ToString() + ")");
                    }

                    // For example, GFKJE=300, kpje=300 and YSKJE=100 give a remainder of 0 with
                    // code-2 money still present, so FPKJLX becomes '1'.
                    if (Math.Abs(GFKJE - kpje) < 0.0000001M)
                    {
                        if (ysiCount > 0 || !util.IsZero(YSKJE))
                        {
                            dps.QueryData("update GARVODOR_XMGL_LFMX set FPKJLX = '1' where id=" + roomID.ToString());
                            dps.ExcuteCommandWithNonData("update GARVODOR_XMGL_LFMX set FPKJLX = '1' where  BZ in (select FH from GARVODOR_XMGL_LFMX where id=" + roomID.ToString() + ")");
                        }
                        else
                        {
                            dps.QueryData("update GARVODOR_XMGL_LFMX set FPKJLX = '0' where id=" + roomID.ToString());
                            dps.ExcuteCommandWithNonData("update GARVODOR_XMGL_LFMX set FPKJLX = '0' where  BZ in (select FH from GARVODOR_XMGL_LFMX where id=" + roomID.ToString() + ")");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 预售发票与购房发票冲抵开票的影响
        /// </summary>
        /// <param name="roomID"></param>
        /// <param name="kxxz"></param>
        /// <param name="kpje"></param>
        public static bool CountervailInvoice(long roomID, int kxxz, decimal kpje)
        {
            // Applies the same FPKJLX rules as CancelInvoice but adds kpje to the stored totals
            // instead of subtracting it. The caller supplies kxxz directly, so no invoice row is
            // looked up and nothing throws for a missing invoice.
            DataProviderService dps = Singleton<DataProviderService>.Instance;

            decimal YSKJE = 0M;
            decimal GFKJE = 0M;
            int ysiCount = 0;
            int jsiCount = 0;

            object obj = dps.GetScalar("select count(*) from GARVODOR_XMGL_LFMX a where a.YSKFPHM<>'' and a.YSKFPHM is not null and a.id=" + roomID.ToString());
            ysiCount = int.Parse(obj.ToString());
            obj = dps.GetScalar("select count(*) from GARVODOR_XMGL_LFMX a where a.JSFPHM<>'' and a.JSFPHM is not null and a.id=" + roomID.ToString());
            jsiCount = int.Parse(obj.ToString()); 

            obj = dps.GetScalar("select sum(a.KPJE) from GARVODOR_FP_KP as a, GARVODOR_FP_XSBDCXB as b where RoomID= " + roomID.ToString() + " and a.ID=b.FPKPID and b.KXXZ='2.预收购房款' and a.ZFBZ<>'1' ");
            if (!Convert.IsDBNull(obj))
                YSKJE = Convert.ToDecimal(obj);

            obj = dps.GetScalar("select sum(a.KPJE) from GARVODOR_FP_KP as a, GARVODOR_FP_XSBDCXB as b where RoomID= " + roomID.ToString() + " and a.ID=b.FPKPID and b.KXXZ='3.购房款' and a.ZFBZ<>'1' ");
            if (!Convert.IsDBNull(obj))
                GFKJE = Convert.ToDecimal(obj);

            // For example, YSKJE=500 and kpje=-500 sum to 0 and set '0', while kpje=200 gives 700
            // and sets '1'. A kxxz other than 2 or 3 skips both branches.
            if (kxxz == 2)  //冲抵预收发票
            {
                if (jsiCount == 0 && util.IsZero(GFKJE) && ysiCount == 0  )
                {
                    if ((YSKJE + kpje) > 0.0000001M)
                    {
                        dps.QueryData("update GARVODOR_XMGL_LFMX set FPKJLX = '1' where id=" + roomID.ToString());
                        dps.ExcuteCommandWithNonData("update GARVODOR_XMGL_LFMX set FPKJLX = '1' where  BZ in (select FH from GARVODOR_XMGL_LFMX where id=" + roomID.ToString() + ")");
                    }

                    if (Math.Abs(YSKJE + kpje) < 0.0000001M)
                    {
                        dps.QueryData("update GARVODOR_XMGL_LFMX set FPKJLX = '0' where id=" + roomID.ToString());
                        dps.ExcuteCommandWithNonData("update GARVODOR_XMGL_LFMX set FPKJLX = '0' where  BZ in (select FH from GARVODOR_XMGL_LFMX where id=" + roomID.ToString() + ")");
                    }
                }
            }
            else if (kxxz == 3)  //冲抵购房发票
            {
                if (jsiCount == 0)
                {
                    if ((GFKJE + kpje) > 0.0000001M)
                    {
                        dps.QueryData("update GARVODOR_XMGL_LFMX set FPKJLX = '2' where id=" + roomID.ToString());
                        dps.ExcuteCommandWithNonData("update GARVODOR_XMGL_LFMX set FPKJLX = '2' where  BZ in (select FH from GARVODOR_XMGL_LFMX where id=" + roomID.ToString() + ")");
                    }

                    if (Math.Abs(GFKJE + kpje) < 0.0000001M)
                    {
                        if (ysiCount > 0 || !util.IsZero(YSKJE))
                        {
                            dps.QueryData("update GARVODOR_XMGL_LFMX set FPKJLX = '1' where id=" + roomID.ToString());
                            dps.ExcuteCommandWithNonData("update GARVODOR_XMGL_LFMX set FPKJLX = '1' where  BZ in (select FH from GARVODOR_XMGL_LFMX where id=" + roomID.ToString() + ")");
                        }
                        else
                        {
                            dps.QueryData("update GARVODOR_XMGL_LFMX set FPKJLX = '0' where id=" + roomID.ToString());
                            dps.ExcuteCommandWithNonData("update GARVODOR_XMGL_LFMX set FPKJLX = '0' where  BZ in (select FH from GARVODOR_XMGL_LFMX where id=" + roomID.ToString() + ")");
                        }
                    }
                }
            }

            // Returns true on every path that completes; failures surface only as exceptions from
            // the data calls.
            return true;
        }
        #region IXMGLEntry 成员

        public string SeqId
        {
            get {
                // ParentEntry must be set first, or this throws. For example, a parent SeqId "P1"
                // and id 7 give "P1XMGL_LFMX_ID7".
                return parentEntry.SeqId + "XMGL_LFMX_ID" + _id.ToString();
            }
        }

        public System.Collections.Generic.List<IXMGLEntry> SubEntries
        {
            // A room has no child entries here, so callers walking SubEntries must accept null.
            get { return  null ; }
        }

        private IXMGLEntry parentEntry;
        public IXMGLEntry ParentEntry
        {
            get { return parentEntry; }
            set { parentEntry = value; }
        }

        #endregion

        #region IXMGLEntry 成员

        public string BuildTypeName
        {
            // Fixed name returned for every LFMX instance, whatever its data.
            get { return "GARVODOR.XMGL.ZGT.Room"; }
        }

        #endregion
    }
    /// <summary>
    /// 楼分明细
    /// </summary>
    [ActiveRecord("GARVODOR_XMGL_LFZXMX")]
    public class LFZXMX : ActiveRecordBase<LFZXMX>
    {
        private LFMX _lFMX = null;

        private string _wKJFPYY;


        [Property("WKJFPYY",  ColumnType = "String")]
        public virtual string WKJFPYY
        {
            get { return _wKJFPYY; }
            set { _wKJFPYY = value; }
        }


        private int _id;
        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType = "Int32")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private int _lFMX_ID;
        /// <summary>
        /// Plain integer column, not an ActiveRecord relation, so no LFMX object is loaded from it.
        /// </summary>
        [Property("LFMX_ID", ColumnType = "Int32")]
        public virtual int LFMX_ID
        {
            get { return _lFMX_ID; }
            set { _lFMX_ID = value; }
        }
        //也从LFMX 中冗余出来，以提高查询速度
        private string _lFH;

        /// <summary>
        /// LFH and FH carry no Property attribute, so ActiveRecord neither loads nor saves them.
        /// </summary>
        public virtual string LFH
        {
            get { return _lFH; }
            set { _lFH = value; }
        }
        //楼宇代码也冗余出来，以提高查询速度
        private string _fH;

        public virtual string FH
        {
            get { return _fH; }
            set { _fH = value; }
        }

        public static LFZXMX[] FindAll(string filter, string order)
        {
            // The cast throws InvalidCastException unless ExecuteSQLObject returns an LFZXMX
            // array.
            return (LFZXMX[])DataUtil.ExecuteSQLObject(filter, order, typeof(LFZXMX));
        }
    }

    /// <summary>
    /// 和分户发票有关的实体
    /// </summary>
    public class LFMXFPKJXX
    {
        /// <summary>
        /// Every property is get-only; the fields are filled only by the static methods of this
        /// class.
        /// </summary>
        private int _id;
        public int id
        {
            get { return _id; }
        }

        private string _fPKJLX;
        public string FPKJLX
        {
            get { return _fPKJLX; }
        }

        private string _fPDM;
        public string FPDM
        {
            get { return _fPDM; }
        }

        private string _fPHM;
        public string FPHM
        {
            get { return _fPHM; }
        }

        private decimal _kPJE;
        /// <summary>
        /// FPJE exposes the invoiced amount stored in _kPJE.
        /// </summary>
        public decimal FPJE
        {
            get { return _kPJE; }
        }

        private decimal _dJ;
        public decimal DJ
        {
            get { return _dJ; }
        }

        private string _fKFMC;
        public string FKFMC
        {
            get { return _fKFMC; }
        }

        private string _fKFBM;
        public string FKFBM
        {
            get { return _fKFBM; }
        }

        private string _kPRQ;
        public string KPRQ
        {
            get { return _kPRQ; }
        }

        /// <summary>
        /// Builds up to two entries from the room's own YSKFPHM and JSFPHM columns. It then adds
        /// one entry per invoice row with ZFBZ='0', sorted by kxxz, FPDMKZ and FPHM. That filter is
        /// stricter than the ZFBZ&lt;&gt;'1' used in LFMX, so rows with other ZFBZ values are left
        /// out.
        /// </summary>
        public static IList FindAll(int roomId)
        {
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            DataTable dt = null;
            IList lfmxFPKJXXList = new ArrayList();
            LFMXFPKJXX inreaFPKJXX;

            string sql = "select id,FH,YSKFPHM,YSKFPJE,JSFPDM,JSFPHM,JSFPJE from GARVODOR_XMGL_LFMX where id=" + roomId;
            dt = dataProviderService.GetTable(sql);


            if (dt.Rows.Count > 0)
            {
                // A DBNull column turns into an empty string, so a null YSKFPHM adds no entry. A
                // set YSKFPHM with a null YSKFPJE makes Convert.ToDecimal throw.
                if (!string.IsNullOrEmpty(dt.Rows[0]["YSKFPHM"].ToString().Trim()))
                {
                    inreaFPKJXX = new LFMXFPKJXX();
                    inreaFPKJXX._fPKJLX = "预售款";
                    inreaFPKJXX._id = roomId;
                    inreaFPKJXX._fKFMC = "";
                    inreaFPKJXX._fKFBM = "";
                    inreaFPKJXX._fPDM = "";
                    inreaFPKJXX._fPHM = dt.Rows[0]["YSKFPHM"].ToString();
                    inreaFPKJXX._dJ = 0;
                    inreaFPKJXX._kPJE = Convert.ToDecimal(dt.Rows[0]["YSKFPJE"]);
                    inreaFPKJXX._kPRQ = "";

                    lfmxFPKJXXList.Add(inreaFPKJXX);
                }

                if (!string.IsNullOrEmpty(dt.Rows[0]["JSFPHM"].ToString().Trim()))
                {
                    inreaFPKJXX = new LFMXFPKJXX();
                    inreaFPKJXX._fPKJLX = "结算";
                    inreaFPKJXX._id = roomId;
                    inreaFPKJXX._fKFMC = "";
                    inreaFPKJXX._fKFBM = "";
                    inreaFPKJXX._fPDM = dt.Rows[0]["JSFPDM"].ToString(); 
                    inreaFPKJXX._fPHM = dt.Rows[0]["JSFPHM"].ToString();
                    inreaFPKJXX._dJ = 0;
                    inreaFPKJXX._kPJE = Convert.ToDecimal(dt.Rows[0]["JSFPJE"]);
                    inreaFPKJXX._kPRQ = "";
                    lfmxFPKJXXList.Add(inreaFPKJXX);
                }
            }
           
            // The {0} placeholder is filled with roomId by the string.Format below.
            sql ="select a.FKFNSRSBH,a.FKFMC,a.FPDMKZ,a.FPHM,b.DJ,a.KPJE,a.KPRQ,b.KXXZ from GARVODOR_FP_KP a, GARVODOR_FP_XSBDCXB b where a.ID=b.FPKPID and a.ZFBZ='0' and a.RoomId={0} order by b.kxxz,a.fpdmkz,a.fphm";
            dt = dataProviderService.GetTable(string.Format(sql,roomId));
            foreach (DataRow dr in dt.Rows)
            {
                inreaFPKJXX = new LFMXFPKJXX();

                inreaFPKJXX._id = roomId;
                inreaFPKJXX._kPJE = Convert.ToDecimal(dr["KPJE"]);

                // A null unit price becomes 0, matching the entries built from the room columns.
                if (Convert.IsDBNull(dr["DJ"])) inreaFPKJXX._dJ = 0;
                else
                    inreaFPKJXX._dJ =Convert.ToDecimal( dr["DJ"]);

                inreaFPKJXX._fKFMC = dr["FKFMC"].ToString();
                inreaFPKJXX._fKFBM = dr["FKFNSRSBH"].ToString();
                // KPRQ must be non-null and convertible to DateTime, or this throws. The date is
                // stored as yyyy-MM-dd text.
                inreaFPKJXX._kPRQ = Convert.ToDateTime(dr["KPRQ"]).ToString("yyyy-MM-dd");
                inreaFPKJXX._fPDM = dr["FPDMKZ"].ToString();
                inreaFPKJXX._fPHM = dr["FPHM"].ToString();

                // KXXZ is trimmed before comparing; unrecognised values give an empty FPKJLX.
                if (dr["KXXZ"].ToString().Trim().Equals("2.预收购房款"))
                    inreaFPKJXX._fPKJLX = "预售款";
                else if (dr["KXXZ"].ToString().Trim().Equals("3.购房款"))
                    inreaFPKJXX._fPKJLX = "结算";
                else
                    inreaFPKJXX._fPKJLX = "";

                lfmxFPKJXXList.Add(inreaFPKJXX);
            }

            return lfmxFPKJXXList;
        }

        public static bool IsOriginZCJSFP(int roomId)
        {
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            DataTable dt = null;
            IList lfmxFPKJXXList = new ArrayList();
            LFMXFPKJXX inreaFPKJXX;

            // Returns true when the room row has a non-blank JSFPHM and false when the row is
            // missing or the value is blank. Since id selects at most one row, checking row 0
            // covers the whole result.
            string sql = "select id,FH,YSKFPHM,YSKFPJE,JSFPDM,JSFPHM,JSFPJE from GARVODOR_XMGL_LFMX where id=" + roomId;
            dt = dataProviderService.GetTable(sql);


            for (int i = 0; i < dt.Rows.Count; i++)
            {

                if (!string.IsNullOrEmpty(dt.Rows[0]["JSFPHM"].ToString().Trim()))
				{
					return true;
				}

            }

            return false;

        }

        /// <summary>
        /// 获得楼栋有关的发票
        /// </summary>
        /// <param name="roomId"></param>
        /// <returns></returns>
        public static IList FindSumHistoryYSKFP(int roomId)
        {
            DataProviderService dataProviderService = Singleton<DataProviderService>.Instance;
            DataTable dt = null;
            IList lfmxFPKJXXList = new ArrayList();
            LFMXFPKJXX inreaFPKJXX;

            // YXBZ is null is listed separately because YXBZ<>'N' is not true for NULL in SQL.
            // Without it, rows with no YXBZ value would drop out.
            string sql = "select id,FH,YSKFPHM,YSKFPJE,JSFPDM,JSFPHM,JSFPJE from GARVODOR_XMGL_LFMX where  ( " +
                "  yxbz is null or  " + 
                "  YXBZ<>'N') " + 
                " and  id=" + roomId;
            dt = dataProviderService.GetTable(sql);


            // Yields at most one entry, the YSKFPHM one. The list is empty when the row is
            // filtered out or YSKFPHM is blank.
            if (dt.Rows.Count > 0)
            {
                if (!string.IsNullOrEmpty(dt.Rows[0]["YSKFPHM"].ToString().Trim()))
                {
                    inreaFPKJXX = new LFMXFPKJXX();
                    inreaFPKJXX._fPKJLX = "预售款";
                    inreaFPKJXX._id = roomId;
                    inreaFPKJXX._fKFMC = "";
                    inreaFPKJXX._fKFBM = "";
                    inreaFPKJXX._fPDM = "";
                    inreaFPKJXX._fPHM = dt.Rows[0]["YSKFPHM"].ToString();
                    inreaFPKJXX._dJ = 0;
                    inreaFPKJXX._kPJE = Convert.ToDecimal(dt.Rows[0]["YSKFPJE"]);
                    inreaFPKJXX._kPRQ = "";

                    lfmxFPKJXXList.Add(inreaFPKJXX);
                }
            }
            return lfmxFPKJXXList;
        }
    }
}
