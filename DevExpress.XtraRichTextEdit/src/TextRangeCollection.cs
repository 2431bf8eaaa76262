/*
 * A typed list of TextRangeBase items that keeps Add from storing the same item twice and returns
 * the existing index instead.
 */
using System;
using System.Collections;
using DevExpress.XtraRichTextEdit.Utils;

namespace DevExpress.XtraRichTextEdit {
	public class TextRangeCollection : CollectionBase {
		public TextRangeBase this[int index] { get { return (TextRangeBase)InnerList[index]; } }
		public void CopyTo(TextRangeBase[] array, int index) {
			((ICollection)this).CopyTo(array, index);
		}
		/// <summary>
		/// If the item is already present, its current index is returned and nothing is added.
		/// </summary>
		public int Add(TextRangeBase item) {
			int index = IndexOf(item);
			if (index < 0) {
				return List.Add(item);
			} else {
				return index;
			}
		}
		public int IndexOf(TextRangeBase item) {
			return List.IndexOf(item);
		}
		public bool Contains(TextRangeBase item) {
			return List.Contains(item);
		}
		/// <summary>
		/// Removing an item that is not in the list does nothing.
		/// </summary>
		public void Remove(TextRangeBase item) {
			int index = IndexOf(item);
			if (index >= 0)
			List.RemoveAt(index);
		}
		/// <summary>
		/// Only null is rejected here; the index is passed straight to the underlying list.
		/// </summary>
		public void Insert(int index, TextRangeBase range) {
			if (range == null)
				Exceptions.ThrowArgumentException("range", range);
			List.Insert(index, range);
		}
	}
}
