/*
 * Owns one document's model: the formatting caches, styles, piece table, font cache and undo
 * history. Each insert command validates its arguments and opens a HistoryTransaction on the
 * current history. It then maps the logical position to a paragraph index by binary search and
 * hands the work to the piece table. The history can be swapped between a normal and an empty
 * implementation, and the old one is disposed first.
 */
#region Using directives
using System;
using System.Drawing;
using DevExpress.XtraRichTextEdit.Utils;
using DevExpress.XtraRichTextEdit.Tables;
#endregion

namespace DevExpress.XtraRichTextEdit {
	public class DocumentManager : IDisposable {
		#region Fields
		FontCache fontCache;
		CharacterFormattingInfoCache characterFormattingInfoCache;
		CharacterFormattingOptionsCache characterFormattingOptionsCache;
		BorderSideFormattingInfoCache borderSideFormattingInfoCache;
		BorderSideFormattingOptionsCache borderSideFormattingOptionsCache;
		ParagraphFormattingInfoCache paragraphFormattingInfoCache;
		ParagraphFormattingOptionsCache paragraphFormattingOptionsCache;
		TabFormattingInfoCache tabFormattingInfoCache;
		InlinePictureInfoCache inlinePictureInfoCache;
		StyleCollection styles;
		History history;
		PieceTable pieceTable;
		Hyphenizer hyphenizer;
		bool hyphenateDocument;
		bool disposed;
		#endregion
		#region .ctor
		public DocumentManager() {
			this.fontCache = new FontCache();
			this.characterFormattingInfoCache = new CharacterFormattingInfoCache();
			this.characterFormattingOptionsCache = new CharacterFormattingOptionsCache();
			this.borderSideFormattingInfoCache = new BorderSideFormattingInfoCache();
			this.borderSideFormattingOptionsCache = new BorderSideFormattingOptionsCache();
			this.paragraphFormattingInfoCache = new ParagraphFormattingInfoCache();
			this.paragraphFormattingOptionsCache = new ParagraphFormattingOptionsCache();
			this.tabFormattingInfoCache = new TabFormattingInfoCache();
			this.inlinePictureInfoCache = new InlinePictureInfoCache();
			// The caches and history are created before this manager is handed to StyleCollection
			// and PieceTable. Moving them later would leave those properties null while those
			// objects are being built.
			SwitchToNormalHistory();
			this.styles = new StyleCollection(this);
			this.pieceTable = new PieceTable(this);
			// Starts the document with one paragraph. With an empty paragraph list,
			// FindParagraphIndex always throws.
			this.pieceTable.InsertFirstParagraph();
		}
		#endregion
		#region Properties
		public CharacterFormattingOptionsCache CharacterFormattingOptionsCache { get { return characterFormattingOptionsCache; } }
		public CharacterFormattingInfoCache CharacterFormattingInfoCache { get { return characterFormattingInfoCache; } }
		public BorderSideFormattingOptionsCache BorderSideFormattingOptionsCache { get { return borderSideFormattingOptionsCache; } }
		public BorderSideFormattingInfoCache BorderSideFormattingInfoCache { get { return borderSideFormattingInfoCache; } }
		public StyleCollection Styles { get { return styles; } }
		public ParagraphFormattingOptionsCache ParagraphFormattingOptionsCache { get { return paragraphFormattingOptionsCache; } }
		public ParagraphFormattingInfoCache ParagraphFormattingInfoCache { get { return paragraphFormattingInfoCache; } }
		public TabFormattingInfoCache TabFormattingInfoCache { get { return tabFormattingInfoCache; } }
		public InlinePictureInfoCache InlinePictureInfoCache { get { return inlinePictureInfoCache; } }
		public History History { get { return history; } }
		public PieceTable PieceTable { get { return pieceTable; } }
		public FontCache FontCache { get { return fontCache; } }
		public bool HyphenateDocument { get { return hyphenateDocument; } set { hyphenateDocument = value; } }
		#endregion
		#region Actions
		public void Undo() {
			this.History.Undo();
		}
		public void Redo() {
			this.History.Redo();
		}
		internal void SwitchToEmptyHistory() {
			// The current history is disposed before it is replaced, so anyone still holding the
			// old History holds a disposed object.
			DisposeHistory();
			history = new EmptyHistory(this);
		}
		internal void SwitchToNormalHistory() {
			DisposeHistory();
			history = new History(this);
		}
		void DisposeHistory() {
			if (history != null)
				history.Dispose();
		}
		/// <summary>
		/// Binary search over paragraphs ordered by LogPosition. A position maps to the paragraph
		/// whose start equals it or whose [start, start+Length) range contains it. Example: with
		/// paragraphs at 0 (length 5) and 5 (length 3), position 6 checks index 0, finds 6 not
		/// below 5 and sets min to 1; index 1 then contains 6 and is returned. Position 8 leaves
		/// the loop and throws.
		/// </summary>
		internal int FindParagraphIndex(int logPosition) {
			ParagraphCollection paragraphs = this.pieceTable.Paragraphs;
			int minIndex = 0, maxIndex = paragraphs.Count - 1;
			while (minIndex <= maxIndex) {
				// Shifting right by one halves the sum, picking the lower middle index.
				int middle = (minIndex + maxIndex) >> 1;
				Paragraph paragraph = paragraphs[middle];
				int paragraphLogStart = paragraph.LogPosition;
				if (logPosition < paragraphLogStart) {
					maxIndex = middle - 1;
					continue;
				}
				if (logPosition > paragraphLogStart) {
					if (logPosition < (paragraphLogStart + paragraph.Length)) {
						return middle;
					}
					minIndex = middle + 1;
					continue;
				}
				return middle;
			}
			Exceptions.ThrowArgumentException("logPosition", logPosition);
			return -1;
		}
		public Hyphenizer GetHyphenizer() {
			// A new Hyphenizer built from two empty strings is created on each call.
			return new Hyphenizer(String.Empty, String.Empty);
		}
		#endregion
		#region Insert commands
		public void InsertText(int logPosition, string text) {
			// Null or empty text and negative positions are rejected before any history
			// transaction opens.
			if (text == null || text.Length == 0) {
				Exceptions.ThrowArgumentException("text", text);
				return;
			}
			if (logPosition < 0)
				Exceptions.ThrowArgumentException("logPosition", logPosition);
			// The using block disposes the transaction even when FindParagraphIndex or the piece
			// table throws.
			using (HistoryTransaction transaction = new HistoryTransaction(this.History)) {
				int paragraphIndex = FindParagraphIndex(logPosition);
				this.pieceTable.InsertTextCore(paragraphIndex, logPosition, text);
			}
		}
		public void InsertParagraph(int logPosition) {
			if (logPosition < 0) {
				Exceptions.ThrowArgumentException("logPosition", logPosition);
			}
			using (HistoryTransaction transaction = new HistoryTransaction(this.History)) {
				int paragraphIndex = FindParagraphIndex(logPosition);
				this.pieceTable.InsertParagraphCore(paragraphIndex, logPosition);
			}
		}
		public void InsertInlinePicture(int logPosition, Image image) {
			if (logPosition < 0) {
				Exceptions.ThrowArgumentException("logPosition", logPosition);
			}
			if (image == null) {
				Exceptions.ThrowArgumentException("image", image);
			}
			using (HistoryTransaction transaction = new HistoryTransaction(this.History)) {
				int paragraphIndex = FindParagraphIndex(logPosition);
				this.pieceTable.InsertInlineImageCore(paragraphIndex, logPosition, image);
			}
		}
		public void InsertInlineTable(int logPosition, TableCore table) {
			if (logPosition < 0) {
				Exceptions.ThrowArgumentException("logPosition", logPosition);
			}
			if (table == null) {
				Exceptions.ThrowArgumentException("table", table);
			}
			using (HistoryTransaction transaction = new HistoryTransaction(this.History)) {
				int paragraphIndex = FindParagraphIndex(logPosition);
				this.pieceTable.InsertInlineTableCore(paragraphIndex, logPosition, table);
			}
		}
		#endregion
		#region Dispose
		protected virtual void Dispose(bool disposing) {
			// The disposed flag keeps the font cache and history from being disposed twice. On the
			// finalizer path (disposing false), managed members are left untouched.
			if (!disposed) {
				if (disposing) {
					fontCache.Dispose();
					history.Dispose();
				}
			}
			disposed = true;
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		~DocumentManager() {
			Dispose(false);
		}
		#endregion
	}
}
