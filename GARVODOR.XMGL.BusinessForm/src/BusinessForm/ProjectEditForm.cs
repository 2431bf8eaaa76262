/*
 * Serves as the shared edit window for project registrations. Subclasses declare text fields and
 * detail grids and supply the new-record, detail-writing and print steps. On load, the record's
 * properties are copied into the text boxes and grids through reflection, and the state machine's
 * current state decides which buttons are enabled. On save, the text is converted back to typed
 * properties and details are written through the subclass. The state machine then advances, and
 * its state value is stored in STATE before the record is saved. The parent list's record and
 * state-machine lists receive new records at matching positions.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Castle.ActiveRecord;
using GARVODOR.XMGL.WinForm;
using Nullables;
using PeldaLin.GARVODOR.GlobalInfo;

namespace GARVODOR.XMGL.BusinessForm
{
    /// <summary>
    /// 项目登记的编辑窗口：上方是项目的各项（文本框 txt+属性名），下方每页一张明细表（楼栋、土地使用证、分包、合同付款…）。
    /// 保存按项目状态机办理：新建登记（NewRecord.Create）、登记中或未通过的修改（Edit）、已使用项目的变更（Modify）；
    /// 已使用的项目可以申请注销（Cancel）。审核中、已核准、注销中的项目只能查看。
    /// </summary>
    public abstract class ProjectEditForm : ObjectEditForm
    {
        /// <summary>
        /// Maps property name to its text box; the keys drive both loading and saving, so every key
        /// must be a property of the record.
        /// </summary>
        protected readonly Hashtable fields = new Hashtable();
        /// <summary>
        /// Maps detail name to its grid; FillDetail and Rows look grids up here, so names must
        /// match AddDetail calls.
        /// </summary>
        protected readonly Hashtable details = new Hashtable();
        private FlowLayoutPanel pnlFields;
        private TabControl tabDetails;
        protected Button btnSave;
        protected Button btnCancelProject;
        protected Button btnPrint;
        private Button btnClose;

        protected ProjectEditForm()
        {
            InitializeComponent();
        }

        /// <summary>新建时的记录（带当前纳税人）</summary>
        protected abstract ActiveRecordBase NewRecord();

        /// <summary>明细行写到实体（新行建新实体）</summary>
        protected abstract void FormToDetails(ActiveRecordBase record);

        /// <summary>打印本项目的登记表</summary>
        protected abstract void PrintRecord(ActiveRecordBase record);

        /// <summary>
        /// Each call appends a label and box pair, so the flow panel lays fields out in call order.
        /// </summary>
        protected void AddField(string property, string caption)
        {
            Label l = new Label();
            l.Text = caption;
            l.AutoSize = false;
            l.Size = new Size(150, 22);
            l.TextAlign = ContentAlignment.MiddleRight;
            TextBox t = new TextBox();
            t.Name = "txt" + property;
            t.Size = new Size(180, 22);
            pnlFields.Controls.Add(l);
            pnlFields.Controls.Add(t);
            // Adding the same property twice replaces the earlier box in the table, but both boxes
            // stay on the panel.
            fields[property] = t;
        }

        /// <summary>一页明细表：列为明细实体的属性，行的Tag为已有的明细实体（表格不绑定数据表：Mono的表格绑定数据表时，
        /// 绑定后加入的行只显示第一行，新行的录入错到别的行）</summary>
        protected DataGridView AddDetail(string name, string caption, string[] columns, string[] captions)
        {
            DataGridView g = new DataGridView();
            g.Name = "grd" + name;
            g.Dock = DockStyle.Fill;
            // captions must have at least as many entries as columns, or indexing fails.
            for (int i = 0; i < columns.Length; i++)
                g.Columns.Add(columns[i], captions[i]);
            TabPage page = new TabPage(caption);
            page.Controls.Add(g);
            tabDetails.TabPages.Add(page);
            details[name] = g;
            return g;
        }

        /// <summary>
        /// Clears before filling, so calling twice never duplicates rows; a null list leaves the
        /// grid empty.
        /// </summary>
        protected void FillDetail(string name, IList items)
        {
            DataGridView g = (DataGridView)details[name];
            g.Rows.Clear();
            if (items == null)
                return;
            foreach (object item in items)
            {
                DataGridViewRow row = g.Rows[g.Rows.Add()];
                // The Tag links the row to its entity, so Rows writes edits back into it rather
                // than creating a new one.
                row.Tag = item;
                foreach (DataGridViewColumn c in g.Columns)
                    row.Cells[c.Index].Value = ValueText(item, c.Name);
            }
        }

        /// <summary>
        /// Dates are formatted as yyyy-MM-dd, which DateTime.Parse in SetValueText reads back; null
        /// and empty dates become "".
        /// </summary>
        protected static string ValueText(object o, string property)
        {
            object v = o.GetType().GetProperty(property).GetValue(o, null);
            if (v is NullableDateTime)
                return ((NullableDateTime)v).HasValue ? ((NullableDateTime)v).Value.ToString("yyyy-MM-dd") : "";
            return v == null ? "" : Convert.ToString(v);
        }

        /// <summary>把文本写到属性（按属性类型转换，空文本给数值 0、日期空）</summary>
        protected static void SetValueText(object o, string property, string text)
        {
            PropertyInfo p = o.GetType().GetProperty(property);
            // Input is trimmed first, so "  12 " stores 12 and whitespace-only text counts as
            // empty.
            text = text == null ? "" : text.Trim();
            object v;
            // Strings are stored as is; empty text gives an empty date, or "0" for other types, so
            // a blank amount saves as 0. Text such as "abc" throws FormatException for the caller
            // to report.
            if (p.PropertyType == typeof(string)) v = text;
            else if (p.PropertyType == typeof(NullableDateTime)) v = text.Length == 0 ? new NullableDateTime() : new NullableDateTime(DateTime.Parse(text));
            else v = Convert.ChangeType(text.Length == 0 ? "0" : text, p.PropertyType);
            p.SetValue(o, v, null);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A null object means a new registration, which gets the subclass defaults.
            if (m_Object == null)
                m_Object = NewRecord();
            foreach (DictionaryEntry f in fields)
                ((TextBox)f.Value).Text = ValueText(m_Object, (string)f.Key);
            ObjectToForm(m_Object);
            // Save is enabled only for state values 0, 1, 4, 5, 6 and 9, and the cancellation
            // request only for 5; in any other state the form is view-only.
            int state = m_FSM.GetCurrentState().StateValue();
            btnSave.Enabled = state == 0 || state == 1 || state == 4 || state == 5 || state == 6 || state == 9;
            btnCancelProject.Enabled = state == 5;
        }

        /// <summary>
        /// 检查并保存：项目名称必填；按状态机办理后，记录的 STATE 即状态机的状态值。
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ActiveRecordBase record = (ActiveRecordBase)m_Object;
            // Every field is written before any check, so a later failure returns with those
            // values already on the in-memory record but with no state change or save.
            foreach (DictionaryEntry f in fields)
            {
                try { SetValueText(record, (string)f.Key, ((TextBox)f.Value).Text); }
                catch (FormatException) { MessageBox.Show("“" + f.Key + "”的内容不正确！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
            }
            // The name is read back from the record, so whitespace-only input, which is trimmed to
            // "", is rejected.
            if (string.IsNullOrEmpty(ValueText(record, "XMMC")))
            {
                MessageBox.Show("请填写项目名称！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Details are written only after the header passes, and a conversion error in any cell
            // stops before the state machine moves.
            try { FormToDetails(record); }
            catch (FormatException) { MessageBox.Show("明细的内容不正确！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }
            // New records go through Create, those being registered or refused through Edit, and
            // every other state through Modify.
            State state = m_FSM.GetCurrentState();
            if (state is NewRecord) m_FSM.Create();
            else if (state is Registering || state is Refused) m_FSM.Edit();
            else m_FSM.Modify();
            // STATE must be set after the transition so the stored value matches the machine's new
            // state.
            SetValueText(record, "STATE", m_FSM.GetCurrentState().StateValue().ToString());
            record.Save();
            // A new record is added once, with its state machine appended alongside so both lists
            // keep the same index.
            if (!m_ChildList.Contains(record))
            {
                m_ChildList.Add(record);
                if (m_FSMs != null) m_FSMs.Add(m_FSM);
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>注销申请：已使用的项目进入“注销”状态，送审后由税务机关审核</summary>
        private void btnCancelProject_Click(object sender, EventArgs e)
        {
            ActiveRecordBase record = (ActiveRecordBase)m_Object;
            // The transition runs first, so STATE and ZXTBRQ record the state after cancellation.
            m_FSM.Cancel();
            SetValueText(record, "STATE", m_FSM.GetCurrentState().StateValue().ToString());
            SetValueText(record, "ZXTBRQ", DateTime.Today.ToString("yyyy-MM-dd"));
            // Uses Update because a record that can be cancelled is always already stored.
            record.Update();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintRecord((ActiveRecordBase)m_Object);
        }

        private void InitializeComponent()
        {
            pnlFields = new FlowLayoutPanel();
            tabDetails = new TabControl();
            btnSave = new Button();
            btnCancelProject = new Button();
            btnPrint = new Button();
            btnClose = new Button();
            Panel bottom = new Panel();
            pnlFields.Dock = DockStyle.Top;
            pnlFields.AutoSize = true; // as many rows as the form has fields
            pnlFields.Name = "pnlFields";
            tabDetails.Dock = DockStyle.Fill;
            tabDetails.Name = "tabDetails";
            bottom.Dock = DockStyle.Bottom;
            bottom.Height = 36;
            btnSave.Text = "保存";
            btnSave.Name = "btnSave";
            btnSave.Location = new Point(8, 6);
            btnSave.Click += new EventHandler(btnSave_Click);
            btnCancelProject.Text = "注销申请";
            btnCancelProject.Name = "btnCancelProject";
            btnCancelProject.Location = new Point(96, 6);
            btnCancelProject.Click += new EventHandler(btnCancelProject_Click);
            btnPrint.Text = "打印";
            btnPrint.Name = "btnPrint";
            btnPrint.Location = new Point(184, 6);
            btnPrint.Click += new EventHandler(btnPrint_Click);
            btnClose.Text = "关闭";
            btnClose.Name = "btnClose";
            btnClose.Location = new Point(272, 6);
            btnClose.DialogResult = DialogResult.Cancel;
            bottom.Controls.AddRange(new Control[] { btnSave, btnCancelProject, btnPrint, btnClose });
            Controls.Add(tabDetails);
            Controls.Add(pnlFields);
            Controls.Add(bottom);
            CancelButton = btnClose;
            Size = new Size(1060, 640);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>明细表各行按列写到实体：已有实体的写到其实体，新行由 make 建实体；正在填写的单元格先结束编辑</summary>
        protected IList Rows(string name, Func<object> make)
        {
            // EndEdit commits the cell being typed in, so its value is not lost from the save.
            DataGridView g = (DataGridView)details[name];
            g.EndEdit();
            ArrayList list = new ArrayList();
            foreach (DataGridViewRow row in g.Rows)
            {
                // The grid's blank entry row is never saved.
                if (row.IsNewRow) continue;
                object item = row.Tag;
                // A row without a Tag is new; it is created only if at least one cell holds
                // non-blank text.
                if (item == null)
                {
                    bool empty = true;
                    foreach (DataGridViewCell c in row.Cells)
                        if (c.Value != null && c.Value.ToString().Trim().Length > 0) empty = false;
                    if (empty) continue;
                    item = make();
                }
                // Tagged rows are written even when blanked, so cleared numeric cells become 0
                // rather than removing the row.
                foreach (DataGridViewColumn c in g.Columns)
                    SetValueText(item, c.Name, Convert.ToString(row.Cells[c.Index].Value));
                list.Add(item);
            }
            return list;
        }

        /// <summary>在预览窗口中显示报表</summary>
        protected void Preview(DevExpress.XtraReports.UI.XtraReport report, string title)
        {
            // The document is generated before it is attached, so the preview opens with pages
            // already laid out.
            report.CreateDocument();
            using (Form preview = new Form())
            {
                preview.Text = title;
                preview.Size = new Size(900, 700);
                DevExpress.XtraPrinting.Control.PrintControl control = new DevExpress.XtraPrinting.Control.PrintControl();
                control.Dock = DockStyle.Fill;
                preview.Controls.Add(control);
                control.PrintingSystem = report.PrintingSystem;
                // The preview is modal and is disposed when closed by the using block.
                preview.ShowDialog(this);
            }
        }
    }
}
