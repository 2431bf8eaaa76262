/*
 * Holds the land and house details attached to combined-return rows for farmland-occupation tax
 * and deed tax. Each detail is written as a row of its own table, keyed by CID. GDZYSInfo and
 * QSInfo only carry fields, and TaxInfoSet copies every field into a parameterized INSERT in the
 * column order given.
 */
using System;
using PeldaLin.GARVODOR.PTFrameWork;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>耕地占用税：综合申报表一行的土地信息</summary>
    public class GDZYSInfo
    {
        /// <summary>
        /// CID links this detail row to its combined-return row.
        /// </summary>
        public long CID;
        public string ZSXM_DM;
        public string ZSPM_DM;
        public DateTime SSSQ_Q;
        public DateTime SSSQ_Z;
        /// <summary>批准占地日期</summary>
        public DateTime PZZDRQ;
        /// <summary>实际占地日期</summary>
        public DateTime SJZDRQ;
        /// <summary>占地位置</summary>
        public string ZDWZ;
        public string ZDWZ_SWJG_DM;
    }

    /// <summary>契税：综合申报表一行的土地房屋信息</summary>
    public class QSInfo
    {
        /// <summary>
        /// CID links this detail row to its combined-return row.
        /// </summary>
        public long CID;
        public string ZSXM_DM;
        public string ZSPM_DM;
        public DateTime SSSQ_Q;
        public DateTime SSSQ_Z;
        /// <summary>土地房屋坐落位置</summary>
        public string TDZLWZ;
        public string TDZLWZ_SWJG_DM;
        /// <summary>合同签订日期</summary>
        public DateTime HTQDRQ;
    }

    /// <summary>
    /// 综合申报表按税目附带的土地、房屋信息（耕地占用税、契税）
    /// </summary>
    public class TaxInfoSet
    {
        private TaxInfoSet() { }

        public bool AddGDZYS(GDZYSInfo info)
        {
            // Parameters are positional: @p0 to @p8 take the arguments in order, so the column
            // list and the argument list must stay aligned. The result is true when at least one
            // row was inserted.
            return FDeclaration.Execute("INSERT INTO GARVODOR_TIntegration_GDZYS(CID, ZSXM_DM, ZSPM_DM, SSSQ_Q, SSSQ_Z, PZZDRQ, SJZDRQ, ZDWZ, ZDWZ_SWJG_DM) VALUES(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)",
                info.CID, info.ZSXM_DM, info.ZSPM_DM, info.SSSQ_Q, info.SSSQ_Z, info.PZZDRQ, info.SJZDRQ, info.ZDWZ, info.ZDWZ_SWJG_DM) > 0;
        }

        public bool AddQS(QSInfo info)
        {
            // This uses the same positional pattern with eight parameters, and HTQDRQ binds to
            // @p7. The result is true when at least one row was inserted.
            return FDeclaration.Execute("INSERT INTO GARVODOR_TIntegration_QS(CID, ZSXM_DM, ZSPM_DM, SSSQ_Q, SSSQ_Z, TDZLWZ, TDZLWZ_SWJG_DM, HTQDRQ) VALUES(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)",
                info.CID, info.ZSXM_DM, info.ZSPM_DM, info.SSSQ_Q, info.SSSQ_Z, info.TDZLWZ, info.TDZLWZ_SWJG_DM, info.HTQDRQ) > 0;
        }
    }
}
