/*
 * Base for exporters confined to a rectangle. Box bounds are shifted by Offset, which is the
 * rectangle's top-left corner unless a subclass overrides it, to get drawing coordinates.
 * IsValidBounds keeps only non-empty boxes that overlap the rectangle.
 */
#region Using directives
using System.Drawing;
#endregion

namespace DevExpress.XtraRichTextEdit {
	public abstract class BoundedBoxExporter : BoxExporter {
		RectangleF bounds;
		protected RectangleF Bounds { get { return bounds; } }
		protected virtual PointF Offset { get { return bounds.Location; } }
		protected BoundedBoxExporter(DocumentManager docManager, RectangleF bounds) : base(docManager) {
			this.bounds = bounds;
		}
		protected bool IsValidBounds(RectangleF boxBounds) {
			return bounds.IntersectsWith(boxBounds) && !boxBounds.IsEmpty;
		}
		protected RectangleF GetDrawingBounds(Rectangle bounds) {
			RectangleF result = new RectangleF(bounds.X, bounds.Y, bounds.Width, bounds.Height);
			// Example: with Bounds at (100,50), a box at (10,20,30,40) is drawn at (110,70,30,40).
			// Only the position moves; the size stays the same.
			result.Offset(Offset);
			return result;
		}
	}
}
