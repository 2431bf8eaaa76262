/*
 * Base visitor for exporting laid-out boxes. ExportRow passes this exporter to the ExportTo of
 * each box in a row, up to GetLastExportBoxInRowIndex. The Export* methods do nothing here until a
 * subclass overrides them. The DocumentManager supplies box text through its piece table and fonts
 * through font info. The class also provides a shared typographic StringFormat builder and a row
 * content bounds helper.
 */
#region Using directives

using System;
using DevExpress.XtraRichTextEdit.Utils;
using System.Drawing;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
#endregion

namespace DevExpress.XtraRichTextEdit {
	public abstract class BoxExporter : IBoxExporter, IDisposable {
		#region Static
		/// <summary>
		/// Unions the bounds of every box except a trailing paragraph mark. A row with no boxes, or
		/// with only a paragraph mark, gives Rectangle.Empty. While the accumulator is empty it is
		/// replaced rather than unioned, so the (0,0) origin of Rectangle.Empty is not pulled into
		/// the result.
		/// </summary>
		public static Rectangle CalcRowContentBounds(Row row) {
			Rectangle result = Rectangle.Empty;
			int count = row.Boxes.Count;
			if((count > 0) && (row.Boxes[count - 1] is ParagraphMarkBox))
				count--;
			for(int i = 0; i < count; i++)
				result = result.IsEmpty ? row.Boxes[i].Bounds : Rectangle.Union(result, row.Boxes[i].Bounds);
			return result;
		}
		#endregion

		DocumentManager docManager;
		protected BoxExporter(DocumentManager docManager) {
			if(docManager == null)
				Exceptions.ThrowArgumentException("docManager", docManager);
			this.docManager = docManager;
		}
		protected static StringFormat CreateStringFormat() {
			// Cloned so the shared GenericTypographic instance is never modified; the caller owns
			// and must dispose the returned format.
			StringFormat format = (StringFormat)StringFormat.GenericTypographic.Clone();
			// Trailing spaces are measured and text is neither wrapped nor clipped. Clearing
			// LineLimit lets a line that only partly fits still be drawn.
			format.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap | StringFormatFlags.NoClip;
			format.FormatFlags &= ~StringFormatFlags.LineLimit;
			return format;
		}
		public DocumentManager DocManager { get { return docManager; } }
		protected Font GetBoxFont(FormatterRangeInfo box) {
			return box.GetFontInfo(DocManager).Font;
		}
		protected string GetBoxText(FormatterRangeInfo box) {
			return box.GetText(DocManager.PieceTable);
		}
		/// <summary>
		/// By default every box is exported, including a trailing paragraph mark.
		/// </summary>
		protected virtual int GetLastExportBoxInRowIndex(Row row) {
			return row.Boxes.Count - 1;
		}
		/// <summary>
		/// Moves the text rectangle down by the font's Free value and leaves X, width and height
		/// unchanged. For example, Y 100 with Free 3 gives Y 103.
		/// </summary>
		protected RectangleF CorrectTextDrawingBounds(Box box, RectangleF textBounds) {
			int free = box.GetFontInfo(DocManager).Free;
			RectangleF bounds = textBounds;
			bounds.Y += free;
			return bounds;
		}
		public virtual void ExportRow(Row row) {
			BoxCollection boxes = row.Boxes;
			int lastIndex = GetLastExportBoxInRowIndex(row);
			for(int i = 0; i <= lastIndex; i++)
				boxes[i].ExportTo(this);
		}
		public virtual void ExportTextBox(TextBox box) { }
		public virtual void ExportHyphenBox(HyphenBox box) { }
		public virtual void ExportInlinePictureBox(InlinePictureBox box) { }
		public virtual void ExportSpaceBox(SpaceBox box) { }
		public virtual void ExportTabSpaceBox(TabSpaceBox box) { }
		public virtual void ExportLineBreakBox(LineBreakBox box) { }
		public virtual void ExportParagraphMarkBox(ParagraphMarkBox box) { }
		protected virtual void Dispose(bool disposing) {
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The finalizer path passes false, so overrides must not touch managed objects in that
		/// case.
		/// </summary>
		~BoxExporter() {
			Dispose(false);
		}
	}
}
