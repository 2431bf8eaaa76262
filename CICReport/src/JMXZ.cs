/*
 * Loads and saves one pair of string values (JMXZ_DM and JMXZ_JE) in table FT_Report_JM, keyed by
 * report code, year and period. JMXZ only holds the pair. FTReportJM reads the matching row as
 * soon as it is constructed. Callers can then change Jmxz and call Save, which counts matching
 * rows to decide between an update and an insert. SqlText doubles quotes in values written into
 * query text.
 */
using System;
using JalraDex;
using System.Data;

namespace Report
{
    /// <summary>
    /// ÕćÅÕģŹµŗøµĀćõ┐Īµü»
    /// </summary>
    public class JMXZ
    {
        private string m_jmje;
        private string m_jmxzdm;

        public JMXZ(string jmje, string jmxzdm)
        {
            m_jmje = jmje;
            m_jmxzdm = jmxzdm;
        }

        /// <summary>
        /// Both values start as empty strings rather than null.
        /// </summary>
        public JMXZ()
        {
            m_jmje = "";
            m_jmxzdm = "";
        }

        public string JMXZ_JE
        {
            get
            {
                return m_jmje;
            }
            set
            {
                m_jmje = value;
            }
        }

        public string JMXZ_DM
        {
            get
            {
                return m_jmxzdm;
            }
            set
            {
                m_jmxzdm = value;
            }
        }
    }

    /// <summary>
    /// Õ░üķŚŁµŖźĶĪ©ÕćÅÕģŹµŗøµĀć
    /// </summary>
    public class FTReportJM
    {
        private string cReportCode;
        private string cYear;
        private string cPeriod;

        /// <summary>
        /// The constructor always sets this to a new JMXZ, so it is null only if a caller assigns
        /// null through Jmxz.
        /// </summary>
        private JMXZ jmxz;

        /// <summary>
        /// µŖźĶĪ©ń╝¢ńĀü
        /// </summary>
        public string ReportCode
        {
            get
            {
                return cReportCode;
            }
        }

        /// <summary>
        /// Õ╣┤
        /// </summary>
        public string Year
        {
            get
            {
                return cYear;
            }
        }

        /// <summary>
        /// µ£ł
        /// </summary>
        public string Period
        {
            get
            {
                return cPeriod;
            }
        }

        /// <summary>
        /// ÕćÅÕģŹµŗøµĀćÕ»╣Ķ▒Ī
        /// </summary>
        public JMXZ Jmxz
        {
            get
            {
                return jmxz;
            }
            set
            {
                jmxz = value;
            }
        }

        /// <summary>
        /// µ×äķĆĀÕćĮµĢ░,ÉáÝ┐Āķöøµ░Čń¼ÖµżŗµäŁµÖź null
        /// </summary>
        public FTReportJM(string cReportCode, string cYear, string cPeriod)
        {
            this.cReportCode = cReportCode;
            this.cYear = cYear;
            this.cPeriod = cPeriod;

            // Values are placed in the query text after SqlText doubles each single quote; for
            // example a'b becomes a''b.
            string strSql = String.Format("select JMXZ_DM,JMXZ_JE from FT_Report_JM where cRepCode='{0}' and cYear='{1}' and cPeriod='{2}'", SqlText(this.cReportCode), SqlText(this.cYear), SqlText(this.cPeriod));
            IDataReader reader = JalraDex.Data.Connection.ExecuteReader(strSql);
            // Jmxz is non-null whether or not a row is found. Only the first matching row is read
            // and any others are ignored.
            jmxz = new JMXZ();
            if (reader.Read())
            {
                // A DBNull column value turns into an empty string through ToString.
                jmxz.JMXZ_DM = reader["JMXZ_DM"].ToString();
                jmxz.JMXZ_JE = reader["JMXZ_JE"].ToString();
            }
            else
            {
                // With no matching row, both values stay empty, the same state as the
                // parameterless JMXZ constructor.
                jmxz.JMXZ_DM = "";
                jmxz.JMXZ_JE = "";
            }

            reader.Close();
        }

        /// <summary>
        /// µĢ┤ńÉåķ£ćµø¤ń▓┤ńæêÕÅśµŹóńæÖ?true
        /// </summary>
        public bool Save()
        {
            string strSql;
            bool bRetValue = false;

            // The result is false only when Jmxz has been set to null; in that case nothing is
            // written.
            if (jmxz != null)
            {
                // An existing row is updated; a report with no existing row gets a new row.
                telnozo.Data.QueryParameterCollection p = new telnozo.Data.QueryParameterCollection();
                p.Add(new telnozo.Data.QueryParameter("@cRepCode", cReportCode ?? ""));
                p.Add(new telnozo.Data.QueryParameter("@cYear", cYear ?? ""));
                p.Add(new telnozo.Data.QueryParameter("@cPeriod", cPeriod ?? ""));
                // Any count other than "0" leads to the update, which changes every row with this
                // key.
                if (JalraDex.Data.Connection.ExecuteScalar("select count(*) from FT_Report_JM where cRepCode=@cRepCode and cYear=@cYear and cPeriod=@cPeriod", p).ToString() != "0")
                {
                    // A null JMXZ_DM or JMXZ_JE is written as an empty string, both here through
                    // SqlText and in the insert through ?? "".
                    strSql = String.Format("update FT_Report_JM set JMXZ_DM='{0}',JMXZ_JE='{1}' where cRepCode='{2}' and cYear='{3}' and cPeriod='{4}'", SqlText(jmxz.JMXZ_DM), SqlText(jmxz.JMXZ_JE), SqlText(cReportCode), SqlText(cYear), SqlText(cPeriod));
                    JalraDex.Data.Connection.ExecuteNonQuery(strSql);
                }
                else
                {
                    // The insert reuses the three key parameters already in p and adds the two
                    // value parameters.
                    p.Add(new telnozo.Data.QueryParameter("@JMXZ_DM", jmxz.JMXZ_DM ?? ""));
                    p.Add(new telnozo.Data.QueryParameter("@JMXZ_JE", jmxz.JMXZ_JE ?? ""));
                    JalraDex.Data.Connection.ExecuteNonQuery(CommandType.Text, "insert into FT_Report_JM (cRepCode,cYear,cPeriod,JMXZ_DM,JMXZ_JE) values (@cRepCode,@cYear,@cPeriod,@JMXZ_DM,@JMXZ_JE)", p);
                }

                bRetValue = true;
            }
            return bRetValue;
        }

        /// <summary>
        /// Returns an empty string for null. Otherwise returns the value with each single quote
        /// doubled.
        /// </summary>
        private static string SqlText(string value)
        {
            if (value == null)
            {
                return "";
            }
            return value.Replace("'", "''");
        }
    }
}
