/*
 * Edits, checks, prints and stores the line items of one invoice type in a fixed grid of three
 * rows. Each row has an item, unit, quantity, unit price and amount box, and the panel also holds
 * a payment method and two total boxes. As the user types, TextBox_TextChanged derives each line
 * amount (only for new bills) and recomputes the total and its amount in words. GetPrintData and
 * GetPrintFormat build two XML fragments that must agree key for key, and the reversal fragment is
 * appended to both. GetInvoiceContext turns the grid into new rows of tableCode linked to an
 * invoice ID, and ShowFPDetail reads them back into the grid by position, with the FPManagement
 * helpers given the prefixes txt0, txt1 and txt2 to pick a grid row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// Invoice panel for one invoice type with a fixed three-row grid of line items. Row 0 is
    /// always used. Rows 1 and 2 count only when their item box (txtNXM) has text, and saving and
    /// reloading follow that rule; validation refuses a row with an amount but no item.
    /// </summary>
    public class UcGGY : UcBase
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Table holding this panel's line rows. It is used for saving, reloading and allocating
        /// new row keys.
        /// </summary>
        private string tableCode = "GARVODOR_FP_GGY_CONTEXT";	//此发票代码的默认数据表

        /// <summary>
        /// Building the controls sets row 0's quantity, price and amount to 0.00 and the payment
        /// method to 现金. Rows 1 and 2 start empty.
        /// </summary>
        public UcGGY()
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        /// <summary>
        /// 冲减发票之前的操作
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // The base step runs before the sign change.
            base.BeforeOnChongzhang();

            //添加 - 号
            if (txt0JE.Text != "")
            {
                // Each non-empty amount gets a leading minus. The change also fires
                // TextBox_TextChanged, so the total and the amount in words become negative too.
                // Empty amounts stay empty.
                txt0JE.Text = "-" + txt0JE.Text;
            }
            // Each negated amount re-runs the total, so the sign flips step by step: with 37.50
            // and 10.00 the total goes to -27.50 after row 0, then to -47.50 after row 1.
            if (txt1JE.Text != "")
            {
                txt1JE.Text = "-" + txt1JE.Text;
            }
            if (txt2JE.Text != "")
            {
                txt2JE.Text = "-" + txt2JE.Text;
            }
        }

        /// <summary>
        /// 取得冲账打印的数据
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintData()
        {
            // CZYY is printed under key 120, which GetCZPrintFormat places on its own.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// 获取冲账打印格式
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintFormat()
        {
            // Key 120 here must match the key written by GetCZPrintData. This entry uses font size
            // 9, while GetPrintFormat's own entries use 10.
            return "<DYGSXM XMXH='120' X='62' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
        }

        /// <summary>
        /// 做开发票检查
        /// </summary>
        /// <returns></returns>
        public override bool CheckData()
        {
            // Row 0 must have all five fields filled. Any empty field stops validation with the
            // same message, whichever field it is.
            if (InvoiceCheck.TextIsEmpty(txt0XM) || InvoiceCheck.TextIsEmpty(txt0DW) || InvoiceCheck.TextIsEmpty(txt0SL) || InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                // The message is shown at the first incomplete row and false is returned at once,
                // so later rows are not checked.
                MessageBox.Show("该项不能为空！"); return false;
            }

            // Row 1 is checked when its item or its amount has text, so an amount that counts in
            // the total cannot be left out of the saved rows. A row with only a quantity or price
            // and no amount passes unchecked.
            if (txt1XM.Text != "" || txt1JE.Text != "")
            {
                if (InvoiceCheck.TextIsEmpty(txt1XM) || InvoiceCheck.TextIsEmpty(txt1DW) || InvoiceCheck.TextIsEmpty(txt1SL) || InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！"); return false;
                }
            }

            // Row 2 is judged on its own, independent of row 1. A filled row 2 with an empty row 1
            // passes, is saved as the second stored row, and is then shown by ShowFPDetail in the
            // txt1 boxes.
            if (txt2XM.Text != "" || txt2JE.Text != "")
            {
                if (InvoiceCheck.TextIsEmpty(txt2XM) || InvoiceCheck.TextIsEmpty(txt2DW) || InvoiceCheck.TextIsEmpty(txt2SL) || InvoiceCheck.TextIsEmpty(txt2DJ) || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    MessageBox.Show("该项不能为空！"); return false;
                }
            }
            // True means row 0 and every row with an item or amount is complete. Rows 1 and 2 that
            // are fully empty are allowed.
            return true;
        }

        /// <summary>
        /// 获得制作发票时的打印数据
        /// </summary>
        /// <returns></returns>
        public override string GetPrintData()
        {
            // Each DYNRXM entry is keyed by XMXH, and every key from 13 to 38 must have a matching
            // DYGSXM entry in GetPrintFormat. Keys 31 to 38 print fixed headings, not field
            // values. The reversal entry (120) is always appended, even for normal invoices.
            return "<DYNRXM XMXH='13' ZHXH='1'>" + this.txt0XM.Text + "</DYNRXM><DYNRXM XMXH='14' ZHXH='1'>" + this.txt0DW.Text + "</DYNRXM><DYNRXM XMXH='15' ZHXH='1'>" + this.txt0SL.Text + "</DYNRXM><DYNRXM XMXH='16' ZHXH='1'>" + this.txt0DJ.Text + "</DYNRXM><DYNRXM XMXH='17' ZHXH='1'>" + this.txt0JE.Text + "</DYNRXM><DYNRXM XMXH='18' ZHXH='1'>" + this.txt1XM.Text + "</DYNRXM><DYNRXM XMXH='19' ZHXH='1'>" + this.txt1DW.Text + "</DYNRXM><DYNRXM XMXH='20' ZHXH='1'>" + this.txt1SL.Text + "</DYNRXM><DYNRXM XMXH='21' ZHXH='1'>" + this.txt1DJ.Text + "</DYNRXM><DYNRXM XMXH='22' ZHXH='1'>" + this.txt1JE.Text + "</DYNRXM><DYNRXM XMXH='23' ZHXH='1'>" + this.txt2XM.Text + "</DYNRXM><DYNRXM XMXH='24' ZHXH='1'>" + this.txt2DW.Text + "</DYNRXM><DYNRXM XMXH='25' ZHXH='1'>" + this.txt2SL.Text + "</DYNRXM><DYNRXM XMXH='26' ZHXH='1'>" + this.txt2DJ.Text + "</DYNRXM><DYNRXM XMXH='27' ZHXH='1'>" + this.txt2JE.Text + "</DYNRXM><DYNRXM XMXH='28' ZHXH='1'>" + this.txtJKFS.Text + "</DYNRXM><DYNRXM XMXH='29' ZHXH='1'>" + this.txtUPFPJE.Text + "</DYNRXM><DYNRXM XMXH='30' ZHXH='1'>" + this.txtFPJE.Text + "</DYNRXM><DYNRXM XMXH='31' ZHXH='1'>项目</DYNRXM><DYNRXM XMXH='32' ZHXH='1'>单位</DYNRXM><DYNRXM XMXH='33' ZHXH='1'>数量</DYNRXM><DYNRXM XMXH='34' ZHXH='1'>单价</DYNRXM><DYNRXM XMXH='35' ZHXH='1'>金额</DYNRXM><DYNRXM XMXH='36' ZHXH='1'>缴款方式：</DYNRXM><DYNRXM XMXH='37' ZHXH='1'>金额(大写)：</DYNRXM><DYNRXM XMXH='38' ZHXH='1'>金额(小写)：</DYNRXM>" + GetCZPrintData();
        }

        /// <summary>
        /// 取得制作发票时的打印格式
        /// </summary>
        /// <returns></returns>
        public override string GetPrintFormat()
        {
            // Coordinates place the heading row at Y=43 and line rows 0 to 2 at Y=49/55/61.
            // Payment method is at Y=70 and the amounts at Y=76. All entries share font 宋体 size
            // 10.
            return "<DYGSXM XMXH='13' X='30' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='14' X='80' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='15' X='110' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='16' X='130' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='17' X='150' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='18' X='30' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='19' X='80' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='20' X='110' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='21' X='130' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='22' X='150' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='23' X='30' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='24' X='80' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='25' X='110' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='26' X='130' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='27' X='150' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='28' X='50' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='29' X='55' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='30' X='141' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='31' X='30' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='32' X='80' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='33' X='110' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='34' X='130' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='35' X='150' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='36' X='30' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='37' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/><DYGSXM XMXH='38' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" + this.GetCZPrintFormat();
        }

        /// <summary>
        /// 向发票明细登帐填入发票控件的明细信息
        /// </summary>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The "1=0" condition returns no rows. The query is used only to get an empty table
            // with this table's schema for new rows.
            DataSet dataSet = FPManagement.QueryTable(this.tableCode, "1=0");
            // A null result from QueryTable is passed on as null, and no row key is allocated in
            // that case.
            if (dataSet == null)
            {
                return null;
            }
            DataRow newRow;
            newRow = dataSet.Tables[0].NewRow();
            // The helper gets the panel's controls and the prefix txt0 to fill the new row from
            // grid row 0. ID and FPKPID are assigned after it, so those two values win over
            // anything the copy wrote.
            FPManagement.SetTextBoxToDataRow(this.Controls, newRow, "txt0");

            // Each saved row takes its own key from GetNewRowID, and all rows share fpkpID as
            // their link to the invoice.
            long newRowID = FPManagement.GetNewRowID(this.tableCode);	//取得主键
            newRow["ID"] = newRowID;
            newRow["FPKPID"] = fpkpID;

            // Row 0 is added without any test, so a successful query always yields at least one
            // row.
            dataSet.Tables[0].Rows.Add(newRow);

            // Rows are added in grid order 0, 1, 2. ShowFPDetail maps them back by position, so
            // this order must not change.
            if (txt1XM.Text != "")
            {
                // Row 1 is saved when its item box has text, whatever its amount. Each extra row
                // costs one more GetNewRowID call.
                newRow = dataSet.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, newRow, "txt1");

                newRowID = FPManagement.GetNewRowID(this.tableCode);	//取得主键
                newRow["ID"] = newRowID;
                newRow["FPKPID"] = fpkpID;
                dataSet.Tables[0].Rows.Add(newRow);
            }

            // Row 2 is tested on its own, so it is saved even when row 1 was skipped.
            if (txt2XM.Text != "")
            {
                newRow = dataSet.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, newRow, "txt2");

                newRowID = FPManagement.GetNewRowID(this.tableCode);	//取得主键
                newRow["ID"] = newRowID;
                newRow["FPKPID"] = fpkpID;
                dataSet.Tables[0].Rows.Add(newRow);
            }

            // This method writes nothing to the database. It returns the filled table to its
            // caller.
            return dataSet;
        }

        /// <summary>
        /// 显示发票明细
        /// </summary>
        /// <param name="fpkpID"></param>
        public override void ShowFPDetail(long fpkpID)
        {
            // Rows are mapped to the grid by position: first row to txt0, second to txt1, third to
            // txt2. Any rows beyond the third are not shown. The display order depends on the
            // order the query returns.
            DataSet dataSet = FPManagement.QueryTable(this.tableCode, "FPKPID=" + fpkpID.ToString());
            // fpkpID is a long, so its text in the filter holds only digits and possibly a leading
            // minus sign.
            if (dataSet == null)
            {
                // A failed query leaves the grid as it is.
                return;
            }

            // With no saved rows, the grid keeps its current contents.
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                if (dataSet.Tables[0].Rows[0] != null)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, dataSet.Tables[0].Rows[0], "txt0");
                }

                // With only one stored row, the txt1 and txt2 boxes are not cleared and keep
                // whatever they held before.
                if (dataSet.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, dataSet.Tables[0].Rows[1], "txt1");
                }

                if (dataSet.Tables[0].Rows.Count > 2)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, dataSet.Tables[0].Rows[2], "txt2");
                }
            }
        }

        /// <summary>
        /// 取得此发票对用的数据表
        /// </summary>
        /// <returns></returns>
        public override string GetTableCode()
        {
            // This is the same table name that GetInvoiceContext and ShowFPDetail query.
            return this.tableCode;
        }

        /// <summary>
        /// 计算发票金额
        /// 重新计算发票金额大写
        /// </summary>
        private void TextBox_TextChanged(object sender, System.EventArgs e)
        {
            // Line amounts are derived from quantity and unit price only for FPBillType.New.
            // For other bill types the amount boxes keep whatever is typed or loaded, and only the
            // total below is recomputed.
            if (FP_TYPE == FPBillType.New)
            {
                // The sender is cast to the DevExpress TextEdit type. Every attachment of this
                // handler in InitializeComponent is on such an editor, so the cast holds for them.
                if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0DJ")
                {
                    try
                    {
                        // The line amount is quantity times unit price, shown with two decimals,
                        // e.g. 3 × 12.50 = 37.50. Empty or unparsable text throws, and the amount
                        // box is then cleared.
                        decimal je = Convert.ToDecimal(txt0SL.Text) * Convert.ToDecimal(txt0DJ.Text);

                        // Setting the amount raises EditValueChanged and re-enters this handler
                        // with the JE box as sender. That matches none of the SL/DJ branches, so
                        // only the total is redone and the handler does not recurse further.
                        txt0JE.Text = je.ToString("F2");
                    }
                    catch
                    {
                        // Clearing row 0's amount re-enters the handler, where parsing the empty
                        // text fails, so the previous total stays.
                        txt0JE.Text = string.Empty;
                    }
                }
                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1DJ")
                {
                    try
                    {
                        decimal je = Convert.ToDecimal(txt1SL.Text) * Convert.ToDecimal(txt1DJ.Text);

                        // Rows 1 and 2 start empty, so typing only a quantity fails on the empty
                        // price and clears txt1JE until both are filled.
                        txt1JE.Text = je.ToString("F2");
                    }
                    catch
                    {
                        txt1JE.Text = string.Empty;
                    }
                }
                else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2DJ")
                {
                    try
                    {
                        decimal je = Convert.ToDecimal(txt2SL.Text) * Convert.ToDecimal(txt2DJ.Text);

                        // Same rule for row 2, e.g. 2 × 5.00 writes 10.00 into txt2JE.
                        txt2JE.Text = je.ToString("F2");
                    }
                    catch
                    {
                        txt2JE.Text = string.Empty;
                    }
                }
            }

            // The total is row 0 plus any non-empty row 1 and row 2 amounts, e.g. 37.50 + 10.00 =
            // 47.50. If row 0 is empty or any amount fails to parse, the whole block is skipped
            // and both total boxes keep their previous text.
            try
            {
                // Convert.ToDecimal parses with the current culture's number format. Decimal
                // addition keeps two-decimal values exact, e.g. 0.10 + 0.20 gives exactly 0.30.
                decimal fpje = Convert.ToDecimal(this.txt0JE.Text);
                if (txt1JE.Text != "")
                {
                    fpje += Convert.ToDecimal(this.txt1JE.Text);
                }
                if (txt2JE.Text != "")
                {
                    fpje += Convert.ToDecimal(this.txt2JE.Text);
                }
                // The total is written with two decimals, e.g. a sum of 47.5 appears as 47.50.
                txtFPJE.Text = fpje.ToString("F2");

                // The amount in words is built from the two-decimal text just written, so it
                // always matches the figure shown in txtFPJE.
                decimal decValue = Convert.ToDecimal(txtFPJE.Text);
                // A negative total, as after a reversal, is passed to DecimalToUpper.ToUpper as it
                // is.
                txtUPFPJE.Text = DecimalToUpper.ToUpper(decValue);
            }
            catch
            {

            }

        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the container is released here, and only when disposing is true. base.Dispose
            // runs in both cases, and the base Control disposal releases the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt0XM = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt1XM = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.txt2XM = new System.Windows.Forms.TextBox();
            this.txt2DW = new System.Windows.Forms.TextBox();
            this.txt0SL = new DevExpress.XtraEditors.TextEdit();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2SL = new DevExpress.XtraEditors.TextEdit();
            this.txt2DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 192);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(104, 132);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 25;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.94065F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.05935F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0XM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1XM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2XM, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DW, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2SL, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DJ, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 4, 3);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(657, 110);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(199, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(123, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "单位";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(329, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "数量";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(421, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "单价";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(503, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 22);
            this.label19.TabIndex = 3;
            this.label19.Text = "金额";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(4, 1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(188, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "项目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0XM
            // 
            this.txt0XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0XM.Location = new System.Drawing.Point(4, 27);
            this.txt0XM.MaxLength = 12;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new System.Drawing.Size(188, 21);
            this.txt0XM.TabIndex = 10;
            // 
            // txt0DW
            // 
            this.txt0DW.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt0DW.Location = new System.Drawing.Point(199, 27);
            this.txt0DW.MaxLength = 2;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(123, 21);
            this.txt0DW.TabIndex = 11;
            // 
            // txt1XM
            // 
            this.txt1XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1XM.Location = new System.Drawing.Point(4, 56);
            this.txt1XM.MaxLength = 12;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new System.Drawing.Size(188, 21);
            this.txt1XM.TabIndex = 15;
            // 
            // txt1DW
            // 
            this.txt1DW.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt1DW.Location = new System.Drawing.Point(199, 56);
            this.txt1DW.MaxLength = 2;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(123, 21);
            this.txt1DW.TabIndex = 16;
            // 
            // txt2XM
            // 
            this.txt2XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2XM.Location = new System.Drawing.Point(4, 85);
            this.txt2XM.MaxLength = 12;
            this.txt2XM.Name = "txt2XM";
            this.txt2XM.Size = new System.Drawing.Size(188, 21);
            this.txt2XM.TabIndex = 20;
            // 
            // txt2DW
            // 
            this.txt2DW.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txt2DW.Location = new System.Drawing.Point(199, 85);
            this.txt2DW.MaxLength = 2;
            this.txt2DW.Name = "txt2DW";
            this.txt2DW.Size = new System.Drawing.Size(123, 21);
            this.txt2DW.TabIndex = 21;
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SL.EditValue = "0.00";
            this.txt0SL.Location = new System.Drawing.Point(329, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt0SL.Properties.Mask.EditMask = "#############0.00";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt0SL.Properties.MaxLength = 16;
            this.txt0SL.Size = new System.Drawing.Size(85, 22);
            this.txt0SL.TabIndex = 12;
            this.txt0SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.00";
            this.txt0DJ.Location = new System.Drawing.Point(421, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt0DJ.Properties.MaxLength = 16;
            this.txt0DJ.Size = new System.Drawing.Size(75, 22);
            this.txt0DJ.TabIndex = 13;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(503, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.Size = new System.Drawing.Size(150, 22);
            this.txt0JE.TabIndex = 14;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SL.Location = new System.Drawing.Point(329, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt1SL.Properties.Mask.EditMask = "#############0.00";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt1SL.Properties.MaxLength = 16;
            this.txt1SL.Size = new System.Drawing.Size(85, 22);
            this.txt1SL.TabIndex = 17;
            this.txt1SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.Location = new System.Drawing.Point(421, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt1DJ.Properties.MaxLength = 16;
            this.txt1DJ.Size = new System.Drawing.Size(75, 22);
            this.txt1DJ.TabIndex = 18;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.Location = new System.Drawing.Point(503, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.Size = new System.Drawing.Size(150, 22);
            this.txt1JE.TabIndex = 19;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2SL
            // 
            this.txt2SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2SL.Location = new System.Drawing.Point(329, 85);
            this.txt2SL.Name = "txt2SL";
            this.txt2SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2SL.Properties.Appearance.Options.UseFont = true;
            this.txt2SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt2SL.Properties.Mask.EditMask = "#############0.00";
            this.txt2SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt2SL.Properties.MaxLength = 16;
            this.txt2SL.Size = new System.Drawing.Size(85, 22);
            this.txt2SL.TabIndex = 22;
            this.txt2SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.Location = new System.Drawing.Point(421, 85);
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2DJ.Properties.Appearance.Options.UseFont = true;
            this.txt2DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt2DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt2DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt2DJ.Properties.MaxLength = 16;
            this.txt2DJ.Size = new System.Drawing.Size(75, 22);
            this.txt2DJ.TabIndex = 23;
            this.txt2DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JE.Location = new System.Drawing.Point(503, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txt2JE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt2JE.Properties.MaxLength = 16;
            this.txt2JE.Size = new System.Drawing.Size(150, 22);
            this.txt2JE.TabIndex = 24;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Enabled = false;
            this.txtFPJE.Location = new System.Drawing.Point(508, 164);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(87, 21);
            this.txtFPJE.TabIndex = 65;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Enabled = false;
            this.txtUPFPJE.Location = new System.Drawing.Point(104, 164);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(294, 21);
            this.txtUPFPJE.TabIndex = 64;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(418, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 62;
            this.label1.Text = "金额（小写）：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 61;
            this.label2.Text = "金额（大写）：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 136);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 60;
            this.label3.Text = "缴款方式：";
            // 
            // UcGGY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcGGY";
            this.Size = new System.Drawing.Size(657, 192);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// The two total boxes and their labels are public, unlike the grid editors. txtFPJE and
        /// txtUPFPJE are disabled and read-only, so their text comes from TextBox_TextChanged, not
        /// from the user.
        /// </summary>
        public System.Windows.Forms.TextBox txtFPJE;
        public System.Windows.Forms.TextBox txtUPFPJE;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label16;
        private Label label17;
        private Label label18;
        private Label label19;
        private Label label15;
        /// <summary>
        /// InitializeComponent limits each XM box to 12 characters and each DW box to 2.
        /// </summary>
        private TextBox txt0XM;
        private TextBox txt0DW;
        private TextBox txt1XM;
        private TextBox txt1DW;
        private TextBox txt2XM;
        private TextBox txt2DW;
        /// <summary>
        /// The quantity, price and amount editors share one RegEx mask string and a MaxLength of
        /// 16. Each raises TextBox_TextChanged on EditValueChanged, including when code sets its
        /// Text.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt0SL;
        private DevExpress.XtraEditors.TextEdit txt0DJ;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt1SL;
        private DevExpress.XtraEditors.TextEdit txt1DJ;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private DevExpress.XtraEditors.TextEdit txt2SL;
        private DevExpress.XtraEditors.TextEdit txt2DJ;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        /// <summary>
        /// txtJKFS offers 现金, 转帐 and 其他 and starts at 现金. GetPrintData prints its text under key
        /// 28.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
    }
}
