/*
 * Inserts plain text into a PieceTable and merges consecutive typing into one range. The text is
 * expected to be already appended at the end of the grow buffer. A new insert records a history
 * item for a range covering the last TextLength buffer characters. A following insert at the
 * position right after it only extends that range and item instead of creating new ones.
 */
using System;
using DevExpress.XtraRichTextEdit.Layout;
using DevExpress.XtraRichTextEdit.Utils;
using Icollection = System.Collections.ICollection;
using DevExpress.XtraRichTextEdit.Jpeg;
using DevExpress.XtraRichTextEdit.Tables;

namespace DevExpress.XtraRichTextEdit {
	public class TextInserter : ObjectInserter {
		public TextInserter(PieceTable pieceTable)
			: base(pieceTable) {
		}
		/// <summary>
		/// Merging is allowed only when the new text starts exactly where the previous insertion
		/// ended.
		/// </summary>
		public override bool CanMerge(int logPosition) {
			return logPosition == PieceTable.LastInsertedLogPosition;
		}
		/// <summary>
		/// An insert of 1 at position 5 sets the stored position to 6; a later insert of 1 at 6
		/// merges, grows the range and item by 1 and moves the position to 7.
		/// </summary>
		public override void Merge(int logPosition) {
			PieceTable.LastInsertedRange.Length += TextLength;
			PieceTable.LastInsertedHistoryItem.NewLength += TextLength;
			PieceTable.LastInsertedLogPosition = logPosition + TextLength;
		}
		public override void PerformInsert(Paragraph paragraph, int rangeIndex, int logPosition) {
			// The range covers the last TextLength characters; with a buffer of length 20 and
			// TextLength 3 it starts at 17.
			int startIndex = PieceTable.GrowBuffer.Length - TextLength;
			InsertTextRange(paragraph, rangeIndex, startIndex, TextLength);
			PieceTable.LastInsertedLogPosition = logPosition + TextLength;
		}
		void InsertTextRange(Paragraph paragraph, int where, int startIndex, int length) {
			TextRangeInsertedHistoryItem item = new TextRangeInsertedHistoryItem();
			item.PieceTableIndex = where;
			item.StartIndex = startIndex;
			item.NewLength = length;
			item.ParagraphIndex = paragraph.Index;
			DocumentManager.History.Add(item);
			item.Redo(DocumentManager);
		}
	}
}
