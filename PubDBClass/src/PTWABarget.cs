/*
 * Loads rows of the PT_WA_Barget table into PTWABarget objects, and copies a template set of rows
 * into that table for one year, period and taxpayer. Each finder builds its SQL as one
 * concatenated string, with every interpolated argument run through SqlText, and runs it through
 * the singleton DataProviderService. It then maps every row of the first result table to a new
 * PTWABarget in an ArrayList. The finders differ in their WHERE filter and in which properties
 * they fill, and all of them except FindAll pass selected text columns through util.A2 before
 * storing them. CopyModal works through Data.Connection instead, inside one transaction: it
 * inserts rows from FT_Pub_Barget, then overwrites their formula columns from the prior period's
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using telnozo.util;
using telnozo;
using Data = telnozo.Data;

namespace PubDBClass
{
    /// <summary>
    /// One row of PT_WA_Barget, plus static finders that query that table and one static method
    /// that seeds it. Instances hold no behaviour; each finder fills only the properties it reads,
    /// so unread string properties stay null and unread ints stay 0.
    /// </summary>
    public class PTWABarget
    {
        /// <summary>
        /// The fields mirror PT_WA_Barget columns. The b-prefixed flags are kept as strings, the
        /// way the queries compare them ('1' and '0'), not as bool. Because every finder stores
        /// column.ToString(), a NULL database column arrives here as an empty string rather than
        /// null.
        /// </summary>
        private int _iBargetID;
        private string _cBargetCode;
        private string _cBargetName;
        private string _cBargetType;
        private string _cBargetLen;
        private string _cBargetFrom;
        private string _cFormula;
        private string _cFormula1;
        private int _iOrder;
        private string _cHelp;
        private string _cExplain;
        private string _bShow;
        private string _cDataValid;
        private string _cShowExpression;
        private string _cAutoRuleExpression;
        private string _bNull;
        /// <summary>
        /// None of the finders in this class assigns CYear, CPeriod or CWAAccountID. They keep
        /// whatever a caller sets, null by default.
        /// </summary>
        private string _cYear;
        private string _cPeriod;
        private string _cCompFormula;
        private string _cWAAccountID;
        private string _cFormulaSQL;
        private string _bIsPrimary;
        private string _bIsBasic;
        private string _bReadOnly;
        private string _cDefaultFormula;

        public int IBargetID
        {
            get { return _iBargetID; }
            set { _iBargetID = value; }
        }

        public string CBargetCode
        {
            get { return _cBargetCode; }
            set { _cBargetCode = value; }
        }

        public string CBargetName
        {
            get { return _cBargetName; }
            set { _cBargetName = value; }
        }

        public string CBargetType
        {
            get { return _cBargetType; }
            set { _cBargetType = value; }
        }

        public string CBargetLen
        {
            get { return _cBargetLen; }
            set { _cBargetLen = value; }
        }

        public string CBargetFrom
        {
            get { return _cBargetFrom; }
            set { _cBargetFrom = value; }
        }

        public string CFormula
        {
            get { return _cFormula; }
            set { _cFormula = value; }
        }

        public string CFormula1
        {
            get { return _cFormula1; }
            set { _cFormula1 = value; }
        }

        public int IOrder
        {
            get { return _iOrder; }
            set { _iOrder = value; }
        }

        public string CHelp
        {
            get { return _cHelp; }
            set { _cHelp = value; }
        }

        public string CExplain
        {
            get { return _cExplain; }
            set { _cExplain = value; }
        }

        public string BShow
        {
            get { return _bShow; }
            set { _bShow = value; }
        }

        public string CDataValid
        {
            get { return _cDataValid; }
            set { _cDataValid = value; }
        }

        public string CShowExpression
        {
            get { return _cShowExpression; }
            set { _cShowExpression = value; }
        }

        public string CAutoRuleExpression
        {
            get { return _cAutoRuleExpression; }
            set { _cAutoRuleExpression = value; }
        }

        public string BNull
        {
            get { return _bNull; }
            set { _bNull = value; }
        }

        public string CYear
        {
            get { return _cYear; }
            set { _cYear = value; }
        }

        public string CPeriod
        {
            get { return _cPeriod; }
            set { _cPeriod = value; }
        }

        public string CCompFormula
        {
            get { return _cCompFormula; }
            set { _cCompFormula = value; }
        }

        public string CFormulaSQL
        {
            get { return _cFormulaSQL; }
            set { _cFormulaSQL = value; }
        }

        public string CWAAccountID
        {
            get { return _cWAAccountID; }
            set { _cWAAccountID = value; }
        }

        public string BIsPrimary
        {
            get { return _bIsPrimary; }
            set { _bIsPrimary = value; }
        }

        public string BIsBasic
        {
            get { return _bIsBasic; }
            set { _bIsBasic = value; }
        }

        public string BReadOnly
        {
            get { return _bReadOnly; }
            set { _bReadOnly = value; }
        }

        public string CDefaultFormula
        {
            get { return _cDefaultFormula; }
            set { _cDefaultFormula = value; }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal, for
            // example a'b becomes a''b. Null passes through as null, and string concatenation then
            // renders it as nothing, giving ''. Only quotes are altered, so % and _ keep their
            // LIKE wildcard meaning when the value is used as a LIKE prefix.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 查询所有税种
        /// </summary>
        /// <returns></returns>
        public static IList FindAllTZ()
        {
            // Lists top-level entries: five-character codes under the 05 prefix that are flagged
            // for the import form. Only the code, the read-only flag and the name are filled.
            IList list = new ArrayList();
            string querySql = "select * from PT_WA_Barget "
                + " where Length(CBargetCode) = 5 and cBargetCode like '05%' and bImportFinDataFormShow = '1' "
                + " order by CBargetCode";
            DataProviderService dataService = Singleton<DataProviderService>.Instance;
            DataSet dataSet = dataService.QueryData(querySql);
            // Only Tables[0] is read. An empty result gives i_max 0 and an empty list, not null.
            int i_max = dataSet.Tables[0].Rows.Count;

            for (int i = 0; i < i_max; i++)
            {
                DataRow sr = dataSet.Tables[0].Rows[i];

                PTWABarget wabarger = new PTWABarget();
                wabarger.CBargetCode = sr["cBargetCode"].ToString();
                wabarger.BReadOnly = sr["bReadOnly"].ToString();
                #region 目标还原乱码问题修改
                string bargetName = sr["cBargetName"].ToString();
                string strName = bargetName;
                // util.A2 is skipped for empty names, and strName starts as the raw value. The
                // stored name is therefore the raw text unless A2 assigns through the ref
                // parameter.
                if (!util.StringIsEmpty(strName))
                {
                    util.A2(bargetName, ref strName);
                }
                wabarger.CBargetName = strName;
                #endregion
                list.Add(wabarger);
            }
            return list;
        }

        /// <summary>
        /// 查询税种中的所有目标
        /// </summary>
        /// <param name="TZName">税种ID</param>
        /// <param name="cWAAccountID">维护账套</param>
        /// <returns></returns>
        public static IList FindAll(string TZName, string cWAAccountID)
        {
            // Drops the first character of TZName and matches the rest as a code prefix on codes
            // longer than five characters. For example, TZName "05001" gives the pattern '5001%'.
            // TZName must be at least one character: null throws NullReferenceException, and ""
            // makes Substring(1, -1) throw ArgumentOutOfRangeException. cWAAccountID takes no part
            // in the query. Rows come back in iOrder order.
            string querySql = "select * from PT_WA_Barget "
                        + " where   length(cbargetcode) > 5 and " + "cbargetcode like '" + SqlText(TZName.Substring(1, TZName.Length - 1)) + "%'" + " order by  iOrder";
            DataProviderService dataService = Singleton<DataProviderService>.Instance;
            DataSet dataSet = dataService.QueryData(querySql);
            int i_max = dataSet.Tables[0].Rows.Count;

            IList list = new ArrayList();
            for (int i = 0; i < i_max; i++)
            {
                DataRow sr = dataSet.Tables[0].Rows[i];

                PTWABarget wabarget = new PTWABarget();
                // Unlike the other finders, this one copies every mapped column verbatim, with no
                // util.A2 pass. It is also the only one that fills CDefaultFormula.
                wabarget.BNull = sr["bNull"].ToString();
                wabarget.BShow = sr["bShow"].ToString();
                wabarget.CAutoRuleExpression = sr["CAutoRuleExpression"].ToString();
                wabarget.CBargetCode = sr["cBargetCode"].ToString();
                wabarget.CBargetFrom = sr["cBargetFrom"].ToString();
                wabarget.CBargetLen = sr["cBargetLen"].ToString();
                wabarget.CBargetName = sr["cBargetName"].ToString();
                wabarget.CBargetType = sr["cBargetType"].ToString();
                wabarget.CCompFormula = sr["cCompFormula"].ToString();
                wabarget.CDataValid = sr["cDataValid"].ToString();
                wabarget.CExplain = sr["cExplain"].ToString();
                wabarget.CFormula = sr["cFormula"].ToString();
                wabarget.CFormula1 = sr["cFormula1"].ToString();
                wabarget.CFormulaSQL = sr["cFormulaSql"].ToString();
                wabarget.CHelp = sr["cHelp"].ToString();
                wabarget.CShowExpression = sr["cShowExpression"].ToString();
                // Convert.ToInt32 on a NULL column receives "" and throws FormatException. That
                // exception escapes and discards the whole list, not just the one row.
                wabarget.IOrder = Convert.ToInt32(sr["iOrder"].ToString());
                wabarget.IBargetID = Convert.ToInt32(sr["iBargetID"].ToString());
                wabarget.BIsBasic = sr["bIsBasic"].ToString();
                wabarget.BIsPrimary = sr["bIsPrimary"].ToString();
                wabarget.CDefaultFormula = sr["cDefaultFormula"].ToString();
                wabarget.BReadOnly = sr["bReadOnly"].ToString();
                list.Add(wabarget);
            }
            return list;
        }
        /// <summary>
        /// 查询税种中的目标
        /// </summary>
        /// <param name="CTZName">税种ID</param>
        /// <returns></returns>
        public static IList FindTZBargets(string CTZName)
        {
            // Returns the descendants of CTZName, excluding the entry itself. For example, CTZName
            // "05001" matches 0500101 but not 05001. A row must also be shown, not read-only, of
            // type '1', and not from source '7'. Rows with a non-empty cFormulaSQL are kept only
            // when bImportFinDataFormShow is not '2'. Results are sorted by code, not by iOrder.
            string querySql = "select * from PT_WA_Barget "
               + " where CBargetCode <> '" + SqlText(CTZName) + "' and bShow='1' and bReadOnly='0' and CBargetCode like '" + SqlText(CTZName) + "%' and cBargetType = '1' "
                + " and (length(cformulasql)= 0 or bImportFinDataFormShow <> '2') and cbargetfrom <> '7' "
               + " order by CBargetCode";
            DataProviderService dataService = Singleton<DataProviderService>.Instance;
            DataSet dataSet = dataService.QueryData(querySql);
            int i_max = dataSet.Tables[0].Rows.Count;

            IList list = new ArrayList();
            for (int i = 0; i < i_max; i++)
            {
                DataRow sr = dataSet.Tables[0].Rows[i];

                PTWABarget wabarget = new PTWABarget();
                wabarget.IBargetID = Convert.ToInt32(sr["iBargetID"].ToString());
                wabarget.BIsBasic = sr["bIsBasic"].ToString();
                // DataRow lookup by column name falls back to a case-insensitive match, so
                // "BisPrimary" resolves to the bIsPrimary column. An unknown name would throw
                // ArgumentException.
                wabarget.BIsPrimary = sr["BisPrimary"].ToString();
                wabarget.BNull = sr["bNull"].ToString();
                wabarget.BShow = sr["bShow"].ToString();
                wabarget.CAutoRuleExpression = sr["cAutoRuleExpression"].ToString();
                wabarget.CBargetCode = sr["cBargetCode"].ToString();
                wabarget.CBargetFrom = sr["cBargetFrom"].ToString();
                #region 目标还原乱码问题修改
                string bargetName = sr["cBargetName"].ToString();
                string strName = bargetName;
                // Four text columns (name, data validation, formula SQL, help) each go through the
                // same empty check and util.A2 call before assignment. The remaining columns are
                // stored as read.
                if (!util.StringIsEmpty(strName))
                {
                    util.A2(bargetName, ref strName);
                }
                wabarget.CBargetName = strName;
                #endregion
                wabarget.CBargetType = sr["cBargetType"].ToString();
                #region 目标还原乱码问题修改
                string dataValid = sr["cDataValid"].ToString();
                string strdataValid = dataValid;
                if (!util.StringIsEmpty(strdataValid))
                {
                    util.A2(dataValid, ref strdataValid);
                }
                wabarget.CDataValid = strdataValid;
                #endregion
                wabarget.CExplain = sr["cExplain"].ToString();
                #region 目标还原乱码问题修改
                string formulaSql = sr["cFormulaSql"].ToString();
                string strformulaSql = formulaSql;
                if (!util.StringIsEmpty(strformulaSql))
                {
                    util.A2(formulaSql, ref strformulaSql);
                }
                wabarget.CFormulaSQL = strformulaSql;
                #endregion
                #region 目标还原乱码问题修改
                string help = sr["cHelp"].ToString();
                string strHelp = help;
                if (!util.StringIsEmpty(strHelp))
                {
                    util.A2(help, ref strHelp);
                }
                wabarget.CHelp = strHelp;
                #endregion
                wabarget.CShowExpression = sr["cShowExpression"].ToString();
                wabarget.CBargetLen = sr["cBargetLen"].ToString();
                // iOrder and iBargetID must be non-NULL integers. Otherwise FormatException aborts
                // the call, as in FindAll.
                wabarget.IOrder = Convert.ToInt32(sr["iOrder"].ToString());
                wabarget.CFormula = sr["cFormula"].ToString();
                wabarget.CFormula1 = sr["cFormula1"].ToString();
                wabarget.CCompFormula = sr["cCompFormula"].ToString();
                list.Add(wabarget);
            }
            return list;
        }

        /// <summary>
        /// 查询税种中的目标
        /// </summary>
        /// <param name="CTZName">税种ID</param>
        /// <returns></returns>
        public static IList FindTZBargets(string CTZName, string bImportFinDataFormShow)
        {
            // Same prefix-and-exclude rule as the one-argument overload, but the only other
            // filters are type '1' and an exact bImportFinDataFormShow value. Shown, read-only,
            // source and formula-SQL rows are not filtered here. Sorted by code.
            string querySql = "select * from PT_WA_Barget  "
               + " where CBargetCode <> '" + SqlText(CTZName) + "' and CBargetCode like '" + SqlText(CTZName) + "%' and cBargetType = '1' and bImportFinDataFormShow = '" + SqlText(bImportFinDataFormShow) + "'"
               + " order by CBargetCode";
            DataProviderService dataService = Singleton<DataProviderService>.Instance;
            DataSet dataSet = dataService.QueryData(querySql);
            int i_max = dataSet.Tables[0].Rows.Count;

            IList list = new ArrayList();
            for (int i = 0; i < i_max; i++)
            {
                DataRow sr = dataSet.Tables[0].Rows[i];

                PTWABarget wabarget = new PTWABarget();
                wabarget.IBargetID = Convert.ToInt32(sr["iBargetID"].ToString());
                wabarget.BIsBasic = sr["bIsBasic"].ToString();
                // The mapping, including the util.A2 pass on the same four columns, is identical
                // to the one-argument overload, so a column change must be made in both.
                wabarget.BIsPrimary = sr["BisPrimary"].ToString();
                wabarget.BNull = sr["bNull"].ToString();
                wabarget.BShow = sr["bShow"].ToString();
                wabarget.CAutoRuleExpression = sr["cAutoRuleExpression"].ToString();
                wabarget.CBargetCode = sr["cBargetCode"].ToString();
                wabarget.CBargetFrom = sr["cBargetFrom"].ToString();
                #region 目标还原乱码问题修改
                string bargetName = sr["cBargetName"].ToString();
                string strName = bargetName;
                if (!util.StringIsEmpty(strName))
                {
                    util.A2(bargetName, ref strName);
                }
                wabarget.CBargetName = strName;
                #endregion
                wabarget.CBargetType = sr["cBargetType"].ToString();
                #region 目标还原乱码问题修改
                string dataValid = sr["cDataValid"].ToString();
                string strdataValid = dataValid;
                if (!util.StringIsEmpty(strdataValid))
                {
                    util.A2(dataValid, ref strdataValid);
                }
                wabarget.CDataValid = strdataValid;
                #endregion
                wabarget.CExplain = sr["cExplain"].ToString();
                #region 目标还原乱码问题修改
                string formulaSql = sr["cFormulaSql"].ToString();
                string strformulaSql = formulaSql;
                if (!util.StringIsEmpty(strformulaSql))
                {
                    util.A2(formulaSql, ref strformulaSql);
                }
                wabarget.CFormulaSQL = strformulaSql;
                #endregion
                #region 目标还原乱码问题修改
                string help = sr["cHelp"].ToString();
                string strHelp = help;
                if (!util.StringIsEmpty(strHelp))
                {
                    util.A2(help, ref strHelp);
                }
                wabarget.CHelp = strHelp;
                #endregion
                wabarget.CShowExpression = sr["cShowExpression"].ToString();
                wabarget.CBargetLen = sr["cBargetLen"].ToString();
                wabarget.IOrder = Convert.ToInt32(sr["iOrder"].ToString());
                wabarget.CFormula = sr["cFormula"].ToString();
                wabarget.CFormula1 = sr["cFormula1"].ToString();
                wabarget.CCompFormula = sr["cCompFormula"].ToString();
                list.Add(wabarget);
            }
            return list;
        }

        /// <summary>
        /// 查询税种中的所有目标
        /// </summary>
        /// <param name="CTZName">税种ID</param>
        /// <returns></returns>
        public static IList FindAllFormula(string CTZName)
        {
            // Descendants of CTZName (the entry itself excluded) that carry a SQL formula or a
            // composite formula, excluding sources '1' and '8', ordered by iOrder.
            string querySql = "select * from PT_WA_Barget "
               + " where CBargetCode <> '" + SqlText(CTZName) + "' and CBargetCode like '" + SqlText(CTZName) + "%' and (Length(cFormulaSQL) > 0"
               + " or Len(CCompFormula) > 0)  and cBargetFrom <> '1' and cBargetFrom <> '8' order by iorder";// 版本升级问题 此处取值为勾选的提取数
            DataProviderService dataService = Singleton<DataProviderService>.Instance;
            DataSet dataSet = dataService.QueryData(querySql);
            int i_max = dataSet.Tables[0].Rows.Count;

            IList list = new ArrayList();
            for (int i = 0; i < i_max; i++)
            {
                // Mapping matches FindTZBargets. A NULL iBargetID or iOrder throws FormatException
                // here too.
                PTWABarget wabarget = new PTWABarget();
                DataRow sr = dataSet.Tables[0].Rows[i];

                wabarget.IBargetID = Convert.ToInt32(sr["iBargetID"].ToString());
                wabarget.BIsBasic = sr["bIsBasic"].ToString();
                wabarget.BIsPrimary = sr["BisPrimary"].ToString();
                wabarget.BNull = sr["bNull"].ToString();
                wabarget.BShow = sr["bShow"].ToString();
                wabarget.CAutoRuleExpression = sr["cAutoRuleExpression"].ToString();
                wabarget.CBargetCode = sr["cBargetCode"].ToString();
                wabarget.CBargetFrom = sr["cBargetFrom"].ToString();
                #region 目标还原乱码问题修改
                string bargetName = sr["cBargetName"].ToString();
                string strName = bargetName;
                if (!util.StringIsEmpty(strName))
                {
                    util.A2(bargetName, ref strName);
                }
                wabarget.CBargetName = strName;
                #endregion
                wabarget.CBargetType = sr["cBargetType"].ToString();
                #region 目标还原乱码问题修改
                string dataValid = sr["cDataValid"].ToString();
                string strdataValid = dataValid;
                if (!util.StringIsEmpty(strdataValid))
                {
                    util.A2(dataValid, ref strdataValid);
                }
                wabarget.CDataValid = strdataValid;
                #endregion
                wabarget.CExplain = sr["cExplain"].ToString();
                #region 目标还原乱码问题修改
                string formulaSql = sr["cFormulaSql"].ToString();
                string strformulaSql = formulaSql;
                if (!util.StringIsEmpty(strformulaSql))
                {
                    util.A2(formulaSql, ref strformulaSql);
                }
                wabarget.CFormulaSQL = strformulaSql;
                #endregion
                #region 目标还原乱码问题修改
                string help = sr["cHelp"].ToString();
                string strHelp = help;
                if (!util.StringIsEmpty(strHelp))
                {
                    util.A2(help, ref strHelp);
                }
                wabarget.CHelp = strHelp;
                #endregion
                wabarget.CShowExpression = sr["cShowExpression"].ToString();
                wabarget.CBargetLen = sr["cBargetLen"].ToString();
                wabarget.IOrder = Convert.ToInt32(sr["iOrder"].ToString());
                wabarget.CFormula = sr["cFormula"].ToString();
                wabarget.CFormula1 = sr["cFormula1"].ToString();
                wabarget.CCompFormula = sr["cCompFormula"].ToString();
                list.Add(wabarget);
            }
            return list;
        }

        /// <summary>
        /// 拷贝模板
        /// </summary>
        /// <param name="AccYear">要维护的年度</param>
        /// <param name="AccPeriod">要维护的期间</param>
        /// <param name="TaxRegCode">要维护的纳税人识别号</param>
        /// <returns></returns>
        public static bool CopyModal(string AccYear, string AccPeriod, string TaxRegCode)
        {
            //需要插入的年月
            string countSql = "select count(*) from PT_WA_Barget "
                + " where cYear = '" + SqlText(AccYear) + "' and cPeriod = '" + SqlText(AccPeriod) + "' and cTaxRegCode = '" + SqlText(TaxRegCode) + "'";
            //根据拷贝年月判断账套下的政策目标数据是否为空
            DataProviderService dataService = Singleton<DataProviderService>.Instance;
            // A single count(*) row is expected. The Rows.Count guard treats a missing row as
            // zero, so the copy goes ahead.
            DataSet dataSet = dataService.QueryData(countSql);
            int Row_Number = dataSet.Tables[0].Rows.Count == 0 ? 0 : Convert.ToInt32(dataSet.Tables[0].Rows[0][0]);

            // Copying happens only when the year, period and taxpayer have no rows yet. Any
            // existing row, even one, skips the copy and reports success, so a partial set is
            // never topped up.
            if (Row_Number == 0)
            {
                bool result = true;
                // The transaction begins outside the try, so a failure to begin it propagates to
                // the caller instead of returning false.
                IDbTransaction tran = Data.Connection.BeginTransaction();

                try
                {
                    // The inner finally closes the progress form before the outer catch runs. Any
                    // error message therefore appears after the form is gone.
                    JalveTro.ProgressForm.ShowProgress("系统正在拷贝政策模板，请稍侯...", true);
                    try
                    {
                        // Copies every template row whose code starts with 05 and stamps it with
                        // the requested year, period and taxpayer. The source column iBargetLen
                        // feeds cBargetLen, and cFormula1, cDefaultFormula and cMappingName get no
                        // value from this insert.
                        string execSql = "insert into PT_WA_Barget(cBargetCode,cBargetName,cBargetType,cBargetLen,cBargetFrom,cFormula,iOrder,cHelp,cExplain,bShow,cDataValid,"
                                    + "cShowExpression,cAutoRuleExpression,bNull,cCompFormula,cYear,cPeriod,cTaxRegCode,cFormulaSQL,bIsPrimary,bIsBasic,bImportFinDataFormShow,bReadOnly)"
                                    + " select cBargetCode,cBargetName,cBargetType,iBargetLen,cBargetFrom,cFormula,iOrder,cHelp,cExplain,bShow,cDataValid,cShowExpression,"
                                    + "cAutoRuleExpression,bNull,cCompFormula,'" + SqlText(AccYear) + "','" + SqlText(AccPeriod) + "','" + SqlText(TaxRegCode) + "',cFormulaSQL,"
                                    + "bIsPrimary,bIsBasic,bImportFinDataFormShow,bReadOnly"
                                    + " from FT_Pub_Barget where cbargetcode like '05%'";
                        // The insert must run before the update below, because the update only
                        // touches rows for the requested year, period and taxpayer, which exist
                        // only after this insert.
                        Data.Connection.ExecuteNonQuery(execSql);

                        //增值税和企业所得税计算公式依赖2015年1月数据，这样修改代码会导致先有数据然后拷贝模板存在一定的依赖关系
                        //在撰写人员案例时候，需要根据界面显示的年月份来算
                        //解决思路：优先拿最新的年月（根据界面显示的年月的前一月来算，例如2015年12月,则是2015年11份 ）,如果不存在最新的年月,则是拿选择的年月
                        int year = Int32.Parse(AccYear);
                        int month = Int32.Parse(AccPeriod);

                        // year and month are changed in place, and the selected AccYear and
                        // AccPeriod strings still identify the rows being updated.
                        util.GetPriorPeriod(ref year, ref month); //前置一月

                        // Every formula column is overwritten from the row with the same code and
                        // taxpayer in the prior period. Max() reduces several matching rows to one
                        // value. When the prior period has no such row, the aggregate over an
                        // empty set yields NULL, and coalesce keeps the template value just
                        // copied (the selected period's). The year and month are written from the
                        // int values without padding, for example '2015' and '11' or '3'. Prior-period rows
                        // therefore match only if cPeriod was stored in that same form.
                        string execSql2 = "update PT_WA_Barget set cFormula = coalesce((select Max(B.cFormula) from PT_WA_Barget as B where PT_WA_Barget.cbargetcode =  B.cbargetcode and PT_WA_Barget.cTaxRegCode = B.cTaxRegCode and B.cYear = '" + year + "' and B.cPeriod = '" + month + "'), cFormula), cCompFormula = coalesce((select Max(B.cCompFormula) from PT_WA_Barget as B where PT_WA_Barget.cbargetcode =  B.cbargetcode and PT_WA_Barget.cTaxRegCode = B.cTaxRegCode and B.cYear = '" + year + "' and B.cPeriod = '" + month + "'), cCompFormula) ,cMappingName = coalesce((select Max(B.cMappingName) from PT_WA_Barget as B where PT_WA_Barget.cbargetcode =  B.cbargetcode and PT_WA_Barget.cTaxRegCode = B.cTaxRegCode and B.cYear = '" + year + "' and B.cPeriod = '" + month + "'), cMappingName) where PT_WA_Barget.cyear = '" + SqlText(AccYear) + "' and PT_WA_Barget.cTaxRegCode = '" + SqlText(TaxRegCode) + "' and PT_WA_Barget.cPeriod = '" + SqlText(AccPeriod) + "'";
                        // Runs inside the same try as the insert, so any failure here also reaches
                        // the rollback in the catch below.
                        Data.Connection.ExecuteNonQuery(execSql2);
                      
                        // Commit is the last step in the try. Any exception before it leaves the
                        // transaction uncommitted for the catch to roll back.
                        tran.Commit();
                    }
                    finally
                    {
                        JalveTro.ProgressForm.CloseProgress();
                    }
                }
                catch (Exception ex)
                {
                    result = false;
                    // Failures are logged and shown to the user rather than rethrown, so callers
                    // see only the false return.
                    tran.Rollback();
                    Logger.WriteLog(ex.ToString());
                    util.ShowErrorMessage(Constant.CopyModal);
                }
                // true after a successful copy, false after any exception inside the try.
                return result;
            }
            else
            {
                // Rows already exist for this year, period and taxpayer, so nothing is written and
                // success is reported.
                return true;
            }
        }
    }
}
