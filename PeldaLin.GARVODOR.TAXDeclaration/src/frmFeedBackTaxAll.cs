/*
 * A dialog that looks up and records the office feedback on filed tax declarations, either by
 * network download or by media import, as chosen by the DeclareType given to the constructor. On
 * Load, LoadData fills the year combos from FillDate and sets the default period and filter, but
 * runs no query. The query button calls ShowDeclareStatus, which asks Declare_BO for rows in the
 * chosen period and feedback state and binds the first table to the grid. The toolbar button calls
 * ImportData, which checks the permit on the shared FullBizStatusService and fetches the credit
 * string. It then retrieves the feedback, maps ZGReturnCode to an outcome, saves it locally,
 * notifies the service, shows a prompt, moves the filter to the matching state and refreshes the
 * grid. The media path also syncs taxpayer and business data, loads notices and copies an update
 * file named in the package.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.KJYWRXX;
using System.Xml;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.IOService;

namespace PeldaLin.GARVODOR.TAXDeclaration
{
    /// <summary>
    /// The form has a fixed border, no taskbar entry and no maximize or minimize box, and its
    /// behaviour splits on _declare. The feedback filter combo is both a user input for the query
    /// and the result indicator that ImportData moves after each outcome.
    /// </summary>
    public class frmFeedBackTaxAll : Form
    {
        private System.Windows.Forms.Panel panel2;
        private PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel label1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSBYF;
        private DevExpress.XtraGrid.Columns.GridColumn colSBSJ;
        private DevExpress.XtraGrid.Columns.GridColumn colFKJG;
        private DevExpress.XtraGrid.Columns.GridColumn colFKXX;
        private DevExpress.XtraGrid.Columns.GridColumn colJDPZH;
        private DevExpress.XtraGrid.Columns.GridColumn colCXCZY;
        private DevExpress.XtraGrid.Columns.GridColumn colCXSJ;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem lbtnExit;
        private DevExpress.XtraBars.BarLargeButtonItem lbtnQuery;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.GroupBox groupBox1;
        private PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel label11;
        private PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel label12;
        private PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel label3;
        private PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel label4;
        private PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel label5;
        private PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel label6;
        /// <summary>
        /// Item values -1 to 2 are set in InitializeComponent. ImportData moves the index to 1, 2
        /// or 3 before it refreshes, so the grid lists the rows for the state just reached.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbFBState;
        /// <summary>
        /// Each end of the period is a year combo plus a month combo. The years are filled at load
        /// by FillDate, and the months are twelve fixed two-digit items from the designer.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth2;
        private DevExpress.XtraEditors.ComboBoxEdit cmbMonth1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbYear2;
        private DevExpress.XtraGrid.Columns.GridColumn colSBQK;
        /// <summary>
        /// Container for designer components. barManager1 is created with it, so Dispose releases
        /// the toolbar manager through this field.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Credit string for the current taxpayer. It is empty until ImportData passes the permit
        /// check, and it is overwritten on every later feedback call.
        /// </summary>
        private string keystr = "";
        /// <summary>
        /// Taken from Singleton, so the feedback style set in the constructor and the Notify calls
        /// in ImportData change the same instance that any other code using that Singleton
        /// receives.
        /// </summary>
        private FullBizStatusService bizservice = null;
        /// <summary>
        /// Fixed for the life of the dialog. Only NET selects the network path in the constructor,
        /// LoadData and ImportData, and every other value is handled as media.
        /// </summary>
        ComManagement.Message.DeclareType _declare;
        /// <summary>
        /// InitializeComponent runs first so the controls exist. The title and button texts are not
        /// set here but in LoadData when the form loads.
        /// </summary>
        public frmFeedBackTaxAll(ComManagement.Message.DeclareType _declare)
        {
            InitializeComponent();
            this._declare = _declare;
            bizservice = BaseClasses.Singleton<FullBizStatusService>.Instance;
            // The feedback permit matches this source against the filing's way (PTType: 1 network, 2 media).
            bizservice.CurrentFeedBackStyle = (int)(_declare == ComManagement.Message.DeclareType.NET ? PTType.NetWork : PTType.Media);
        }

        /// <summary>
        /// Load handler wired in InitializeComponent. The grid stays empty after loading until the
        /// user presses the query button or a feedback run completes.
        /// </summary>
        private void frmFeedBack_Load(object sender, EventArgs e)
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            LoadData();
        }

        /// <summary>
        /// Sets up the filters only. Each year combo is filled by its own FillDate call, and each
        /// call queries the database separately.
        /// </summary>
        private void LoadData()
        {
            FillDate(cmbYear1);
            FillDate(cmbYear2);

            // The range defaults to the whole year: from month "01" to month "12" of the latest
            // year in each year list.
            cmbMonth1.SelectedIndex = 0;
            cmbMonth2.SelectedIndex = 11;

            // Selects the 未反馈 item. ImportData returns to this same index after an undeclared
            // network result or a failed local save.
            cmbFBState.SelectedIndex = 1;

            // The same dialog serves both sources: the declare type chosen at construction sets
            // the title, the button caption and the glyph, and ImportData branches on it.
            if (_declare == ComManagement.Message.DeclareType.NET)
            {
                // These three assignments replace the designer's 下载反馈结果 caption and media glyph,
                // so the values set in InitializeComponent are visible only before Load.
                this.Text = "网络反馈";
                lbtnQuery.Caption = "下载反馈结果";
                lbtnQuery.Glyph = Properties.Resources.NetFeedBack;
            }
            else
            {
                this.Text = "介质反馈";
                lbtnQuery.Caption = "导入反馈结果";
                lbtnQuery.Glyph = Properties.Resources.MediaFeedBack;
            }
        }

        /// <summary>
        /// 读取年度
        /// </summary>
        /// <param name="cmb"></param>
        private static void FillDate(ComboBoxEdit cmb)
        {
            // Fallback start year, used when the integration table has no row for the current
            // taxpayer.
            int iStartYear = GlobalInfo.SysInfo.GetMinDeclaredYear();
            DataProveder.Service.DataProviderService DataServices = BaseClasses.Singleton<DataProveder.Service.DataProviderService>.Instance;
            // The earliest integration year for the current taxpayer replaces the system minimum
            // year. When there is no row, min returns DBNull and the default from
            // GetMinDeclaredYear is kept.
            string sql = "select min(cyear) from GARVODOR_TIntegration where nsrdzdah=" + GlobalInfo.SysInfo.CurrentNSRDZDAH;
            // Only DBNull is tested. Any other value goes through int.Parse, so cyear has to hold
            // an integer year for the list to fill.
            object scalarObj = DataServices.GetScalar(sql);
            if (scalarObj != DBNull.Value)
            {
                iStartYear = int.Parse(scalarObj.ToString());
            }
            // Items run from the start year to the current year inclusive. For example, 2019 to
            // 2024 gives six items with index 5 selected, so the latest year is the default.
            int iCurrentYear = int.Parse(System.DateTime.Now.ToString("yyyy"));
            // The new ComboBoxEdit is replaced at once by the control passed in, so every change
            // below applies to cmb itself.
            ComboBoxEdit cmbYear = new ComboBoxEdit();
            cmbYear = cmb;
            // Items are appended without clearing the list first, so each call adds the whole year
            // range again. LoadData calls this once for each combo.
            DevExpress.XtraEditors.Controls.ComboBoxItemCollection Items = cmbYear.Properties.Items;   //要填充下拉列表的ComBox Items集合
            // BeginUpdate holds back redrawing until EndUpdate. EndUpdate sits in finally, so the
            // list is released even if Add throws.
            Items.BeginUpdate();   //更新开始
            // Counts the added items. The last item is the current year, so the count minus one
            // selects it.
            int iLocation = 0;
            try
            {
                for (int iYear = iStartYear; iYear <= iCurrentYear; iYear++)
                {
                    Items.Add(iYear.ToString());
                    iLocation = iLocation + 1;
                }
            }
            finally
            {
                Items.EndUpdate(); //更新 
            }

            // If the start year is later than the current year, no items are added, iLocation
            // stays 0, and the index is set to -1, which leaves nothing selected.
            cmbYear.SelectedIndex = iLocation - 1;
        }

        //显示反馈状态
        private void ShowDeclareStatus()
        {
            // The period is built by joining the year and month texts, for example "2024" and "03"
            // give "202403". The months are two-digit, so the strings keep a fixed length.
            string startPayDate = cmbYear1.Text + cmbMonth1.Text;
            // Built the same way as the start period. No check compares the two, so an end before
            // the start is passed to the query as it is.
            string endPayDate = cmbYear2.Text + cmbMonth2.Text;
            // The edit value is the item value from the combo: -1 undeclared, 0 not returned, 1
            // returned, 2 failed. Index 1, set on load, is therefore 0.
            string feedbackState = cmbFBState.EditValue.ToString();
            // A null result from ShowFeedBackTaxAll clears the grid and shows message 1090206. A
            // result with no table or with no rows clears the grid with no message.
            DataSet apply_ds = Declare_BO.ShowFeedBackTaxAll(startPayDate,endPayDate,feedbackState);
            if (apply_ds == null)
            {
                gridControl1.DataSource = null;
                MessageDialog.Show(1090206);
            }
            else
            {
                if (apply_ds.Tables.Count < 1)
                    gridControl1.DataSource = null;
                else
                {
                    // An empty first table clears the grid, so rows from an earlier query do not
                    // stay on screen.
                    if (apply_ds.Tables[0].Rows.Count < 1)
                        gridControl1.DataSource = null;
                    else if (apply_ds.Tables.Count > 0)
                    {
                        // The table is bound directly. The predefined grid columns read their
                        // values by FieldName (PayDate, ApplyDate, ZGReturnCode, ZGReturnMessage,
                        // pzxh, FeedBackOper, FeedBackDate, DecType) as set in
                        // InitializeComponent.
                        gridControl1.DataSource = apply_ds.Tables[0];
                    }
                }
            }
        }

        /// <summary>
        /// Toolbar exit button. It only closes the form.
        /// </summary>
        private void lbtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 反馈
        /// </summary>
        private void ImportData()
        {
            int _value;
            // Set by SetFeedBackStatusTaxAll in the success and failure cases of both paths. Only
            // the success cases branch on it.
            bool _isSaveBackReturnedCodeToLocalDB = false;
            // Error text from the local save. When the save fails, it is appended to 反馈成功，但是 in
            // the message and in the log.
            string _returnedCodeSavingException = string.Empty;

            // Feedback only proceeds when the service returns MixStateFeedback. In every other
            // case _value holds the message id that is shown to the user.
            if (bizservice.GetFeedBackPermit(out _value)
                != FullPTPermitAction.MixStateFeedback)
            {
                MessageDialog.Show(_value);
                return;
            }

            // The credit string is fetched again on every query for the current taxpayer and
            // passed to both the network and the media retrieval.
            keystr = PeldaLin.GARVODOR.KJYWRXX.KJYWRJCXX_BO.GetCredit(GlobalInfo.SysInfo.CurrentNSRDZDAH.ToString());

            // Both branches reach the shared UpdateProgress.End and Activate after the else block,
            // unless a branch returns early.
            if (_declare == ComManagement.Message.DeclareType.NET)
            {
                // The network branch opens the progress display before it reads the configuration.
                // When SIM is not "0", the closing lines at the end of the method are the only
                // ones that end it.
                UpdateProgress.Begin();
                UpdateProgress.SetMessage("正在查询网络反馈.....");

                // The section is read from the application configuration singleton on every call
                // and is not cached in the form.
                PeldaLin.GARVODOR.Net.NetParamSection netSection = BaseClasses.Singleton<AppConfigService.ApplicationCfg>.Instance.GetCustomSection<PeldaLin.GARVODOR.Net.NetParamSection>("NetParamSection");
                
                // The network query runs only when SIM is "0". With any other value, this branch
                // does nothing, and the method only closes the progress display at the end.
                if (netSection.SIM.Equals("0"))
                {
                    #region 网络查询
                    string  content = "";
                    string returnCode = "";
                    string returnMessage = "";
                    // This instance is replaced at once by the result of DataFeedBackNetTaxAll.
                    MsgHelper data = new MsgHelper();
                    try
                    {
                        // Network retrieval with the credit string. The branches below decide on
                        // returnCode, data.returnMessage and data.contentsHT.
                        data = Declare_BO.DataFeedBackNetTaxAll(keystr);
                        content = data.content;
                        returnCode = data.returnCode;
                        returnMessage = data.returnMessage;
                        if (returnCode.Equals(""))
                        {
                            // Thrown here so the catch below shows message 1090205 with this text
                            // and logs it, in the same way as any other failure in the query.
                            throw new Exception("返回状态码为空，可能是局端处理出现错误，请联系技术支持！");
                        }
                        UpdateProgress.SetMessage("正在设置反馈状态......");
                        // Negative codes and 2 are treated as errors reported by the office and
                        // end the query before any content is read. Code 1 goes on to the content.
                        // Any other non-negative value falls through with no message. The progress
                        // dialog is then closed by the lines at the end of the method.
                        if (int.Parse(data.returnCode) < 0 || int.Parse(data.returnCode) == 2)
                        {
                            UpdateProgress.End();
                            Activate();
                            MessageDialog.Show(1090103, data.returnMessage);
                            LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[网络]" + data.returnMessage);
                            return;
                        }
                        if (int.Parse(data.returnCode) == 1)
                        {
                            // With code 1 and either an empty contentsHT or no sbb entry, the
                            // 查询反馈时返回了不正确的数据 branches below run, and the grid is not refreshed.
                            if (data.contentsHT.Count > 0)
                            {
                                if (data.contentsHT.ContainsKey("sbb"))
                                {
                                    // GetResponseMsgList turns the sbb text into a key/value
                                    // table. ywwcsj, ZGReturnCode and ZGReturnMessage are read
                                    // from it, and the whole table goes to the prompt form and to
                                    // the local save.
                                    Hashtable	SBB_NewsData  = new Hashtable();
                                    SBB_NewsData = BizMsgUtils.GetResponseMsgList(data.contentsHT["sbb"].ToString());//申报表
                                    // ywwcsj falls back to data.Sbsj both when the key is missing
                                    // and when it is present but empty. After these two steps the
                                    // key always exists for the prompt and the save call.
                                    if (!SBB_NewsData.ContainsKey("ywwcsj"))
                                    {
                                        SBB_NewsData.Add("ywwcsj", data.Sbsj);
                                    }
                                    if (string.IsNullOrEmpty(SBB_NewsData["ywwcsj"].ToString()))
                                    {
                                        SBB_NewsData["ywwcsj"] = data.Sbsj;
                                    }
                                    // A declaration table without ZGReturnCode, or with an empty
                                    // one, stops the query here. This happens before the switch,
                                    // so int.Parse never sees an empty value.
                                    if (!SBB_NewsData.ContainsKey("ZGReturnCode")||string.IsNullOrEmpty(SBB_NewsData["ZGReturnCode"].ToString()))
                                    {
                                        UpdateProgress.End();
                                        Activate();
                                        MessageDialog.Show(1090201, "可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                        LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[网络反馈]可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                        return;
                                    }

                                   // The code plus 3 selects the branch: -3 gives 3 (undeclared),
                                   // -2 gives 4 (feedback succeeded), -1 gives 5 (feedback
                                   // failed). Any other value, and a value that is not an integer,
                                   // falls outside these cases; a non-integer throws
                                   // FormatException into the catch below.
                                   switch  ( int.Parse(SBB_NewsData["ZGReturnCode"].ToString()) +3)
                                        {
                                        // On an undeclared result, bizservice.NotifyApplied is
                                        // called, nothing is saved locally, and the filter returns
                                        // to 未反馈.
                                        case 3:     //未申报
                                            UpdateProgress.End();
                                            Activate();
                                            bizservice.NotifyApplied();
                                            // ShowDialog blocks until the user closes the prompt.
                                            // The filter index and the grid refresh after the
                                            // switch happen only after that.
                                            frmFeedBackPrompt XsdataNw = new frmFeedBackPrompt(SBB_NewsData);
                                            XsdataNw.ShowDialog();
                                            LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[网络反馈]" + data.returnMessage);
                                            cmbFBState.SelectedIndex = 1;
                                            break;
                                        case 4:    //反馈成功
                                            // The success state is sent to bizservice only after
                                            // the local save succeeds. If the save fails, the user
                                            // sees "feedback succeeded, but" with the save error,
                                            // and the filter stays on unreturned.
                                            _isSaveBackReturnedCodeToLocalDB = Declare_BO.SetFeedBackStatusTaxAll(SBB_NewsData, out _returnedCodeSavingException);
                                            if (_isSaveBackReturnedCodeToLocalDB)
                                            {
                                                bizservice.NotifyfeedBacked(MixState.BackSuccessed);

                                                UpdateProgress.End();
                                                Activate();
                                                LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[网络反馈]" + SBB_NewsData["ZGReturnMessage"].ToString());
                                                frmFeedBackPrompt Xsdata_W = new frmFeedBackPrompt(SBB_NewsData);
                                                Xsdata_W.ShowDialog();
                                                // Index 2 is the 已反馈 item, so the refresh after the
                                                // switch lists returned declarations.
                                                cmbFBState.SelectedIndex = 2;
                                            }
                                            else
                                            {
                                                UpdateProgress.End();
                                                Activate();
                                                MessageDialog.Show(1090109, "反馈成功，但是" + _returnedCodeSavingException);
                                                LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[网络反馈]反馈成功，但是" + _returnedCodeSavingException);
                                                cmbFBState.SelectedIndex = 1;
                                            }
                                            break;
                                        case 5:   //反馈失败
                                            // On failure the state is sent before the save, and
                                            // the save result is not checked. The failure prompt
                                            // is shown whatever the save returns.
                                            bizservice.NotifyfeedBacked(MixState.BackFail);
                                            _isSaveBackReturnedCodeToLocalDB = Declare_BO.SetFeedBackStatusTaxAll(SBB_NewsData, out _returnedCodeSavingException);
                                            UpdateProgress.End();
                                            Activate();
                                            LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[网络反馈]" + SBB_NewsData["ZGReturnMessage"]);
                                            frmFeedBackPrompt Xsdata = new frmFeedBackPrompt(SBB_NewsData);
                                            Xsdata.ShowDialog();
                                            // Index 3 is the 反馈失败 item, so the refresh shows the
                                            // failed feedback rows, including the one just saved
                                            // if its save succeeded.
                                            cmbFBState.SelectedIndex = 3;
                                            break;
                                        // Codes other than -3, -2 and -1 leave the filter as it is
                                        // and save nothing, and the grid is still refreshed after
                                        // the switch.
                                        default:
                                            UpdateProgress.End();
                                            Activate();
                                            MessageDialog.Show(1090201, "可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                            LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[网络反馈]可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                            break;
                                    }
                                    // The grid is reloaded after every switch outcome, so the
                                    // cmbFBState index set in each case chooses which rows are
                                    // shown.
                                    ShowDeclareStatus();
                                }
                                else
                                {
                                    UpdateProgress.End();
                                    Activate();
                                    LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[网络反馈]查询反馈时返回了不正确的数据,请联系税务局技术支持！");
                                    MessageDialog.Show(1090201, "查询反馈时返回了不正确的数据");
           
                                }
                            }
                            else
                            {
                                UpdateProgress.End();
                                Activate();
                                LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[网络反馈]查询反馈时返回了不正确的数据,请联系税务局技术支持！");
                                MessageDialog.Show(1090201, "查询反馈时返回了不正确的数据");

                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the retrieval, the code parsing, the save or the refresh
                        // all end here. The filter keeps whatever index it had when the exception
                        // was raised.
                        UpdateProgress.End();
                        Activate();
                        MessageDialog.Show(1090205, ex.Message);
                        LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[网络反馈]" + ex.Message);
                    }
                    #endregion
                }
            }
            else
            {
                string updateZipPath = String.Empty;  //介质反馈时，压缩包里有更新包时需要复制到的路径
                bool isNeedCopyFile = false;         //是否需要进行文件拷贝
                string updateFile = string.Empty;   //该路径为文件包所在file
                // Holds the text returned by both enterprise sync calls below. An empty value
                // means success, and any other text is only logged.
                string msg;
                string content = string.Empty;
                string returnCode = string.Empty;
                string returnMessage = string.Empty;
                try
                {
                    // Out path from DataFeedBackMediaTaxAll. Its directory is used to locate the
                    // update file and as the parent of the ggxx notice folder.
                    string zipTempPath = string.Empty;
                    // The media retrieval runs before any progress display is opened. Begin is
                    // called only after the update file check.
                    MsgHelper data = Declare_BO.DataFeedBackMediaTaxAll(keystr, out zipTempPath);
                    // A null result returns at once without refreshing the grid; the code leaves
                    // that case silent and does not show a message.
                    if (null == data)
                    {
                        UpdateProgress.End();
                        return ;
                    }
                    Hashtable myHashTable = data.BizVal;
                    // A non-empty BBSJWJM marks that an update file should be copied after
                    // feedback handling.
                    updateFile = data.BBSJWJM;
                    if (!string.IsNullOrEmpty(updateFile))
                        isNeedCopyFile = true;

                    if (zipTempPath != "" && isNeedCopyFile == true)
                    {
                        string zipFolder = Path.GetDirectoryName(zipTempPath);
                        // The update file name comes from the imported data, so it is only joined
                        // to the zip folder when it resolves inside that folder. Otherwise
                        // isNeedCopyFile is cleared and the copy step after the try block is
                        // skipped.
                        if (IsInsideFolder(zipFolder, updateFile))
                        {
                            // Built from the same folder and file name that IsInsideFolder has
                            // just resolved and accepted.
                            updateZipPath = zipFolder + "\\" + updateFile;
                        }
                        else
                        {
                            isNeedCopyFile = false;
                        }
                    }

                    // Opens the progress display for the status step. Each exit below ends it,
                    // either inside a branch or at the end of the method.
                    UpdateProgress.Begin();
                    UpdateProgress.SetMessage("正在设置反馈状态......");
                    content = data.content;
                    returnCode = data.returnCode;
                    returnMessage = data.returnMessage;
                    // Holds the parsed nsrxx table. It stays empty when the package has no nsrxx
                    // entry.
                    Hashtable hashReturnNetCodeAndMessage = new Hashtable();

                    // As in the network path, an empty code becomes an exception, so the catch
                    // below reports it, here with message 1090204.
                    if (returnCode == "")
                    {
                        throw new Exception("返回码为空值。");
                    }

                    int paresIntCode = -1;
                    // Only code 1 is processed further. Any other code, including negative ones,
                    // goes to the 介质反馈错误 message with the returned text. A non-integer code makes
                    // int.Parse throw into the catch.
                    if (int.Parse(returnCode) == 1)
                    {
                        if (data.contentsHT.Count > 0)
                        {
                            // The nsrxx entry is optional. Its result only affects the log and the
                            // taxpayer status update, and never the feedback outcome handled
                            // below.
                            if (data.contentsHT.ContainsKey("nsrxx"))
                            {
                                hashReturnNetCodeAndMessage = BizMsgUtils.GetResponseMsgList(data.contentsHT["nsrxx"].ToString());    //纳税人信息响应码
                                if (hashReturnNetCodeAndMessage.ContainsKey("rows"))
                                {
                                    // Synchronization counts as successful only when the rows
                                    // value contains no '-'. When there is no rows key,
                                    // paresIntCode stays at -1 and the failure is logged.
                                    paresIntCode = hashReturnNetCodeAndMessage["rows"].ToString().IndexOf('-') == -1 ? 1 : -1;
                                }
                                if (paresIntCode > 0)
                                {
                                    LogServices.LogService.WriteLog(LogServices.LogType.INFO, returnMessage);
                                    //更新纳税人状态
                                    bool _isSuccessUpdateStatus = NSRJCXX.NSRXX.UpdateNsrxxStatus();
                                    if (_isSuccessUpdateStatus)
                                    {
                                        LogServices.LogService.WriteLog(LogServices.LogType.INFO, "[介质反馈]纳税人基础信息成功同步");
                                    }
                                    else
                                    {
                                        LogServices.LogService.WriteLog(LogServices.LogType.INFO, "[介质反馈]纳税人基础信息同步设置状态不成功");
                                    }
                                }
                                else if (paresIntCode < 0)
                                {
                                    LogServices.LogService.WriteLog(LogServices.LogType.INFO, "[介质反馈]未能同步纳税人基础信息");
                                }
                            }
                            // When sbb is missing, the switch is skipped and the method goes on to
                            // the enterprise sync. When sbb is present without a usable
                            // ZGReturnCode, the return below also skips the sync, the notice step
                            // and the update file copy.
                            if (data.contentsHT.ContainsKey("sbb"))
                            {
                               Hashtable  SBB_Media = new Hashtable();
                                SBB_Media = BizMsgUtils.GetResponseMsgList(data.contentsHT["sbb"].ToString());//申报表
                                if (!SBB_Media.ContainsKey("ywwcsj"))
                                {
                                    SBB_Media.Add("ywwcsj", data.Sbsj);
                                }
                                if (string.IsNullOrEmpty(SBB_Media["ywwcsj"].ToString()))
                                {
                                    SBB_Media["ywwcsj"] = data.Sbsj;
                                }
                                //申报表存在但是内容不齐全有误！！
                                if (!SBB_Media.ContainsKey("ZGReturnCode")||string.IsNullOrEmpty(SBB_Media["ZGReturnCode"].ToString()))
                                {
                                    UpdateProgress.End();
                                    Activate();
                                    MessageDialog.Show(1090201, "可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                    LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质反馈]可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                    return;
                                }
                                // The same offset of 3 as the network path, but there is no case 3
                                // here. An undeclared result from media reaches the default branch
                                // and is reported as an office-side error.
                                switch (int.Parse(SBB_Media["ZGReturnCode"].ToString()) +3)
                                {
                                    case 4:    //反馈成功
                                        // The save comes first. The notify, the prompt, the backup
                                        // and the filter change follow only when the save
                                        // succeeds.
                                        _isSaveBackReturnedCodeToLocalDB = Declare_BO.SetFeedBackStatusTaxAll(SBB_Media, out _returnedCodeSavingException);
                                        if (_isSaveBackReturnedCodeToLocalDB)
                                        {
                                            bizservice.NotifyfeedBacked(MixState.BackSuccessed);
                                            
                                            LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质反馈]" + SBB_Media["ZGReturnMessage"].ToString());
                                            UpdateProgress.End();
                                            Activate();
                                            frmFeedBackPrompt Xsdata = new frmFeedBackPrompt(SBB_Media);
                                            Xsdata.ShowDialog();
                                            
                                            // The database is backed up only after a media success
                                            // has been saved locally and the prompt has closed.
                                            // This path is not taken for a failure or a save
                                            // error.
                                            Declare_BO.AutoBackupDB();

                                            cmbFBState.SelectedIndex = 2;
                                        }
                                        else
                                        {
                                            UpdateProgress.End();
                                            Activate();
                                            // On a failed save this path leaves the filter index
                                            // unchanged, while the network path resets it to 未反馈.
                                            MessageDialog.Show(1090109, "反馈成功，但是" + _returnedCodeSavingException);
                                            LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质反馈]反馈成功，但是" + _returnedCodeSavingException);
                                        }
                                        break;
                                    case 5:   //反馈失败
                                        // Follows the same order as network case 5: notify, save,
                                        // prompt, then filter index 3.
                                        bizservice.NotifyfeedBacked(MixState.BackFail);
                                        _isSaveBackReturnedCodeToLocalDB = Declare_BO.SetFeedBackStatusTaxAll(SBB_Media, out _returnedCodeSavingException);
                                        LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[网络反馈]" + SBB_Media["ZGReturnMessage"]);
                                        UpdateProgress.End();
                                        Activate();
                                        frmFeedBackPrompt Xsdata1 = new frmFeedBackPrompt(SBB_Media);
                                        Xsdata1.ShowDialog();
                                        cmbFBState.SelectedIndex = 3;
                                        break;
                                    default:
                                        UpdateProgress.End();
                                        Activate();
                                        MessageDialog.Show(1090201, "可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                        LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质反馈]可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                                        break;
                                }
                            }
                            // Runs for every code-1 result with a non-empty contentsHT, whatever
                            // the switch outcome was, including a failed feedback or a missing sbb
                            // entry.
                            if (data.contentsHT.ContainsKey("kjywrxxcx"))
                            {
                                // Called again after the switch branches have already called End,
                                // so progress is shown during the sync steps.
                                UpdateProgress.Begin();
                                UpdateProgress.SetMessage("同步企业信息......");
                                string kjywrxx = data.contentsHT["kjywrxxcx"].ToString();
                                if (!string.IsNullOrEmpty(kjywrxx))
                                {
                                    // Returns an empty string on success. Otherwise it returns an
                                    // error text that is only written to the log.
                                    msg = KJYWRXX.KJYWRJCXX_BO.GetKJYWRCJXXInstall(kjywrxx);
                                    if (msg == "")
                                    {
                                        UpdateProgress.SetMessage("同步企业基础信息完成");
                                        LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质]企业基础信息:" + "信息同步成功");
                                    }
                                    else
                                    {
                                        LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质]企业基础信息:" + msg);
                                    }
                                }
                                else
                                {
                                    LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质]企业基础信息:" + "没有返回企业信息");
                                }
                            }


                            UpdateProgress.Begin();
                            UpdateProgress.SetMessage("同步企业业务参数......");

                            // Runs on every code-1 media result, whether or not kjywrxxcx was
                            // present. It receives the whole data object, and the returned text is
                            // only logged.
                            msg = KJYWRXX.KJYWRJCXX_BO.EntBizDataSave(GlobalInfo.SysInfo.CurrentNSRDZDAH.ToString(), data);
                            if (string.IsNullOrEmpty(msg))
                            {
                                LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质]企业基础信息:" + "成功同步企业业务参数");
                            }
                            else
                            {
                                LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质]企业基础信息:" + msg);
                            }

                            // The cached business codes are cleared before GetBizInfos, so the
                            // reload reads the parameters just saved by EntBizDataSave rather than
                            // the stale copy in memory.
                            GlobalInfo.TaxInfo.ClearBizCodeInMemory();//在缓存中业务代码信息过期，重新从系统获取
                            GlobalInfo.SysInfo.GetBizInfos();
                            #region 解压公告信息


                            // A failure while loading or extracting the notice XML is swallowed on
                            // purpose, so it does not undo the feedback status already saved
                            // above. Either way the progress dialog is closed.
                            if (data.contentsHT.ContainsKey("fh_gg_xml"))
                            {
                                // Notices are written to a ggxx folder next to the package path,
                                // with a trailing separator appended.
                                try
                                {
                                    XmlDocument dt = new XmlDocument();
                                    dt.LoadXml(data.contentsHT["fh_gg_xml"].ToString());
                                    GGSrv.GGService.GetGG(dt, Path.GetDirectoryName(zipTempPath) + "\\ggxx\\");
                                    UpdateProgress.End();
                                    Activate();
                                }
                                catch
                                {

                                    UpdateProgress.End();
                                    Activate();
                                }
                            }
                            #endregion

                        }
                        else
                        {
                            // Code 1 with an empty contentsHT is reported as an office-side error,
                            // and the grid is still refreshed below.
                            UpdateProgress.End();
                            Activate();
                            MessageDialog.Show(1090201, "可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                            LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质反馈]可能是局端生成反馈时遇到错误，不能正确反馈，请联系税务局技术支持！");
                        }
                       
                    }
                    else
                    {
                        // Any code other than 1 ends here. No status is saved, but the update file
                        // copy after the catch still runs if a file was named and accepted.
                        UpdateProgress.End();
                        Activate();
                        MessageDialog.Show(1090109,"介质反馈错误:"+data.returnMessage);
                        LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质反馈]"  + data.returnMessage);
                    }

                    // Reached on every media outcome that does not return or throw, so the grid
                    // shows the rows for whatever filter index the switch left.
                    ShowDeclareStatus();
                }
                catch (Exception ex)
                {
                    UpdateProgress.End();
                    Activate();
                    LogServices.LogService.WriteLog(LogServices.LogType.ERR, "[介质反馈]"  + ex.Message);
                    MessageDialog.Show(1090204, ex.Message);
                }
                // The update file copy runs after the feedback try/catch, so an exception in the
                // feedback path does not stop the copy. Any error from the copy itself is ignored.
                try
                {
                    #region 添加反馈成功后，移动更新文件判断
                    //是否移动更新文件

                    if (isNeedCopyFile == true)
                    {
                        // The source is the accepted path inside the package folder. The
                        // destination is an updateZipPath folder under the application start
                        // folder, and it is passed by ref.
                        string srcPath = updateZipPath;
                        string disPath = Application.StartupPath + "\\updateZipPath";

                        IOSrvice.CopyFileToDest(srcPath, ref disPath);
                    }
                    #endregion
                }
                catch { }
            }
            // This runs after every path that does not return early, so the progress display is
            // closed and the form is brought back to the front even when a branch has already done
            // so.
            UpdateProgress.End();
            Activate();
        }

        /// <summary>
        /// 判断文件名是否位于指定目录之内
        /// </summary>
        private static bool IsInsideFolder(string folder, string fileName)
        {
            // Resolves the combined path against the zip folder and accepts it only if the full
            // path still starts with that folder plus a separator. Names such as "..\x.zip" or an
            // absolute path fall outside and return false. Any exception from path resolution,
            // such as a name with illegal characters, also returns false.
            try
            {
                // An empty folder is replaced by ".", which Path.GetFullPath resolves against the
                // process's current directory.
                string baseDir = string.IsNullOrEmpty(folder) ? "." : folder;
                // Trailing separators are trimmed and exactly one is added back, so "C:\a" and
                // "C:\a\" both give "C:\a\". Without the separator, a sibling folder "C:\ab" would
                // also pass the prefix test.
                string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                // Path.Combine returns fileName alone when it is rooted, so an absolute name is
                // compared as it stands and fails the prefix test unless it lies under root.
                string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
                // OrdinalIgnoreCase lets paths that differ only in case count as the same, so
                // C:\A\x.zip passes for the root c:\a\.
                return fullPath.StartsWith(root, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Toolbar button that starts the network download or the media import, depending on
        /// _declare.
        /// </summary>
        private void lbtnQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ImportData();
        }

        /// <summary>
        /// Runs the query again with the current period and filter, without contacting the office.
        /// </summary>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            ShowDeclareStatus();
        }

        /// <summary>
        /// Releases the designer container, which also disposes barManager1, since barManager1 was
        /// created with components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filter group box sits in a top panel, the grid fills the rest, and
        /// a top toolbar holds the feedback and exit buttons. The caption and glyph set here for
        /// lbtnQuery are replaced in LoadData.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbMonth2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbMonth1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbYear2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbYear1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cmbFBState = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.btnQuery = new System.Windows.Forms.Button();
            this.label3 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.label4 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.label5 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.label11 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.label12 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.label1 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.label6 = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSBYF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSBSJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFKJG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFKXX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJDPZH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCXCZY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCXSJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSBQK = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.lbtnQuery = new DevExpress.XtraBars.BarLargeButtonItem();
            this.lbtnExit = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFBState.Properties)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel2.Location = new System.Drawing.Point(0, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(772, 83);
            this.panel2.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbMonth2);
            this.groupBox1.Controls.Add(this.cmbMonth1);
            this.groupBox1.Controls.Add(this.cmbYear2);
            this.groupBox1.Controls.Add(this.cmbYear1);
            this.groupBox1.Controls.Add(this.cmbFBState);
            this.groupBox1.Controls.Add(this.btnQuery);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(14, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(745, 64);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "查询反馈结果";
            // 
            // cmbMonth2
            // 
            this.cmbMonth2.Location = new System.Drawing.Point(342, 24);
            this.cmbMonth2.Name = "cmbMonth2";
            this.cmbMonth2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonth2.Properties.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cmbMonth2.Size = new System.Drawing.Size(35, 21);
            this.cmbMonth2.TabIndex = 42;
            // 
            // cmbMonth1
            // 
            this.cmbMonth1.Location = new System.Drawing.Point(187, 24);
            this.cmbMonth1.Name = "cmbMonth1";
            this.cmbMonth1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonth1.Properties.Items.AddRange(new object[] {
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12"});
            this.cmbMonth1.Size = new System.Drawing.Size(35, 21);
            this.cmbMonth1.TabIndex = 41;
            // 
            // cmbYear2
            // 
            this.cmbYear2.Location = new System.Drawing.Point(259, 24);
            this.cmbYear2.Name = "cmbYear2";
            this.cmbYear2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYear2.Size = new System.Drawing.Size(59, 21);
            this.cmbYear2.TabIndex = 40;
            // 
            // cmbYear1
            // 
            this.cmbYear1.Location = new System.Drawing.Point(109, 24);
            this.cmbYear1.Name = "cmbYear1";
            this.cmbYear1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYear1.Size = new System.Drawing.Size(59, 21);
            this.cmbYear1.TabIndex = 39;
            // 
            // cmbFBState
            // 
            this.cmbFBState.Location = new System.Drawing.Point(490, 25);
            this.cmbFBState.Name = "cmbFBState";
            this.cmbFBState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbFBState.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未申报", -1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("未反馈", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("已反馈", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("反馈失败", 2, -1)});
            this.cmbFBState.Size = new System.Drawing.Size(77, 21);
            this.cmbFBState.TabIndex = 38;
            // 
            // btnQuery
            // 
            this.btnQuery.Location = new System.Drawing.Point(634, 23);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 25);
            this.btnQuery.TabIndex = 37;
            this.btnQuery.Text = "查询(&Q)";
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.IsCurrency = true;
            this.label3.Location = new System.Drawing.Point(376, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "月";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.IsCurrency = true;
            this.label4.Location = new System.Drawing.Point(324, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "年";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.IsCurrency = true;
            this.label5.Location = new System.Drawing.Point(243, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 20;
            this.label5.Text = "至";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.IsCurrency = true;
            this.label11.Location = new System.Drawing.Point(221, 29);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "月";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.IsCurrency = true;
            this.label12.Location = new System.Drawing.Point(170, 29);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 19;
            this.label12.Text = "年";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.IsCurrency = true;
            this.label1.Location = new System.Drawing.Point(15, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "选择申报时间：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.IsCurrency = true;
            this.label6.Location = new System.Drawing.Point(431, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 39;
            this.label6.Text = "反馈状态：";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Window;
            this.panel3.Controls.Add(this.gridControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 125);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(772, 321);
            this.panel3.TabIndex = 2;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(772, 321);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSBYF,
            this.colSBSJ,
            this.colFKJG,
            this.colFKXX,
            this.colJDPZH,
            this.colCXCZY,
            this.colCXSJ,
            this.colSBQK});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsDetail.AutoZoomDetail = true;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.AlwaysEnabled;
            this.gridView1.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colSBYF
            // 
            this.colSBYF.Caption = "申报月份";
            this.colSBYF.FieldName = "PayDate";
            this.colSBYF.Name = "colSBYF";
            this.colSBYF.Visible = true;
            this.colSBYF.VisibleIndex = 0;
            this.colSBYF.Width = 93;
            // 
            // colSBSJ
            // 
            this.colSBSJ.Caption = "申报时间";
            this.colSBSJ.FieldName = "ApplyDate";
            this.colSBSJ.Name = "colSBSJ";
            this.colSBSJ.Visible = true;
            this.colSBSJ.VisibleIndex = 1;
            this.colSBSJ.Width = 93;
            // 
            // colFKJG
            // 
            this.colFKJG.Caption = "反馈状态码";
            this.colFKJG.FieldName = "ZGReturnCode";
            this.colFKJG.Name = "colFKJG";
            this.colFKJG.Visible = true;
            this.colFKJG.VisibleIndex = 2;
            this.colFKJG.Width = 74;
            // 
            // colFKXX
            // 
            this.colFKXX.Caption = "反馈信息";
            this.colFKXX.FieldName = "ZGReturnMessage";
            this.colFKXX.Name = "colFKXX";
            this.colFKXX.Visible = true;
            this.colFKXX.VisibleIndex = 3;
            this.colFKXX.Width = 96;
            // 
            // colJDPZH
            // 
            this.colJDPZH.Caption = "局端凭证号";
            this.colJDPZH.FieldName = "pzxh";
            this.colJDPZH.Name = "colJDPZH";
            this.colJDPZH.Visible = true;
            this.colJDPZH.VisibleIndex = 4;
            this.colJDPZH.Width = 143;
            // 
            // colCXCZY
            // 
            this.colCXCZY.Caption = "操作员";
            this.colCXCZY.FieldName = "FeedBackOper";
            this.colCXCZY.Name = "colCXCZY";
            this.colCXCZY.Visible = true;
            this.colCXCZY.VisibleIndex = 5;
            this.colCXCZY.Width = 80;
            // 
            // colCXSJ
            // 
            this.colCXSJ.Caption = "查询时间";
            this.colCXSJ.FieldName = "FeedBackDate";
            this.colCXSJ.Name = "colCXSJ";
            this.colCXSJ.Visible = true;
            this.colCXSJ.VisibleIndex = 6;
            this.colCXSJ.Width = 88;
            // 
            // colSBQK
            // 
            this.colSBQK.Caption = "申报结果";
            this.colSBQK.FieldName = "DecType";
            this.colSBQK.Name = "colSBQK";
            this.colSBQK.Visible = true;
            this.colSBQK.VisibleIndex = 7;
            this.colSBQK.Width = 84;
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowMoveBarOnToolbar = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.lbtnExit,
            this.barButtonItem1,
            this.lbtnQuery,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 4;
            // 
            // bar1
            // 
            this.bar1.BarName = "工具栏";
            this.bar1.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(577, 433);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lbtnQuery, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.lbtnExit, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "工具栏";
            // 
            // lbtnQuery
            // 
            this.lbtnQuery.Caption = "下载反馈结果";
            this.lbtnQuery.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.lbtnQuery.Glyph = Properties.Resources.MediaFeedBack;
            this.lbtnQuery.Id = 1;
            this.lbtnQuery.Name = "lbtnQuery";
            this.lbtnQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lbtnQuery_ItemClick);
            // 
            // lbtnExit
            // 
            this.lbtnExit.Caption = "退出";
            this.lbtnExit.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.lbtnExit.Glyph = Properties.Resources.退出;
            this.lbtnExit.Hint = "退出";
            this.lbtnExit.Id = 0;
            this.lbtnExit.Name = "lbtnExit";
            this.lbtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lbtnExit_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "-";
            this.barButtonItem1.Id = 2;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // frmFeedBackTaxAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 446);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFeedBackTaxAll";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmFeedBack";
            this.Load += new System.EventHandler(this.frmFeedBack_Load);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonth1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFBState.Properties)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
