/*
 * Prints two full-width text lines stacked in one detail band. PassParameters joins each text list
 * into a single string and puts it in its label.
 */
using System.Collections;
using System.Data;
using DevExpress.XtraReports.UI;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 营业税纳税申报表的子报表：异地申报说明与代扣代缴项目说明（主报表未用完的文字）
    /// </summary>
    public class YYSReport3 : XtraReport
    {
        private DetailBand Detail;
        private XRLabel lblDeclaration;
        private XRLabel lblSubstitute;

        public YYSReport3()
        {
            Detail = new DetailBand();
            lblDeclaration = new XRLabel();
            lblSubstitute = new XRLabel();
            lblDeclaration.Name = "lblDeclaration";
            lblSubstitute.Name = "lblSubstitute";
            lblDeclaration.Size = new System.Drawing.Size(650, 25);
            // The second label starts at 25, directly under the first label, which is 25 high. A
            // band height of 50 fits both.
            lblSubstitute.Location = new System.Drawing.Point(0, 25);
            lblSubstitute.Size = new System.Drawing.Size(650, 25);
            Detail.Controls.Add(lblDeclaration);
            Detail.Controls.Add(lblSubstitute);
            Detail.Height = 50;
            Bands.Add(Detail);
        }

        public void PassParameters(DataSet ds, ArrayList foreignDeclarationTextArray, ArrayList foreignSubstituteItemsTextArray)
        {
            lblDeclaration.Text = Join(foreignDeclarationTextArray);
            lblSubstitute.Text = Join(foreignSubstituteItemsTextArray);
        }

        /// <summary>
        /// Joins the items with a full-width semicolon and returns an empty string for a null or
        /// empty list. For example, "A" and "B" give "A；B".
        /// </summary>
        private static string Join(ArrayList list)
        {
            string s = "";
            if (list != null)
                foreach (object o in list)
                    s += (s.Length > 0 ? "；" : "") + o;
            return s;
        }
    }
}
