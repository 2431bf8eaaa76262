/*
 * Shows a list of objects as a read-only grid and can print or export it. The constructor makes
 * one DataTable column per display name. RefreshData fills rows by reading each field name as a
 * public property or field through reflection, so chinNames and fieldNames must be index-aligned.
 * Printing walks the same table with m_Row as a cursor that persists across PrintPage calls.
 * Export writes the table as tab text, HTML, an RTF wrapper, or an image of the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace telnozo.WinForm
{
	/// <summary>
	/// 对象列表的打印预览：按字段名取对象的属性或字段，列标题用中文名；可打印、页面设置和导出。
	/// </summary>
	public class PrintView : Form
	{
		private readonly string[] m_ChinNames, m_FieldNames;
		private readonly DataTable m_Table = new DataTable();
		private readonly DataGridView m_Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
		private readonly PrintDocument m_Doc = new PrintDocument();
		/// <summary>
		/// Index of the next table row to print. BeginPrint resets it, so every print job starts
		/// from the first row.
		/// </summary>
		private int m_Row;

		public PrintView(object[] objects, string[] chinNames, string[] fieldNames)
		{
			m_ChinNames = chinNames;
			m_FieldNames = fieldNames;
			Text = "打印预览";
			Size = new Size(640, 480);
			// Display names become DataTable column names, so they must be distinct.
			foreach (string n in chinNames) m_Table.Columns.Add(n);
			m_Grid.DataSource = m_Table;
			Controls.Add(m_Grid);
			m_Doc.BeginPrint += delegate { m_Row = 0; };
			m_Doc.PrintPage += PrintPage;
			RefreshData(objects);
		}

		public void RefreshData(object[] objects)
		{
			m_Table.Rows.Clear();
			foreach (object o in objects)
			{
				// Null entries are skipped, so they produce no empty rows.
				if (o == null) continue;
				object[] values = new object[m_FieldNames.Length];
				for (int i = 0; i < values.Length; i++)
				{
					// A property wins over a field of the same name. A name matching neither gives
					// an empty cell.
					PropertyInfo p = o.GetType().GetProperty(m_FieldNames[i]);
					FieldInfo f = o.GetType().GetField(m_FieldNames[i]);
					values[i] = p != null ? p.GetValue(o, null) : f != null ? f.GetValue(o) : null;
				}
				m_Table.Rows.Add(values);
			}
		}

		public void PrintSet()
		{
			using (PageSetupDialog d = new PageSetupDialog { Document = m_Doc }) d.ShowDialog();
		}

		public void Print()
		{
			m_Doc.Print();
		}

		private void PrintPage(object sender, PrintPageEventArgs e)
		{
			Font font = Font;
			// Each column gets an equal share of the margin width. The row height is the font
			// height plus 4 units of spacing.
			float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics) + 4, w = e.MarginBounds.Width / (float)m_ChinNames.Length;
			for (int i = 0; i < m_ChinNames.Length; i++) e.Graphics.DrawString(m_ChinNames[i], font, Brushes.Black, e.MarginBounds.Left + i * w, y);
			// Rows are drawn while a whole row still fits above the bottom margin. m_Row is not
			// reset between pages, so the next page resumes where this one stopped.
			for (y += h; m_Row < m_Table.Rows.Count && y + h <= e.MarginBounds.Bottom; m_Row++, y += h)
				for (int i = 0; i < m_ChinNames.Length; i++)
					e.Graphics.DrawString(Convert.ToString(m_Table.Rows[m_Row][i]), font, Brushes.Black, new RectangleF(e.MarginBounds.Left + i * w, y, w, h));
			// Asking for another page makes the print system call PrintPage again, starting from
			// the current m_Row.
			e.HasMorePages = m_Row < m_Table.Rows.Count;
		}

		public void ExportDataToFile(string fileName, ExportFileType type)
		{
			StringBuilder sb = new StringBuilder();
			// Xls output is written with the same HTML table markup as Html output.
			bool html = type == ExportFileType.EftHtml || type == ExportFileType.EftXls;
			switch (type)
			{
				case ExportFileType.EftImage:
					// The image shows only what the grid control currently displays at its present
					// size.
					using (Bitmap b = new Bitmap(m_Grid.Width, m_Grid.Height))
					{
						m_Grid.DrawToBitmap(b, new Rectangle(Point.Empty, b.Size));
						b.Save(fileName);
					}
					return;
				case ExportFileType.EftPdf:
					throw new NotSupportedException("PDF");
			}
			if (html) sb.Append("<html><meta charset=\"utf-8\"><table border=1>");
			AppendRow(sb, m_ChinNames, html);
			foreach (DataRow r in m_Table.Rows) AppendRow(sb, Array.ConvertAll(r.ItemArray, Convert.ToString), html);
			if (html) sb.Append("</table></html>");
			string s = sb.ToString();
			if (type == ExportFileType.EftRtf)
			{
				StringBuilder rtf = new StringBuilder(@"{\rtf1 ");
				foreach (char c in s) rtf.Append(c == '\n' ? @"\par " : c == '\t' ? @"\tab " : c > 127 || c == '\\' || c == '{' || c == '}' ? @"\u" + (short)c + "?" : c.ToString());
				s = rtf.Append('}').ToString();
			}
			File.WriteAllText(fileName, s, Encoding.UTF8);
		}

		private static void AppendRow(StringBuilder sb, string[] cells, bool html)
		{
			// HTML cells are HTML-encoded so that < or & in the data stays text. Plain rows are
			// tab-separated and end with a newline.
			if (html) sb.Append("<tr><td>").Append(string.Join("</td><td>", Array.ConvertAll(cells, System.Web.HttpUtility.HtmlEncode))).Append("</td></tr>");
			else sb.Append(string.Join("\t", cells)).Append('\n');
		}
	}
}
