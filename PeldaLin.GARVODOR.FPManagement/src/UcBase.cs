/*
 * Base class for invoice detail controls, with do-nothing defaults for validation, the detail
 * table, saving and showing details. Its only real output is the reversal-reason print item, XMXH
 * 120. GetPrintData and GetPrintFormat return it only when FP_TYPE is ChongZhang, and return empty
 * strings otherwise. Subclasses override the virtual members and append base.GetPrintData, so the
 * reversal item follows their own items.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 发票明细控件的基类：frmBase/frmBaseXB 把按发票行业选出的明细控件放在发票头下面，
    /// 由它校验、取打印内容与格式、取明细表数据、显示已开发票与冲帐。
    /// 没有专用明细的发票直接用本类：没有明细表，打印内容只有冲帐原因。
    /// </summary>
    public class UcBase : UserControl
    {
        private FPBillType fp_type;
        private string czyy = string.Empty;
        private bool firstLoad = true;

        /// <summary>开票、查询或冲帐</summary>
        public FPBillType FP_TYPE
        {
            get { return fp_type; }
            set { fp_type = value; }
        }

        /// <summary>冲帐原因（打印项120）</summary>
        public string CZYY
        {
            get { return czyy; }
            set { czyy = value; }
        }

        /// <summary>控件第一次装入</summary>
        public bool FirstLoad
        {
            get { return firstLoad; }
            set { firstLoad = value; }
        }

        /// <summary>校验明细</summary>
        public virtual bool CheckData()
        {
            return true;
        }

        /// <summary>明细的打印内容（DYNRXM）</summary>
        public virtual string GetPrintData()
        {
            // Content and format pair up by XMXH, so item 120 here must stay matched with item 120
            // in GetCZPrintFormat.
            return FP_TYPE == FPBillType.ChongZhang ? GetCZPrintData() : string.Empty;
        }

        /// <summary>明细的打印格式（DYGSXM）</summary>
        public virtual string GetPrintFormat()
        {
            return FP_TYPE == FPBillType.ChongZhang ? GetCZPrintFormat() : string.Empty;
        }

        /// <summary>冲帐原因的打印内容</summary>
        public string GetCZPrintData()
        {
            // CZYY is inserted as raw text, so any markup characters in it become part of the
            // print data.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
        }

        /// <summary>冲帐原因的打印格式</summary>
        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='30' Y='72' DYZT='宋体' DYZH='9' ZHXH='1'/>";
        }

        /// <summary>明细表名，空串表示没有明细表</summary>
        public virtual string GetTableCode()
        {
            return string.Empty;
        }

        /// <summary>明细表中属于发票fpkpID的行</summary>
        public virtual DataSet GetInvoiceContext(long fpkpID)
        {
            // The no-detail case returns null here, not an empty DataSet.
            return null;
        }

        /// <summary>显示发票fpkpID的明细</summary>
        public virtual void ShowFPDetail(long fpkpID)
        {
        }

        /// <summary>冲帐前：明细金额取负</summary>
        public virtual void BeforeOnChongzhang()
        {
        }

        /// <summary>保存前（发票代码、号码已定）</summary>
        public virtual void BeforeOnSave(string fpdm, string fphm)
        {
        }
    }
}
