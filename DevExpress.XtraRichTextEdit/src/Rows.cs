/*
 * Holds laid-out rows. A Row is an always-visible box that owns its child boxes, belongs to a
 * paragraph and stores its height in Bounds. RowCollection keeps rows in order without duplicates
 * and exports each one through an IBoxExporter.
 */
using System;
using System.Collections;
using System.Drawing;
using DevExpress.XtraRichTextEdit.Utils;
#region Rows
namespace DevExpress.XtraRichTextEdit {
	#region Row
	public class Row : Box {
		BoxCollection boxes;
		Paragraph paragraph;
		public Row() {
			this.boxes = new BoxCollection();
		}
		public override bool IsVisible { get { return true; } }
		public BoxCollection Boxes { get { return this.boxes; } }
		public Paragraph Paragraph {
			get { return this.paragraph; }
			set {
				if (value == null)
					Exceptions.ThrowArgumentException("Paragraph", value);
				this.paragraph = value; 
			}
		}
		/// <summary>
		/// The setter rebuilds Bounds with the same location and width, so only the height changes;
		/// negative values are rejected.
		/// </summary>
		public int Height {
			get { return Bounds.Height; }
			set {
				if (value < 0)
					Exceptions.ThrowArgumentException("Height", value);
				Bounds = new Rectangle(Bounds.Location, new Size(Bounds.Width, value));
			}
		}
		public override Box CreateBox() {
			Exceptions.ThrowInternalException();
			return new Row();
		}
		public override void ExportTo(IBoxExporter exporter) {
			exporter.ExportRow(this);
		}
		/// <summary>
		/// Scans backwards from the last box and returns -1 when no box is visible, including an
		/// empty row.
		/// </summary>
		internal int FindLastVisibleBoxIndex() {
			int count = this.boxes.Count;
			for (int i = count - 1; i >= 0; i--)
				if (this.Boxes[i].IsVisible)
					return i;
			return -1;
		}
		/// <summary>
		/// Only boxes after the first are compared with the row's right edge; index 0 and negative
		/// indexes report false, so a first box wider than the row is not flagged.
		/// </summary>
		internal bool IsBoxOutsideOfRow(int boxIndex) {
			if (boxIndex > 0) {
				Rectangle boxBounds = this.Boxes[boxIndex].Bounds;
				return boxBounds.Right > Bounds.Right;
			}
			else
				return false;
		}
	}
	#endregion
	#region RowCollection
	public class RowCollection : CollectionBase {
		public Row this[int index] { get { return (Row)List[index]; } }
		public void CopyTo(Row[] array, int index) {
			((ICollection)this).CopyTo(array, index);
		}
		public int Add(Row item) {
			int existingIndex = this.IndexOf(item);
			if (existingIndex < 0)
				return List.Add(item);
			else
				return existingIndex;
		}
		public int IndexOf(Row item) {
			return List.IndexOf(item);
		}
		public bool Contains(Row item) {
			return List.Contains(item);
		}
		public void Remove(Row item) {
			int index = this.IndexOf(item);
			if (index >= 0)
				List.RemoveAt(index);
		}
		public void Insert(int index, Row item) {
			List.Insert(index, item);
		}
		public void ExportTo(IBoxExporter exporter) {
			int count = this.Count;
			for (int i = 0; i < count; i++)
				this[i].ExportTo(exporter);
		}
	}
	#endregion
}
#endregion
