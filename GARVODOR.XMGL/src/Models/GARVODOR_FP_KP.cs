/*
 * Maps the GARVODOR_FP_KP invoice table as a Castle ActiveRecord entity and holds static queries
 * that pick its rows for a project and a reporting year and month. Most queries chain a category
 * filter (an FPHY_DM/FPHYMX_DM pair, or an id match against FPKPID in GARVODOR_FP_XSBDCXB), a KPJE
 * sign test, and a same-month or cross-month test of two timestamps. They then add a month range
 * from GetDateSQL on KPRQ or from GetZFDateSQL on ZFSJ, plus a ZFBZ/NSRDZDAH tail. Results come
 * back as entity arrays, as DataSets, or, for most ForTDZZS methods, as SQL text joined to
 * GARVODOR_XMGL_LFMX. The Update methods set YXBZ to 'N', and later queries that test YXBZ then
 * skip those rows.
 */
using System;
using System.Data;
using Castle.ActiveRecord;

using PeldaLin.GARVODOR.GlobalInfo;
using GARVODOR.XMGL.Util;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.AppConfigService;

namespace GARVODOR.XMGL.Models
{
	/// <summary>
	/// 不动产预售款项
	/// </summary>
	[ActiveRecord("GARVODOR_FP_KP")]
	public class GARVODOR_FP_KP : ActiveRecordBase<GARVODOR_FP_KP>
    {
		#region Persistent Properties

		/// <summary>
		/// Each mapped column has a private backing field and a virtual property, because
		/// ActiveRecord builds on NHibernate and NHibernate proxies can only intercept virtual
		/// members.
		/// </summary>
		private string _state;
		[Property("State", ColumnType="String")]
		public virtual string State
		{
			get { return _state; }
			set { _state = value; }
		}
		
		/// <summary>
		/// Most queries narrow to one project by appending "projectid = " plus this int. Methods
		/// that take no ProjectId argument, such as GetDiffMonthCZFP and the GetJZY*(year, month)
		/// group, span every project under the current NSRDZDAH.
		/// </summary>
		private int _projectId;
		[Property("ProjectId", ColumnType="Int32")]
		public virtual int ProjectId
		{
			get { return _projectId; }
			set { _projectId = value; }
		}
		
		/// <summary>
		/// The ForTDZZS queries join on this column (a.Roomid = b.id) against GARVODOR_XMGL_LFMX.
		/// GetProMonthSumJSKFPJE and GetAllJSKFPRoomID group by it, and the Update methods pick
		/// rows by it.
		/// </summary>
		private int _roomId;
		[Property("RoomId", ColumnType="Int32")]
		public virtual int RoomId
		{
			get { return _roomId; }
			set { _roomId = value; }
		}
		
		private string _cZYY;
		[Property("CZYY", ColumnType="String")]
		public virtual string CZYY
		{
			get { return _cZYY; }
			set { _cZYY = value; }
		}
		
		private int _clientID;
		[Property("ClientID", ColumnType="Int32")]
		public virtual int ClientID
		{
			get { return _clientID; }
			set { _clientID = value; }
		}
		
		private string _sBID;
		[Property("SBID", ColumnType="String")]
		public virtual string SBID
		{
			get { return _sBID; }
			set { _sBID = value; }
		}
		
		private string _fPHYMX_KJMC;
		[Property("FPHYMX_KJMC", ColumnType="String")]
		public virtual string FPHYMX_KJMC
		{
			get { return _fPHYMX_KJMC; }
			set { _fPHYMX_KJMC = value; }
		}
		
		private decimal _yCZJE;
		[Property("YCZJE", ColumnType="Decimal")]
		public virtual decimal YCZJE
		{
			get { return _yCZJE; }
			set { _yCZJE = value; }
		}
		
		/// <summary>
		/// The queries pair czbz='1' with kpje&lt;0 and czbz='0' with kpje&gt;0. Only on czbz='1'
		/// rows do they compare KPSJ against YFPKPSJ to split same-month from cross-month cases.
		/// </summary>
		private string _cZBZ;
		[Property("CZBZ", ColumnType="string")]
		public virtual string CZBZ
		{
			get { return _cZBZ; }
			set { _cZBZ = value; }
		}
		
		private DateTime _sCSJ;
		[Property("SCSJ", ColumnType="Timestamp")]
		public virtual DateTime SCSJ
		{
			get { return _sCSJ; }
			set { _sCSJ = value; }
		}
		
		private string _sBYY;
		[Property("SBYY", ColumnType="String")]
		public virtual string SBYY
		{
			get { return _sBYY; }
			set { _sBYY = value; }
		}
		
		private string _fPHYMX_MC;
		[Property("FPHYMX_MC", ColumnType="String")]
		public virtual string FPHYMX_MC
		{
			get { return _fPHYMX_MC; }
			set { _fPHYMX_MC = value; }
		}
		
		/// <summary>
		/// The queries select either the pair FPHY_DM='9' with FPHYMX_DM='04', or the pair '2' with
		/// '02'. The other queries select by KXXZ in GARVODOR_FP_XSBDCXB instead.
		/// </summary>
		private string _fPHY_DM;
		[Property("FPHY_DM", ColumnType="string")]
		public virtual string FPHY_DM
		{
			get { return _fPHY_DM; }
			set { _fPHY_DM = value; }
		}
		
		private string _fPHYMX_DM;
		[Property("FPHYMX_DM", ColumnType="Char")]
		public virtual string FPHYMX_DM
		{
			get { return _fPHYMX_DM; }
			set { _fPHYMX_DM = value; }
		}
		
		private string _sCBZ;
		[Property("SCBZ", ColumnType="string")]
		public virtual string SCBZ
		{
			get { return _sCBZ; }
			set { _sCBZ = value; }
		}
		
		private string _sKFNSRSBH;
		[Property("SKFNSRSBH", ColumnType="String")]
		public virtual string SKFNSRSBH
		{
			get { return _sKFNSRSBH; }
			set { _sKFNSRSBH = value; }
		}
		
		private string _sKFMC;
		[Property("SKFMC", ColumnType="String")]
		public virtual string SKFMC
		{
			get { return _sKFMC; }
			set { _sKFMC = value; }
		}
		
		private string _sKR;
		[Property("SKR", ColumnType="String")]
		public virtual string SKR
		{
			get { return _sKR; }
			set { _sKR = value; }
		}
		
		private string _fKFNSRSBH;
		[Property("FKFNSRSBH", ColumnType="String")]
		public virtual string FKFNSRSBH
		{
			get { return _fKFNSRSBH; }
			set { _fKFNSRSBH = value; }
		}
		
		private string _fKFMC;
		[Property("FKFMC", ColumnType="String")]
		public virtual string FKFMC
		{
			get { return _fKFMC; }
			set { _fKFMC = value; }
		}
		
		private string _fKFDZ;
		[Property("FKFDZ", ColumnType="String")]
		public virtual string FKFDZ
		{
			get { return _fKFDZ; }
			set { _fKFDZ = value; }
		}
		
		/// <summary>
		/// GetDateSQL bounds this issue date to one calendar month. The cumulative JJZY queries
		/// compare it only against an upper cutoff, and GetJSFPYSKFPByProjectIdForTDZZS compares it
		/// against the 1st of the month.
		/// </summary>
		private DateTime _kPRQ;
		[Property("KPRQ", ColumnType="Timestamp")]
		public virtual DateTime KPRQ
		{
			get { return _kPRQ; }
			set { _kPRQ = value; }
		}
		
