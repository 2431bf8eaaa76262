/*
 * Holds a group of values as one mutable object. Each instance property reads and writes its own
 * backing field without checks, so any value, including a null string, is stored as given. FWZLD
 * alone is static, so a value set through it is seen by every instance and by code that never
 * creates one.
 */
using System;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 功能区用户全局参数类
    /// </summary>
    public class FormParams
    {
        /// <summary>
        /// The body is empty, so each field keeps the default given where it is declared.
        /// </summary>
        public FormParams()
        {
 
        }

        #region 变量
        private long _CID = 0;
        /// <summary>
        /// Both period bounds start at DateTime.MinValue, and nothing here checks that the start
        /// comes before the end.
        /// </summary>
        private DateTime _SKSSQStart = DateTime.MinValue;
        private DateTime _SKSSQEnd = DateTime.MinValue;
        /// <summary>
        /// String fields start empty rather than null.
        /// </summary>
        private string _NSRSBH = string.Empty;
        private string _NSRMC = string.Empty;
        private string _SMDM = string.Empty;
        private string _SMMC = string.Empty;
        /// <summary>
        /// Zero is the default here, so an unset value reads the same as one set to zero.
        /// </summary>
        private int _RowHandle = 0;
        private int _FSYSXWLX = 0;
        private string _FocusColumnName = string.Empty;
        #endregion

        #region 属性
        public long CID
        {
            get { return _CID; }
            set { _CID = value; }
        }

        public DateTime SKSSQStart
        {
            get { return _SKSSQStart; }
            set { _SKSSQStart = value; }
        }

        public DateTime SKSSQEnd
        {
            get { return _SKSSQEnd; }
            set { _SKSSQEnd = value; }
        }

        public string NSRSBH
        {
            get { return _NSRSBH; }
            set { _NSRSBH = value; }
        }

        public string NSRMC
        {
            get { return _NSRMC; }
            set { _NSRMC = value; }
        }

        public string SMDM
        {
            get { return _SMDM; }
            set { _SMDM = value; }
        }

        public string SMMC
        {
            get { return _SMMC; }
            set { _SMMC = value; }
        }

        public int RowHandle
        {
            get { return _RowHandle; }
            set { _RowHandle = value; }
        }

        public int FSYSXWLX
        {
            get { return _FSYSXWLX; }
            set { _FSYSXWLX = value; }
        }

        public string FocusColumnName
        {
            get { return _FocusColumnName; }
            set { _FocusColumnName = value; }
        }


        /// <summary>
        /// Setting this replaces the one shared value for all users of the class.
        /// </summary>
        public static string FWZLD
        {
            get { return _fwzld; }
            set { _fwzld = value; }
        }

        private  static string _fwzld = string.Empty;

        #endregion
 
    }
}
