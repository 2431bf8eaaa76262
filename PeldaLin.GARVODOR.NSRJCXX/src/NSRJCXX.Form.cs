/*
 * Edits one employee record in a modal form. The constructors take the record ID (-1 for new), the
 * ordered list of IDs and the caller's grid, then attach event handlers to the controls. Load
 * snapshots the taxpayer context from SysInfo and loads the two certificate-type code lists. For
 * an existing record it then reads the foreign-staff flag and status before running the setup
 * calls. btnOK_Click runs a fixed chain of checks and the save; on success it records the saved ID
 * and closes with OK. The check boxes enable and disable tab pages, and the foreign-staff box also
 * swaps the certificate-type list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.CodeRelationService;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    /// <summary>
    /// 员工基础信息维护: the designer's controls, the record's state and the handlers the designer wires.
    /// </summary>
    public partial class NSRJCXX : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the designer components. Dispose releases them only when disposing and the field
        /// is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>当前纳税人ID，-1为新增</summary>
        private int _ID = -1;
        /// <summary>列表中可上下翻的纳税人ID</summary>
        private int[] _Updown = new int[0];
        /// <summary>纳税人状态（打开时）</summary>
        private int _ZT;
        private bool IsADD;
        private bool IsNSRLXChange;
        private bool IsWJNSRGSChange;
        /// <summary>打开时的记录值：0 基本信息，1 股东，2 外籍，3 其他任职单位（每行10列）</summary>
        private string[,] rec = new string[4, 1000];
        /// <summary>
        /// Null when the form is opened through the parameterless constructor for a new record.
        /// </summary>
        private GridView girdView;

        /// <summary>
        /// After a successful UpdateDataSet, ds_NSRXX must hold the saved row as the first row of
        /// its first table, because btnOK_Click reads the new ID from there.
        /// </summary>
        private DataSet ds_NSRXX;
        private DataSet ds_NSRXXGD;
        private DataSet ds_NSRXXWJ;
        private DataSet ds_QTRZDW;
        private DataSet ds_CRJJL;

        /// <summary>
        /// SFZZ and JLZLX are loaded in NSRJCXX_Load and supply the items of cmbSFZZLX in
        /// chkIsWJ_CheckedChanged.
        /// </summary>
        private List<XLSETXL> XL;
        private List<ZYSETZY> ZY;
        private List<ZWSETZW> ZW;
        private List<GJ> GJ;
        private List<SFZZSETSFZZ> SFZZ;
        private List<JLZLXSETJLZLX> JLZLX;
        private List<JMYYLXSETJMYYLX> JMYYLX;

        /// <summary>
        /// These are copied from SysInfo once, in NSRJCXX_Load, so the form keeps the taxpayer
        /// context that was current when it opened.
        /// </summary>
        private decimal NSRDZDAH;
        private string NSRSBH;
        /// <summary>
        /// Filled from SysInfo.CurrentJJLX_DM. NSRDM likewise comes from CurrentKJYWRLX_DM and HYDM
        /// from CurrentHY_DM, so field names and source names differ.
        /// </summary>
        private string DJZCLX_DM;
        private string ZGSWJG_DM;
        private string XZQH_DM;
        private string HYDM;
        private string NSRDM;

        /// <summary>新增一名员工</summary>
        public NSRJCXX() : this(-1, new int[0], null)
        {
        }

        /// <summary>
        /// 修改员工：id 为记录ID（-1 新增），updown 为列表中的记录ID顺序，gridView 为列表（上一条/下一条跟随）
        /// </summary>
        public NSRJCXX(int id, int[] updown, GridView gridView)
        {
            // The controls must exist before the handlers below are attached, so
            // InitializeComponent comes first.
            InitializeComponent();
            _ID = id;
            // A null list becomes empty, so _Updown is never null.
            _Updown = updown ?? new int[0];
            girdView = gridView;
            // FormClosing runs on every close path, including btnExit_Click and the DialogResult
            // set after a save.
            this.FormClosing += new FormClosingEventHandler(this.NSRJCXX_FormClosing);
            this.KeyPress += new KeyPressEventHandler(this.NSRJCXX_KeyPress);
            // KeyPreview lets the form's KeyPress handler see keys before the focused control
            // does.
            this.KeyPreview = true;
            // Entering the tab control runs xtraTabControl1_Enter. Which pages are enabled comes
            // from the check-box handlers instead.
            this.xtraTabControl1.Enter += new EventHandler(this.xtraTabControl1_Enter);
            this.cmbGJ.SelectedIndexChanged += new EventHandler(this.cmbGJ_SelectedIndexChanged);
            this.cmbSFZZLX.SelectedIndexChanged += new EventHandler(this.cmbSFZZLX_SelectedIndexChanged);
            this.cmbZfd.SelectedIndexChanged += new EventHandler(this.comboBoxEdit2_SelectedIndexChanged);
            this.cmbJMYYLX.SelectedIndexChanged += new EventHandler(this.cmbJMYYLX_SelectedIndexChanged);
            this.cmbSSXDGJM.SelectedIndexChanged += new EventHandler(this.cmbSSXDGJM_SelectedIndexChanged);
            this.chkIsXSFYDBGRY.CheckedChanged += new EventHandler(this.chkIsXSFYDBGRY_CheckedChanged);
            this.txtGRGB.KeyPress += new KeyPressEventHandler(this.txtGRGB_KeyPress);
            this.txtYZBM.KeyPress += new KeyPressEventHandler(this.txtYZBM_KeyPress);
            this.txtJNRZDWYZBM.KeyPress += new KeyPressEventHandler(this.txtJNRZDWYZBM_KeyPress);
            this.txtJNSPDWYZBM.KeyPress += new KeyPressEventHandler(this.txtJNSPDWYZBM_KeyPress);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs in a fixed order. It first snapshots the context and loads the certificate-type
        /// lists. For an existing record it then reads its flag and status. Next come GetXMLData,
        /// ClearControls, GetValue and SetOldDataSet. Last, the identity fields are locked when
        /// editing.
        /// </summary>
        private void NSRJCXX_Load(object sender, EventArgs e)
        {
            NSRDZDAH = SysInfo.CurrentNSRDZDAH;
            NSRSBH = SysInfo.CurrentNSRSBH;
            DJZCLX_DM = SysInfo.CurrentJJLX_DM;
            ZGSWJG_DM = SysInfo.CurrentZGSWJG_DM;
            XZQH_DM = SysInfo.CurrentXZQH_DM;
            HYDM = SysInfo.CurrentHY_DM;
            NSRDM = SysInfo.CurrentKJYWRLX_DM;
            // These lists are loaded before chkIsWJ.Checked is set below. If that change raises
            // chkIsWJ_CheckedChanged, its null check passes and the certificate-type list is
            // rebuilt.
            SFZZ = Singleton<RelationService>.Instance.GetCodeParsesByTableName<SFZZSETSFZZ>("身份证照类型", false);
            JLZLX = Singleton<RelationService>.Instance.GetCodeParsesByTableName<JLZLXSETJLZLX>("居留证类型", false);
            // For an existing record the base row is fetched first, so chkIsWJ and _ZT already
            // hold its values when the later setup calls run.
            if (_ID != -1)
            {
                DataSet ds = PTFrameWork.NSRXX.GetNSRXX(_ID);
                // An empty result leaves chkIsWJ unchanged and _ZT at 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The box is checked only for the text "Y". Any other value, including a
                    // database null, leaves it unchecked.
                    chkIsWJ.Checked = ds.Tables[0].Rows[0]["WJRYBZ"].ToString() == "Y";
                    // An unparsable ZT sets _ZT to 0, as TryParse does on failure.
                    int.TryParse(ds.Tables[0].Rows[0]["ZT"].ToString(), out _ZT);
                }
            }
            GetXMLData();
            ClearControls(null);
            GetValue();
            // SetOldDataSet also runs after each successful save, so both the load and every save
            // end with this call.
            SetOldDataSet();
            if (_ID != -1)
            {
                // 修改：证件类型、号码不可改，外籍标志不可改，翻页可用
                txtSFZZHM.Enabled = false;
                cmbSFZZLX.Properties.Enabled = false;
                ModifyControls(null, true);
            }
        }

        /// <summary>
        /// Stops silently here at the first failing step, in this order: status check, SetValue,
        /// report check, employee-flag check, save. The last two checks run only after SetValue.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Focus moves to the button before any value is read, taking it away from whichever
            // editor held it.
            btnOK.Focus();
            if (!IsNormalZT())
                return;
            SetValue();
            if (!IsReport())
                return;
            if (!IsGYBZChanged())
                return;
            if (UpdateDataSet())
            {
                // A record opened as new (-1) now carries the ID of its stored row.
                _ID = Convert.ToInt32(ds_NSRXX.Tables[0].Rows[0]["ID"]);
                SetOldDataSet();
                MessageDialog.Show(1050252);
                // Setting DialogResult closes the modal form with OK. The list form reloads after
                // either result.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageDialog.Show(1050253);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chkIsGY_CheckedChanged(object sender, EventArgs e)
        {
            // 雇员填“雇员”页，非雇员填“非雇员”页
            xtraTabPage1.PageEnabled = chkIsGY.Checked;
            // After this handler has run, exactly one of the two pages is enabled.
            xtraTabPage2.PageEnabled = !chkIsGY.Checked;
        }

        private void chkIsGD_CheckedChanged(object sender, EventArgs e)
        {
            // Page 3 follows chkIsGD alone, independent of the employee box.
            xtraTabPage3.PageEnabled = chkIsGD.Checked;
        }

        /// <summary>
        /// Page 4 follows the box. The certificate-type list is rebuilt only once SFZZ is loaded,
        /// so a change before NSRJCXX_Load returns early and keeps the combo's existing items.
        /// </summary>
        private void chkIsWJ_CheckedChanged(object sender, EventArgs e)
        {
            xtraTabPage4.PageEnabled = chkIsWJ.Checked;
            if (SFZZ == null)
                return;
            // 外籍人员的证件类型取居留证类型
            cmbSFZZLX.Properties.Items.Clear();
            // The items were just cleared, so the list holds one set only: JLZLX for foreign
            // staff, SFZZ otherwise.
            if (chkIsWJ.Checked)
            {
                cmbSFZZLX.Properties.Items.AddRange(JLZLX.ToArray());
                WJNSR_XZX();
            }
            else
            {
                // Unchecking restores SFZZ and calls WJNSR_cancel, the counterpart of the
                // WJNSR_XZX call made when checking.
                cmbSFZZLX.Properties.Items.AddRange(SFZZ.ToArray());
                WJNSR_cancel();
            }
        }

        /// <summary>邮政编码：6位数字</summary>
        private bool CheckPostalcode(string postalcode)
        {
            // Counts bytes in the default encoding. Under a multibyte code page, non-ASCII digits
            // (which \d also matches) therefore fail here. A null argument throws. "100080" passes
            // both tests; "10008" fails both.
            if (Encoding.Default.GetByteCount(postalcode) != 6)
            {
                return false;
            }
            return new Regex(@"^\d{6}$").IsMatch(postalcode);
        }

        /// <summary>
        /// btnOK starts the save chain in btnOK_Click and takes focus first. btnExit only closes
        /// the form, which raises the FormClosing handler attached in the constructor.
        /// </summary>
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbl19;
        private DevExpress.XtraEditors.DateEdit detCSRQ;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lbl18;
        private DevExpress.XtraEditors.ComboBoxEdit cmbXB;
        private System.Windows.Forms.Label label36;
        private DevExpress.XtraEditors.ComboBoxEdit cmb_BZ;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJMYYLX;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label42;
        private DevExpress.XtraEditors.ComboBoxEdit cmbZs;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl6;
        private DevExpress.XtraEditors.ComboBoxEdit cmbZT;
        private System.Windows.Forms.Label lblZT;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.Label lbl3;
        /// <summary>
        /// Its items are replaced in chkIsWJ_CheckedChanged. It is disabled for an existing record
        /// together with txtSFZZHM, so a stored record keeps its certificate type and number.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbSFZZLX;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.Label lblNSRLX;
        /// <summary>
        /// Set from WJRYBZ on load for an existing record. It toggles page 4 and the
        /// certificate-type list.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsWJ;
        private DevExpress.XtraEditors.CheckEdit chkIsGD;
        /// <summary>
        /// Decides which of pages 1 and 2 is enabled. chkIsGD alone controls page 3.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsGY;
        private DevExpress.XtraEditors.CheckEdit chkIsCJLSGL;
        private System.Windows.Forms.Label lblYXTXDZ;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox text_BZ;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtYXTXDZ;
        private System.Windows.Forms.Label lblYZBM;
        /// <summary>
        /// Has its own KeyPress handler, as do txtGRGB, txtJNRZDWYZBM and txtJNSPDWYZBM.
        /// </summary>
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtYZBM;
        private System.Windows.Forms.Label lblYXLXDH;
        private System.Windows.Forms.Label lblDZYXDZ;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtYXLXDH;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtDZYXDZ;
        private System.Windows.Forms.Label lblSFZZLX;
        private System.Windows.Forms.Label lblSFZZHM;
        private System.Windows.Forms.Label lblXMZW;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtSFZZHM;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtXMZW;
        /// <summary>
        /// One of five combo boxes given a SelectedIndexChanged handler in the constructor,
        /// alongside cmbSFZZLX, cmbZfd, cmbJMYYLX and cmbSSXDGJM.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbGJ;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Its four pages are enabled and disabled by chkIsGY (pages 1 and 2), chkIsGD (page 3) and
        /// chkIsWJ (page 4).
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.CheckEdit chkIsTSHYRY;
        private DevExpress.XtraEditors.CheckEdit chkIsXSFYDBGRY;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label lbl10;
        private System.Windows.Forms.Label lbl8;
        private System.Windows.Forms.Label lbl7;
        private DevExpress.XtraEditors.ComboBoxEdit cmbZY;
        private DevExpress.XtraEditors.CheckEdit chkZFGJJ;
        private DevExpress.XtraEditors.CheckEdit chkYLBXJ;
        private DevExpress.XtraEditors.CheckEdit chkJBYLBXJ;
        private DevExpress.XtraEditors.CheckEdit chkSYBYJ;
        private System.Windows.Forms.Label lblSBQK;
        private DevExpress.XtraEditors.ComboBoxEdit cmbXL;
        private DevExpress.XtraEditors.ComboBoxEdit cmbZW;
        private System.Windows.Forms.Label lblGH;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label lblXL;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtGH;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtHJSZD_GY;
        private System.Windows.Forms.Label lblZY;
        private System.Windows.Forms.Label lblHJSZD_GY;
        private System.Windows.Forms.Label lblZW;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtKJYWRBM_GY;
        private System.Windows.Forms.Label lblKJYWRBM_GY;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.CheckEdit chkIsXGZJYRY;
        private System.Windows.Forms.Label lbl11;
        private System.Windows.Forms.Label lblKJYWRBM_FGY;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtGZDWMC;
        private System.Windows.Forms.Label lblGZDWMC;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtKJYWRBM_FGY;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.Label lbl13;
        private System.Windows.Forms.Label lbl12;
        private System.Windows.Forms.Label lbl14;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblKJYWRBM_GD;
        private System.Windows.Forms.Label lblGSGB;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtGSGB;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtHJSZD_GD;
        private System.Windows.Forms.Label lblGRGB;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtGRGB;
        private System.Windows.Forms.Label lblHJSZD_GD;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtKJYWRBM_GD;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYJZHSJ;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJWZW;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJWDZYW;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Its change handler is comboBoxEdit2_SelectedIndexChanged.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbZfd;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSFYRJ;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.ComboBoxEdit cmbLJSJYJ;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFDF;
        private DevExpress.XtraEditors.DateEdit detLJSJ;
        private System.Windows.Forms.Label label116;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJNZFD;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label lblJNZFD;
        private System.Windows.Forms.Button btnCRJJL;
        private System.Windows.Forms.Button btnQTRZDW;
        private System.Windows.Forms.Label lbl20;
        private System.Windows.Forms.Label lbl16;
        private System.Windows.Forms.Label lbl35;
        private System.Windows.Forms.Label lbl34;
        private System.Windows.Forms.Label lbl33;
        private System.Windows.Forms.Label lbl32;
        private System.Windows.Forms.Label lbl25;
        private System.Windows.Forms.Label lbl23;
        private System.Windows.Forms.Label lbl24;
        private System.Windows.Forms.Label label50;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJNZW;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label lbl22;
        private System.Windows.Forms.Label lbl21;
        private System.Windows.Forms.Label lbl15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJWPQDWDZZW;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJWPQDWDZYW;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJWPQDWMCYW;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJWPQDWMCZW;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label43;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJNSPDWLXDH;
        private System.Windows.Forms.Label label82;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJNSPDWYZBM;
        private System.Windows.Forms.Label label80;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJNSPDWMC;
        private System.Windows.Forms.Label label81;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJNSPDWSWDJZH;
        private System.Windows.Forms.Label label46;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJNSPDWDZ;
        private System.Windows.Forms.Label label79;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJNRZDWYZBM;
        private System.Windows.Forms.Label label44;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJNRZDWMC;
        private System.Windows.Forms.Label label45;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJNRZDWLXDH;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJNRZDWDZ;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJNRZDWSWDJZH;
        private DevExpress.XtraEditors.DateEdit detRJSJ;
        private DevExpress.XtraEditors.ComboBoxEdit cmbJWZFD;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.ComboBoxEdit cmbZY_WJ;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSSXDGJM;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label300;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label75;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtJWDZZW;
        private System.Windows.Forms.Label label29;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtNSRBM;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtNSRSBH;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtXMYW;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtRZQX;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtLJDD;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label301;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label56;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtCSDYW;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtLDJYZHM;
        private PeldaLin.GARVODOR.BaseClasses.BaseTextBox txtCSDZW;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private DevExpress.XtraEditors.ComboBoxEdit cmbDS;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label55;
    }
}
