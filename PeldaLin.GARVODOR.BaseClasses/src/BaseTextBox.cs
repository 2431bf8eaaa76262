/*
 * Draws a one-pixel border over the inherited byte-limited text box, in either a normal colour or
 * a hot colour. Mouse and focus overrides record whether the pointer is over the control and
 * request a repaint when hot tracking is on. After the base window procedure handles either of the
 * two messages tested in WndProc, the border is painted straight onto the window DC. Setting any
 * of the three appearance properties also invalidates the control, so a new colour shows at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace PeldaLin.GARVODOR.BaseClasses
{
    /// <summary>
    /// 用户自定义的文本框控件，继承自 PeldaLin.GARVODOR.BaseClasses.TextBoxEx，
    ///  更改了边框外观。
    /// </summary>
    [ToolboxItem(true)]
    public class BaseTextBox : PeldaLin.GARVODOR.BaseClasses.TextBoxEx
    {
        #region 属性
        private bool _HotTrack = true;
        [
        System.ComponentModel.Category("行为"),
        System.ComponentModel.DefaultValue(true),
        System.ComponentModel.Description("获得或设置一个值，指示当鼠标经过控件时控件边框是否发生变化。只在控件的BorderStyle为FixedSingle时有效")
        ]
        public bool HotTrack
        {
            get
            {
                return _HotTrack;
            }
            set
            {
                _HotTrack = value;
                this.Invalidate();
            }
        }
        private Color _BorderColor = Color.FromArgb(0xA7, 0xA6, 0xAA);
        [
        System.ComponentModel.Description("获得或设置控件的边框颜色"),
        System.ComponentModel.DefaultValue(typeof(Color), "#A7A6AA"),
        System.ComponentModel.Category("外观")
        ]
        public Color BorderColor
        {
            get
            {
                return _BorderColor;
            }
            set
            {
                _BorderColor = value;
                this.Invalidate();
            }
        }

        private Color _HotColor = Color.FromArgb(0x33, 0x5E, 0xA8);
        [
        System.ComponentModel.DefaultValue(typeof(Color), "#335EA8"),
        System.ComponentModel.Category("外观"),
        System.ComponentModel.Description("获得或设置当鼠标经过控件时控件的边框颜色。只在控件的BorderStyle为FixedSingle时有效")
        ]
        public Color HotColor
        {
            get
            {
                return _HotColor;
            }
            set
            {
                _HotColor = value;
                this.Invalidate();
            }
        }
        #endregion
        [DllImport("user32.dll")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);
        /// <summary>
        /// Set by mouse move and cleared on mouse leave; WndProc reads it only when the control is
        /// not focused.
        /// </summary>
        private bool _IsMouseOver;

        /// <summary>
        /// Each override repaints only when hot tracking is on, because with it off the border
        /// colour never changes.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            _IsMouseOver = true;
            if (_HotTrack)
            {
                this.Invalidate();
            }
            base.OnMouseMove(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            _IsMouseOver = false;
            if (_HotTrack)
            {
                this.Invalidate();
            }
            base.OnMouseLeave(e);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            if (_HotTrack)
            {
                this.Invalidate();
            }
            base.OnGotFocus(e);
        }
        protected override void OnLostFocus(EventArgs e)
        {
            if (_HotTrack)
            {
                this.Invalidate();
            }
            base.OnLostFocus(e);
        }
        protected override void WndProc(ref Message m)
        {
            // The base procedure runs first so the border is drawn over whatever the default
            // painting produced.
            base.WndProc(ref m);
            if (m.Msg == 0xf || m.Msg == 0x133)
            {
                IntPtr hDC = GetWindowDC(m.HWnd);
                // A zero DC leaves nothing to draw on or release, so the message returns untouched
                // after base handling.
                if (hDC.ToInt32() == 0) return;
                // Only FixedSingle gets the custom border; other styles keep the base drawing.
                if (this.BorderStyle == BorderStyle.FixedSingle)
                {
                    Pen penWin = new Pen(_BorderColor, 1);
                    // Focus wins over hover: a focused control stays hot even after the mouse
                    // leaves, and with HotTrack off the pen keeps BorderColor.
                    if (_HotTrack)
                    {
                        if (this.Focused)
                        {
                            penWin.Color = _HotColor;
                        }
                        else
                        {
                            if (_IsMouseOver)
                            {
                                penWin.Color = _HotColor;
                            }
                            else
                            {
                                penWin.Color = _BorderColor;
                            }
                        }
                    }
                    Graphics g = Graphics.FromHdc(hDC);
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // Width and height minus one put the right and bottom edges on the last pixel,
                    // e.g. width 100 draws its right edge at x = 99.
                    g.DrawRectangle(penWin, 0, 0, this.Width - 1, this.Height - 1);
                    g.Dispose();
                    penWin.Dispose();
                }
                m.Result = IntPtr.Zero;
                // Pairs with GetWindowDC and runs on every path that got a non-zero DC, whatever
                // the border style.
                ReleaseDC(m.HWnd, hDC);
            }
        }
    }
}