		/// <summary>
		/// Compared by year and by month, never by full date, with ZFSJ in the void queries and
		/// with YFPKPSJ in the reversal queries.
		/// </summary>
		private DateTime _kPSJ;
		[Property("KPSJ", ColumnType="Timestamp")]
		public virtual DateTime KPSJ
		{
			get { return _kPSJ; }
			set { _kPSJ = value; }
		}
		
		/// <summary>
		/// GetZFDateSQL applies its month range to this column, so void queries list an invoice in
		/// the month it was voided, not the month it was issued.
		/// </summary>
		private DateTime _zFSJ;
		[Property("ZFSJ", ColumnType="Timestamp")]
		public virtual DateTime ZFSJ
		{
			get { return _zFSJ; }
			set { _zFSJ = value; }
		}
		
		/// <summary>
		/// In SQL, year(NULL) and month(NULL) yield NULL. A row whose YFPKPSJ is NULL therefore
		/// passes neither the same-month test nor the cross-month test, and appears in neither kind
		/// of reversal list.
		/// </summary>
		private DateTime _yFPKPSJ;
		[Property("YFPKPSJ", ColumnType="Timestamp")]
		public virtual DateTime YFPKPSJ
		{
			get { return _yFPKPSJ; }
			set { _yFPKPSJ = value; }
		}
		
		/// <summary>
		/// Only the Update methods write 'N' here, and nothing in this class sets it back. Tests
		/// written as yxbz&lt;&gt;'N' also drop NULL values under SQL three-valued logic, while
		/// yxbz='Y' is stricter still.
		/// </summary>
		private string _yXBZ;
		[Property("YXBZ", ColumnType="String")]
		public virtual string YXBZ
		{
			get { return _yXBZ; }
			set { _yXBZ = value; }
		}
		
		/// <summary>
		/// The sign of this amount splits the queries: kpje&gt;0 for ordinary invoices and
		/// kpje&lt;0 for reversals. A zero amount fails both tests, so only queries with no sign
		/// test (the JJZY cumulative lists and the room sums) include it.
		/// </summary>
		private decimal _kPJE;
		[Property("KPJE", ColumnType="Decimal")]
		public virtual decimal KPJE
		{
			get { return _kPJE; }
			set { _kPJE = value; }
		}
		
		private string _kPR;
		[Property("KPR", ColumnType="String")]
		public virtual string KPR
		{
			get { return _kPR; }
			set { _kPR = value; }
		}
		
		private string _fPHM;
		[Property("FPHM", ColumnType="Char")]
		public virtual string FPHM
		{
			get { return _fPHM; }
			set { _fPHM = value; }
		}
		
		/// <summary>
		/// GetStrCondition keeps rows with ZFBZ='0'. The void queries append ZFBZ='1' themselves,
		/// so a query of one kind never returns a row of the other.
		/// </summary>
		private string _zFBZ;
		[Property("ZFBZ", ColumnType="string")]
		public virtual string ZFBZ
		{
			get { return _zFBZ; }
			set { _zFBZ = value; }
		}
		
		private string _zFYY;
		[Property("ZFYY", ColumnType="String")]
		public virtual string ZFYY
		{
			get { return _zFYY; }
			set { _zFYY = value; }
		}
		
		private string _ySFPDM;
		[Property("YSFPDM", ColumnType="Char")]
		public virtual string YSFPDM
		{
			get { return _ySFPDM; }
			set { _ySFPDM = value; }
		}
		
		private string _bZFPDM;
		[Property("BZFPDM", ColumnType="Char")]
		public virtual string BZFPDM
		{
			get { return _bZFPDM; }
			set { _bZFPDM = value; }
		}
		
		private string _fPDMKZ;
		[Property("FPDMKZ", ColumnType="Char")]
		public virtual string FPDMKZ
		{
			get { return _fPDMKZ; }
			set { _fPDMKZ = value; }
		}
		
		/// <summary>
		/// Every query compares this value with SysInfo.CurrentNSRDZDAH, through GetStrCondition or
		/// an inline copy of the same clause, so results never mix in rows stored under a different
		/// value.
		/// </summary>
		private decimal _nSRDZDAH;
		[Property("NSRDZDAH", ColumnType="Decimal")]
		public virtual decimal NSRDZDAH
		{
			get { return _nSRDZDAH; }
			set { _nSRDZDAH = value; }
		}
		
		private string _nSRSBH;
		[Property("NSRSBH", ColumnType="String")]
		public virtual string NSRSBH
		{
			get { return _nSRSBH; }
			set { _nSRSBH = value; }
		}
		
		private string _fPZL_DM;
		[Property("FPZL_DM", ColumnType="Char")]
		public virtual string FPZL_DM
		{
			get { return _fPZL_DM; }
			set { _fPZL_DM = value; }
		}
		
		/// <summary>
		/// PrimaryKeyType.Native lets NHibernate choose an identity, sequence or hilo generator
		/// from the database dialect. The subqueries "id in (select FPKPID ...)" link
		/// GARVODOR_FP_XSBDCXB rows back to this key.
		/// </summary>
		private int _iD;
		[PrimaryKey(PrimaryKeyType.Native, "ID", ColumnType="Int32")]
		public virtual int ID
		{
			get { return _iD; }
			set { _iD = value; }
		}

		#endregion

