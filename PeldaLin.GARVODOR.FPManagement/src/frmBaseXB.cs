/*
 * Drives one invoice form for construction (industry code "2") and real-estate sale (code "9")
 * invoices, in new, query, reversal (ChongZhang) or another mode that the constructor chooses.
 * Load puts a detail UcBase control into panel9, reads the largest amount that may be issued and
 * fills the form through InitForm. Print, test print and the preview dialog's PrintInvoice event
 * all run frmprint_PrintInvoice. That method validates with CheckValid, uploads project invoices,
 * saves through SaveData and then prints. The fields fp, ucBase, fpkpID and isPrintTest carry
 * state between these steps, so Load must have run before any print path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;

using CTAIS_AUXLib;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;


using PeldaLin.GARVODOR.LogServices;

using GARVODOR.XMGL.Models;

using PeldaLin.GARVODOR.ComManagement.Message;


namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 用于显示建造业和销售不动产的发票
    /// </summary>
    public partial class frmBaseXB : Form,IFPForm
    {
        #region 变量定义
        // 扣除可开具的金额
        decimal kkjzdje  = 0;

        // 发票开具详细信息
        UcBase ucBase = null;
        
        // 该发票的开票表表头ID；
        long fpkpID = 0;

        // 该发票的类型 - 开具发票：Open - 查看发票：Check
        private FPBillType type;

        // 开票对象
        NewInvoiceData fp = null;

        // 冲帐金额
        decimal dCZJE = 0M;

        //是否是“项目管理”发票
        bool IsItem = false;

        /// <summary>
        /// Project record passed to the project constructor, and null for the others. Later code
        /// tests it against LFMX, BDCYDJB or JZYDJB and casts it to match.
        /// </summary>
        object info = null;

        private string fphy_dm = string.Empty;   //发票行业代码
        private string fphymx_kjdm = string.Empty; //发票行业明细代码
        /// <summary>
        /// Static, so every instance shares one value. The saved-invoice constructors do not assign
        /// it and use whatever value another instance set last.
        /// </summary>
        private static string fphymx_kjmc = string.Empty; //发票行业明细名称
        /// <summary>
        /// Hold the format and content XML built last. Preview and print() each rebuild them from
        /// the current controls before using them.
        /// </summary>
        private string formatString = string.Empty;
        private string contentString = string.Empty;

        /// <summary>
        /// Set only by btnPrintTest_Click, for the span of one frmprint_PrintInvoice call. While it
        /// is true, SaveData writes nothing and the upload and reversal steps are skipped.
        /// </summary>
        private bool isPrintTest = false;
        /// <summary>
        /// Reports whether a test print is running. Because btnPrintTest_Click resets the flag in
        /// finally, this is true only during that handler.
        /// </summary>
        public bool IsPrintTest()
        {
            return this.isPrintTest;
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// 新开发票构造信息
        /// </summary>
        public frmBaseXB(string fphy_dm, string fphymx_kjdm, string Fphymx_kjmc)
        {
            // New-invoice constructor. IsItem stays false and info stays null, so InitFPProject
            // only narrows the real-estate item list. InitializeComponent must come first because
            // Load and later code use the designer controls.
            InitializeComponent();

            this.fphy_dm = fphy_dm;
            this.fphymx_kjdm = fphymx_kjdm;
            // Assigns the static name field, which also changes the value that other open
            // instances read.
            fphymx_kjmc = Fphymx_kjmc;

            // New mode makes InitForm create a NewInvoiceData and fill the header, instead of
            // loading a saved invoice.
            this.type = FPBillType.New;
        }

        /// <summary>
        /// 新开发票构造信息
        /// </summary>
        public frmBaseXB(string fphy_dm, string fphymx_kjdm, string Fphymx_kjmc,bool isItem,object o)
        {
            // Project-invoice constructor. It matches the plain new-invoice constructor but keeps
            // the project record for prefilling, the upload row and the links written by SaveData.
            InitializeComponent();

            this.fphy_dm = fphy_dm;
            this.fphymx_kjdm = fphymx_kjdm;
            fphymx_kjmc = Fphymx_kjmc;

            this.type = FPBillType.New;

            // For code "9" the record is tested as LFMX or BDCYDJB. For code "2", InitFPProject
            // casts it to JZYDJB without a type test, so any other type throws an
            // InvalidCastException there.
            info = o;
            IsItem = isItem;


        }

        /// <summary>
        /// 通过FPKP的ID值没找相应的查询发票
        /// </summary>
        public frmBaseXB(int fpkpID,string  fphy_dm, string fphymx_kjdm,FPBillType fp_type)
        {
            // Saved-invoice constructor. fp_type picks Query, ChongZhang or another branch of
            // InitForm. The four print buttons start disabled, and only the ChongZhang branch
            // turns print, settings and preview back on. Test print stays off in every mode.
            InitializeComponent();
            this.fpkpID = fpkpID;
            this.type = fp_type;
            this.fphy_dm = fphy_dm;
            this.fphymx_kjdm = fphymx_kjdm;
            btnSetting.Enabled = false;
            btnPrint.Enabled = false;
            btnPreview.Enabled = false;
            btnPrintTest.Enabled = false;
        }

        /// <summary>
        /// 通过FPKP的ID值没找相应的查询发票
        /// </summary>
        public frmBaseXB(int fpkpID,string fphy_dm, string fphymx_kjdm)
        {
            // Read-only view of a saved invoice. It is the constructor above with the mode fixed
            // to Query, so all four print buttons stay disabled.
            InitializeComponent();
            this.fpkpID = fpkpID;
            this.type = FPBillType.Query;
            this.fphy_dm = fphy_dm;
            this.fphymx_kjdm = fphymx_kjdm;
            btnSetting.Enabled = false;
            btnPrint.Enabled = false;
            btnPreview.Enabled = false;
            btnPrintTest.Enabled = false;
        }
        #endregion


        private void frmBaseXB_Load(object sender, EventArgs e)
        {
            // The industry code picks the right-edge copy text and the title. Any other code keeps
            // the designer defaults.
            if (this.fphy_dm == "2")
            {
                this.lblRight.Text = "第二联  记账联 收款方记账凭证";

                this.lblTitle1.Text = "建 筑 业 统 一 发 票 （自 开）";
            }
            else if (this.fphy_dm == "9")
            {
                this.lblRight.Text = "第二联  办证联 房管部门留存";

                this.lblTitle1.Text = "销售不动产统一发票 （自 开）";
            }
            // The choice also depends on IsItem and info, which every constructor sets before Load
            // can run.
            this.ucBase = GetDetailControl(this.fphy_dm, this.fphymx_kjdm);
            // panel9 holds only this control. print() clears panel9 before it calls Load again for
            // the next invoice, so the controls do not pile up.
            this.panel9.Controls.Add(ucBase);
            
            // 注册有小数的字段
            FPManagement.SetBoxEditWithDecimalProperties(this.Controls);

            // 初始化可开具的金额
            if (this.fphymx_kjdm.Length > 2)
            {
                // Only the first two characters of a longer detail code are used for the limit
                // lookup, so "0401" becomes "04". A code of two characters or fewer is passed
                // unchanged.
                kkjzdje = FPManagement.GetKKJZDJE(this.fphy_dm, this.fphymx_kjdm.Substring(0, 2));
            }
            else
            {
                kkjzdje = FPManagement.GetKKJZDJE(this.fphy_dm, this.fphymx_kjdm);
            }

            // 初始化界面的数据
            InitForm();
        }

        /// <summary>
        /// Prefills the detail control from the project record and locks the prefilled fields.
        /// Without a project record, it only narrows the real-estate item list when project
        /// management for real estate is on.
        /// </summary>
        private void InitFPProject() {
            if (IsItem&&fphy_dm=="9")
            {
                // A room record (LFMX) fills area, project, unit, remark and payer. A bare project
                // record (BDCYDJB) fills only the project code and name.
                if (info is LFMX)
                {
                    LFMX mlfmx = (LFMX)info;

                    RealEstateSaleInvoiceControl uc = (RealEstateSaleInvoiceControl)ucBase;
                    // The area is shown with thousands separators and four decimals, so 1234.5
                    // becomes "1,234.5000".
                    uc.AreaEdit.Text = mlfmx.JZMJ.ToString("#,##0.0000");
                    uc.ProjectCodeBox.Text = mlfmx.LFDJ.BDCYDJB.XMBH;
                    uc.ProjectNameBox.Text = mlfmx.LFDJ.BDCYDJB.XMMC;
                    uc.ProjectCodeBox.ReadOnly = true;
                    uc.ProjectNameBox.ReadOnly = true;
                    uc.RemarkBox.Text = "非报销凭证";
                    // The unit number falls back to FH when FPLPH is null or empty.
                    if (string.IsNullOrEmpty(mlfmx.FPLPH))
                    {
                        uc.UnitNumberBox.Text = mlfmx.FH;
                    }
                    else
                    {
                        uc.UnitNumberBox.Text = mlfmx.FPLPH;
                    }
                    // The payer fields are filled only when GetInfo finds a payer record for the
                    // room. Otherwise they keep the values the control gave them.
                    FKFinfo FKFinfo = FPManagement.GetInfo(mlfmx.id);
                    if (FKFinfo != null)
                    {
                        uc.PayerNameCombo.Text = FKFinfo.PayerName;
                        uc.PayerTaxIdBox.Text = FKFinfo.PayerTaxpayerId;
                    }
                    // Selects the first item type and clears the price, so the price must be typed
                    // in for each room.
                    uc.ItemTypeCombo.SelectedIndex = 0;
                    uc.PriceEdit.Text = "";
                }
                else if (info is BDCYDJB)
                {
                    BDCYDJB arr = (BDCYDJB)info;

                    RealEstateSaleInvoiceControl uc = (RealEstateSaleInvoiceControl)ucBase;
                    uc.ProjectCodeBox.Text = arr.XMBH;
                    uc.ProjectNameBox.Text = arr.XMMC;
                    uc.ProjectCodeBox.ReadOnly = true;
                    uc.ProjectNameBox.ReadOnly = true;

                }
            }
            else if (IsItem && fphy_dm == "2")
            {
                // Construction project. The first line's code and name come from the record. The
                // code and name of both project lines, the second settlement item and txt1JE then
                // become read-only.
                JZYDJB arr = (JZYDJB)info;
                ConstructionInvoiceControl uc = (ConstructionInvoiceControl)ucBase;
                uc.FirstProjectCode.Text = arr.XMBH;
                uc.FirstProjectName.Text = arr.XMMC;
                uc.FirstProjectCode.ReadOnly = true;
                uc.FirstProjectName.ReadOnly = true;
                uc.SecondProjectCode.ReadOnly = true;
                uc.SecondProjectName.ReadOnly = true;
                uc.SecondSettlementItem.ReadOnly = true;
                uc.txt1JE.Properties.ReadOnly = true;

                // The remark is prefilled with the record's SGHTBH and stays editable.
                uc.Remark.Text = arr.SGHTBH;

                // ZCBR sets both combo indexes. "总承包人" gives 0 and 1, "分包人" gives 1 and 0, "独立承包"
                // gives 1 and 1, and any other value clears both to -1. Both combos are then
                // disabled so the user cannot change them.
                if (arr.ZCBR == "总承包人")
                {
                    uc.IsGeneralContractor.SelectedIndex = 0;
                    uc.txtSFFBR.SelectedIndex = 1;
                }
                else if (arr.ZCBR == "分包人")
                {
                    uc.IsGeneralContractor.SelectedIndex = 1;
                    uc.txtSFFBR.SelectedIndex = 0;
                }
                else if (arr.ZCBR == "独立承包")
                {
                    uc.IsGeneralContractor.SelectedIndex = 1;
                    uc.txtSFFBR.SelectedIndex = 1;
                }
                else
                {
                    uc.IsGeneralContractor.SelectedIndex = -1;
                    uc.txtSFFBR.SelectedIndex = -1;
                }
                uc.IsGeneralContractor.Enabled = false;
                uc.txtSFFBR.Enabled = false;
            }
            else {
                // Outside project mode, when real-estate project management is in use, the item
                // list is cut to the single entry "4.其它(请注明)" and that entry is selected.
                if (fphy_dm == "9" && SysInfo.XMGL_BDC_Used()) {
                    RealEstateSaleInvoiceControl uc = (RealEstateSaleInvoiceControl)ucBase;
                    uc.ItemTypeCombo.Properties.Items.Clear();
                    uc.ItemTypeCombo.Properties.Items.AddRange(new Object[] { "4.其它(请注明)"});
                    uc.ItemTypeCombo.Text = "4.其它(请注明)";
                }
            }
        
        }


        /// <summary>
        /// 初始化表单
        /// </summary>
        private void InitForm()
        {
            // New mode gets its invoice data for the current taxpayer from NewInvoiceData.
            // InitFPProject prefills the project data, and GetFPTitle then writes fp's header
            // values into the form controls.
            if (this.type == FPBillType.New)
            {
                // 新开发票 - 显示发票的信息
                // 新增发票处理
                fp = new NewInvoiceData(SysInfo.CurrentNSRSBH, this.fphy_dm, this.fphymx_kjdm, fphymx_kjmc);
                if (!fp.CanGenerateNewInvoice)
                {
                    // 可能是：没有领票，或者领票已经用完
                    // 需要提示用户，需要领票时，需要关闭此界面
                    this.Close();
                }
                InitFPProject();

        
                FPManagement.GetFPTitle(this.Controls, fp);
            }
            else if (this.type == FPBillType.Query)
            {
                // 查看发票 - 从DB查找FP的信息显示出来
                FPManagement.SetTextBoxToUnenable(this.Controls);
                // Text boxes are disabled before loading, so the values read from the database are
                // shown but cannot be edited.
                ShowFPDetail(this.fpkpID);
            }
            else if (this.type == FPBillType.ChongZhang)
            {
                // 查看发票 - 从DB查找到内容显示出来
                FPManagement.SetTextBoxToUnenable(this.Controls);
                // A reversal first loads the original invoice. It then replaces the date with
                // today's and takes a new number from a fresh NewInvoiceData for the reversing
                // invoice.
                ShowFPDetail(this.fpkpID);
                //最后自动生成的冲账
                this.txtKPRQ.Text = System.DateTime.Now.ToString("yyyy-MM-dd");
                // The preview button is relabelled for reversal. The reason box and three buttons
                // are enabled, while txtCZJE becomes writable but stays hidden, as the designer
                // left it.
                this.btnPreview.Text = "冲帐(预览)";

                this.txtCZYY.Visible = true;
                this.label15.Visible = true;
                this.btnPrint.Enabled = true;
                this.btnSetting.Enabled = true;
                this.btnPreview.Enabled = true;
                this.txtCZYY.Properties.ReadOnly = false;
                this.txtCZJE.Properties.ReadOnly = false;



                // 新增发票处理
                fp = new NewInvoiceData(SysInfo.CurrentNSRSBH, this.fphy_dm, this.fphymx_kjdm, fphymx_kjmc);
                if (!fp.CanGenerateNewInvoice)
                {
                    // 可能是：没有领票，或者领票已经用完
                    // 需要提示用户，需要领票时，需要关闭此界面
                    this.Close();
                }
                // Both number boxes get the new number. txtFPHM2 feeds the printed content and
                // txtFPHM feeds the upload row.
                txtFPHM.Text = fp.FPHM;
                txtFPHM2.Text = fp.FPHM;

                //冲账时应该把发票的原来的金额反显出来
                dCZJE = -FPManagement.getKCZJE(this.fpkpID);

                // The reversal amount is the negative of what getKCZJE returns for the original,
                // so 5000.00 gives -5000.00. It is shown in txtCZJE, then sent in the upload row
                // and to SetYCZJE after saving.
                txtCZJE.Value = this.dCZJE;
            }
            else
            {
                //作废发票
                ShowFPDetail(this.fpkpID);
            }
        }

        /// <summary>
        /// 返回目前界面上使用的大的输入控件对象
        /// </summary>
        /// <returns>UcBase中定义的一些解码定义的控件对象</returns>
        public UcBase GetDetailControl(string fphy_dm, string fphymx_kjdm)
        {
            // Only construction with detail code "02" and real-estate sale with "04" get a
            // specialised control. Every other code pair gets a plain UcBase.
            if (fphy_dm == "2")
            {
                switch (fphymx_kjdm)
                {
                    case "02":
                        return new ConstructionInvoiceControl();
                    default:
                        return new UcBase();
                }
            }
            else if (fphy_dm == "9")//销售不动产
            {
                switch (fphymx_kjdm)
                {
                    case "04":
                        //销售不动产 GARVODOR_FP_XSBDCXB
                        if (IsItem)
                        {
                            // In project mode the record is also passed to the control's
                            // constructor.
                            return new RealEstateSaleInvoiceControl(info);
                        }
                        else {
                            return new RealEstateSaleInvoiceControl();
                        }
                        
                    default:
                        return new UcBase();
                }
            }
            else
            {
                return new UcBase();
            }
        }


        /// <summary>
        /// 查找发票信息并显示出来
        /// </summary>
        /// <param name="fpkpID"></param>
        private void ShowFPDetail(long fpkpID)
        {
            //从DB中查找发票的头部信息
            DataSet dsFPKP = FPManagement.QueryTable("GARVODOR_FP_KP", "ID=" + fpkpID.ToString());
            // The header row is read from GARVODOR_FP_KP by ID. A null DataSet ends the method and
            // leaves the form unfilled.
            if (dsFPKP == null) return;

            //方法：根据fphy_dm, fphymx_kjdm获得表名称
            //“调用下列方法来获得.发票具体信息表”
            string tableName = FPManagement.GetFPTitlebyHYDM(this.fphy_dm, this.fphymx_kjdm, fphymx_kjmc);

            // The title table's name depends on the industry and detail codes, and its rows are
            // keyed by FPKPID rather than ID.
            DataSet dsFPTitle = FPManagement.QueryTable(tableName, "FPKPID=" + fpkpID.ToString());
            if (dsFPTitle == null) return;

            if (type == FPBillType.ChongZhang)
            {
                // FirstLoad is true only for this load. It brackets the detail control's
                // ShowFPDetail and BeforeOnChongzhang calls.
                ucBase.FirstLoad = true;
                
                     ucBase.FP_TYPE = FPBillType.ChongZhang;
                    if (dsFPKP.Tables[0].Rows.Count > 0)
                    {
                        // The header row is applied to the "txt" controls first and the title row
                        // second. Either step is skipped when its table has no rows.
                        FPManagement.SetDataRowToTextBox(this.Controls, dsFPKP.Tables[0].Rows[0], "txt");
                    }
                    if (dsFPTitle.Tables[0].Rows.Count > 0)
                    {
                        FPManagement.SetDataRowToTextBox(this.Controls, dsFPTitle.Tables[0].Rows[0], "txt");
                    }



                     // The second number boxes copy the loaded code and number, and the date box
                     // is reset from its text. Convert.ToDateTime throws a FormatException if
                     // txtKPRQ is empty, for example when no header row was found.
                     txtFPHM2.Text = this.txtFPHM.Text;
                     txtBZFPDM2.Text = this.txtBZFPDM.Text;
                     FPManagement.SetDateBox(txtKPRQ, Convert.ToDateTime(txtKPRQ.Text));
                
                // The detail control loads its own rows for the original invoice and then prepares
                // them for the reversal.
                ucBase.ShowFPDetail(fpkpID);
                ucBase.BeforeOnChongzhang();


                ucBase.FirstLoad = false;
            }
            else
            {
                // Query and the remaining modes load the same rows as a reversal, but without the
                // FirstLoad bracket or the reversal preparation.
                ucBase.FP_TYPE = FPBillType.Query;


                    //从DB中查找发票的表头和表尾信息
                    if (dsFPKP.Tables[0].Rows.Count > 0)
                    {
                        FPManagement.SetDataRowToTextBox(this.Controls, dsFPKP.Tables[0].Rows[0], "txt");
                    }
                    if (dsFPTitle.Tables[0].Rows.Count > 0)
                    {
                        FPManagement.SetDataRowToTextBox(this.Controls, dsFPTitle.Tables[0].Rows[0], "txt");
                    }


                    //给发票号码控件赋值，以便在打印方法中使用
                    this.txtFPHM2.Text = this.txtFPHM.Text;
                    this.txtBZFPDM2.Text = this.txtBZFPDM.Text;
                    FPManagement.SetDateBox(txtKPRQ, Convert.ToDateTime(txtKPRQ.Text));
                    //从DB中查找发票详细信息并且显示在界面上
                    ucBase.ShowFPDetail(fpkpID);
            }
        }

        /// <summary>
        /// 打印全部功能模块的发票信息
        /// </summary>
        /// <remarks>
        /// 1. 系统中发票信息saveData包含了打印信息查询功能
        /// 2. 查看发票FP_KP信息，包含保存打印信息处理
        /// 2.1 通过RoleState控制查看打印信息预览功能
        /// </remarks>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Takes the same path as the preview's PrintInvoice event. The handler does not use
            // its null sender or null arguments.
            this.frmprint_PrintInvoice(null, null);
        }

        /// <summary>
        /// 获取当前开具的发票的相关信息
        /// </summary>

        /// <returns></returns>

        private DataTable GetCurrentInvoiceInfo()
        {
            // Builds a one-row table in the upload layout from the values on screen, for a project
            // invoice that has not been saved yet.
            string sSql;
            DataProviderService dataProvider = BaseClasses.Singleton<DataProviderService>.Instance;
            DataTable dtSourceHead = null;
            DataRow newRow = null;
            if (fphy_dm == "9")
            {
                // The 1=0 condition makes the query return no rows, so it supplies only the column
                // set and types that NewRow needs.
                sSql = "select c.NSRDZDAH, '' as QYDXMBH,b.LFH,a.FH,d.KXXZ as FPLX,c.BZFPDM as FPDM,c.FPHM,c.KPJE as FPJE,c.FKFNSRSBH,c.FKFMC as FKFNSRMC,c.FKFDZ,c.SKFNSRSBH,c.SKFMC as SKFNSRMC,'' as SKFDZ,c.SKR,d.MJ as JZMJ,d.DJ,d.JE,d.KXXZ,c.KPRQ,d.KPR,a.BZ  from GARVODOR_XMGL_LFMX a, GARVODOR_XMGL_LFDJ b, GARVODOR_FP_KP c, GARVODOR_FP_XSBDCXB d  where a.LFDJ_ID=b.id and c.ID=d.FPKPID and a.id=c.RoomID and a.SCBZ='0' and 1=0";
                dtSourceHead = dataProvider.GetTable(sSql);
                newRow = dtSourceHead.NewRow();
                // Room fields are filled only when info is an LFMX. Otherwise FH, BZ, QYDXMBH and
                // LFH stay DBNull.
                if (info is LFMX)
                {
                    LFMX mm = (LFMX)info;
                    newRow["FH"] = mm.FH;
                    newRow["BZ"] = mm.BZ;
                    newRow["QYDXMBH"] = mm.LFDJ.BDCYDJB.SBID;
                    newRow["LFH"] = mm.LFDJ.LFH;
                }
                
                RealEstateSaleInvoiceControl uc = (RealEstateSaleInvoiceControl)ucBase;
                newRow["FPLX"] = uc.ItemTypeCombo.Text;
                newRow["JZMJ"] = uc.AreaEdit.Text;
                // An empty price is sent as 0.
                if (uc.PriceEdit.Text != "")
                {
                    newRow["DJ"] = uc.PriceEdit.Text;
                }
                else {
                    newRow["DJ"] = 0;
                }
                // JE and FPJE both take the amount from txtJE on the detail control.
                newRow["JE"] = uc.txtJE.Text;
                // KXXZ repeats the item type text already placed in FPLX.
                newRow["KXXZ"] = newRow["FPLX"];
                // KPR and SKR both take the drawer name from txtKPR. FKFDZ and SKFDZ are sent
                // empty.
                newRow["KPR"] = this.txtKPR.Text;
                newRow["NSRDZDAH"] = SysInfo.CurrentNSRDZDAH;
                newRow["FPDM"] = this.txtBZFPDM.Text;
                newRow["FPHM"] = txtFPHM.Text;
                newRow["FPJE"] = uc.txtJE.Text;
                newRow["FKFNSRSBH"] = uc.PayerTaxIdBox.Text;
                newRow["FKFNSRMC"] = uc.PayerNameCombo.Text;
                newRow["FKFDZ"] = "";
                newRow["SKFNSRSBH"] = uc.PayeeTaxIdBox.Text;
                newRow["SKFNSRMC"] = uc.PayeeNameBox.Text;
                newRow["SKFDZ"] = "";
                newRow["SKR"] = this.txtKPR.Text;
                newRow["KPRQ"] = this.txtKPRQ.Text;
                dtSourceHead.Rows.Add(newRow);
            }
            else if (fphy_dm == "2")
            {
                // The same schema-only query is used for construction. QYDXMBH is filled only when
                // info is a JZYDJB.
                sSql = "select b.NSRDZDAH,a.SBID as QYDXMBH,d.JSXM,b.KPJE as JE,d.WSPZHM as DKDJWSPZHM,'' as SLSE,d.WSPZHM,b.BZFPDM as FPDM,b.FPHM,b.KPJE as FPJE,b.FKFNSRSBH,b.FKFMC as FKFNSRMC,b.FKFDZ,b.SKFNSRSBH,b.SKFMC as SKFNSRMC,'' as SKFDZ,b.SKR,b.KPRQ,c.KPR,c.BZ  from GARVODOR_XMGL_JZYDJB a, GARVODOR_FP_KP b, GARVODOR_FP_JZYXB_Title c, GARVODOR_FP_JZYXB_Context d  where b.ID=c.FPKPID and b.ID = d.FPKPID and c.FPKPID = d.FPKPID and a.id=b.ProjectID and a.state not in (1,2,4,14) and 1=0";
                dtSourceHead = dataProvider.GetTable(sSql);
                newRow = dtSourceHead.NewRow();
                if (info is JZYDJB)
                {
                    JZYDJB jzydjb = (JZYDJB)info;
                    newRow["QYDXMBH"] = jzydjb.SBID;
                }
                newRow["NSRDZDAH"] = SysInfo.CurrentNSRDZDAH;
                newRow["FPDM"] = this.txtBZFPDM.Text;
                newRow["FPHM"] = this.txtFPHM.Text;
                // Amounts and party data come from the construction control. JE and FPJE both take
                // TotalAmount.
                ConstructionInvoiceControl uc = (ConstructionInvoiceControl)ucBase;
                newRow["FPJE"] = uc.TotalAmount.Text;
                newRow["FKFNSRSBH"] = uc.PayerTaxId.Text;
                newRow["FKFNSRMC"] = uc.PayerName.Text;
                newRow["FKFDZ"] = "";
                newRow["SKFNSRSBH"] = uc.PayeeTaxId.Text;
                newRow["SKFNSRMC"] = uc.PayeeName.Text;
                newRow["JE"] = uc.TotalAmount.Text;
                newRow["SKR"] = this.txtKPR.Text;
                newRow["KPRQ"] = this.txtKPRQ.Text;
                newRow["KPR"] = this.txtKPR.Text;
                newRow["BZ"] = uc.Remark.Text;
                newRow["DKDJWSPZHM"] = "";
                // Only the first settlement item and the first tax voucher number go into the row.
                // DKDJWSPZHM and SLSE are sent empty.
                newRow["JSXM"] = uc.FirstSettlementItem.Text;
                newRow["WSPZHM"] = uc.FirstTaxVoucherNo.Text;
                newRow["SLSE"] = "";
                newRow["SKFDZ"] = "";
                dtSourceHead.Rows.Add(newRow);
            }

            // For an industry code other than "2" or "9" the method returns null.
            return dtSourceHead;
        }


        #region IEDP发票打印
        /// <summary>
        /// 上传数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private bool UploadInvoice(DataTable dt) {
            // Sends the invoice row to the project service that matches the industry. It reports
            // success only when the call code is "1" and the first ITEM row has returnCode "1000".
            bool b_result = false;
            string returnerrorcode = "";
            string returnerrordetail = "";
            DataSet billsql = null;
            DataSet taxMLTable = new DataSet();
            
            // The table is renamed taxML, and a copy is added because a DataTable that already
            // belongs to another DataSet cannot be added to a second one.
            dt.TableName = "taxML";
            taxMLTable.Tables.Add(dt.Copy());

            if(fphy_dm=="9"){
                billsql = PeldaLin.GARVODOR.ComManagement.Message.invoice.xmgl_bdc_fpsc(taxMLTable, ref returnerrorcode, ref returnerrordetail);
            }
            else if (fphy_dm == "2")
            {
                billsql = PeldaLin.GARVODOR.ComManagement.Message.invoice.xmgl_jz_fpsc(taxMLTable, ref returnerrorcode, ref returnerrordetail);
            }
            // Call code "1" means the service answered. The business result is then read from the
            // first ITEM row, and any returnCode other than "1000" shows an error and is logged.
            if (returnerrorcode.Equals("1"))
            {//发票上传成功
                string sssss = billsql.Tables["ITEM"].Rows[0]["returnCode"].ToString();
                string oo = billsql.Tables["ITEM"].Rows[0]["returnMessage"].ToString();
                if (sssss.Equals("1000"))
                {
                    b_result = true;
                }
                else
                {
                    MessageBox.Show("上传发票信息失败，暂时无法进行发票开具，请查看日志并尽快与主管税务机关或服务公司联系！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LogService.WriteLog(LogType.Error, "项目管理发票开具上传失败！错误信息：" + returnerrorcode + ":" + returnerrordetail);
                }
            }
            else {
                // Any other call code is logged. "-1" shows a network message, and any other code
                // shows the returned detail text.
                LogService.WriteLog(LogType.Exception, "企业端项目管理发票开具上传不成功！提示信息：" + returnerrorcode + ":" + returnerrordetail);
                if(returnerrorcode.Equals("-1")){
                    MessageBox.Show("项目管理发票开具时需上传发票内容，请检查网络并保证网络通畅后，再进行发票开具！\r\n若依然无法开具，请查看日志并尽快与主管税务机关或服务公司联系！", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }else{
                    MessageBox.Show(returnerrordetail, "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            return b_result;
        }

        /// <summary>
        /// ///打印发票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmprint_PrintInvoice(object sender, EventArgs e)
        {
            // The print component is checked first. If it is missing, nothing is validated,
            // uploaded or saved.
            string strPrintErr = string.Empty;
            bool bPrintErr = false;
            bPrintErr = FPManagement.IsHasError(out strPrintErr);
            if (bPrintErr)
            {
                MessageBox.Show(this, "未找到系统打印组件，请退出并重新安装系统！" + Environment.NewLine + "重新安装前请不要卸载本系统，使用“修复”选项进行安装。", "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // If CheckValid fails, the buttons stay as they were and nothing happens.
            if (CheckValid())
            {
                // The three buttons are disabled for the run. Each later early return and the save
                // failure turn the same three back on.
                this.btnSetting.Enabled = false;
                this.btnPrint.Enabled = false;
                this.btnPreview.Enabled = false;
                // For project invoices the upload runs before SaveData. A rejected upload returns
                // with nothing saved and the buttons re-enabled. A test print, which saves
                // nothing, uploads nothing and leaves the room record as it is.
                long roomId = 0;
                // roomId and ifKekai stay 0 unless a real-estate reversal updates the room. The
                // rollback after a failed save runs only when roomId is not 0.
                int ifKekai = 0;
                // IsItem is false for forms built from a saved invoice, so reversals always take
                // the next branch and never this one.
                if (IsItem && !this.isPrintTest){
                    DataTable sourceTableHead = GetCurrentInvoiceInfo();
                    bool b_result = false;
                    b_result = UploadInvoice(sourceTableHead);
                    if (!b_result)
                    {
                        this.btnPrint.Enabled = true;
                        this.btnSetting.Enabled = true;
                        this.btnPreview.Enabled = true;
                        return;
                    }
                }
                else if (this.type == FPBillType.ChongZhang && !this.isPrintTest) {
                    // Reversal branch. The original KP row decides whether the reversal must be
                    // uploaded before saving.
                    string sql;
                    decimal jine = 0;
                    DataProviderService dss = BaseClasses.Singleton<DataProviderService>.Instance;
                    DataTable tab = null;
                    sql = "select * from GARVODOR_FP_KP where ID=" + fpkpID.ToString();
                    tab = dss.GetTable(sql);
                    if (tab != null && tab.Rows.Count > 0)
                    {
                        // A ProjectID that is null, blank or "0" marks a non-project original.
                        // Such a reversal skips the upload and the room update and goes straight
                        // to SaveData.
                        if ( tab.Rows[0]["ProjectID"] != null && tab.Rows[0]["ProjectID"].ToString().Trim() != "" && tab.Rows[0]["ProjectID"].ToString().Trim() != "0")
                        {
                            if (fphy_dm == "9")
                            {
                                // Reloads the original invoice in the upload layout for this
                                // taxpayer. It then replaces the amounts with the reversal amount
                                // and the code and number with the new ones.
                                sql = "select c.NSRDZDAH,b.ID, e.SBID as QYDXMBH,b.LFH,a.FH,d.KXXZ as FPLX,c.BZFPDM as FPDM,c.FPHM,c.KPJE as FPJE,c.FKFNSRSBH,c.FKFMC as FKFNSRMC,c.FKFDZ,c.SKFNSRSBH,c.SKFMC as SKFNSRMC,'' as SKFDZ,c.SKR,d.MJ as JZMJ,d.DJ,d.JE,d.KXXZ,c.KPRQ,d.KPR,a.BZ  from GARVODOR_XMGL_LFMX a, GARVODOR_XMGL_LFDJ b, GARVODOR_FP_KP c, GARVODOR_FP_XSBDCXB d, GARVODOR_XMGL_BDCYDJB e where a.LFDJ_ID=b.id and c.ID=d.FPKPID and a.id=c.RoomID and c.ID=" + fpkpID.ToString() + " and e.id = b.BDCYDJB_ID  and e.NSRDZDAH =" + SysInfo.CurrentNSRDZDAH.ToString();
                                tab = dss.GetTable(sql);
                                if (tab != null && tab.Rows.Count > 0)
                                {
                                    tab.Rows[0]["JE"] = this.txtCZJE.Value;
                                    tab.Rows[0]["FPJE"] = this.txtCZJE.Value;
                                    tab.Rows[0]["FPDM"] = this.txtBZFPDM.Text;
                                    tab.Rows[0]["FPHM"] = this.txtFPHM.Text;
                                }
                            }
                            else if (fphy_dm == "2")
                            {
                                // Construction involves no room, so roomId stays 0 and no rollback
                                // applies to this path.
                                sql = "select b.NSRDZDAH,a.ID, a.SBID as QYDXMBH,d.JSXM,b.KPJE as JE,d.WSPZHM as DKDJWSPZHM,'' as SLSE,d.WSPZHM,b.BZFPDM as FPDM,b.FPHM,b.KPJE as FPJE,b.FKFNSRSBH,b.FKFMC as FKFNSRMC,b.FKFDZ,b.SKFNSRSBH,b.SKFMC as SKFNSRMC,'' as SKFDZ,b.SKR,b.KPRQ,c.KPR,c.BZ  from GARVODOR_XMGL_JZYDJB a, GARVODOR_FP_KP b, GARVODOR_FP_JZYXB_Title c, GARVODOR_FP_JZYXB_Context d  where b.ID=c.FPKPID and b.ID = d.FPKPID and c.FPKPID = d.FPKPID and a.id=b.ProjectID and a.state not in (1,2,4,14) and b.ID=" + fpkpID.ToString();
                                tab = dss.GetTable(sql);
                                if (tab != null && tab.Rows.Count > 0)
                                {
                                    tab.Rows[0]["FPJE"] = this.txtCZJE.Value;
                                    tab.Rows[0]["JE"] = this.txtCZJE.Value;
                                    tab.Rows[0]["FPDM"] = this.txtBZFPDM.Text;
                                    tab.Rows[0]["FPHM"] = this.txtFPHM.Text;
                                }
                            }
                            // A rejected upload turns the buttons back on and returns before
                            // anything is saved or the room is changed.
                            bool b_result = false;
                            b_result = UploadInvoice(tab);
                            if (!b_result)
                            {
                                this.btnPrint.Enabled = true;
                                this.btnSetting.Enabled = true;
                                this.btnPreview.Enabled = true;
                                return;
                            }
                            DataTable tabKxx;
                            
                            if (fphy_dm == "9")
                            {
                                tabKxx = dss.GetTable("select b.KXXZ,a.RoomID from GARVODOR_FP_KP as a, GARVODOR_FP_XSBDCXB as b where a.id= " + fpkpID.ToString() + " and a.ID=b.FPKPID");
                                roomId = Convert.ToInt64(tabKxx.Rows[0]["RoomID"]);
                                // The original's item type sets ifKekai. "2.预收购房款" gives 2,
                                // "3.购房款" gives 3, and any other type leaves 0.
                                if (tabKxx.Rows[0]["KXXZ"].ToString().Equals("2.预收购房款"))
                                {
                                    ifKekai = 2;
                                }
                                else if (tab.Rows[0]["KXXZ"].ToString().Equals("3.购房款"))
                                {
                                    ifKekai = 3;
                                }
                                jine = Convert.ToDecimal(this.txtCZJE.Text);
                                // The room record is updated only after the upload has succeeded
                                // and before SaveData. A later save failure sets it back below.
                                LFMX.CountervailInvoice(roomId, ifKekai, jine);
                            }
                        }
                    }
                }
                // SaveData writes the invoice. Outside test mode it also moves fpkpID to the new
                // row, and print runs only after a successful save.
                if (SaveData())
                {
                    print();
                }
                else
                {
                    MessageBox.Show("保存失败！");
                    // The reversal was not saved, so the room goes back to the status its invoices give without it.
                    if (roomId != 0) LFMX.CountervailInvoice(roomId, ifKekai, 0);
                    this.btnPrint.Enabled = true;
                    this.btnSetting.Enabled = true;
                    this.btnPreview.Enabled = true;
                }
            }
        }

        /// <summary>
        /// 打印预览
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Preview validates but saves nothing. Printing from the preview dialog raises
            // PrintInvoice, which enters frmprint_PrintInvoice and runs CheckValid again.
            if (CheckValid())
            {
                // For a code pair other than "2"/"02" or "9"/"04", the type stays JZYXB and both
                // XML strings keep their earlier values.
                FPPreviewType previewType = FPPreviewType.JZYXB;
                if (this.fphy_dm == "2") 
                {
                    switch (fphymx_kjdm)
                    {
                        case "02":
                            previewType = FPPreviewType.JZYXB;

                            this.formatString = GetFormatStringForJZY();
                            this.contentString = GetContentStringForJZY();
                            break;
                        default:
                            break;
                    }
                }
                else if (this.fphy_dm == "9")
                {
                    switch (fphymx_kjdm)
                    {
                        case "04":
                            previewType = FPPreviewType.XSBDCXB;

                            this.formatString = GetFormatString();
                            this.contentString = GetContentString();
                            break;
                        default:
                            break;
                    }
                }
                // The preview receives only the two XML strings and a layout type, and opens
                // modally over this form.
                frmFPPrintPreview frmPreview = new frmFPPrintPreview(this.formatString, this.contentString, previewType);
                // Each preview is a new dialog instance, so the handler is attached once per
                // dialog.
                frmPreview.PrintInvoice += new EventHandler(frmprint_PrintInvoice);
                frmPreview.ShowDialog(this);
            }
        }

        /// <summary>
        /// 打印发票(输出XML)
        /// </summary>
        /// <remarks>前台违反后台</remarks>
        /// <returns>
        /// <DYNR>
        ///    <DYNRXM XMXH="1" ZHXH="1">2006年03月</DYNRXM>
        ///    <DYNRXM XMXH="4" ZHXH="1">0060332941</DYNRXM>
        ///    <DYNRXM XMXH="5" ZHXH="1">00345768</DYNRXM>
        ///    <DYNRXM XMXH="31" ZHXH="1">开票人</DYNRXM>
        ///   <DYNRXM XMXH="32" ZHXH="1">收款人</DYNRXM>
        ///</DYNR>
        ///</returns>
        private string GetContentString()
        {
            // Builds the DYNR content from txtKPRQ, txtBZFPDM2, txtFPHM2, txtKPR and txtSKFMC
            // under XMXH 1, 4, 5, 31 and 32, followed by the detail control's items.
            // RepleaceSpeChar is applied to the whole string, and the XMXH values match those in
            // GetFormatString.
            return FPManagement.RepleaceSpeChar("<DYNR>" +
                    "<DYNRXM XMXH='1' ZHXH='1'>" + this.txtKPRQ.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='4' ZHXH='1'>" + this.txtBZFPDM2.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='5' ZHXH='1'>" + this.txtFPHM2.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='31' ZHXH='1'>" + this.txtKPR.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='32' ZHXH='1'>" + this.txtSKFMC.Text + "</DYNRXM>" + ucBase.GetPrintData() + "</DYNR>");
        }

        /// <summary>
        /// 打印格式(输出XML)
        /// </summary>
        /// <remarks>后台违反前台</remarks>
        /// <returns>
        /// <DYGS>
        ///    <DYGSXM XMXH="1" X="37" Y="28" DYZT="宋体" DYZH="12" ZHXH="1"/>
        ///    <DYGSXM XMXH="4" X="50" Y="39" DYZT="宋体" DYZH="12" ZHXH="1"/>
        ///    <DYGSXM XMXH="5" X="50" Y="46" DYZT="宋体" DYZH="12" ZHXH="1"/>
        ///    <DYGSXM XMXH="31" X="40" Y="168" DYZT="宋体" DYZH="12" ZHXH="1"/>
        ///    <DYGSXM XMXH="32" X="122" Y="168" DYZT="宋体" DYZH="12" ZHXH="1"/>
        /// </DYGS>
        ///</returns>
        private string GetFormatString()
        {
            // Format entries for the same five items use fixed positions in 宋体 size 10 and are
            // followed by the detail control's format. Unlike the content, this string does not
            // pass through RepleaceSpeChar.
            return "<DYGS>" +
                        "<DYGSXM XMXH='1' X='37' Y='28' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                        "<DYGSXM XMXH='4' X='50' Y='39' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                        "<DYGSXM XMXH='5' X='50' Y='46' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                        "<DYGSXM XMXH='31' X='40' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                        "<DYGSXM XMXH='32' X='122' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/>" + ucBase.GetPrintFormat() + "</DYGS>";
        }

        /// <summary>
        /// 打印发票(输出XML)
        /// </summary>
        /// <remarks>前台违反后台</remarks>
        /// <returns>
        /// <DYNR>
        ///    <DYNRXM XMXH="1" ZHXH="1">2006年03月</DYNRXM>
        ///    <DYNRXM XMXH="4" ZHXH="1">0060332941</DYNRXM>
        ///    <DYNRXM XMXH="5" ZHXH="1">00345768</DYNRXM>
        ///    <DYNRXM XMXH="31" ZHXH="1">开票人</DYNRXM>
        ///   <DYNRXM XMXH="32" ZHXH="1">收款人</DYNRXM>
        ///</DYNR>
        ///</returns>
        private string GetContentStringForJZY()
        {
            // Produces the same content as GetContentString. Only the matching format differs for
            // construction invoices.
            return FPManagement.RepleaceSpeChar("<DYNR>" +
                    "<DYNRXM XMXH='1' ZHXH='1'>" + this.txtKPRQ.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='4' ZHXH='1'>" + this.txtBZFPDM2.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='5' ZHXH='1'>" + this.txtFPHM2.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='31' ZHXH='1'>" + this.txtKPR.Text + "</DYNRXM>" +
                    "<DYNRXM XMXH='32' ZHXH='1'>" + this.txtSKFMC.Text + "</DYNRXM>" + ucBase.GetPrintData() + "</DYNR>");
        }

        /// <summary>
        /// 打印格式(输出XML)
        /// </summary>
        /// <remarks>后台违反前台</remarks>
        /// <returns>
        /// <DYGS>
        ///    <DYGSXM XMXH="1" X="37" Y="27" DYZT="宋体" DYZH="10" ZHXH="1"/>
        ///    <DYGSXM XMXH="4" X="50" Y="39" DYZT="宋体" DYZH="10" ZHXH="1"/>
        ///    <DYGSXM XMXH="5" X="50" Y="46" DYZT="宋体" DYZH="10" ZHXH="1"/>
        ///    <DYGSXM XMXH="31" X="40" Y="167" DYZT="宋体" DYZH="10" ZHXH="1"/>
        ///    <DYGSXM XMXH="32" X="110" Y="167" DYZT="宋体" DYZH="10" ZHXH="1"/>
        /// </DYGS>
        ///</returns>
        private string GetFormatStringForJZY()
        {
            // Construction layout. Items 1, 31 and 32 sit one unit higher than in GetFormatString,
            // and item 32 moves from X 122 to X 110.
            return "<DYGS>" +
                        "<DYGSXM XMXH='1' X='37' Y='27' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                        "<DYGSXM XMXH='4' X='50' Y='39' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                        "<DYGSXM XMXH='5' X='50' Y='46' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                        "<DYGSXM XMXH='31' X='40' Y='167' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
                        "<DYGSXM XMXH='32' X='110' Y='167' DYZT='宋体' DYZH='10' ZHXH='1'/>" + ucBase.GetPrintFormat() + "</DYGS>";
        }


        /// <summary>
        /// 检查数据输入的准确性
        /// </summary>
        /// <returns>
        /// 检查通过：True
        /// 检查不通过：False
        /// </returns>
        private bool CheckValid()
        {
            // In reversal mode the reason is converted by GetCZYY and handed to the detail control
            // first. It is set even when a later check fails.
            if (this.type == FPBillType.ChongZhang)
            {
                ucBase.CZYY = FPManagement.GetCZYY(fpkpID, txtCZYY.Text);
            }
            //check开票人的长度

            if (!FPManagement.KPRLengthLess10())
            {
                MessageBox.Show(this, "[开票人] 名称过长(不能超过10个字符)，请您去【系统用户管理】中对此开票人进行修改！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            // 检查输入xml
            if (!FPManagement.CheckXML(this.Controls))
            {
                MessageBox.Show("输入的字符中包含非法字符，请修改！");
                return false;
            }

            // Each named-control check applies only when a control with that name exists in the
            // form tree.
            Control c = FPManagement.GetControlByName(this.Controls, "txtFKFMC");
            if (c != null)
            {
                // 检查：付款单位为空
                if (InvoiceCheck.TextIsEmpty(c))
                {
                    MessageBox.Show("付款单位（个人）不能为空！");
                    return false;
                }
            }
            c = FPManagement.GetControlByName(this.Controls, "txtSKR");
            if (c != null)
            {
                // 检查：收款人为空
                if (InvoiceCheck.TextIsEmpty(c))
                {
                    MessageBox.Show("请填写收款人！");
                    return false;
                }
            }

            c = FPManagement.GetControlByName(this.Controls, "txtFPJE");
            if (c != null)
            {
                decimal jeValue = 0;
                // 检查：发票金额
                try
                {
                    // Text that cannot be parsed leaves jeValue at 0. That fails the new-invoice
                    // check, and in other modes it passes the limit check whenever kkjzdje is not
                    // negative.
                    jeValue = Convert.ToDecimal(c.Text);
                }
                catch { }

                // Only new invoices must be above zero. Every mode must stay at or below kkjzdje,
                // so with a limit of 10000 an amount of 10000.01 is refused.
                if (this.type == FPBillType.New && jeValue <= 0)
                {
                    MessageBox.Show("发票金额必须大于零！");
                    return false;
                }

                // 检查：大于最大可开具金额
                if (jeValue > kkjzdje)
                {
                    MessageBox.Show("发票金额不能大于可开具的最大金额！" + Environment.NewLine + "当前发票可开具的最大金额是：" + kkjzdje.ToString());
                    return false;
                }
            }
            //冲帐时冲账原因不能为空

            if (this.type == FPBillType.ChongZhang)
            {
                // A reason made only of spaces counts as empty.
                if (txtCZYY.Text == String.Empty || txtCZYY.Text.Trim().Length == 0)
                {
                    MessageBox.Show("冲帐原因必须填写！");


                    return false;
                }

                //冲帐时检查该房间是否已经开具了结算发票
                if (fphy_dm == "9" && fphymx_kjdm == "04")
                {
                    DataProviderService dss = BaseClasses.Singleton<DataProviderService>.Instance;
                    DataTable tabKxx = null;
                    // Despite its name, this variable holds the room ID of the original invoice,
                    // which is the key into GARVODOR_XMGL_LFMX.
                    int fpkpId = FPManagement.GetRoomID(this.fpkpID);
                    // FPKJLX is read from the room of the original invoice. The value "2" marks a
                    // settlement invoice as already issued for that room.
                    string sql = @"select FPKJLX from GARVODOR_XMGL_LFMX where id=" + fpkpId;
                    tabKxx = dss.GetTable(sql);

                    if (tabKxx != null && tabKxx.Rows.Count > 0)
                    {
                        // With that flag set, only a reversal whose item type is "2.预收购房款" is
                        // refused. Reversals of other item types go on to the detail control's own
                        // check.
                        if (tabKxx.Rows[0][0] != null && tabKxx.Rows[0][0].ToString() == "2")
                        {
                            RealEstateSaleInvoiceControl uc = (RealEstateSaleInvoiceControl)ucBase;

                            if (uc.ItemTypeCombo.Text == "2.预收购房款")
                            {
                                MessageBox.Show("此房间已经开具了结算发票，不能作废或冲账该房间的预收款发票！");
                                return false;
                            }
                        }
                    }
                }
            }

            // 控件内部检查
            return ucBase.CheckData();
        }

        /// <summary>
        /// 保存当前的发票信息
        /// </summary>
        /// <returns>
        /// 保存成功：True
        /// 保存失败：False
        /// </returns>
        private bool SaveData()
        {
            //测试打印时不保存数据
            if (this.isPrintTest)
            {
                // A test print reports success without writing anything, so frmprint_PrintInvoice
                // still goes on to print().
                return true;
            }

            //为冲账使用
            long FPKPID = fpkpID;

            //定义事务管理的数据
            Hashtable lstDataSet = new Hashtable();

            //帮项目管理增加的
            string codeKP = "GARVODOR_FP_KP";

            // Project invoices link the new KP row through fp before SetFPKP reads it. Code "9"
            // takes the room and project from an LFMX, and code "2" takes the project from a
            // JZYDJB.
            if (IsItem)
            {
                if (fphy_dm == "9")
                {
                    if (info is LFMX)
                    {
                        LFMX mlfmx = (LFMX)info;
                       
                        fp.RoomID = mlfmx.id;
                        fp.ProjectID = mlfmx.LFDJ.BDCYDJB.id;
                    }
                }
                if (fphy_dm == "2")
                {
                    if (info is JZYDJB)
                    {
                        JZYDJB arr = (JZYDJB)info;
                        fp.ProjectID = arr.id;
                    }
                }
            }
        

            //获取FPDMKZ，FPHM
            //GARVODOR_FP_Title表头中的数据 
            long newFPKPID = FPManagement.GetNewRowID("GARVODOR_FP_KP");

            DataSet dsTitle = null;
            // The same newFPKPID is passed to the KP, title and detail builders, which ties the
            // three rows together.
            dsTitle = FPManagement.SetFPKP(this.Controls, fp, newFPKPID);
            // A builder that returns null ends the save with false before anything is written.
            if (dsTitle == null) return false;

            if (this.type == FPBillType.ChongZhang)
            {
                // A reversal sets CZBZ to "1" and copies link fields from the original, whose ID
                // FPKPID still holds. A new invoice gets "0", and other modes keep whatever
                // SetFPKP produced.
                dsTitle.Tables[0].Rows[0]["CZBZ"] = "1";
                dsTitle.Tables[0].Rows[0]["CZYY"] = FPManagement.GetCZYY(FPKPID, this.txtCZYY.Text);
                dsTitle.Tables[0].Rows[0]["ProjectID"] = FPManagement.GetProjectID(FPKPID);
                dsTitle.Tables[0].Rows[0]["RoomID"] = FPManagement.GetRoomID(FPKPID);
                dsTitle.Tables[0].Rows[0]["yfpkpsj"] = FPManagement.Getyfpkpsj(FPKPID);
                dsTitle.Tables[0].Rows[0]["YXBZ"] = FPManagement.GetYXBZ(FPKPID);

            }
            else if (this.type == FPBillType.New )
            {
                dsTitle.Tables[0].Rows[0]["CZBZ"] = "0";
            }

            //将fp_KP的数据封装进去
            lstDataSet.Add(codeKP, dsTitle);

            //GARVODOR_FP_JZFX_TitleXX表数据
            codeKP = FPManagement.GetFPTitlebyHYDM(this.fphy_dm, this.fphymx_kjdm, fphymx_kjmc);
            dsTitle = FPManagement.SetFPTitle(this.Controls, codeKP, newFPKPID);
            if (dsTitle == null) return false;

            lstDataSet.Add(codeKP, dsTitle);

            // 详细信息
            codeKP = ucBase.GetTableCode();
            // An empty table code means the detail control has no table of its own, so only the KP
            // and title data sets are saved.
            if (codeKP != string.Empty)
            {
                dsTitle = ucBase.GetInvoiceContext(newFPKPID);
                if (dsTitle == null) return false;

                lstDataSet.Add(codeKP, dsTitle);
            }

            // 获得事务处理数据
            DataSet[] dataSets = null;
            string[] tableCodes = null;

            // A Hashtable does not enumerate in insertion order, so the order in which GARVODOR_FP_KP,
            // the title table and the detail table reach SaveDataWithTransactioin is not fixed by
            // the Add calls above.
            GenerateSetArray(lstDataSet, out dataSets, out tableCodes);
            // All data sets go through one transactional call. fpkpID moves to the new ID only on
            // success, while the local FPKPID keeps the original's ID for SetYCZJE.
            bool blResult = FPManagement.SaveDataWithTransactioin(dataSets, tableCodes);
            if (blResult)
                fpkpID = newFPKPID;
            if (blResult && IsItem)
            {
                // After a project invoice is saved, the detail control is handed the invoice code
                // and number from fp.
                ucBase.BeforeOnSave(fp.FPDMKZ,fp.FPHM);
            }

            if (blResult && this.type == FPBillType.ChongZhang)
            {
                // The original invoice is given the reversal amount from txtCZJE.
                FPManagement.SetYCZJE(FPKPID, txtCZJE.Value, "");
            }

            return blResult;

        }

        /// <summary>
        /// 转换传入参数
        /// </summary>
        /// <param name="ht"></param>
        /// <param name="dataSets"></param>
        /// <param name="tableCodes"></param>
        private void GenerateSetArray(Hashtable ht, out DataSet[] dataSets, out string[] tableCodes)
        {
            // Both arrays are sized to the entry count and filled in a single enumeration, so
            // tableCodes[i] always names the table of dataSets[i].
            dataSets = new DataSet[ht.Count];
            tableCodes = new string[ht.Count];

            IDictionaryEnumerator enumerator = ht.GetEnumerator();
            int iCount = 0;
            while (enumerator.MoveNext())
            {
                tableCodes[iCount] = (string)enumerator.Key;
                dataSets[iCount] = (DataSet)enumerator.Value;

                iCount++;
            }
        }

        /// <summary>
        /// 使用直接打印的方式打印发票
        /// </summary>
        private void print()
        {
            // Both XML strings are rebuilt from the current controls and parsed here. LoadXml
            // throws an XmlException for malformed XML before the printer is set up, outside the
            // try below.
            XmlDocument xmlContent = new XmlDocument();
            XmlDocument xmlFormat = new XmlDocument();
            this.formatString = GetFormatString();
            this.contentString = GetContentString();
            xmlContent.LoadXml(this.contentString);
            xmlFormat.LoadXml(this.formatString);

            POSPrint pPrint = new POSPrintClass();
            pPrint.PrinterSetup((short)1770, (short)2420, 1);

            // 发票偏移量处理
            short sX = Convert.ToInt16(FPSystemInfo.X);
            // The offsets come from FPSystemInfo, with Y lowered by 4, so a configured Y of 10
            // prints at 6. Convert.ToInt16 throws for values outside the short range.
            short sY = Convert.ToInt16(FPSystemInfo.Y - 4);

            try
            {
                // Any exception from the print component inside this try is shown as a "打印失败！"
                // message instead of propagating.
                pPrint.Print(sX, sY, xmlContent.InnerXml, xmlFormat.InnerXml);
                // A test print turns the buttons back on and stops here, so nothing after this
                // point treats the run as an issued invoice.
                if (this.isPrintTest)
                {
                    this.btnPrint.Enabled = true;
                    this.btnSetting.Enabled = true;
                    this.btnPreview.Enabled = true;
                    // A successful test print clears the test flag here; btnPrintTest_Click
                    // clears it in any case.
                    this.isPrintTest = false;
                    return;
                }
                // After a plain new invoice prints, and only while issuing is still allowed, the
                // detail control is removed and Load runs again to set up the next invoice.
                // Project invoices and reversals leave the form as it is.
                if (this.type == FPBillType.New && FPSystemInfo.isAllowKP() && !IsItem)
                {
                    // 继续进行发票的开具
                    panel9.Controls.Clear();
                    frmBaseXB_Load(null, null);
                    this.btnPrint.Enabled = true;
                    this.btnSetting.Enabled = true;
                    this.btnPreview.Enabled = true;
                }
            }
            catch
            {
                MessageBox.Show("打印失败！");
            }
        }

        /// <summary>
        /// 打印参数设置
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            // Opens the print parameter dialog modally over the application.
            frmFpParaSet frm = new frmFpParaSet();
            frm.ShowDialog();
        }

        /// <summary>
        /// 回车等同于TAB
        /// </summary>
        private void frmBaseXB_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is sent on as a Tab, so focus moves to the next control. KeyPreview on the
            // form lets this handler see keys before the focused control does.
            if (e.KeyCode == Keys.Enter)
            {
                SendKeys.Send("\t");
                SendKeys.Flush();
            }
        }


        private void txtCZJE_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnPrintTest_Click(object sender, EventArgs e)
        {
            // The flag is set for one pass through the print path and cleared in finally, so an
            // exception cannot leave later prints in test mode.
            this.isPrintTest = true;
            try
            {
                this.frmprint_PrintInvoice(null, null);
            }
            finally
            {
                this.isPrintTest = false;
            }
        }

        #endregion
    }
}
