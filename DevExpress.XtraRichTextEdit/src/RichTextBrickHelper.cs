/*
 * Static helpers for printing and exporting rich text bricks. They adjust a page bottom so it does
 * not cut through a layout row. They wrap RTF export as brick view data and build a one-cell text
 * layout table. They add HTML content to an export control, either as a plain HTML export or as an
 * absolutely positioned, clipped block rendered by the printer.
 */
using System;
using System.Text;
using DevExpress.XtraRichTextEdit;
using System.Drawing;
using Rectangle = System.Drawing.Rectangle;
using RectangleF = System.Drawing.RectangleF;
using Point = System.Drawing.Point;
using Size = System.Drawing.Size;
using SizeF = System.Drawing.SizeF;
using PointF = System.Drawing.PointF;
using DevExpress.XtraPrinting.Export;
using DevExpress.XtraPrinting.Export.Rtf;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Export.Web;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace DevExpress.XtraRichTextEdit {
	public class RichTextBrickHelper {
		/// <summary>
		/// Scans rows column by column and returns the Top of the first row whose content spans
		/// pageBottom (Top inclusive, Bottom exclusive). For a row from 100 to 120, a bottom of 110
		/// gives 100, while 120 is returned unchanged.
		/// </summary>
		public static float ValidateRelativePageBottom(float pageBottom, ColumnCollection columns) {
			Rectangle contentBounds = Rectangle.Empty;
			Rectangle columnBounds = Rectangle.Empty;
			int columnCount = columns.Count;
			for (int columnIndex = 0; columnIndex < columnCount; columnIndex++) {
				Column column = columns[columnIndex];
				int rowCount = column.Rows.Count;
				for (int rowIndex = 0; rowIndex < rowCount; rowIndex++) {
					contentBounds = BoxExporter.CalcRowContentBounds(column.Rows[rowIndex]);
					if (contentBounds.Top <= pageBottom && pageBottom < contentBounds.Bottom)
						return contentBounds.Top;
				}
			}
			return pageBottom;
		}
		/// <summary>
		/// Returns a single BrickViewData whose CustomData holds the RTF produced by
		/// TableCellRtfExporter.
		/// </summary>
		public static BrickViewData[] GetRtfData(DocumentManager docManager, RtfExportHelper rtfExportHelper, BrickStyle style, Rectangle bounds) {
			BrickViewData brickData =
				new BrickViewData(style, bounds);
			brickData[BrickViewDataKind.CustomData] = new TableCellRtfExporter(docManager, rtfExportHelper).Export();
			return new BrickViewData[] { brickData };
		}
		/// <summary>
		/// The table has one row, and its first cell holds the printer's formatted plain text.
		/// </summary>
		public static TextLayoutTable CreateTextLayoutTable(GraphicsDocumentPrinter printer) {
			TextLayoutTable result = new TextLayoutTable();
			result.AddRow(1);
			result[0][0] = printer.GetFormattedPlainText();
			return result;
		}
		public static void AddRtfContentHtmlControl(DocumentManager docManager, GraphicsDocumentPrinter printer, HtmlPSControl control, IScriptContainer scriptContainer,
			Rectangle bounds, Rectangle clipBounds, RectangleF clientClipBounds) {
			// When the brick is not clipped, the whole document is exported as plain HTML;
			// otherwise only the visible part is rendered with an offset.
			if (bounds == clipBounds) {
				control.ContentCell.Controls.Add(CreatePlainHtmlTextControl(docManager, scriptContainer));
			} else {
				control.ContentCell.Style["vertical-align"] = "top";
				// The offset is negative when the clip area begins after the brick; bounds.Left 50
				// with clipBounds.Left 80 gives -30.
				Point offset = new Point(bounds.Left - clipBounds.Left, bounds.Top - clipBounds.Top);
				control.ContentCell.Controls.Add(CreateHtmlControl(printer, scriptContainer, clientClipBounds, offset));
			}
		}
		/// <summary>
		/// Builds a div that is absolutely positioned with hidden overflow and sized to the clip
		/// area. The printer then renders into it at the offset.
		/// </summary>
		static Control CreateHtmlControl(GraphicsDocumentPrinter printer, IScriptContainer scriptContainer, RectangleF clipBounds, Point offset) {
			PointF inchOffset = (PointF)GraphicsUnitConverter.Convert(offset, GraphicsDpi.Pixel, 300f);
			RectangleF inchClipBounds = GraphicsUnitConverter.Convert(clipBounds, GraphicsDpi.Pixel, 300f);
			// Only the size of the clip area is kept; its origin is moved to zero and the position
			// comes from the offset.
			RectangleF newClipBounds = new RectangleF(PointF.Empty, inchClipBounds.Size);
			WebControl contentControlWrapper = new WebControl(HtmlTextWriterTag.Div);
			// The CSS size is converted from pixels to points at 72 per inch.
			SizeF size = GraphicsUnitConverter.Convert(clipBounds.Size, GraphicsDpi.Pixel, 72f);
			string formatStr = "position:absolute;overflow:hidden;height:{0}pt;width:{1}pt";
			// The invariant culture keeps a dot as the decimal separator in the CSS, whatever the
			// current culture is.
			string cssStr = string.Format(CultureInfo.InvariantCulture, formatStr, size.Height, size.Width);
			contentControlWrapper.Attributes.Add("class", scriptContainer.RegisterCssClass(cssStr));
			printer.CreateHtmlContent(scriptContainer, newClipBounds, contentControlWrapper, inchOffset);
			return contentControlWrapper;
		}
		/// <summary>
		/// Exports the whole document into a new div through HtmlContentExporter.
		/// </summary>
		static Control CreatePlainHtmlTextControl(DocumentManager docManager, IScriptContainer scriptContainer) {
			WebControl contentControlWrapper = new WebControl(HtmlTextWriterTag.Div);
			HtmlContentExporter exporter = new HtmlContentExporter(docManager, scriptContainer);
			exporter.Export(contentControlWrapper);
			return contentControlWrapper;
		}
	}
}
