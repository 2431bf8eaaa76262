/*
 * Defines two small value holders. HKSerWrraper wraps a transfer count and formats it as display
 * text. OPERSTRUC carries a key plus batch, interval and message strings. Its equality and hash
 * depend on the key alone, so collections treat entries with the same key as one entry, whatever
 * their other fields hold.
 */
using System;

namespace PeldaLin.GARVODOR.TransferOnline
{
    /// <summary>
    /// 划款包装类
    /// </summary>
    class HKSerWrraper
    {
        #region 变量

        private int serNo;

        #endregion

        #region 构造函数

        /// <summary>
        /// 划款包装类构造函数
        /// </summary>
        /// <param name="serNo">第几次户款</param>
        public HKSerWrraper(int serNo)
        {
            // Stored as given, with no range check, so zero or negative counts are kept.
            this.serNo = serNo;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 户款次号
        /// </summary>
        public int HKSerNo
        {
            get
            {
                return serNo;
            }
        }

        #endregion

        #region 方法

        public override string ToString()
        {
            // For serNo 3 this returns 第3次申报.
            return String.Format("第{0}次申报", this.serNo);
        }

        #endregion
    }
    class OPERSTRUC
    {
        #region 变量

        private string gjz;

        private string zjpc;

        private string kzsjjg;

        private string tsxx;
        #endregion

        #region 构造函数
        /// <summary>
        /// 操作结果提示
        /// </summary>
        /// <param name="gjz">关键字</param>       
        public OPERSTRUC(string gjz)
        {
            // This constructor fills ZJPC with "Y" and KZSJJG with "N" and leaves TSXX null. The
            // four-argument constructor stores all values unchanged, including nulls.
            this.gjz = gjz;
            this.ZJPC = "Y";
            this.KZSJJG = "N";
        }

        /// <summary>
        /// 操作结果提示
        /// </summary>
        /// <param name="zjpc">追缴批次</param>
        /// <param name="kzsjjg">控制时间间隔</param>
        /// <param name="gjz">关键字</param>
        /// <param name="tsxx">提示信息</param>
        public OPERSTRUC(string gjz, string zjpc, string kzsjjg, string tsxx)
        {
            this.gjz = gjz;
            this.zjpc = zjpc;
            this.kzsjjg = kzsjjg;
            this.tsxx = tsxx;
        }

        #endregion

        #region 属性

        public string GJZ
        {
            get
            {
                return gjz;
            }
        }
        /// <summary>
        /// 追缴批次
        /// </summary>
        public string ZJPC
        {
            get
            {
                return zjpc;
            }
            set
            {
                zjpc = value;
            }
        }
        /// <summary>
        /// 控制时间间隔
        /// </summary>
        public string KZSJJG
        {
            get
            {
                return kzsjjg;
            }
            set
            {
                kzsjjg = value;
            }
        }
        /// <summary>
        /// 提示信息
        /// </summary>
        public string TSXX
        {
            get
            {
                return tsxx;
            }
            set
            {
                tsxx = value;
            }
        }
        #endregion

        #region 辅助函数

        public override bool Equals(object obj)
        {
            if (!(obj is OPERSTRUC)) return false;
            // Compares only GJZ with string ==, an ordinal case-sensitive test. A null or
            // non-OPERSTRUC argument fails the is check and returns false. Two entries with equal
            // keys but different TSXX are equal.
            return ((OPERSTRUC)obj).GJZ == gjz;
        }

        public override int GetHashCode()
        {
            // Hashes the same key that Equals compares, with 0 for a null key, so equal objects
            // get equal hash codes.
            return gjz == null ? 0 : gjz.GetHashCode();
        }
        #endregion
    }
}
