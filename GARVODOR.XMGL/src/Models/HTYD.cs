/*
 * Maps table GARVODOR_XMGL_HTYD to an ActiveRecord child entity of JZYDJB, linked through
 * JZYDJB_ID. Its date column is nullable, and FindAll forwards a filter and order to DataUtil.
 */
using System;
using Castle.ActiveRecord;
using Nullables;
using GARVODOR.XMGL.Util;


namespace GARVODOR.XMGL.Models
{
    /// <summary>
    /// 合同、预定书类型
    /// </summary>
    [ActiveRecord("GARVODOR_XMGL_HTYD")]
    public class HTYD : ActiveRecordBase<HTYD>
    {
        #region Fileds 字段
        /// <summary>
        /// NullableDateTime can hold no value, so a NULL in HTYDFKRQ loads as empty rather than as
        /// a placeholder date.
        /// </summary>
        private NullableDateTime _hTYDFKRQ;

        private decimal _hTYDFKJE;

        private int _id;

        private JZYDJB _jZYDJB;

        #endregion

        /// <summary>
        /// No ColumnType is given here, so ActiveRecord takes the column type from the
        /// NullableDateTime property.
        /// </summary>
        [Property("HTYDFKRQ")]
        public virtual NullableDateTime HTYDFKRQ
        {
            get { return _hTYDFKRQ; }
            set { _hTYDFKRQ = value; }
        }
        [Property("HTYDFKJE", ColumnType = "Decimal")]
        public virtual decimal HTYDFKJE
        {
            get { return _hTYDFKJE; }
            set { _hTYDFKJE = value; }
        }

        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType = "Int32")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// This is the same JZYDJB_ID column that JZYDJB.HTYDs uses as its key.
        /// </summary>
        [BelongsTo("JZYDJB_ID")]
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
        public static HTYD[] FindAll(string filter, string order)
        {

            // The result of DataUtil.ExecuteSQLObject is cast to HTYD[]. An incompatible result
            // throws InvalidCastException.
            return (HTYD[])DataUtil.ExecuteSQLObject(filter, order, typeof(HTYD));
        }
        #endregion


    }
}
