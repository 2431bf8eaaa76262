/*
 * Loads accounting subjects from one of three sources: the local FT_BusModal tables, a financial
 * software data-exchange file set, or an external OLE DB ledger. The loaders split the subjects
 * into five lists by the first digit of the code and prefix child names with their parents' names.
 * Balance and year-to-date debit and credit figures are then attached per subject, either from the
 * exchange file's balance section or from configurable SQL against the external ledger.
 * SubjectMapping pairs system and imported subjects by name. SetBargetData sums the mapped
 * subjects per barget code and runs the resulting FT_GL_TaxPropertyData updates, together with
 * mapping and capital updates, in one transaction on the shared connection.
 */
using System;
using System.Data;
using System.Collections;
using JalraDex.Data;
using JalraDex.util;
using DataImport;
using DataImport.AccountDataExchange;
using System.Data.OleDb;

namespace PubDBClass
{
	/// <summary>
	/// A mutable record for one subject. Every loader and lookup here identifies a subject only by
	/// exact string equality on CSubjectCode, so two objects with the same code are
	/// indistinguishable to FindSubjectIndex, which always returns the first.
	/// </summary>
	[Serializable]
	public class FTBusModalSubject
	{
		/// <summary>
		/// FTBusModalSubject
		/// </summary>
		public FTBusModalSubject()
		{
		}

        private int _iAccSubID;
        /// <summary>
        /// The first character picks the bucket (0 to 4) in every loader, and the length or
        /// separator position of the code is what SetFullSubjectName uses to find the parent code.
        /// </summary>
        private string _cSubjectCode;
        private string _cSubjectName;
        private string _cClassName;
        private bool _bCheck;
        //科目期初余额
        private double _dBeginBal;
        //科目借方累计
        private double _dYtDebit;
        //科目贷方累计
        private double _dYtCredit;

        public int IAccSubID
        {
            get { return _iAccSubID; }
            set { _iAccSubID = value; }
        }

        public string CSubjectCode
        {
            get { return _cSubjectCode; }
            set { _cSubjectCode = value; }
        }

        public string CSubjectName
        {
            get { return _cSubjectName; }
            set { _cSubjectName = value; }
        }

        public string CClassName
        {
            get { return _cClassName; }
            set { _cClassName = value; }
        }

        public bool BCheck
        {
            get { return _bCheck; }
            set { _bCheck = value; }
        }

        public double DBeginBal
        {
            get { return _dBeginBal; }
            set { _dBeginBal = value; }
        }

        /// <summary>
        /// 科目借方累计
        /// </summary>
        public double DYtDebit
        {
            get { return _dYtDebit; }
            set { _dYtDebit = value; }
        }

        /// <summary>
        /// 科目贷方累计
        /// </summary>
        public double DYtCredit
        {
            get { return _dYtCredit; }
            set { _dYtCredit = value; }
        }

        /// <summary>
        /// Find
        /// </summary>
        public static IList FindSubject(string AccYear, int iSubjKindCode)
        {
            // Selects subjects of the given kind whose code is linked in FT_BusModal_ASToTP for
            // the year to a barget that is shown on the import form for that same year. The year
            // is quoted through SqlQuote, and the integer kind is concatenated as is.
            string sql = "select cSubjectCode ,cSubjectName from FT_BusModal_Subject where iSubjKindCode = " + iSubjKindCode + @" and cSubjectcode in(select cSubjectCode from FT_BusModal_ASToTP where cyear = '" + SqlQuote(AccYear) + @"'" +
                                    @" and cbargetcode in (select cbargetcode from FT_BusModal_Barget where  cyear = '" + SqlQuote(AccYear) + @"' and bImportFinDataFormShow = '1')) " +
                                    @"order by cSubjectCode";


            IDataReader dr = JalraDex.Data.Connection.ExecuteReader(sql);

            IList ls = new ArrayList();

            while (dr.Read())
            {
                FTBusModalSubject obj = new FTBusModalSubject();
                // Only code and name are filled, so the balance fields of the returned objects
                // stay 0 and the list is not bucketed.
                obj.CSubjectCode = JalraDex.util.DataUtil.FieldString(dr["cSubjectCode"]);
                obj.CSubjectName = JalraDex.util.DataUtil.FieldString(dr["cSubjectName"]);
                ls.Add(obj);
            }
            dr.Close();

            return ls;
        }

