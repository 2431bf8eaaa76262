/*
 * Prints a WinForms RichTextBox by saving its content as RTF into a memory stream and drawing a
 * RichTextBrick built from that stream. The control's handle is created first, because SaveFile
 * reads from the native control.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;

namespace DevExpress.XtraRichTextEdit {
	public class RichTextBoxLinkPrinter : IRichTextBoxLinkPrinter {
		/// <summary>
		/// Reading Handle makes WinForms create the native window if it does not yet exist.
		/// </summary>
		static void ForceCreateHandle(Control control) {
			IntPtr handle = control.Handle;
		}
		#region IRichTextBoxLinkPrinter Members
		void IRichTextBoxLinkPrinter.CreateBricks(RichTextBox richTextBox, PrintingSystem ps,
			BrickGraphics graph, SizeF formatSize) {
			using (MemoryStream stream = new MemoryStream()) {
				ForceCreateHandle(richTextBox);
				richTextBox.SaveFile(stream, RichTextBoxStreamType.RichText);
				RichTextBrick brick = new RichTextBrick(stream, formatSize);
				graph.DrawBrick(brick);
			}
		}
		#endregion
	}
}
