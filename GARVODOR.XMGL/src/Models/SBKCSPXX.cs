/*
 * Maps table GARVODOR_XMGL_SBKCSPXX to an ActiveRecord child entity of JZYDJB. Each row has a
 * nullable date, a string, a decimal amount and a JZYDJB_ID parent link. FindAll forwards a
 * caller's filter and order to DataUtil.
 */
using System;
using Castle.ActiveRecord;
using Nullables;
using GARVODOR.XMGL.Util;

namespace GARVODOR.XMGL.Models
{
    [ActiveRecord("GARVODOR_XMGL_SBKCSPXX")]
    public class SBKCSPXX : ActiveRecordBase<SBKCSPXX>
    {
        #region Fileds 字段
        /// <summary>
        /// NullableDateTime lets this date be empty, so the column may be NULL. The decimal and int
        /// fields default to 0 on a new instance.
        /// </summary>
        private NullableDateTime _sBKCSPSJ;

        private string _sBKCSPWH;

        private decimal _sBKCSPJE;

        private int _id;

        private JZYDJB _jZYDJB;
        #endregion

        /// <summary>
        /// Without a ColumnType, ActiveRecord derives the column type from the NullableDateTime
        /// property.
        /// </summary>
        [Property("SBKCSPSJ")]
        public virtual NullableDateTime SBKCSPSJ
        {
            get { return _sBKCSPSJ; }
            set { _sBKCSPSJ = value; }
        }
        [Property("SBKCSPWH", ColumnType = "String")]
        public virtual string SBKCSPWH
        {
            get { return _sBKCSPWH; }
            set { _sBKCSPWH = value; }
        }
        [Property("SBKCSPJE", ColumnType = "Decimal")]
        public virtual decimal SBKCSPJE
        {
            get { return _sBKCSPJE; }
            set { _sBKCSPJE = value; }
        }

        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType = "Int32")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// NotNull = false allows a row without a parent. JZYDJB.SBKCSPXXs uses this same column
        /// with AllDeleteOrphan, so a row removed from that list is deleted.
        /// </summary>
        [BelongsTo("JZYDJB_ID", NotNull = false)]
        public virtual JZYDJB JZYDJB
        {
            get { return _jZYDJB; }
            set { _jZYDJB = value; }
        }
        #region FindAll
        /// <summary>
        /// 通过自定义的条件查询表记录
        /// </summary>
        /// <param name="filter">条件</param>
        /// <param name="order">排序</param>
        /// <returns>结果数据数组</returns>
        public static SBKCSPXX[] FindAll(string filter, string order)
        {

            // Passes the filter and order to DataUtil.ExecuteSQLObject and casts the result to
            // SBKCSPXX[]. An incompatible result throws InvalidCastException.
            return (SBKCSPXX[])DataUtil.ExecuteSQLObject(filter, order, typeof(SBKCSPXX));
        }
        #endregion


    }
}