        /// <summary>
        /// 从财务软件数据交换文件中导入科目信息
        /// </summary>
        /// <param name="path">文件夹</param>
        /// <param name="importType">导入类型</param>
        public static IList FindTextSubjectEx(string path, ImportTypes importType, FinSoftChoice fsc)
        {
            // lstResult is the bucketed view returned to the caller. lstSubjectAll is a flat list
            // of the same objects, used later to fill in balances.
            IList lstResult = new ArrayList();
            IList lstSubjectAll = new ArrayList();

            //5个列表资产\负债\权益\成本\损益
            lstResult.Add(new ArrayList());
            lstResult.Add(new ArrayList());
            lstResult.Add(new ArrayList());
            lstResult.Add(new ArrayList());
            lstResult.Add(new ArrayList());

            // If the loader reports failure, the caller still gets five empty lists, so callers
            // can index buckets 0 to 4 without checking.
            AccDataExchangerCase exchangeCase = new AccDataExchangerCase();
            if (importType == ImportTypes.Stardard2004)
            {
                //导入科目信息
                if (!path.EndsWith("\\"))
                {
                    // The 2004 loader receives the folder with a trailing backslash appended. The
                    // other import type receives path unchanged.
                    path += "\\";
                }
                if (!exchangeCase.LoadNationStandard2004(path))
                {
                    return lstResult;
                }
            }
            else if (importType == ImportTypes.Kindee98)
            {
                if (!exchangeCase.LoadKingdee98(path))
                {
                    return lstResult;
                }
            }


            // The loaded exchange data is read by position: section 0 holds the code structure,
            // section 1 the subject rows and section 2 the balance rows (see SetSubjectData).
            AccountSection secSubjectList = exchangeCase.AccData.Sections[1];
            DataTable dt = (DataTable)secSubjectList.Value;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                FTBusModalSubject mSubject = DataRowToObject(dt.Rows[i]);
                // A code whose first character is not 1 to 5 is dropped from both lists, so it
                // never gets balances or a full name. An empty code makes Substring(0, 1) throw.
                if (mSubject.CSubjectCode.Substring(0, 1) == "1")
                {
                    ((IList)lstResult[0]).Add(mSubject);

                    // The same object goes into both lists, so balances written through
                    // lstSubjectAll later are visible through the returned buckets.
                    lstSubjectAll.Add(mSubject);
                }
                else if (mSubject.CSubjectCode.Substring(0, 1) == "2")
                {
                    ((IList)lstResult[1]).Add(mSubject);

                    lstSubjectAll.Add(mSubject);
                }
                else if (mSubject.CSubjectCode.Substring(0, 1) == "3")
                {
                    ((IList)lstResult[2]).Add(mSubject);

                    lstSubjectAll.Add(mSubject);
                }
                else if (mSubject.CSubjectCode.Substring(0, 1) == "4")
                {
                    ((IList)lstResult[3]).Add(mSubject);

                    lstSubjectAll.Add(mSubject);
                }
                else if (mSubject.CSubjectCode.Substring(0, 1) == "5")
                {
                    ((IList)lstResult[4]).Add(mSubject);

                    lstSubjectAll.Add(mSubject);
                }
            }


            //科目编码级次
            AccountSection secOPDefineList = exchangeCase.AccData.Sections[0];
            DataTable dtOPDefine = (DataTable)secOPDefineList.Value;
            // Converts the code-structure table into an object whose SubjectStructure describes
            // the level lengths of subject codes.
            ImportFinDZZB classOPDefineList = ImportFinDZZB.DataExchangerTableToClass(dtOPDefine);

            string levels = classOPDefineList.SubjectStructure;
            levels = JalraDex.util.util.ClearChar(levels, ',');
            // fsc.Levels keeps the comma-free structure text before it is transformed further, so
            // callers see that form and not the rules array.
            fsc.Levels = levels;
            levels = JalraDex.util.util.StringJoin(levels);
            // The resulting array is consumed by SetFullSubjectName: element 0 is compared with
            // code length as the first-level length, and the whole array is passed to
            // GetParentLen.
            int[] rules = JalraDex.util.util.GetRulesEx(levels);
            // When rules is non-null the empty separator is never used; it matters only when rules
            // is null and the separator branch of SetFullSubjectName runs.
            SetFullSubjectName(lstResult, rules, "");



            //科目期余额
            SetSubjectData(lstSubjectAll, exchangeCase);



            return lstResult;
        }

        /// <summary>
        /// 通过2004国家标准数据交换文件提取科目信息
        /// </summary>
        public static IList FindText2004Subject(string path, FinSoftChoice fsc)
        {
            // Thin wrapper fixing the import type to Stardard2004. FindTextSubjectEx adds the
            // trailing backslash to the folder.
            return FindTextSubjectEx(path, ImportTypes.Stardard2004, fsc);
        }

        /// <summary>
        /// Builds a subject from an exchange-file row by the column names "201" and "202". A DBNull
        /// value becomes an empty string through ToString.
        /// </summary>
        public static FTBusModalSubject DataRowToObject(DataRow DataExchangerRow)
        {
            FTBusModalSubject objSubject = new FTBusModalSubject();
            objSubject.CSubjectCode = DataExchangerRow["201"].ToString();
            objSubject.CSubjectName = DataExchangerRow["202"].ToString();
            return objSubject;
        }

        /// <summary>
        /// Thin wrapper fixing the import type to Kindee98. The path is passed through without a
        /// trailing backslash being added.
        /// </summary>
        public static IList FindText98Subject(string path, FinSoftChoice fsc)
        {
            return FindTextSubjectEx(path, ImportTypes.Kindee98, fsc);
        }


