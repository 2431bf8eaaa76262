/*
 * Maps one row of the table T02001 onto an object through Castle ActiveRecord, so the members
 * inherited from ActiveRecordBase can load, query and save these rows. Each public property
 * carries a Property attribute naming its column, and most also give a column type. Each property
 * reads or writes one private field, and the class adds no logic of its own. The key CID is
 * assigned by the caller rather than generated, so it has to be set before a record is first
 * saved.
 */
using System;
using Castle.ActiveRecord;
using Castle.ActiveRecord.Queries;
using Nullables;

namespace GARVODOR.XMGL.Models
{
    /// <summary>
    /// The string argument is the table name, and the generic base binds the inherited static
    /// finders to this type, so they return GARVODOR_YYS instances.
    /// </summary>
    [ActiveRecord("T02001")]
    public class GARVODOR_YYS : ActiveRecordBase<GARVODOR_YYS>
    {
        /// <summary>
        /// These backing fields hold the whole row's state. The value-typed ones (decimal, short,
        /// int) start at zero, so a new record that never sets them is saved with 0 rather than
        /// NULL in those columns.
        /// </summary>
        private string _isProjectData;
        private string _cYear;
        private string _cPeriod;
        private short _sBLSH;
        private string _operator;
        private decimal _sBID;
        private string _pZZL_DM;
        private decimal _f02001025;
        /// <summary>
        /// NullableDateTime, from the Nullables library, lets these date fields hold no value at
        /// all, which a plain DateTime cannot.
        /// </summary>
        private NullableDateTime _modifiedTime;
        private NullableDateTime _createdTime;
        private decimal _f02001022;
        private decimal _f02001023;
        private decimal _f02001024;
        private decimal _f02001019;
        private decimal _f02001020;
        private decimal _f02001021;
        private decimal _f02001016;
        private decimal _f02001017;
        private decimal _f02001018;
        private decimal _f02001013;
        private decimal _f02001014;
        private decimal _f02001015;
        private decimal _f02001011;
        private decimal _f02001012;
        private decimal _f02001026;
        private decimal _f02001008;
        private decimal _f02001009;
        private decimal _f02001010;
        private string _f02001005;
        private decimal _f02001006;
        private decimal _f02001007;
        private string _f02001002;
        private NullableDateTime _f02001003;
        private NullableDateTime _f02001004;
        private decimal _cTaxRegCode;
        private short _fSXWLB;
        private string _f02001001;
        private int _pROJECT_ID;
        private int _cID;
        private string _ProjectType;

        /// <summary>
        /// The column name PROJECTID lacks the underscore of the property name, so HQL queries
        /// refer to PROJECT_ID while raw SQL refers to PROJECTID.
        /// </summary>
        [Property("PROJECTID", ColumnType = "Int32")]
        public virtual int PROJECT_ID
        {
            get { return _pROJECT_ID; }
            set { _pROJECT_ID = value; }
        }

        /// <summary>
        /// This is mapped as a string column, not a boolean, so its possible values depend entirely
        /// on the code that assigns it.
        /// </summary>
        [Property("IsProjectData", ColumnType = "String")]
        public virtual string IsProjectData
        {
            get { return _isProjectData; }
            set { _isProjectData = value; }
        }

        /// <summary>
        /// Year and period are strings, so comparisons and sorting on them are textual: "10" sorts
        /// before "9" unless the values are padded to equal length.
        /// </summary>
        [Property("cYear", ColumnType = "String")]
        public virtual string cYear
        {
            get { return _cYear; }
            set { _cYear = value; }
        }

        [Property("cPeriod", ColumnType = "String")]
        public virtual string cPeriod
        {
            get { return _cPeriod; }
            set { _cPeriod = value; }
        }

        [Property("ProjectType", ColumnType = "String")]
        public virtual string ProjectType
        {
            get { return _ProjectType; }
            set { _ProjectType = value; }
        }

