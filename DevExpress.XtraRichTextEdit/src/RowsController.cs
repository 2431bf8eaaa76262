/*
 * Implements the states of the paragraph formatter. In each step, ContinueFormat reads characters
 * until the state's terminator character or until the iterator stops. It measures that range as a
 * box, checks whether the box fits the current row and column, and passes the answer to
 * AddSuccess, HorizontalOverfull or ColumnOverfull. These handlers add boxes through
 * RowsController, end rows, roll the formatter back and pick the next state with ChangeState; the
 * hyphenation states read syllables from the formatter's syllable iterator.
 */
using System;
using System.Drawing;
using DevExpress.XtraRichTextEdit.Utils;
namespace DevExpress.XtraRichTextEdit {
	public abstract class FormatterStateBase {
		ParagraphFormatter formatter;
		enum AdjustEndPositionResult {
			Success = 0,
			Failure = 1
		}
		/// <summary>
		/// Success: a shortened box fits. SuccessSuppressedHorizontalOverfull: the row was empty,
		/// so a one-position box is kept although it is too wide. FailedHorizontalOverfull: nothing
		/// fit and the row already has boxes.
		/// </summary>
		protected enum SplitBoxResult {
			Success = 0,
			SuccessSuppressedHorizontalOverfull = 1,
			FailedHorizontalOverfull = 2
		}
		protected FormatterStateBase(ParagraphFormatter formatter) {
			if (formatter == null)
				Exceptions.ThrowArgumentException("formatter", formatter);
			this.formatter = formatter;
		}
		#region Properties
		/// <summary>
		/// Virtual so that hyphenation states read from the syllable iterator; the helpers below
		/// that use Iterator follow that choice.
		/// </summary>
		public virtual ParagraphIterator Iterator { get { return formatter.Iterator; } }
		public Row CurrentRow { get { return formatter.CurrentRow; } }
		protected ParagraphFormatter Formatter { get { return formatter; } }
		protected RowsController RowsController { get { return formatter.RowsController; } }
		public abstract FormatterState Type { get; }
		#endregion
		/// <summary>
		/// The do-while always calls Next at least once. When the loop stops on a terminator,
		/// EndPos is set to the previous position, which leaves the terminator for the next state.
		/// If Next reports anything but Success, the partial box is appended. When the iterator is
		/// also at its end, the paragraph mark is added only if no syllable iterator is still
		/// running.
		/// </summary>
		public virtual void ContinueFormat() {
			ParagraphIterator iterator = this.Iterator;
			BoxInfo boxInfo = new BoxInfo();
			boxInfo.StartPos = iterator.GetCurrentPosition();
			do {
				boxInfo.IteratorResult = iterator.Next();
				if (boxInfo.IteratorResult != ParagraphIteratorResult.Success) {
					boxInfo.EndPos = iterator.GetPreviousPosition();
					AppendBox(boxInfo);
					if (iterator.IsEnd) {
						if (formatter.SyllableIterator == null || formatter.SyllableIterator.IsEnd)
							FinishParagraph();
					}
					return;
				}
			}
			while (!IsTerminatorChar(iterator.CurrentChar));
			boxInfo.EndPos = iterator.GetPreviousPosition();
			AppendBox(boxInfo);
		}
		protected abstract bool IsTerminatorChar(char ch);
		protected virtual void FinishParagraph() {
			BoxInfo boxInfo = CreateParagraphMarkBoxInfo();
			ApplyParagraphMarkSize(boxInfo);
			FinalizeParagraph(boxInfo);
		}
		protected internal virtual void FinishLine(BoxInfo boxInfo) {
			FinalizeLine(boxInfo);
		}
		#region CanAddBox
		protected abstract AddBoxResult CanAddBox(BoxInfo boxInfo);
		/// <summary>
		/// By default both checks are the same; hyphenation states separate them so that only a box
		/// ending at a hyphenation point is widened by a hyphen.
		/// </summary>
		protected virtual AddBoxResult CanAddBoxWithoutHyphen(BoxInfo boxInfo) { return CanAddBox(boxInfo); }
		#endregion
		protected virtual void ApplyParagraphMarkSize(BoxInfo boxInfo) { }
		protected internal virtual void ApplyLineBreakMarkSize(BoxInfo boxInfo) { }
		protected void FinalizeParagraph(BoxInfo boxInfo) {
			RowsController.AddBox(ParagraphFormatter.paragraphBox, boxInfo);
			RowsController.EndRow(this.Formatter);
			ChangeState(FormatterState.Final);
		}
		protected void FinalizeLine(BoxInfo boxInfo) {
			RowsController.AddBox(ParagraphFormatter.lineBreakBox, boxInfo);
			RowsController.EndRow(this.Formatter);
			ChangeState(FormatterState.RowEmpty);
		}
		protected BoxInfo CreateParagraphMarkBoxInfo() {
			BoxInfo result = new BoxInfo();
			result.StartPos = Iterator.GetCurrentPosition();
			result.EndPos = result.StartPos;
			Formatter.MeasureParagraphMark(result);
			return result;
		}
		protected BoxInfo CreateLineBreakBoxInfo() {
			BoxInfo result = new BoxInfo();
			result.StartPos = Iterator.GetCurrentPosition();
			result.EndPos = result.StartPos;
			Formatter.MeasureLineBreakMark(result);
			return result;
		}
		protected virtual void MeasureBoxContent(BoxInfo boxInfo) {
			formatter.MeasureText(boxInfo);
		}
		/// <summary>
		/// A box that stops at a hyphenation character will be drawn with a hyphen, so it goes
		/// through CanAddBox; any other box uses the check without a hyphen.
		/// </summary>
		AddBoxResult ObtainAddBoxResult(BoxInfo boxInfo) {
			if (Iterator.CurrentChar == ParagraphFormatter.hyphenation)
				return CanAddBox(boxInfo);
			else
				return CanAddBoxWithoutHyphen(boxInfo);
		}
		protected virtual void AppendBox(BoxInfo boxInfo) {
			MeasureBoxContent(boxInfo);
			AddBoxResult addResult = ObtainAddBoxResult(boxInfo);
			DispatchAddBoxResult(boxInfo, addResult);
		}
		void DispatchAddBoxResult(BoxInfo boxInfo, AddBoxResult result) {
			switch (result) {
				case AddBoxResult.Success:
					AddSuccess(boxInfo);
					break;
				case AddBoxResult.HorizontalIntersect:
					HorizontalOverfull(boxInfo);					
					break;
				case AddBoxResult.LeaveColumn:
					ColumnOverfull(boxInfo);
					break;
				case AddBoxResult.IntersectWithFloatObject:
					Exceptions.ThrowInternalException();
					break;
				default:
					Exceptions.ThrowInternalException();
					break;
			}
		}
		protected abstract void AddSuccess(BoxInfo boxInfo);
		protected abstract void HorizontalOverfull(BoxInfo boxInfo);
		protected abstract void ColumnOverfull(BoxInfo boxInfo);
		protected void ChangeState(FormatterState stateType) {
			Formatter.ChangeState(stateType);
		}
		/// <summary>
		/// The range at the box start decides the box type: an inline picture sets the row height
		/// from the picture, while any other range sets it from the measured box.
		/// </summary>
		protected void AddTextBox(BoxInfo boxInfo) {
			TextRangeBase range = Formatter.DocumentManager.PieceTable.Ranges[boxInfo.StartPos.RangeIndex];
			InlinePictureRange pictureRangeBase = range as InlinePictureRange;
			if (pictureRangeBase != null) {
				RowsController.AddBox(ParagraphFormatter.inlinePictureBox, boxInfo);
				RowsController.UpdateCurrentRowHeightFromPicture(pictureRangeBase, Formatter);
			}
			else {
				RowsController.AddBox(ParagraphFormatter.textBox, boxInfo);
				RowsController.UpdateCurrentRowHeight(boxInfo);
			}
		}
		/// <summary>
		/// The column check runs first, so a row that no longer fits vertically yields LeaveColumn
		/// even when the box is also too wide.
		/// </summary>
		protected AddBoxResult CanAddBoxCore(BoxInfo boxInfo) {
			if (!this.RowsController.CanFitCurrentRowToColumn(boxInfo))
				return AddBoxResult.LeaveColumn;
			if (!this.RowsController.CanFitBoxToCurrentRow(boxInfo.Size))
				return AddBoxResult.HorizontalIntersect;
			return AddBoxResult.Success;
		}
		/// <summary>
		/// Size is a value type, so widening the copy leaves boxInfo.Size unchanged: a box 120 wide
		/// with a 15-wide hyphen is tested at 135 but stays stored at 120.
		/// </summary>
		Size CalcBoxSizeWithHyphen(BoxInfo boxInfo) {
			int hyphenWidth = Formatter.MeasureHyphen(boxInfo.EndPos, null).Width;
			Size result = boxInfo.Size;
			result.Width += hyphenWidth;
			return result;
		}
		protected AddBoxResult CanAddBoxWithHyphenCore(BoxInfo boxInfo) {
			if (!this.RowsController.CanFitCurrentRowToColumn(boxInfo))
				return AddBoxResult.LeaveColumn;
			Size resultBoxSize = CalcBoxSizeWithHyphen(boxInfo);
			if (!this.RowsController.CanFitBoxToCurrentRow(resultBoxSize))
				return AddBoxResult.HorizontalIntersect;
			return AddBoxResult.Success;
		}
		bool IsCurrentRowEmpty() {
			return (this.RowsController.CurrentRow.Boxes.Count <= 0);
		}
		/// <summary>
		/// Tries to shorten the box until it fits. On success, iteration continues one past the
		/// shortened end. On failure the iterator goes back to the box start. An empty row then
		/// accepts the box anyway, overfull, because otherwise it would loop forever.
		/// </summary>
		protected SplitBoxResult SplitBox(BoxInfo boxInfo) {
			// Start and end are saved before AdjustEndPositionToFit moves boxInfo.EndPos. Example:
			// start offset 4, end 9; if no end from 9 down to 5 fits, EndPos ends at 4 and the
			// iterator returns to 4, where an empty row keeps that single position.
			FormatterPosition initialStartPosition = boxInfo.StartPos;
			FormatterPosition initialEndPosition = boxInfo.EndPos;
			AdjustEndPositionResult result = AdjustEndPositionToFit(boxInfo);
			if (result == AdjustEndPositionResult.Success) {
				Iterator.SetPosition(boxInfo.EndPos.RangeIndex, boxInfo.EndPos.Offset + 1);
				return SplitBoxResult.Success;
			} else {
				ParagraphIterator iterator = Iterator;
				iterator.SetPosition(initialStartPosition);
				if (IsCurrentRowEmpty()) {
					iterator.Next();
					return SplitBoxResult.SuccessSuppressedHorizontalOverfull;
				} else {
					return SplitBoxResult.FailedHorizontalOverfull;
				}
			}
		}
		AdjustEndPositionResult AdjustEndPositionToFit(BoxInfo boxInfo) {
			FormatterPosition adjustingEndPosition = boxInfo.EndPos;
			int minOffsetLimit = boxInfo.StartPos.Offset;
			// Each pass measures before checking, so the full box is tried first; the loop stops
			// without measuring once the end reaches the start offset.
			while (adjustingEndPosition.Offset > minOffsetLimit) {
				Formatter.MeasureText(boxInfo);
				if (CanAddBoxWithoutHyphen(boxInfo) == AddBoxResult.Success)
					return AdjustEndPositionResult.Success;
				adjustingEndPosition.Offset--;
				boxInfo.EndPos = adjustingEndPosition;
			}
			return AdjustEndPositionResult.Failure;
		}
		protected void SetCurrentRowHeightToLastBoxHeight() {
			Row row = CurrentRow;
			int boxesCount = row.Boxes.Count;
			row.Height = row.Boxes[boxesCount - 1].Bounds.Height;
		}
		protected void EndRow() {
			Formatter.RowsController.EndRow(Formatter);
		}
		/// <summary>
		/// True when the iterator stepped normally, or when it stopped before its end on a
		/// terminator; in both cases the next character picks the new state.
		/// </summary>
		protected bool ShouldChangeStateManually(ParagraphIteratorResult iteratorResult, char currentCharacter) {
			return (iteratorResult == ParagraphIteratorResult.Success || (!Iterator.IsEnd && IsTerminatorChar(currentCharacter)));
		}
	}
	/// <summary>
	/// State for the start and end of formatting: it reports Final, appends nothing, accepts every
	/// box and treats no character as a terminator.
	/// </summary>
	public abstract class FormatterStartEndState : FormatterStateBase {
		protected FormatterStartEndState(ParagraphFormatter formatter) : base(formatter) { }
		#region FormatterStateBase
		public override FormatterState Type { get { return FormatterState.Final; } }
		protected override void AddSuccess(BoxInfo boxInfo) {
		}
		protected override void HorizontalOverfull(BoxInfo boxInfo) {
		}
		protected override void ColumnOverfull(BoxInfo boxInfo) {
		}
		protected override bool IsTerminatorChar(char ch) {
			return false;
		}
		protected override void AppendBox(BoxInfo boxInfo) {
		}
		protected override AddBoxResult CanAddBox(BoxInfo boxInfo) {
			return AddBoxResult.Success;
		}
		#endregion
	}
	/// <summary>
	/// Lays out a word syllable by syllable from the syllable iterator; the hyphenation character
	/// is the terminator, so each box is one syllable.
	/// </summary>
	public class StateRowEmptyHyphenation : FormatterStateBase {
		/// <summary>
		/// Set when the word's last part forced a row end; CalcFinalState then goes to RowEmpty
		/// instead of the state for the next character.
		/// </summary>
		bool switchToRowEmpty;
		public StateRowEmptyHyphenation(ParagraphFormatter formatter) : base(formatter) { }
		public override ParagraphIterator Iterator { get { return Formatter.SyllableIterator; } }
		public override FormatterState Type { get { return FormatterState.RowEmptyHyphenation; } }
		protected virtual FormatterState NextState { get { return FormatterState.RowTextHyphenation; } }
		protected override bool IsTerminatorChar(char ch) {
			return ch == ParagraphFormatter.hyphenation;
		}
		/// <summary>
		/// At a hyphenation point the iterator steps past the hyphenation character and formatting
		/// continues in NextState.
		/// </summary>
		protected override void AddSuccess(BoxInfo boxInfo) {
			AddTextBox(boxInfo);
			if (Iterator.CurrentChar == ParagraphFormatter.hyphenation) {
				Iterator.Next();
				ChangeState(NextState);
			}
		}
		/// <summary>
		/// The fitting part is added unless splitting failed. While syllables remain, the row ends
		/// and the word continues on a new row. Once the word is done and the main text goes on,
		/// the row ends and the flag is set, unless the current character is a line break and the
		/// box was not forced in overfull.
		/// </summary>
		protected override void HorizontalOverfull(BoxInfo boxInfo) {
			SplitBoxResult result = SplitBox(boxInfo);
			if (result != SplitBoxResult.FailedHorizontalOverfull)
				AddTextBox(boxInfo);
			if (!IsHyphenationOfWordComplete()) {
				EndRow();
				ChangeState(FormatterState.RowEmptyHyphenation);
				return;
			}
			if (!Formatter.Iterator.IsEnd) {
				if (Iterator.CurrentChar != ParagraphFormatter.lineBreak || result == SplitBoxResult.SuccessSuppressedHorizontalOverfull)
				{
					EndRow();
					switchToRowEmpty = true;
				}
			}
		}
		protected bool IsHyphenationOfWordComplete() {
			return Iterator.IsEnd;
		}
		protected override void ColumnOverfull(BoxInfo boxInfo) {
			Formatter.RollbackToStartOfRow();
			RowsController.MoveRowToNextColumn();
			ChangeState(FormatterState.RowEmptyHyphenation);
		}
		/// <summary>
		/// At the end of the main text, the paragraph mark closes the row. Otherwise the main
		/// iterator's current character picks the next state, and the syllable iterator is cleared
		/// in both cases.
		/// </summary>
		protected override void FinishParagraph() {
			if (Formatter.Iterator.IsEnd) {
				BoxInfo boxInfo = CreateParagraphMarkBoxInfo();
				ApplyParagraphMarkSize(boxInfo);
				Formatter.RowsController.AddBox(ParagraphFormatter.paragraphBox, boxInfo);
				EndRow();
				ChangeState(FormatterState.Final);
			}
			else {
				char currentChar = Formatter.Iterator.CurrentChar;
				ChangeState(CalcFinalState(currentChar));
			}
			Formatter.ClearSyllableIterator();
		}
		/// <summary>
		/// Space leads to RowSpaces, tab to RowTab and any other character to RowLineBreak, unless
		/// an earlier overfull already ended the row.
		/// </summary>
		FormatterState CalcFinalState(char currentChar) {
			if (switchToRowEmpty)
				return FormatterState.RowEmpty;
			if (currentChar == ' ')
				return FormatterState.RowSpaces;
			if (currentChar == '\t')
				return FormatterState.RowTab;
			return FormatterState.RowLineBreak;
		}
		protected override AddBoxResult CanAddBox(BoxInfo boxInfo) {
			return CanAddBoxWithHyphenCore(boxInfo);
		}
		protected override AddBoxResult CanAddBoxWithoutHyphen(BoxInfo boxInfo) {
			return CanAddBoxCore(boxInfo);
		}
	}
	/// <summary>
	/// Lays out ordinary text, using spaces, tabs and line breaks as terminators, and shortens a
	/// box that is too wide for the row.
	/// </summary>
	public class StateRowTextSplit : FormatterStateBase {
		public StateRowTextSplit(ParagraphFormatter formatter) : base(formatter) { }
		public override FormatterState Type { get { return FormatterState.RowTextSplit; } }
		/// <summary>
		/// After a split that is not Failed, a following line break keeps the row open and leads to
		/// RowLineBreak, unless the box was forced in. Otherwise the row ends, and the next row
		/// starts in RowEmpty if the next character is a terminator, or else keeps splitting text.
		/// </summary>
		protected override void HorizontalOverfull(BoxInfo boxInfo) {
			SplitBoxResult result = SplitBox(boxInfo);
			if (result != SplitBoxResult.FailedHorizontalOverfull) {
				AddTextBox(boxInfo);
				if (!Iterator.IsEnd) {
					if (Iterator.CurrentChar != ParagraphFormatter.lineBreak || result == SplitBoxResult.SuccessSuppressedHorizontalOverfull) {
						EndRow();
						if (IsTerminatorChar(Iterator.CurrentChar))
							ChangeState(FormatterState.RowEmpty);
						else
							ChangeState(FormatterState.RowTextSplit);
					}
					else
						ChangeState(FormatterState.RowLineBreak);
				}
			}
			else
				HandleUnsuccessfulSplitting();
		}
		/// <summary>
		/// SplitBox has already put the iterator back at the box start, so ending the row makes the
		/// same box be retried on a fresh row.
		/// </summary>
		protected virtual void HandleUnsuccessfulSplitting() {
			EndRow();
			ChangeState(FormatterState.RowTextSplit);
		}
		protected override void ColumnOverfull(BoxInfo boxInfo) {
			Formatter.RollbackToStartOfRow();
			RowsController.MoveRowToNextColumn();
			ChangeState(FormatterState.RowEmpty);
		}
		protected override AddBoxResult CanAddBox(BoxInfo boxInfo) {
			return CanAddBoxCore(boxInfo);
		}
		protected override bool IsTerminatorChar(char ch) {
			return (ch == ' ') || (ch == '\t') || (ch == ParagraphFormatter.lineBreak);
		}
		protected override void AddSuccess(BoxInfo boxInfo) {
			AddTextBox(boxInfo);
			char nextCharacter = Iterator.CurrentChar;
			if (ShouldChangeStateManually(boxInfo.IteratorResult, nextCharacter)) {
				FormatterState nextState = CalcNextState(nextCharacter);
				ChangeState(nextState);
			}
		}
		protected virtual FormatterState CalcNextState(char currentCharacter) {
			if (currentCharacter == ' ')
				return FormatterState.RowSpaces;
			if (currentCharacter == '\t')
				return FormatterState.RowTab;
			return FormatterState.RowLineBreak;
		}
		protected override void FinishParagraph() {
			BoxInfo boxInfo = CreateParagraphMarkBoxInfo();
			ApplyParagraphMarkSize(boxInfo);
			Formatter.RowsController.AddBox(ParagraphFormatter.paragraphBox, boxInfo);
			EndRow();
            ChangeState(FormatterState.Final);
		}
		protected internal override void FinishLine(BoxInfo boxInfo) {
			Formatter.RowsController.AddBox(ParagraphFormatter.lineBreakBox, boxInfo);
			EndRow();
			ChangeState(FormatterState.RowEmpty);
		}
	}
	/// <summary>
	/// Used after a row's first leading tab: when the word cannot be split, the formatter rolls
	/// back to the start of the word instead of retrying the box on a new row.
	/// </summary>
	public class StateRowTextSplitAfterFirstLeadingTab : StateRowTextSplit {
		public StateRowTextSplitAfterFirstLeadingTab(ParagraphFormatter formatter) : base(formatter) { }
		public override FormatterState Type { get { return FormatterState.RowTextSplitAfterFirstLeadingTab; } }
		void CompleteRowProcessing() {
			if (!this.RowsController.CanFitCurrentRowToColumn()) {
				Formatter.RollbackToStartOfRow();
				RowsController.MoveRowToNextColumn();
			} else {
				EndRow();
			}
		}
		/// <summary>
		/// The row takes its height from its last box before CompleteRowProcessing either ends the
		/// row or moves it to the next column.
		/// </summary>
		protected override void HandleUnsuccessfulSplitting() {
			Formatter.RollbackToStartOfWord();
			SetCurrentRowHeightToLastBoxHeight();
			CompleteRowProcessing();
			ChangeState(FormatterState.RowEmpty);
		}
	}
	public class StateRowTextHyphenationFirstSyllable : StateRowEmptyHyphenation {
		public StateRowTextHyphenationFirstSyllable(ParagraphFormatter formatter) : base(formatter) { }
		public override FormatterState Type { get { return FormatterState.RowTextHyphenationFirstSyllable; } }
		protected override FormatterState NextState { get { return FormatterState.RowTextHyphenation; } }
		/// <summary>
		/// A first syllable that does not fit sends the whole word on: both iterators roll back to
		/// the word start and the last tab, the last tab box is removed if possible, and the word
		/// restarts in RowEmpty.
		/// </summary>
		protected override void HorizontalOverfull(BoxInfo boxInfo) {
			Formatter.RollbackToStartOfWord(Formatter.Iterator);
			Formatter.RollbackToStartOfWord();
			Formatter.RollbackToLastTab(Formatter.Iterator);
			Formatter.RollbackToLastTab();
			RowsController.TryToRemoveLastTabBox();
			// A row with no height takes it from its last box; if the row then does not fit the
			// column, it is rolled back and moved to the next column instead of being ended.
			if (CurrentRow.Height <= 0) {
				SetCurrentRowHeightToLastBoxHeight();
				if (!RowsController.CanFitCurrentRowToColumn()) {
					Formatter.ClearSyllableIterator();
					Formatter.RollbackToStartOfRow();
					RowsController.MoveRowToNextColumn();
					ChangeState(FormatterState.RowEmpty);
					return;
				}
			}
			EndRow();
			Formatter.ClearSyllableIterator();
			ChangeState(FormatterState.RowEmpty);
		}
	}
	public class StateRowTextHyphenationFirstSyllableAfterFirstLeadingTab : StateRowTextHyphenationFirstSyllable {
		public StateRowTextHyphenationFirstSyllableAfterFirstLeadingTab(ParagraphFormatter formatter) : base(formatter) { }
		public override FormatterState Type { get { return FormatterState.RowTextHyphenationFirstSyllableAfterFirstLeadingTab; } }
		void CompleteRowProcessing() {
			if (!this.RowsController.CanFitCurrentRowToColumn()) {
				Formatter.RollbackToStartOfRow();
				RowsController.MoveRowToNextColumn();
			} else {
				EndRow();
			}
		}
		/// <summary>
		/// If part of the syllable fits, it closes the row and the rest continues in
		/// RowEmptyHyphenation. If nothing fits, hyphenation is dropped and the word goes back to
		/// its start before the row is completed.
		/// </summary>
		protected override void HorizontalOverfull(BoxInfo boxInfo) {
			SplitBoxResult result = SplitBox(boxInfo);
			if (result != SplitBoxResult.FailedHorizontalOverfull) {
				AddTextBox(boxInfo);
				EndRow();
				ChangeState(FormatterState.RowEmptyHyphenation);
			} else {
				Formatter.ClearSyllableIterator();
				Formatter.RollbackToStartOfWord();
				SetCurrentRowHeightToLastBoxHeight();
				CompleteRowProcessing();
				ChangeState(FormatterState.RowEmpty);
			}
		}
	}
}