        /// <summary>
        /// 获取父科目名称
        /// </summary>
        public static string GetParentSubjectName(IList lstSubject, string cSubjectCode)
        {
            // Linear search that returns the first exact code match. When no parent is found it
            // returns "", and the child then becomes "-ChildName".
            for (int i = 0; i < lstSubject.Count; i++)
            {
                FTBusModalSubject acct = (FTBusModalSubject)lstSubject[i];
                if (acct.CSubjectCode == cSubjectCode)
                {
                    return acct.CSubjectName;
                }
            }
            return "";
        }
        /// <summary>
        /// 设置科目全称
        /// </summary>
        public static void SetFullSubjectName(IList lstSubjects, int[] Levels, string AccSeparator)
        {
            // In the level branch, a code longer than the first-level length gets its parent
            // prefix from GetParentLen. The search for the parent's name stays within the same
            // bucket, which is safe because parent and child share the first digit.
            if (Levels != null)
            {
                int firstLen = Levels[0];
                for (int i = 0; i < lstSubjects.Count; i++)
                {
                    IList lstSubject = (IList)lstSubjects[i];
                    for (int j = 0; j < lstSubject.Count; j++)
                    {
                        FTBusModalSubject subject = (FTBusModalSubject)lstSubject[j];
                        if (subject.CSubjectCode.Length > firstLen)
                        {
                            int parentCodeLen = JalraDex.util.util.GetParentLen(Levels, subject.CSubjectCode.Length);
                            string parentCode = subject.CSubjectCode.Substring(0, parentCodeLen);
                            string parentName = GetParentSubjectName(lstSubject, parentCode);
                            // Names are rewritten in place and in list order. When parents come
                            // before children, as with ORDER BY code, the parent already carries
                            // its full name, so the result chains as "A-B-C". Calling this twice
                            // on the same list prefixes names twice.
                            subject.CSubjectName = parentName + "-" + subject.CSubjectName;
                        }
                    }
                }
                return;
            }
            for (int i = 0; i < lstSubjects.Count; i++)
            {
                IList lstSubject = (IList)lstSubjects[i];
                for (int j = 0; j < lstSubject.Count; j++)
                {
                    FTBusModalSubject subject = (FTBusModalSubject)lstSubject[j];
                    // Separator branch: with separator "." a code "1002.01" gives iPos 4 and
                    // parent "1002", so "Cash" under "Bank" becomes "Bank-Cash". A code without
                    // the separator keeps its name.
                    int iPos = subject.CSubjectCode.LastIndexOf(AccSeparator);
                    if (iPos != -1)
                    {
                        string parentCode = subject.CSubjectCode.Substring(0, iPos);
                        string parentName = GetParentSubjectName(lstSubject, parentCode);
                        subject.CSubjectName = parentName + "-" + subject.CSubjectName;
                    }
                }
            }
        }

        /// <summary>
        /// SQL Finance FindSubject
        /// </summary>
        public static IList FindSubject(IDbConnection con, string AccCodeField, string AccNameField, string AccTableName, int[] Levels, string AccSeparator)
        {
            // Uses the same five-bucket layout as FindTextSubjectEx, so the two sources can be
            // compared bucket by bucket in SubjectMapping.
            IList lstResult = new ArrayList();
            lstResult.Add(new ArrayList());
            lstResult.Add(new ArrayList());
            lstResult.Add(new ArrayList());
            lstResult.Add(new ArrayList());
            lstResult.Add(new ArrayList());

            IDbCommand command = con.CreateCommand();
            command.CommandType = CommandType.Text;
            // Field and table names are inserted into the SQL text unchanged, so they must be
            // valid identifiers for the source database. Ordering by code is what lets
            // SetFullSubjectName see parents before children.
            command.CommandText = "select " + AccCodeField + "," + AccNameField + " from " + AccTableName + " order by " + AccCodeField + "";

            // The caller owns con and must open it beforehand. This method closes the reader but
            // not the connection.
            IDataReader dr = command.ExecuteReader();

            while (dr.Read())
            {
                FTBusModalSubject obj = new FTBusModalSubject();
                obj.CSubjectCode = JalraDex.util.DataUtil.FieldString(dr[AccCodeField]);
                obj.CSubjectName = JalraDex.util.DataUtil.FieldString(dr[AccNameField]);

                if (obj.CSubjectCode.Substring(0, 1) == "1")
                {
                    ((IList)lstResult[0]).Add(obj);
                }
                else if (obj.CSubjectCode.Substring(0, 1) == "2")
                {
                    ((IList)lstResult[1]).Add(obj);
                }
                else if (obj.CSubjectCode.Substring(0, 1) == "3")
                {
                    ((IList)lstResult[2]).Add(obj);
                }
                else if (obj.CSubjectCode.Substring(0, 1) == "4")
                {
                    ((IList)lstResult[3]).Add(obj);
                }
                else if (obj.CSubjectCode.Substring(0, 1) == "5")
                {
                    ((IList)lstResult[4]).Add(obj);
                }
            }
            dr.Close();

            // A null Levels selects the separator branch. Otherwise the separator is ignored.
            SetFullSubjectName(lstResult, Levels, AccSeparator);
            return lstResult;
        }

