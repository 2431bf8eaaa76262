/*
 * A run of text in a paragraph whose character properties are resolved in three levels. Explicit
 * formatting applies when its Use flag is set; otherwise the range's style applies if StyleIndex
 * is non-negative; otherwise the paragraph's character style applies. The public properties read
 * through these resolvers. Style and font changes reset the font cache index that Measure uses to
 * look up font data. The class also decides when two adjacent ranges can be joined and applies
 * AllCaps when text is read.
 */
using System;
using System.Drawing;

namespace DevExpress.XtraRichTextEdit {
	using DevExpress.XtraRichTextEdit.Layout;
	using DevExpress.XtraRichTextEdit.RtfExport.Native;
	using System.Text;
	using System.Web.UI.WebControls;
	using DevExpress.XtraRichTextEdit.Utils;

	public class TextRange : TextRangeBase {
		private Paragraph paragraph;
		/// <summary>
		/// -1 means the range has no character style of its own and falls back to the paragraph's
		/// character style.
		/// </summary>
		private int styleIndex = -1;
		#region TextRange
		public TextRange(Paragraph paragraph) {
			Paragraph = paragraph;
		}
		public TextRange(Paragraph paragraph, int startIndex, int length) : base(startIndex, length) {
			Paragraph = paragraph;
		}
		#endregion
		public override int StyleIndex {
			get { return styleIndex; }
			// Only a real change resets the font cache index, so setting the same style again
			// keeps the cached font.
			set {
				if (styleIndex == value)
					return;
				styleIndex = value;
				ResetFontCacheIndex();
			}
		}
		public override Paragraph Paragraph {
			get { return paragraph; }
			set {
				if (value == null)
					Exceptions.ThrowArgumentException("Paragraph", value);
				paragraph = value;
			}
		}
		#region Properties
		/// <summary>
		/// Each Get method below follows the same order: explicit formatting, then the range style,
		/// then the paragraph's character style.
		/// </summary>
		protected override string GetFontName() {
			if (FormattingOptions.UseFontName)
				return base.GetFontName();
			if (StyleIndex >= 0)
				return Style.FontName;
			else
				return Paragraph.CharacterStyle.FontName;
		}
		protected override int GetFontSize() {
			if (FormattingOptions.UseFontSize)
				return base.GetFontSize();
			if (StyleIndex >= 0)
				return Style.FontSize;
			else
				return Paragraph.CharacterStyle.FontSize;
		}
		protected override bool GetFontBold() {
			if (FormattingOptions.UseFontBold)
				return base.GetFontBold();
			if (StyleIndex >= 0)
				return Style.FontBold;
			else
				return Paragraph.CharacterStyle.FontBold;
		}
		protected override bool GetFontItalic() {
			if (FormattingOptions.UseFontItalic)
				return base.GetFontItalic();
			if (StyleIndex >= 0)
				return Style.FontItalic;
			else
				return Paragraph.CharacterStyle.FontItalic;
		}
		protected override bool GetFontStrikeout() {
			if (FormattingOptions.UseFontStrikeout)
				return base.GetFontStrikeout();
			if (StyleIndex >= 0)
				return Style.FontStrikeout;
			else
				return Paragraph.CharacterStyle.FontStrikeout;
		}
		protected override bool GetFontUnderline() {
			if (FormattingOptions.UseFontUnderline)
				return base.GetFontUnderline();
			if (StyleIndex >= 0)
				return Style.FontUnderline;
			else
				return Paragraph.CharacterStyle.FontUnderline;
		}
		protected override bool GetAllCaps() {
			if (FormattingOptions.UseAllCaps)
				return base.GetAllCaps();
			if (StyleIndex >= 0)
				return Style.AllCaps;
			else
				return Paragraph.CharacterStyle.AllCaps;
		}
		protected override Color GetForeColor() {
			if (FormattingOptions.UseForeColor)
				return base.GetForeColor();
			if (StyleIndex >= 0)
				return Style.ForeColor;
			else
				return Paragraph.CharacterStyle.ForeColor;
		}
		protected override Color GetBackColor() {
			if (FormattingOptions.UseBackColor)
				return base.GetBackColor();
			if (StyleIndex >= 0)
				return Style.BackColor;
			else
				return Paragraph.CharacterStyle.BackColor;
		}
		public string FontName { get { return GetFontName(); } set { SetFontNameCore(value); } }
		public int FontSize { get { return GetFontSize(); } set { SetFontSizeCore(value); } }
		public bool FontBold { get { return GetFontBold(); } set { SetFontBoldCore(value); } }
		public bool FontItalic { get { return GetFontItalic(); } set { SetFontItalicCore(value); } }
		public bool FontStrikeout { get { return GetFontStrikeout(); } set { SetFontStrikeoutCore(value); } }
		public bool FontUnderline { get { return GetFontUnderline(); } set { SetFontUnderlineCore(value); } }
		public bool AllCaps { get { return GetAllCaps(); } set { SetAllCapsCore(value); } }
		public Color ForeColor { get { return GetForeColor(); } set { SetForeColorCore(value); } }
		public Color BackColor { get { return GetBackColor(); } set { SetBackColorCore(value); } }
		#endregion
		/// <summary>
		/// Compares resolved values, so a property inherited from a style matches as long as its
		/// effective value is equal.
		/// </summary>
		public bool MatchFormatting(CharacterFormattingInfo formatting) {
			return FontName == formatting.FontName &&
				   FontSize == formatting.FontSize &&
				   FontBold == formatting.FontBold &&
				   FontItalic == formatting.FontItalic &&
				   FontStrikeout == formatting.FontStrikeout &&
				   FontUnderline == formatting.FontUnderline &&
				   AllCaps == formatting.AllCaps &&
				   ForeColor == formatting.ForeColor &&
				   BackColor == formatting.BackColor;
		}
		/// <summary>
		/// Only properties whose resolved value differs are assigned, so equal values never reach
		/// their setters.
		/// </summary>
		public void ApplyFormatting(CharacterFormattingInfo formatting) {
			if (FontName != formatting.FontName) FontName = formatting.FontName;
			if (FontSize != formatting.FontSize) FontSize = formatting.FontSize;
			if (FontBold != formatting.FontBold) FontBold = formatting.FontBold;
			if (FontItalic != formatting.FontItalic) FontItalic = formatting.FontItalic;
			if (FontStrikeout != formatting.FontStrikeout) FontStrikeout = formatting.FontStrikeout;
			if (FontUnderline != formatting.FontUnderline) FontUnderline = formatting.FontUnderline;
			if (AllCaps != formatting.AllCaps) AllCaps = formatting.AllCaps;
			if (ForeColor != formatting.ForeColor) ForeColor = formatting.ForeColor;
			if (BackColor != formatting.BackColor) BackColor = formatting.BackColor;
		}
		protected override void OnFontChanged() {
			base.OnFontChanged();
			ResetFontCacheIndex();
		}
		/// <summary>
		/// All four indices are copied, including the font cache index, so the range uses the same
		/// cached font as the source.
		/// </summary>
		public void InheritStyleAndFormattingFrom(TextRange range) {
			if (range == null) {
				Exceptions.ThrowArgumentException("range", range);
				return;
			}
			StyleIndex = range.StyleIndex;
			FormattingInfoIndex = range.FormattingInfoIndex;
			FormattingOptionsIndex = range.FormattingOptionsIndex;
			InnerFontCacheIndex = range.InnerFontCacheIndex;
		}
		/// <summary>
		/// Two ranges can be joined only if both are TextRange objects in the same paragraph
		/// instance and lie next to each other in the buffer. A range at 10 with length 5 can join
		/// one starting at 15. They must also share style, formatting info and formatting options
		/// indices.
		/// </summary>
		public override bool CanJoinWith(TextRangeBase nextRange) {
			if (nextRange == null)
				Exceptions.ThrowArgumentException("nextRange", nextRange);
			if (!(nextRange is TextRange))
				return false;
			if (!Object.ReferenceEquals(Paragraph, nextRange.Paragraph))
				return false;
			if (StartIndex + Length != nextRange.StartIndex)
				return false;
			return StyleIndex == nextRange.StyleIndex &&
				FormattingInfoIndex == nextRange.FormattingInfoIndex &&
				FormattingOptionsIndex == nextRange.FormattingOptionsIndex;
		}
		protected internal override void Measure(BoxInfo boxInfo, IObjectMeasurer measurer) {
			// The box's text is read from the piece table and measured with the font stored at
			// this range's font cache index.
			string text = DocumentManager.PieceTable.GetTextFromSingleRange(boxInfo.StartPos, boxInfo.EndPos);
			FontInfo info = DocumentManager.FontCache[FontCacheIndex];
			measurer.MeasureText(boxInfo, text, info);
		}
		protected internal override string GetText(StringBuilder growBuffer, int from, int to) {
			string result = base.GetText(growBuffer, from, to);
			// Uppercasing happens only on output, so the grow buffer keeps the original case;
			// ToUpper uses the current culture.
			if (AllCaps)
				result = result.ToUpper();
			return result;
		}
		/// <summary>
		/// Both Export overloads hand the range back to the exporter, which chooses the output for
		/// a text range.
		/// </summary>
		protected internal override void Export(WebControl parent, IHtmlContentExporter exporter) {
			exporter.Export(parent, this);
		}
		protected internal override void Export(RtfBuilder rtfBuilder, IRtfContentExporter exporter) {
			exporter.Export(rtfBuilder, this);
		}
	}
}
