/*
 * Maps table GARVODOR_XMGL_LSMC to an ActiveRecord child entity of JZYDJB. Each row holds two
 * string columns and a decimal amount, plus a JZYDJB_ID link to its parent. FindAll forwards a
 * filter and order to DataUtil.
 */
using System;
using Castle.ActiveRecord;
using GARVODOR.XMGL.Util;

namespace GARVODOR.XMGL.Models
{
    [ActiveRecord("GARVODOR_XMGL_LSMC")]
    public class LSMC : ActiveRecordBase<LSMC>
    {
        #region Fileds 字段
        /// <summary>
        /// Backing fields for the mapped properties. A new instance starts with null strings, 0 for
        /// _fPJE and 0 for _id until it is saved.
        /// </summary>
        private string _fPDM;

        private string _fPHM;

        private decimal _fPJE;

        private int _id;


        private JZYDJB _jZYDJB;
        #endregion

        [Property("FPDM", ColumnType = "String")]
        public virtual string FPDM
        {
            get { return _fPDM; }
            set { _fPDM = value; }
        }
        [Property("FPHM", ColumnType = "String")]
        public virtual string FPHM
        {
            get { return _fPHM; }
            set { _fPHM = value; }
        }
        [Property("FPJE", ColumnType = "Decimal")]
        public virtual decimal FPJE
        {
            get { return _fPJE; }
            set { _fPJE = value; }
        }

        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType = "Int32")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }


       /// <summary>
       /// NotNull = false allows a row without a parent. Through JZYDJB.LSMCs, which cascades
       /// AllDeleteOrphan on this column, a row removed from that list is deleted.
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
        public static LSMC[] FindAll(string filter, string order)
        {

            // The result of DataUtil.ExecuteSQLObject is cast to LSMC[]. An incompatible result
            // throws InvalidCastException.
            return (LSMC[])DataUtil.ExecuteSQLObject(filter, order, typeof(LSMC));
        }
        #endregion
    }
}
