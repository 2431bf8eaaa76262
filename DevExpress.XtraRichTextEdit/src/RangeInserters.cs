/*
 * Inserters that add one kind of content (a paragraph mark, an inline picture or an inline table)
 * to a PieceTable at a logical position. Each PerformInsert builds one or more history items, adds
 * them to the DocumentManager's History and then calls Redo on each item, so the edit is applied
 * through the same item that undo and redo use. Each inserter locates its content from the end of
 * the piece table's GrowBuffer. That content must therefore already be appended there before
 * PerformInsert is called. Callers check CanMerge first and call Merge only when it returns true.
 */
using System;
using System.Drawing;
using DevExpress.XtraRichTextEdit.Utils;
using Icollection = System.Collections.ICollection;
using DevExpress.XtraRichTextEdit.Jpeg;
using DevExpress.XtraRichTextEdit.Tables;

namespace DevExpress.XtraRichTextEdit {
	/// <summary>
	/// Base for content inserters; TextLength is the number of characters the inserted object takes
	/// in the grow buffer.
	/// </summary>
	public abstract class ObjectInserter {
		#region Fields
		PieceTable pieceTable;
		DocumentManager documentManager;
		int textLength;
		#endregion
		public abstract bool CanMerge(int logPosition);
		public abstract void Merge(int logPosition);
		public abstract void PerformInsert(Paragraph paragraph, int rangeIndex, int logPosition);
		/// <summary>
		/// The document manager is read from the piece table once here and cached for the history
		/// calls.
		/// </summary>
		protected ObjectInserter(PieceTable pieceTable) {
			this.pieceTable = pieceTable;
			this.documentManager = pieceTable.DocumentManager;
		}
		public int TextLength { get { return textLength; } set { textLength = value; } }
		protected DocumentManager DocumentManager { get { return documentManager; } }
		protected PieceTable PieceTable { get { return pieceTable; } }
	}
	/// <summary>
	/// Inserts a paragraph mark, which occupies one character and always gets its own range.
	/// </summary>
	public class ParagraphInserter : ObjectInserter {
		public ParagraphInserter(PieceTable pieceTable)
			: base(pieceTable) {
			this.TextLength = 1;
		}
		public override bool CanMerge(int logPosition) {
			return false;
		}
		/// <summary>
		/// A paragraph mark is never merged with the previous insertion, so reaching this is an
		/// internal error.
		/// </summary>
		public override void Merge(int logPosition) {
			Exceptions.ThrowInternalException();
		}
		/// <summary>
		/// The mark is the last character of the grow buffer; with a buffer of length 10 its start
		/// index is 9.
		/// </summary>
		public override void PerformInsert(Paragraph paragraph, int rangeIndex, int logPosition) {
			int startIndex = PieceTable.GrowBuffer.Length - 1;
			// The range is inserted first and its index is then passed to the paragraph table
			// entry as the paragraph mark range.
			InsertParagraphRange(paragraph, rangeIndex, startIndex);
			InsertParagraphIntoParagraphTable(paragraph, rangeIndex, logPosition);
		}
		void InsertParagraphRange(Paragraph paragraph, int where, int startIndex) {
			ParagraphRangeInsertedHistoryItem item = new ParagraphRangeInsertedHistoryItem();
			item.PieceTableIndex = where;
			item.StartIndex = startIndex;
			item.ParagraphIndex = paragraph.Index;
			DocumentManager.History.Add(item);
			item.Redo(DocumentManager);
		}
		void InsertParagraphIntoParagraphTable(Paragraph paragraph, int paragraphMarkRangeIndex, int logPosition) {
			ParagraphInsertedBaseHistoryItem item = new ParagraphInsertedBaseHistoryItem();
			item.ParagraphIndex = paragraph.Index;
			item.LogPosition = logPosition;
			item.ParagraphMarkRangeIndex = paragraphMarkRangeIndex;
			DocumentManager.History.Add(item);
			item.Redo(DocumentManager);
	}
}
	/// <summary>
	/// Inserts an inline picture as a single-character range that carries the image.
	/// </summary>
	public class InlinePictureInserter : ObjectInserter {
		Image image;
		public InlinePictureInserter(PieceTable pieceTable, Image image)
			: base(pieceTable) {
			this.TextLength = 1;
			this.image = image;
		}
		/// <summary>
		/// Pictures never merge with a neighbouring insertion, so every picture gets a range of its
		/// own.
		/// </summary>
		public override bool CanMerge(int logPosition) {
			return false;
		}
		public override void Merge(int logPosition) {
			Exceptions.ThrowInternalException();
		}
		public override void PerformInsert(Paragraph paragraph, int rangeIndex, int logPosition) {
			int startIndex = PieceTable.GrowBuffer.Length - 1;
			InsertInlinePictureRange(paragraph, rangeIndex, startIndex);
		}
		void InsertInlinePictureRange(Paragraph paragraph, int where, int startIndex) {
			InlinePictureRangeInsertedHistoryItem item = new InlinePictureRangeInsertedHistoryItem();
			item.PieceTableIndex = where;
			item.StartIndex = startIndex;
			item.ParagraphIndex = paragraph.Index;
			item.Image = image;
			DocumentManager.History.Add(item);
			item.Redo(DocumentManager);
	}
}
	/// <summary>
	/// Inserts an inline table as a single-character range that carries the TableCore.
	/// </summary>
	public class InlineTableInserter : ObjectInserter {
		TableCore table;
		public InlineTableInserter(PieceTable pieceTable, TableCore table)
			: base(pieceTable) {
			this.TextLength = 1;
			this.table = table;
	}
		public override bool CanMerge(int logPosition) {
			return false;
}
		public override void Merge(int logPosition) {
			Exceptions.ThrowInternalException();
}
		/// <summary>
		/// Like the picture inserter, this points at the last buffer character and adds one history
		/// item.
		/// </summary>
		public override void PerformInsert(Paragraph paragraph, int rangeIndex, int logPosition) {
			int startIndex = PieceTable.GrowBuffer.Length - 1;
			InsertInlineTableRange(paragraph, rangeIndex, startIndex);
		}
		void InsertInlineTableRange(Paragraph paragraph, int where, int startIndex) {
			InlineTableRangeInsertedHistoryItem item = new InlineTableRangeInsertedHistoryItem();
			item.PieceTableIndex = where;
			item.StartIndex = startIndex;
			item.ParagraphIndex = paragraph.Index;
			item.Table = table;
			DocumentManager.History.Add(item);
			item.Redo(DocumentManager);
			}
}
}
