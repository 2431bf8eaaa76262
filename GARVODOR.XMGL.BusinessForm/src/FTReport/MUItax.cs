/*
 * Binds report controls to data by their names. A recursive walk enters tables and rows and looks
 * at each cell and label. A three-letter name prefix decides what happens: bind the control to a
 * list column, attach a per-page running sum, or copy in a property value. SetPrintIList binds to
 * one given list. SetPrint reads an object by reflection and picks a list property from the name.
 * Any bind with a non-null list also sets the report's DataSource, so the last one assigned is the
 * list the report iterates.
 */
using System;
using System.Collections;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;

namespace GARVODOR.XMGL.FTReport
{
	public class BaseTaxReport : DevExpress.XtraReports.UI.XtraReport
	{
		public BaseTaxReport()
		{
		}

		public void SetPrintIList(DevExpress.XtraReports.UI.XRControlCollection bc, IList list)
		{
			foreach (XRControl item in bc)
			{
				if (item is XRTable)
				{
					XRTable table = (XRTable)item;
					SetPrintIList(table.Controls, list);
				}

				if (item is XRTableRow)
				{
					XRTableRow tablerow = (XRTableRow)item;
					SetPrintIList(tablerow.Controls, list);
				}
				if (item is XRTableCell || item is XRLabel)
				{
					if (item.Name.Substring(0, 3) == "lst" && list != null)
					{
						// For example, lstAmount binds Text to the list's Amount field, shown with
						// thousands separators and two decimals.
						item.DataBindings.Add("Text", list, item.Name.Remove(0, 3), "{0:#,##0.00}");
					}
					
					// The cast to XRLabel also covers table cells, because XRTableCell derives
					// from XRLabel. The summary sums the bound field and restarts on each page.
					if (item.Name.Substring(0, 3) == "sum" && list != null)
					{
						item.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", list, item.Name.Remove(0, 3)), });
						XRSummary sum = new XRSummary();
						sum.FormatString = "{0:#,##0.00}";
						sum.IgnoreNullValues = true;
						sum.Running = SummaryRunning.Page;
						sum.Func = SummaryFunc.Sum;
						((XRLabel)item).Summary = sum;
					}
					// This runs for every cell or label, with or without a prefix.
					if (list != null)
					{
						this.DataSource = list;
					}
				}
			}
		}

		public void SetPrint(DevExpress.XtraReports.UI.XRControlCollection bc, object obj)
		{
			Type type = obj.GetType();
			System.Reflection.PropertyInfo[] info = type.GetProperties();
			foreach (XRControl item in bc)
			{
				if (item is XRTable)
				{
					XRTable table = (XRTable)item;
					this.SetPrint(table.Controls, obj);
				}

				if (item is XRTableRow)
				{
					XRTableRow tablerow = (XRTableRow)item;
					this.SetPrint(tablerow.Controls, obj);
				}

				if (item is XRTableCell || item is XRLabel)
				{
					if (item.Name.Substring(0, 3) == "txt")
					{
						if (type.GetProperty(item.Name.Remove(0, 3).ToString()) != null)
						{
							// For example, txtName gets obj.Name. Appending "" turns a null value
							// into empty text.
							item.Text = type.GetProperty(item.Name.Remove(0, 3).ToString()).GetValue(obj, null) + "";
						}
					}
					else
					{
						string name = item.Name;
						// A name like Items0lstPrice splits into key Items and value lstPrice.
						// That binds the Price field of the object's Items list. Only the text
						// between the first and second '0' is used as the value.
						int index = name.IndexOf('0');
						if (index > 0)
						{
							string[] vlist = name.Split('0');
							string key = vlist[0];
							if (vlist[1] != null)
							{
								string value = vlist[1];
								foreach (System.Reflection.PropertyInfo property in info)
								{
									if (property.Name == key)
									{
										if (value.Substring(0, 3) == "lst" && (IList)property.GetValue(obj, null) != null)
										{
											item.DataBindings.Add("Text", (IList)property.GetValue(obj, null), value.Remove(0, 3), "{0:#,##0.00}");
										}
										if (value.Substring(0, 3) == "sum" && (IList)property.GetValue(obj, null) != null)
										{
											item.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", (IList)property.GetValue(obj, null), value.Remove(0, 3)), });
											XRSummary sum = new XRSummary();
											sum.FormatString = "{0:#,##0.00}";
											sum.IgnoreNullValues = true;
											sum.Running = SummaryRunning.Page;
											sum.Func = SummaryFunc.Sum;
											((XRLabel)item).Summary = sum;
										}
										if ((IList)property.GetValue(obj, null) != null)
										{
											this.DataSource = (IList)property.GetValue(obj, null);
										}
									}
								}

							}
						}
					}

				}

			}
		}
	}
}
