/*
 * Layout helpers: rounding up, centering two widths, measuring text in the default system font,
 * and three green legend painters picked by index. Also a comparer for number strings in which a
 * leading 'B' marks a negative value.
 */
using System;
using System.Drawing;
using System.Collections;

namespace GARVODOR.XMGL.ZGT {
    public delegate void DrawLegendMothd(Graphics gh, float x, float y, float legend_wid, float legend_height);
    public static class Utils
    {
        /// <summary>
        /// Rounds any fractional value up. 2.3 gives floor(3.3)=3, -2.3 gives floor(-1.3)=-2, and
        /// an exact 4.0 stays 4.
        /// </summary>
        public static int ConvertFloatToInt(float input) {
            double pInput=input;
            if (Double.Equals(pInput,Math.Truncate(pInput))) {
                return (int)pInput;
            } else {
                return (int)Math.Floor(pInput+1);
            }

        }

        /// <summary>
        /// Centers the narrower width against the wider one, starting from xpt1. Widths 10 and 20
        /// move xpt1 by 5. Widths 20 and 10 with xpt1=3 set xpt2 to 8. Equal widths set xpt2 to
        /// xpt1.
        /// </summary>
        public static void GetAligment(float width1,float width2,ref float xpt1,ref float xpt2) {
            if(width2>width1){
                xpt1 = xpt1 + (width2 - width1) / 2;
            }else{
                xpt2 = (width1 - width2) / 2+xpt1;
            }

        }

        /// <summary>
        /// The throwaway 100x100 bitmap only supplies a Graphics for measuring.
        /// </summary>
        public static float TestTextWidth(string text) {
            using (Graphics gh = Graphics.FromImage(new Bitmap(100, 100))) { 
                return gh.MeasureString(text, SystemFonts.DefaultFont).Width;
            }
        }

        public static float TestTextHeight(string text) {
            using (Graphics gh = Graphics.FromImage(new Bitmap(100, 100))) {
                return gh.MeasureString(text, SystemFonts.DefaultFont).Height;
            }
        }

        private static void DrawEmpty(Graphics gh,float x,float y,float legend_wid,float legend_height) {
            gh.DrawRectangle(new Pen(Color.Green), (float)x, (float)y, (float)legend_wid, (float)legend_height);
        }
        private static void DrawHalf(Graphics gh, float x, float y, float legend_wid, float legend_height) {
            gh.DrawRectangle(new Pen(Color.Green), (float)x, (float)y, (float)legend_wid, (float)legend_height);
            gh.FillRectangle(new SolidBrush(Color.Green), x + (float)legend_wid / 2, y, (float)legend_wid / 2, (float)legend_height);
        }
        private static void DrawFull(Graphics gh, float x, float y, float legend_wid, float legend_height) {
            gh.FillRectangle(new SolidBrush(Color.Green), x, y, legend_wid, legend_height);
        }

        /// <summary>
        /// Index 0 draws an empty outline, 1 also fills the right half, and 2 fills the whole box.
        /// </summary>
        public static DrawLegendMothd[] DrawLegendMothds = new DrawLegendMothd[] { DrawEmpty, DrawHalf, DrawFull };
    }

    public class DigitComparer : IComparer {
        private bool isdesc;

        public DigitComparer() {
            isdesc = false;
        }
        public DigitComparer(bool isdesc) {
            this.isdesc = isdesc;
        }
        #region IComparer 成员

        /// <summary>
        /// Compares the integer form of each string, where a 'B' prefix negates: "B2" is -2, so
        /// ascending order runs B2, B1, 1, 2. Any other non-numeric text makes int.Parse throw, and
        /// isdesc flips the sign of the result.
        /// </summary>
        public int Compare(object x, object y) {
            int x1 = x.ToString()[0] == 'B' ? -int.Parse(x.ToString().Substring(1)) : int.Parse(x.ToString());
            int y1 = y.ToString()[0] == 'B' ? -int.Parse(y.ToString().Substring(1)) : int.Parse(y.ToString());
            int result=0;
            if (x1 == y1) {
                result= 0;
            } else if (x1 < y1) {
                result= -1;
            } else {
                result=1;
            }
            if (isdesc) {
                result = -result;
            }
            return result;
        }
        #endregion
    }
}
