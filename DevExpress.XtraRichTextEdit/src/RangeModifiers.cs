/*
 * Modifiers that change one formatting property of a text range, or the style of a paragraph, by
 * recording an undoable history item and applying it at once. Each ModifyTextRange fills in the
 * piece-table index of the range and the new value, adds the item to History and calls Redo. The
 * boolean and color modifiers share that body and differ only in the history item their subclass
 * creates. RangeFontModifier splits a Font into six such items inside one history transaction.
 */
using System.Drawing;
using DevExpress.XtraRichTextEdit.Utils;

namespace DevExpress.XtraRichTextEdit {
	/// <summary>
	/// Base for property changes; ModifyParagraph throws unless a subclass overrides it, and among
	/// these classes only the character style modifier does.
	/// </summary>
	public abstract class RangePropertyModifier {
		public abstract void ModifyTextRange(DocumentManager documentManager, TextRange range, int rangeIndex);
		public virtual void ModifyParagraph(DocumentManager documentManager, ParagraphRange paragraph, int rangeIndex) {
			Exceptions.ThrowInternalException();
		}
		protected RangePropertyModifier() {
		}
	}
	/// <summary>
	/// Assigns a style index to a text range or to a paragraph range.
	/// </summary>
	public class RangeCharacterStyleModifier : RangePropertyModifier {
		int styleIndex;
		public RangeCharacterStyleModifier(int styleIndex) {
			this.styleIndex = styleIndex;
		}
		public int StyleIndex { get { return styleIndex; } }
		public override void ModifyTextRange(DocumentManager documentManager, TextRange range, int rangeIndex) {
			TextRangeChangeCharacterStyleHistoryItem item = new TextRangeChangeCharacterStyleHistoryItem();
			item.PieceTableIndex = rangeIndex;
			item.NewStyleIndex = styleIndex;
			// The old formatting options index and old style index are stored so that undo can
			// restore both.
			item.OldFormattingOptionsIndex = range.FormattingOptionsIndex;
			item.OldStyleIndex = range.StyleIndex;
			documentManager.History.Add(item);
			item.Redo(documentManager);
		}
		public override void ModifyParagraph(DocumentManager documentManager, ParagraphRange paragraph, int rangeIndex) {
			ChangeParagraphStyleHistoryItem item = new ChangeParagraphStyleHistoryItem();
			item.PieceTableIndex = rangeIndex;
			item.NewStyleIndex = styleIndex;
			item.OldStyleIndex = paragraph.StyleIndex;
			documentManager.History.Add(item);
			item.Redo(documentManager);
		}
	}
	/// <summary>
	/// Sets one boolean font property; the subclass picks which one through CreateHistoryItem.
	/// </summary>
	public abstract class RangeBooleanPropertyModifier : RangePropertyModifier {
		bool val;
		protected RangeBooleanPropertyModifier(bool val) {
			this.val = val;
		}
		public bool Value { get { return val; } }
		public override void ModifyTextRange(DocumentManager documentManager, TextRange range, int rangeIndex) {
			TextRangeChangeBooleanPropertyHistoryItem item = CreateHistoryItem();
			item.PieceTableIndex = rangeIndex;
			item.NewValue = Value;
			documentManager.History.Add(item);
			item.Redo(documentManager);
		}
		/// <summary>
		/// Returns a fresh item each call, because every modified range needs its own history
		/// entry.
		/// </summary>
		protected abstract TextRangeChangeBooleanPropertyHistoryItem CreateHistoryItem();
	}
	/// <summary>
	/// Sets one color property; the subclass picks foreground or background through
	/// CreateHistoryItem.
	/// </summary>
	public abstract class RangeColorPropertyModifier : RangePropertyModifier {
		Color val;
		protected RangeColorPropertyModifier(Color val) {
			this.val = val;
		}
		public Color Value { get { return val; } }
		public override void ModifyTextRange(DocumentManager documentManager, TextRange range, int rangeIndex) {
			TextRangeChangeColorPropertyHistoryItem item = CreateHistoryItem();
			item.PieceTableIndex = rangeIndex;
			item.NewValue = Value;
			documentManager.History.Add(item);
			item.Redo(documentManager);
		}
		protected abstract TextRangeChangeColorPropertyHistoryItem CreateHistoryItem();
	}
	public class RangeFontNamePropertyModifier : RangePropertyModifier {
		string val;
		protected RangeFontNamePropertyModifier(string val) {
			this.val = val;
		}
		public override void ModifyTextRange(DocumentManager documentManager, TextRange range, int rangeIndex) {
			TextRangeChangeFontNameHistoryItem item = new TextRangeChangeFontNameHistoryItem();
			item.PieceTableIndex = rangeIndex;
			item.NewValue = val;
			documentManager.History.Add(item);
			item.Redo(documentManager);
		}
	}
	public class RangeFontSizePropertyModifier : RangePropertyModifier {
		int val;
		protected RangeFontSizePropertyModifier(int val) {
			this.val = val;
		}
		public override void ModifyTextRange(DocumentManager documentManager, TextRange range, int rangeIndex) {
			TextRangeChangeFontSizeHistoryItem item = new TextRangeChangeFontSizeHistoryItem();
			item.PieceTableIndex = rangeIndex;
			item.NewValue = val;
			documentManager.History.Add(item);
			item.Redo(documentManager);
		}
	}
	public class RangeFontBoldModifier : RangeBooleanPropertyModifier {
		public RangeFontBoldModifier(bool bold) : base(bold) { }
		protected override TextRangeChangeBooleanPropertyHistoryItem CreateHistoryItem() {
			return new TextRangeChangeFontBoldHistoryItem();
		}
	}
	public class RangeFontItalicModifier : RangeBooleanPropertyModifier {
		public RangeFontItalicModifier(bool italic) : base(italic) { }
		protected override TextRangeChangeBooleanPropertyHistoryItem CreateHistoryItem() {
			return new TextRangeChangeFontItalicHistoryItem();
		}
	}
	public class RangeFontUnderlineModifier : RangeBooleanPropertyModifier {
		public RangeFontUnderlineModifier(bool underline) : base(underline) { }
		protected override TextRangeChangeBooleanPropertyHistoryItem CreateHistoryItem() {
			return new TextRangeChangeFontUnderlineHistoryItem();
		}
	}
	public class RangeFontStrikeoutModifier : RangeBooleanPropertyModifier {
		public RangeFontStrikeoutModifier(bool strikeout) : base(strikeout) { }
		protected override TextRangeChangeBooleanPropertyHistoryItem CreateHistoryItem() {
			return new TextRangeChangeFontStrikeoutHistoryItem();
		}
	}
	public class RangeBackColorModifier : RangeColorPropertyModifier {
		public RangeBackColorModifier(Color backColor) : base(backColor) { }
		protected override TextRangeChangeColorPropertyHistoryItem CreateHistoryItem() {
			return new TextRangeChangeBackColorHistoryItem();
		}
	}
	public class RangeForeColorModifier : RangeColorPropertyModifier {
		public RangeForeColorModifier(Color foreColor) : base(foreColor) { }
		protected override TextRangeChangeColorPropertyHistoryItem CreateHistoryItem() {
			return new TextRangeChangeForeColorHistoryItem();
		}
	}
	/// <summary>
	/// Applies all six font attributes of a Font (name, size, bold, italic, underline, strikeout)
	/// to a range.
	/// </summary>
	public class RangeFontModifier : RangePropertyModifier {
		Font font;
		/// <summary>
		/// These two fields hold the arguments of the current ModifyTextRange call so that
		/// AddHistoryItem can reach them.
		/// </summary>
		DocumentManager documentManager;
		int rangeIndex;
		public RangeFontModifier(Font font) {
			// A null font is rejected here because every history item below reads from it.
			if (font == null)
				Exceptions.ThrowArgumentException("font", font);
			this.font = font;
		}
		public override void ModifyTextRange(DocumentManager documentManager, TextRange range, int rangeIndex) {
			this.documentManager = documentManager;
			this.rangeIndex = rangeIndex;
			// The transaction groups the six items into one history step; the finally block closes
			// it even if an item throws.
			documentManager.History.BeginTransaction();
			try {
				AddHistoryItem(CreateFontNameHistoryItem());
				AddHistoryItem(CreateFontSizeHistoryItem());
				AddHistoryItem(CreateFontBoldHistoryItem());
				AddHistoryItem(CreateFontItalicHistoryItem());
				AddHistoryItem(CreateFontUnderlineHistoryItem());
				AddHistoryItem(CreateFontStrikeoutHistoryItem());
			}
			finally {
				documentManager.History.EndTransaction();
			}
		}
		/// <summary>
		/// Gives the item its target range, records it and applies it, in the same order as the
		/// other modifiers.
		/// </summary>
		void AddHistoryItem(TextRangeBaseHistoryItem item) {
			item.PieceTableIndex = rangeIndex;
			documentManager.History.Add(item);
			item.Redo(documentManager);
		}
		TextRangeBaseHistoryItem CreateFontNameHistoryItem() {
			TextRangeChangeFontNameHistoryItem result = new TextRangeChangeFontNameHistoryItem();
			result.NewValue = font.Name;
			return result;
		}
		TextRangeBaseHistoryItem CreateFontSizeHistoryItem() {
			TextRangeChangeFontSizeHistoryItem result = new TextRangeChangeFontSizeHistoryItem();
			// The size in points is truncated to an int, so 10.5 points becomes 10.
			result.NewValue = (int)font.SizeInPoints;
			return result;
		}
		TextRangeBaseHistoryItem CreateFontBoldHistoryItem() {
			TextRangeChangeFontBoldHistoryItem result = new TextRangeChangeFontBoldHistoryItem();
			result.NewValue = font.Bold;
			return result;
		}
		TextRangeBaseHistoryItem CreateFontItalicHistoryItem() {
			TextRangeChangeFontItalicHistoryItem result = new TextRangeChangeFontItalicHistoryItem();
			result.NewValue = font.Italic;
			return result;
		}
		TextRangeBaseHistoryItem CreateFontUnderlineHistoryItem() {
			TextRangeChangeFontUnderlineHistoryItem result = new TextRangeChangeFontUnderlineHistoryItem();
			result.NewValue = font.Underline;
			return result;
		}
		TextRangeBaseHistoryItem CreateFontStrikeoutHistoryItem() {
			TextRangeChangeFontStrikeoutHistoryItem result = new TextRangeChangeFontStrikeoutHistoryItem();
			result.NewValue = font.Strikeout;
			return result;
		}
	}
}
