/*
 * A composite control for entering a foreign-currency amount: a read-only currency box and a
 * numeric rate box share a 20-pixel top row, and a sncInput amount grid sits below them.
 * InitializeComponent builds the three children with a starting layout, and the Resize handler
 * repositions them when the control's size changes. The children are public fields, so callers
 * read and set the currency, rate and amount directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
namespace telnozo.Controls
{
	/// <summary>
	/// 外币录入
	/// </summary>
	public class ForCurrencyEdit : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Shows its value with the numeric "N" format and edits it as a number.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtRate;
        /// <summary>
        /// A 12-digit grid formatted with "{0:F}" that starts at zero; negative values are drawn in
        /// red with no minus sign.
        /// </summary>
        public sncInput txtForValue;
        /// <summary>
        /// Read-only to the user, so its text must be set from code.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtCurrency;
		private System.ComponentModel.Container components = null;

		#region 构造、析构函数
		public ForCurrencyEdit()
		{
			InitializeComponent();
		}
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Layout is suspended and the Properties initialization of both text edits is held open
		/// until all three children are added.
		/// </summary>
		private void InitializeComponent()
		{
            this.txtRate = new DevExpress.XtraEditors.TextEdit();
            this.txtForValue = new sncInput();
            this.txtCurrency = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtRate
            // 
            this.txtRate.EditValue = "";
            this.txtRate.Location = new System.Drawing.Point(81, 3);
            this.txtRate.Name = "txtRate";
            this.txtRate.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtRate.Properties.Appearance.Options.UseFont = true;
            this.txtRate.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtRate.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.txtRate.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtRate.Properties.DisplayFormat.FormatString = "N";
            this.txtRate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRate.Size = new System.Drawing.Size(75, 20);
            this.txtRate.TabIndex = 1;
            // 
            // txtForValue
            // 
            this.txtForValue.BackColor = System.Drawing.Color.White;
            this.txtForValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtForValue.CurrencySymbol = "";
            this.txtForValue.CursorColor = System.Drawing.Color.Blue;
            this.txtForValue.DecimalSeparatorColor = System.Drawing.Color.Red;
            this.txtForValue.DigitalNumber = 12;
            this.txtForValue.DotLength = 1;
            this.txtForValue.FocusedColor = System.Drawing.Color.White;
            this.txtForValue.FontColor = System.Drawing.Color.Black;
            this.txtForValue.FormatString = "{0:F}";
            this.txtForValue.GridLineColor = System.Drawing.Color.Silver;
            this.txtForValue.KilobitSeparatorColor = System.Drawing.Color.Black;
            this.txtForValue.Location = new System.Drawing.Point(0, 20);
            this.txtForValue.Name = "txtForValue";
            this.txtForValue.NegativeColor = System.Drawing.Color.Red;
            this.txtForValue.NegativeFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtForValue.NegativeSign = 1;
            this.txtForValue.OriginValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForValue.ShowNegativeFont = true;
            this.txtForValue.ShowNegativeSign = false;
            this.txtForValue.Size = new System.Drawing.Size(159, 20);
            this.txtForValue.TabIndex = 2;
            this.txtForValue.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtForValue.WorkCellOffset = 0;
            this.txtForValue.WorkCellWidth = 12;
            // 
            // txtCurrency
            // 
            this.txtCurrency.EditValue = "";
            this.txtCurrency.Location = new System.Drawing.Point(0, 2);
            this.txtCurrency.Name = "txtCurrency";
            this.txtCurrency.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCurrency.Properties.Appearance.Options.UseFont = true;
            this.txtCurrency.Properties.Appearance.Options.UseTextOptions = true;
            this.txtCurrency.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtCurrency.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txtCurrency.Properties.ReadOnly = true;
            this.txtCurrency.Size = new System.Drawing.Size(75, 20);
            this.txtCurrency.TabIndex = 0;
            // 
            // ForCurrencyEdit
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.txtForValue);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.txtCurrency);
            this.Name = "ForCurrencyEdit";
            this.Size = new System.Drawing.Size(176, 64);
            this.Resize += new System.EventHandler(this.ForCurrencyEdit_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.txtRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrency.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region 事件
        /// <summary>
        /// 改变控件大小时,重新定位items位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ForCurrencyEdit_Resize(object sender, EventArgs e)
        {
            //币种
            this.txtCurrency.Left = 0;
            // These positions replace the designer's initial layout on every resize.
            this.txtCurrency.Top = 0;
            // This replaces the designer width of 75, so the rate box can take the rest of the
            // row.
            this.txtCurrency.Size = new System.Drawing.Size(31, 20);

            //汇率
            this.txtRate.Left = 30;
            this.txtRate.Top = 0;
            // The rate box starts at 30 while the currency box is 31 wide, so their borders
            // overlap by one pixel; width Width-30 makes it end at the control's right edge.
            this.txtRate.Size = new System.Drawing.Size(this.Width - 30, 20);

            //外币金额
            this.txtForValue.Left = 0;
            // Top 19 against a 20-high top row overlaps the borders by one pixel, as between
            // currency and rate.
            this.txtForValue.Top = 19;
            // The amount grid fills all width and the height below the top row; with Height under
            // 19 this height goes negative, so the control needs at least the 20-pixel row plus
            // room for the grid.
            this.txtForValue.Size = new System.Drawing.Size(this.Width, this.Height - 19);

        }
		#endregion
	}
}
