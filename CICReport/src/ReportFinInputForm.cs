/*
 * Shows a stored financial report template in a Cell spreadsheet control, lets the user fill it
 * in, and writes the editable and formula cells back to FT_CL_CellData for the current year,
 * period and enterprise. The constructor loads the template, overlays the saved cell values,
 * recalculates, and makes the sheet read-only when the business status service refuses changes.
 * Edits are checked as each cell is finished (EditFinish), are committed through SaveCurrentCell
 * before any save or close, and are saved by btnZSave (delete then insert in one transaction,
 * followed by report-status updates). btnSave only runs the per-report cross-checks in DataValid
 * and jumps to the first cell that fails. Load fills in the header cells (unit name, taxpayer id,
 * compile date) for each known report code.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using JalraDex.Controls;
using JalraDex.util;
using JalraDex.CICTaxService;
using PeldaLin.GARVODOR.BaseClasses;

namespace Report
{
	public class ReportFinInputForm : Form
	{
		/// <summary>
		/// Upper bound on the absolute value of a number typed into a numeric (type 1) cell;
		/// Cell1_EditFinish rejects anything at or above it, so 999999999999 passes and 1E+12 or
		/// -1E+12 is refused.
		/// </summary>
		private const double MAXCELLVALUE = 1E+12;

		/// <summary>
		/// Report template found by code in InitReport; CreateReport loads its CReportBlob into the
		/// grid, and its CRepName and CRepMemo become the window title and the initial help text.
		/// </summary>
		public PubDBClass.FTBusModalReport m_report;
		/// <summary>
		/// Saved cell rows for this report in the current accounting year and period, read once in
		/// the constructor and written onto the grid after the template is loaded.
		/// </summary>
		private System.Collections.IList m_CellDataList;
		/// <summary>
		/// Report code; it picks the template, the rows SaveData and btnClear delete, the DataValid
		/// rule set, the SetReportInfo header layout and the Enter-key navigation in
		/// Cell1_KeyDownEvent.
		/// </summary>
		private string m_RepCode;
		/// <summary>
		/// Read in the constructor and in ReportForm_Load to set the grid's modified flag; nothing
		/// shown here assigns it, so it stays false and both places clear the flag.
		/// </summary>
		private bool m_IsModified;
		/// <summary>
		/// True while the help panel is expanded; picHelp_Click flips it together with the panel
		/// height and icon.
		/// </summary>
		private bool m_IsOpen;
		/// <summary>
		/// Period kind passed in by the caller. "01" and "02" give modify status 0 and "03" gives
		/// 1, any other value makes the constructor throw; SetReportInfo uses "01" and "02" to pick
		/// a monthly or quarterly period, and SaveData stores it in cFlag on every row.
		/// </summary>
		private string m_sSQLX = "";
		/// <summary>
		/// Shared business status service: asked whether financial data may be changed, and told
		/// about the audit state after saving or clearing.
		/// </summary>
		private PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService bizserv = Singleton<
			PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService>.Instance;
		/// <summary>
		/// Shared data provider, used only by btnClear to run its delete statement.
		/// </summary>
		private PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dataProv = Singleton<
			PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
		/// <summary>
		/// 状态管理服务的引用。
		/// </summary>
		private JalraDex.CICTaxService.CICTaxEventsService cictaxServ = JalraDex.CICTaxService.CICTaxEventsService.GetEventsService();

		#region 初始化代码 ///

		/// <summary>
		/// Order matters: the template must be read into the grid (CreateReport) before the saved
		/// values are written, because ReadFromBuffer replaces the whole sheet, and CalculateAll
		/// must run after the values so formula cells reflect them.
		/// </summary>
		public ReportFinInputForm(string cRepCode,string sSQLX)
		{
			//
			// Windows Form 设计器支持所必需的
			//
			InitializeComponent();

			// 权限登录
			this.Cell1.Login("<cell-user>", "<cell-serial>", "<cell-license-key>");
			// 本地化功能。
			this.Cell1.LocalizeControl(2052);
			// 禁止Cell的弹出Tip()
			this.Cell1.ShowCellTip = false;
			
			// Kept in fields because the key handler, validation, save and header code all read
			// them later.
			m_RepCode = cRepCode;
			m_sSQLX = sSQLX;
            // Finds the rows stored for this report code in the configured accounting year and
            // period; an empty list leaves the template as loaded.
            m_CellDataList = PubDBClass.FTCLCellData.FindAll(JalraDex.Data.ApplicationConfig.AccYear,
				JalraDex.Data.ApplicationConfig.AccPeriod,
				m_RepCode);
			
			InitReport(m_RepCode);
			CreateReport(m_report);
			
			// Each saved row carries its own column, row and page, so values land where they were
			// read from by SaveData (which always writes page 0).
			if(m_CellDataList.Count > 0)
			{
				for(int i=0; i<m_CellDataList.Count; i++)
				{
					PubDBClass.FTCLCellData celldata = (PubDBClass.FTCLCellData)m_CellDataList[i];
					// Numeric type 1 and percentage type 5 cells get a double so formulas can use
					// them; every other type receives the stored text unchanged.
					int celltype = this.Cell1.GetCellNumType(celldata.ICol,celldata.IRow,celldata.IPageNumber);
					if(celltype==1 || celltype==5)//数字型
					{
						// The stored text goes through StrToDouble, so a value saved as "12.50"
						// becomes the number 12.5 in the cell.
						this.Cell1.SetCellDouble(celldata.ICol,celldata.IRow,celldata.IPageNumber,JalraDex.util.util.StrToDouble(celldata.CValue));
					}
					else
					{
						this.Cell1.SetCellString(celldata.ICol,celldata.IRow,celldata.IPageNumber,celldata.CValue);
					}
				}
			}

			// Recomputes every formula after the bulk load so totals are current before the user
			// sees them.
			Cell1.CalculateAll();

			// Maps the period kind to the status passed to CheckCanModifyFinancial: "01" or "02"
			// give 0, "03" gives 1.
			int status = 0;

			if ( m_sSQLX.Equals("01") || m_sSQLX.Equals("02") )
			{
                status = 0;
			}
			else if ( m_sSQLX.Equals("03") )
			{
                status = 1;
			}
			else
			{
                // Any other period kind stops form construction with an exception, so callers must
                // pass one of the three codes.
                throw new Exception("财务报表的属期字段异常。");
			}

			// When the service refuses changes, the whole workbook becomes read-only and the save,
			// audit and clear buttons are disabled; print, export and navigation still work.
			if (!bizserv.CheckCanModifyFinancial(status))
			{
				Cell1.WorkbookReadonly = true;
				this.btnZSave.Enabled = false;
				this.btnSave.Enabled  = false;
                this.btnClear.Enabled = false;
			}

			// 设置报表的已修改状态。
			if(m_IsModified)
				this.Cell1.SetModified(1);
			else
				this.Cell1.SetModified(0);

			// 设置报表的帮助信息
			this.txtHelp.Text = this.m_report.CRepMemo;
            

		}

		#endregion

		#region 报表准备 ///

		/// <summary>
		/// Only sets m_report; the constructor calls CreateReport afterwards to push the template
		/// into the grid.
		/// </summary>
		private void InitReport(string cRepCode)
		{
            m_report = PubDBClass.FTBusModalReport.FindFinReport(cRepCode);

		}

		#endregion

		#region 输入验证

		/// <summary>
		/// 编辑结束触发的事件。approve为0则编辑无效，为1则编辑有效
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Cell1_EditFinish(object sender, AxCELL50Lib._DCell2000Events_EditFinishEvent e)
		{
			// The row and column come from the grid's cursor and the type check uses page 0, while
			// the entered text comes from the event.
			int irow = this.Cell1.GetCurrentRow();
			int icol = this.Cell1.GetCurrentCol();
			int type = this.Cell1.GetCellNumType(icol,irow,0);
			// Number cells (type 1) are limited by magnitude, so -5 is accepted and -2E+12 is not;
			// the message asks the user to re-enter.
			if(type==1)
			{
				double val = System.Math.Abs(JalraDex.util.util.StrToDouble(e.text));
				if(val >= MAXCELLVALUE)
				{
					JalraDex.util.util.ShowErrorMessage("数值超出范围，请重新录入！");
					e.approve = 0;//0表示编辑无效
					return;
				}
			}
			else if(type==5)
			{
				double val = JalraDex.util.util.StrToDouble(e.text);
				if(val<0 || val>1)
				{
					JalraDex.util.util.ShowErrorMessage("数值超出范围（0.00-1.00之间），请重新录入！");
					e.approve = 0;//0表示编辑无效
					return;
				}
			}

			// Other cell types, and values inside the limits, are accepted without checks.
			e.approve = 1;//1表示编辑有效
		}

		#endregion

		#region 电子表格方法 ///

		/// <summary>
		/// Loads the template blob, hides the sheet tabs, row and column headers and page breaks,
		/// allows copy, cut and paste while blocking chart dragging and drag-and-drop, hooks the
		/// key handler and sets the read-only cell colour.
		/// </summary>
		public void CreateReport(PubDBClass.FTBusModalReport Report)
		{
			this.Text = Report.CRepName;
			//装载Cell数据
			this.Cell1.ReadFromBuffer(Report.CReportBlob);
			
			this.Cell1.ShowSheetLabel(0,this.Cell1.GetCurSheet());
			this.Cell1.ShowSideLabel(0,this.Cell1.GetCurSheet());
			this.Cell1.ShowTopLabel(0,this.Cell1.GetCurSheet());
			this.Cell1.ShowPageBreak(0);
			Cell1.AllowCopy = true;
			Cell1.AllowCut = true;
			Cell1.AllowPaste = true;
			Cell1.AllowDragChart = false;
			Cell1.AllowDragdrop = false;

			// This adds the same handler that InitializeComponent already attaches to
			// KeyDownEvent.
			this.Cell1.KeyDownEvent += new AxCELL50Lib._DCell2000Events_KeyDownEventHandler(this.Cell1_KeyDownEvent);

			// 设置cell 背景为乳白色
			int RGBWhiteSmoke = JalraDex.util.ControlUtil.GetRGBFromColor(Color.WhiteSmoke);
			// Read-only cells are painted WhiteSmoke; SetCellWhite changes this around printing
			// and exporting.
			Cell1.RdonlyCellColor = RGBWhiteSmoke;
			Cell1.WndBkColor      = 16777215;
		}		

		/// <summary>
		/// Clears key codes for Ctrl+V and Ctrl+X so the grid does not handle them itself, and for
		/// report 21001387 moves Enter to the next editable cell.
		/// </summary>
		private void Cell1_KeyDownEvent(object sender, AxCELL50Lib._DCell2000Events_KeyDownEvent e)
		{
			//屏蔽Ctrl+V
			if(e.shift == 2)
			{
				// The key code is accepted as the upper-case letter or the same code plus 32 (the
				// lower-case letter's code); after clearing it the handler pastes at the current
				// cell through the control's Paste method.
				if(e.keyCode == (int)System.Windows.Forms.Keys.V || e.keyCode == (int)System.Windows.Forms.Keys.V + 32 )
				{
					e.keyCode = 0;
					e.shift = 0;
					this.Cell1.Paste(this.Cell1.GetCurrentCol(),this.Cell1.GetCurrentRow(),2,0,0);
				}
			}

			//屏蔽Ctrl+X
			if(e.shift == 2)
			{
				// Ctrl+X is swallowed with no replacement action.
				if(e.keyCode == (int)System.Windows.Forms.Keys.X || e.keyCode == (int)System.Windows.Forms.Keys.X + 32 )
				{
					e.keyCode = 0;
					e.shift = 0;
				}
			}
			
			//对于第个表,回车跳到下一个非只读值的单元格
			if(m_RepCode.Equals("21001387") && e.keyCode  == (int)System.Windows.Forms.Keys.Enter)
			{
				int irow		= Cell1.GetCurrentRow();
				int icol		= Cell1.GetCurrentCol();

				int iSheet		= Cell1.GetCurSheet();
				int RowCount	= Cell1.GetRows(iSheet);
				int ColCount	= Cell1.GetCols(iSheet);

				// Starts one cell to the right; past the last column it wraps to column 1 of the
				// next row, so with 6 columns, column 6 of row 10 continues at column 1 of row 11.
				icol ++;
				if(icol > ColCount)
				{
					irow++;
					icol = 1;
				}
				// Past the last row there is nothing to move to, so the next position is set to
				// the current cell and the cursor stays put.
				if(irow > RowCount )
				{
					Cell1.SetCellNextPos(Cell1.GetCurrentCol(),Cell1.GetCurrentRow(),iSheet,Cell1.GetCurrentCol() , Cell1.GetCurrentRow() );
					return;
				}

				// Scans row by row until it reaches a cell whose input state is 2 (editable) or
				// runs off the last row.
				do
				{
					int	MergRow1 = 0, MergCol1 = 0, MergRow2=0, MergCol2 = 0;

					//是否合并单元格
					int RetMerge	= Cell1.GetMergeRange(icol,irow,ref MergCol1,ref MergRow1,ref MergCol2,ref MergRow2);
					// In a merged range only the top-left cell is tested; any other cell of the
					// range jumps to the range's last column, and the increment after the branch
					// then steps past it.
					if(RetMerge == 1)
					{
						if(irow == MergRow1 && icol == MergCol1)
						{
							//如果可编辑
							int RetState = Cell1.GetCellInput(icol,irow, iSheet);
							if(RetState ==2 )
								break;
						}
						else
						{
							icol = MergCol2;
						}
					}
					else		
					{
						int RetState = Cell1.GetCellInput(icol,irow, iSheet);
						if(RetState ==2 )
							break;
					}
							
					// Same wrap rule as before the loop: the column after the last one becomes
					// column 1 of the following row.
					icol ++;
					if(icol > ColCount)
					{
						irow++;
						icol = 1;
					}
				}while( irow <= RowCount );

				// No editable cell remains below the cursor, so it stays where it is.
				if(irow > RowCount )
				{
					Cell1.SetCellNextPos(Cell1.GetCurrentCol(),Cell1.GetCurrentRow(),iSheet,Cell1.GetCurrentCol() , Cell1.GetCurrentRow() );
					return;
				}

				// Tells the grid the cell it should move to after Enter finishes.
				Cell1.SetCellNextPos(Cell1.GetCurrentCol(),Cell1.GetCurrentRow(),iSheet, icol , irow );
			}
		}

		#endregion

		#region cell工具栏///
		
		private void btnPageSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The page setup dialog can change the modified flag, so it is read first and restored
			// afterwards; page setup alone does not count as a data change.
			int isModified = Cell1.IsModified();
			Cell1.PrintPageSetup();
			Cell1.SetModified(isModified);
		}
		
		/// <summary>
		/// Passing true paints both read-only cells and the window background plain White for
		/// printing and export; false sets both back to WhiteSmoke.
		/// </summary>
		private void SetCellWhite(bool bWhite)
		{
			int RGBWhiteSmoke;
			if(bWhite)
			{
				RGBWhiteSmoke = JalraDex.util.ControlUtil.GetRGBFromColor(Color.White);
				Cell1.RdonlyCellColor = RGBWhiteSmoke;
				Cell1.WndBkColor      = RGBWhiteSmoke;
			}
			else
			{
				// 设置cell 背景为乳白色
				RGBWhiteSmoke = JalraDex.util.ControlUtil.GetRGBFromColor(Color.WhiteSmoke);
				Cell1.RdonlyCellColor = RGBWhiteSmoke;
				Cell1.WndBkColor      = RGBWhiteSmoke;
			}
		}

		/// <summary>
		/// The background is switched to white only while the preview runs and restored right
		/// after; the same pattern wraps printing and export.
		/// </summary>
		private void btnPrintPrivew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetCellWhite(true);
			Cell1.PrintPreview(1,Cell1.GetCurSheet());
			SetCellWhite(false);
		}

		private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetCellWhite(true);
			Cell1.PrintSheet(1,Cell1.GetCurSheet());
			SetCellWhite(false);
		}

		/// <summary>
		/// Doubles every single quote so the value fits inside a quoted SQL literal, for example
		/// a'b becomes a''b; null passes through as null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

        /// <summary>
        /// After confirmation, deletes every stored cell of this report for the year, period and
        /// enterprise, sets the report status back to not entered, updates the financial audit
        /// status and closes the form; the grid contents are not saved.
        /// </summary>
        private void btnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            bool clearThenOut = util.ShowQuestionMessage("系统将清空当前报表的所有数据并返回主界面，您确认此操作么？");
            if (clearThenOut)
            {
                string sql = "delete from ft_cl_celldata where cRepCode='{0}' and cYear='{1}' and cPeriod='{2}' and iEnpInfoID={3}";
                sql = string.Format(sql,
                    EscapeSql(m_RepCode),
                    EscapeSql(JalraDex.Data.ApplicationConfig.AccYear),
                    EscapeSql(JalraDex.Data.ApplicationConfig.AccPeriod),
                    JalraDex.Data.ApplicationConfig.EnpInfoID.ToString());

                dataProv.ExcuteCommandWithNonData(sql);
                cictaxServ.GetReportStatus(this.m_RepCode,JalraDex.Data.ApplicationConfig.AccYear,JalraDex.Data.ApplicationConfig.AccPeriod);
                cictaxServ.SetReportStatus(this.m_RepCode,JalraDex.Data.ApplicationConfig.AccYear,JalraDex.Data.ApplicationConfig.AccPeriod,ReportStatus.未录入);
                // An accounting period of "-1" selects audit type 1 and any other period type 0,
                // the same rule btnZSave uses.
                int type = JalraDex.Data.ApplicationConfig.AccPeriod.Equals("-1") ? 1 : 0;
                bizserv.SetFinancialAudit(3, type);
                this.Close();
            }
        }

        /// <summary>
        /// The import dialog gets the report code and the grid control itself, so imported values
        /// go straight into the sheet shown here.
        /// </summary>
        private void btnFromExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			ImportExcelForm importExcel = new ImportExcelForm(m_RepCode,Cell1);
			importExcel.ShowDialog(this);
		}

		/// <summary>
		/// Commits the cell being edited first, so a pending change raises the modified flag and
		/// triggers the save prompt.
		/// </summary>
		private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SaveCurrentCell();

			// Answering yes runs the same save path as the save button, with null sender and args;
			// answering no closes without saving.
			if(Cell1.IsModified() == 1)//已修改
			{
                if (util.ShowQuestionMessage("报表数据已经修改过，是否保存修改过的数据？"))
					btnZSave_ItemClick(null,null);
			}
		    Close();
		}

		/// <summary>
		/// Shows the note of the cell under the mouse in the help box, or a placeholder when the
		/// cell has no note.
		/// </summary>
		private void Cell1_MouseMoving(object sender, AxCELL50Lib._DCell2000Events_MouseMovingEvent e)
		{
            string cellIuput = Cell1.GetCellInput(e.col, e.row, Cell1.GetCurSheet()).ToString();

            string newTip=Cell1.GetCellNote(e.col,e.row,Cell1.GetCurSheet());
		
			// The text box is only rewritten when the note changes, which avoids updating it on
			// every mouse movement inside the same cell.
			if(m_OldTip != newTip)
			{
                if (util.StringIsEmpty(newTip))
                {
                    txtHelp.Text = "    暂无帮助信息";
                }
                else
                {
					txtHelp.Text = newTip;
                }
				m_OldTip = newTip;
			}
		}

		/// <summary>
		/// 保存报表中可编辑或带公式的单元格数据。
		/// </summary>
		private void SaveData()
		{
			// Data rows are scanned from row 5 through the last row of sheet 0, across every
			// column; rows 1 to 4 are never saved.
			int iBegin = 5;
			int iEnd = Cell1.GetRows(0);
			int iCol = Cell1.GetCols(0);
			
			// The progress window is always closed by the outer finally, whether the save commits,
			// rolls back or throws.
			ProgressForm.ShowProgress("系统正在保存报表数据，请稍侯...",true);
			try
			{
				// Existing rows for this report, year, period and enterprise are deleted first and
				// then re-inserted cell by cell, so the stored set matches the grid after a
				// commit; on any exception Rollback runs and an error message is shown instead of
				// rethrowing.
				IDbTransaction Current = JalraDex.Data.Connection.BeginTransaction();
				try
				{
					//在插入数据之前先删除
                    JalraDex.Data.Connection.ExecuteNonQuery("delete  from FT_CL_CellData where cRepCode = '" + EscapeSql(m_RepCode) + "' and cYear = '" +
						EscapeSql(JalraDex.Data.ApplicationConfig.AccYear) + "' and cPeriod = '" +
						EscapeSql(JalraDex.Data.ApplicationConfig.AccPeriod) + "' and iEnpInfoID =" +
						JalraDex.Data.ApplicationConfig.EnpInfoID.ToString());

					// Every inserted row carries the period kind passed to the constructor.
					string cFlag = "";
				    cFlag = m_sSQLX;

                   
					for(int i=iBegin; i<=iEnd ; i++)
					{
						for(int j=1;j<=iCol;j++)
						{
							string cValue = "";
							// Input state 5 means locked and 2 means editable; other states are
							// never saved.
							int iInputState = Cell1.GetCellInput(j,i,0);
							bool bShouldSave = false;

							// 合并格就只保存“左上角“的那个。
							int iMergeStartX = 0;
							int iMergeStartY = 0;
							int iMergeEndx = 0;
							int iMergeEndy = 0;

							int iMergeState = Cell1.GetMergeRange(j, i, 
								ref iMergeStartX, ref iMergeStartY,
								ref iMergeEndx, ref iMergeEndy);

							// A cell is considered only when it is unmerged or is the top-left
							// cell of its merged range, so a 2x2 merged block produces one row.
							if (iMergeState == 0 ||                             // 未合并
								(j==iMergeStartX && i==iMergeStartY) )            // 左上角合并格
							{
						
								// Locked cells are saved only when they hold a formula, which
								// keeps computed totals in the table while plain captions are
								// skipped.
								if(iInputState == 5)//锁定
								{
									string sFormula = Cell1.GetFormula(j,i,0);
									// 如果带公式，就要保存
									if(!util.StringIsEmpty(sFormula))
									{
										bShouldSave = true;
									}
								}
								else if(iInputState == 2)//可编辑
								{
									// 必须保存
									bShouldSave = true;
								}
							}

							if (bShouldSave)
							{
 
								int iCellType = 0;
								iCellType = Cell1.GetCellNumType(j, i, 0);

								// Types 1, 2 and 5 are read as doubles and stored as their
								// ToString text; every other type is stored as the cell's
								// displayed string.
								if(iCellType == 5 || iCellType == 1 || iCellType == 2)
								{
									object numberCellValue = Cell1.GetCellDouble(j, i, 0);
									if(numberCellValue == null)
									{
										cValue = "0.00";
									}
									else
									{
										cValue = numberCellValue.ToString();
									}
								}
								else
								{
									cValue = Cell1.GetCellString(j,i,0);
								}

								// An empty value in a type 1 cell is stored as "0.00" instead of
								// an empty string; empty cells of other types keep the empty
								// string.
								if (util.StringIsEmpty(cValue))
								{
									if (Cell1.GetCellNumType(j, i, 0) == 1)
									{
										cValue = "0.00";
									}
								}

								// Page number is always written as 0, and the row and column go in
								// as the loop indices.
								string sql = "insert into FT_CL_CellData(cRepCode,cYear,cPeriod,iPageNumber,iRow,iCol,cFlag,cValue,iEnpInfoID) values('"
									+ EscapeSql(m_RepCode) + "','"+
									EscapeSql(JalraDex.Data.ApplicationConfig.AccYear) + "','"+
									EscapeSql(JalraDex.Data.ApplicationConfig.AccPeriod) + "'"+
									","+
									"0"		+","+
									i.ToString()							+","+
									j.ToString()							+",'"+
									EscapeSql(cFlag)						+"','"+
									EscapeSql(cValue)						+"',"+
									JalraDex.Data.ApplicationConfig.EnpInfoID.ToString()
									+")";

								JalraDex.Data.Connection.ExecuteNonQuery(sql);
							}
						}
						// Progress is the share of rows done: with rows 5 to 24 (20 rows),
						// finishing row 14 gives (14 - 5 + 1) * 100 / 20 = 50.
						ProgressForm.SetValue((int)((i - iBegin + 1) * 100 / (iEnd - iBegin + 1)));
					}

					Current.Commit();
				}
				catch(System.Exception ex)
				{
					Current.Rollback();
					Logger.WriteLog(ex.ToString());
					JalraDex.util.util.ShowErrorMessage(Constant.ReportSaveError);
				}
			}
			finally
			{
				ProgressForm.CloseProgress();
			}
		}

		/// <summary>
		/// 判断当前Cell是否已经修改了，如果修改了则调用SaveEdit来保存
		/// </summary>
		private void SaveCurrentCell()
		{
			// Compares the value now shown with the value held before editing and, when they
			// differ, commits the pending edit with SaveEdit and raises the modified flag; callers
			// run it before saving, validating or closing so an unfinished edit is not lost.
			int iRow = this.Cell1.GetCurrentRow(),
				iCol = this.Cell1.GetCurrentCol(),
			    iSheet = this.Cell1.GetCurSheet();

			//是否百分比类型
			if(this.Cell1.GetCellNumType(iCol, iRow, iSheet) == 5)
			{
				double val = Cell1.GetCellDouble(iCol, iRow, iSheet);				
				double oldval = Cell1.GetCellDouble2(iCol, iRow, iSheet);
				if(!util.IsEqual(val,oldval))
				{
					Cell1.SaveEdit();
					Cell1.SetModified(1);
				}
			}
			else
			{
				string val = Cell1.GetCellString(iCol, iRow, iSheet);				
				string oldval = Cell1.GetCellString2(iCol, iRow, iSheet);//比较编辑前和编辑后的值
				if(val != oldval)
				{
					Cell1.SaveEdit();
					Cell1.SetModified(1);
				}
			
			}
 
		}


		/// <summary>
		/// 判断数值是否符合报表要求（）
		/// </summary>
		/// <returns>如果有错误则返回错误提示信息，否则返回null</returns>
		private string DataValid(ref int iRow, ref int iCol)
		{
			// 资产负债表                      02008320
			if ( m_RepCode == "21001370" )
			{
				// 1.资产总计年初数 == 9.负债和所有者权益（或股东权益）总计年初数
				double 资产总计年初数, 资产总计期末数, 负债和所有者权益总计年初数, 负债和所有者权益总计期末数;
				资产总计年初数 = Cell1.GetCellDouble(3, 42, 0);
				资产总计期末数 = Cell1.GetCellDouble(4, 42, 0);
				负债和所有者权益总计年初数 = Cell1.GetCellDouble(7, 42, 0);
				负债和所有者权益总计期末数 = Cell1.GetCellDouble(8, 42, 0);

				// Equality checks use util.IsEqual instead of == because the totals are doubles
				// computed by formulas.
				if ( !util.IsEqual(资产总计年初数,负债和所有者权益总计年初数) )
				{
					iRow = 42;
					iCol = 3;
					return "\"资产总计年初数\"必须等于\"负债和所有者权益（或股东权益）\"总计年初数";
				}

				// 2.资产总计期末数 == 9.负债和所有者权益(或股东权益)总计期末数
				if ( !util.IsEqual(资产总计期末数,负债和所有者权益总计期末数) )
				{
					iRow = 42;
					iCol = 4;
					return "\"资产总计期末数\"必须等于\"负债和所有者权益（或股东权益）总计\"期末数";
				}

				// 3.盈余公积年初数》34其中：法定公益金年初数；盈余公积期末数》= 34其中：法定公益金期末数
				double 盈余公积年初数, 盈余公积期末数, 其中法定公益金年初数, 其中法定公益金期末数;
				盈余公积年初数 = Cell1.GetCellDouble(7, 38, 0);
				其中法定公益金年初数 = Cell1.GetCellDouble(7, 39, 0);
				盈余公积期末数 = Cell1.GetCellDouble(8, 38, 0);
				其中法定公益金期末数 = Cell1.GetCellDouble(8, 39, 0);
	
				// The part may equal the total but not exceed it: a total of 100 with a part of
				// 100 passes, with a part of 101 it fails at row 38 column 7.
				if ( 盈余公积年初数 < 其中法定公益金年初数 )
				{
					iRow = 38;
					iCol = 7;
					return "\"盈余公积年初数\"不能小于\"其中：法定公益金年初数\"";
				}

				if ( 盈余公积期末数 < 其中法定公益金期末数 )
				{
					iRow = 38;
					iCol = 8;
					return "\"盈余公积期末数\"不能小于\"其中：法定公益金期末数\"";
				}
			}

			// 收入支出表                     02008321
			else if ( m_RepCode == "21001371" )
			{
				// 本月数 5-20行必须有值
				bool bFind = false;
				double month;
				// Looks in column 3, rows 5 through 20, for any non-zero value; if all are zero
				// the report fails, and iRow and iCol stay as the caller passed them.
				for ( int i = 5; i < 21; i++ )
				{
					month = Cell1.GetCellDouble(3, i, 0);
					if ( month != 0 )
					{
						bFind = true;
						break;
					}
				}
				if ( !bFind )
				{
					return "在\"利润表\"中必须填写本月数\r\n";
				}

				
			}

			// 利润表                         02008322
			else if ( m_RepCode == "21001372" )
			{
				
			}

			// 负债部类                       02008326
			else if ( m_RepCode == "21001376" )
			{
				// 1.资产部类总计年初数 == 负债部类总计总计年初数
				double 资产部类总计年初数, 资产部类总计期末数, 负债部类总计年初数, 负债部类总计期末数;
				资产部类总计年初数 = Cell1.GetCellDouble(3, 37, 0);
				负债部类总计年初数 = Cell1.GetCellDouble(7, 37, 0);

				if ( !util.IsEqual(资产部类总计年初数,负债部类总计年初数) )
				{
					iRow = 37;
					iCol = 3;
					return "\"资产部类总计年初数\"必须等于\"负债部类总计总计年初数\"";
				}
				
				// 2.资产部类总计期末数 == 负债部类总计总计期末数
				资产部类总计期末数 = Cell1.GetCellDouble(4, 37, 0);
				负债部类总计期末数 = Cell1.GetCellDouble(8, 37, 0);
				if ( !util.IsEqual(资产部类总计期末数,负债部类总计期末数) )
				{
					iRow = 37;
					iCol = 4;
					return "\"资产部类总计期末数\"必须等于\"负债部类总计总计期末数\"";
				}
				
				// 3.事业基金年初数 >= 其中：一般基金年初数+投资基金年初数；事业基金期末数>=其中：一般基金期末数+投资基金期末数
				double 事业基金年初数, 事业基金期末数, 其中一般基金年初数, 其中一般基金期末数, 其中投资基金年初数, 其中投资基金期末数;
				事业基金年初数 = Cell1.GetCellDouble(7, 18, 0);
				其中一般基金年初数 = Cell1.GetCellDouble(7, 19, 0);
				其中投资基金年初数 = Cell1.GetCellDouble(7, 20, 0);
				事业基金期末数 = Cell1.GetCellDouble(8, 18, 0);
				其中一般基金期末数 = Cell1.GetCellDouble(8, 19, 0);
				其中投资基金期末数 = Cell1.GetCellDouble(8, 20, 0);

				// The total must be at least the sum of both parts: 100 against 60 + 50 = 110
				// fails, 100 against 60 + 40 passes.
				if ( 事业基金年初数 < (其中一般基金年初数 + 其中投资基金年初数) )
				{
					iRow = 18;
					iCol = 7;
					return "\"事业基金年初数\"不能小于\"其中：一般基金年初数\"和\"投资基金年初数\"之和";
				}

				if ( 事业基金期末数 < (其中一般基金期末数 + 其中投资基金期末数) )
				{
					iRow = 18;
					iCol = 8;
					return "\"事业基金期末数\"不能小于\"其中：一般基金期末数\"和\"投资基金期末数\"之和";
				}

				
			}

			// 事业支出表                     02008327
			else if ( m_RepCode == "21001377" )
			{
				// 1."4.事业收入累计数">="其中:预算外资金收入累计数"
				double 事业收入累计数, 其中预算外资金收入累计数;
				事业收入累计数 = Cell1.GetCellDouble(2, 9, 0);
				其中预算外资金收入累计数 = Cell1.GetCellDouble(2, 10, 0);
				if ( 事业收入累计数 < 其中预算外资金收入累计数 )
				{
					iRow = 9;
					iCol = 2;
					return "\"4.事业收入累计数\"不能小于\" 其中：预算外资金收入累计数\"";
				}

				// 2."15.事业支出累计数">="其中:(1)财政补助支出累计数"+"其中:(2)预算外资金支出累计数"
				double  事业支出累计数, 其中1财政补助支出累计数, 其中2预算外资金支出累计数;
				事业支出累计数 = Cell1.GetCellDouble(4, 9, 0);
				其中1财政补助支出累计数 = Cell1.GetCellDouble(4, 10, 0);
				其中2预算外资金支出累计数 = Cell1.GetCellDouble(4, 11, 0);
				
				if ( 事业支出累计数 < (其中1财政补助支出累计数 + 其中2预算外资金支出累计数) )
				{
					iRow = 9;
					iCol = 4;
					return "\"15.事业支出累计数\"不能小于\"其中：(1)财政补助支出累计数\"和\"(2)预算外资金支出累计数\"之和";
				}

			}

			// 经济活动比较表                 02008330
			else if ( m_RepCode == "21001380" )
			{
				// 1.资产总计期初数 == 负债及所有者权益合计期初数
				double 资产总计期初数, 资产总计期末数, 负债及所有者权益合计期初数, 负债及所有者权益合计期末数;
				// In this report the asset total sits on row 54 while the liabilities and equity
				// total sits on row 46, so the two sides are read from different rows.
				资产总计期初数 = Cell1.GetCellDouble(3, 54, 0);
				资产总计期末数 = Cell1.GetCellDouble(4, 54, 0);
				负债及所有者权益合计期初数 = Cell1.GetCellDouble(7, 46, 0);
				负债及所有者权益合计期末数 = Cell1.GetCellDouble(8, 46, 0);

				if ( !util.IsEqual(资产总计期初数,负债及所有者权益合计期初数) )
				{
					iRow = 54;
					iCol = 3;
					return "\"资产总计期初数\"必须等于\"负债及所有者权益合计期初数\"";
				}

				// 2.资产总计期末数 == 负债及所有者权益合计期末数
				if ( !util.IsEqual(资产总计期末数,负债及所有者权益合计期末数) )
				{
					iRow = 54;
					iCol = 4;
					return "\"资产总计期末数\"必须等于\"负债及所有者权益合计期末数\"";
				}

				// 3.现金及银行存款期初数 >= 其中：现金期初数；     现金及银行存款期末数 >= 其中：现金期末数；
				double 现金及银行存款期初数, 现金及银行存款期末数, 其中现金期初数, 其中现金期末数;
				现金及银行存款期初数 = Cell1.GetCellDouble(3, 6, 0);
				其中现金期初数 = Cell1.GetCellDouble(3, 7, 0);
				现金及银行存款期末数 = Cell1.GetCellDouble(4, 6, 0);
				其中现金期末数 = Cell1.GetCellDouble(4, 7, 0);
				
				if ( 现金及银行存款期初数 < 其中现金期初数 )
				{
					iRow = 6;
					iCol = 3;
					return "\"现金及银行存款期初数\"不能小于\"其中：现金期初数\"";
				}

				if ( 现金及银行存款期末数 < 其中现金期末数 )
				{
					iRow = 6;
					iCol = 4;
					return "\"现金及银行存款期末数\"不能小于\"其中：现金期末数\"";
				}

				// 4.存中央银行款项期初数 >= 其中：准备金存款期初数+其中：备付金存款期初数；
				//   存中央银行款项期末数 >= 其中：准备金存款期末数+其中：备付金存款期末数；
				double 存中央银行款项期初数, 存中央银行款项期末数, 其中准备金存款期初数, 其中准备金存款期末数;
				double 其中备付金存款期初数, 其中备付金存款期末数;
				存中央银行款项期初数 = Cell1.GetCellDouble(3, 9, 0);
				其中准备金存款期初数 = Cell1.GetCellDouble(3, 10, 0);
				其中备付金存款期初数 = Cell1.GetCellDouble(3, 11, 0);
				存中央银行款项期末数 = Cell1.GetCellDouble(4, 9, 0);
				其中准备金存款期末数 = Cell1.GetCellDouble(4, 10, 0);
				其中备付金存款期末数 = Cell1.GetCellDouble(4, 11, 0);

				if ( 存中央银行款项期初数 < (其中准备金存款期初数 + 其中备付金存款期初数) )
				{
					iRow = 9;
					iCol = 3;
					return "\"存中央银行款项期初数\"不能小于\"其中：准备金存款期初数\"和\"其中：备付金存款期初数\"之和";
				}

				if ( 存中央银行款项期末数 < (其中准备金存款期末数 + 其中备付金存款期末数) )
				{
					iRow = 9;
					iCol = 4;
					return "\"存中央银行款项期末数\"不能小于\"其中：准备金存款期末数\"和\"其中：备付金存款期末数\"之和";
				}

				// 5.未分配利润期初数 >= 其中：本年利润期初数；  未分配利润期末数 >= 其中：本年利润期末数；
				double 未分配利润期初数, 未分配利润期末数, 其中本年利润期初数, 其中本年利润期末数;
				未分配利润期初数 = Cell1.GetCellDouble(7, 43, 0);
				其中本年利润期初数 = Cell1.GetCellDouble(7, 44, 0);
				未分配利润期末数 = Cell1.GetCellDouble(8, 43, 0);
				其中本年利润期末数 = Cell1.GetCellDouble(8, 44, 0);
				
				if ( 未分配利润期初数 < 其中本年利润期初数 )
				{
					iRow = 43;
					iCol = 7;
					return "\"未分配利润期初数\"不能小于\"其中：本年利润期初数\"";
				}

				if ( 未分配利润期末数 < 其中本年利润期末数 )
				{
					iRow = 43;
					iCol = 8;
					return "\"未分配利润期末数\"不能小于\"其中：本年利润期末数\"";
				}
			}

			// 财政补助收支总表               02008331
			else if ( m_RepCode == "21001381" )
			{

			}

			// 保险公司资产负债比较表         02008334
			else if ( m_RepCode == "21001385" )
			{
				// 1.资产总计期初数 == 负债及所有者权益合计期初数
				double 资产总计期初数, 资产总计期末数, 负债及所有者权益合计期初数, 负债及所有者权益合计期末数;
				资产总计期初数 = Cell1.GetCellDouble(3, 49, 0);
				资产总计期末数 = Cell1.GetCellDouble(4, 49, 0);
				负债及所有者权益合计期初数 = Cell1.GetCellDouble(7, 49, 0);
				负债及所有者权益合计期末数 = Cell1.GetCellDouble(8, 49, 0);

				if ( !util.IsEqual(资产总计期初数,负债及所有者权益合计期初数) )
				{
					iRow = 49;
					iCol = 3;
					return "\"资产总计期初数\"必须等于\"负债及所有者权益合计期初数\"";
				}

				// 2.资产总计期末数 == 负债及所有者权益合计期末数
				if ( !util.IsEqual(资产总计期末数,负债及所有者权益合计期末数) )
				{
					iRow = 49;
					iCol = 4;
					return "\"资产总计期末数\"必须等于\"负债及所有者权益合计期末数\"";
				}

				// 3.银行存款期初数 >= 其中：定期存款期初数；    银行存款期末数 >= 其中：定期存款期末数；
				double 银行存款期初数, 银行存款期末数, 其中定期存款期初数, 其中定期存款期末数;
				银行存款期初数 = Cell1.GetCellDouble(3, 7, 0);
				其中定期存款期初数 = Cell1.GetCellDouble(3, 8, 0);
				银行存款期末数 = Cell1.GetCellDouble(4, 7, 0);
				其中定期存款期末数 = Cell1.GetCellDouble(4, 8, 0);
				
				if ( 银行存款期初数 < 其中定期存款期初数 )
				{
					iRow = 7;
					iCol = 3;
					return "\"银行存款期初数\"不能小于\"其中：定期存款期初数\"";
				}

				if ( 银行存款期末数 < 其中定期存款期末数 )
				{
					iRow = 7;
					iCol = 4;
					return "\"银行存款期末数\"不能小于\"其中：定期存款期末数\"";
				}
				
				// 4.未决赔款准备金期初数 >= 其中:已发生未报告期初数；     未决赔款准备金期末数>=其中：已发生未报告期末数；
				double 未决赔款准备金期初数, 未决赔款准备金期末数, 其中已发生未报告期初数, 其中已发生未报告期末数;
				未决赔款准备金期初数 = Cell1.GetCellDouble(7, 21, 0);
				其中已发生未报告期初数 = Cell1.GetCellDouble(7, 22, 0);
				未决赔款准备金期末数 = Cell1.GetCellDouble(8, 21, 0);
				其中已发生未报告期末数 = Cell1.GetCellDouble(8, 22, 0);
				
				if ( 未决赔款准备金期初数 < 其中已发生未报告期初数 )
				{
					iRow = 21;
					iCol = 7;
					return "\"未决赔款准备金期初数\"不能小于\"其中：已发生未报告期初数\"";
				}

				if ( 未决赔款准备金期末数 < 其中已发生未报告期末数 )
				{
					iRow = 21;
					iCol = 8;
					return "\"未决赔款准备金期末数\"不能小于\"其中：已发生未报告期末数\"";
				}


				// 5. 未分配利润期初数>=其中:本年利润期初数；  未分配利润期末数 >= 其中:本年利润期末数；
				double 未分配利润期初数, 未分配利润期末数, 其中本年利润期初数, 其中本年利润期末数;
				未分配利润期初数 = Cell1.GetCellDouble(7, 46, 0);
				其中本年利润期初数 = Cell1.GetCellDouble(7, 47, 0);
				未分配利润期末数 = Cell1.GetCellDouble(8, 46, 0);
				其中本年利润期末数 = Cell1.GetCellDouble(8, 47, 0);
				
				if ( 未分配利润期初数 < 其中本年利润期初数 )
				{
					iRow = 46;
					iCol = 7;
					return "\"未分配利润期初数\"不能小于\"其中：本年利润期初数\"";
				}

				if ( 未分配利润期末数 < 其中本年利润期末数 )
				{
					iRow = 46;
					iCol = 8;
					return "\"未分配利润期末数\"不能小于\"其中：本年利润期末数\"";
				}
			}

			// 保险公司保费收入摘要表         02008335
			else if ( m_RepCode == "21001386" )
			{
				// 1.分出保费期初数>=其中:分入转分出期初数；  分出保费期末数>=其中:分入转分出期末数
				double 分出保费期初数, 分出保费期末数, 其中分入转分出期初数, 其中分入转分出期末数;
				分出保费期初数 = Cell1.GetCellDouble(3, 12, 0);
				其中分入转分出期初数 = Cell1.GetCellDouble(3, 13, 0);
				分出保费期末数 = Cell1.GetCellDouble(4, 12, 0);
				其中分入转分出期末数 = Cell1.GetCellDouble(4, 13, 0);
				
				if ( 分出保费期初数 < 其中分入转分出期初数 )
				{
					iRow = 12;
					iCol = 3;
					return "\"分出保费期初数\"不能小于\"其中：分入转分出期初数\"";
				}

				if ( 分出保费期末数 < 其中分入转分出期末数 )
				{
					iRow = 12;
					iCol = 4;
					return "\"分出保费期末数\"不能小于\"其中：分入转分出期末数\"";
				}

				// 2."1.提存未决赔款准备金期初数">="其中:提存已发生未报告期初数"+"摊回未决赔款期初数"
				//   "1.提存未决赔款准备金期末数">="其中:提存已发生未报告期末数"+"摊回未决赔款期末数"
				double 提存未决赔款准备金期初数, 提存未决赔款准备金期末数, 其中提存已发生未报告期初数, 其中提存已发生未报告期末数;
				double 摊回未决赔款期初数, 摊回未决赔款期末数;
				提存未决赔款准备金期初数 = Cell1.GetCellDouble(3, 22, 0);
				其中提存已发生未报告期初数 = Cell1.GetCellDouble(3, 23, 0);
				摊回未决赔款期初数 = Cell1.GetCellDouble(3, 24, 0);				
				
				提存未决赔款准备金期末数 = Cell1.GetCellDouble(4, 22, 0);
				其中提存已发生未报告期末数 = Cell1.GetCellDouble(4, 23, 0);
				摊回未决赔款期末数 = Cell1.GetCellDouble(4, 24, 0);

				// Same at-least-the-sum rule as above, applied to the beginning-of-period column 3
				// and then the end-of-period column 4.
				if ( 提存未决赔款准备金期初数 < (其中提存已发生未报告期初数 + 摊回未决赔款期初数) )
				{
					iRow = 22;
					iCol = 3;
					return "\"1、提存未决赔款准备金期初数\"不能小于\"其中：提存已发生未报告期初数\"和\"摊回未决赔款期初数\"之和";
				}

				if ( 提存未决赔款准备金期末数 < (其中提存已发生未报告期末数 + 摊回未决赔款期末数) )
				{
					iRow = 22;
					iCol = 4;
					return "\"1、提存未决赔款准备金期末数\"不能小于\"其中：提存已发生未报告期末数\"和\"摊回未决赔款期末数\"之和";
				}

				// 3.减：转回未决赔款准备金期初数 >= 其中：转回已发生未报告期初数；  转回赔款准备金期末数 >= 其中：转回已发生未报告期末数；
				double 减转回未决赔款准备金期初数, 减转回未决赔款准备金期末数, 其中转回已发生未报告期初数, 其中转回已发生未报告期末数;
				减转回未决赔款准备金期初数 = Cell1.GetCellDouble(3, 25, 0);
				其中转回已发生未报告期初数 = Cell1.GetCellDouble(3, 26, 0);
				减转回未决赔款准备金期末数 = Cell1.GetCellDouble(4, 25, 0);
				其中转回已发生未报告期末数 = Cell1.GetCellDouble(4, 26, 0);
				
				if ( 减转回未决赔款准备金期初数 < 其中转回已发生未报告期初数 )
				{
					iRow = 25;
					iCol = 3;
					return "\"减：转回未决赔款准备金期初数\"不能小于\"其中：转回已发生未报告期初数\"";
				}

				if ( 减转回未决赔款准备金期末数 < 其中转回已发生未报告期末数 )
				{
					iRow = 25;
					iCol = 4;
					return "\"减：转回未决赔款准备金期末数\"不能小于\"其中：转回已发生未报告期末数\"";
				}
			}

			// 保险公司赔款支出摘要表         02008336
			else if ( m_RepCode == "21001387" )
			{

			}

			// 非金融保险企业会计报表(A)      02008330
			else if ( m_RepCode == "21001360" )
			{
				// 1.资产总计期末余额== 负债和所有者权益（或股东权益）总计期末余额；
				// 2.资产总计年初余额== 负债和所有者权益（或股东权益）总计年初余额；
				double  资产总计期末余额, 资产总计年初余额, 负债和所有者权益总计期末余额, 负债和所有者权益总计年初余额;
				// Column 3 holds the period-end balance and column 4 the year-start balance here,
				// so the end balance is checked first and reported at column 3.
				资产总计期末余额 = Cell1.GetCellDouble(3, 37, 0);
				资产总计年初余额 = Cell1.GetCellDouble(4, 37, 0);
				负债和所有者权益总计期末余额 = Cell1.GetCellDouble(7, 37, 0);
				负债和所有者权益总计年初余额 = Cell1.GetCellDouble(8, 37, 0);
				if ( !util.IsEqual(资产总计期末余额,负债和所有者权益总计期末余额) )
				{
					iRow = 37;
					iCol = 3;
					return "\"资产总计期末余额\"必须等于\"负债和所有者权益（或股东权益）总计期末余额\"";
				}

				if ( !util.IsEqual(资产总计年初余额,负债和所有者权益总计年初余额) )
				{
					iRow = 37;
					iCol = 4;
					return "\"资产总计年初余额\"必须等于\"负债和所有者权益（或股东权益）总计年初余额\"";
				}
			}

			// 非金融保险企业会计报表(B)      02008331
			else if ( m_RepCode == "21001361" )
			{

			}

			// 现金流量表                     02008332
			else if ( m_RepCode == "21001362" )
			{
                
				// 1.经营活动产生的现金流量净额本期金额 == 补充资料于经营活动产生的现金流量净额本期金额
				// 2.经营活动产生的现金流量净额上期金额 == 补充资料于经营活动产生的现金流量净额上期金额
				double 经营活动产生的现金流量净额本期金额, 经营活动产生的现金流量净额上期金额;
				double 补充资料经营活动产生的现金流量净额本期金额, 补充资料经营活动产生的现金流量净额上期金额;
				// Each main-table figure is compared with its counterpart in the supplementary
				// section further down the sheet (rows 63, 69 and 73).
				经营活动产生的现金流量净额本期金额 = Cell1.GetCellDouble(3, 15, 0);
				经营活动产生的现金流量净额上期金额 = Cell1.GetCellDouble(4, 15, 0);
				补充资料经营活动产生的现金流量净额本期金额 = Cell1.GetCellDouble(3, 63, 0);
				补充资料经营活动产生的现金流量净额上期金额 = Cell1.GetCellDouble(4, 63, 0);
				if ( !util.IsEqual(经营活动产生的现金流量净额本期金额,补充资料经营活动产生的现金流量净额本期金额) )
				{
					iRow = 15;
					iCol = 3;
					return "\"经营活动产生的现金流量净额本期金额\"必须等于补充资料\"经营活动产生的现金流量净额本期金额\"";
				}

				if ( !util.IsEqual(经营活动产生的现金流量净额上期金额,补充资料经营活动产生的现金流量净额上期金额) )
				{
					iRow = 15;
					iCol = 4;
					return "\"经营活动产生的现金流量净额上期金额\"必须等于补充资料\"经营活动产生的现金流量净额上期金额\"";
				}

				// 3.期末现金及现金等价物余额本期金额== 补充资料于现金的期末余额本期金额
				// 4.期末现金及现金等价物余额上期金额== 补充资料于现金的期末余额上期金额
				double 期末现金及现金等价物余额本期金额, 期末现金及现金等价物余额上期金额;
				double 现金的期末余额本期金额, 现金的期末余额上期金额;
				
				期末现金及现金等价物余额本期金额 = Cell1.GetCellDouble(3, 42, 0);
				期末现金及现金等价物余额上期金额 = Cell1.GetCellDouble(4, 42, 0);
				现金的期末余额本期金额 = Cell1.GetCellDouble(3, 69, 0);
				现金的期末余额上期金额 = Cell1.GetCellDouble(4, 69, 0);
				if ( !util.IsEqual(期末现金及现金等价物余额本期金额,现金的期末余额本期金额) )
				{
					iRow = 42;
					iCol = 3;
					return "\"期末现金及现金等价物余额本期金额\"必须等于补充资料\"现金的期末余额本期金额\"";
				}

				if ( !util.IsEqual(期末现金及现金等价物余额上期金额,现金的期末余额上期金额) )
				{
					iRow = 42;
					iCol = 4;
					return "\"期末现金及现金等价物余额上期金额\"必须等于补充资料\"现金的期末余额上期金额\"";
				}

				// 5.现金及现金等价物净增加额本期金额== 补充资料于现金及现金等价物净增加额本期金额
				// 6.现金及现金等价物净增加额上期金额== 补充资料于现金及现金等价物净增加额上期金额
				double 现金及现金等价物净增加额本期金额, 现金及现金等价物净增加额上期金额;
				double 现金及现金等价物净额本期金额, 现金及现金等价物净额上期金额;
				
				现金及现金等价物净增加额本期金额 = Cell1.GetCellDouble(3, 40, 0);
				现金及现金等价物净增加额上期金额 = Cell1.GetCellDouble(4, 40, 0);
				现金及现金等价物净额本期金额 = Cell1.GetCellDouble(3, 73, 0);
				现金及现金等价物净额上期金额 = Cell1.GetCellDouble(4, 73, 0);
				if ( !util.IsEqual(现金及现金等价物净增加额本期金额,现金及现金等价物净额本期金额) )
				{
					iRow = 40;
					iCol = 3;
					return "\"现金及现金等价物净增加额本期金额\"必须等于补充资料\"现金及现金等价物净增加额本期金额\"";
				}

				if ( !util.IsEqual(现金及现金等价物净增加额上期金额,现金及现金等价物净额上期金额) )
				{
					iRow = 40;
					iCol = 4;
					return "\"现金及现金等价物净增加额上期金额\"必须等于补充资料\"现金及现金等价物净增加额上期金额\"";
				}
			}

			// 事业支出明细表                 02008341
			else if ( m_RepCode == "21001363" )
			{
				
			}

			// Report codes without rules, and codes that match no branch, pass validation.
			return null;
		}

		#endregion


		#region 设置电子表格结构

		/// <summary>
		/// Saves the grid and then moves the report status forward: not entered becomes entered,
		/// entered or modified becomes modified, and any other status throws.
		/// </summary>
		private void btnZSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// 先保存当前
			SaveCurrentCell();

			// 保存!!!
			SaveData();
			// 设置未修改状态
			Cell1.SetModified(0);

			// 刷新界面
			Cell1.ReDraw();

            // A period of "-1" means audit type 1, anything else type 0, matching btnClear.
            int status = JalraDex.Data.ApplicationConfig.AccPeriod.Equals("-1") ? 1 : 0;
            bizserv.SetFinancialAudit(3, status);

			JalraDex.CICTaxService.ReportStatus reportstatus = cictaxServ.GetReportStatus(this.m_RepCode,
				JalraDex.Data.ApplicationConfig.AccYear,
				JalraDex.Data.ApplicationConfig.AccPeriod);

			if (reportstatus == JalraDex.CICTaxService.ReportStatus.未录入)
			{
				cictaxServ.SetReportStatus(this.m_RepCode,JalraDex.Data.ApplicationConfig.AccYear,JalraDex.Data.ApplicationConfig.AccPeriod,JalraDex.CICTaxService.ReportStatus.已录入);
			}
			else if (reportstatus == JalraDex.CICTaxService.ReportStatus.已录入 ||
				reportstatus == JalraDex.CICTaxService.ReportStatus.已修改)
			{
				cictaxServ.SetReportStatus(this.m_RepCode,JalraDex.Data.ApplicationConfig.AccYear,JalraDex.Data.ApplicationConfig.AccPeriod,JalraDex.CICTaxService.ReportStatus.已修改);
			}
			else
			{
				throw new System.Exception("ReprotInputForm.btnSave_ItemClick:状态管理的开发错误");
			}
		}

		/// <summary>
		/// Despite its name this is the "审核" (audit) button: it commits the current edit and runs
		/// DataValid, showing the message and moving to the failing cell, but writes nothing to the
		/// database.
		/// </summary>
		private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SaveCurrentCell();
			int irow = 0;
			int icol = 0;
			string errInfo = DataValid(ref irow,ref icol);
			if(JalraDex.util.util.StringIsNotEmpty(errInfo))
			{
				JalraDex.util.util.ShowErrorMessage(errInfo);
				Cell1.MoveToCell(icol,irow);
				return;
			}

			// 刷新cell
			Cell1.ReDraw();
            
		}

		#endregion


        /// <summary>
        /// Toggles the help panel between a 23-pixel title strip and a 110-pixel panel, swapping
        /// the icon to match.
        /// </summary>
        private void picHelp_Click(object sender, System.EventArgs e)
		{
			if ( m_IsOpen )
			{
				this.pnlBottom.Height = 23;
				this.picHelp.Image = CICReport.Properties.Resources.OpenHelp;
				m_IsOpen	= false;
			}
			else
			{
				this.pnlBottom.Height = 110;
                this.picHelp.Image = CICReport.Properties.Resources.CloseHelp;
				m_IsOpen	= true;
			}
		}

		#region 初始化及关闭事件///

		/// <summary>
		/// Queries the input state of the double-clicked cell; the result is not used.
		/// </summary>
		private void Cell1_MouseDClick(object sender, AxCELL50Lib._DCell2000Events_MouseDClickEvent e)
		{
			Cell1.GetCellInput(e.col, e.row, Cell1.GetCurSheet());
		}

		/// <summary>
		/// Export shows the control's own Excel export dialog with the background switched to white
		/// while it runs.
		/// </summary>
		private void btnExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			SetCellWhite(true);
			Cell1.ExportExcelDlg();
			SetCellWhite(false);			
		}

		/// <summary>
		/// Sheet indexes start at 0, so Prior does nothing on the first sheet and Next does nothing
		/// on the last.
		/// </summary>
		private void btnPrior_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int i = Cell1.GetCurSheet();
			if(i>0)
				Cell1.SetCurSheet(i-1);
		}

		private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			int i = Cell1.GetTotalSheets();
			int j = Cell1.GetCurSheet();
			if( j < i-1)
				Cell1.SetCurSheet(j+1);
		}

		/// <summary>
		/// Last note shown in the help box; Cell1_MouseMoving compares against it to skip redundant
		/// updates.
		/// </summary>
		string m_OldTip="";

		/// <summary>
		/// Hides any hint shown by the tooltip controller when focus leaves the grid or the form.
		/// </summary>
		private void Cell1_Leave(object sender, System.EventArgs e)
		{
			toolTipController1.HideHint();
		}

        private void ReportForm_Leave(object sender, System.EventArgs e)
		{
			toolTipController1.HideHint();
		}

		/// <summary>
		/// Writes the unit name, taxpayer id and compile date into the header cells, then moves the
		/// cursor to the report's first data cell; the date column and the starting cell depend on
		/// the report code, and unknown codes are left unchanged.
		/// </summary>
		private void SetReportInfo()
		{
            string dwMC = "编制单位名称：（公章） " + PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.MC;
            // Defaults to today's date, which is kept when the accounting period is "-1".
            string bzrq = "编制日期：" + System.DateTime.Now.ToString("yyyy年MM月dd日");
            int year,month;
			if ( !JalraDex.Data.ApplicationConfig.AccPeriod.Equals("-1"))
			{
				// Moves to the month after the accounting period, so period 12 of year Y becomes
				// month 1 of Y + 1 and period 5 becomes month 6 of Y; the previous month or
				// quarter of that month is then the period being reported.
				if (int.Parse(JalraDex.Data.ApplicationConfig.AccPeriod) == 12)
				{
					year=int.Parse(JalraDex.Data.ApplicationConfig.AccYear) + 1;
					month=1;
				}
				else
				{
					year=int.Parse(JalraDex.Data.ApplicationConfig.AccYear);
					month=int.Parse(JalraDex.Data.ApplicationConfig.AccPeriod) + 1;
				}

                // Monthly ("01") is the default; "02" switches to the previous quarter, and any
                // other kind keeps the monthly period.
                PeldaLin.GARVODOR.GlobalInfo.TaxationPeriod taxPeriod = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetPreviousMonth(year, month);
                if (m_sSQLX.Equals("01"))//月
				{
                    taxPeriod = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetPreviousMonth(year, month);
				}
				else if (m_sSQLX.Equals("02"))//季度
				{
                    taxPeriod = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetPreviousQuarter(year, month);
				}
                // The compile date is the last date of the month in which that period ends, as
                // returned by GetLastDate.
                bzrq = "编制日期：" + PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetLastDate(taxPeriod.EndDate.Year.ToString(), taxPeriod.EndDate.Month.ToString()).ToString("yyyy年MM月dd日");
			}

            string dwSBH = "纳税人识别号：" + PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.NSRSBH;



			//资产负债表  34行范围
			if ( m_RepCode == "21001370" )
			{
                // All reports put the unit name in column 1 of row 2 and the taxpayer id in column
                // 1 of row 3; only the date column and the starting cell differ between branches.
                Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(4,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 6);
			}
			//收入支出表 22行范围
			else if ( m_RepCode == "21001371" )
			{
				
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(2,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 5);

			}				
			//利润表 26行范围
			else if ( m_RepCode == "21001372" )
			{
				
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(2,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 6);
			}
			//负债部类 39行范围
			else if ( m_RepCode == "21001376" )
			{
				
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(4,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 7);
			}
			//事业支出表 44行范围
			else if ( m_RepCode == "21001377" )
			{
				
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(3,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(2, 6);
			}
			//经济活动比较表 54行范围
			else if ( m_RepCode == "21001380" )
			{
				
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(4,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 6);
			}
			//财政补助收支总表 13行范围
			else if ( m_RepCode == "21001381" )
			{
	
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(2,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 5);
			}
			//保险公司资产负债比较表 49行范围
			else if ( m_RepCode == "21001385" )
			{
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(4,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 6);
			}
			//保险公司保费收入摘要表 30行范围
			else if ( m_RepCode == "21001386" )
			{
				
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(2,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 6);
			}
			//保险公司赔款支出摘要表 20行范围
			else if ( m_RepCode == "21001387" )
			{
				
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(3,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 7);
			}
			//企业(非金融保险)会计报表(A) 37行范围
			else if ( m_RepCode == "21001360" )
			{
				
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(4,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 6);
			}
			//企业(非金融保险)会计报表(B) 28行范围
			else if ( m_RepCode == "21001361" )
			{
				
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(2,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 5);
			}
			//现金流量表 73行范围
			else if ( m_RepCode == "21001362" )
			{
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(2,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(3, 6);
			}
			//事业支出明细表 103行范围
			else if ( m_RepCode == "21001363" )
			{
				
				Cell1.SetCellString(1, 2, 0, dwMC); //单位名称：
				Cell1.SetCellString(1, 3, 0, dwSBH); //纳税人识别号：
				Cell1.SetCellString(8,3, 0,bzrq); //编制日期：
				Cell1.MoveToCell(4, 6);
			}
		}

        /// <summary>
        /// Fills the main work area, adjusts horizontal scrolling, writes the header cells and then
        /// resets the modified flag, so the header writes alone do not make the close button ask to
        /// save.
        /// </summary>
        private void ReportForm_Load(object sender, System.EventArgs e)
		{
            //窗口贴边全屏显示
            System.Drawing.Rectangle boundRect=PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetMainWorkArea();
            this.Top=boundRect.Top;
            this.Left=boundRect.Left;
            this.Width=boundRect.Width;
            this.Height=boundRect.Height;

			Cell1.ShowHScroll(0, Cell1.GetCurSheet());
			Cell1.ShowHScroll(1, Cell1.GetCurSheet());
		
			SetReportInfo();
			// 设置报表的已修改状态。
			if(m_IsModified)
				this.Cell1.SetModified(1);
			else
				this.Cell1.SetModified(0);
		}
		#endregion

		#region 代码生成器生成的代码 ///
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer-created components container, which owns the bar manager and
			// tooltip controller, before the base form disposes.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		/// <summary>
		/// Captioned "审核" (audit) and wired to btnSave_ItemClick, which only validates.
		/// </summary>
		private DevExpress.XtraBars.BarLargeButtonItem btnSave;
		/// <summary>
		/// Captioned "保存" (save); this is the button that writes data through btnZSave_ItemClick.
		/// </summary>
		private DevExpress.XtraBars.BarLargeButtonItem btnZSave;
		private DevExpress.XtraBars.BarLargeButtonItem btnPageSet;
		private DevExpress.XtraBars.BarLargeButtonItem btnPrintPrivew;
		private DevExpress.XtraBars.BarLargeButtonItem btnPrint;	
		private DevExpress.XtraBars.BarLargeButtonItem btnClose;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraEditors.PanelControl pnlClient;
		/// <summary>
		/// The spreadsheet control that every method here reads and writes; it is public, so code
		/// holding the form can reach it directly.
		/// </summary>
		public AxCELL50Lib.AxCell Cell1;
		private DevExpress.XtraBars.BarLargeButtonItem btnDeclare;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private System.Windows.Forms.Splitter splHelp;
		private DevExpress.XtraEditors.PanelControl pnlBottom;
		private System.Windows.Forms.TextBox txtHelp;
		private System.Windows.Forms.Panel pnlTitle;
		private System.Windows.Forms.PictureBox picHelp;
		private DevExpress.XtraBars.BarLargeButtonItem btnExportToExcel;
		private DevExpress.XtraBars.BarLargeButtonItem btnPrior;
		private DevExpress.XtraBars.BarLargeButtonItem btnNext;
		private DevExpress.XtraBars.BarLargeButtonItem btnClear;
		/// <summary>
		/// Registered with the bar manager but neither placed on the toolbar nor given a click
		/// handler; the import button on the toolbar is btnImportFormExcel.
		/// </summary>
		private DevExpress.XtraBars.BarButtonItem btnImportFromExcel;
		private DevExpress.XtraBars.BarLargeButtonItem btnImportFormExcel;

		/// <summary>
		/// Designer layout: the toolbar docks at the top, and the client panel holds the grid above
		/// a splitter and a collapsible help panel; the grid's edit, key, mouse and leave events
		/// and the toolbar clicks are wired to the handlers above.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFinInputForm)); 
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnZSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnClear = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnExportToExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnImportFormExcel = new DevExpress.XtraBars.BarLargeButtonItem();
          
            this.btnPrior = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPageSet = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPrintPrivew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDeclare = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnImportFromExcel = new DevExpress.XtraBars.BarButtonItem();
            this.pnlClient = new DevExpress.XtraEditors.PanelControl();
            this.Cell1 = new AxCELL50Lib.AxCell();
            this.splHelp = new System.Windows.Forms.Splitter();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClient)).BeginInit();
            this.pnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Cell1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.CloseButtonAffectAllTabs = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClear,
            this.btnZSave,
            this.btnSave,
            this.btnPageSet,
            this.btnPrintPrivew,
            this.btnPrint,
            this.btnClose,
            this.btnDeclare,
            this.btnExportToExcel,
            this.btnImportFromExcel,
            this.btnPrior,
            this.btnNext,
            this.btnImportFormExcel});
            this.barManager1.MaxItemId = 15;

            // 
            // bar1
            // 
            this.bar1.BarName = "工具栏";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnZSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClear,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnImportFormExcel, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExportToExcel,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),         
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrior, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnNext,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),  
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPageSet),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrint,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPrivew),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose,DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnDeclare)});

            


            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "工具栏";
            //
            //  btnZSave
            this.btnZSave.Caption = "保存";
            this.btnZSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnZSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnZSave.Glyph")));
            this.btnZSave.Id = 0;
            this.btnZSave.Name = "btnZSave";
            this.btnZSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZSave_ItemClick);
            // 
            // 审核
            // 
            this.btnSave.Caption = "审核"; 
            this.btnSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 0;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            //
            //  btnClear
            //
            this.btnClear.Caption = "清空";
            this.btnClear.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnClear.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClear.Glyph")));
            this.btnClear.Id = 10;
            this.btnClear.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Control));
            this.btnClear.Name = "btnClear";
            this.btnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick);
            //
            //  btnExportToExcel
            //
            this.btnExportToExcel.Caption = "导出";
            this.btnExportToExcel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnExportToExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExportToExcel.Glyph")));
            this.btnExportToExcel.Id = 6;
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportToExcel_ItemClick);
            //
			//  btnImportFormExcel
			//
			this.btnImportFormExcel.Caption = "导入";
			this.btnImportFormExcel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
			this.btnImportFormExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnImportFormExcel.Glyph")));
			this.btnImportFormExcel.Id = 14;
			this.btnImportFormExcel.Name = "btnImportFormExcel";
			this.btnImportFormExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFromExcel_ItemClick);
			// 

			//  btnPrior
			// 
			this.btnPrior.Caption = "上一页";
			this.btnPrior.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
			this.btnPrior.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrior.Glyph")));
			this.btnPrior.Id = 7;
			this.btnPrior.Name = "btnPrior";
			this.btnPrior.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
			this.btnPrior.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrior_ItemClick);
			// 
			//  btnNext
			// 
			this.btnNext.Caption = "下一页";
			this.btnNext.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
			this.btnNext.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNext.Glyph")));
			this.btnNext.Id = 8;
			this.btnNext.Name = "btnNext";
			this.btnNext.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
			this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
			//
			//  btnPageSet
			//
			this.btnPageSet.Caption = "页面设置";
			this.btnPageSet.Id = 1;
			this.btnPageSet.Name = "btnPageSet";
			this.btnPageSet.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;		
			this.btnPageSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPageSet_ItemClick);
			//
			//  btnPrint
			//
			this.btnPrint.Caption = "打印";
			this.btnPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
			this.btnPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrint.Glyph")));
			this.btnPrint.Id = 3;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
			
			//  btnPrintPrivew
			//
			this.btnPrintPrivew.Caption = "打印预览";
			this.btnPrintPrivew.Id = 2;
			this.btnPrintPrivew.Name = "btnPrintPrivew";
			this.btnPrintPrivew.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
			this.btnPrintPrivew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPrivew_ItemClick);
			//
			//  btnClose
			//
			this.btnClose.Caption = "退出";
			this.btnClose.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
			this.btnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
			this.btnClose.Id = 4;
			this.btnClose.Name = "btnClose";
			this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
			//
			//  btnDeclare
			//
			this.btnDeclare.Caption = "申报";
			this.btnDeclare.Id = 5;
			this.btnDeclare.Name = "btnDeclare";
            this.btnDeclare.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;

            //
            // btnImportFromExcel
            // 
            this.btnImportFromExcel.Caption = "导入";
            this.btnImportFromExcel.Id = 12;
            this.btnImportFromExcel.Name = "btnImportFromExcel";
            

            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.Cell1);
			this.pnlClient.Controls.Add(this.splHelp);
			this.pnlClient.Controls.Add(this.pnlBottom);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(0, 42);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(680, 387);
            this.pnlClient.TabIndex = 4;
            this.pnlClient.Text = "panelControl1";
          
            // 
            // Cell1
            // 
            this.Cell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cell1.Enabled = true;
            this.Cell1.Location = new System.Drawing.Point(2, 2);
            this.Cell1.Name = "Cell1";
            this.Cell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Cell1.OcxState")));
            this.Cell1.Size = new System.Drawing.Size(676, 355);
            this.Cell1.TabIndex = 1;
            this.Cell1.MouseDClick += new AxCELL50Lib._DCell2000Events_MouseDClickEventHandler(this.Cell1_MouseDClick);
            this.Cell1.KeyDownEvent += new AxCELL50Lib._DCell2000Events_KeyDownEventHandler(this.Cell1_KeyDownEvent);
            this.Cell1.Leave += new System.EventHandler(this.Cell1_Leave);
            this.Cell1.EditFinish += new AxCELL50Lib._DCell2000Events_EditFinishEventHandler(this.Cell1_EditFinish);
            this.Cell1.MouseMoving += new AxCELL50Lib._DCell2000Events_MouseMovingEventHandler(this.Cell1_MouseMoving); 
			// 
			// splHelp
			// 
			this.splHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splHelp.Location = new System.Drawing.Point(2, 357);
			this.splHelp.Name = "splHelp";
			this.splHelp.Size = new System.Drawing.Size(676, 3);
			this.splHelp.TabIndex = 13;
			this.splHelp.TabStop = false;
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.Add(this.txtHelp);
			this.pnlBottom.Controls.Add(this.pnlTitle);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(2, 360);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(676, 25);
			this.pnlBottom.TabIndex = 12;
			this.pnlBottom.Text = "panelControl1";
			// 
			// txtHelp
			// 
			this.txtHelp.BackColor = System.Drawing.SystemColors.Window;
			this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtHelp.Location = new System.Drawing.Point(2, 25);
			this.txtHelp.Multiline = true;
			this.txtHelp.Name = "txtHelp";
			this.txtHelp.ReadOnly = true;
			this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtHelp.Size = new System.Drawing.Size(672, 0);
			this.txtHelp.TabIndex = 5;
			// 
			// pnlTitle
			// 
			this.pnlTitle.BackgroundImage = CICReport.Properties.Resources.HelpBg;
			this.pnlTitle.Controls.Add(this.picHelp);
			this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTitle.Location = new System.Drawing.Point(2, 2);
			this.pnlTitle.Name = "pnlTitle";
			this.pnlTitle.Size = new System.Drawing.Size(672, 23);
			this.pnlTitle.TabIndex = 8;
			// 
			// picHelp
			// 
			this.picHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picHelp.Image = CICReport.Properties.Resources.OpenHelp;
			this.picHelp.Location = new System.Drawing.Point(0, 0);
			this.picHelp.Name = "picHelp";
			this.picHelp.Size = new System.Drawing.Size(67, 23);
			this.picHelp.TabIndex = 1;
			this.picHelp.TabStop = false;
			this.picHelp.Click += new System.EventHandler(this.picHelp_Click);


            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 50;   

			this.ClientSize = new System.Drawing.Size(680, 429);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));             
            this.Name = "ReportFinInputForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "报表";
            this.Load += new System.EventHandler(this.ReportForm_Load);
            this.Leave += new System.EventHandler(this.ReportForm_Leave);        

            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClient)).EndInit();
            this.pnlClient.ResumeLayout(false);        
            ((System.ComponentModel.ISupportInitialize)(this.Cell1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
			this.pnlBottom.ResumeLayout(false);
			this.pnlBottom.PerformLayout();
			this.pnlTitle.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion
		#endregion///
	}
}
