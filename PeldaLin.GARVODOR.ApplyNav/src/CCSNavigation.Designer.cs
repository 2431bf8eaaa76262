using System;
using System.Windows.Forms;
using PeldaLin.GARVODOR.PTDeclaration;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.ApplyNav
{
	/// <summary>
	/// CCSNavigation 车船税代扣代缴报表的图形化导航界面
	/// </summary>
	public class CCSNavigation : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label_CheckInTrainShipInfo;
		private System.Windows.Forms.Label label_WriteOrNotForCarShipDetailInfo;
		private System.Windows.Forms.Button btnExport_CCSDATA;
		private System.Windows.Forms.Label label_WriteOrNotForTaxDetail;
		private System.Windows.Forms.Label label_TaxDetail;
		private System.Windows.Forms.Label label_Step1;
		private System.Windows.Forms.Label label_Step2;
		private System.Windows.Forms.DateTimePicker dateTimePicker_bxgssbskssny;
		private System.Windows.Forms.Label label_step3;
		private System.Windows.Forms.Label label_xzbxgssbskssny;
		private System.Windows.Forms.Button btnUpload_CCSDATA;
		private System.Collections.Hashtable hash = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		string str_bxgssbskssny = string.Empty;
		public string strbxgssbskssny
		{
			set { str_bxgssbskssny = value; }
			get { return str_bxgssbskssny; }
		}

		public CCSNavigation()
		{
			if (!PeldaLin.GARVODOR.PTDeclaration.CarShipTaxCfg.ReadXmlCfgForCarShipTax())
			{
				System.Windows.Forms.MessageBox.Show("配置文件读取失败，请检查BizCode中的XML");
				return;
			}
			InitializeComponent();
			//
			// 背景图片透明
			//
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

			//初始化状态
			hash = new System.Collections.Hashtable();
			InitStatus();
		}

		

		/// <summary>
		/// 车船登记信息
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OpenCCDataEvent(object sender, EventArgs e)
		{
			if (string.Empty != dateTimePicker_bxgssbskssny.Text.ToString().Trim())
			{
				PeldaLin.GARVODOR.PTDeclaration.FormCarShipInfo frmCCS = new PeldaLin.GARVODOR.PTDeclaration.FormCarShipInfo();
				frmCCS.strbxgssbskssny = this.strbxgssbskssny;
				frmCCS.strlabelbxgssbskssny = strbxgssbskssny;
				frmCCS.ShowDialog();
				InitStatus();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("请先选择申报税款所属月份");
			}
		}

		/// <summary>
		/// 初始化状态
		/// </summary>
		private void InitStatus()
		{
			if (string.Empty != strbxgssbskssny)
			{
				this.label_WriteOrNotForCarShipDetailInfo.Text = this.IsHaveData("TblCarShipInfo", this.strbxgssbskssny) ? "[已填写]" : "[未填写]";
				hash["TblCarShipInfo"] = label_CheckInTrainShipInfo;//记录对应的控件

				this.label_WriteOrNotForTaxDetail.Text = this.IsHaveData("GARVODOR_CCSBMX", this.strbxgssbskssny) ? "[已填写]" : "[未填写]";
				hash["GARVODOR_CCSBMX"] = label_TaxDetail;//记录对应的控件
			}
		}


		private bool IsHaveData(string tableName, string strskssny)
		{
			string sql = string.Empty;
			sql = string.Format("select count(*) from {0} where BXGSSBSKSSNY='{1}'", tableName, strskssny);
			PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dps = BaseClasses.Singleton<DataProviderService>.Instance;
			int ct = Convert.ToInt32(dps.GetScalar(sql));
			return ct > 0;
		}

		/// <summary>
		/// 车船申报明细信息（缴纳税款信息）
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OpenCarShipTaxDetailDataEvent(object sender, EventArgs e)
		{
			if (string.Empty != dateTimePicker_bxgssbskssny.Text.ToString().Trim())
			{
				PeldaLin.GARVODOR.PTDeclaration.FormCCSBMX frmCCSBMX = new FormCCSBMX();
				frmCCSBMX.strbxgssbskssny = this.strbxgssbskssny;
				frmCCSBMX.strlabelbxgssbskssny = strbxgssbskssny;
				frmCCSBMX.ShowDialog();
				InitStatus();
			}
			else
			{
				System.Windows.Forms.MessageBox.Show("请先选择申报税款所属月份");
			}
		}

		private void InitializeComponent()
		{
			this.label_CheckInTrainShipInfo = new System.Windows.Forms.Label();
			this.label_WriteOrNotForCarShipDetailInfo = new System.Windows.Forms.Label();
			this.btnExport_CCSDATA = new System.Windows.Forms.Button();
			this.label_WriteOrNotForTaxDetail = new System.Windows.Forms.Label();
			this.label_TaxDetail = new System.Windows.Forms.Label();
			this.label_Step1 = new System.Windows.Forms.Label();
			this.label_Step2 = new System.Windows.Forms.Label();
			this.dateTimePicker_bxgssbskssny = new System.Windows.Forms.DateTimePicker();
			this.label_step3 = new System.Windows.Forms.Label();
			this.label_xzbxgssbskssny = new System.Windows.Forms.Label();
			this.btnUpload_CCSDATA = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.label_CheckInTrainShipInfo.AutoSize = true;
			this.label_CheckInTrainShipInfo.BackColor = System.Drawing.Color.Transparent;
			this.label_CheckInTrainShipInfo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label_CheckInTrainShipInfo.Location = new System.Drawing.Point(118, 233);
			this.label_CheckInTrainShipInfo.Name = "label_CheckInTrainShipInfo";
			this.label_CheckInTrainShipInfo.Size = new System.Drawing.Size(77, 12);
			this.label_CheckInTrainShipInfo.TabIndex = 0;
			this.label_CheckInTrainShipInfo.Tag = "";
			this.label_CheckInTrainShipInfo.Text = "车船登记信息";
			this.label_CheckInTrainShipInfo.Visible = false;
			this.label_CheckInTrainShipInfo.Click += new System.EventHandler(this.OpenCCDataEvent);
			// 
			// label_WriteOrNotForCarShipDetailInfo
			// 
			this.label_WriteOrNotForCarShipDetailInfo.AutoSize = true;
			this.label_WriteOrNotForCarShipDetailInfo.BackColor = System.Drawing.Color.Transparent;
			this.label_WriteOrNotForCarShipDetailInfo.ForeColor = System.Drawing.Color.Red;
			this.label_WriteOrNotForCarShipDetailInfo.Location = new System.Drawing.Point(54, 233);
			this.label_WriteOrNotForCarShipDetailInfo.Name = "label_WriteOrNotForCarShipDetailInfo";
			this.label_WriteOrNotForCarShipDetailInfo.Size = new System.Drawing.Size(53, 12);
			this.label_WriteOrNotForCarShipDetailInfo.TabIndex = 1;
			this.label_WriteOrNotForCarShipDetailInfo.Text = "[未填写]";
			this.label_WriteOrNotForCarShipDetailInfo.Visible = false;
			this.label_WriteOrNotForCarShipDetailInfo.TextChanged += new System.EventHandler(this.label_WriteOrNotForCarShipDetailInfo_TextChanged);
			// 
			// btnExport_CCSDATA
			// 
			this.btnExport_CCSDATA.Location = new System.Drawing.Point(501, 112);
			this.btnExport_CCSDATA.Name = "btnExport_CCSDATA";
			this.btnExport_CCSDATA.Size = new System.Drawing.Size(142, 35);
			this.btnExport_CCSDATA.TabIndex = 3;
			this.btnExport_CCSDATA.Text = "导出车船数据";
			this.btnExport_CCSDATA.UseVisualStyleBackColor = true;
			this.btnExport_CCSDATA.Visible = false;
			this.btnExport_CCSDATA.Click += new System.EventHandler(this.btnExport_CCSDATA_Click);
			// 
			// label_WriteOrNotForTaxDetail
			// 
			this.label_WriteOrNotForTaxDetail.AutoSize = true;
			this.label_WriteOrNotForTaxDetail.BackColor = System.Drawing.Color.Transparent;
			this.label_WriteOrNotForTaxDetail.ForeColor = System.Drawing.Color.Red;
			this.label_WriteOrNotForTaxDetail.Location = new System.Drawing.Point(54, 282);
			this.label_WriteOrNotForTaxDetail.Name = "label_WriteOrNotForTaxDetail";
			this.label_WriteOrNotForTaxDetail.Size = new System.Drawing.Size(53, 12);
			this.label_WriteOrNotForTaxDetail.TabIndex = 4;
			this.label_WriteOrNotForTaxDetail.Text = "[未填写]";
			this.label_WriteOrNotForTaxDetail.Visible = false;
			this.label_WriteOrNotForTaxDetail.TextChanged += new System.EventHandler(this.label_WriteOrNotForTaxDetail_TextChanged);
			// 
			// label_TaxDetail
			// 
			this.label_TaxDetail.AutoSize = true;
			this.label_TaxDetail.BackColor = System.Drawing.Color.Transparent;
			this.label_TaxDetail.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label_TaxDetail.Location = new System.Drawing.Point(118, 282);
			this.label_TaxDetail.Name = "label_TaxDetail";
			this.label_TaxDetail.Size = new System.Drawing.Size(197, 12);
			this.label_TaxDetail.TabIndex = 5;
			this.label_TaxDetail.Tag = "";
			this.label_TaxDetail.Text = "车船申报明细信息（缴纳税款信息）";
			this.label_TaxDetail.Visible = false;
			this.label_TaxDetail.Click += new System.EventHandler(this.OpenCarShipTaxDetailDataEvent);
			// 
			// label_Step1
			// 
			this.label_Step1.AutoSize = true;
			this.label_Step1.BackColor = System.Drawing.Color.Transparent;
			this.label_Step1.Location = new System.Drawing.Point(28, 157);
			this.label_Step1.Name = "label_Step1";
			this.label_Step1.Size = new System.Drawing.Size(47, 12);
			this.label_Step1.TabIndex = 6;
			this.label_Step1.Text = "步骤一:";
			// 
			// label_Step2
			// 
			this.label_Step2.AutoSize = true;
			this.label_Step2.BackColor = System.Drawing.Color.Transparent;
			this.label_Step2.Location = new System.Drawing.Point(28, 207);
			this.label_Step2.Name = "label_Step2";
			this.label_Step2.Size = new System.Drawing.Size(47, 12);
			this.label_Step2.TabIndex = 7;
			this.label_Step2.Text = "步骤二:";
			this.label_Step2.Visible = false;
			// 
			// dateTimePicker_bxgssbskssny
			// 
			this.dateTimePicker_bxgssbskssny.CustomFormat = " ";
			this.dateTimePicker_bxgssbskssny.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dateTimePicker_bxgssbskssny.Location = new System.Drawing.Point(248, 172);
			this.dateTimePicker_bxgssbskssny.Name = "dateTimePicker_bxgssbskssny";
			this.dateTimePicker_bxgssbskssny.Size = new System.Drawing.Size(68, 21);
			this.dateTimePicker_bxgssbskssny.TabIndex = 8;
			this.dateTimePicker_bxgssbskssny.Tag = "保险公司申报税款所属年月";
			this.dateTimePicker_bxgssbskssny.ValueChanged += new System.EventHandler(this.dateTimePicker_bxgssbskssy_ValueChanged);
			// 
			// label_step3
			// 
			this.label_step3.AutoSize = true;
			this.label_step3.BackColor = System.Drawing.Color.Transparent;
			this.label_step3.Location = new System.Drawing.Point(28, 259);
			this.label_step3.Name = "label_step3";
			this.label_step3.Size = new System.Drawing.Size(47, 12);
			this.label_step3.TabIndex = 10;
			this.label_step3.Text = "步骤三:";
			this.label_step3.Visible = false;
			// 
			// label_xzbxgssbskssny
			// 
			this.label_xzbxgssbskssny.AutoSize = true;
			this.label_xzbxgssbskssny.Location = new System.Drawing.Point(54, 176);
			this.label_xzbxgssbskssny.Name = "label_xzbxgssbskssny";
			this.label_xzbxgssbskssny.Size = new System.Drawing.Size(197, 12);
			this.label_xzbxgssbskssny.TabIndex = 11;
			this.label_xzbxgssbskssny.Text = "请选择保险公司申报税款所属年月：";
			// 
			// btnUpload_CCSDATA
			// 
			this.btnUpload_CCSDATA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUpload_CCSDATA.Location = new System.Drawing.Point(501, 222);
			this.btnUpload_CCSDATA.Name = "btnUpload_CCSDATA";
			this.btnUpload_CCSDATA.Size = new System.Drawing.Size(142, 35);
			this.btnUpload_CCSDATA.TabIndex = 12;
			this.btnUpload_CCSDATA.Text = "上传车船数据";
			this.btnUpload_CCSDATA.UseVisualStyleBackColor = true;
			this.btnUpload_CCSDATA.Click += new System.EventHandler(this.btnUpload_CCSDATA_Click);
			// 
			// CCSNavigation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::FullTaxApplyView.Properties.Resources.dplct1;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1016, 599);
			this.Controls.Add(this.btnUpload_CCSDATA);
			this.Controls.Add(this.label_xzbxgssbskssny);
			this.Controls.Add(this.label_step3);
			this.Controls.Add(this.dateTimePicker_bxgssbskssny);
			this.Controls.Add(this.label_Step2);
			this.Controls.Add(this.label_Step1);
			this.Controls.Add(this.label_TaxDetail);
			this.Controls.Add(this.label_WriteOrNotForTaxDetail);
			this.Controls.Add(this.btnExport_CCSDATA);
			this.Controls.Add(this.label_WriteOrNotForCarShipDetailInfo);
			this.Controls.Add(this.label_CheckInTrainShipInfo);
			this.MaximizeBox = false;
			this.Name = "CCSNavigation";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "车船税(代扣代缴)申报向导";
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion


		private void label_WriteOrNotForTaxDetail_TextChanged(object sender, EventArgs e)
		{
			((System.Windows.Forms.Label)sender).ForeColor = (((System.Windows.Forms.Label)sender).Text == "[已填写]") ? System.Drawing.Color.Black : System.Drawing.Color.Red;
		}

		private void label_WriteOrNotForCarShipDetailInfo_TextChanged(object sender, EventArgs e)
		{
			((System.Windows.Forms.Label)sender).ForeColor = (((System.Windows.Forms.Label)sender).Text == "[已填写]") ? System.Drawing.Color.Black : System.Drawing.Color.Red;
		}

		private void btnExport_CCSDATA_Click(object sender, EventArgs e)
		{

			if (string.Empty == strbxgssbskssny)
			{
				System.Windows.Forms.MessageBox.Show("请选择保险公司申报税款所属年月");
				return;
			}
			CCSExportToTxt ectt = new CCSExportToTxt();
			ectt.strbxgssbskssny = strbxgssbskssny;
			ectt.ExportToZIP();
		}

		#region 上传车船数据
		/// <summary>
		/// 上传地方代扣代缴车船数据
		/// </summary>
		private void btnUpload_CCSDATA_Click(object sender, EventArgs e)
		{
			#region 校验
			try
			{
				if (string.Empty == strbxgssbskssny)
				{
					System.Windows.Forms.MessageBox.Show("请选择保险公司申报税款所属年月");
					return;
				}

				UpdateProgress.Begin();
				UpdateProgress.SetMessage("正在检查车船税信息是否正确......");
				CCSExportToXml cctx = new CCSExportToXml();
				cctx.strbxgssbskssny = strbxgssbskssny;
				string strResult = "";
				bool a = cctx.IsHaveCCSBMXInfo();
				if (a == false)
				{
					System.Windows.Forms.MessageBox.Show("没有要上传的车船税申报信息，如有录入数据请检查登记信息和明细信息的[发动机号码][业主识别号][车船牌号]是否对应上！");
					return;
				}

				#region 判断数据量
				string[] sql = new string[5];
				sql[0] = "select count(1) total from TblCarShipInfo a  WHERE a.BXGSSBSKSSNY='" + this.strbxgssbskssny + "' ";
				sql[1] = "select count(1) total from GARVODOR_CCSBMX a where a.BXGSSBSKSSNY='" + this.strbxgssbskssny + "' ";
				sql[3] = "select a.FDJHM,a.YZSBM from GARVODOR_CCSBMX a where BXGSSBSKSSNY='" + this.strbxgssbskssny + "' GROUP BY  a.FDJHM,a.YZSBM HAVING sum(1)>1;";
				sql[4] = "select a.fdjhm,a.CCPH,a.YZSBM,b.FDJHM,b.* from garvodor_ccsbmx a LEFT join TblCarShipInfo b on a.fdjhm=b.FDJHM  and a.YZSBM=b.YZSBM where  b.FDJHM is NULL and  b.YZSBM is NULL  and a.BXGSSBSKSSNY='" + this.strbxgssbskssny + "' ";
				PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dps = BaseClasses.Singleton<DataProviderService>.Instance;
				System.Data.DataSet dataSet1 = dps.QueryData(sql[0]);//查出登记信息数
				System.Data.DataSet dataSet2 = dps.QueryData(sql[1]); //查出明细信息数

				System.Data.DataSet dataSet3 = dps.QueryData(sql[3]);//查出重复数据
				System.Data.DataSet dataSet4 = dps.QueryData(sql[4]);//查出登记信息数和明细信息无法对应的数据

				if (dataSet1 != null && dataSet2 != null && dataSet1.Tables.Count > 0 && dataSet2.Tables.Count > 0)
				{
					string ct1 = dataSet1.Tables[0].Rows[0]["total"].ToString();
					string ct2 = dataSet2.Tables[0].Rows[0]["total"].ToString();
					if (!ct1.Equals(ct2))
					{
						System.Windows.Forms.MessageBox.Show("车船登记信息数据条数和明细信息数据条数必须一致");
						return;
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("校验车船登记信息和明细信息数据条数是否一致时查询异常");
					return;
				}

				//重复数据
				if (dataSet3 != null && dataSet3.Tables.Count > 0)
				{
					int dataSetCount = dataSet3.Tables[0].Rows.Count;
					if (dataSetCount > 0)
					{
						string mgsinfo = "";
						for (int index = 0; index < dataSetCount; index++)
						{
							mgsinfo += "发动机号码："+dataSet3.Tables[0].Rows[index]["FDJHM"]+" ，业主识别号码：" + dataSet3.Tables[0].Rows[index]["YZSBM"] +" "+ Environment.NewLine;
						}
						System.Windows.Forms.MessageBox.Show("车船明细信息存在重复数据,车辆牌号、业主识别码、发动机号码不能完全相同！" +Environment.NewLine + mgsinfo);
						return;
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("校验车船登记信息和明细信息条数是否一致时查询异常");
				}

				//登记信息和明细信息无法对应的数据
				if (dataSet4 != null && dataSet4.Tables.Count > 0)
				{
					int dataSetCount = dataSet4.Tables[0].Rows.Count;
					if (dataSetCount > 0)
					{
						string mgsinfo = "";
						for (int index = 0; index < dataSetCount; index++)
						{
							mgsinfo += "发动机号码：" + dataSet4.Tables[0].Rows[index]["FDJHM"] + "，业主识别号码：" + dataSet4.Tables[0].Rows[index]["YZSBM"] + "，车辆牌号："+ dataSet4.Tables[0].Rows[index]["CCPH"] + Environment.NewLine;
						}
						System.Windows.Forms.MessageBox.Show("车船登记信息和明细存在不能对应上的数据：" + Environment.NewLine + mgsinfo);
						return;
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("校验车船登记信息和明细信息是否存在无法对应数据时出错！");
					return;
				} 
				#endregion

				#endregion 校验

				UpdateProgress.SetMessage("正在上传车船税明细信息......");

				string errorMessage = "";
				string errorCode = "";
				string origin = "1";
				//生成XML
				bool isSuccess = cctx.ExportToXml(ref strResult);
				if (isSuccess == false)
				{
					return;
				}

				//发送XML
				System.Data.DataSet data = null;
				bool flagsuc = PeldaLin.GARVODOR.ComManagement.Message.invoice.ccsmxsc(strResult, origin, ref errorCode, ref errorMessage, ref data);
				if (flagsuc)
				{
					if (errorCode == "1")
					{
						System.Windows.Forms.MessageBox.Show("上传成功");
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("上传失败，errorCode=" + errorCode + ",errorMessage=" + errorMessage);
					}
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(string.Format("失败，errorCode={0},errorMessage={1}", errorCode, errorMessage));
				}

			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show("上传失败：" + ex.Message);
			}
			finally
			{
				UpdateProgress.End();
			}
		}
		#endregion

		//保险公司申报税款所属年月
		private void dateTimePicker_bxgssbskssy_ValueChanged(object sender, EventArgs e)
		{
			dateTimePicker_bxgssbskssny.CustomFormat = "yyyy-MM";
			dateTimePicker_bxgssbskssny.Format = DateTimePickerFormat.Custom;

			strbxgssbskssny = dateTimePicker_bxgssbskssny.Text.ToString();

			label_Step2.Visible = true;
			label_WriteOrNotForCarShipDetailInfo.Visible = true;
			label_CheckInTrainShipInfo.Visible = true;
			label_step3.Visible = true;
			label_WriteOrNotForTaxDetail.Visible = true;
			label_TaxDetail.Visible = true;

			InitStatus();
		}

	}
}