        /// <summary>
        /// Int16 limits SBLSH to -32768 through 32767, so assigning an int needs an explicit cast,
        /// which wraps or throws for larger values depending on the checked context.
        /// </summary>
        [Property("SBLSH", ColumnType = "Int16")]
        public virtual short SBLSH
        {
            get { return _sBLSH; }
            set { _sBLSH = value; }
        }

        [Property("Operator", ColumnType = "String")]
        public virtual string Operator
        {
            get { return _operator; }
            set { _operator = value; }
        }

        /// <summary>
        /// SBID is a decimal, so an identifier written with leading zeros, such as 0042, is stored
        /// and returned as 42.
        /// </summary>
        [Property("SBID", ColumnType = "Decimal")]
        public virtual decimal SBID
        {
            get { return _sBID; }
            set { _sBID = value; }
        }

        [Property("PZZL_DM", ColumnType = "String")]
        public virtual string PZZL_DM
        {
            get { return _pZZL_DM; }
            set { _pZZL_DM = value; }
        }

        [Property("F02001025", ColumnType = "Decimal")]
        public virtual decimal F02001025
        {
            get { return _f02001025; }
            set { _f02001025 = value; }
        }

        /// <summary>
        /// No ColumnType is given here, so the mapping type is left to be inferred from the
        /// NullableDateTime property type.
        /// </summary>
        [Property("ModifiedTime")]
        public virtual NullableDateTime ModifiedTime
        {
            get { return _modifiedTime; }
            set { _modifiedTime = value; }
        }

        [Property("CreatedTime")]
        public virtual NullableDateTime CreatedTime
        {
            get { return _createdTime; }
            set { _createdTime = value; }
        }

        /// <summary>
        /// The F02001 columns are mapped independently of one another, so adding or removing one
        /// only touches its own field and property.
        /// </summary>
        [Property("F02001022", ColumnType = "Decimal")]
        public virtual decimal F02001022
        {
            get { return _f02001022; }
            set { _f02001022 = value; }
        }

        [Property("F02001023", ColumnType = "Decimal")]
        public virtual decimal F02001023
        {
            get { return _f02001023; }
            set { _f02001023 = value; }
        }

        [Property("F02001024", ColumnType = "Decimal")]
        public virtual decimal F02001024
        {
            get { return _f02001024; }
            set { _f02001024 = value; }
        }

        [Property("F02001019", ColumnType = "Decimal")]
        public virtual decimal F02001019
        {
            get { return _f02001019; }
            set { _f02001019 = value; }
        }

        [Property("F02001020", ColumnType = "Decimal")]
        public virtual decimal F02001020
        {
            get { return _f02001020; }
            set { _f02001020 = value; }
        }

        [Property("F02001021", ColumnType = "Decimal")]
        public virtual decimal F02001021
        {
            get { return _f02001021; }
            set { _f02001021 = value; }
        }

        [Property("F02001016", ColumnType = "Decimal")]
        public virtual decimal F02001016
        {
            get { return _f02001016; }
            set { _f02001016 = value; }
        }

        [Property("F02001017", ColumnType = "Decimal")]
        public virtual decimal F02001017
        {
            get { return _f02001017; }
            set { _f02001017 = value; }
        }

        [Property("F02001018", ColumnType = "Decimal")]
        public virtual decimal F02001018
        {
            get { return _f02001018; }
            set { _f02001018 = value; }
        }

        [Property("F02001013", ColumnType = "Decimal")]
        public virtual decimal F02001013
        {
            get { return _f02001013; }
            set { _f02001013 = value; }
        }

        [Property("F02001014", ColumnType = "Decimal")]
        public virtual decimal F02001014
        {
            get { return _f02001014; }
            set { _f02001014 = value; }
        }

        [Property("F02001015", ColumnType = "Decimal")]
        public virtual decimal F02001015
        {
            get { return _f02001015; }
            set { _f02001015 = value; }
        }

