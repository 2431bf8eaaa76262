/*
 * Holds a caret position and the character-level counterpart of the border model.
 * CharacterFormattingInfo carries font name, size, style flags and colors, compared by value.
 * CharacterFormattingOptions is a bit mask telling which of those nine values are set explicitly.
 * Clone, Equals and GetHashCode work as in the border info and option classes.
 */
using System;
using System.Drawing;
using DevExpress.XtraRichTextEdit.Utils;
namespace DevExpress.XtraRichTextEdit {
	#region Caret
	/// <summary>
	/// Holds a non-negative position.
	/// </summary>
	public class Caret {
		int logPosition;
		public Caret() {
		}
		public int LogPosition {
			get { return logPosition; }
			// Negative values are rejected; re-assigning the current value returns before the
			// store.
			set {
				if (value < 0)
					Exceptions.ThrowArgumentException("logPosition", value);
				if (logPosition == value)
					return;
				logPosition = value;
  		  	}
		}
	}
	#endregion
	#region CharacterFormattingInfo
	public class CharacterFormattingInfo {
		string fontName;
		int fontSize;
		bool fontBold;
		bool fontItalic;
		bool fontStrikeout;
		bool fontUnderline;
		bool allCaps;
		Color foreColor;
		Color backColor;
/// <summary>
/// FontSize stays 0 until it is set. BackColor starts Transparent while ForeColor starts Empty, so
/// a default instance differs in its two colors.
/// </summary>
public CharacterFormattingInfo() {
			this.fontName = string.Empty;
			this.foreColor = Color.Empty;
			this.backColor = Color.Transparent;
		}
		public string FontName { get { return fontName; } set { fontName = value; }}
		public int FontSize { get { return fontSize; } set { 
				// Size must be positive. CopyFrom assigns the field directly, so an unset
				// size of 0 is copied as is.
				if (value <= 0)
					Exceptions.ThrowArgumentException("FontSize", value);
				fontSize = value; 
			}}
		public bool FontBold { get { return fontBold; } set { fontBold = value; }}
		public bool FontItalic { get { return fontItalic; } set { fontItalic = value; }}
		public bool FontStrikeout { get { return fontStrikeout; } set { fontStrikeout = value; }}
		public bool FontUnderline { get { return fontUnderline; } set { fontUnderline = value; }}
		public bool AllCaps { get { return allCaps; } set { allCaps = value; }}
		public Color ForeColor { get { return foreColor; } set { foreColor = value; } }
		public Color BackColor { get { return backColor; } set { backColor = value; } }
		public CharacterFormattingInfo Clone() {
			CharacterFormattingInfo result = new CharacterFormattingInfo();
			result.CopyFrom(this);
			return result;
		}
		/// <summary>
		/// Font names are compared case-insensitively; every other field must match exactly.
		/// </summary>
		public override bool Equals(object obj) {
			CharacterFormattingInfo info = (CharacterFormattingInfo)obj;
			return FontSize == info.FontSize && FontBold == info.FontBold &&
				FontItalic == info.FontItalic && FontStrikeout == info.FontStrikeout && FontUnderline == info.FontUnderline && AllCaps == info.AllCaps &&
				ForeColor == info.ForeColor && BackColor == info.BackColor &&
				string.Compare(FontName, info.FontName, true) == 0;
		}
		public override int GetHashCode() {
			// Packs the five flags into bits 4 to 0, where each bit is 1 when its flag is false.
			// Example: with only FontBold set, this gives 16+0+4+2+1 = 23, and with FontSize 10
			// the low part becomes 10<<5 | 23 = 343 before the color and name hashes are mixed in.
			int bits = (AllCaps ? 0 : 1) << 4 | (FontBold ? 0 : 1) << 3 | (FontItalic ? 0 : 1) << 2 | (FontStrikeout ? 0 : 1) << 1 | (FontUnderline ? 0 : 1);
			int foColorHashCode = ForeColor.GetHashCode();
			int backColorHashCode = BackColor.GetHashCode();
			// Lower-casing keeps names that Equals treats as equal, such as Name and NAME, on the
			// same hash.
			int fontHashCode = FontName.ToLower().GetHashCode();
			// The fore color, back color and name hashes are shifted left by 13, 26 and 7 bits,
			// each combined with the matching right shift, before the XOR, so the parts land on
			// different bit positions.
			return (fontSize << 5 | bits) ^ (foColorHashCode << 13 | foColorHashCode >> 19) ^ (backColorHashCode << 26 | backColorHashCode >> 6) ^ (fontHashCode << 7 | fontHashCode >> 25);
		}
		/// <summary>
		/// All nine fields are copied, so Clone returns an instance equal to its source.
		/// </summary>
		public void CopyFrom(CharacterFormattingInfo info) {
			this.FontName = info.FontName;
			this.fontSize = info.FontSize;
			this.FontBold = info.FontBold;
			this.FontItalic = info.FontItalic;
			this.FontStrikeout = info.FontStrikeout;
			this.FontUnderline = info.FontUnderline;
			this.AllCaps = info.AllCaps;
			this.ForeColor = info.ForeColor;
			this.BackColor = info.BackColor;
		}
	}
	#endregion
	#region CharacterFormattingOptions
	/// <summary>
	/// Nine flags, one per CharacterFormattingInfo value, marking which are set explicitly; they
	/// are stored and compared the same way as the border options.
	/// </summary>
	public class CharacterFormattingOptions {
		Mask val;
		internal Mask Value { get { return val; } set { val = value; } }
		public bool UseFontName { get { return GetVal(Mask.UseFontName); } set { SetVal(Mask.UseFontName, value); } }
		public bool UseFontSize { get { return GetVal(Mask.UseFontSize); } set { SetVal(Mask.UseFontSize, value); } }
		public bool UseFontBold { get { return GetVal(Mask.UseFontBold); } set { SetVal(Mask.UseFontBold, value); } }
		public bool UseFontItalic { get { return GetVal(Mask.UseFontItalic); } set { SetVal(Mask.UseFontItalic, value); } }
		public bool UseFontStrikeout { get { return GetVal(Mask.UseFontStrikeout); } set { SetVal(Mask.UseFontStrikeout, value); } }
		public bool UseFontUnderline { get { return GetVal(Mask.UseFontUnderline); } set { SetVal(Mask.UseFontUnderline, value); } }
		public bool UseAllCaps { get { return GetVal(Mask.UseAllCaps); } set { SetVal(Mask.UseAllCaps, value); } }
		public bool UseForeColor { get { return GetVal(Mask.UseForeColor); } set { SetVal(Mask.UseForeColor, value); } }
		public bool UseBackColor { get { return GetVal(Mask.UseBackColor); } set { SetVal(Mask.UseBackColor, value); } }
		/// <summary>
		/// Example: setting UseFontBold (4) and then UseForeColor (128) gives 132; clearing
		/// UseFontBold then leaves 128.
		/// </summary>
		private void SetVal(Mask mask, bool bitVal) {
			if (bitVal)
				this.val |= mask;
			else
				val = (Mask)((int)val & ~(int)mask);
		}
		private bool GetVal(Mask mask) {
			return ((val & mask) != 0);
		}
public CharacterFormattingOptions() {
		}
		internal CharacterFormattingOptions(Mask val) {
			this.val = val;
		}
		public CharacterFormattingOptions Clone() {
			return new CharacterFormattingOptions(val);
		}
		public override bool Equals(object obj) {
			CharacterFormattingOptions options = (CharacterFormattingOptions)obj;
			return options.Value == this.Value;
		}
		public override int GetHashCode() {
			return (int)Value;
		}
		#region Mask
		/// <summary>
		/// Flags occupy bits 0 to 8; UseAll (Int32.MaxValue) sets every one of them.
		/// </summary>
		public enum Mask {
			UseNone				= 0,
			UseFontName			= 1 << 0,
			UseFontSize			= 1 << 1,
			UseFontBold			= 1 << 2,
			UseFontItalic		= 1 << 3,
			UseFontStrikeout	= 1 << 4,
			UseFontUnderline	= 1 << 5,
			UseAllCaps			= 1 << 6,
			UseForeColor		= 1 << 7,
			UseBackColor		= 1 << 8,
			UseAll				= Int32.MaxValue
		}
		#endregion
	}
	#endregion
}
