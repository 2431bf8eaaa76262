/*
 * Static helpers for WinForms and DevExpress screens that share no state, so each call stands
 * alone. The three validateText overloads check an edit control's text. On failure they show
 * message 1010509, move focus back to the control and select all of its text. validateString runs
 * a pattern check with no UI. Two setters apply fixed options to a grid view and a grid control,
 * and GetIndicatorWidth picks a row-header width from a row count.
 */
using System;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using PeldaLin.GARVODOR.MsgService;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using DevExpress.XtraGrid;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    public static class Common
    {

        public static bool validateString(string str)
        {
            bool b=true;
            System.Text.RegularExpressions.Regex reg=new System.Text.RegularExpressions.Regex("^[0-9a-zA-Z_\u4e00-\u9fa5]*$");
            b=reg.IsMatch(str);

            return b;
        }


        public static bool validateText(TextEdit txtBox)
        {
            bool b = true;
            string str = txtBox.Text;
            // The text is rejected when NSRXX.SplitChar returns true, and the next check also
            // rejects any square bracket.
            b = !NSRXX.SplitChar(str);
            if (str.IndexOf("[") > -1 || str.IndexOf("]")>-1)
            {
                b = false;
            }
            if (!b)
            {
                // After the message, the whole text is selected in the focused box so the user can
                // retype it straight away.
                MessageDialog.Show(1010509);
                txtBox.Focus();
                txtBox.SelectionStart = 0;
                txtBox.SelectionLength = txtBox.Text.Length;
            }
           
            return b;
        }

        public static bool validateText(System.Windows.Forms.TextBox txtBox)
        {
            bool b = true;
            string str = txtBox.Text;
            b = !NSRXX.SplitChar(str);
            
            if (str.IndexOf("[") > -1 || str.IndexOf("]") > -1)
            {
                b = false;
            }
            if (!b)
            {
                MessageDialog.Show(1010509);
                txtBox.Focus();
                txtBox.SelectionStart = 0;
                txtBox.SelectionLength = txtBox.Text.Length;
            }

            return b;
        }
        public static bool validateText(ComboBoxEdit txtBox)
        {
            bool b = true;
            string str = txtBox.Text;
            // Unlike the two overloads above, this one does not check for brackets, so only
            // NSRXX.SplitChar decides.
            b = !NSRXX.SplitChar(str);
            if (!b)
            {
                MessageDialog.Show(1010509);
                txtBox.Focus();
                txtBox.SelectionStart = 0;
                txtBox.SelectionLength = txtBox.Text.Length;
            }

            return b;
        }


        //设置GRIDVIEW的默认值
        public static void SetGridViewDefaultValue(GridView gridView)
        {
            gridView.OptionsCustomization.AllowFilter = false;//是否允许过滤
            gridView.OptionsCustomization.AllowSort = false;//是否允许排序

            gridView.OptionsMenu.EnableColumnMenu = false;
            gridView.OptionsBehavior.ShowEditorOnMouseUp = true;//鼠标点击单元格后，可以立即出现输入框等编辑控件


            gridView.OptionsCustomization.AllowFilter = false; //是否允许过滤条件
            gridView.OptionsMenu.EnableColumnMenu = false;//不显示菜单
            gridView.OptionsMenu.EnableFooterMenu = false; //设置页脚不可以弹出菜单
            gridView.OptionsMenu.EnableGroupPanelMenu = false;//设置分组面板不可以弹出菜单
            gridView.OptionsNavigation.EnterMoveNextColumn = true;//单击回车移动到右边的列
            gridView.OptionsPrint.AutoWidth = false;//打印的时候打出屏幕的宽度
            // With auto width off, columns keep their own widths and the grid scrolls sideways
            // instead of squeezing columns to fit.
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowDetailButtons = false;//是否显示明细的按钮
            gridView.OptionsView.ShowFilterPanel = false;//是否显示过滤面板
            gridView.OptionsView.ShowFooter = true;//汇总行
            gridView.OptionsView.ShowGroupPanel = false;//是否显示分组面板
            // The focused row and the row shown while the grid has lost focus get the same
            // colours, so the current row looks the same either way.
            gridView.Appearance.FocusedRow.BackColor = Color.FromArgb(229, 244, 255);
            gridView.Appearance.FocusedRow.ForeColor = Color.Black;
            gridView.FocusRectStyle=DrawFocusRectStyle.RowFocus;
            gridView.Appearance.HideSelectionRow.BackColor = Color.FromArgb(229, 244, 255);
            gridView.Appearance.HideSelectionRow.ForeColor = Color.Black;
          


        }

        /// <summary>
        /// 设置GridControl的默认值
        /// </summary>
        /// <param name="gridControl"></param>
        public static void SetGridControlDefaultValue(GridControl gridControl)
        {
            gridControl.LookAndFeel.SkinName = "The Asphalt World";
            gridControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;//换肤
            // SkinName only takes effect because Style is Skin and this flag stops the control
            // following the application-wide look and feel.
            gridControl.LookAndFeel.UseDefaultLookAndFeel = false;//不用默认的皮肤
            gridControl.LookAndFeel.UseWindowsXPTheme = false;
        }

        //得到行头列的列宽
        public static int GetIndicatorWidth(int count)
        {
            // The width grows with the digit count of count: 500 gives 40, 1500 gives 50, and
            // 10000 or more gives 60, while zero or negative counts also give 40.
            if (count <= 999)
            {
                return 40;
            }
            else if (count <= 9999)
            {
                return 50;
            }
            else
            {
                return 60;
            }
        }
    }
}
