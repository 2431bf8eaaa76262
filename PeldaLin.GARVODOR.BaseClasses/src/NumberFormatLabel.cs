/*
 * A Label that, while IsCurrency is on, rewrites plain numeric text as a two-decimal value with
 * thousands separators and keeps the parsed value in Number. All three setters funnel into
 * ChangeFormat, which updates the cached text and Number together before writing the result to the
 * base Label text. Text that is not numeric is shown unchanged, and Number is reset to 0.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Text;
using System.ComponentModel;
using System.Text.RegularExpressions;
namespace PeldaLin.GARVODOR.BaseClasses
{
    /// <summary>
    /// 以tes格式＂###, ###.##＂格式化显示金额的Label
    /// </summary>
    /// <remarks>
    /// 添加属性
    /// 1、<see cref="Number">数值</see>，可以设定为浮点型
    /// 2、<see cref="IsCurrency">是否以tes格式＂###, ###.##＂格式化显示数值</see>
    /// </remarks>
    public partial class NumberFormatLabel : Label
    {

        public NumberFormatLabel()
        {
            InitializeComponent();
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
        }

        private decimal _number;
        private bool isCurrency = true;
        private string _text = string.Empty;
        private bool IsNumberText(string labText)
        {
            if (string.IsNullOrEmpty(labText))
            {
                return false;
            }
            // Accepts an optional minus sign, digits, an optional dot and more digits: "-12",
            // "12." and "3.14" pass, while ".5", "1,234", "+1" and padded text fail.
            Regex reg = new Regex(@"^-?\d+\.?\d*$");
            Match mat = reg.Match(labText);
            return (mat.Value == labText);
        }

        private void ChangeFormat(String _value)
        {
            if (isCurrency && IsNumberText(_value))
            {
                //使用千分号格式化显示
                _number = Decimal.Parse(_value);
                // AwayFromZero sends 1234.565 to 1234.57, shown as "1,234.57"; digit strings
                // beyond decimal's range make Decimal.Parse throw.
                _number = Math.Round(_number, 2, MidpointRounding.AwayFromZero);
                _text = _number.ToString("#,##0.00");
            }
            else
            {
                _text = _value;
                _number = 0;
            }
            base.Text = _text;
        }

        /// <summary>
        /// 表示是否以tes格式＂###, ###.##＂格式化显示数值
        /// </summary>
        public bool IsCurrency
        {
            get
            {
                return isCurrency;
            }
            set
            {
                // Toggling re-runs ChangeFormat on the text currently shown by the base Label.
                if (isCurrency != value)
                {
                    isCurrency = value;
                    this.ChangeFormat(base.Text);
                }
            }
        }


        /// <summary>
        /// 设定和读取数值
        /// </summary>
        [ReadOnly(true)]
        public decimal Number
        {
            get
            {
                return _number;
            }
            set
            {
                //将value对象转换成字符型后交给ChangeFormat格式化为＂###, ###.##＂
                //最后在给this.Text标签赋予格式化后的标签文本
                _number = value;
                // Assigning a number forces currency mode on, so the value always appears
                // formatted.
                isCurrency = true;
                string _value = _number.ToString();
                ChangeFormat(_value);
            }
        }
        /// <summary>
        /// 设定和读取显示文本
        /// </summary>
        public new string Text
        {
            get
            {
                return _text;
            }
            set
            {
                // The comparison is against the cached display text, so a raw string is skipped
                // only when it equals what is already shown.
                if (_text != value)
                {
                    ChangeFormat(value);
                }
            }
        }
    }
}
