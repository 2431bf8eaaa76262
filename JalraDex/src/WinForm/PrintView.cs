/*
 * Copies a DevExpress grid's visible columns and their data into a private DataTable, shows that
 * copy in a read-only DataGridView, and prints or exports it. RefreshData rebuilds the copy and
 * must be called again after the source changes. Printing pages through the rows with a cursor
 * that BeginPrint resets. Export writes tab-separated text, an HTML table or RTF in UTF-8.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace JalraDex.WinForm
{
	/// <summary>
	/// 导出文件类型（JalraDex 的表格打印视图）
	/// </summary>
	public enum ExportFileType
	{
		Access, Excel, HTML, PDF, RichText, Text
	}

	/// <summary>
	/// 表格的打印预览：按表格的可见列（标题、字段名）列出其数据源的行；可打印、页面设置和导出。
	/// </summary>
	public class PrintView : Form
	{
		private readonly GridControl m_GridControl;
		private readonly DataTable m_Table = new DataTable();
		private readonly DataGridView m_Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
		private readonly PrintDocument m_Doc = new PrintDocument();
		/// <summary>
		/// Holds the source field names in the same order as m_Table's columns, which are named by
		/// caption.
		/// </summary>
		private string[] m_Fields = new string[0];
		/// <summary>
		/// Next row to print; it persists across PrintPage calls so each page continues where the
		/// previous one stopped.
		/// </summary>
		private int m_Row;

		public PrintView(GridControl grid)
		{
			m_GridControl = grid;
			Text = "打印预览";
			Size = new Size(640, 480);
			m_Grid.DataSource = m_Table;
			Controls.Add(m_Grid);
			m_Doc.BeginPrint += delegate { m_Row = 0; };
			m_Doc.PrintPage += PrintPage;
			RefreshData(grid.DataSource);
		}

		public void RefreshData(object dataSource)
		{
			m_Table.Rows.Clear();
			m_Table.Columns.Clear();
			GridView view = m_GridControl.MainView as GridView;
			System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
			if (view != null)
				foreach (GridColumn col in view.Columns)
					if (col.Visible && !string.IsNullOrEmpty(col.FieldName))
					{
						fields.Add(col.FieldName);
						m_Table.Columns.Add(string.IsNullOrEmpty(col.Caption) ? col.FieldName : col.Caption);
					}
			m_Fields = fields.ToArray();
			// Accepts a DataView, or a DataTable through its default view so the current sort and
			// filter apply; any other source leaves headers but no rows.
			DataView dv = dataSource as DataView ?? (dataSource is DataTable ? ((DataTable)dataSource).DefaultView : null);
			if (dv == null)
				return;
			foreach (DataRowView r in dv)
			{
				object[] values = new object[m_Fields.Length];
				for (int i = 0; i < values.Length; i++)
					values[i] = dv.Table.Columns.Contains(m_Fields[i]) ? r[m_Fields[i]] : null;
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
			// Columns share the printable width equally, and Max(1, …) keeps the division defined
			// with no columns; e.g. a margin width of 650 and 5 columns give each column 130.
			int n = Math.Max(1, m_Table.Columns.Count);
			float y = e.MarginBounds.Top, h = Font.GetHeight(e.Graphics) + 4, w = e.MarginBounds.Width / (float)n;
			for (int i = 0; i < m_Table.Columns.Count; i++) e.Graphics.DrawString(m_Table.Columns[i].ColumnName, Font, Brushes.Black, e.MarginBounds.Left + i * w, y);
			// Rows are drawn while a full row of height h still fits above the bottom margin; each
			// cell is clipped to its w by h rectangle, and the header repeats on every page.
			for (y += h; m_Row < m_Table.Rows.Count && y + h <= e.MarginBounds.Bottom; m_Row++, y += h)
				for (int i = 0; i < m_Table.Columns.Count; i++)
					e.Graphics.DrawString(Convert.ToString(m_Table.Rows[m_Row][i]), Font, Brushes.Black, new RectangleF(e.MarginBounds.Left + i * w, y, w, h));
			e.HasMorePages = m_Row < m_Table.Rows.Count;
		}

		/// <summary>
		/// 导出为文本（制表符分隔）、HTML/Excel（HTML 表格）或 RTF；Access、PDF 不支持。
		/// </summary>
		public void ExportDataToFile(string fileName, ExportFileType type)
		{
			if (type == ExportFileType.Access || type == ExportFileType.PDF)
				throw new NotSupportedException(type.ToString());
			// Excel export writes the same HTML table as HTML export.
			bool html = type == ExportFileType.HTML || type == ExportFileType.Excel;
			StringBuilder sb = new StringBuilder();
			if (html) sb.Append("<html><meta charset=\"utf-8\"><table border=1>");
			string[] head = new string[m_Table.Columns.Count];
			for (int i = 0; i < head.Length; i++) head[i] = m_Table.Columns[i].ColumnName;
			AppendRow(sb, head, html);
			foreach (DataRow r in m_Table.Rows) AppendRow(sb, Array.ConvertAll(r.ItemArray, Convert.ToString), html);
			if (html) sb.Append("</table></html>");
			string s = sb.ToString();
			if (type == ExportFileType.RichText)
			{
				StringBuilder rtf = new StringBuilder(@"{\rtf1 ");
				foreach (char c in s) rtf.Append(c == '\n' ? @"\par " : c == '\t' ? @"\tab " : c > 127 || c == '\\' || c == '{' || c == '}' ? @"\u" + (short)c + "?" : c.ToString());
				s = rtf.Append('}').ToString();
			}
			File.WriteAllText(fileName, s, Encoding.UTF8);
		}

		private static void AppendRow(StringBuilder sb, string[] cells, bool html)
		{
			// HTML cells are HTML-encoded, while text cells are joined by tabs as they are, with
			// no escaping.
			if (html) sb.Append("<tr><td>").Append(string.Join("</td><td>", Array.ConvertAll(cells, System.Web.HttpUtility.HtmlEncode))).Append("</td></tr>");
			else sb.Append(string.Join("\t", cells)).Append('\n');
		}
	}
}
