/*
 * Supplies Simplified Chinese captions for DevExpress editor buttons and date-edit commands, and
 * leaves every other string id to the base localizer.
 */
using DevExpress.XtraEditors.Controls;

namespace PeldaLin.GARVODOR.Main
{
    /// <summary>
    /// DevExpress 编辑控件的中文界面文字
    /// </summary>
    public class ChineseLocalizer : Localizer
    {
        public override string Language
        {
            get { return "简体中文"; }
        }

        /// <summary>
        /// Paired ids share one caption, so the generic OK and Cancel read the same as the message
        /// box buttons; ids not listed fall through to the base text.
        /// </summary>
        public override string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.OK:
                case StringId.XtraMessageBoxOkButtonText: return "确定";
                case StringId.Cancel:
                case StringId.XtraMessageBoxCancelButtonText: return "取消";
                case StringId.XtraMessageBoxYesButtonText: return "是";
                case StringId.XtraMessageBoxNoButtonText: return "否";
                case StringId.DateEditToday: return "今天";
                case StringId.DateEditClear: return "清除";
            }
            return base.GetLocalizedString(id);
        }
    }
}
