/*
 * Both audit-result queries reuse Upload, so they share its envelope, its returnCode handling and
 * the renaming of the first reply table to ITEM. Only the service ID differs between them.
 */
using System.Data;

namespace PeldaLin.GARVODOR.ComManagement.Message
{
    /// <summary>
    /// 项目管理：查询送审项目的审核结果
    /// </summary>
    public static partial class invoice
    {
        /// <summary>
        /// 不动产项目审核结果查询（每个项目一行：QYDXMBH 企业端项目编号、XMMC、SWDXMBH）；返回码"1"为传输成功，
        /// 结果在ITEM表中（returnCode 1003 通过、1004 未通过，returnDate，SWDXMBH，意见表 SSGLYYJ/ZGKSYJ/ZGSWJGYJ，
        /// 核定的税种 NSSXHDXX/XXMX）
        /// </summary>
        public static DataSet xmgl_bdc_jgcx(DataSet taxML, ref string returnCode, ref string returnMessage)
        {
            return Upload(ServiceIDType.xmgl_bdc_jgcx, taxML, ref returnCode, ref returnMessage);
        }

        /// <summary>建筑业项目审核结果查询，同 xmgl_bdc_jgcx</summary>
        public static DataSet xmgl_jz_jgcx(DataSet taxML, ref string returnCode, ref string returnMessage)
        {
            return Upload(ServiceIDType.xmgl_jz_jgcx, taxML, ref returnCode, ref returnMessage);
        }
    }
}