        /// <summary>
        /// 根据ProjectId获取已收款发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetYSKFPByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Pre-sale invoices are the ones whose id appears in GARVODOR_FP_XSBDCXB.FPKPID with KXXZ
            // containing "预". Positive KPJE excludes reversing (negative) invoices, and YXBZ<>'N'
            // skips records already marked as no longer relevant.
            string strSQL = "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%预%')";
            // ProjectId is an int, so it is appended as plain digits. GetDateSQL then limits KPRQ
            // to the month, and GetStrCondition keeps only non-voided rows of the current
            // NSRDZDAH.
            strSQL += @" and yxbz<>'N' and kpje>0 and projectid = " + ProjectId;
            strSQL += GetDateSQL(strYear, strMonth) + GetStrCondition();
            // ExecuteSQL receives the entity type so the rows map back onto GARVODOR_FP_KP. The
            // direct cast throws InvalidCastException if the returned object is not a
            // GARVODOR_FP_KP[].
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }
        /// <summary>
        /// 获取跨月跨年的冲预收款发票
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetDiffMonthCZFP(string strYear, string strMonth)
        {
            // Spans all projects. It selects reversal rows of the '9'/'04' pair whose KPSJ falls
            // in a different month from YFPKPSJ, counted in the month they were issued.
            string strSQL = "select * from garvodor_fp_kp where fphy_dm='9' and fphymx_dm='04' ";
            strSQL += @"  and yxbz<>'N' and kpje<0  and czbz='1' ";
            // Both year and month are tested because matching month numbers alone are not enough.
            // A row with month 3 in both fields but different years still counts as cross-month,
            // while month 5 against month 3 of the same year qualifies through the month test.
            strSQL += @" and (year(kpsj)<>year(YFPKPSJ) or  month(kpsj)<>month(YFPKPSJ))";
            strSQL += GetDateSQL(strYear, strMonth) + GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取跨月跨年的作废预收款发票
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetDiffMonthZFYSBFP(string strYear, string strMonth)
        {
            // Positive czbz='0' rows that were voided in a month other than their issue month.
            // Because the range is applied to ZFSJ, an invoice issued in March and voided in May
            // is listed when May is requested.
            string strSQL = "select * from garvodor_fp_kp where   fphy_dm='9' and fphymx_dm='04' ";
            strSQL += "  and  yxbz<>'N' and czbz='0' and kpje>0  ";
            strSQL += " and  (year(zfsj)<>year(kpsj) or month(zfsj) <>month(kpsj)) ";
            // The range here is on ZFSJ, not KPRQ, so this clause replaces GetStrCondition rather
            // than joining it. The explicit ZFBZ='1' keeps only voided rows.
            strSQL += GetZFYSBDateSQL(strYear, strMonth) + @" and ZFBZ='1' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;

            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取作废预售款发票时间条件
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static string GetZFYSBDateSQL(string year, string month)
        {
            // Passes straight through to GetZFDateSQL, so both names yield the identical ZFSJ
            // range clause.
            return GetZFDateSQL(year, month);
        }

        /// <summary>
        /// 根据ProjectId获取作废和冲预收款发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetZFCZFPJEByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Negative rows of one project that were voided in a month other than their KPSJ
            // month, found by the ZFSJ range of the requested month.
            string strSQL = "select * from garvodor_fp_kp  where   fphy_dm='9' and fphymx_dm='04' ";
            strSQL += "  and  yxbz<>'N' and  kpje<0 and projectid = " + ProjectId;
            strSQL += " and  (year(zfsj)<>year(kpsj) or month(zfsj)<>month(KPSJ)) ";
            strSQL += GetZFDateSQL(strYear, strMonth) + @" and ZFBZ='1' and czbz='1' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 根据ProjectId获取冲结算款的发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetZFCZFPJSKByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Same selection as GetZFCZFPJEByProjectId, but the category comes from KXXZ
            // containing "3.购房款" instead of the type-code pair. There is no YXBZ test, so rows
            // already marked 'N' are still returned.
            string strSQL = "select * from garvodor_fp_kp  where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%') ";
            strSQL += @"  and kpje<0 and projectid = " + ProjectId;
            strSQL += " and (year(zfsj)<>year(kpsj) or month(zfsj)<>month(KPSJ) )";
            strSQL += GetZFDateSQL(strYear, strMonth) + " and ZFBZ='1' and czbz='1' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;

            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 根据ProjectId获取结算发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetJSFPByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Positive invoices in the "3.购房款" category issued in the month, with both CZBZ values
            // and any YXBZ value. GetSumJSFFByProjectId totals the KPJE of these rows.
            string strSQL = "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";
            strSQL += @" and kpje>0  and projectid = " + ProjectId;
            strSQL += GetDateSQL(strYear, strMonth) + GetStrCondition();            
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }
        /// <summary>
        /// 根据ProjectId获取非冲账的结算发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetFCZJSFPByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Adds czbz='0' to the GetJSFPByProjectId filter, so the result is always a subset of
            // that method's rows for the same arguments.
            string strSQL = "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";
            strSQL += @" and kpje>0 and czbz='0'  and projectid = " + ProjectId;
            strSQL += GetDateSQL(strYear, strMonth) + GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取跨月的作废结算发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetZFDiffMonhtJSFPByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Positive "3.购房款" invoices voided in the requested month when their KPSJ lies in
            // another month. Invoices voided in the same month they were issued fall outside this
            // list.
            string strSQL = "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";
            strSQL += @" and projectid = " + ProjectId;
            // With a KPSJ month of 2 and a ZFSJ month of 4 in the same year, the month test is
            // true, so requesting month 4 returns the row.
            strSQL += "  and KPje>0 and  (year(zfsj)<>year(kpsj) or month(zfsj)<>month(KPSJ)) ";

            strSQL += GetZFYSBDateSQL(strYear, strMonth) + @" and ZFBZ='1' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取本月与开票月不一致的冲售房款发票
        /// </summary>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetDiffMonthCZFPJSFPByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Negative czbz='1' "3.购房款" rows issued in the month whose YFPKPSJ lies in another
            // month. GetCZFPJSKSameMonthProjectId returns the same-month counterpart.
            string strSQL = "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";
            strSQL += @" and kpje<0  and czbz='1' and projectid = " + ProjectId;
            strSQL += " and (year(kpsj)<>year(YFPKPSJ) or  month(kpsj)<>month(YFPKPSJ))";
            strSQL += GetDateSQL(strYear, strMonth) + GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }
        /// <summary>
        /// 获取查询作废时间不一致时加的限定条件
        /// </summary>
        /// <returns></returns>
        public static string GetDiffZFSJ()
        {
            // Returns a fragment that starts with " and", so it can only be appended after an
            // existing WHERE clause. The queries above write the same text inline rather than
            // calling it.
            return @" and (year(zfsj)<>year(kpsj) or  month(zfsj)<>month(kpsj))";
        }
        
