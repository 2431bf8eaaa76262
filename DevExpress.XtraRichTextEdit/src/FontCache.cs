/*
 * Builds and caches measured fonts for layout. FontInfo creates a GDI+ font in document units
 * (1/300 inch). If the Font constructor throws, it uses a clone of a 10-point Arial default. From
 * the font it derives whole-unit ascent, descent, spare line space and the widths of a few marker
 * characters, using one shared screen Graphics. FontCache returns an integer index for each name,
 * size and style combination, creating the FontInfo on the first request and reusing it
 * afterwards; callers then resolve the index through the indexer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Text;
#region FontInfo
namespace DevExpress.XtraRichTextEdit {
	public class FontInfo : IDisposable {
		Font font;
		int ascent;
		int descent;
		int free;
		int lineSpacing;
		int spaceWidth;
		int nonBreakingSpaceWidth;
		int underscoreWidth;
		int middleDotWidth;
		int dotWidth;
		int dashWidth;
		internal static Font DefaultFont = new Font("Arial", SizeToDocuments(10), FontStyle.Regular, GraphicsUnit.Document);
		/// <summary>
		/// One screen-based Graphics is shared by all instances, and its page unit is Document, so
		/// MeasureString returns widths in the same units as the fonts.
		/// </summary>
		static Graphics measureGraphics = CreateMeasureGraphics();
		static StringFormat measureStringFormat = CreateMeasureStringFormat();
		static Graphics CreateMeasureGraphics() {
			Graphics result = Graphics.FromHwnd(IntPtr.Zero);
			result.PageUnit = GraphicsUnit.Document;
			return result;
		}
		static StringFormat CreateMeasureStringFormat() {
			StringFormat result = (StringFormat)StringFormat.GenericTypographic.Clone();
			// MeasureTrailingSpaces is needed because a lone space or non-breaking space would
			// otherwise measure as zero width; NoWrap with the Int32.MaxValue layout width keeps
			// each string on one line.
			result.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces | StringFormatFlags.NoWrap;
			return result;
		}
		/// <summary>
		/// Converts points (1/72 inch) to document units (1/300 inch) by the factor 300/72 = 25/6,
		/// multiplying first and truncating: 10 pt gives 250 / 6 = 41, not 41.67.
		/// </summary>
		static int SizeToDocuments(int pointSize) {
			return 25 * pointSize / 6;
		}
		public FontInfo(string fontName, int fontSize, bool fontBold, bool fontItalic, bool fontStrikeout, bool fontUnderline) {
			FontStyle style = FontStyle.Regular;
			if (fontBold)
				style |= FontStyle.Bold;
			if (fontItalic)
				style |= FontStyle.Italic;
			if (fontStrikeout)
				style |= FontStyle.Strikeout;
			if (fontUnderline)
				style |= FontStyle.Underline;
			try {
				this.font = new Font(fontName, SizeToDocuments(fontSize), style, GraphicsUnit.Document);
			}
			catch {
				this.font = (Font)DefaultFont.Clone();
			}
			CalculateFontParameters();
		}
		protected FontInfo() {
			CalculateFontParameters();
		}
		public Font Font { get { return font; } }
		public int Ascent { get { return ascent; } }
		public int AscentAndFree { get { return ascent + free; } }
		public int Descent { get { return descent; } }
		public int Free { get { return free; } }
		public int LineSpacing { get { return lineSpacing; } }
		public int SpaceWidth { get { return spaceWidth; } }
		public int NonBreakingSpaceWidth { get { return nonBreakingSpaceWidth; } }
		public int UnderscoreWidth { get { return underscoreWidth; } }
		public int MiddleDotWidth { get { return middleDotWidth; } }
		public int DotWidth { get { return dotWidth; } }
		public int DashWidth { get { return dashWidth; } }
		/// <summary>
		/// Family metrics are in design units, so multiplying by size / em height converts them to
		/// document units, each rounded up. AdjustFontParameters runs once the three vertical
		/// values are set.
		/// </summary>
		protected virtual void CalculateFontParameters() {
			FontFamily fontFamily = font.FontFamily;
			FontStyle fontStyle = font.Style;
			float fontSize = this.font.Size;
			float emHeight = fontFamily.GetEmHeight(fontStyle);
			float fontRatio = fontSize / emHeight;
			this.ascent = (int)Math.Ceiling(fontFamily.GetCellAscent(fontStyle) * fontRatio);
			this.descent = (int)Math.Ceiling(fontFamily.GetCellDescent(fontStyle) * fontRatio);
			this.lineSpacing = (int)Math.Ceiling(fontFamily.GetLineSpacing(fontStyle) * fontRatio);
			AdjustFontParameters();
			SizeF size = measureGraphics.MeasureString(" ", font, Int32.MaxValue, measureStringFormat);
			this.spaceWidth = (int)Math.Ceiling(size.Width);
			SizeF spaceSize = measureGraphics.MeasureString('\u00A0'.ToString(), font, Int32.MaxValue, measureStringFormat);
			this.nonBreakingSpaceWidth = (int)Math.Ceiling(spaceSize.Width);
			SizeF underscoreSize = measureGraphics.MeasureString('_'.ToString(), font, Int32.MaxValue, measureStringFormat);
			this.underscoreWidth = (int)Math.Ceiling(underscoreSize.Width);
			SizeF middleDotSize = measureGraphics.MeasureString('·'.ToString(), font, Int32.MaxValue, measureStringFormat);
			this.middleDotWidth = (int)Math.Ceiling(middleDotSize.Width);
			SizeF dotSize = measureGraphics.MeasureString('.'.ToString(), font, Int32.MaxValue, measureStringFormat);
			this.dotWidth = (int)Math.Ceiling(dotSize.Width);
			SizeF dashSize = measureGraphics.MeasureString('-'.ToString(), font, Int32.MaxValue, measureStringFormat);
			this.dashWidth = (int)Math.Ceiling(dashSize.Width);
		}
		/// <summary>
		/// Free is the line spacing left over above ascent plus descent. When the cell is taller
		/// than the line spacing, the shortfall comes out of descent first and then ascent, so
		/// ascent + descent + free always equals lineSpacing. Example: spacing 40, ascent 45,
		/// descent 3 gives free -8 and descent -5, then ascent 40, descent 0, free 0.
		/// </summary>
		internal void AdjustFontParameters() {
			this.free = this.lineSpacing - this.ascent - this.descent;
			if (free < 0) {
				this.descent += free;
				if (this.descent < 0) {
					this.ascent += this.descent;
					this.descent = 0;
				}
				this.free = 0;
			}
		}
		protected virtual void Dispose(bool disposing) {
			if (disposing && this.font != null) {
				this.font.Dispose();
				this.font = null;
			}
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~FontInfo() {
			Dispose(false);
		}
	}
	#endregion
	#region FontCache
	public class FontCache : IDisposable {
		#region Fields
		Hashtable indexHash = new Hashtable();
		ArrayList fontInfoList = new ArrayList();
		#endregion
		public FontInfo this[int index] { get { return (FontInfo)fontInfoList[index]; } }
		/// <summary>
		/// An identical request returns the stored index; otherwise a new FontInfo is created,
		/// appended and keyed. Names differing only in case share a key because the name is
		/// lower-cased.
		/// </summary>
		public int CalcFontIndex(string fontName, int fontSize, bool fontBold, bool fontItalic, bool fontStrikeout, bool fontUnderline) {
			long hash = CalcHash(fontName, fontSize, fontBold, fontItalic, fontStrikeout, fontUnderline);
			object itemIndex = indexHash[hash];
			if (itemIndex == null)
				return CreateFontInfo(hash, fontName, fontSize, fontBold, fontItalic, fontStrikeout, fontUnderline);
			else
				return (int)itemIndex;
		}
		static long CalcHash(string fontName, int fontSize, bool fontBold, bool fontItalic, bool fontStrikeout, bool fontUnderline) {
			// Packs the request into one key: the low four bits hold bold, italic, strikeout and
			// underline, each set when that style is off; the size starts at bit 4; the hash of
			// the lower-cased name is shifted into the upper 32 bits. Example: size 10, bold only
			// gives options 0111 = 7 plus 10 << 4 = 160, so 167 in the low part.
			long options = ((fontBold ? 0 : 1) << 3) |
				((fontItalic ? 0 : 1) << 2) |
				((fontStrikeout ? 0 : 1) << 1) |
				((fontUnderline ? 0 : 1));
			long fontNameHash = fontName.ToLower().GetHashCode();
			return (fontSize << 4) + options + (fontNameHash << 32);
		}
		int CreateFontInfo(long hash, string fontName, int fontSize, bool fontBold, bool fontItalic, bool fontStrikeout, bool fontUnderline) {
			FontInfo fontInfo = new FontInfo(fontName, fontSize, fontBold, fontItalic, fontStrikeout, fontUnderline);
			int result = fontInfoList.Add(fontInfo);
			indexHash[hash] = result;
			return result;
		}
		protected virtual void Dispose(bool disposing) {
			if (disposing) {
				DisposeContent();
			}
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~FontCache() {
			Dispose(false);
		}
		/// <summary>
		/// Every cached font is disposed, then the list and the key table are cleared together so
		/// no key is left pointing at a removed index.
		/// </summary>
		void DisposeContent() {
			int count = this.fontInfoList.Count;
			for (int i = 0; i < count; i++)
				this[i].Dispose();
			this.fontInfoList.Clear();
			this.indexHash.Clear();
		}
	}
	#endregion
}
