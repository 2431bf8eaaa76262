/*
 * Maps table GARVODOR_XMGL_GCFB to an ActiveRecord child entity that points to its JZYDJB parent
 * through the JZYDJB_ID column. The parent's GCFBs collection uses the same column, and FindAll
 * passes a caller's filter and order to DataUtil.
 */
using System;
using Castle.ActiveRecord;
using GARVODOR.XMGL.Util;

namespace GARVODOR.XMGL.Models
{
    /// <summary>
    /// 工程分包
    /// </summary>
    [ActiveRecord("GARVODOR_XMGL_GCFB")]
    public class GCFB : ActiveRecordBase<GCFB>
    {
        #region Fileds 字段
        private string _fBRMC;

        private string _fBRSWDJZH;

        private decimal _fBGCJK;

        private int _id;

        /// <summary>
        /// Parent reference that NHibernate resolves from the JZYDJB_ID foreign key when the row is
        /// loaded.
        /// </summary>
        private JZYDJB _jZYDJB;

        #endregion

        [Property("FBRMC", ColumnType = "String")]
        public virtual string FBRMC
        {
            get { return _fBRMC; }
            set { _fBRMC = value; }
        }
        [Property("FBRSWDJZH", ColumnType = "String")]
        public virtual string FBRSWDJZH
        {
            get { return _fBRSWDJZH; }
            set { _fBRSWDJZH = value; }
        }
        [Property("FBGCJK", ColumnType = "Decimal")]
        public virtual decimal FBGCJK
        {
            get { return _fBGCJK; }
            set { _fBGCJK = value; }
        }

        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType = "Int32")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// NotNull = false lets a row be saved with no parent. Because JZYDJB cascades
        /// AllDeleteOrphan on this column, a row taken out of the parent's GCFBs list is deleted,
        /// not just unlinked.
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
        public static GCFB[] FindAll(string filter, string order)
        {

            // The filter and order strings go to DataUtil.ExecuteSQLObject as given, together with
            // the type. The returned object is cast to GCFB[], so a result of any other type
            // throws InvalidCastException.
            return (GCFB[])DataUtil.ExecuteSQLObject(filter, order, typeof(GCFB));
        }
        #endregion
    }
}
