/*
 * Supplies Chinese display text for the vertical grid's built-in interface strings by overriding
 * the localizer lookup. Each request for a string id goes through one switch. Nine ids get a fixed
 * Chinese literal, and every other id is passed to the base localizer, so unlisted strings keep
 * the base text.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid.Localization;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout;
using DevExpress.Utils;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting.Localization;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    public class DxperienceXtraVerticalGridLocalizationCHS : DevExpress.XtraVerticalGrid.Localization.VGridLocalizer
    {
        /// <summary>
        /// Maps one string id to display text. Results depend only on the id, so repeated calls
        /// return the same text with no shared state.
        /// </summary>
        public override string GetLocalizedString(DevExpress.XtraVerticalGrid.Localization.VGridStringId id)
        {
            switch (id)
            {
                // The customization-form ids below cover the form caption, the new-category
                // dialog, the add and delete buttons, and the two tab pages.
                case DevExpress.XtraVerticalGrid.Localization.VGridStringId.RowCustomizationText:
                    return "自定义";
                case DevExpress.XtraVerticalGrid.Localization.VGridStringId.RowCustomizationNewCategoryFormText:
                    return "新增类别";
                case DevExpress.XtraVerticalGrid.Localization.VGridStringId.RowCustomizationNewCategoryFormLabelText:
                    return "标题";
                case DevExpress.XtraVerticalGrid.Localization.VGridStringId.RowCustomizationNewCategoryText:
                    return "新增...";
                case DevExpress.XtraVerticalGrid.Localization.VGridStringId.RowCustomizationDeleteCategoryText:
                    return "删除...";
                case DevExpress.XtraVerticalGrid.Localization.VGridStringId.RowCustomizationTabPageCategoriesText:
                    return "类别";
                case DevExpress.XtraVerticalGrid.Localization.VGridStringId.RowCustomizationTabPageRowsText:
                    return "行";
                case DevExpress.XtraVerticalGrid.Localization.VGridStringId.InvalidRecordExceptionText:
                    return "是否确定修改？";
                case DevExpress.XtraVerticalGrid.Localization.VGridStringId.StyleCreatorName:
                    return "自定义式样";
                // Any id not matched above falls through to the base lookup, so every
                // VGridStringId still gets a string.
                default:
                    return base.GetLocalizedString(id);
            }
        }
    }
}
