/*
 * Maps each row of table GARVODOR_XMGL_YYSJSSR to an ActiveRecord entity with eleven columns, one
 * of which is the generated primary key id. Loading, saving and deleting go through the members
 * inherited from ActiveRecordBase<GARVODOR_XMGL_YYSJSSR>. The class adds no logic of its own
 * beyond field-backed properties.
 */
using System;
using Castle.ActiveRecord;
using GARVODOR.XMGL.Util;
using Nullables;

namespace GARVODOR.XMGL.Models
{
    /// <summary>
    /// 预原数据中勘察设计表
    /// </summary>
    [ActiveRecord("GARVODOR_XMGL_YYSJSSR")]
    public class GARVODOR_XMGL_YYSJSSR : ActiveRecordBase<GARVODOR_XMGL_YYSJSSR>
    {

        #region Fileds
        /// <summary>
        /// These backing fields are what NHibernate reads and writes through the properties. On a
        /// new instance the value-type fields stay at 0 or DateTime.MinValue until they are set.
        /// </summary>
        private decimal _nSRDZDAH;

        private int _projectID;

        private string _projectCode;

        private string _projectType;

        private DateTime _sDRQQ;

        private DateTime _sDRQZ;

        private decimal _jSSR;

        private string _cYear;

        private string _cPeriod;

        private string _zSPM_DM;

        private int _id;
        #endregion

        /// <summary>
        /// Every mapped property is virtual so that NHibernate can build proxies that override it
        /// for lazy loading.
        /// </summary>
        [Property("NSRDZDAH", ColumnType = "Decimal")]
        public virtual decimal NSRDZDAH
        {
            get { return _nSRDZDAH; }
            set { _nSRDZDAH = value; }
        }

        [Property("PROJECTID", ColumnType = "Int32")]
        public virtual int ProjectID
        {
            get { return _projectID; }
            set { _projectID = value; }
        }

        [Property("PROJECTCODE", ColumnType = "String")]
        public virtual string ProjectCode
        {
            get { return _projectCode; }
            set { _projectCode = value; }
        }

        [Property("PROJECTTYPE", ColumnType = "String")]
        public virtual string ProjectType
        {
            get { return _projectType; }
            set { _projectType = value; }
        }

        /// <summary>
        /// Mapped with the Timestamp column type, so both the date and the time of day are stored.
        /// </summary>
        [Property("SDRQQ", ColumnType = "Timestamp")]
        public virtual DateTime SDRQQ
        {
            get { return _sDRQQ; }
            set { _sDRQQ = value; }
        }

        [Property("SDRQZ", ColumnType = "Timestamp")]
        public virtual DateTime SDRQZ
        {
            get { return _sDRQZ; }
            set { _sDRQZ = value; }
        }

        [Property("JSSR", ColumnType = "Decimal")]
        public virtual decimal JSSR
        {
            get { return _jSSR; }
            set { _jSSR = value; }
        }

        [Property("CYEAR", ColumnType = "String")]
        public virtual string CYear
        {
            get { return _cYear; }
            set { _cYear = value; }
        }

        [Property("CPERIOD", ColumnType = "String")]
        public virtual string CPeriod
        {
            get { return _cPeriod; }
            set { _cPeriod = value; }
        }

        /// <summary>
        /// The mapping declares ZSPM_DM NOT NULL. It is the only column in this class with that
        /// flag.
        /// </summary>
        [Property("ZSPM_DM", ColumnType = "String", NotNull = true)]
        public virtual string ZSPM_DM
        {
            get { return _zSPM_DM; }
            set { _zSPM_DM = value; }
        }

        /// <summary>
        /// PrimaryKeyType.Native lets the database produce id on insert, through identity or
        /// sequence depending on the dialect, so a new instance keeps 0 here until it is saved.
        /// </summary>
        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType = "Int32")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

    }
}
