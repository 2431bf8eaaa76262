/*
 * Exports row boxes as printing-system bricks. Text, hyphen and space boxes become text bricks,
 * and inline pictures become image bricks; each brick is drawn through the supplied brick graphics
 * at the box bounds. Brick properties are set by reflection. The constructor creates one sample
 * brick of each kind and looks up PropertyInfo objects by name, and each export then creates a
 * fresh brick and assigns values through those cached descriptors. A row is exported only up to
 * its last visible box.
 */
#region Using directives
using System;
using System.Drawing;
using DevExpress.XtraPrinting;
using System.Reflection;
using System.Windows.Forms;
#endregion

namespace DevExpress.XtraRichTextEdit {
	public class BrickBoxExporter : BoxExporter {
		/// <summary>
		/// Wraps the typographic format from CreateStringFormat. The same instance is assigned to
		/// every text brick and is disposed together with this exporter.
		/// </summary>
		BrickStringFormat sf;
		PropertyInfo textBrickPropText;
		PropertyInfo textBrickPropFont;
		PropertyInfo textBrickPropBorderWidth;
		PropertyInfo textBrickPropForeColor;
		PropertyInfo textBrickPropBackColor;
		PropertyInfo textBrickPropStringFormat;
		PropertyInfo imageBrickPropImage;
		PropertyInfo imageBrickPropSizeMode;
		PropertyInfo imageBrickPropBorderWidth;
		IPrintingSystem ps;
		IBrickGraphics graph;
		public BrickBoxExporter(DocumentManager docManager, IPrintingSystem ps, IBrickGraphics graph) : base(docManager) {
			this.ps = ps;
			this.graph = graph;
			// Descriptors must be prepared before any Export* call, because every export
			// dereferences them.
			PrepareTextBrickPropertyDescriptors();
			PrepareImageBrickPropertyDescriptors();
			this.sf = new BrickStringFormat(CreateStringFormat());
		}
		protected override int GetLastExportBoxInRowIndex(Row row) {
			return row.FindLastVisibleBoxIndex();
		}
		void PrepareImageBrickPropertyDescriptors() {
			// The sample brick is used only to get its runtime type. The PropertyInfo objects
			// found on that type are reused for all later image bricks, and GetProperty yields
			// null for a name the type lacks.
			IBrick brick = ps.CreateBrick("ImageBrick");
			Type ti = ((object)brick).GetType();
			this.imageBrickPropImage = ti.GetProperty("Image");
			this.imageBrickPropSizeMode = ti.GetProperty("SizeMode");
			this.imageBrickPropBorderWidth = ti.GetProperty("BorderWidth");
		}
		void PrepareTextBrickPropertyDescriptors() {
			IBrick brick = ps.CreateBrick("TextBrick");
			Type ti = ((object)brick).GetType();
			this.textBrickPropText = ti.GetProperty("Text");
			this.textBrickPropFont = ti.GetProperty("Font");
			this.textBrickPropBorderWidth = ti.GetProperty("BorderWidth");
			this.textBrickPropForeColor = ti.GetProperty("ForeColor");
			this.textBrickPropBackColor = ti.GetProperty("BackColor");
			this.textBrickPropStringFormat = ti.GetProperty("StringFormat");
		}
		public override void ExportTextBox(TextBox box) {
			ExportTextBoxToPrintingSystem(box);
		}
		public override void ExportHyphenBox(HyphenBox box) {
			ExportTextBoxToPrintingSystem(box);
		}
		public override void ExportSpaceBox(SpaceBox box) {
			ExportTextBoxToPrintingSystem(box);
		}
		public override void ExportInlinePictureBox(InlinePictureBox box) {
			IBrick brick = ps.CreateBrick("ImageBrick");
			// The picture is stretched to fill box.Bounds with no border. Unlike text, it gets no
			// Free offset.
			imageBrickPropImage.SetValue(brick, box.GetImage(DocManager), null);
			imageBrickPropSizeMode.SetValue(brick, PictureBoxSizeMode.StretchImage, null);
			imageBrickPropBorderWidth.SetValue(brick, 0, null);
			graph.DrawBrick(brick, box.Bounds);
		}
		void ExportTextBoxToPrintingSystem(Box box) {
			IBrick brick = ps.CreateBrick("TextBrick");
			string text = GetBoxText(box);
			Font font = GetBoxFont(box);
			// The box's range must be a TextRange; otherwise the cast throws before any property
			// is set.
			TextRange range = (TextRange)box.GetRange(DocManager);
			Color foreColor = range.ForeColor;
			Color backColor = range.BackColor;
			// Unset colours (Color.Empty) fall back to black text on a transparent background.
			if(foreColor == Color.Empty)
				foreColor = Color.Black;
			if(backColor == Color.Empty)
				backColor = Color.Transparent;
			textBrickPropText.SetValue(brick, text, null);
			textBrickPropForeColor.SetValue(brick, foreColor, null);
			textBrickPropBackColor.SetValue(brick, backColor, null);
			textBrickPropStringFormat.SetValue(brick, sf, null);
			textBrickPropBorderWidth.SetValue(brick, 0, null);
			textBrickPropFont.SetValue(brick, font, null);
			// Text is drawn at the box bounds moved down by the font's Free value.
			graph.DrawBrick(brick, CorrectTextDrawingBounds(box, box.Bounds));
		}
		/// <summary>
		/// The string format is released once and the field is nulled, so a second Dispose skips
		/// it. The finally block makes the base Dispose run even if releasing it throws.
		/// </summary>
		protected override void Dispose(bool disposing) {
			try {
				if(disposing) {
					if(this.sf != null) {
						this.sf.Dispose();
						this.sf = null;
					}
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}
	}
}
