/*
 * Renders an invoice preview onto a GDI+ Graphics surface from XML. DrawText places each content
 * item at the position and font given by the matching format item. DrawLine draws black segments
 * from a point set. Both scale stored coordinates by separate horizontal and vertical factors, so
 * one layout can be drawn at any preview size. The two methods share no state and can be called in
 * either order.
 */
using System;
using System.Drawing;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using System.Xml;
using PeldaLin.GARVODOR.AppConfigService;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 发票预览类
    /// </summary>
    public class FPPreview
    {
        /// <summary>
        /// 打印文字
        /// </summary>
        /// <param name="graphics">绘图面板</param>
        /// <param name="xmlDYNR">打印内容xml</param>
        /// <param name="xmlDYGS">打印格式xml</param>
        /// <param name="xRate">缩放比例</param>
        public static void DrawText(Graphics graphics, string xmlDYNR, string xmlDYGS, float xRate, float yRate)
        {
            XmlDocument docFPNB = new XmlDocument();
            XmlDocument docFPGS = new XmlDocument();
            // Clearing the resolvers keeps LoadXml from fetching external DTDs or entities
            // referenced in the supplied markup.
            docFPNB.XmlResolver = null;
            docFPGS.XmlResolver = null;
            docFPNB.LoadXml(xmlDYNR);
            docFPGS.LoadXml(xmlDYGS);

            // Content and format items are paired purely by document order: the i-th DYNRXM text
            // is drawn with the i-th DYGSXM position and font.
            XmlNodeList list = docFPNB.SelectNodes("DYNR/DYNRXM");
            string[] strNRNR = new string[list.Count];
            //打印内容
            int j = 0;
            foreach (XmlNode node in list)
            {
                strNRNR[j] = node.InnerText;
                j++;
            }
            //格式
            list = docFPGS.SelectNodes("DYGS/DYGSXM");
            string[] strX = new string[list.Count];
            string[] strY = new string[list.Count];
            string[] strFontName = new string[list.Count];
            string[] strFontSize = new string[list.Count];
            j = 0;
            foreach (XmlNode node in list)
            {
                // Every format item must carry X, Y, DYZT and DYZH attributes; if one is missing,
                // the indexer returns null and reading Value throws.
                strX[j] = node.Attributes["X"].Value;
                strY[j] = node.Attributes["Y"].Value;
                strFontName[j] = node.Attributes["DYZT"].Value;
                strFontSize[j] = node.Attributes["DYZH"].Value;
                j++;
            }

            for (int i = 0; i < list.Count; i++)
            {
                // Only positions are scaled, and the font size is used unscaled. For example,
                // X="100" with xRate 0.5 draws at x 50.
                float x = Convert.ToSingle(strX[i]) * xRate;
                float y = Convert.ToSingle(strY[i]) * yRate;
                graphics.DrawString(strNRNR[i], new System.Drawing.Font(strFontName[i], Convert.ToSingle(strFontSize[i])), System.Drawing.Brushes.Black, x, y);
            }
        }

        /// <summary>
        /// 绘制线
        /// </summary>
        /// <param name="graphics">绘图面板</param>
        /// <param name="linePointString">线段点对信息</param>
        public static void DrawLine(Graphics graphics, string linePointString, float xRate, float yRate)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(linePointString);
            // Each Point element supplies one segment through its startX, startY, endX and endY
            // attributes.
            XmlNodeList nodeList = doc.SelectNodes("PointSet/Point");
            Point[] arrayPointStart = new Point[nodeList.Count];
            Point[] arrayPointEnd = new Point[nodeList.Count];
            int k = 0;
            foreach (XmlNode node in nodeList)
            {
                // Coordinates are scaled as floats and then rounded to whole pixels by
                // Convert.ToInt32. For example, startX "10.6" with xRate 1.0 becomes 11.
                int x = Convert.ToInt32(Convert.ToSingle(node.Attributes["startX"].Value) * xRate);
                int y = Convert.ToInt32(Convert.ToSingle(node.Attributes["startY"].Value) * yRate);
                arrayPointStart[k] = new Point(x, y);
                x = Convert.ToInt32(Convert.ToSingle(node.Attributes["endX"].Value) * xRate);
                y = Convert.ToInt32(Convert.ToSingle(node.Attributes["endY"].Value) * yRate);
                arrayPointEnd[k] = new Point(x, y);
                k++;
            }
            // Segments are drawn independently, so no path joins the end of one to the start of
            // the next.
            for (int i = 0; i < nodeList.Count; i++)
            {
                graphics.DrawLine(System.Drawing.Pens.Black, arrayPointStart[i], arrayPointEnd[i]);
            }
        }

        /// <summary>
        /// 发票票头
        /// </summary>
        public static string invoiceHeadText = "示 例 省 地 方 税 务 统 一 发 票";
    }
}
