/********************************************************************
时间：[2012/03/05]
NameSpace： PeldaLin.GARVODOR.Entrusted 
ClassName： EntrustedCollectorForm 委托代征登记信息明细录入界面
***********************************************************************/
using System;

using System.Text;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.WTDZ;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CodeRelationService;
using PeldaLin.GARVODOR.LogServices;
using System.Collections.Generic;
using PeldaLin.GARVODOR.BizCodes;
using PeldaLin.GARVODOR.ComManagement.Message;
namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// 委托代征登记信息录入
    /// </summary>
    public partial class EntrustedCollectorForm : Form, dataCollect
    {
        private queryBtnClick queryBtnC;
        private delegate void queryBtnClick();
        private WTDZMainModel wtdzOBJ;
        /// <summary>
        /// Set only by button1_Click: true when the picker dialog returned a non-empty ID.
        /// getSaveInfo and getUpdateInfo use it to decide whether to mark SCBZ as 'N'.
        /// </summary>
        private bool isChooseBDZR = false;//标识是否选择了代征人
        public EntrustedCollectorForm()
        {
            InitializeComponent();
        }
        /** 
        * @desc： 返回查询条件
        * @param
        * @return: System.Collections.Hashtable
        */
        public System.Collections.Hashtable getQueryArg()
        {
            // The query keys mix both panels. ZZLX, NSRMC and SBH come from panel2's query fields,
            // but DZID, ZSPM, SM and the amounts come from panel1's entry fields.
            Hashtable argHash = new Hashtable();
            argHash["DZID"] = wtdzrTEXT.Text;
            argHash["NSRMC"] = querNSRMC.Text;
            argHash["ZZLX"] = this.getComboValue(zjlxCombo);
            argHash["SBH"] = zjhmText.Text;
            argHash["ZSPM"] = this.getComboValue(zspmCombo);
            argHash["SM"] = this.getComboValue(smCombo);
            argHash["YSSDE"] = yssdeTEXT.Text;
            argHash["SL"] = slTEXT.Text;
            argHash["YNSE"] = ynseTEXT.Text;
            // SCZT takes the combo's display text rather than a code. scztCombo holds plain
            // strings added in panel1_Layout, so getComboValue would cast them to SFZZSETSFZZ,
            // fail and return "".
            argHash["SCZT"] = scztCombo.Text.ToString();


            return argHash;
        }
       /**
        * @desc 设置委托代征
        * @param： WTDZMainModel
        */
        public void setWTDZObj(WTDZMainModel obj)
        {
            // btnQuery_Click needs this object and shows a message instead of querying while it is
            // still null.
            wtdzOBJ = obj;
        }
       /**
        * @desc 获取控制模块
        * @param void 
        */
        public System.Windows.Forms.Panel getControl()
        {
            // panel1 holds the detail entry fields; panel2, returned by getQueryControl, holds the
            // search fields.
            return this.panel1;
        }
        /**
        * @desc 获取查询控制模块
        * @param void 
        */
        public Panel getQueryControl()
        {
            return this.panel2;
        }

       /**
        * @desc 保存代征明细录入模块的数据
        * @param void 
        */
        public bool saveNewData()
        {
            DataSet[] ds = new DataSet[1];
            string[] tableNames = new string[1];

            // getSaveInfo stores -1 in DZID whenever wtdzrTEXT does not parse as a long. An empty
            // box or "abc" therefore reads back as "-1" here, and nothing is written.
            ds[0] = getSaveInfo();
            //必须输入代征人信息
            if (ds[0].Tables[0].Rows[0]["DZID"].ToString().Equals("-1"))
            {
                MessageBox.Show("必须选择一个代征人！");
                return false;
            }

            tableNames[0] = "GARVODOR_WTDZ_DZXXMXLR";

            // The arrays pair each DataSet with its target table by index, so ds[0] is written to
            // the table named in tableNames[0].
            return DBHandle.Update(ds, tableNames);

        }

        /**
         * @desc 根据传入的DataRow更新界面
         * @param ： void
         */
        public void showData(DataRow r)
        {
            // Any exception, such as a missing column or a combo item that is not SFZZSETSFZZ, is
            // swallowed. Fields set before the failing line keep their new values and the rest
            // keep their old ones.
            try
            {
                wtdzrTEXT.Text = r["DZID"] == null ? "" : r["DZID"].ToString();
                nsrmcTEXT.Text = r["NSRMC"] == null ? "" : r["NSRMC"].ToString();
                // The combos are selected by code through showComboSelect. A code that is not in a
                // combo's item list leaves that combo's current selection as it was.
                showComboSelect(zzlxCombo, r["ZZLX"].ToString());
                sbhTEXT.Text = r["SBH"] == null ? "" : r["SBH"].ToString();
                showComboSelect(zspmCombo, r["ZSPM"].ToString());

                showComboSelect(smCombo, r["SM"].ToString());


                yssdeTEXT.Text = r["YSSDE"] == null ? "" : r["YSSDE"].ToString();
                slTEXT.Text = r["SL"] == null ? "" : r["SL"].ToString();
                ynseTEXT.Text = r["YNSE"] == null ? "" : r["YNSE"].ToString();

            }
            catch (Exception ex)
            {
            }
            

        }

        /// <summary>
        /// Selects the first item whose CODE equals value and stops there. Every item must be an
        /// SFZZSETSFZZ, or the cast throws to the caller.
        /// </summary>
        private void showComboSelect(ComboBoxEdit combo, string value)
        {
            int count = combo.Properties.Items.Count;
            for (int i = 0; i < count; i++)
            {
                if (((PeldaLin.GARVODOR.BizCodes.SFZZSETSFZZ)combo.Properties.Items[i]).CODE.Equals(value))
                {
                    combo.SelectedIndex = i;
                    return;
                    
                }
            }
        }




        public bool updateData(DataRow r)
        {
            // A row without an ID cannot be matched to a stored record, so nothing is updated.
            if (r == null || r["ID"] == null) { return false; }

            string key = r["ID"].ToString();

            // A null result means no stored row has this ID. The failure is logged at debug level
            // and reported to the caller as false.
            DataSet tempDs = getUpdateInfo(key);

            if (tempDs != null)
            {
                DataSet[] ds = new DataSet[1];
                string[] tableNames = new string[1];

                ds[0] = tempDs;
                tableNames[0] = "GARVODOR_WTDZ_DZXXMXLR";

                return DBHandle.Update(ds, tableNames);
            }
            else
            {
                LogService.WriteLog(LogType.debug, "代征明细录入数据更新出错！未找到ID为" + key + "的记录!");
                return false;
            }
        }

        // 根据参数获取更新的信息
        private DataSet getUpdateInfo(string id)
        {
            // Single quotes in the ID are doubled, so a quote inside the value cannot end the SQL
            // string literal.
            DataSet ds = DBHandle.Query("select * from GARVODOR_WTDZ_DZXXMXLR where ID='" + id.Replace("'", "''") + "'");

            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataRow r = ds.Tables[0].Rows[0];
                // The stored row is overwritten field by field with the current form values. Its
                // other columns, such as ID, keep their stored values.
                r["DZID"] = wtdzrTEXT.Text;
                r["NSRMC"] = nsrmcTEXT.Text;
                r["ZZLX"] = getComboValue(zzlxCombo);
                r["SBH"] = sbhTEXT.Text;
                r["ZSPM"] = getComboValue(zspmCombo);
                r["SM"] = getComboValue(smCombo);
                r["YSSDE"] = yssdeTEXT.Text;
                r["SL"] = slTEXT.Text;
                r["YNSE"] = ynseTEXT.Text;

                // SCBZ is only touched after a collector was picked in this session. A row already
                // marked "Y" keeps that mark, and any other value becomes 'N'.
                if (isChooseBDZR)
                {
                    if (r["SCBZ"].ToString() != "Y")
                    {
                        r["SCBZ"] = 'N';
                    }
                }
                return ds;
            }

            return null;


        }



        /// <summary>
        /// Returns the CODE of the selected item. With no selection, or an item of another type,
        /// the exception is caught and "" is returned, which callers treat as "not chosen".
        /// </summary>
        private string getComboValue(ComboBoxEdit combo)
        {
            try
            {
                return ((SFZZSETSFZZ)combo.SelectedItem).CODE;
            }
            catch (Exception ex)
            {
                return "";
            }

        }



        private DataSet getSaveInfo()
        {
            DataSet ds = new DataSet();


            //该表没有自动增长列
            DataTable dtSchema = DBHandle.Query("select * from GARVODOR_WTDZ_DZXXMXLR where 1!=1").Tables[0];
            // The 1!=1 query returns no rows but does return the table's columns. The copy gives
            // an empty table with that schema, ready to receive the single new row.
            DataTable dtSave = dtSchema.Copy();
            DataRow r = dtSave.NewRow();
            
            long nsrkey = -1;
            try
            {
                // For example, "1024" becomes 1024. Empty or non-numeric text fails to convert and
                // leaves -1, which saveNewData rejects.
                nsrkey = Convert.ToInt64(wtdzrTEXT.Text);
            }
            catch (Exception ex)
            {
            }
            r["DZID"] = nsrkey;
            r["NSRMC"] = nsrmcTEXT.Text;
            r["ZZLX"] = getComboValue(zzlxCombo);
            r["SBH"] = sbhTEXT.Text;
            r["ZSPM"] = getComboValue(zspmCombo);
            r["SM"] = getComboValue(smCombo);
            r["YSSDE"] = yssdeTEXT.Text;
            r["SL"] = slTEXT.Text;
            r["YNSE"] = ynseTEXT.Text;

            if (isChooseBDZR)
            {
                // On a fresh row SCBZ holds whatever default the schema gives it. Unless that
                // default is "Y", choosing a collector sets it to 'N'.
                if (r["SCBZ"].ToString() != "Y")
                {
                    r["SCBZ"] = 'N';
                }
            }

            dtSave.Rows.Add(r);
            ds.Tables.Add(dtSave);

            return ds;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Hashtable bdzrHash = new Hashtable();
            // The dialog is expected to write the chosen collector into bdzrHash["ID"]. ShowDialog
            // blocks until the dialog closes, so the hashtable is read only after the user has
            // finished.
            WithholdingAgentForm bdzrForm = new WithholdingAgentForm(bdzrHash);
            bdzrForm.ShowDialog();
            if (bdzrHash["ID"] != null && bdzrHash["ID"].ToString() != "")
            {
                wtdzrTEXT.Text = bdzrHash["ID"].ToString();
                isChooseBDZR = true;
            }
            else
            {
                // On cancel or an empty ID the flag is cleared, but wtdzrTEXT keeps whatever ID it
                // showed before.
                isChooseBDZR = false;
            }
        }

        /// <summary>
        /// Only the text boxes are emptied. The combo selections stay as they were.
        /// </summary>
        public void clearData()
        {
            wtdzrTEXT.Text = "";
            nsrmcTEXT.Text = "";
            sbhTEXT.Text = "";
            yssdeTEXT.Text = "";
            slTEXT.Text = "";
            ynseTEXT.Text = "";
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            if (wtdzOBJ == null)
            {
                MessageBox.Show("未设置委托代征业务对象！");
                return;
            }

            wtdzOBJ.displayData();
        }

        private void panel1_Layout(object sender, LayoutEventArgs e)
        {
            // Layout can fire many times, so this refill runs repeatedly. It loads the query
            // panel's zjlxCombo even though it handles panel1's Layout event.
            codeReflection.setComboCode(zjlxCombo, "身份证件类型", true);

            //设置上传状态
            this.scztCombo.Properties.Items.Clear();
            // Clearing first keeps the four status entries from piling up on each layout pass.
            this.scztCombo.Properties.Items.AddRange(new object[] { "全部", "未上传", "已上传", "不符合上传条件" });
            
        }

        private void panel2_Layout(object sender, LayoutEventArgs e)
        {
            //设置证照类型为证照类型代码
            codeReflection.setComboCode(zzlxCombo, "身份证件类型", false);
          
            // The project list is read from the local code table that linkLabel1_LinkClicked
            // refreshes, so it is only as current as the last refresh.
            DataTable dt = 
                DBHandle.Query("select * from GARVODOR_WTDZ_DM_ZSXM").Tables[0];

            codeReflection.setComboCodeFromTable(zspmCombo, dt, "ZSXM_DM", "ZSXM_MC", false);


        }

        private void zspmCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            //征收项目确定后，确定征收品目
            DataTable dt = DBHandle.Query("select * from GARVODOR_WTDZ_DM_ZSPM where ZSXM_DM='" + getComboValue(zspmCombo).Replace("'", "''") + "'").Tables[0];
            // Only items belonging to the chosen project are loaded into smCombo. When none are
            // found, slTEXT keeps its previous rate.
            codeReflection.setComboCodeFromTable(smCombo, dt, "ZSPM_DM", "ZSPM_MC", false);

            if (dt.Rows.Count > 0)
            {
                // The first item is preselected and its rate is copied into slTEXT, so countSE can
                // compute right away.
                smCombo.SelectedIndex = 0;
                slTEXT.Text = dt.Rows[0]["SL"].ToString();
            }
            else
            {
                smCombo.SelectedIndex = -1;
            }

            countSE();

        }

        private void countSE()
        {

            //所有项都不为空，则计算应纳税额
            string zspm = getComboValue(zspmCombo);
            string sm = getComboValue(smCombo);
            // countSE runs only from zspmCombo and yssdeTEXT changes, and does nothing until both
            // codes are chosen.
            if (zspm.Equals("") || sm.Equals(""))
            {
                return;
            }

            DataTable dtTemp;

            dtTemp = DBHandle.Query("select sl from GARVODOR_WTDZ_DM_ZSPM where zsxm_dm='" + zspm.Replace("'", "''") + "' and zspm_dm='" + sm.Replace("'", "''") + "'").Tables[0];
            // The rate is read again from the code table rather than from slTEXT. With no matching
            // row, or an empty taxable amount, ynseTEXT is left unchanged.
            if (dtTemp.Rows.Count > 0 && !dtTemp.Rows[0]["SL"].Equals("") && !yssdeTEXT.Text.ToString().Equals(""))
            {
                double res = 0;
                double sl = 0;

                try
                {
                    sl = Convert.ToDouble(dtTemp.Rows[0]["sl"]);
                    res = Convert.ToDouble(yssdeTEXT.Text.ToString());
                }
                catch (Exception ex)
                {
                    MessageBox.Show("当前税率不是正确的小数，请刷新征收品目！");
                    return;
                }

                // The tax is the rate times the taxable amount, rounded to 2 decimals. For
                // example, 0.03 × 1234.56 = 37.0368, which is shown as 37.04.
                ynseTEXT.Text = Math.Round(sl * res,2) + "";
            }
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            //查询品目信息
            StringBuilder requestXml = new StringBuilder();
            requestXml.Append("<CLASSPATH>");
            requestXml.Append("ctais.business.eai.tax.gs12wys.WTDZSxpmdm");
            requestXml.Append("</CLASSPATH>\n");
            DataSet ds;
            string nPackage = "1";

            string flag = "";
            string returnMesg = "";

            Hashtable hash = new Hashtable();
            hash["showMsg"] = "正在查询品目信息....";
            hash["requestSubPackageId"] = "ctais.business.eai.tax.gs12wys.WTDZSxpmdm";
            hash["serviceIDType"] = ServiceIDType.S12N6432;
           // The request XML and the hashtable together select the remote service. On return,
           // flag, returnMesg and ds are filled through the out parameters.
           IEDSDataTrans.uploadBDZRXX(requestXml.ToString(), nPackage, out flag, out returnMesg, out ds, hash);
            // flag "1" means the call itself succeeded. The service's own result is then read from
            // RETURNCODE in the CtaisSession table, where "00" means success.
            if (flag.Equals("1") && ds != null)
            {
                string retCode = ds.Tables["CtaisSession"].Rows[0]["RETURNCODE"].ToString();
                string retMesg = ds.Tables["CtaisSession"].Rows[0]["RETURNMESG"].ToString();
                if (retCode.Equals("00"))
                {
                     // The project codes are written before the item codes. Each save clears its
                     // table and then inserts the returned rows.
                     saveZsxmdm(ds.Tables["ITEM"]);
                     saveZspmdm(ds.Tables["ZSPM"]);



                     DataTable dt = DBHandle.Query("select * from GARVODOR_WTDZ_DM_ZSXM").Tables[0];

                     // zspmCombo is reloaded so new projects appear without reopening the form.
                     codeReflection.setComboCodeFromTable(zspmCombo, dt, "ZSXM_DM", "ZSXM_MC", false);
                }
                else
                {
                    MessageBox.Show(retMesg);
                }
            }
            else
            {
                MessageBox.Show("查询品目信息失败:" + returnMesg);
            }

        }

        private void clearTable(string tableName)
        {
            // All rows of the named table are deleted. A failure only shows a message, and the
            // caller goes on to insert.
            if (!DBHandle.Execute("delete from " + tableName))
            {
                MessageBox.Show("清空数据出错：" + tableName);
            }
        }

        private DataSet getZsxmdm()
        {
            // The 1=0 query gives an empty DataSet with the table's schema, which saveZsxmdm fills
            // with new rows.
            return DBHandle.Query("select * from GARVODOR_WTDZ_DM_ZSXM where 1=0 ");
        }
        private void saveZsxmdm(DataTable t)
        {
            if (t == null)
            {
                MessageBox.Show("返回征收品目有误!");
                return;
            }

            // A null or empty result returns before clearTable, so the existing codes stay in
            // place.
            if (t.Rows.Count <= 0)
            {
                MessageBox.Show("无可用征收品目信息!");
                return;
            }



            DataSet[] ds = new DataSet[1];
            string[] tableNames = new string[1];
            ds[0] = getZsxmdm();
            tableNames[0] = "GARVODOR_WTDZ_DM_ZSXM";
            for (int i = 0; i < t.Rows.Count; i++)
            {
                DataRow r = ds[0].Tables[0].NewRow();
                r["ZSXM_DM"] = t.Rows[i]["ZSXM_DM"].ToString();
                r["ZSXM_MC"] = t.Rows[i]["ZSXM_MC"].ToString();
                // The validity-date fields are renamed from the returned YXQ_Q/YXQ_Z to the local
                // YXQQ/YXQZ columns and stored as strings.
                r["YXQQ"] = t.Rows[i]["YXQ_Q"].ToString();
                r["YXQZ"] = t.Rows[i]["YXQ_Z"].ToString();
                ds[0].Tables[0].Rows.Add(r);
            }
            // The new rows are built first, and the old rows are deleted just before the insert.
            // The table then holds exactly the returned list.
            clearTable("GARVODOR_WTDZ_DM_ZSXM");
            if (!DBHandle.Update(ds, tableNames))
            {
                MessageBox.Show("更新征收品目代码失败！");
            }
            else
            {
                MessageBox.Show("成功更新征收品目代码！");
            }
        }


        private DataSet getZspmdm()
        {
            return DBHandle.Query("select * from GARVODOR_WTDZ_DM_ZSPM where 1=0 ");
        }
        private void saveZspmdm(DataTable t)
        {
            if (t == null)
            {
                MessageBox.Show("返回税目信息有误!");
                return;
            }

            if (t.Rows.Count <= 0)
            {
                MessageBox.Show("无可用税目信息!");
                return;
            }

            DataSet[] ds = new DataSet[1];
            string[] tableNames = new string[1];
            ds[0] = getZspmdm();
            tableNames[0] = "GARVODOR_WTDZ_DM_ZSPM";
            for (int i = 0; i < t.Rows.Count; i++)
            {
                DataRow r = ds[0].Tables[0].NewRow();
                r["ZSXM_DM"] = t.Rows[i]["ZSXM_DM"].ToString();
                r["ZSPM_DM"] = t.Rows[i]["ZSPM_DM"].ToString();
                r["ZSPM_MC"] = t.Rows[i]["ZSPM_MC"].ToString();
                r["SL"] = t.Rows[i]["SL"].ToString();
                ds[0].Tables[0].Rows.Add(r);
            }
            // The same clear-then-insert order as saveZsxmdm, applied to the tax item table.
            clearTable("GARVODOR_WTDZ_DM_ZSPM");
            if (!DBHandle.Update(ds, tableNames))
            {
                MessageBox.Show("更新税目代码失败！");
            }
            else
            {
                MessageBox.Show("成功更新税目代码！");
            }
        }

        private void yssdeTEXT_TextChanged(object sender, EventArgs e)
        {
            string input=yssdeTEXT.Text.ToString();
            // Blank input clears the computed tax rather than leaving a value from an earlier
            // amount.
            if (input.Trim().Equals(""))
            {
                ynseTEXT.Text = "";
                return;
            }

            try
            {
                // This parse only validates the text. The value itself is parsed again in countSE,
                // and a failure returns before any recalculation.
                double res = Convert.ToDouble(input);
            }
            catch(Exception ex)
            {
                MessageBox.Show("应纳税额输入有误！");
                return;
            }

            countSE();
        }
    }
}