        [Property("F02001011", ColumnType = "Decimal")]
        public virtual decimal F02001011
        {
            get { return _f02001011; }
            set { _f02001011 = value; }
        }

        [Property("F02001012", ColumnType = "Decimal")]
        public virtual decimal F02001012
        {
            get { return _f02001012; }
            set { _f02001012 = value; }
        }

        /// <summary>
        /// F02001026 sits among lower-numbered columns, but the order of members in the class has
        /// no effect, because the mapping goes by column name.
        /// </summary>
        [Property("F02001026", ColumnType = "Decimal")]
        public virtual decimal F02001026
        {
            get { return _f02001026; }
            set { _f02001026 = value; }
        }

        [Property("F02001008", ColumnType = "Decimal")]
        public virtual decimal F02001008
        {
            get { return _f02001008; }
            set { _f02001008 = value; }
        }

        [Property("F02001009", ColumnType = "Decimal")]
        public virtual decimal F02001009
        {
            get { return _f02001009; }
            set { _f02001009 = value; }
        }

        [Property("F02001010", ColumnType = "Decimal")]
        public virtual decimal F02001010
        {
            get { return _f02001010; }
            set { _f02001010 = value; }
        }

        /// <summary>
        /// F02001005, F02001002 and F02001001 are text columns, unlike their decimal neighbours, so
        /// a numeric value has to be converted to a string before it is assigned.
        /// </summary>
        [Property("F02001005", ColumnType = "String")]
        public virtual string F02001005
        {
            get { return _f02001005; }
            set { _f02001005 = value; }
        }

        [Property("F02001006", ColumnType = "Decimal")]
        public virtual decimal F02001006
        {
            get { return _f02001006; }
            set { _f02001006 = value; }
        }

        [Property("F02001007", ColumnType = "Decimal")]
        public virtual decimal F02001007
        {
            get { return _f02001007; }
            set { _f02001007 = value; }
        }

        [Property("F02001002", ColumnType = "String")]
        public virtual string F02001002
        {
            get { return _f02001002; }
            set { _f02001002 = value; }
        }

        /// <summary>
        /// F02001003 and F02001004 are the only dates among the F02001 columns and may be empty, so
        /// check HasValue before reading the value.
        /// </summary>
        [Property("F02001003")]
        public virtual NullableDateTime F02001003
        {
            get { return _f02001003; }
            set { _f02001003 = value; }
        }

        [Property("F02001004")]
        public virtual NullableDateTime F02001004
        {
            get { return _f02001004; }
            set { _f02001004 = value; }
        }

        /// <summary>
        /// cTaxRegCode is a decimal, so a code with leading zeros loses them (00123 becomes 123),
        /// and a code containing letters cannot be assigned without failing conversion first.
        /// </summary>
        [Property("cTaxRegCode", ColumnType = "Decimal")]
        public virtual decimal cTaxRegCode
        {
            get { return _cTaxRegCode; }
            set { _cTaxRegCode = value; }
        }

        /// <summary>
        /// FSXWLB has the same Int16 range limit as SBLSH.
        /// </summary>
        [Property("FSXWLB", ColumnType = "Int16")]
        public virtual short FSXWLB
        {
            get { return _fSXWLB; }
            set { _fSXWLB = value; }
        }

        [Property("F02001001", ColumnType = "String")]
        public virtual string F02001001
        {
            get { return _f02001001; }
            set { _f02001001 = value; }
        }

        /// <summary>
        /// PrimaryKeyType.Assigned means NHibernate never generates CID, so the caller must set it.
        /// A record that never sets it is inserted with 0, and a second record with the same CID
        /// collides with the first on the primary key.
        /// </summary>
        [PrimaryKey(PrimaryKeyType.Assigned, "CID", ColumnType = "Int32")]
        public virtual int CID
        {
            get { return _cID; }
            set { _cID = value; }
        }
    }
}
