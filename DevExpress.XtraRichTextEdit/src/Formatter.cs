using System;
using System.Collections;
using System.Drawing;
using DevExpress.XtraRichTextEdit.Utils;
namespace DevExpress.XtraRichTextEdit {
	public class FormatterPositionCollection : CollectionBase {
		public FormatterPosition this[int index] { get { return (FormatterPosition)List[index]; } }
		public void CopyTo(FormatterPosition[] array, int index) {
			((ICollection)this).CopyTo(array, index);
		}
		/// <summary>
		/// An item already present, as found by IndexOf, is not added again; its existing index is
		/// returned instead.
		/// </summary>
		public int Add(FormatterPosition item) {
			int existingIndex = this.IndexOf(item);
			if (existingIndex < 0)
				return List.Add(item);
			else
				return existingIndex;
		}
		public int IndexOf(FormatterPosition item) {
			return List.IndexOf(item);
		}
		public bool Contains(FormatterPosition item) {
			return List.Contains(item);
		}
		public void Remove(FormatterPosition item) {
			int index = this.IndexOf(item);
			if (index >= 0)
				List.RemoveAt(index);
		}
		public void Insert(int index, FormatterPosition item) {
			List.Insert(index, item);
		}
	}
	public class BoxInfo : FormatterRangeInfo {
		ParagraphIteratorResult iteratorResult;
		Size size;
		public ParagraphIteratorResult IteratorResult { get { return iteratorResult; } set { iteratorResult = value; } }
		public Size Size { get { return size; } set { size = value; } }
	}
}