        /// <summary>
        /// 获取查询开票时间不一致时加的限定条件
        /// </summary>
        /// <returns></returns>
        public static string GetDiffCZSJ()
        {
            // Gives the cross-month reversal test as a fragment that starts with " and", for
            // callers that append it to a WHERE clause they build themselves.
            return @" and (year(kpsj)<>year(YFPKPSJ) or  month(kpsj)<>month(YFPKPSJ))";
        }
        
        
        /// <summary>
        /// 获取冲同月预收款发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetCZFPYSKSameMonthProjectId(int ProjectId,
            string strYear, string strMonth)
        {
            // Negative czbz='1' rows in the "预" category whose KPSJ and YFPKPSJ share both year
            // and month. Together with GetCZFPYSKSqlByProjectIdForTDZZS it splits such rows by
            // month, except for rows with a NULL YFPKPSJ, which neither returns.
            string strSQL = "select * from garvodor_fp_kp where  id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%预%')";
            strSQL += @" and kpje<0  and czbz='1' and YXBZ<>'N' and year(YFPKPSJ) =year(KPSJ) and month(YFPKPSJ)=month(KPSJ) and projectid = " + ProjectId;
            strSQL += GetDateSQL(strYear, strMonth) + GetStrCondition();
            
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }
        /// <summary>
        /// 获取冲同月结算款发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetCZFPJSKSameMonthProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Same-month counterpart of GetDiffMonthCZFPJSFPByProjectId for the "3.购房款" category.
            // There is no YXBZ test here, unlike the "预" version above.
            string strSQL = "select * from garvodor_fp_kp where  id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";
            strSQL += @" and kpje<0  and czbz='1' and year(YFPKPSJ) =year(KPSJ) and month(YFPKPSJ)=month(KPSJ) and projectid = " + ProjectId;
            strSQL += GetDateSQL(strYear, strMonth) + GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        //-----------------------同地找字段----------------
        /// <summary>
        /// 根据ProjectId查询结算款发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static string GetJSFPSqlByProjectIdForTDZZS(int ProjectId, string strYear, string strMonth)
        {
            string Strsql = "";
            Strsql = "select * from (";
            Strsql += "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";
            Strsql += @" and projectid = " + ProjectId;
            // Unlike GetYSKFPByProjectIdForTDZZS, this query has no YXBZ test, so rows marked 'N'
            // stay in the SQL it returns.
            Strsql += " and kpje>0 ";           
            Strsql += GetDateSQL(strYear, strMonth) + GetStrCondition();
            // Returns SQL text, not rows. The outer join to GARVODOR_XMGL_LFMX on a.Roomid = b.id
            // drops invoices whose room has no row there, and "select *" yields columns from both
            // tables.
            Strsql += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";
            // The caller runs this text itself. Because both tables are selected with "*", column
            // names such as id and yxbz may appear twice in the result.
            return Strsql;
        }

        /// <summary>
        /// 根据项目ID获取为开交款书发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static string GetYSKFPByProjectIdForTDZZS(int ProjectId, string strYear, string strMonth)
        {
            // The GetYSKFPByProjectId selection wrapped as a subquery and inner-joined to the room
            // table, returned as SQL text for the caller to run.
            string str = "select * from (";
            str += "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%预%')";
            str += @" and yxbz<>'N' and kpje>0 and projectid = " + ProjectId;
            str += GetDateSQL(strYear, strMonth) + GetStrCondition();
            str += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";
            return str;
        }
        /// <summary>
        /// 根据ProjectId获取结算款发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static string GetJSFPYSKFPByProjectIdForTDZZS(int ProjectId, string strYear, string strMonth)
        {
            // Picks rooms that have a non-voided, czbz='0' "3.购房款" invoice issued in the month. It
            // then returns those rooms' other invoices, outside that category, issued on or before
            // the 1st of the month. Example: if room 12 gets a "3.购房款" invoice in June, its
            // earlier "预" invoices not yet marked 'N' appear when June is requested.
            string Strsql = "";
            Strsql = "select * from (";
            Strsql += "select * from garvodor_fp_kp where  roomid in";
            // The room subquery has no project or NSRDZDAH filter of its own. The project and the
            // GetStrCondition tail are applied only to the outer rows.
            Strsql += "(select distinct roomid from garvodor_fp_kp where  zfbz='0' and   ";
            Strsql += "id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')  ";
            // GetDateSQL is placed inside the subquery, so the month limits which rooms qualify,
            // not which of their invoices are listed.
            Strsql += GetDateSQL(strYear, strMonth) + " and czbz = '0')";
            // Drops the room's own "3.购房款" invoices, so the result holds only that room's other
            // categories.
            Strsql += " and id not in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";

            if (SysInfo.DBType == DataBaseType.SqlType)
            {
                // The cutoff is built from the raw strings without padding, so year Y and month
                // "6" give 'Y-6-1'. Being the first of the month, it leaves out invoices issued
                // later in that month.
                Strsql += " and  kprq<='" + strYear + "-" + strMonth + "-1' ";
            }
            else
            {
                // The same cutoff in # date-literal form for the other database type.
                Strsql += " and  kprq<=#" + strYear + "-" + strMonth + "-1# ";
            }
                  

            Strsql += " and YXBZ<>'N'";
            Strsql += @"   and czbz='0' and projectid = " + ProjectId;
            Strsql += GetStrCondition();
            // The inner join drops invoices whose RoomId has no matching row in
            // GARVODOR_XMGL_LFMX.
            Strsql += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";

            return Strsql;
        }
        /// <summary>
        /// 获取作废结算款发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static string GetZFCZFPJSKByProjectIdForTDZZS(int ProjectId, string strYear, string strMonth)
        {

            string strSQL = "";
            strSQL = "select * from (";
            // The GetZFCZFPJSKByProjectId selection as SQL text joined to the room table. The
            // cross-month test is written with the operands swapped, which gives the same result.
            strSQL += "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";
            strSQL += @" and kpje<0 and projectid = " + ProjectId;
            strSQL += " and (year(kpsj)<>year(zfsj) or month(kpsj)<>month(zfsj)) ";
            strSQL += GetZFDateSQL(strYear, strMonth) + @" and ZFBZ='1' and czbz='1' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            strSQL += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";
            return strSQL;
        }

        /// <summary>
        /// 获取作废和冲预收款发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static string GetZFCZFPYSKByProjectIdForTDZZS(int ProjectId, string strYear, string strMonth)
        {

            string strSQL = "";
            strSQL = "select * from (";
            // The "预" counterpart of GetZFCZFPJSKByProjectIdForTDZZS. It adds YXBZ<>'N', so rows
            // already hidden by the Update methods are excluded.
            strSQL += "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%预%')";
            strSQL += @" and kpje<0 and projectid = " + ProjectId;
            strSQL += " and YXBZ<>'N' and (year(kpsj)<>year(zfsj) or month(kpsj)<>month(zfsj)) ";
            strSQL += GetZFDateSQL(strYear, strMonth) + @" and ZFBZ='1' and czbz='1' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            strSQL += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";
            return strSQL;
        }

         
        /// <summary>
        /// 获取非冲账结算款发票相关数据
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static System.Data.DataSet GetFCZJSFPByProjectIdForTDZZS(int ProjectId, string strYear, string strMonth)
        {
            // Same selection as GetFCZJSFPByProjectId, but joined to the room table and run here.
            // The caller gets a DataSet instead of SQL text.
            string Strsql = "select * from (";
            Strsql += "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";
            Strsql += @" and kpje>0 and czbz='0'  and projectid = " + ProjectId;
            Strsql += GetDateSQL(strYear, strMonth) + GetStrCondition();
            Strsql += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";
            // Every DataProviderService call in this class goes through this one shared singleton
            // instance.
            DataProviderService dataProviderService = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            return dataProviderService.QueryData(Strsql);
        }

        /// <summary>
        /// 冲本月售房款发票相关数据
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static string GetCZFPSameMonthJSKByProjectIdForTDZZS(int ProjectId,
            string strYear, string strMonth)
        {
            // Negative czbz='1' "3.购房款" rows of the project whose KPSJ and YFPKPSJ share year and
            // month, as SQL text joined to the room table.
            string Strsql = "";
            Strsql = "select * from (";
            Strsql += "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";
            Strsql += @" and projectid = " + ProjectId;
            Strsql += @" and kpje<0 and czbz='1'  and year(kpsj)=year(YFPKPSJ) and  month(kpsj)=month(YFPKPSJ) ";
            Strsql += GetDateSQL(strYear, strMonth) + GetStrCondition();
            Strsql += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";
            return Strsql;
        }


        /// <summary>
        /// 冲本月预收款发票相关数据
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static string GetCZFPSameMonthYSKByProjectIdForTDZZS(int ProjectId,
            string strYear, string strMonth)
        {
            // The "预" version of the same-month reversal SQL. It adds YXBZ<>'N', which the "3.购房款"
            // version above does not have.
            string Strsql = "";
            Strsql = "select * from (";
            Strsql += "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like  '%预%')";
            Strsql += @" and projectid = " + ProjectId;
            Strsql += @" and kpje<0 and czbz='1' and YXBZ<>'N'   and year(kpsj)=year(YFPKPSJ) and  month(kpsj)=month(YFPKPSJ) ";
            Strsql += GetDateSQL(strYear, strMonth) + GetStrCondition();
            Strsql += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";
            return Strsql;
        }


        /// <summary>
        /// 冲差月售房款发票相关数据
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static string GetCZFPJSFPSqlByProjectIdForTDZZS(int ProjectId,
            string strYear, string strMonth)
        {
            // The cross-month counterpart of GetCZFPSameMonthJSKByProjectIdForTDZZS. Between them,
            // the two queries divide the "3.购房款" reversals that have a non-NULL YFPKPSJ.
            string Strsql = "";
            Strsql = "select * from (";
            Strsql += "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";
            Strsql += @" and czbz='1' and kpje<0  and projectid = " + ProjectId ;
            Strsql += @" and ( year(kpsj)<>year(yfpkpsj) or  month(kpsj)<>month(YFPKPSJ)) ";
            Strsql += GetDateSQL(strYear, strMonth) + GetStrCondition();
            Strsql += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";
            return Strsql;
        }


        /// <summary>
        /// 冲同月预收款发票相关数据
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static string GetCZFPYSKSqlByProjectIdForTDZZS(int ProjectId,
            string strYear, string strMonth)
        {
            // The summary speaks of the same month, but the condition below selects rows whose
            // KPSJ and YFPKPSJ differ in year or month. It is the cross-month partner of
            // GetCZFPSameMonthYSKByProjectIdForTDZZS.
            string Strsql = "";
            Strsql = "select * from (";
            Strsql += "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%预%')";
            Strsql += @" and czbz='1' and kpje<0  and projectid = " + ProjectId;
            Strsql += @" and YXBZ<>'N' and ( year(kpsj)<>year(yfpkpsj) or  month(kpsj)<>month(YFPKPSJ)) ";
            Strsql += GetDateSQL(strYear, strMonth) + GetStrCondition();
            Strsql += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";
            return Strsql;
        }

        /// <summary>
        /// 获取跨月的作废结算款发票相关数据
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static string GetZFDiffMonthJSFPSqlByProjectIdForTDZZS(int ProjectId, string strYear, string strMonth)
        {
            string Strsql = "";
            Strsql = "select * from (";
            Strsql += "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";
            // yxbz='Y' is stricter than the yxbz<>'N' used elsewhere. Rows with NULL or any other
            // value are dropped along with those marked 'N'.
            Strsql += @" and yxbz='Y' and projectid = " + ProjectId;
            // Positive invoices voided in the requested month when their KPSJ month differs.
            // Same-month voids are left out.
            Strsql += @" and kpje>0  and (year(zfsj)<>year(kpsj) or   month(zfsj)<>month(kpsj)) ";           
            Strsql += GetZFYSBDateSQL(strYear, strMonth) + @"  and ZFBZ='1' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            Strsql += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";
            return Strsql;
        }

        /// <summary>
        /// 获取跨月的作废预收款发票相关数据
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static string GetZFDiffMonthYSKSqlByProjectIdForTDZZS(int ProjectId, string strYear, string strMonth)
        {
            string Strsql = "";
            Strsql = "select * from (";
            Strsql += "select * from garvodor_fp_kp where id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%预%')";
            // Mirrors GetZFDiffMonthJSFPSqlByProjectIdForTDZZS for the "预" category. The extra
            // yxbz<>'N' added later cannot change the result once yxbz='Y' already holds.
            Strsql += @" and yxbz='Y' and projectid = " + ProjectId;
            Strsql += @" and kpje>0  and (year(zfsj)<>year(kpsj) or   month(zfsj)<>month(kpsj)) ";            
            Strsql += GetZFYSBDateSQL(strYear, strMonth) + @"  and ZFBZ='1' and yxbz<>'N' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            Strsql += ") a,GARVODOR_XMGL_LFMX b   where a.Roomid = b.id";
            return Strsql;
        }

        /// <summary>
        /// 获取本月所有正常的为开票款项
        /// </summary>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetAllYSKFPByProjectId(int ProjectId, string strYear, string strMonth)
        {
            string Strsql = "";
            // Same selection as GetJSFPYSKFPByProjectIdForTDZZS, but returned as entities and
            // without the room-table join, so rooms missing from GARVODOR_XMGL_LFMX are still
            // included.
            Strsql = "select * from garvodor_fp_kp where  roomid in" +
            "(select distinct roomid from garvodor_fp_kp where  zfbz='0' and   " +
            "id in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')  " +
            GetDateSQL(strYear, strMonth) + " and czbz = '0')" +
            " and id not in (select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')";

            // The same inclusive 'year-month-1' cutoff as the SQL-text version. Invoices dated
            // after the 1st of the requested month are left out.
            if (SysInfo.DBType == DataBaseType.SqlType)
            {
                Strsql += " and  kprq<='" + strYear + "-" + strMonth + "-1' ";
            }
            else
            {
                Strsql += " and  kprq<=#" + strYear + "-" + strMonth + "-1# ";
            }

            Strsql += " and YXBZ<>'N'";
            Strsql += @"   and czbz='0' and projectid = " + ProjectId;
            Strsql += GetStrCondition();
            // Unlike the SQL-text version, no join to the room table is made, so invoices for
            // rooms missing from GARVODOR_XMGL_LFMX are still returned.
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(Strsql, typeof(GARVODOR_FP_KP));
        }
               

        /// <summary>
        /// 获取工程项月汇总金额
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static DataSet GetProMonthSumJSKFPJE(string strYear, string strMonth)
        {
            string Strsql = "";          
            // Covers all projects. SUM adds positive and negative rows alike, so a room with a
            // +100000 invoice and a -20000 reversal in the month reports SumKPJE 80000.
            Strsql = "select   roomid,sum(KPJE) as SumKPJE from garvodor_fp_kp where id in " +
             "(select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')  " + GetDateSQL(strYear, strMonth);
            Strsql += GetStrCondition();
            // GROUP BY returns one row per room that had at least one matching invoice. Rooms with
            // none in the month are absent rather than shown as zero.
            Strsql += " group by roomid ";           
            DataProviderService dataProviderService = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            return dataProviderService.QueryData(Strsql);
        }
        /// <summary>
        /// 获取所有结算款发票roomid
        /// </summary>
        /// <param name="strJZRQ"></param>
        /// <returns></returns>
        public static DataSet GetAllJSKFPRoomID(string strJZRQ)
        {
            string Strsql = "";           
            // Grouping by roomid with no aggregate yields each room once, the same as DISTINCT.
            // There is no lower date bound, so it covers all history up to strJZRQ.
            Strsql = "select   roomid   from garvodor_fp_kp where id in " +
             "(select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')  ";
            if (SysInfo.DBType == DataBaseType.SqlType)
            {
                // strJZRQ goes in as text after ToSqlText doubles any single quote. The cutoff is
                // inclusive ('<='), unlike the strict '<' in GetMaxJSFPSJByRoomID.
                Strsql += " and KPRQ<='" + 
                     ToSqlText(strJZRQ) + "'";
            }
            else
            {
                Strsql += " and KPRQ<=#" + 
                    ToSqlText(strJZRQ) + "#";
            }
            Strsql += GetStrCondition();
            Strsql += " group by roomid ";
            DataProviderService dataProviderService = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            return dataProviderService.QueryData(Strsql);
        }
        /// <summary>
        /// 获取每个房子结算款发票金额总和
        /// </summary>
        /// <param name="RoomID"></param>
        /// <returns></returns>
        public static DataSet GetSumJSFPByRoomID(string RoomID)
        {
            string Strsql = "";
            // Sums every "3.购房款" invoice of the room with no date range, so reversals offset
            // positive amounts. If no row matches, SQL SUM yields NULL, so the DataSet holds one
            // row whose SumKPJE is DBNull rather than 0.
            Strsql = "select  sum(KPJE) as SumKPJE from garvodor_fp_kp where id in " +
             "(select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')  ";
            // If RoomID is not a whole number, ToSqlNumber gives "NULL", the comparison
            // roomid=NULL is never true, and the sum comes back NULL.
            Strsql += " and roomid=" + ToSqlNumber(RoomID) + "  ";
            Strsql += GetStrCondition();
            DataProviderService dataProviderService = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            return dataProviderService.QueryData(Strsql);
        }

        /// <summary>
        /// 获取每个房子结算款发票金额最大的时间
        /// </summary>
        /// <param name="RoomID"></param>
        /// <returns></returns>
        public static DataSet GetMaxJSFPSJByRoomID(string RoomID,string maxSBSJ)
        {
            string Strsql = "";
            // The max(kpsj) column has no alias, so callers must read it by position. When nothing
            // matches, MAX returns a single NULL row.
            Strsql = "select max(kpsj)   from garvodor_fp_kp where id in " +
             "(select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')  ";
            Strsql += "  and kpje>0 and roomid=" + ToSqlNumber(RoomID) + "  ";
            if (SysInfo.DBType == DataBaseType.SqlType)
            {
                // The cutoff is strict ('<'), so an invoice dated exactly at maxSBSJ does not
                // count toward the maximum.
                Strsql += " and KPRQ<'" +
                    ToSqlText(maxSBSJ) + "' ";
            }
            else
            {
                Strsql += " and KPRQ<#" + 
                    ToSqlText(maxSBSJ) + "# ";
            }
            Strsql += GetStrCondition();
            DataProviderService dataProviderService = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            return dataProviderService.QueryData(Strsql);
        }

        /// <summary>
        /// 获取每个房子结算款发票时间等的SQL
        /// </summary>
        /// <param name="roomID"></param>
        /// <returns></returns>
        public static string GetSQLProMonthSumJSKFPJEByRoomID(int ProjectId, int roomID,
            string strYear, string strMonth)
        {
            string Strsql = "";           
            // Returns SQL text that selects individual kpsj and kpje rows of one room, without
            // summing them. Both ids are ints, so they are appended as digits.
            Strsql = "select  kpsj,kpje  from garvodor_fp_kp where  " + " projectid =" + ProjectId +
                "" + " and roomID=" + roomID + " and id in " +
            "(select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%3.购房款%')  " + GetDateSQL(strYear, strMonth);
            Strsql += GetStrCondition();
            return Strsql;
        }
        /// <summary>
        /// 当为交款书，且已开票，不是收款时，或收款，且缴款书和收款月份一致的时候改为不关注
        /// </summary>
        public static void UpdateProMonthYSKYXBZ(string RoomID, string strYear, string strMonth)
        {
            string Strsql = "";
            // In SQL, AND binds tighter than OR, so the group means: czbz='0'; or czbz='1' with
            // NULL yfpkpsj; or czbz='1' with KPSJ and YFPKPSJ in the same month. Each case then
            // needs the "预" category, a KPRQ in the requested month, and the GetStrCondition tail.
            Strsql = "update  garvodor_fp_kp set yxbz='N' where roomid=" + ToSqlNumber(RoomID) +
                " and  ( czbz='0'  or   (czbz='1' and yfpkpsj is null)   or czbz='1' "
                + "and year(kpsj)=year(yfpkpsj) and month(kpsj)=month(yfpkpsj)) and   id in ";
            // Once set, 'N' is not reverted anywhere in this class. The marked rows vanish from
            // every later query here that tests YXBZ.
            Strsql += "(select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%预%') "
                + GetDateSQL(strYear, strMonth); 
            Strsql += GetStrCondition();
            DataProviderService dataProviderService = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            // The command runs without a result set, and the number of rows changed is not
            // returned to the caller.
            dataProviderService.ExcuteCommandWithNonData(Strsql);
        }
        /// <summary>
        /// 将所有符合条件的预收发票设为不关注
        /// </summary>
        public static void UpdateAllMonthYSKYXBZ(string RoomID, string strYear, string strMonth)
        {
            string Strsql = "";        
            // Marks every non-voided "预" invoice of the room under the current NSRDZDAH, whatever
            // its date. strYear and strMonth do not enter the SQL.
            Strsql = "update  garvodor_fp_kp set yxbz='N' where roomid=" + ToSqlNumber(RoomID) + " and  id in ";
            Strsql += "(select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%预%')  ";
            Strsql += GetStrCondition();
            DataProviderService dataProviderService = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            dataProviderService.ExcuteCommandWithNonData(Strsql);
        }
        /// <summary>
        ///将当前月之前所有的预售款发票都设为不关注
        /// </summary>
        /// 
        public static void UpdateoldMonthYSKYXBZ(string RoomID, string strJZRQ)
        {
            string Strsql = "";
            // Like UpdateAllMonthYSKYXBZ, but only rows whose KPSJ is at or before strJZRQ. The
            // cutoff uses KPSJ here, not KPRQ.
            Strsql = "update  garvodor_fp_kp set yxbz='N' where roomid=" + ToSqlNumber(RoomID) + " and  id in ";
            Strsql += "(select FPKPID as id from GARVODOR_FP_XSBDCXB where KXXZ like '%预%')  ";
            if (SysInfo.DBType == DataBaseType.SqlType)
            {
                // strJZRQ is passed through ToSqlText, which doubles single quotes and removes '#'
                // so the value cannot close its own delimiter.
                Strsql += " and kpsj<='" + ToSqlText(strJZRQ) + "' ";
            }
            else
            {
                Strsql += " and kpsj<=#" + 
                    ToSqlText(strJZRQ) + "# ";
            }
            Strsql += GetStrCondition();
            DataProviderService dataProviderService = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            dataProviderService.ExcuteCommandWithNonData(Strsql);
        }
        /// <summary>
        /// 将楼房明细表中的roomid设为不关注
        /// </summary>
        /// <param name="RoomID"></param>
        public static void UpdateLFMXYXBZ(string RoomID)
        {
            string Strsql = "";
            // Updates only the room table, matching GARVODOR_XMGL_LFMX.id. A non-numeric RoomID
            // becomes "id=NULL", which updates nothing.
            Strsql = "update  GARVODOR_XMGL_LFMX  set yxbz='N' where id=" + ToSqlNumber(RoomID);
            DataProviderService dataProviderService = PeldaLin.GARVODOR.BaseClasses.Singleton<DataProviderService>.Instance;
            dataProviderService.ExcuteCommandWithNonData(Strsql);
        }

        /// <summary>
        /// The fragment begins with " and", so it must follow a WHERE clause that already has a
        /// condition. Every caller here appends it after at least one filter.
        /// </summary>
        public static string GetStrCondition() {
            // Shared tail for most queries: keeps only records with ZFBZ='0' and the current
            // NSRDZDAH. Voided-record queries skip this and append ZFBZ='1' with the same NSRDZDAH
            // instead, so the two sets never overlap.
            //其他条件
            return @" and ZFBZ='0' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
        }

        /// <summary>
        /// 获取某月统计发票的时间条件
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static string GetDateSQL(string year, string month)
        {
            // Builds the month's first and last day. For month "4" the range runs from the 1st to
            // the 30th, and for month "2" it ends on the 28th or the 29th depending on the year.
            // Text that does not form a date makes DateTime.Parse throw FormatException before any
            // SQL is built.
            DateTime ST = DateTime.Parse(year + "-" + month + "-1");
            string begin = ST.ToString("yyyy-MM-dd");
            // Adding one month and then subtracting one day gives the last day of the month, which
            // works for 28-, 29-, 30- and 31-day months without a lookup table.
            ST = ST.AddMonths(1);
            ST = ST.AddDays(-1);
            string end = ST.ToString("yyyy-MM-dd");
            // SQL Server takes the dates as quoted strings. The other database type takes #
            // delimiters, so both branches must keep the same bounds.
            if (SysInfo.DBType == DataBaseType.SqlType)
            {
                return " and KPRQ >='" + begin + "' and KPRQ <='" +  end+"'";
            }
            else
            {
                return " and KPRQ >=#" + begin + "# and KPRQ <=#" + end + "#";
            }
        }

        /// <summary>
        /// 获取每月作废发票的时间条件
        /// </summary>
        /// <param name="year"></param>
        /// <param name="month"></param>
        /// <returns></returns>
        public static string GetZFDateSQL(string year, string month)
        {
            // The same month computation as GetDateSQL, but it bounds the void time ZFSJ instead
            // of the issue date KPRQ.
            DateTime ST = DateTime.Parse(year + "-" + month + "-1");
            string begin = ST.ToString("yyyy-MM-dd");
            ST = ST.AddMonths(1);
            ST = ST.AddDays(-1);
            string end = ST.ToString("yyyy-MM-dd");
            if (SysInfo.DBType == DataBaseType.SqlType)
            {
                return " and zfsj >='" + begin + "' and zfsj <='" + end + "'";
            }
            else
            {
                return " and zfsj >=#" + begin + "# and zfsj <=#" + end + "#";
            }
        }

        /// <summary>
        /// 获取截止到当月的资源占用费发票列表
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetJJZYAddUpProMonthByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Cumulative: every '2'/'02' invoice of the project up to the end of the month, of
            // either sign, with no lower bound. A caller that sums KPJE gets positives net of
            // reversals.
            string strSQL = "select * from garvodor_fp_kp where   fphy_dm='2' and fphymx_dm='02'";
            strSQL += @" and projectid = " + ProjectId;
            // Only the upper bound is computed. For month "4" it is the 30th, so all earlier
            // months are included.
            DateTime ST = DateTime.Parse(strYear + "-" + strMonth + "-1");
            ST = ST.AddMonths(1);
            ST = ST.AddDays(-1);
            if (SysInfo.DBType == DataBaseType.SqlType)
            {
                strSQL += " and KPRQ<='" + ST.ToString("yyyy-MM-dd") + "'";
            }
            else
            {
                strSQL += " and KPRQ<=#" + ST.ToString("yyyy-MM-dd") + "#";
            }
            strSQL += GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取同月的资源占用费的冲差发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        public static GARVODOR_FP_KP[] GetJJZYSameMonthCZFPByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Negative '2'/'02' rows of the project issued up to the end of the month whose KPSJ
            // and YFPKPSJ share year and month. Because the cutoff has no lower bound, earlier
            // months' rows are included too.
            string strSQL = "select * from garvodor_fp_kp where   kpje<0  and  fphy_dm='2' and fphymx_dm='02'";
            strSQL += @" and projectid = " + ProjectId;
            DateTime ST = DateTime.Parse(strYear + "-" + strMonth + "-1");
            ST = ST.AddMonths(1);
            ST = ST.AddDays(-1);
            if (SysInfo.DBType == DataBaseType.SqlType)
            {
                // Uses '<=' against the last day, so invoices issued on that final day are
                // included, like the '<=' used in GetJJZYAddUpProMonthByProjectId.
                strSQL += " and KPRQ<='" + ST.ToString("yyyy-MM-dd") + "'";
            }
            else
            {
                strSQL += " and KPRQ<=#" + ST.ToString("yyyy-MM-dd") + "#";
            }
            // Rows with a NULL YFPKPSJ fail this equality and are not returned.
            strSQL += @" and  year(kpsj)=year(yfpkpsj) and  month(kpsj)=month(yfpkpsj)  ";
            strSQL += GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 根据ProjectId获取作废的资源占用费的发票
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetJZYZFCZFPJEByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // yxbz='Y' here is stricter than the yxbz<>'N' of the '9'/'04' version
            // GetZFCZFPJEByProjectId, so rows with a NULL YXBZ are dropped as well.
            string strSQL = "select * from garvodor_fp_kp where   fphy_dm='2' and fphymx_dm='02' ";
            strSQL += "  and  yxbz='Y' and  kpje<0 and projectid = " + ProjectId;
            strSQL += " and  (year(zfsj)<>year(kpsj) or month(zfsj)<>month(KPSJ)) ";
            strSQL += GetZFDateSQL(strYear, strMonth) + @" and ZFBZ='1' and czbz='1' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取本月与开票月不一致的冲资源占用费的发票
        /// </summary>
        public static GARVODOR_FP_KP[] GetJZYDiffMonthCZFPByProjectId(string strYear, string strMonth)
        {
            // Covers all projects and has no CZBZ test, so any negative '2'/'02' row issued in the
            // month with a cross-month YFPKPSJ qualifies.
            string strSQL = "select * from garvodor_fp_kp where   kpje<0  and  fphy_dm='2' and fphymx_dm='02'";
            strSQL += GetDateSQL(strYear, strMonth);
            strSQL += @" and ( year(kpsj)<>year(yfpkpsj) or  month(kpsj)<>month(yfpkpsj))  ";
            strSQL += GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取本月作废的资源占用费的发票
        /// </summary>
        public static GARVODOR_FP_KP[] GetJZYDiffMonthZFFPByProjectId(string strYear, string strMonth)
        {
            // Positive '2'/'02' rows of all projects voided in the requested month when their KPSJ
            // month differs. The ZFBZ and NSRDZDAH tail is written inline.
            string strSQL = "select * from garvodor_fp_kp where   kpje>0  and  fphy_dm='2' and fphymx_dm='02'";
            strSQL += GetZFDateSQL(strYear, strMonth);
            strSQL += @" and (year(zfsj)<>year(kpsj) or  month(zfsj)<>month(kpsj))  ";
            strSQL += @" and zFbz='1'  and  nsrdzdah="+SysInfo.CurrentNSRDZDAH;
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取以前月份开出的非冲账的预售款
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetJZYPreMonthFCZFP(string strYear, string strMonth)
        {
            // Positive '2'/'02' invoices of all projects issued within the requested month.
            // Despite the summary, earlier months are not covered.
            string strSQL = "select * from garvodor_fp_kp where fphy_dm='2' and fphymx_dm='02'  and kpje>0 ";
            strSQL += GetDateSQL(strYear, strMonth) + GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取同月冲同开票月的资源占用费
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetJZYPreSameMonthCZFP(string strYear, string strMonth)
        {
            // Negative '2'/'02' rows of all projects issued in the month whose YFPKPSJ shares year
            // and month. There is no CZBZ test, unlike GetJZYPreMonthCZFP.
            string strSQL = "select * from garvodor_fp_kp where fphy_dm='2' and fphymx_dm='02'  and kpje<0 ";
            strSQL += " and year(kpsj)=year(yfpkpsj) and month(kpsj) =month(yfpkpsj) ";
            strSQL += GetDateSQL(strYear, strMonth) + GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取本月冲跨月开票的资源占用费
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetJZYPreMonthCZFP(string strYear, string strMonth)
        {
            // The cross-month complement of GetJZYPreSameMonthCZFP, with czbz='1' added, so rows
            // with other CZBZ values appear only in the same-month list.
            string strSQL = "select * from garvodor_fp_kp where fphy_dm='2' and fphymx_dm='02' and czbz='1' and kpje<0 ";
            strSQL += " and (year(kpsj)<>year(yfpkpsj) or month(kpsj)<>month(YFPKPSJ)) ";
            strSQL += GetDateSQL(strYear, strMonth) + GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取以前月份开出的作废的冲销的资源占用费的发票
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetJZYPreMonthZFCZFP(string strYear, string strMonth)
        {
            // Negative '2'/'02' rows voided in the requested month when their KPSJ month differs,
            // across all projects, with no CZBZ test.
            string strSQL = "select * from garvodor_fp_kp where fphy_dm='2' and fphymx_dm='02' and kpje<0 ";
            strSQL += " and (year(zfsj)<>year(kpsj) or  month(zfsj)<>month(kpsj)) ";
            strSQL += GetZFDateSQL(strYear, strMonth) + " and ZFBZ='1' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 以前月份开出的作废的资源占用费的发票
        /// </summary>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetJZYPreMonthZFFP(string strYear, string strMonth)
        {
            // The positive-amount twin of GetJZYPreMonthZFCZFP. Both use the ZFSJ range with
            // ZFBZ='1' in place of GetStrCondition.
            string strSQL = "select * from garvodor_fp_kp where fphy_dm='2' and fphymx_dm='02' and kpje>0 ";
            strSQL += GetZFDateSQL(strYear, strMonth) + @" and ZFBZ='1' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH;
          
            // Same cross-month test as the others, with the operands in a different order, which
            // gives the same result.
            strSQL += @" and  (month(zfsj)<>month(kpsj)  or year(zfsj)<>year(kpsj))";           
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取截止到当月的土地增值税发票列表
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetJJZYAddUpSBByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Builds the same query text as GetJJZYAddUpProMonthByProjectId: the project's
            // '2'/'02' rows up to the last day of the month, of either sign.
            string strSQL = "select * from garvodor_fp_kp where fphy_dm='2' and fphymx_dm='02'";
            strSQL += @" and projectid = " + ProjectId;
            DateTime ST = DateTime.Parse(strYear + "-" + strMonth + "-1");
            ST = ST.AddMonths(1);
            ST = ST.AddDays(-1);
            if (SysInfo.DBType == DataBaseType.SqlType)
            {
                // Uses '<=' against the month's last day, so invoices issued on that day
                // are included.
                strSQL += " and KPRQ<='" + ST.ToString("yyyy-MM-dd") + "'";
            }
            else
            {
                strSQL += " and KPRQ<=#" + ST.ToString("yyyy-MM-dd") + "#";
            }
            strSQL += GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取截止到前两个方法合并之前月份的资源占用费发票列表
        /// </summary>
        /// <param name="ProjectId"></param>
        /// <param name="strYear"></param>
        /// <param name="strMonth"></param>
        /// <returns></returns>
        public static GARVODOR_FP_KP[] GetJZYPreAddUpSBByProjectId(int ProjectId, string strYear, string strMonth)
        {
            string strSQL = "select * from garvodor_fp_kp where fphy_dm='2' and fphymx_dm='02'";
            strSQL += @" and projectid = " + ProjectId;
            DateTime ST = DateTime.Parse(strYear + "-" + strMonth + "-1");
            // Without AddMonths, ST is the last day of the previous month, e.g. 2016-03 gives
            // 2016-02-29. Combined with '<=', invoices issued on that day are included.
            ST = ST.AddDays(-1);
            // Paired with GetJJZYAddUpSBByProjectId for the same month, the rows found there but
            // not here are those whose KPRQ falls after the previous month's last day and on or
            // before this month's last day.
            if (SysInfo.DBType == DataBaseType.SqlType)
            {
                strSQL += " and KPRQ<='" + ST.ToString("yyyy-MM-dd") + "'";
            }
            else
            {
                strSQL += " and KPRQ<=#" + ST.ToString("yyyy-MM-dd") + "#";
            }
            strSQL += GetStrCondition();
            return (GARVODOR_FP_KP[])DataUtil.ExecuteSQL(strSQL, typeof(GARVODOR_FP_KP));
        }

        /// <summary>
        /// 获取某个楼盘所有楼房的结算金额
        /// </summary>
        /// <returns></returns>
        public static decimal GetAllJSFPJSJE(NSHD m_NSHD, string strYear, string strMonth)
        {
            // Calls GetSumJSFFByProjectId once per element, passing each element's id as the
            // ProjectId. An empty array returns 0.
            decimal mydotjsje = 0;
            BDCYDJB[] myBDCYDJBList = BDCYDJB.GetBDCByNSHD(m_NSHD);
            for (int i = 0; i < myBDCYDJBList.Length; i++)
            {
                // Each call runs its own query, so the number of database round trips grows with
                // the list length.
                mydotjsje = mydotjsje + GARVODOR_FP_KP.GetSumJSFFByProjectId(myBDCYDJBList[i].id, strYear, strMonth);
            }
            return mydotjsje;
        }
         /// <summary>
        /// 获取结算发票和
        /// </summary>
        /// <returns></returns>
        public static decimal GetSumJSFFByProjectId(int ProjectId, string strYear, string strMonth)
        {
            // Adds up KPJE over the rows from GetJSFPByProjectId. Rows of 120000 and 80000 give
            // 200000, and no rows gives 0, not NULL.
            decimal mydotjsje = 0;
            GARVODOR_FP_KP[] myJSyydjList = GARVODOR_FP_KP.GetJSFPByProjectId(ProjectId, strYear, strMonth);
            for (int j = 0; j < myJSyydjList.Length; j++)
            {
                mydotjsje = mydotjsje + myJSyydjList[j].KPJE;
            }
            return mydotjsje;
        }

        /// <summary>
        /// Parses the text as a long and emits its digits, or the literal NULL. "42" becomes 42,
        /// while "4a", "" or null become NULL, so a comparison such as roomid=NULL matches no row.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            long number;
            if (long.TryParse(value, out number))
            {
                return number.ToString();
            }
            return "NULL";
        }

        /// <summary>
        /// Doubles single quotes and removes '#', so "O'Neil" becomes "O''Neil" and "#1" becomes
        /// "1". Null is returned unchanged, and string concatenation then treats it as empty text.
        /// </summary>
        private static string ToSqlText(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''").Replace("#", "");
        }
    }
}