        /// <summary>
        /// 科目匹配映射
        /// </summary>
        /// <param name="SubjectList">系统科目列表</param>
        /// <param name="SubjectImportList">导入科目列表</param>
        /// <param name="SubjectMappingList">科目映射列表</param>
        public static void SubjectMapping(IList SubjectList, IList SubjectImportList, IList SubjectMappingList)
        {
            //首次映射可以通过第一级名称来映射
            if (SubjectMappingList.Count == 0)
            {
                // Runs only when no mappings exist yet, so an existing mapping list is never
                // extended or corrected here. Matching uses the full CSubjectName on both sides,
                // within the same bucket index. SubjectImportList must therefore have at least as
                // many buckets as SubjectList.
                for (int i = 0; i < SubjectList.Count; i++)
                {
                    IList sdlst = (IList)SubjectList[i];
                    IList sdlstx = (IList)SubjectImportList[i];
                    for (int j = 0; j < sdlst.Count; j++)
                    {
                        FTBusModalSubject sdSub = (FTBusModalSubject)sdlst[j];
                        for (int k = 0; k < sdlstx.Count; k++)
                        {
                            FTBusModalSubject sdSubX = (FTBusModalSubject)sdlstx[k];
                            if (sdSub.CSubjectName == sdSubX.CSubjectName)
                            {
                                FTBusModalSubjectMapping info = new FTBusModalSubjectMapping();
                                info.CSubjectCode = sdSub.CSubjectCode;
                                info.CSubjectCodeImport = sdSubX.CSubjectCode;
                                SubjectMappingList.Add(info);
                                // Each system subject gets at most one mapping, the first import
                                // subject with an equal name. One import subject can still be
                                // mapped to several system subjects.
                                break;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// FindSubjectIndex
        /// </summary>
        public static int FindSubjectIndex(IList SubjectList, string cSubjectCode)
        {
            // Returns the index of the first subject whose code equals cSubjectCode, or -1. Every
            // balance and mapping lookup in this class goes through it, so each lookup is a linear
            // scan.
            for (int i = 0; i < SubjectList.Count; i++)
            {
                FTBusModalSubject info = (FTBusModalSubject)SubjectList[i];
                if (info.CSubjectCode == cSubjectCode)
                {
                    return i;
                }
            }
            return -1;
        }

        public static IDbConnection GetConnection(FinSoftChoice fsc)
        {
            // Returns a new, unopened connection. The caller is responsible for opening and
            // closing it.
            return new OleDbConnection(fsc.ConnectionString);
        }

        /// <summary>
        /// SetSubjectData
        /// </summary>
        public static void SetSubjectData(IList SubjectList, AccDataExchangerCase exchangcase)
        {
            //期初余额项目 ImportFinKMYE
            AccountSection secYE = exchangcase.AccData.Sections[2];
            // Section 2 of the exchange data is converted into ImportFinKMYE rows. Each subject
            // then scans all of these rows once for each of the three figures.
            IList FinKMYE = ImportFinKMYE.DataExchangerTableToClass((DataTable)secYE.Value);

            for (int i = 0; i < SubjectList.Count; i++)
            {
                FTBusModalSubject so = (FTBusModalSubject)SubjectList[i];
                so.DBeginBal = DYSBala(so.CSubjectCode, FinKMYE);
                so.DYtDebit = DTYDebitT(so.CSubjectCode, FinKMYE);
                so.DYtCredit = DTYCreditT(so.CSubjectCode, FinKMYE);
            }


            for (int i = 0; i < SubjectList.Count; i++)
            {
                FTBusModalSubject so = (FTBusModalSubject)SubjectList[i];
                // Writes one log line per subject with its code, full name and the three figures,
                // after all figures are filled.
                JalraDex.util.Logger.WriteLog(so.CSubjectCode + " " + so.CSubjectName + " BeginBal :" + so.DBeginBal.ToString() + " Debit:" + so.DYtDebit.ToString() + " Credit:" + so.DYtCredit);
            }
        }

        /// <summary>
        /// Considers only rows for this code whose currency name is "*" or empty and whose period
        /// is the string "1". The first such row's DPSBala is returned unchanged rather than
        /// summed. A period stored as "01" would not match, and the result would be 0.
        /// </summary>
        private static double DYSBala(string SubjectCode, IList FinKMYEList)
        {
            ImportFinKMYE obj;
            decimal dSum = 0;
            for (int i = 0; i < FinKMYEList.Count; i++)
            {
                obj = (ImportFinKMYE)FinKMYEList[i];
                if (obj.CSubjectCode == SubjectCode)
                {
                    if (obj.CCurrencyName == "*" || obj.CCurrencyName == "")
                    {
                        if (obj.CPeriod == "1")
                        {
                            dSum = obj.DPSBala;
                            break;
                        }
                    }
                }
            }
            return (double)dSum;
        }

        /// <summary>
        /// Sums DDebit over every period row for this code with currency "*" or empty. For example,
        /// debits of 100, 50 and 25 in periods 1 to 3 give 175. The sum accumulates as decimal and
        /// is cast to double only at the end.
        /// </summary>
        private static double DTYDebitT(string SubjectCode, IList FinKMYEList)
        {
            ImportFinKMYE obj;
            decimal dSum = 0;
            for (int i = 0; i < FinKMYEList.Count; i++)
            {
                obj = (ImportFinKMYE)FinKMYEList[i];
                if (obj.CSubjectCode == SubjectCode)
                {
                    if (obj.CCurrencyName == "*" || obj.CCurrencyName == "")
                    {
                        dSum += obj.DDebit;
                    }
                }
            }
            return (double)dSum;
        }

        /// <summary>
        /// Same filter and accumulation as DTYDebitT, applied to DCredit.
        /// </summary>
        private static double DTYCreditT(string SubjectCode, IList FinKMYEList)
        {
            ImportFinKMYE obj;
            decimal dSum = 0;
            for (int i = 0; i < FinKMYEList.Count; i++)
            {
                obj = (ImportFinKMYE)FinKMYEList[i];
                if (obj.CSubjectCode == SubjectCode)
                {
                    if (obj.CCurrencyName == "*" || obj.CCurrencyName == "")
                    {
                        dSum += obj.DCredit;
                    }
                }
            }
            return (double)dSum;
        }

        public static void SetSubjectData(IList SubjectList, FinSoftChoice fsc)
        {
            //期初余额
            IDbConnection conn = GetConnection(fsc);
            // The connection is closed on both the success and the failure path, and the catch
            // rethrows with throw; so the original exception and stack reach the caller.
            conn.Open();

            try
            {
                IDbCommand command = conn.CreateCommand();
                command.CommandType = CommandType.Text;

                // Without custom SQL, the opening balance comes from the rows of period 1. A year
                // filter is added only when a year field is configured, and the year is compared
                // unquoted. GlBalFilter is appended as raw SQL.
                if (JalraDex.util.util.StringIsEmpty(fsc.GlBeginBalSql))
                {
                    command.CommandText = "select " + fsc.GlBalAccCodeField + "," + fsc.GlBalBeginBalField + " from " + fsc.GlBalTableName +
                                           " where " + fsc.GlBalPField + "= 1";
                    if (!JalraDex.util.util.StringIsEmpty(fsc.GlBalYField))
                    {
                        command.CommandText += " and " + fsc.GlBalYField + "=" + ApplicationConfig.AccYear; 
                    }
                    if (!JalraDex.util.util.StringIsEmpty(fsc.GlBalFilter))
                    {
                        command.CommandText += " and " + fsc.GlBalFilter;
                    }
                }
                else
                {
                    // Custom SQL must return columns named exactly GlBalAccCodeField and
                    // GlBalBeginBalField, because the reader looks values up by those names.
                    command.CommandText = fsc.GlBeginBalSql;
                }

                IDataReader dr = command.ExecuteReader();

                while (dr.Read())
                {
                    double dValue = DataUtil.FieldDouble(dr[fsc.GlBalBeginBalField]);
                    string cSubjectCode = DataUtil.FieldString(dr[fsc.GlBalAccCodeField]);

                    // Codes not in SubjectList are ignored. If one code appears in several rows,
                    // the last row read wins.
                    int index = FindSubjectIndex(SubjectList, cSubjectCode);
                    if (index != -1)
                    {
                        FTBusModalSubject objSubject = (FTBusModalSubject)SubjectList[index];
                        objSubject.DBeginBal = dValue;
                    }
                }
                // The first reader is closed before the same command runs a second query on this
                // connection.
                dr.Close();


                if (JalraDex.util.util.StringIsEmpty(fsc.GlYtdSql))
                {
                    if (JalraDex.util.util.StringIsEmpty(fsc.GlBalYtDebitField))
                    {
                        // Without a year-to-date field, per-period debits and credits are summed
                        // over all matching periods and aliased to their field names. The where
                        // (1=1) clause lets the optional and clauses below be appended the same
                        // way in both shapes.
                        command.CommandText = "select " + fsc.GlBalAccCodeField + ",sum(" + fsc.GlBalDebitField + ") as " + fsc.GlBalDebitField + ",sum(" + fsc.GlBalCreditField + ") as " + fsc.GlBalCreditField + " from " + fsc.GlBalTableName;
                        command.CommandText += " where (1=1)";
                    }
                    else
                    {
                        command.CommandText = "select " + fsc.GlBalAccCodeField + "," + fsc.GlBalYtDebitField + "," + fsc.GlBalYtCreditField + " from " + fsc.GlBalTableName;
                        // With year-to-date fields, the cumulative columns are read from the
                        // single period fsc.MaxPeriod.
                        command.CommandText += " where " + fsc.GlBalPField + "= " + fsc.MaxPeriod;
                    }

                    if (!JalraDex.util.util.StringIsEmpty(fsc.GlBalYField))
                    {
                        command.CommandText += " and " + fsc.GlBalYField + "=" + ApplicationConfig.AccYear;
                    }
                    if (!JalraDex.util.util.StringIsEmpty(fsc.GlBalFilter))
                    {
                        command.CommandText += " and " + fsc.GlBalFilter;
                    }
                    if (JalraDex.util.util.StringIsEmpty(fsc.GlBalYtDebitField))
                    {
                        // GROUP BY is added last because it has to follow every WHERE condition
                        // appended above.
                        command.CommandText += " group by  " + fsc.GlBalAccCodeField;
                    }
                }
                else
                {
                    // Custom SQL must return the code column plus whichever debit and credit
                    // column names the GlBalYtDebitField test below selects.
                    command.CommandText = fsc.GlYtdSql;
                }

                dr = command.ExecuteReader();
                while (dr.Read())
                {
                    double dDebit = 0;
                    // Column selection mirrors the query shape: the per-period field names when no
                    // year-to-date field is configured, otherwise GlBalYtDebitField and
                    // GlBalYtCreditField.
                    if (JalraDex.util.util.StringIsEmpty(fsc.GlBalYtDebitField))
                    {
                        dDebit = DataUtil.FieldDouble(dr[fsc.GlBalDebitField]);
                    }
                    else
                    {
                        dDebit = DataUtil.FieldDouble(dr[fsc.GlBalYtDebitField]);
                    }
                    double dCredit = 0;
                    if (JalraDex.util.util.StringIsEmpty(fsc.GlBalYtDebitField))
                    {
                        dCredit = DataUtil.FieldDouble(dr[fsc.GlBalCreditField]);
                    }
                    else
                    {
                        dCredit = DataUtil.FieldDouble(dr[fsc.GlBalYtCreditField]);
                    }
                    string cSubjectCode = DataUtil.FieldString(dr[fsc.GlBalAccCodeField]);

                    int index = FindSubjectIndex(SubjectList, cSubjectCode);

                    if (index != -1)
                    {
                        FTBusModalSubject objSubject = (FTBusModalSubject)SubjectList[index];
                        objSubject.DYtDebit = dDebit;
                        objSubject.DYtCredit = dCredit;
                    }
                }

                dr.Close();

                conn.Close();
            }
            catch
            {
                conn.Close();
                throw;
            }
        }

        /// <summary>
        /// FindSubjectIndex
        /// </summary>
        public static IList FindSubjectIndex(IList lstASTOTP, IList lstSubjectMapping, IList lstSubject, string cBargetCode)
        {
            IList lstResult = new ArrayList();
            // Looks up the ASToTP entry for the barget code, then every mapping for that entry's
            // system subject code, and keeps the imported subjects whose codes match the mapping's
            // import code. An unknown barget code returns an empty list.
            int index = FTBusModalASToTP.FindIndex(cBargetCode, lstASTOTP);
            if (index == -1)
            {
                return lstResult;
            }
            FTBusModalASToTP info = (FTBusModalASToTP)lstASTOTP[index];

            IList lstCode = FTBusModalSubjectMapping.GetSubjectMappingList(lstSubjectMapping, info.CSubjectCode);
            for (int i = 0; i < lstCode.Count; i++)
            {
                FTBusModalSubjectMapping m = (FTBusModalSubjectMapping)lstCode[i];
                index = FindSubjectIndex(lstSubject, m.CSubjectCodeImport);
                if (index != -1)
                {
                    lstResult.Add(lstSubject[index]);
                }
            }
            return lstResult;
        }

        /// <summary>
        /// FindSubjectIndex
        /// </summary>
        public static IList FindSubjectIndex(IList lstBargetMapping, IList lstSubject, string cBargetCode)
        {
            IList lstResult = new ArrayList();
            // Direct route: the barget mappings name financial subject codes, and each one found
            // in lstSubject is returned. Repeated mappings add the same subject again, and it is
            // then counted twice in the sums.
            IList lstCode = FTBusPubDicTPToFinAccsub.GetBargetMappingList(lstBargetMapping, cBargetCode);
            for (int i = 0; i < lstCode.Count; i++)
            {
                FTBusPubDicTPToFinAccsub m = (FTBusPubDicTPToFinAccsub)lstCode[i];
                int index = FindSubjectIndex(lstSubject, m.CFinAccSubCode);
                if (index != -1)
                {
                    lstResult.Add(lstSubject[index]);
                }
            }
            return lstResult;
        }

        public static double GetCapitalValue(IDbCommand command, string sql, string field)
        {
            // Reuses the caller's command and replaces its text, so calls on one command must be
            // sequential.
            command.CommandText = sql;
            double result = 0;
            try
            {
                IDataReader dr = command.ExecuteReader();
                try
                {
                    while (dr.Read())
                    {
                        // Adds the field over all rows. When the query fails, only the SQL is
                        // logged, and the return value is whatever was summed before the failure,
                        // often 0.
                        result += DataUtil.FieldDouble(dr[field]);
                    }
                }
                finally
                {
                    dr.Close();
                }

            }
            catch
            {
                Logger.WriteLog("Error SQL:" + sql);
            }
            return result;
        }

        public static string GetCapitalMapping(IList lstCapitalMapping, string CapitalType)
        {
            // Collects the FACardCode of every mapping entry of this capital type.
            // GetCapitalUpdateSql places the joined text inside in(...). A type with no entries
            // yields empty text, which the caller skips.
            IList lst = new ArrayList();
            for (int i = 0; i < lstCapitalMapping.Count; i++)
            {
                CapitalMapping item = (CapitalMapping)lstCapitalMapping[i];
                if (item.CapitalType == CapitalType)
                {
                    lst.Add(item.FACardCode);
                }
            }
            return JalraDex.util.util.ListJoinEx(lst);
        }

        public static IList GetCapitalUpdateSql(FinSoftChoice fsc, IList lstCapitalMapping)
        {
            IList lst = new ArrayList();
            if (fsc.BargetValueList.Count == 0) return lst; // no value queries (text exports): no connection to open

            OleDbConnection conn = null;
            // The dedicated GD connection string takes precedence, and the general ledger
            // connection string is used only when it is empty.
            if (JalraDex.util.util.StringIsEmpty(fsc.GDConnectionString))
            {
                conn = new OleDbConnection(fsc.ConnectionString);
            }
            else
            {
                conn = new OleDbConnection(fsc.GDConnectionString);
            }

            conn.Open();
            try
            {
                IDbCommand command = conn.CreateCommand();

                IList lstType = CapitalMapping.FindAllCapitalType();

                for (int i = 0; i < fsc.BargetValueList.Count; i++)
                {
                    BargetValue so = (BargetValue)fsc.BargetValueList[i];
                    // so.Sql must end with a WHERE clause, since " and ..." is appended directly
                    // to it.
                    if (JalraDex.util.util.StringIsEmpty(so.Sql))
                    {
                        continue;
                    }
                    // Without a period field, one UPDATE per capital type carries the year total
                    // into column F plus the barget code.
                    if (JalraDex.util.util.StringIsEmpty(so.PeriodField))
                    {
                        for (int j = 0; j < lstType.Count; j++)
                        {
                            string CapitalType = lstType[j].ToString();
                            string FACardCodeLst = GetCapitalMapping(lstCapitalMapping, CapitalType);
                            if (JalraDex.util.util.StringIsEmpty(FACardCodeLst))
                            {
                                continue;
                            }

                            string sqltmp = so.Sql + " and " + fsc.FACardCodeField + " in(" + FACardCodeLst + ")";

                            Logger.WriteLog("BargetCode = '" +so.Code+"' Sql = '"+ sqltmp+"'");

                            double dValue = GetCapitalValue(command, sqltmp, so.Field);

                            // These statements are only collected here. SetBargetData runs them
                            // last, inside its transaction.
                            string usql = "update " + so.TableName + " set F" + so.Code + "=" + dValue.ToString() + " where cYear = '" + SqlQuote(ApplicationConfig.AccYear) + "' and cType = '" + SqlQuote(CapitalType) + "'";

                            lst.Add(usql);
                        }
                    }
                    else
                    {
                        for (int j = 0; j < lstType.Count; j++)
                        {
                            string CapitalType = lstType[j].ToString();
                            string FACardCodeLst = GetCapitalMapping(lstCapitalMapping, CapitalType);
                            if (JalraDex.util.util.StringIsEmpty(FACardCodeLst))
                            {
                                continue;
                            }
                            // With a period field, each type gets twelve queries and twelve
                            // UPDATEs, one per month. For example, 3 mapped types give 36
                            // statements for this barget value. The month is compared as a quoted
                            // string, '1' to '12', on both sides.
                            for (int k = 1; k <= 12; k++)
                            {
                                string sqltmp = so.Sql + " and " + fsc.FACardCodeField + " in(" + FACardCodeLst + ") and " + so.MonthField + " = '" + k + "'";
                                double dValue = GetCapitalValue(command, sqltmp, so.Field);

                                string usql = "update " + so.TableName + " set F" + so.Code + "=" + dValue.ToString() + " where cYear = '" + SqlQuote(ApplicationConfig.AccYear) + "' and cType = '" + SqlQuote(CapitalType) + "' and " + so.PeriodField + "='" + k + "'";
                                lst.Add(usql);
                            }
                        }
                    }
                }
            }
            finally
            {
                // The external connection is closed whether or not a query or the type lookup
                // throws. Errors inside GetCapitalValue are only logged.
                conn.Close();
            }

            return lst;
        }

        /// <summary>
        /// SetBargetData
        /// </summary>
        public static string SetBargetData(IList lstASTOTP, IList lstSubjectMapping, IList lstBargetMapping, IList lstSubject, IList lstCapitalMapping, FinSoftChoice fsc)
        {
            IList list = new ArrayList();
            string sql = "";

            FTBusModalSubject sub;
            IList lst = new ArrayList();
            // Every statement list is built before any write. Building the capital list already
            // queries the external source, so a failure there throws out of this method before the
            // transaction begins.
            IList lstUpSubjectMapping = FTBusModalSubjectMapping.GetUpdateSql(lstSubjectMapping, fsc.SoftWareVersion);
            IList lstUpBargetMapping = FTBusPubDicTPToFinAccsub.GetUpdateSql(lstBargetMapping, fsc.SoftWareVersion);
            IList lstUpCompInfoMapping = PTWADataImportInfo.GetUpdateSql(ApplicationConfig.EnpInfoID.ToString(), fsc);
            IList lstCapital = CapitalMapping.GetUpdateSql(lstCapitalMapping, fsc.SoftWareVersion);
            IList lstCapitalUpdate = GetCapitalUpdateSql(fsc, lstCapitalMapping);

            // Only bargets with a code longer than five characters that are either account-related
            // or shown on the import form produce data updates.
            IDataReader dr = JalraDex.Data.Connection.ExecuteReader("select cBargetCode,cFirstAttribute,cCurrentAttribute,bRelatAccount,bImportFinDataFormShow " +
                                                                                                                        " from FT_BusModal_Barget " +
                                                                                                                        " where (bImportFinDataFormShow = '1' or bRelatAccount = '1') and  Len(cBargetCode) > 5");
            while (dr.Read())
            {
                string cBargetCode = JalraDex.util.DataUtil.FieldString(dr["cBargetCode"]);
                string cFirstAttribute = JalraDex.util.DataUtil.FieldString(dr["cFirstAttribute"]);
                string cCurrentAttribute = JalraDex.util.DataUtil.FieldString(dr["cCurrentAttribute"]);
                string bImportFinDataFormShow = JalraDex.util.DataUtil.FieldString(dr["bImportFinDataFormShow"]);

                string bRelatAccount = JalraDex.util.DataUtil.FieldString(dr["bRelatAccount"]);
                if (bRelatAccount == "1")
                {
                    // Account-related bargets take precedence and are resolved through their first
                    // five characters via ASToTP and subject mappings. Form-shown bargets use the
                    // full code with the barget mappings.
                    lst = FindSubjectIndex(lstASTOTP, lstSubjectMapping, lstSubject, cBargetCode.Substring(0, 5));
                }
                else if (bImportFinDataFormShow == "1")
                {
                    lst = FindSubjectIndex(lstBargetMapping, lstSubject, cBargetCode);
                }


                double dBeginBal = 0;
                double dYtDebit = 0;
                double dYtCredit = 0;
                // The three figures are plain sums over the matched imported subjects. For
                // example, two subjects with opening balances 300 and 200 give dInit 500.
                for (int i = 0; i < lst.Count; i++)
                {
                    sub = (FTBusModalSubject)lst[i];
                    dBeginBal += sub.DBeginBal;
                    dYtDebit += sub.DYtDebit;
                    dYtCredit += sub.DYtCredit;
                }

                // With no matched subject, no statement is produced, so that barget's stored
                // figures stay as they were.
                if (lst.Count > 0)
                {
                    bool f = false;
                    sql = "update FT_GL_TaxPropertyData  ";

                    // A first attribute other than "3" writes the opening balance. The current
                    // attribute chooses debit ("0"), credit ("1") or both ("2"), and f decides
                    // between "," and "set". For example, "1" and "2" give "Set dInit = 500,
                    // dDebit = 120,dCredit = 80".
                    if (cFirstAttribute != "3")
                    {
                        sql += " Set dInit = " + dBeginBal + "";
                        f = true;
                    }

                    if (cCurrentAttribute == "0")
                    {
                        if (f)
                        {
                            sql += ",";
                        }
                        else
                        {
                            sql += " set ";
                        }
                        sql += " dDebit = " + dYtDebit + "";
                    }
                    else if (cCurrentAttribute == "1")
                    {
                        if (f)
                        {
                            sql += ",";
                        }
                        else
                        {
                            sql += " set ";
                        }
                        sql += " dCredit = " + dYtCredit + "";
                    }
                    else if (cCurrentAttribute == "2")
                    {
                        if (f)
                        {
                            sql += ",";
                        }
                        else
                        {
                            sql += " set ";
                        }
                        sql += " dDebit = " + dYtDebit + ",dCredit = " + dYtCredit + "";
                    }

                    // The row is keyed by the configured year and the full barget code, even when
                    // the lookup used only the first five characters.
                    sql += " where cYear = '" + SqlQuote(ApplicationConfig.AccYear) + "' and cBargetCode = '" + SqlQuote(cBargetCode) + "'";

                    list.Add(sql);
                }
            }
            // The reader on the shared connection is closed before the transaction starts on that
            // same connection.
            dr.Close();

            // Execution order is fixed: barget figures, subject mappings, barget mappings, company
            // info, capital mappings, then capital values. Any exception rolls back, is logged and
            // is returned as text. A null return means the transaction was committed.
            IDbTransaction myTrans = JalraDex.Data.Connection.BeginTransaction();
            try
            {
                for (int i = 0; i < list.Count; i++)
                {
                    sql = list[i].ToString();
                    JalraDex.Data.Connection.ExecuteNonQuery(sql);
                }

                for (int i = 0; i < lstUpSubjectMapping.Count; i++)
                {
                    sql = lstUpSubjectMapping[i].ToString();
                    JalraDex.Data.Connection.ExecuteNonQuery(sql);
                }

                for (int i = 0; i < lstUpBargetMapping.Count; i++)
                {
                    sql = lstUpBargetMapping[i].ToString();
                    JalraDex.Data.Connection.ExecuteNonQuery(sql);
                }

                for (int i = 0; i < lstUpCompInfoMapping.Count; i++)
                {
                    sql = lstUpCompInfoMapping[i].ToString();
                    JalraDex.Data.Connection.ExecuteNonQuery(sql);
                }

                for (int i = 0; i < lstCapital.Count; i++)
                {
                    sql = lstCapital[i].ToString();
                    JalraDex.Data.Connection.ExecuteNonQuery(sql);
                }

                for (int i = 0; i < lstCapitalUpdate.Count; i++)
                {
                    sql = lstCapitalUpdate[i].ToString();
                    JalraDex.Data.Connection.ExecuteNonQuery(sql);
                }
                myTrans.Commit();
            }
            catch (Exception ex)
            {
                myTrans.Rollback();
                Logger.WriteLog(ex.ToString());
                sql = ex.ToString();
                return sql;
            }
            return null;
        }

        /// <summary>
        /// 转义SQL字符串常量中的单引号
        /// </summary>
        private static string SqlQuote(string value)
        {
            // Doubles each single quote so the value fits inside a '...' literal: "it's" becomes
            // "it''s". A null value is returned as null, and concatenating it contributes no text.
            if (value == null)
            {
                return value;
            }
            return value.Replace("'", "''");
        }
    }
}
