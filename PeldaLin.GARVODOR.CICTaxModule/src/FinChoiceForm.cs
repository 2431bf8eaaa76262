/*
 * Runs the financial-data import wizard. InitgrdFin reads each Import descriptor into a
 * FinSoftChoice in m_lstSoft and binds a parallel display list to grdFin, and every later step
 * finds the active entry by indexing m_lstSoft with the grid's focused row.
 * wizard1_BeforeSwitchPages drives the page flow: TestDataBase fills the entry from the connection
 * controls and resolves its SQL, InitSubjectMapping loads the imported accounts, and InitTreBarget
 * and InitFAPage prepare the indicator and fixed-asset pages. The check-box handlers edit
 * m_SubjectMapping, m_lsttfa and m_CapitalMapping in place, and those lists go to SetBargetData
 * when the import runs. Pages can be skipped by changing e.NewIndex, and the import itself runs
 * either on reaching wpFinish or early inside InitFAPage.
 */
using System;
using System.IO;
using System.Collections;
using System.Resources;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

using JalraDex.Controls;
using JalraDex.util;
using JalraDex.Data;

using Wizards;

using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.CICTaxModule
{
	public class FinChoiceForm : System.Windows.Forms.Form
	{
		#region 公开属性
		public DevExpress.XtraGrid.GridControl grdFin;
		public DevExpress.XtraGrid.Views.Grid.GridView grdvFin;
		private DevExpress.XtraGrid.Columns.GridColumn grdFinSoftVersion;
		private DevExpress.XtraGrid.Columns.GridColumn grdFinDataBase;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private Wizards.WizardPage wpChoiceFin;
		private Wizards.WizardPage wpCon;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel pnlAccess;
		private System.Windows.Forms.TextBox txtMDBFile;
		private System.Windows.Forms.Button btnChoiceMDB;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox txtSysPassword;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtUserID;
		private System.Windows.Forms.TextBox txtSysMDBFile;
		private System.Windows.Forms.CheckBox chklSys;
		private System.Windows.Forms.Button btnChoiceSysMDb;
		private DevExpress.XtraTab.XtraTabControl tabBargetData;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
		private DevExpress.XtraGrid.GridControl grdBarget1;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvBarget1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private System.Windows.Forms.Label label6;
		private DevExpress.XtraGrid.Columns.GridColumn grdcSubjectCode1;
		private DevExpress.XtraGrid.Columns.GridColumn grdcSubjectName1;
		private System.Windows.Forms.Label label7;
		private DevExpress.XtraGrid.GridControl grdBarget2;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvBarget2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraGrid.GridControl grdBarget3;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvBarget3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
		private DevExpress.XtraGrid.GridControl grdBarget4;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvBarget4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
		private DevExpress.XtraGrid.GridControl grdBarget5;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvBarget5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
		private DevExpress.XtraGrid.GridControl grdSubject1;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvSubject1;
		private DevExpress.XtraGrid.GridControl grdSubject2;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvSubject2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit7;
		private DevExpress.XtraGrid.GridControl grdSubject3;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvSubject3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit8;
		private DevExpress.XtraGrid.GridControl grdSubject4;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvSubject4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit9;
		private DevExpress.XtraGrid.GridControl grdSubject5;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvSubject5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit10;
		private Wizards.WizardPage wpSubjectMapping;
		private System.Windows.Forms.Panel pnlText;
		private System.Windows.Forms.Label labTextTitle;
		private System.Windows.Forms.TextBox txtTextPath;
		private DevExpress.XtraTab.XtraTabControl tabImport;
		private Wizards.WizardPage wpBargetMapping;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit12;
		private System.Windows.Forms.Label label8;
		public System.Windows.Forms.ImageList imgTree;
		private System.Windows.Forms.TreeView treBarget;
		private DevExpress.XtraGrid.GridControl grdSubjectAll;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvSubjectAll;
		private Wizards.WizardPage wpFAType;
		private Wizards.WizardPage wpFinish;
		private System.Windows.Forms.Panel pnlSql;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.RadioButton radWindows;
		private System.Windows.Forms.RadioButton radSQLServer;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cbxDataBases;
		private System.Windows.Forms.ComboBox cbxServers;
		private System.Windows.Forms.TextBox txtSqlUserID;
		private System.Windows.Forms.TextBox txtSqlPassword;
		private System.Windows.Forms.Button btnTestSql;
		private System.Windows.Forms.Button btnTestAccess;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private DevExpress.XtraEditors.SimpleButton btnChoiceTextPath;
		private System.Windows.Forms.Label label13;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit11;
		private System.Windows.Forms.Label label15;
		private DevExpress.XtraGrid.GridControl grdFACard;
		private System.Windows.Forms.TreeView treCapitalType;
		private DevExpress.XtraGrid.Views.Grid.GridView grdvFACard;
		private DevExpress.XtraGrid.Columns.GridColumn grdcCheck;
		private DevExpress.XtraGrid.Columns.GridColumn grdcFassetname;
		private DevExpress.XtraGrid.Columns.GridColumn grdcFservicedate;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn grdcFassetNum;
		private Wizards.Wizard wizardDataImport;
		private Wizards.WizardPage wpGDCon;
		private System.Windows.Forms.TextBox txtGDPassword;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Button btnChoiceDBDBFile;
		private System.Windows.Forms.TextBox txtGDDBFile;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// m_SubjectImport holds five lists of imported accounts, one per category, in the same
		/// order as m_SubjectList. m_SubjectImportAll is all of them concatenated. m_SubjectMapping
		/// pairs a standard code with an import code. m_BargetList is the indicator list shown in
		/// treBarget.
		/// </summary>
		private IList m_SubjectMapping,m_SubjectImport,m_SubjectImportAll,m_SubjectList,m_BargetList;
		
		/// <summary>
		/// One FinSoftChoice per grdFin row: the descriptor files first, then the two text formats.
		/// Entries are changed in place as the wizard runs, receiving saved connection details,
		/// control values and resolved SQL.
		/// </summary>
		private IList m_lstSoft;
		/// <summary>
		/// Tax indicator attributes for the account year. They are loaded at the end of the
		/// constructor and passed to FindMXBargets and SetBargetData.
		/// </summary>
		private IList m_lstAtt;
		/// <summary>
		/// Indicator-to-account pairs for the chosen version. FindBargetToSubject searches them,
		/// and grdvSubjectAll_CellValueChanged adds or removes pairs.
		/// </summary>
		private IList m_lsttfa;

		/// <summary>
		/// m_CapitalMapping pairs a capital-type name with a card's Fassetid and is edited by
		/// grdvFACard_CellValueChanged. m_CapitalAll is the card list bound to grdFACard.
		/// </summary>
		private IList m_CapitalMapping,m_CapitalAll;

		//用于判断初进界面是否有软件记录，如果没有，则关闭
		private bool m_Close=false;

		/// <summary>
		/// InitgrdFin sets these to the focused row and -1, and BeforeConPage moves the current
		/// value into m_OldFinIndex before storing the new one.
		/// </summary>
		private int m_OldFinIndex;
		private int m_FinIndex;
		#endregion		

		#region 数据处理
		/// <summary>
		/// Builds m_lstSoft from the descriptor files and binds grdFin. If a version was used
		/// before, it loads that version's saved details and tries to connect without user input.
		/// </summary>
		private void InitgrdFin()
		{
			// Descriptors are read from the Import folder beside the executable's folder. Finding
			// no folder or no .xml files sets m_Close, and FinChoiceForm_Load then closes the
			// form.
			string strPath=System.IO.Path.GetDirectoryName(Application.ExecutablePath)+System.IO.Path.DirectorySeparatorChar+"..\\Import"+System.IO.Path.DirectorySeparatorChar;
			if(!System.IO.Directory.Exists(strPath))
			{
				util.ShowInfoMessage(Constant.ModalFileNotExist);
				m_Close=true;
				return;
			}

			// Directory.GetFiles guarantees no order, so the row order of descriptor entries
			// follows what the file system returns.
			string[] strFileList=System.IO.Directory.GetFiles(strPath,"*.xml");
			if(strFileList.Length==0)
			{
				util.ShowInfoMessage(Constant.ModalFileNotExist);
				m_Close=true;
				return;
			}
			
			m_lstSoft=new System.Collections.ArrayList();
			System.Xml.XmlDocument xmlDoc=new System.Xml.XmlDocument();
			// With no resolver, external DTDs and entities that a descriptor refers to are not
			// fetched.
			xmlDoc.XmlResolver=null;
			foreach(string strFileName in strFileList)
			{
				PubDBClass.FinSoftChoice fsc=new PubDBClass.FinSoftChoice();

				// One XmlDocument is reused, and Load replaces its content for each file.
				xmlDoc.Load(strFileName);
				System.Xml.XmlNode xmlNode;
		
				// Describe holds the display values. SoftWareVersion is also the key used to look
				// up stored mappings and saved connection details for this entry.
				xmlNode=xmlDoc.SelectSingleNode("/CICTax/Describe");
				foreach(System.Xml.XmlAttribute att in xmlNode.Attributes)
				{
					// Attribute names are matched case-insensitively. Unknown attributes are
					// ignored, and a missing one leaves its property at its default.
					if(att.Name.ToLower()=="softwareversion")
					{
						fsc.SoftWareVersion=att.InnerText;
					}
					else if(att.Name.ToLower()=="datatype")
					{
						fsc.DataType=att.InnerText;
					}
				}

				// DATABASE gives the defaults for the connection page plus its title and
				// explanation. Values saved for the version overwrite the connection fields in
				// BeforeConPage or when the chooser page is left.
				xmlNode=xmlDoc.SelectSingleNode("/CICTax/DataImport/DATABASE");
				if(xmlNode!=null)
				{
					foreach(System.Xml.XmlAttribute att in xmlNode.Attributes)
					{
						if(att.Name.ToUpper()=="DBFILE")
						{
							fsc.DbFile=att.InnerText;
						}
						else if(att.Name.ToUpper()=="DB_PWD")
						{
							fsc.Password=att.InnerText;
						}
						else if(att.Name.ToUpper()=="SYSTEM_DB")
						{
							fsc.SDbFile=att.InnerText;
							// The workgroup option starts checked only when the descriptor names a
							// system database.
							fsc.SysCheck=(fsc.SDbFile.Length>0);
						}
						else if(att.Name.ToUpper()=="UID")
						{
							fsc.UserID=att.InnerText;
						}
						else if(att.Name.ToUpper()=="PWD")
						{
							fsc.SysPassword=att.InnerText;
						}
						else if(att.Name.ToUpper()=="TITLE")
						{
							fsc.Title=att.InnerText;
						}
						else if(att.Name.ToUpper()=="EXPLAIN")
						{
							fsc.Explain=att.InnerText;
						}
						else if(att.Name.ToUpper()=="GDDBFILE")
						{
							fsc.CGDDBFile=att.InnerText;
						}
						else if(att.Name.ToUpper()=="GDPASSWORD")
						{
							fsc.CGDPassword=att.InnerText;
						}
					}
				}

				// LEVELS, STARTPERIOD and BASECY each carry one SQL attribute. TestDataBase runs
				// the text as a query when it starts with "select", and otherwise uses it as the
				// literal value.
				xmlNode=xmlDoc.SelectSingleNode("/CICTax/DataImport/LEVELS");
				if(xmlNode!=null)
				{
					foreach(System.Xml.XmlAttribute att in xmlNode.Attributes)
					{
						if(att.Name.ToUpper()=="SQL")
						{
							fsc.Levels=att.InnerText;
						}
					}
				}

				xmlNode=xmlDoc.SelectSingleNode("/CICTax/DataImport/STARTPERIOD");
				if(xmlNode!=null)
				{
					foreach(System.Xml.XmlAttribute att in xmlNode.Attributes)
					{
						if(att.Name.ToUpper()=="SQL")
						{
							fsc.StartPeriod=att.InnerText;
						}
					}
				}

				xmlNode=xmlDoc.SelectSingleNode("/CICTax/DataImport/BASECY");
				if(xmlNode!=null)
				{
					foreach(System.Xml.XmlAttribute att in xmlNode.Attributes)
					{
						if(att.Name.ToUpper()=="SQL")
						{
							fsc.BaseCy=att.InnerText;
						}
					}
				}

				// GLACCT names the account table with its code, name and separator columns, and
				// InitSubjectMapping passes these to FindSubject.
				xmlNode=xmlDoc.SelectSingleNode("/CICTax/DataImport/GLACCT");
				if(xmlNode!=null)
				{
					foreach(System.Xml.XmlAttribute att in xmlNode.Attributes)
					{
						if(att.Name.ToLower()=="tablename")
						{
							fsc.GlAccTableName=att.InnerText;
						}
						else if(att.Name.ToLower()=="acccodefield")
						{
							fsc.GlAccCodeField=att.InnerText;
						}
						else if(att.Name.ToLower()=="accnamefield")
						{
							fsc.GlAccNameField=att.InnerText;
						}
						else if(att.Name.ToLower()=="accseparator")
						{
							fsc.GlAccSeparator=att.InnerText;
						}
					}
				}

				// GLBAL describes the balance table. Its period and year fields build the
				// MaxPeriod query in TestDataBase, and its filter and SQL templates have their
				// placeholders replaced there.
				xmlNode=xmlDoc.SelectSingleNode("/CICTax/DataImport/GLBAL");
				if(xmlNode!=null)
				{
					foreach(System.Xml.XmlAttribute att in xmlNode.Attributes)
					{
						if(att.Name.ToLower()=="tablename")
						{
							fsc.GlBalTableName=att.InnerText;
						}
						else if(att.Name.ToLower()=="acccodefield")
						{
							fsc.GlBalAccCodeField=att.InnerText;
						}
						else if(att.Name.ToLower()=="yfiled")
						{
							// The attribute is matched as spelled here, "yfiled". Any other
							// spelling leaves GlBalYField unset, and the MaxPeriod query then has
							// no year filter.
							fsc.GlBalYField=att.InnerText;
						}
						else if(att.Name.ToLower()=="pfield")
						{
							fsc.GlBalPField=att.InnerText;
						}
						else if(att.Name.ToLower()=="beginbalfield")
						{
							fsc.GlBalBeginBalField=att.InnerText;
						}
						else if(att.Name.ToLower()=="debitfield")
						{
							fsc.GlBalDebitField=att.InnerText;
						}
						else if(att.Name.ToLower()=="creditfield")
						{
							fsc.GlBalCreditField=att.InnerText;
						}
						else if(att.Name.ToLower()=="ytdebitfield")
						{
							fsc.GlBalYtDebitField=att.InnerText;
						}
						else if(att.Name.ToLower()=="ytcreditfield")
						{
							fsc.GlBalYtCreditField=att.InnerText;
						}
						else if(att.Name.ToLower()=="endbalfield")
						{
							fsc.GlBalEndBalField=att.InnerText;
						}
                        else if(att.Name.ToLower()=="filter")
						{
							fsc.GlBalFilter=att.InnerText;
						}						
						else if(att.Name.ToLower()=="beginbalsql")
						{
							fsc.GlBeginBalSql=att.InnerText;
						}
						else if(att.Name.ToLower()=="ytdsql")
						{
							fsc.GlYtdSql=att.InnerText;
						}
					}
				}
				
				// FACard describes the fixed-asset card table that FACard.FindFACard reads in
				// InitFAPage.
				xmlNode=xmlDoc.SelectSingleNode("/CICTax/DataImport/FABAL/FACard");
				if(xmlNode!=null)
				{
					foreach(System.Xml.XmlAttribute att in xmlNode.Attributes)
					{
						if(att.Name.ToLower()=="tablename")
						{
							fsc.FACardTableName=att.InnerText;
						}
						else if(att.Name.ToLower()=="facardcodefield")
						{
							fsc.FACardCodeField=att.InnerText;
						}
						else if(att.Name.ToLower()=="facardnamefield")
						{
							fsc.FACardNameField=att.InnerText;
						}
						else if(att.Name.ToLower()=="indatafield")
						{
							fsc.FACardInDataField=att.InnerText;
						}
						else if(att.Name.ToLower()=="faassetnumfield")
						{
							fsc.FAAssetNumField=att.InnerText;
						}
						else if(att.Name.ToLower()=="sql")
						{
							fsc.FACardSql=att.InnerText;
						}
					}
				}

				// Every child element of FABarget becomes one BargetValue, in document order.
				System.Xml.XmlNodeList list=xmlDoc.SelectNodes("/CICTax/DataImport/FABAL/FABarget/*");
				foreach(System.Xml.XmlNode tempNode in list)
				{
					PubDBClass.BargetValue bv=new PubDBClass.BargetValue();
					foreach(System.Xml.XmlAttribute att in tempNode.Attributes)
					{
						if(att.Name.ToLower()=="tablename")
						{
							bv.TableName=att.InnerText;
						}
						else if(att.Name.ToLower()=="periodfield")
						{
							bv.PeriodField=att.InnerText;
						}
						else if(att.Name.ToLower()=="code")
						{
							bv.Code=att.InnerText;
						}
						else if(att.Name.ToLower()=="field")
						{
							bv.Field=att.InnerText;
						}
						else if(att.Name.ToLower()=="monthfield")
						{
							bv.MonthField=att.InnerText;
						}
						else if(att.Name.ToLower()=="sql")
						{
							bv.Sql=att.InnerText;
						}
					}

					fsc.BargetValueList.Add(bv);
				}

				m_lstSoft.Add(fsc);
			}

			// The two text-file formats have no XML descriptor and are always appended after the
			// descriptor entries. Their DataType strings must equal the literals tested in
			// InitConPage, AfterConPage and the other branches.
			PubDBClass.FinSoftChoice fscExcel=new PubDBClass.FinSoftChoice();
			fscExcel.SoftWareVersion="2004年 信息技术 会计核算软件数据接口";
			fscExcel.DataType="2004文本文件";
			m_lstSoft.Add(fscExcel);

			fscExcel=new PubDBClass.FinSoftChoice();
			fscExcel.SoftWareVersion="财务软件数据接口标准98-001号";
			fscExcel.DataType="98文本文件";
			m_lstSoft.Add(fscExcel);

			
			IList lst=new System.Collections.ArrayList();

			// The saved version name is compared by exact string with each entry's
			// SoftWareVersion, and no match leaves index at -1.
			string strChoice=PubDBClass.PTWADataImportInfo.GetCurrSoftWareVersion();
			int index=-1;

			// The grid list and m_lstSoft are built in the same order. Every handler indexes
			// m_lstSoft with grdvFin.FocusedRowHandle, so the two must stay aligned.
			for(int i=0;i<m_lstSoft.Count;i++)
			{
				PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[i];

				// The grid is bound to FinSoft objects that carry only the two displayed fields,
				// not to the FinSoftChoice entries.
				PubDBClass.FinSoft fs1=new PubDBClass.FinSoft();
				fs1.DataType=fs.DataType;
				fs1.SoftWareVersion=fs.SoftWareVersion;
				
				// The version used last time is preselected and its connection is tested without
				// user input. When that succeeds, the chooser and both connection pages are
				// removed, so the wizard opens at subject mapping.
				if(strChoice==fs1.SoftWareVersion)
				{
					// The loop does not stop at a match, so if two entries share a version the
					// last one is chosen.
					index=i;
				}
				lst.Add(fs1);
			}
			this.grdFin.DataSource=lst;
			// With no saved version the first row is focused and the wizard opens at the chooser
			// page.
			if(index==-1)
			{
				index=0;
				this.grdvFin.FocusedRowHandle=index;
				m_FinIndex=index;
				m_OldFinIndex=-1;
			}
			else
			{
				this.grdvFin.FocusedRowHandle=index;
				m_FinIndex=index;
				m_OldFinIndex=-1;

				PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[index];
			
				// The order matters. BeforeConPage puts saved details into fs, InitConPage copies
				// them into the controls, and AfterConPage reads the controls back through
				// TestDataBase's TextToObject.
				BeforeConPage(fs);
				InitConPage(fs);
				// Passing null for the event args means a failure shows its message but does not
				// redirect the wizard.
				string strError=AfterConPage(fs,null);

				if(strError==null)
				{
					// After these three removals wpSubjectMapping is page 0, and every later page
					// moves down three places in the page list.
					wizardDataImport.Pages.Remove(this.wpChoiceFin);
					wizardDataImport.Pages.Remove(this.wpCon);
					wizardDataImport.Pages.Remove(this.wpGDCon);
				}
			}
			// Set again after both branches. index is never -1 at this point.
			this.grdvFin.FocusedRowHandle=index;

		}
		#endregion

		// 业务状态服务
		PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService bizserv = 
			Singleton<PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService>.Instance;

		/// <summary>
		/// Binds the five standard-subject grids, then builds the version list (which may connect
		/// at once), and finally loads the indicator attributes.
		/// </summary>
		public FinChoiceForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			
			// The five standard-subject lists are added in a fixed category order. That order must
			// match the grdBarget tabs and the five lists in m_SubjectImport.
			IList lstBarget=PubDBClass.FTBusModalSubject.FindSubject(ApplicationConfig.AccYear,1);
			// Entry i of m_SubjectList holds the subjects for category i+1 as passed to
			// FindSubject.
			m_SubjectList=new ArrayList();
			//资产
			this.grdBarget1.DataSource=lstBarget;
			m_SubjectList.Add(lstBarget);

			//负债
            lstBarget = PubDBClass.FTBusModalSubject.FindSubject(ApplicationConfig.AccYear, 2);
			this.grdBarget2.DataSource=lstBarget;
			m_SubjectList.Add(lstBarget);

			//所有者权益
            lstBarget=PubDBClass.FTBusModalSubject.FindSubject(ApplicationConfig.AccYear,3);
			this.grdBarget3.DataSource=lstBarget;
			m_SubjectList.Add(lstBarget);
			// The equity tab is hidden when that category has no subjects for the year.
			if(lstBarget.Count==0)
			{
				// Hiding the tab leaves its list in m_SubjectList, so the five positions stay
				// aligned with m_SubjectImport.
				this.xtraTabPage3.PageVisible=false;
			}

			//成本
            lstBarget=PubDBClass.FTBusModalSubject.FindSubject(ApplicationConfig.AccYear,4);
			this.grdBarget4.DataSource=lstBarget;
			m_SubjectList.Add(lstBarget);

			//损益
            lstBarget=PubDBClass.FTBusModalSubject.FindSubject(ApplicationConfig.AccYear,5);
			this.grdBarget5.DataSource=lstBarget;
			m_SubjectList.Add(lstBarget);

			// This must run after m_SubjectList is filled, because a preselected version builds
			// the subject mapping immediately.
			this.InitgrdFin();

			//税务指标、配置
			m_lstAtt=PubDBClass.FTBusModalASToTP.FindAll(ApplicationConfig.AccYear);
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinChoiceForm));
			this.wizardDataImport = new Wizards.Wizard();
			this.wpSubjectMapping = new Wizards.WizardPage();
			this.tabImport = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
			this.grdSubject1 = new DevExpress.XtraGrid.GridControl();
			this.grdvSubject1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
			this.grdSubject2 = new DevExpress.XtraGrid.GridControl();
			this.grdvSubject2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
			this.grdSubject3 = new DevExpress.XtraGrid.GridControl();
			this.grdvSubject3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn21 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
			this.grdSubject4 = new DevExpress.XtraGrid.GridControl();
			this.grdvSubject4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn22 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.xtraTabPage10 = new DevExpress.XtraTab.XtraTabPage();
			this.grdSubject5 = new DevExpress.XtraGrid.GridControl();
			this.grdvSubject5 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn17 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn18 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn23 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.tabBargetData = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.grdBarget1 = new DevExpress.XtraGrid.GridControl();
			this.grdvBarget1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdcSubjectCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcSubjectName1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.grdBarget2 = new DevExpress.XtraGrid.GridControl();
			this.grdvBarget2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.grdBarget3 = new DevExpress.XtraGrid.GridControl();
			this.grdvBarget3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.grdBarget4 = new DevExpress.XtraGrid.GridControl();
			this.grdvBarget4 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
			this.grdBarget5 = new DevExpress.XtraGrid.GridControl();
			this.grdvBarget5 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.wpGDCon = new Wizards.WizardPage();
			this.txtGDPassword = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.btnChoiceDBDBFile = new System.Windows.Forms.Button();
			this.txtGDDBFile = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.wpCon = new Wizards.WizardPage();
			this.pnlText = new System.Windows.Forms.Panel();
			this.btnChoiceTextPath = new DevExpress.XtraEditors.SimpleButton();
			this.txtTextPath = new System.Windows.Forms.TextBox();
			this.labTextTitle = new System.Windows.Forms.Label();
			this.pnlSql = new System.Windows.Forms.Panel();
			this.cbxDataBases = new System.Windows.Forms.ComboBox();
			this.txtSqlUserID = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtSqlPassword = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.radSQLServer = new System.Windows.Forms.RadioButton();
			this.radWindows = new System.Windows.Forms.RadioButton();
			this.cbxServers = new System.Windows.Forms.ComboBox();
			this.btnTestSql = new System.Windows.Forms.Button();
			this.label14 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.pnlAccess = new System.Windows.Forms.Panel();
			this.btnTestAccess = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.chklSys = new System.Windows.Forms.CheckBox();
			this.txtUserID = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtSysPassword = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.btnChoiceSysMDb = new System.Windows.Forms.Button();
			this.txtSysMDBFile = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnChoiceMDB = new System.Windows.Forms.Button();
			this.txtMDBFile = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.wpChoiceFin = new Wizards.WizardPage();
			this.grdFin = new DevExpress.XtraGrid.GridControl();
			this.grdvFin = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdFinSoftVersion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdFinDataBase = new DevExpress.XtraGrid.Columns.GridColumn();
			this.wpFinish = new Wizards.WizardPage();
			this.wpFAType = new Wizards.WizardPage();
			this.treCapitalType = new System.Windows.Forms.TreeView();
			this.imgTree = new System.Windows.Forms.ImageList(this.components);
			this.label13 = new System.Windows.Forms.Label();
			this.grdFACard = new DevExpress.XtraGrid.GridControl();
			this.grdvFACard = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.grdcCheck = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcFassetNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcFassetname = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdcFservicedate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.label15 = new System.Windows.Forms.Label();
			this.wpBargetMapping = new Wizards.WizardPage();
			this.treBarget = new System.Windows.Forms.TreeView();
			this.label9 = new System.Windows.Forms.Label();
			this.grdSubjectAll = new DevExpress.XtraGrid.GridControl();
			this.grdvSubjectAll = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn26 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.wizardDataImport.SuspendLayout();
			this.wpSubjectMapping.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabImport)).BeginInit();
			this.tabImport.SuspendLayout();
			this.xtraTabPage6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSubject1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubject1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
			this.xtraTabPage7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSubject2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubject2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).BeginInit();
			this.xtraTabPage8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSubject3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubject3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).BeginInit();
			this.xtraTabPage9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSubject4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubject4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).BeginInit();
			this.xtraTabPage10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSubject5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubject5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabBargetData)).BeginInit();
			this.tabBargetData.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBarget1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvBarget1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBarget2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvBarget2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBarget3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvBarget3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
			this.xtraTabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBarget4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvBarget4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
			this.xtraTabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdBarget5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvBarget5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
			this.wpGDCon.SuspendLayout();
			this.wpCon.SuspendLayout();
			this.pnlText.SuspendLayout();
			this.pnlSql.SuspendLayout();
			this.pnlAccess.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.wpChoiceFin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdFin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvFin)).BeginInit();
			this.wpFAType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdFACard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvFACard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			this.wpBargetMapping.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSubjectAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubjectAll)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).BeginInit();
			this.SuspendLayout();
			// 
			// wizardDataImport
			// 
			this.wizardDataImport.Controls.Add(this.wpChoiceFin);
			this.wizardDataImport.Controls.Add(this.wpFinish);
			this.wizardDataImport.Controls.Add(this.wpFAType);
			this.wizardDataImport.Controls.Add(this.wpBargetMapping);
			this.wizardDataImport.Controls.Add(this.wpSubjectMapping);
			this.wizardDataImport.Controls.Add(this.wpGDCon);
			this.wizardDataImport.Controls.Add(this.wpCon);
			this.wizardDataImport.HeaderImage = ((System.Drawing.Image)(resources.GetObject("wizardDataImport.HeaderImage")));
			this.wizardDataImport.Location = new System.Drawing.Point(0, 0);
			this.wizardDataImport.Name = "wizardDataImport";
			this.wizardDataImport.Pages.AddRange(new Wizards.WizardPage[] {
																			  this.wpChoiceFin,
																			  this.wpCon,
																			  this.wpGDCon,
																			  this.wpSubjectMapping,
																			  this.wpBargetMapping,
																			  this.wpFAType,
																			  this.wpFinish});
			this.wizardDataImport.Size = new System.Drawing.Size(630, 452);
			this.wizardDataImport.TabIndex = 10;
			this.wizardDataImport.WelcomeImage = ((System.Drawing.Image)(resources.GetObject("wizardDataImport.WelcomeImage")));
			this.wizardDataImport.BeforeSwitchPages += new Wizards.Wizard.BeforeSwitchPagesEventHandler(this.wizard1_BeforeSwitchPages);
			this.wizardDataImport.Cancel += new System.ComponentModel.CancelEventHandler(this.wizard1_Cancel);
			// 
			// wpSubjectMapping
			// 
			this.wpSubjectMapping.Controls.Add(this.tabImport);
			this.wpSubjectMapping.Controls.Add(this.label7);
			this.wpSubjectMapping.Controls.Add(this.label6);
			this.wpSubjectMapping.Controls.Add(this.tabBargetData);
			this.wpSubjectMapping.Description = "左边显示的是本软件使用的新会计制度会计科目，右边显示的是导入的财务软件会计科目，第一次使用时，系统会根据名称自动匹配；如果没有发现匹配科目，会用红字显示。";
			this.wpSubjectMapping.Location = new System.Drawing.Point(0, 0);
			this.wpSubjectMapping.Name = "wpSubjectMapping";
			this.wpSubjectMapping.Size = new System.Drawing.Size(428, 208);
			this.wpSubjectMapping.TabIndex = 12;
			this.wpSubjectMapping.Title = "对应会计科目";
			// 
			// tabImport
			// 
			this.tabImport.Location = new System.Drawing.Point(330, 88);
			this.tabImport.Name = "tabImport";
			this.tabImport.SelectedTabPage = this.xtraTabPage6;
			this.tabImport.Size = new System.Drawing.Size(304, 312);
			this.tabImport.TabIndex = 5;
			this.tabImport.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																					  this.xtraTabPage6,
																					  this.xtraTabPage7,
																					  this.xtraTabPage8,
																					  this.xtraTabPage9,
																					  this.xtraTabPage10});
			this.tabImport.Text = "xtraTabControl1";
			// 
			// xtraTabPage6
			// 
			this.xtraTabPage6.Controls.Add(this.grdSubject1);
			this.xtraTabPage6.Name = "xtraTabPage6";
			this.xtraTabPage6.Size = new System.Drawing.Size(295, 281);
			this.xtraTabPage6.Text = "资产";
			// 
			// grdSubject1
			// 
			this.grdSubject1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdSubject1.EmbeddedNavigator
			// 
			this.grdSubject1.EmbeddedNavigator.Name = "";
			this.grdSubject1.Location = new System.Drawing.Point(0, 0);
			this.grdSubject1.MainView = this.grdvSubject1;
			this.grdSubject1.Name = "grdSubject1";
			this.grdSubject1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repositoryItemCheckEdit6});
			this.grdSubject1.Size = new System.Drawing.Size(295, 281);
			this.grdSubject1.TabIndex = 5;
			this.grdSubject1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.grdvSubject1});
			// 
			// grdvSubject1
			// 
			this.grdvSubject1.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvSubject1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvSubject1.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvSubject1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvSubject1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvSubject1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								this.gridColumn19,
																								this.gridColumn9,
																								this.gridColumn10});
			this.grdvSubject1.GridControl = this.grdSubject1;
			this.grdvSubject1.Name = "grdvSubject1";
			this.grdvSubject1.OptionsCustomization.AllowFilter = false;
			this.grdvSubject1.OptionsMenu.EnableColumnMenu = false;
			this.grdvSubject1.OptionsMenu.EnableFooterMenu = false;
			this.grdvSubject1.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvSubject1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvSubject1.OptionsView.ShowGroupPanel = false;
			this.grdvSubject1.OptionsView.ShowIndicator = false;
			this.grdvSubject1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvSubject1_CellValueChanged);
			// 
			// gridColumn19
			// 
			this.gridColumn19.Caption = "选中";
			this.gridColumn19.FieldName = "BCheck";
			this.gridColumn19.Name = "gridColumn19";
			this.gridColumn19.Visible = true;
			this.gridColumn19.VisibleIndex = 0;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "科目编码";
			this.gridColumn9.FieldName = "CSubjectCode";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.OptionsColumn.AllowFocus = false;
			this.gridColumn9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 1;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "科目名称";
			this.gridColumn10.FieldName = "CSubjectName";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.OptionsColumn.AllowFocus = false;
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 2;
			this.gridColumn10.Width = 193;
			// 
			// repositoryItemCheckEdit6
			// 
			this.repositoryItemCheckEdit6.AutoHeight = false;
			this.repositoryItemCheckEdit6.Caption = "";
			this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
			// 
			// xtraTabPage7
			// 
			this.xtraTabPage7.Controls.Add(this.grdSubject2);
			this.xtraTabPage7.Name = "xtraTabPage7";
			this.xtraTabPage7.Size = new System.Drawing.Size(295, 281);
			this.xtraTabPage7.Text = "负债";
			// 
			// grdSubject2
			// 
			this.grdSubject2.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdSubject2.EmbeddedNavigator
			// 
			this.grdSubject2.EmbeddedNavigator.Name = "";
			this.grdSubject2.Location = new System.Drawing.Point(0, 0);
			this.grdSubject2.MainView = this.grdvSubject2;
			this.grdSubject2.Name = "grdSubject2";
			this.grdSubject2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repositoryItemCheckEdit7});
			this.grdSubject2.Size = new System.Drawing.Size(295, 281);
			this.grdSubject2.TabIndex = 6;
			this.grdSubject2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.grdvSubject2});
			// 
			// grdvSubject2
			// 
			this.grdvSubject2.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvSubject2.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvSubject2.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvSubject2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvSubject2.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvSubject2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								this.gridColumn11,
																								this.gridColumn12,
																								this.gridColumn20});
			this.grdvSubject2.GridControl = this.grdSubject2;
			this.grdvSubject2.Name = "grdvSubject2";
			this.grdvSubject2.OptionsCustomization.AllowFilter = false;
			this.grdvSubject2.OptionsMenu.EnableColumnMenu = false;
			this.grdvSubject2.OptionsMenu.EnableFooterMenu = false;
			this.grdvSubject2.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvSubject2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvSubject2.OptionsView.ShowGroupPanel = false;
			this.grdvSubject2.OptionsView.ShowIndicator = false;
			this.grdvSubject2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvSubject1_CellValueChanged);
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "选中";
			this.gridColumn11.FieldName = "BCheck";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 0;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "科目编码";
			this.gridColumn12.FieldName = "CSubjectCode";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.OptionsColumn.AllowFocus = false;
			this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 1;
			// 
			// gridColumn20
			// 
			this.gridColumn20.Caption = "科目名称";
			this.gridColumn20.FieldName = "CSubjectName";
			this.gridColumn20.Name = "gridColumn20";
			this.gridColumn20.OptionsColumn.AllowFocus = false;
			this.gridColumn20.Visible = true;
			this.gridColumn20.VisibleIndex = 2;
			this.gridColumn20.Width = 193;
			// 
			// repositoryItemCheckEdit7
			// 
			this.repositoryItemCheckEdit7.AutoHeight = false;
			this.repositoryItemCheckEdit7.Caption = "";
			this.repositoryItemCheckEdit7.Name = "repositoryItemCheckEdit7";
			// 
			// xtraTabPage8
			// 
			this.xtraTabPage8.Controls.Add(this.grdSubject3);
			this.xtraTabPage8.Name = "xtraTabPage8";
			this.xtraTabPage8.Size = new System.Drawing.Size(295, 281);
			this.xtraTabPage8.Text = "权益";
			// 
			// grdSubject3
			// 
			this.grdSubject3.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdSubject3.EmbeddedNavigator
			// 
			this.grdSubject3.EmbeddedNavigator.Name = "";
			this.grdSubject3.Location = new System.Drawing.Point(0, 0);
			this.grdSubject3.MainView = this.grdvSubject3;
			this.grdSubject3.Name = "grdSubject3";
			this.grdSubject3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repositoryItemCheckEdit8});
			this.grdSubject3.Size = new System.Drawing.Size(295, 281);
			this.grdSubject3.TabIndex = 6;
			this.grdSubject3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.grdvSubject3});
			// 
			// grdvSubject3
			// 
			this.grdvSubject3.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvSubject3.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvSubject3.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvSubject3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvSubject3.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvSubject3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								this.gridColumn13,
																								this.gridColumn14,
																								this.gridColumn21});
			this.grdvSubject3.GridControl = this.grdSubject3;
			this.grdvSubject3.Name = "grdvSubject3";
			this.grdvSubject3.OptionsCustomization.AllowFilter = false;
			this.grdvSubject3.OptionsMenu.EnableColumnMenu = false;
			this.grdvSubject3.OptionsMenu.EnableFooterMenu = false;
			this.grdvSubject3.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvSubject3.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvSubject3.OptionsView.ShowGroupPanel = false;
			this.grdvSubject3.OptionsView.ShowIndicator = false;
			this.grdvSubject3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvSubject1_CellValueChanged);
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "选中";
			this.gridColumn13.FieldName = "BCheck";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 0;
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = "科目编码";
			this.gridColumn14.FieldName = "CSubjectCode";
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.OptionsColumn.AllowFocus = false;
			this.gridColumn14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 1;
			// 
			// gridColumn21
			// 
			this.gridColumn21.Caption = "科目名称";
			this.gridColumn21.FieldName = "CSubjectName";
			this.gridColumn21.Name = "gridColumn21";
			this.gridColumn21.OptionsColumn.AllowFocus = false;
			this.gridColumn21.Visible = true;
			this.gridColumn21.VisibleIndex = 2;
			this.gridColumn21.Width = 193;
			// 
			// repositoryItemCheckEdit8
			// 
			this.repositoryItemCheckEdit8.AutoHeight = false;
			this.repositoryItemCheckEdit8.Caption = "";
			this.repositoryItemCheckEdit8.Name = "repositoryItemCheckEdit8";
			// 
			// xtraTabPage9
			// 
			this.xtraTabPage9.Controls.Add(this.grdSubject4);
			this.xtraTabPage9.Name = "xtraTabPage9";
			this.xtraTabPage9.Size = new System.Drawing.Size(295, 281);
			this.xtraTabPage9.Text = "成本";
			// 
			// grdSubject4
			// 
			this.grdSubject4.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdSubject4.EmbeddedNavigator
			// 
			this.grdSubject4.EmbeddedNavigator.Name = "";
			this.grdSubject4.Location = new System.Drawing.Point(0, 0);
			this.grdSubject4.MainView = this.grdvSubject4;
			this.grdSubject4.Name = "grdSubject4";
			this.grdSubject4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repositoryItemCheckEdit9});
			this.grdSubject4.Size = new System.Drawing.Size(295, 281);
			this.grdSubject4.TabIndex = 6;
			this.grdSubject4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.grdvSubject4});
			// 
			// grdvSubject4
			// 
			this.grdvSubject4.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvSubject4.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvSubject4.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvSubject4.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvSubject4.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvSubject4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								this.gridColumn15,
																								this.gridColumn16,
																								this.gridColumn22});
			this.grdvSubject4.GridControl = this.grdSubject4;
			this.grdvSubject4.Name = "grdvSubject4";
			this.grdvSubject4.OptionsCustomization.AllowFilter = false;
			this.grdvSubject4.OptionsMenu.EnableColumnMenu = false;
			this.grdvSubject4.OptionsMenu.EnableFooterMenu = false;
			this.grdvSubject4.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvSubject4.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvSubject4.OptionsView.ShowGroupPanel = false;
			this.grdvSubject4.OptionsView.ShowIndicator = false;
			this.grdvSubject4.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvSubject1_CellValueChanged);
			// 
			// gridColumn15
			// 
			this.gridColumn15.Caption = "选中";
			this.gridColumn15.FieldName = "BCheck";
			this.gridColumn15.Name = "gridColumn15";
			this.gridColumn15.Visible = true;
			this.gridColumn15.VisibleIndex = 0;
			// 
			// gridColumn16
			// 
			this.gridColumn16.Caption = "科目编码";
			this.gridColumn16.FieldName = "CSubjectCode";
			this.gridColumn16.Name = "gridColumn16";
			this.gridColumn16.OptionsColumn.AllowFocus = false;
			this.gridColumn16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn16.Visible = true;
			this.gridColumn16.VisibleIndex = 1;
			// 
			// gridColumn22
			// 
			this.gridColumn22.Caption = "科目名称";
			this.gridColumn22.FieldName = "CSubjectName";
			this.gridColumn22.Name = "gridColumn22";
			this.gridColumn22.OptionsColumn.AllowFocus = false;
			this.gridColumn22.Visible = true;
			this.gridColumn22.VisibleIndex = 2;
			this.gridColumn22.Width = 193;
			// 
			// repositoryItemCheckEdit9
			// 
			this.repositoryItemCheckEdit9.AutoHeight = false;
			this.repositoryItemCheckEdit9.Caption = "";
			this.repositoryItemCheckEdit9.Name = "repositoryItemCheckEdit9";
			// 
			// xtraTabPage10
			// 
			this.xtraTabPage10.Controls.Add(this.grdSubject5);
			this.xtraTabPage10.Name = "xtraTabPage10";
			this.xtraTabPage10.Size = new System.Drawing.Size(295, 281);
			this.xtraTabPage10.Text = "损益";
			// 
			// grdSubject5
			// 
			this.grdSubject5.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdSubject5.EmbeddedNavigator
			// 
			this.grdSubject5.EmbeddedNavigator.Name = "";
			this.grdSubject5.Location = new System.Drawing.Point(0, 0);
			this.grdSubject5.MainView = this.grdvSubject5;
			this.grdSubject5.Name = "grdSubject5";
			this.grdSubject5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												 this.repositoryItemCheckEdit10});
			this.grdSubject5.Size = new System.Drawing.Size(295, 281);
			this.grdSubject5.TabIndex = 6;
			this.grdSubject5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									   this.grdvSubject5});
			// 
			// grdvSubject5
			// 
			this.grdvSubject5.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvSubject5.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvSubject5.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvSubject5.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvSubject5.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvSubject5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								this.gridColumn17,
																								this.gridColumn18,
																								this.gridColumn23});
			this.grdvSubject5.GridControl = this.grdSubject5;
			this.grdvSubject5.Name = "grdvSubject5";
			this.grdvSubject5.OptionsCustomization.AllowFilter = false;
			this.grdvSubject5.OptionsMenu.EnableColumnMenu = false;
			this.grdvSubject5.OptionsMenu.EnableFooterMenu = false;
			this.grdvSubject5.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvSubject5.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvSubject5.OptionsView.ShowGroupPanel = false;
			this.grdvSubject5.OptionsView.ShowIndicator = false;
			this.grdvSubject5.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvSubject1_CellValueChanged);
			// 
			// gridColumn17
			// 
			this.gridColumn17.Caption = "选中";
			this.gridColumn17.FieldName = "BCheck";
			this.gridColumn17.Name = "gridColumn17";
			this.gridColumn17.Visible = true;
			this.gridColumn17.VisibleIndex = 0;
			// 
			// gridColumn18
			// 
			this.gridColumn18.Caption = "科目编码";
			this.gridColumn18.FieldName = "CSubjectCode";
			this.gridColumn18.Name = "gridColumn18";
			this.gridColumn18.OptionsColumn.AllowFocus = false;
			this.gridColumn18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn18.Visible = true;
			this.gridColumn18.VisibleIndex = 1;
			// 
			// gridColumn23
			// 
			this.gridColumn23.Caption = "科目名称";
			this.gridColumn23.FieldName = "CSubjectName";
			this.gridColumn23.Name = "gridColumn23";
			this.gridColumn23.OptionsColumn.AllowFocus = false;
			this.gridColumn23.Visible = true;
			this.gridColumn23.VisibleIndex = 2;
			this.gridColumn23.Width = 193;
			// 
			// repositoryItemCheckEdit10
			// 
			this.repositoryItemCheckEdit10.AutoHeight = false;
			this.repositoryItemCheckEdit10.Caption = "";
			this.repositoryItemCheckEdit10.Name = "repositoryItemCheckEdit10";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(331, 70);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(149, 12);
			this.label7.TabIndex = 4;
			this.label7.Text = "导入的财务软件会计科目：";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(5, 67);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(125, 12);
			this.label6.TabIndex = 3;
			this.label6.Text = "新会计制度会计科目：";
			// 
			// tabBargetData
			// 
			this.tabBargetData.Location = new System.Drawing.Point(0, 88);
			this.tabBargetData.Name = "tabBargetData";
			this.tabBargetData.SelectedTabPage = this.xtraTabPage1;
			this.tabBargetData.Size = new System.Drawing.Size(296, 312);
			this.tabBargetData.TabIndex = 2;
			this.tabBargetData.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																						  this.xtraTabPage1,
																						  this.xtraTabPage2,
																						  this.xtraTabPage3,
																						  this.xtraTabPage4,
																						  this.xtraTabPage5});
			this.tabBargetData.Text = "xtraTabControl1";
			this.tabBargetData.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabBargetData_SelectedPageChanged);
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.grdBarget1);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(287, 281);
			this.xtraTabPage1.Text = "资产";
			// 
			// grdBarget1
			// 
			this.grdBarget1.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdBarget1.EmbeddedNavigator
			// 
			this.grdBarget1.EmbeddedNavigator.Name = "";
			this.grdBarget1.Location = new System.Drawing.Point(0, 0);
			this.grdBarget1.MainView = this.grdvBarget1;
			this.grdBarget1.Name = "grdBarget1";
			this.grdBarget1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												this.repositoryItemCheckEdit1});
			this.grdBarget1.Size = new System.Drawing.Size(287, 281);
			this.grdBarget1.TabIndex = 5;
			this.grdBarget1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									  this.grdvBarget1});
			// 
			// grdvBarget1
			// 
			this.grdvBarget1.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvBarget1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvBarget1.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvBarget1.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvBarget1.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvBarget1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.grdcSubjectCode1,
																							   this.grdcSubjectName1});
			this.grdvBarget1.GridControl = this.grdBarget1;
			this.grdvBarget1.Name = "grdvBarget1";
			this.grdvBarget1.OptionsBehavior.Editable = false;
			this.grdvBarget1.OptionsCustomization.AllowFilter = false;
			this.grdvBarget1.OptionsMenu.EnableColumnMenu = false;
			this.grdvBarget1.OptionsMenu.EnableFooterMenu = false;
			this.grdvBarget1.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvBarget1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvBarget1.OptionsView.ShowGroupPanel = false;
			this.grdvBarget1.OptionsView.ShowIndicator = false;
			this.grdvBarget1.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvBarget1_CustomDrawCell);
			this.grdvBarget1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvBarget1_FocusedRowChanged);
			// 
			// grdcSubjectCode1
			// 
			this.grdcSubjectCode1.Caption = "科目编码";
			this.grdcSubjectCode1.FieldName = "CSubjectCode";
			this.grdcSubjectCode1.Name = "grdcSubjectCode1";
			this.grdcSubjectCode1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.grdcSubjectCode1.Visible = true;
			this.grdcSubjectCode1.VisibleIndex = 0;
			// 
			// grdcSubjectName1
			// 
			this.grdcSubjectName1.Caption = "科目名称";
			this.grdcSubjectName1.FieldName = "CSubjectName";
			this.grdcSubjectName1.Name = "grdcSubjectName1";
			this.grdcSubjectName1.Visible = true;
			this.grdcSubjectName1.VisibleIndex = 1;
			this.grdcSubjectName1.Width = 193;
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.AutoHeight = false;
			this.repositoryItemCheckEdit1.Caption = "";
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.grdBarget2);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(287, 281);
			this.xtraTabPage2.Text = "负债";
			// 
			// grdBarget2
			// 
			this.grdBarget2.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdBarget2.EmbeddedNavigator
			// 
			this.grdBarget2.EmbeddedNavigator.Name = "";
			this.grdBarget2.Location = new System.Drawing.Point(0, 0);
			this.grdBarget2.MainView = this.grdvBarget2;
			this.grdBarget2.Name = "grdBarget2";
			this.grdBarget2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												this.repositoryItemCheckEdit2});
			this.grdBarget2.Size = new System.Drawing.Size(287, 281);
			this.grdBarget2.TabIndex = 6;
			this.grdBarget2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									  this.grdvBarget2});
			// 
			// grdvBarget2
			// 
			this.grdvBarget2.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvBarget2.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvBarget2.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvBarget2.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvBarget2.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvBarget2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.gridColumn1,
																							   this.gridColumn2});
			this.grdvBarget2.GridControl = this.grdBarget2;
			this.grdvBarget2.Name = "grdvBarget2";
			this.grdvBarget2.OptionsBehavior.Editable = false;
			this.grdvBarget2.OptionsCustomization.AllowFilter = false;
			this.grdvBarget2.OptionsMenu.EnableColumnMenu = false;
			this.grdvBarget2.OptionsMenu.EnableFooterMenu = false;
			this.grdvBarget2.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvBarget2.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvBarget2.OptionsView.ShowGroupPanel = false;
			this.grdvBarget2.OptionsView.ShowIndicator = false;
			this.grdvBarget2.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvBarget1_CustomDrawCell);
			this.grdvBarget2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvBarget1_FocusedRowChanged);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "科目编码";
			this.gridColumn1.FieldName = "CSubjectCode";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "科目名称";
			this.gridColumn2.FieldName = "CSubjectName";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 1;
			this.gridColumn2.Width = 193;
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.AutoHeight = false;
			this.repositoryItemCheckEdit2.Caption = "";
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.grdBarget3);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(287, 281);
			this.xtraTabPage3.Text = "权益";
			// 
			// grdBarget3
			// 
			this.grdBarget3.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdBarget3.EmbeddedNavigator
			// 
			this.grdBarget3.EmbeddedNavigator.Name = "";
			this.grdBarget3.Location = new System.Drawing.Point(0, 0);
			this.grdBarget3.MainView = this.grdvBarget3;
			this.grdBarget3.Name = "grdBarget3";
			this.grdBarget3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												this.repositoryItemCheckEdit3});
			this.grdBarget3.Size = new System.Drawing.Size(287, 281);
			this.grdBarget3.TabIndex = 6;
			this.grdBarget3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									  this.grdvBarget3});
			// 
			// grdvBarget3
			// 
			this.grdvBarget3.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvBarget3.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvBarget3.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvBarget3.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvBarget3.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvBarget3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.gridColumn3,
																							   this.gridColumn6});
			this.grdvBarget3.GridControl = this.grdBarget3;
			this.grdvBarget3.Name = "grdvBarget3";
			this.grdvBarget3.OptionsBehavior.Editable = false;
			this.grdvBarget3.OptionsCustomization.AllowFilter = false;
			this.grdvBarget3.OptionsMenu.EnableColumnMenu = false;
			this.grdvBarget3.OptionsMenu.EnableFooterMenu = false;
			this.grdvBarget3.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvBarget3.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvBarget3.OptionsView.ShowGroupPanel = false;
			this.grdvBarget3.OptionsView.ShowIndicator = false;
			this.grdvBarget3.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvBarget1_CustomDrawCell);
			this.grdvBarget3.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvBarget1_FocusedRowChanged);
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "科目编码";
			this.gridColumn3.FieldName = "CSubjectCode";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 0;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "科目名称";
			this.gridColumn6.FieldName = "CSubjectName";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 1;
			this.gridColumn6.Width = 193;
			// 
			// repositoryItemCheckEdit3
			// 
			this.repositoryItemCheckEdit3.AutoHeight = false;
			this.repositoryItemCheckEdit3.Caption = "";
			this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Controls.Add(this.grdBarget4);
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new System.Drawing.Size(287, 281);
			this.xtraTabPage4.Text = "成本";
			// 
			// grdBarget4
			// 
			this.grdBarget4.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdBarget4.EmbeddedNavigator
			// 
			this.grdBarget4.EmbeddedNavigator.Name = "";
			this.grdBarget4.Location = new System.Drawing.Point(0, 0);
			this.grdBarget4.MainView = this.grdvBarget4;
			this.grdBarget4.Name = "grdBarget4";
			this.grdBarget4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												this.repositoryItemCheckEdit4});
			this.grdBarget4.Size = new System.Drawing.Size(287, 281);
			this.grdBarget4.TabIndex = 6;
			this.grdBarget4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									  this.grdvBarget4});
			// 
			// grdvBarget4
			// 
			this.grdvBarget4.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvBarget4.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvBarget4.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvBarget4.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvBarget4.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvBarget4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.gridColumn4,
																							   this.gridColumn7});
			this.grdvBarget4.GridControl = this.grdBarget4;
			this.grdvBarget4.Name = "grdvBarget4";
			this.grdvBarget4.OptionsBehavior.Editable = false;
			this.grdvBarget4.OptionsCustomization.AllowFilter = false;
			this.grdvBarget4.OptionsMenu.EnableColumnMenu = false;
			this.grdvBarget4.OptionsMenu.EnableFooterMenu = false;
			this.grdvBarget4.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvBarget4.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvBarget4.OptionsView.ShowGroupPanel = false;
			this.grdvBarget4.OptionsView.ShowIndicator = false;
			this.grdvBarget4.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvBarget1_CustomDrawCell);
			this.grdvBarget4.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvBarget1_FocusedRowChanged);
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "科目编码";
			this.gridColumn4.FieldName = "CSubjectCode";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 0;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "科目名称";
			this.gridColumn7.FieldName = "CSubjectName";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 1;
			this.gridColumn7.Width = 193;
			// 
			// repositoryItemCheckEdit4
			// 
			this.repositoryItemCheckEdit4.AutoHeight = false;
			this.repositoryItemCheckEdit4.Caption = "";
			this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
			// 
			// xtraTabPage5
			// 
			this.xtraTabPage5.Controls.Add(this.grdBarget5);
			this.xtraTabPage5.Name = "xtraTabPage5";
			this.xtraTabPage5.Size = new System.Drawing.Size(287, 281);
			this.xtraTabPage5.Text = "损益";
			// 
			// grdBarget5
			// 
			this.grdBarget5.Dock = System.Windows.Forms.DockStyle.Fill;
			// 
			// grdBarget5.EmbeddedNavigator
			// 
			this.grdBarget5.EmbeddedNavigator.Name = "";
			this.grdBarget5.Location = new System.Drawing.Point(0, 0);
			this.grdBarget5.MainView = this.grdvBarget5;
			this.grdBarget5.Name = "grdBarget5";
			this.grdBarget5.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												this.repositoryItemCheckEdit5});
			this.grdBarget5.Size = new System.Drawing.Size(287, 281);
			this.grdBarget5.TabIndex = 6;
			this.grdBarget5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									  this.grdvBarget5});
			// 
			// grdvBarget5
			// 
			this.grdvBarget5.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvBarget5.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvBarget5.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvBarget5.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvBarget5.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvBarget5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							   this.gridColumn5,
																							   this.gridColumn8});
			this.grdvBarget5.GridControl = this.grdBarget5;
			this.grdvBarget5.Name = "grdvBarget5";
			this.grdvBarget5.OptionsBehavior.Editable = false;
			this.grdvBarget5.OptionsCustomization.AllowFilter = false;
			this.grdvBarget5.OptionsMenu.EnableColumnMenu = false;
			this.grdvBarget5.OptionsMenu.EnableFooterMenu = false;
			this.grdvBarget5.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvBarget5.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvBarget5.OptionsView.ShowGroupPanel = false;
			this.grdvBarget5.OptionsView.ShowIndicator = false;
			this.grdvBarget5.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvBarget1_CustomDrawCell);
			this.grdvBarget5.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvBarget1_FocusedRowChanged);
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "科目编码";
			this.gridColumn5.FieldName = "CSubjectCode";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 0;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "科目名称";
			this.gridColumn8.FieldName = "CSubjectName";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 1;
			this.gridColumn8.Width = 193;
			// 
			// repositoryItemCheckEdit5
			// 
			this.repositoryItemCheckEdit5.AutoHeight = false;
			this.repositoryItemCheckEdit5.Caption = "";
			this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
			// 
			// wpGDCon
			// 
			this.wpGDCon.Controls.Add(this.txtGDPassword);
			this.wpGDCon.Controls.Add(this.label16);
			this.wpGDCon.Controls.Add(this.btnChoiceDBDBFile);
			this.wpGDCon.Controls.Add(this.txtGDDBFile);
			this.wpGDCon.Controls.Add(this.label17);
			this.wpGDCon.Description = "请选择固定资产数据库（如GD0.MDB）";
			this.wpGDCon.Location = new System.Drawing.Point(0, 0);
			this.wpGDCon.Name = "wpGDCon";
			this.wpGDCon.Size = new System.Drawing.Size(428, 208);
			this.wpGDCon.TabIndex = 16;
			this.wpGDCon.Title = "连接博科B8固定资产数据库";
			// 
			// txtGDPassword
			// 
			this.txtGDPassword.Location = new System.Drawing.Point(224, 127);
			this.txtGDPassword.Name = "txtGDPassword";
			this.txtGDPassword.PasswordChar = '*';
			this.txtGDPassword.Size = new System.Drawing.Size(248, 21);
			this.txtGDPassword.TabIndex = 9;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(145, 129);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(77, 12);
			this.label16.TabIndex = 8;
			this.label16.Text = "数据库密码：";
			// 
			// btnChoiceDBDBFile
			// 
			this.btnChoiceDBDBFile.Location = new System.Drawing.Point(472, 96);
			this.btnChoiceDBDBFile.Name = "btnChoiceDBDBFile";
			this.btnChoiceDBDBFile.Size = new System.Drawing.Size(33, 23);
			this.btnChoiceDBDBFile.TabIndex = 7;
			this.btnChoiceDBDBFile.Text = "...";
			this.btnChoiceDBDBFile.Click += new System.EventHandler(this.btnChoiceDBDBFile_Click);
			// 
			// txtGDDBFile
			// 
			this.txtGDDBFile.Location = new System.Drawing.Point(224, 96);
			this.txtGDDBFile.Name = "txtGDDBFile";
			this.txtGDDBFile.Size = new System.Drawing.Size(248, 21);
			this.txtGDDBFile.TabIndex = 6;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(40, 96);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(179, 12);
			this.label17.TabIndex = 5;
			this.label17.Text = "选择所要获取的MDB数据库文件：";
			// 
			// wpCon
			// 
			this.wpCon.Controls.Add(this.pnlText);
			this.wpCon.Controls.Add(this.pnlSql);
			this.wpCon.Controls.Add(this.pnlAccess);
			this.wpCon.Location = new System.Drawing.Point(0, 0);
			this.wpCon.Name = "wpCon";
			this.wpCon.Size = new System.Drawing.Size(428, 208);
			this.wpCon.TabIndex = 11;
			this.wpCon.Title = "税务指标对应";
			// 
			// pnlText
			// 
			this.pnlText.Controls.Add(this.btnChoiceTextPath);
			this.pnlText.Controls.Add(this.txtTextPath);
			this.pnlText.Controls.Add(this.labTextTitle);
			this.pnlText.Location = new System.Drawing.Point(14, 72);
			this.pnlText.Name = "pnlText";
			this.pnlText.Size = new System.Drawing.Size(610, 320);
			this.pnlText.TabIndex = 3;
			// 
			// btnChoiceTextPath
			// 
			this.btnChoiceTextPath.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.btnChoiceTextPath.Appearance.Options.UseFont = true;
			this.btnChoiceTextPath.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.btnChoiceTextPath.Image = ((System.Drawing.Image)(resources.GetObject("btnChoiceTextPath.Image")));
			this.btnChoiceTextPath.ImageIndex = 1;
			this.btnChoiceTextPath.Location = new System.Drawing.Point(488, 56);
			this.btnChoiceTextPath.Name = "btnChoiceTextPath";
			this.btnChoiceTextPath.Size = new System.Drawing.Size(24, 19);
			this.btnChoiceTextPath.TabIndex = 40;
			this.btnChoiceTextPath.Click += new System.EventHandler(this.btnChoiceTextPath_Click);
			// 
			// txtTextPath
			// 
			this.txtTextPath.Location = new System.Drawing.Point(240, 56);
			this.txtTextPath.Name = "txtTextPath";
			this.txtTextPath.Size = new System.Drawing.Size(248, 21);
			this.txtTextPath.TabIndex = 4;
			// 
			// labTextTitle
			// 
			this.labTextTitle.AutoSize = true;
			this.labTextTitle.Location = new System.Drawing.Point(123, 58);
			this.labTextTitle.Name = "labTextTitle";
			this.labTextTitle.Size = new System.Drawing.Size(77, 12);
			this.labTextTitle.TabIndex = 3;
			this.labTextTitle.Text = "财务数据文件";
			// 
			// pnlSql
			// 
			this.pnlSql.Controls.Add(this.cbxDataBases);
			this.pnlSql.Controls.Add(this.txtSqlUserID);
			this.pnlSql.Controls.Add(this.label10);
			this.pnlSql.Controls.Add(this.txtSqlPassword);
			this.pnlSql.Controls.Add(this.label11);
			this.pnlSql.Controls.Add(this.radSQLServer);
			this.pnlSql.Controls.Add(this.radWindows);
			this.pnlSql.Controls.Add(this.cbxServers);
			this.pnlSql.Controls.Add(this.btnTestSql);
			this.pnlSql.Controls.Add(this.label14);
			this.pnlSql.Controls.Add(this.label12);
			this.pnlSql.Location = new System.Drawing.Point(11, 72);
			this.pnlSql.Name = "pnlSql";
			this.pnlSql.Size = new System.Drawing.Size(613, 320);
			this.pnlSql.TabIndex = 4;
			// 
			// cbxDataBases
			// 
			this.cbxDataBases.Location = new System.Drawing.Point(203, 208);
			this.cbxDataBases.Name = "cbxDataBases";
			this.cbxDataBases.Size = new System.Drawing.Size(208, 20);
			this.cbxDataBases.TabIndex = 16;
			this.cbxDataBases.Enter += new System.EventHandler(this.cbxDataBases_Enter);
			// 
			// txtSqlUserID
			// 
			this.txtSqlUserID.Location = new System.Drawing.Point(202, 136);
			this.txtSqlUserID.Name = "txtSqlUserID";
			this.txtSqlUserID.Size = new System.Drawing.Size(208, 21);
			this.txtSqlUserID.TabIndex = 15;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(121, 144);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(77, 12);
			this.label10.TabIndex = 14;
			this.label10.Text = "系统用户名：";
			// 
			// txtSqlPassword
			// 
			this.txtSqlPassword.Location = new System.Drawing.Point(203, 168);
			this.txtSqlPassword.Name = "txtSqlPassword";
			this.txtSqlPassword.PasswordChar = '*';
			this.txtSqlPassword.Size = new System.Drawing.Size(205, 21);
			this.txtSqlPassword.TabIndex = 13;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(131, 176);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(65, 12);
			this.label11.TabIndex = 12;
			this.label11.Text = "系统口令：";
			// 
			// radSQLServer
			// 
			this.radSQLServer.Checked = true;
			this.radSQLServer.Location = new System.Drawing.Point(120, 96);
			this.radSQLServer.Name = "radSQLServer";
			this.radSQLServer.Size = new System.Drawing.Size(160, 24);
			this.radSQLServer.TabIndex = 9;
			this.radSQLServer.TabStop = true;
			this.radSQLServer.Text = "SQL Server 身份验证";
			this.radSQLServer.CheckedChanged += new System.EventHandler(this.radSQLServer_CheckedChanged);
			// 
			// radWindows
			// 
			this.radWindows.Location = new System.Drawing.Point(120, 64);
			this.radWindows.Name = "radWindows";
			this.radWindows.Size = new System.Drawing.Size(160, 24);
			this.radWindows.TabIndex = 8;
			this.radWindows.Text = "Windows 身份验证";
			// 
			// cbxServers
			// 
			this.cbxServers.Location = new System.Drawing.Point(200, 27);
			this.cbxServers.Name = "cbxServers";
			this.cbxServers.Size = new System.Drawing.Size(216, 20);
			this.cbxServers.TabIndex = 7;
			// 
			// btnTestSql
			// 
			this.btnTestSql.Location = new System.Drawing.Point(344, 256);
			this.btnTestSql.Name = "btnTestSql";
			this.btnTestSql.Size = new System.Drawing.Size(75, 23);
			this.btnTestSql.TabIndex = 6;
			this.btnTestSql.Text = "测试连接";
			this.btnTestSql.Click += new System.EventHandler(this.btnTest_Click);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(121, 32);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(77, 12);
			this.label14.TabIndex = 0;
			this.label14.Text = "数据服务器：";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(120, 208);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(77, 12);
			this.label12.TabIndex = 5;
			this.label12.Text = "选择数据库：";
			// 
			// pnlAccess
			// 
			this.pnlAccess.Controls.Add(this.btnTestAccess);
			this.pnlAccess.Controls.Add(this.groupBox1);
			this.pnlAccess.Controls.Add(this.txtPassword);
			this.pnlAccess.Controls.Add(this.label2);
			this.pnlAccess.Controls.Add(this.btnChoiceMDB);
			this.pnlAccess.Controls.Add(this.txtMDBFile);
			this.pnlAccess.Controls.Add(this.label1);
			this.pnlAccess.Location = new System.Drawing.Point(11, 72);
			this.pnlAccess.Name = "pnlAccess";
			this.pnlAccess.Size = new System.Drawing.Size(613, 320);
			this.pnlAccess.TabIndex = 2;
			// 
			// btnTestAccess
			// 
			this.btnTestAccess.Location = new System.Drawing.Point(424, 256);
			this.btnTestAccess.Name = "btnTestAccess";
			this.btnTestAccess.Size = new System.Drawing.Size(75, 23);
			this.btnTestAccess.TabIndex = 6;
			this.btnTestAccess.Text = "测试连接";
			this.btnTestAccess.Click += new System.EventHandler(this.btnTest_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.chklSys);
			this.groupBox1.Controls.Add(this.txtUserID);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.txtSysPassword);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.btnChoiceSysMDb);
			this.groupBox1.Controls.Add(this.txtSysMDBFile);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Location = new System.Drawing.Point(24, 96);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(472, 144);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			// 
			// chklSys
			// 
			this.chklSys.Location = new System.Drawing.Point(16, -5);
			this.chklSys.Name = "chklSys";
			this.chklSys.Size = new System.Drawing.Size(104, 24);
			this.chklSys.TabIndex = 12;
			this.chklSys.Text = "用户与组权限";
			this.chklSys.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// txtUserID
			// 
			this.txtUserID.Enabled = false;
			this.txtUserID.Location = new System.Drawing.Point(176, 64);
			this.txtUserID.Name = "txtUserID";
			this.txtUserID.Size = new System.Drawing.Size(248, 21);
			this.txtUserID.TabIndex = 11;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(119, 67);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(53, 12);
			this.label5.TabIndex = 10;
			this.label5.Text = "用户名：";
			// 
			// txtSysPassword
			// 
			this.txtSysPassword.Enabled = false;
			this.txtSysPassword.Location = new System.Drawing.Point(176, 104);
			this.txtSysPassword.Name = "txtSysPassword";
			this.txtSysPassword.PasswordChar = '*';
			this.txtSysPassword.Size = new System.Drawing.Size(248, 21);
			this.txtSysPassword.TabIndex = 9;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(95, 108);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(77, 12);
			this.label3.TabIndex = 8;
			this.label3.Text = "数据库密码：";
			// 
			// btnChoiceSysMDb
			// 
			this.btnChoiceSysMDb.Enabled = false;
			this.btnChoiceSysMDb.Location = new System.Drawing.Point(424, 24);
			this.btnChoiceSysMDb.Name = "btnChoiceSysMDb";
			this.btnChoiceSysMDb.Size = new System.Drawing.Size(33, 23);
			this.btnChoiceSysMDb.TabIndex = 7;
			this.btnChoiceSysMDb.Text = "...";
			this.btnChoiceSysMDb.Click += new System.EventHandler(this.btnChoiceSysMDb_Click);
			// 
			// txtSysMDBFile
			// 
			this.txtSysMDBFile.Enabled = false;
			this.txtSysMDBFile.Location = new System.Drawing.Point(176, 24);
			this.txtSysMDBFile.Name = "txtSysMDBFile";
			this.txtSysMDBFile.Size = new System.Drawing.Size(248, 21);
			this.txtSysMDBFile.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(48, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(125, 12);
			this.label4.TabIndex = 5;
			this.label4.Text = "选择系统数据库文件：";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(199, 45);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(248, 21);
			this.txtPassword.TabIndex = 4;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(121, 48);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 12);
			this.label2.TabIndex = 3;
			this.label2.Text = "数据库密码：";
			// 
			// btnChoiceMDB
			// 
			this.btnChoiceMDB.Location = new System.Drawing.Point(448, 10);
			this.btnChoiceMDB.Name = "btnChoiceMDB";
			this.btnChoiceMDB.Size = new System.Drawing.Size(33, 23);
			this.btnChoiceMDB.TabIndex = 2;
			this.btnChoiceMDB.Text = "...";
			this.btnChoiceMDB.Click += new System.EventHandler(this.btnChoiceMDB_Click);
			// 
			// txtMDBFile
			// 
			this.txtMDBFile.Location = new System.Drawing.Point(198, 11);
			this.txtMDBFile.Name = "txtMDBFile";
			this.txtMDBFile.Size = new System.Drawing.Size(248, 21);
			this.txtMDBFile.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(179, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "选择所要获取的MDB数据库文件：";
			// 
			// wpChoiceFin
			// 
			this.wpChoiceFin.Controls.Add(this.grdFin);
			this.wpChoiceFin.Description = "在导入财务软件数据时，财务软件账套应处于本年最后一个期间已过帐但年度未结账状态";
			this.wpChoiceFin.Location = new System.Drawing.Point(0, 0);
			this.wpChoiceFin.Name = "wpChoiceFin";
			this.wpChoiceFin.Size = new System.Drawing.Size(630, 404);
			this.wpChoiceFin.TabIndex = 10;
			this.wpChoiceFin.Title = "选择财务软件";
			// 
			// grdFin
			// 
			// 
			// grdFin.EmbeddedNavigator
			// 
			this.grdFin.EmbeddedNavigator.Name = "";
			this.grdFin.Location = new System.Drawing.Point(1, 64);
			this.grdFin.MainView = this.grdvFin;
			this.grdFin.Name = "grdFin";
			this.grdFin.Size = new System.Drawing.Size(634, 336);
			this.grdFin.TabIndex = 15;
			this.grdFin.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																								  this.grdvFin});
			// 
			// grdvFin
			// 
			this.grdvFin.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvFin.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.grdvFin.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvFin.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdvFin.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvFin.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvFin.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvFin.ColumnPanelRowHeight = 17;
			this.grdvFin.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																						   this.grdFinSoftVersion,
																						   this.grdFinDataBase});
			this.grdvFin.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
			this.grdvFin.GridControl = this.grdFin;
			this.grdvFin.Name = "grdvFin";
			this.grdvFin.OptionsBehavior.Editable = false;
			this.grdvFin.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
			this.grdvFin.OptionsCustomization.AllowFilter = false;
			this.grdvFin.OptionsMenu.EnableColumnMenu = false;
			this.grdvFin.OptionsMenu.EnableFooterMenu = false;
			this.grdvFin.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvFin.OptionsNavigation.EnterMoveNextColumn = true;
			this.grdvFin.OptionsPrint.AutoWidth = false;
			this.grdvFin.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvFin.OptionsView.RowAutoHeight = true;
			this.grdvFin.OptionsView.ShowDetailButtons = false;
			this.grdvFin.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvFin.OptionsView.ShowGroupPanel = false;
			this.grdvFin.OptionsView.ShowIndicator = false;
			// 
			// grdFinSoftVersion
			// 
			this.grdFinSoftVersion.Caption = "财务软件版本";
			this.grdFinSoftVersion.FieldName = "SoftWareVersion";
			this.grdFinSoftVersion.Name = "grdFinSoftVersion";
			this.grdFinSoftVersion.Visible = true;
			this.grdFinSoftVersion.VisibleIndex = 0;
			this.grdFinSoftVersion.Width = 266;
			// 
			// grdFinDataBase
			// 
			this.grdFinDataBase.Caption = "支持的数据库";
			this.grdFinDataBase.FieldName = "DataType";
			this.grdFinDataBase.Name = "grdFinDataBase";
			this.grdFinDataBase.Visible = true;
			this.grdFinDataBase.VisibleIndex = 1;
			this.grdFinDataBase.Width = 194;
			// 
			// wpFinish
			// 
			this.wpFinish.Description = "感谢你使用财务数据导入向导。点击\"完成\"结束向导。";
			this.wpFinish.Location = new System.Drawing.Point(0, 0);
			this.wpFinish.Name = "wpFinish";
			this.wpFinish.Size = new System.Drawing.Size(630, 404);
			this.wpFinish.Style = Wizards.WizardPageStyle.Finish;
			this.wpFinish.TabIndex = 15;
			// 
			// wpFAType
			// 
			this.wpFAType.Controls.Add(this.treCapitalType);
			this.wpFAType.Controls.Add(this.label13);
			this.wpFAType.Controls.Add(this.grdFACard);
			this.wpFAType.Controls.Add(this.label15);
			this.wpFAType.Location = new System.Drawing.Point(0, 0);
			this.wpFAType.Name = "wpFAType";
			this.wpFAType.Size = new System.Drawing.Size(428, 208);
			this.wpFAType.TabIndex = 14;
			this.wpFAType.Title = "对应固定资产";
			// 
			// treCapitalType
			// 
			this.treCapitalType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treCapitalType.HideSelection = false;
			this.treCapitalType.ImageIndex = 0;
			this.treCapitalType.ImageList = this.imgTree;
			this.treCapitalType.Location = new System.Drawing.Point(1, 92);
			this.treCapitalType.Name = "treCapitalType";
			this.treCapitalType.SelectedImageIndex = 1;
			this.treCapitalType.Size = new System.Drawing.Size(247, 308);
			this.treCapitalType.TabIndex = 14;
			this.treCapitalType.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treCapitalType_AfterSelect);
			this.treCapitalType.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treCapitalType_BeforeSelect);
			// 
			// imgTree
			// 
			this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
			this.imgTree.TransparentColor = System.Drawing.Color.Transparent;
			this.imgTree.Images.SetKeyName(0, "");
			this.imgTree.Images.SetKeyName(1, "");
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(272, 68);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(149, 12);
			this.label13.TabIndex = 13;
			this.label13.Text = "导入的财务软件固定资产：";
			// 
			// grdFACard
			// 
			// 
			// grdFACard.EmbeddedNavigator
			// 
			this.grdFACard.EmbeddedNavigator.Name = "";
			this.grdFACard.Location = new System.Drawing.Point(277, 92);
			this.grdFACard.MainView = this.grdvFACard;
			this.grdFACard.Name = "grdFACard";
			this.grdFACard.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																											   this.repositoryItemCheckEdit11,
																											   this.repositoryItemDateEdit1});
			this.grdFACard.Size = new System.Drawing.Size(355, 310);
			this.grdFACard.TabIndex = 12;
			this.grdFACard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.grdvFACard});
			// 
			// grdvFACard
			// 
			this.grdvFACard.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvFACard.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvFACard.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvFACard.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvFACard.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvFACard.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																							  this.grdcCheck,
																							  this.grdcFassetNum,
																							  this.grdcFassetname,
																							  this.grdcFservicedate});
			this.grdvFACard.GridControl = this.grdFACard;
			this.grdvFACard.Name = "grdvFACard";
			this.grdvFACard.OptionsCustomization.AllowFilter = false;
			this.grdvFACard.OptionsMenu.EnableColumnMenu = false;
			this.grdvFACard.OptionsMenu.EnableFooterMenu = false;
			this.grdvFACard.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvFACard.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvFACard.OptionsView.ShowGroupPanel = false;
			this.grdvFACard.OptionsView.ShowIndicator = false;
			this.grdvFACard.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvFACard_CellValueChanged);
			// 
			// grdcCheck
			// 
			this.grdcCheck.Caption = "选中";
			this.grdcCheck.FieldName = "BCheck";
			this.grdcCheck.Name = "grdcCheck";
			this.grdcCheck.Visible = true;
			this.grdcCheck.VisibleIndex = 0;
			this.grdcCheck.Width = 39;
			// 
			// grdcFassetNum
			// 
			this.grdcFassetNum.Caption = "固定资产代码";
			this.grdcFassetNum.FieldName = "FassetNum";
			this.grdcFassetNum.Name = "grdcFassetNum";
			this.grdcFassetNum.OptionsColumn.AllowFocus = false;
			this.grdcFassetNum.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.grdcFassetNum.Visible = true;
			this.grdcFassetNum.VisibleIndex = 1;
			this.grdcFassetNum.Width = 68;
			// 
			// grdcFassetname
			// 
			this.grdcFassetname.Caption = "固定资产名称";
			this.grdcFassetname.FieldName = "Fassetname";
			this.grdcFassetname.Name = "grdcFassetname";
			this.grdcFassetname.OptionsColumn.AllowFocus = false;
			this.grdcFassetname.Visible = true;
			this.grdcFassetname.VisibleIndex = 2;
			this.grdcFassetname.Width = 134;
			// 
			// grdcFservicedate
			// 
			this.grdcFservicedate.Caption = "入账日期";
			this.grdcFservicedate.FieldName = "Fservicedate";
			this.grdcFservicedate.Name = "grdcFservicedate";
			this.grdcFservicedate.Visible = true;
			this.grdcFservicedate.VisibleIndex = 3;
			this.grdcFservicedate.Width = 59;
			// 
			// repositoryItemCheckEdit11
			// 
			this.repositoryItemCheckEdit11.AutoHeight = false;
			this.repositoryItemCheckEdit11.Caption = "";
			this.repositoryItemCheckEdit11.Name = "repositoryItemCheckEdit11";
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												 new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(2, 68);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(113, 12);
			this.label15.TabIndex = 11;
			this.label15.Text = "固定资产税务类别：";
			// 
			// wpBargetMapping
			// 
			this.wpBargetMapping.Controls.Add(this.treBarget);
			this.wpBargetMapping.Controls.Add(this.label9);
			this.wpBargetMapping.Controls.Add(this.grdSubjectAll);
			this.wpBargetMapping.Controls.Add(this.label8);
			this.wpBargetMapping.Description = "左边显示的是本软件使用的税务指标，右边显示的是导入的财务软件会计科目，第一次使用时，系统会根据名称自动匹配；如果没有发现匹配科目，会用红字显示。";
			this.wpBargetMapping.Location = new System.Drawing.Point(0, 0);
			this.wpBargetMapping.Name = "wpBargetMapping";
			this.wpBargetMapping.Size = new System.Drawing.Size(428, 208);
			this.wpBargetMapping.TabIndex = 13;
			this.wpBargetMapping.Title = "对应税务指标";
			// 
			// treBarget
			// 
			this.treBarget.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treBarget.HideSelection = false;
			this.treBarget.ImageIndex = 0;
			this.treBarget.ImageList = this.imgTree;
			this.treBarget.Location = new System.Drawing.Point(2, 92);
			this.treBarget.Name = "treBarget";
			this.treBarget.SelectedImageIndex = 1;
			this.treBarget.Size = new System.Drawing.Size(270, 308);
			this.treBarget.TabIndex = 10;
			this.treBarget.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treBarget_AfterSelect);
			this.treBarget.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treBarget_BeforeSelect);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(336, 72);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(149, 12);
			this.label9.TabIndex = 9;
			this.label9.Text = "导入的财务软件会计科目：";
			// 
			// grdSubjectAll
			// 
			// 
			// grdSubjectAll.EmbeddedNavigator
			// 
			this.grdSubjectAll.EmbeddedNavigator.Name = "";
			this.grdSubjectAll.Location = new System.Drawing.Point(336, 90);
			this.grdSubjectAll.MainView = this.grdvSubjectAll;
			this.grdSubjectAll.Name = "grdSubjectAll";
			this.grdSubjectAll.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
																												  this.repositoryItemCheckEdit12});
			this.grdSubjectAll.Size = new System.Drawing.Size(302, 310);
			this.grdSubjectAll.TabIndex = 8;
			this.grdSubjectAll.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																										 this.grdvSubjectAll});
			// 
			// grdvSubjectAll
			// 
			this.grdvSubjectAll.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvSubjectAll.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvSubjectAll.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvSubjectAll.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvSubjectAll.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvSubjectAll.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
																								  this.gridColumn26,
																								  this.gridColumn27,
																								  this.gridColumn28});
			this.grdvSubjectAll.GridControl = this.grdSubjectAll;
			this.grdvSubjectAll.Name = "grdvSubjectAll";
			this.grdvSubjectAll.OptionsCustomization.AllowFilter = false;
			this.grdvSubjectAll.OptionsMenu.EnableColumnMenu = false;
			this.grdvSubjectAll.OptionsMenu.EnableFooterMenu = false;
			this.grdvSubjectAll.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvSubjectAll.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdvSubjectAll.OptionsView.ShowGroupPanel = false;
			this.grdvSubjectAll.OptionsView.ShowIndicator = false;
			this.grdvSubjectAll.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvSubjectAll_CellValueChanged);
			// 
			// gridColumn26
			// 
			this.gridColumn26.Caption = "选中";
			this.gridColumn26.FieldName = "BCheck";
			this.gridColumn26.Name = "gridColumn26";
			this.gridColumn26.Visible = true;
			this.gridColumn26.VisibleIndex = 0;
			// 
			// gridColumn27
			// 
			this.gridColumn27.Caption = "科目编码";
			this.gridColumn27.FieldName = "CSubjectCode";
			this.gridColumn27.Name = "gridColumn27";
			this.gridColumn27.OptionsColumn.AllowFocus = false;
			this.gridColumn27.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gridColumn27.Visible = true;
			this.gridColumn27.VisibleIndex = 1;
			// 
			// gridColumn28
			// 
			this.gridColumn28.Caption = "科目名称";
			this.gridColumn28.FieldName = "CSubjectName";
			this.gridColumn28.Name = "gridColumn28";
			this.gridColumn28.OptionsColumn.AllowFocus = false;
			this.gridColumn28.Visible = true;
			this.gridColumn28.VisibleIndex = 2;
			this.gridColumn28.Width = 193;
			// 
			// repositoryItemCheckEdit12
			// 
			this.repositoryItemCheckEdit12.AutoHeight = false;
			this.repositoryItemCheckEdit12.Caption = "";
			this.repositoryItemCheckEdit12.Name = "repositoryItemCheckEdit12";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(5, 70);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(53, 12);
			this.label8.TabIndex = 7;
			this.label8.Text = "税务指标";
			// 
			// FinChoiceForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(630, 452);
			this.Controls.Add(this.wizardDataImport);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "FinChoiceForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "财务数据导入";
			this.Load += new System.EventHandler(this.FinChoiceForm_Load);
			this.wizardDataImport.ResumeLayout(false);
			this.wpSubjectMapping.ResumeLayout(false);
			this.wpSubjectMapping.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabImport)).EndInit();
			this.tabImport.ResumeLayout(false);
			this.xtraTabPage6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdSubject1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubject1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
			this.xtraTabPage7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdSubject2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubject2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit7)).EndInit();
			this.xtraTabPage8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdSubject3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubject3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit8)).EndInit();
			this.xtraTabPage9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdSubject4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubject4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit9)).EndInit();
			this.xtraTabPage10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdSubject5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubject5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tabBargetData)).EndInit();
			this.tabBargetData.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdBarget1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvBarget1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdBarget2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvBarget2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdBarget3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvBarget3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
			this.xtraTabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdBarget4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvBarget4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
			this.xtraTabPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdBarget5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvBarget5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
			this.wpGDCon.ResumeLayout(false);
			this.wpGDCon.PerformLayout();
			this.wpCon.ResumeLayout(false);
			this.pnlText.ResumeLayout(false);
			this.pnlText.PerformLayout();
			this.pnlSql.ResumeLayout(false);
			this.pnlSql.PerformLayout();
			this.pnlAccess.ResumeLayout(false);
			this.pnlAccess.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.wpChoiceFin.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdFin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvFin)).EndInit();
			this.wpFAType.ResumeLayout(false);
			this.wpFAType.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdFACard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvFACard)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			this.wpBargetMapping.ResumeLayout(false);
			this.wpBargetMapping.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdSubjectAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvSubjectAll)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit12)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region 私有方法

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
		
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Rebuilds the capital-type tree from FindAllCapitalType and reloads m_CapitalMapping for
		/// the focused version. The reload replaces any unsaved edits in the earlier list, and each
		/// node's text is the type's ToString value.
		/// </summary>
		private void InitTreCapitalType()
		{
			// The version chosen on the first page is the key for the stored capital mappings.
			PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[this.grdvFin.FocusedRowHandle];
			this.treCapitalType.Nodes.Clear();

			m_CapitalMapping=PubDBClass.CapitalMapping.FindAllCapitalMapping(ApplicationConfig.AccYear,ApplicationConfig.EnpInfoID,fs.SoftWareVersion);
			
			IList lst=PubDBClass.CapitalMapping.FindAllCapitalType();
			for(int i=0;i<lst.Count;i++)
			{
				TreeNode tn=new TreeNode(lst[i].ToString());
				this.treCapitalType.Nodes.Add(tn);
			}

			if(this.treCapitalType.Nodes.Count>0)
			{
				// Preselects the first type so the card grid has a type to mark the checked cards
				// against.
				this.treCapitalType.SelectedNode=this.treCapitalType.Nodes[0]; 
			}
		}
		
		private void InitTreBarget()
		{
			this.treBarget.Nodes.Clear();

			// FindMXBargets receives the imported accounts and the current subject mapping, so the
			// tree depends on what was mapped on the previous page.
			m_BargetList=PubDBClass.FTBusModalBarget.FindMXBargets(ApplicationConfig.AccYear,m_lstAtt,m_SubjectImportAll,m_SubjectMapping);
			
			TreeNode tnParent=null;
			for(int i=0;i<m_BargetList.Count;i++)
			{
				PubDBClass.FTBusModalBarget fmb=(PubDBClass.FTBusModalBarget)m_BargetList[i];
				
				string strBargetCode=fmb.CBargetCode;

				// A five-character code starts a top-level node, and any other code becomes a
				// child of the most recent one. m_BargetList must therefore begin with a
				// five-character code, and each child must follow its parent.
				if(strBargetCode.Length==5)
				{
					tnParent=new TreeNode(fmb.CBargetName);
					this.treBarget.Nodes.Add(tnParent);
					tnParent.Tag=fmb;
				}
				else
				{
					TreeNode tn=new TreeNode(fmb.CBargetName);
					tn.Tag=fmb;
					tnParent.Nodes.Add(tn);
				}
			}

			// The first child is selected, not the first root, because treBarget_BeforeSelect
			// cancels the selection of top-level nodes.
			if(this.treBarget.Nodes.Count>0 && this.treBarget.Nodes[0].Nodes.Count>0)
			{
				this.treBarget.SelectedNode=this.treBarget.Nodes[0].Nodes[0];
			}
		}

		//通过财务软件的科目匹配的科目，找到对应的明细科目
		private string GetExpenseCodeList(string Code)
		{
			// Collects every imported code found under each import code mapped to the standard
			// code Code, in m_SubjectMapping order. These are joined with util.ListJoinEx for the
			// BargetValue SQL. A code with no mapping passes an empty list to the join.
			IList lstSubject=new System.Collections.ArrayList();
			for(int i=0;i<m_SubjectMapping.Count;i++)
			{
				PubDBClass.FTBusModalSubjectMapping fsm=(PubDBClass.FTBusModalSubjectMapping)m_SubjectMapping[i];
				if(fsm.CSubjectCode==Code)
				{
					for(int j=0;j<m_SubjectImportAll.Count;j++)
					{
						PubDBClass.FTBusModalSubject fs=(PubDBClass.FTBusModalSubject)m_SubjectImportAll[j];
						// Prefix match: a mapping to import code "6602" collects "6602", "660201",
						// "660202" and so on. Two mappings whose import codes share a prefix add
						// the same code twice.
						if(fs.CSubjectCode.StartsWith(fsm.CSubjectCodeImport))
						{
							lstSubject.Add(fs.CSubjectCode);
						}
					}
				}
			}

			return util.ListJoinEx(lstSubject);
		}
		#endregion

		#region 事件处理

		/// <summary>
		/// Loads the stored mappings and saved connection details for the chosen version, and
		/// shifts m_FinIndex into m_OldFinIndex.
		/// </summary>
		private void BeforeConPage(PubDBClass.FinSoftChoice fs)
		{
			// Reloading these two lists replaces any mapping edits made while another version was
			// selected.
			m_lsttfa=PubDBClass.FTBusPubDicTPToFinAccsub.FindAll(ApplicationConfig.AccYear,ApplicationConfig.EnpInfoID,fs.SoftWareVersion);
			m_SubjectMapping=PubDBClass.FTBusModalSubjectMapping.FindAllSubjectMapping(ApplicationConfig.AccYear,ApplicationConfig.EnpInfoID,fs.SoftWareVersion);

			// Saved details overwrite the descriptor defaults in fs, and a null result keeps the
			// descriptor values. Unlike the chooser branch of wizard1_BeforeSwitchPages, the
			// fixed-asset file and password are not copied here.
			PubDBClass.PTWADataImportInfo dii=PubDBClass.PTWADataImportInfo.FindDataImportInfo(ApplicationConfig.EnpInfoID.ToString(),fs.SoftWareVersion);
			if(dii!=null)
			{
				fs.DbFile=dii.DBFile;
				fs.SDbFile=dii.SDBFile;
				fs.Password=dii.Password;
				fs.SysPassword=dii.SysPassword;
				fs.Server=dii.Server;
				fs.UserID=dii.UserID;
				fs.SysCheck=(dii.SysCheck=="1");
			}

			m_OldFinIndex=m_FinIndex;
			m_FinIndex=this.grdvFin.FocusedRowHandle;
		}

		/// <summary>
		/// Shows the panel for fs.DataType and fills it from fs, and a DataType matching no branch
		/// changes nothing. It mirrors the wpCon branch of wizard1_BeforeSwitchPages, except that
		/// it does not hide pnlText for the two database types.
		/// </summary>
		private void InitConPage(PubDBClass.FinSoftChoice fs)
		{
			if(fs.DataType=="Access数据库")
			{
				this.pnlAccess.Visible=true;
				this.pnlSql.Visible=false;
				this.txtMDBFile.Text=fs.DbFile;
				this.txtPassword.Text=fs.Password;
				this.chklSys.Checked=fs.SysCheck;
				this.txtSysMDBFile.Text=fs.SDbFile;
				this.txtUserID.Text=fs.UserID;
				this.txtSysPassword.Text=fs.SysPassword;
				wpCon.Title=fs.Title;
				wpCon.Description=fs.Explain;
			}
			else if(fs.DataType=="SQL Server数据库")
			{
				this.pnlAccess.Visible=false;
				this.pnlSql.Visible=true;

				string[] servers=SqlLocator.GetServers();
		
				cbxServers.Items.Clear();

				for(int i=0;i<servers.Length;i++)
				{
					cbxServers.Items.Add(servers[i]);
				}
				// The first discovered server is preselected, and a saved server, if there is one,
				// replaces it below.
				if(cbxServers.Items.Count>0)
					cbxServers.SelectedIndex=0;
	

				if(!util.StringIsEmpty(fs.Server))	
				{
					// A saved server that discovery did not find is added, so the combo box can
					// still show it.
					if(util.StringArrayIndexOf(servers,fs.Server)==-1)
					{
						cbxServers.Items.Add(fs.Server);
					}
					cbxServers.Text=fs.Server;		
				}

				cbxDataBases.Text=fs.DbFile;

				this.chklSys.Checked=fs.SysCheck;			
				this.txtSqlUserID.Text=fs.UserID;
				this.txtSqlPassword.Text=fs.Password;
				// For SQL Server, SysCheck sets the authentication radios. It is also written to
				// chklSys, which sits on the hidden Access panel.
				this.radWindows.Checked=fs.SysCheck;
				this.radSQLServer.Checked=!fs.SysCheck;

				wpCon.Title=fs.Title;
				wpCon.Description=fs.Explain;
			}
			else if(fs.DataType=="2004文本文件")
			{
				// fs.Title overwrites this title a few lines below. The same happens in the 98
				// branch.
				wpCon.Title="选择财务数据文件路径";

				this.pnlAccess.Visible=false;
				this.pnlSql.Visible=false;
				this.pnlText.Visible=true;							
				this.labTextTitle.Text="财务数据文件路径：";
				
				wpCon.Title=fs.Title;
				wpCon.Description=fs.Explain;
				this.txtTextPath.Text=fs.DbFile;

			}
			else if(fs.DataType=="98文本文件")
			{
				wpCon.Title="选择财务数据文件";

				this.pnlAccess.Visible=false;
				this.pnlSql.Visible=false;
				this.pnlText.Visible=true;							
				this.labTextTitle.Text="财务数据文件：";
				
				wpCon.Title=fs.Title;
				wpCon.Description=fs.Explain;
				this.txtTextPath.Text=fs.DbFile;
			}
		}

		/// <summary>
		/// Returns null when the connection or path is usable and the subject mapping has been
		/// built. Otherwise it returns the error text.
		/// </summary>
		private string AfterConPage(PubDBClass.FinSoftChoice fs,Wizards.Wizard.BeforeSwitchPagesEventArgs e)
		{
			string strResult=null;
			if(fs.DataType=="Access数据库")
			{
				// TestDataBase also copies the controls into fs and resolves the descriptor SQL,
				// which the subject mapping built at the end of this method relies on.
				strResult=this.TestDataBase();
				if(strResult!=null)
				{
					// The user sees only the dialog's message. The exception text goes back to the
					// caller, and InitgrdFin only tests it for null.
					PeldaLin.GARVODOR.MsgService.MessageDialog.Show(1070423,new object[0]);
					// NewIndex 1 sends the wizard back to the connection page, which is second in
					// the full page list.
					if(e!=null)
						e.NewIndex=1;
					return strResult;
				}
			}
			else if(fs.DataType=="SQL Server数据库")
			{
				strResult=this.TestDataBase();
				if(strResult!=null)
				{
					PeldaLin.GARVODOR.MsgService.MessageDialog.Show(1070424,new object[0]);
					if(e!=null)
						e.NewIndex=1;
					return strResult;
				}
			}
			else if(fs.DataType=="2004文本文件")
			{
				// Text formats are only checked for existence here, never opened: a folder for the
				// 2004 format and a file for the 98 format.
				if(this.txtTextPath.Text.Length==0)
				{
					strResult="请输入财务数据文件路径！";
					
					// txtTextPath is read directly. On the preselection path InitConPage has just
					// filled it from fs.DbFile, so both hold the same value.
					util.ShowInfoMessage("导入财务软件连接参数不正确，请重新设置！");
					if(e!=null)
						e.NewIndex=1;
					return strResult;
				}

				if(!System.IO.Directory.Exists(this.txtTextPath.Text))
				{
					strResult="财务数据文件路径不合法，请重新选择！";
					
					util.ShowInfoMessage("导入财务软件连接参数不正确，请重新设置！");
					if(e!=null)
						e.NewIndex=1;

					return strResult;
				}

			}
			else if(fs.DataType=="98文本文件")
			{
				if(this.txtTextPath.Text.Length==0)
				{
					strResult="请输入财务数据文件！";
					
					util.ShowInfoMessage("导入财务软件连接参数不正确，请重新设置！");
					if(e!=null)
						e.NewIndex=1;
					return strResult;
				}

				if(!System.IO.File.Exists(this.txtTextPath.Text))
				{
					strResult="财务数据文件不合法，请重新选择！";
					
					util.ShowInfoMessage("导入财务软件连接参数不正确，请重新设置！");
					if(e!=null)
						e.NewIndex=1;

					return strResult;
				}
			}

			// This is reached only when the connection checks pass. A null result means the
			// mapping pages are populated.
			InitSubjectMapping(fs,e);
			return strResult;
		}

		/// <summary>
		/// Prepares the fixed-asset page. When there is nothing to classify, it runs the import at
		/// once and advances e.NewIndex past the page. e must not be null here, because both skip
		/// branches write e.NewIndex.
		/// </summary>
		private void InitFAPage(PubDBClass.FinSoftChoice fs, Wizards.Wizard.BeforeSwitchPagesEventArgs e)
		{
			#region  98数据导入实现，不支持选择固定资产
			// Text imports have no fixed-asset cards, so the FA page is skipped and the import
			// runs at once. Unlike the finish-page branch, this does not call SetSubjectData or
			// substitute the BargetValue placeholders.
			if(fs.DataType=="98文本文件" || fs.DataType=="2004文本文件")
			{
				e.NewIndex+=1;
				string strError=null;
				// Text imports reload m_CapitalMapping here because InitTreCapitalType, which
				// loads it on the other path, is not reached.
				m_CapitalMapping=PubDBClass.CapitalMapping.FindAllCapitalMapping(ApplicationConfig.AccYear,ApplicationConfig.EnpInfoID,fs.SoftWareVersion);

				AviProgressForm.ShowProgress("系统正在导入数据，请稍侯...",true,"");
				try
				{
					AviProgressForm.SetTitle("系统正在导入数据，请稍侯...");
					strError=PubDBClass.FTBusModalSubject.SetBargetData(m_lstAtt,m_SubjectMapping,m_lsttfa,m_SubjectImportAll,m_CapitalMapping,fs);
					
				}
				finally
				{
					AviProgressForm.CloseProgress();
				}

				if(strError==null)
				{
					wpFinish.Title="财务数据导入成功！";
					// SetEnterPTaxBuilded(0) is called only when SetBargetData returned no error.
					// A failure instead shows its message as the finish page description.
					bizserv.SetEnterPTaxBuilded(0);
				}
				else
				{
					wpFinish.Title="财务数据导入失败！";
					wpFinish.Description=strError;
				}

				return;
			}
			#endregion
			
			// The connection is opened only around loading the capital types and cards, and is
			// closed in finally.
			IDbConnection connection = new OleDbConnection(fs.ConnectionString);
			connection.Open();

			//固定资产税务类别
			try
			{
				InitTreCapitalType();

				this.m_CapitalAll=PubDBClass.FACard.FindFACard(fs);
			
				this.grdFACard.DataSource=m_CapitalAll;
	
				if(this.treCapitalType.SelectedNode!=null)
				{
					this.treCapitalType.SelectedNode=this.treCapitalType.SelectedNode;
				}
				else if(this.treCapitalType.Nodes.Count>0)
				{
					this.treCapitalType.SelectedNode=this.treCapitalType.Nodes[0];
				}
			}
			finally
			{
				connection.Close();
			}

			// With no cards to classify, the FA page is skipped and the import runs in the same
			// way.
			if(this.m_CapitalAll.Count==0)
			{
				// m_CapitalMapping here is the list InitTreCapitalType just loaded, so stored
				// fixed-asset mappings still go into this early import.
				e.NewIndex+=1;
				string strError=null;
				AviProgressForm.ShowProgress("系统正在导入数据，请稍侯...",true,"");
				try
				{
					AviProgressForm.SetTitle("系统正在导入数据，请稍侯...");
					strError=PubDBClass.FTBusModalSubject.SetBargetData(m_lstAtt,m_SubjectMapping,m_lsttfa,m_SubjectImportAll,m_CapitalMapping,fs);
					
				}
				finally
				{
					AviProgressForm.CloseProgress();
				}

				if(strError==null)
				{
					wpFinish.Title="财务数据导入成功！";
					bizserv.SetEnterPTaxBuilded(0);
				}
				else
				{
					wpFinish.Title="财务数据导入失败！";
					wpFinish.Description=strError;
				}
			}
		}

		/// <summary>
		/// Reads the imported chart of accounts as five category lists, binds them to the
		/// right-hand tabs, lets SubjectMapping pair them with the standard lists, and flattens
		/// them into m_SubjectImportAll. A DataType matching no branch leaves m_SubjectImport as it
		/// was.
		/// </summary>
		private void InitSubjectMapping(PubDBClass.FinSoftChoice fs,Wizards.Wizard.BeforeSwitchPagesEventArgs e)
		{
			
			if(fs.DataType=="Access数据库")
			{
				IDbConnection connectionSub = new OleDbConnection(fs.ConnectionString);
				// Opened with the string that GetConnection stored on fs during the last
				// TestDataBase call.
				connectionSub.Open();

				// levels[0] is used later as the length of a first-level account code.
				string strLevels=util.StringJoin(fs.Levels);
				int[] levels=JalraDex.util.util.GetRulesEx(strLevels);

				m_SubjectImport=PubDBClass.FTBusModalSubject.FindSubject(connectionSub,fs.GlAccCodeField,fs.GlAccNameField,fs.GlAccTableName,levels,fs.GlAccSeparator);
				// FindSubject must return at least five lists. Indices 0 to 4 follow the tab
				// order: assets, liabilities, equity, cost, profit and loss.
				this.grdSubject1.DataSource=m_SubjectImport[0];
				this.grdSubject2.DataSource=m_SubjectImport[1];
				this.grdSubject3.DataSource=m_SubjectImport[2];
				this.grdSubject4.DataSource=m_SubjectImport[3];
				this.grdSubject5.DataSource=m_SubjectImport[4];
			
				connectionSub.Close();
			}
			else if(fs.DataType=="SQL Server数据库")
			{
				IDbConnection connectionSub = new OleDbConnection(fs.ConnectionString);
				connectionSub.Open();

				string strLevels=util.StringJoin(fs.Levels);
				int[] levels=JalraDex.util.util.GetRulesEx(strLevels);

				m_SubjectImport=PubDBClass.FTBusModalSubject.FindSubject(connectionSub,fs.GlAccCodeField,fs.GlAccNameField,fs.GlAccTableName,levels,fs.GlAccSeparator);
				// Setting null first makes grdSubject1 drop its old binding before the new list is
				// assigned.
				this.grdSubject1.DataSource=null;
				this.grdSubject1.DataSource=m_SubjectImport[0];
				this.grdSubject2.DataSource=m_SubjectImport[1];
				this.grdSubject3.DataSource=m_SubjectImport[2];
				this.grdSubject4.DataSource=m_SubjectImport[3];
				this.grdSubject5.DataSource=m_SubjectImport[4];
			
				connectionSub.Close();
			}
			else if(fs.DataType=="98文本文件")
			{
				// Text formats read from the path in the box, not from fs.DbFile.
				m_SubjectImport=PubDBClass.FTBusModalSubject.FindText98Subject(txtTextPath.Text,fs);
				this.grdSubject1.DataSource=m_SubjectImport[0];
				this.grdSubject2.DataSource=m_SubjectImport[1];
				this.grdSubject3.DataSource=m_SubjectImport[2];
				this.grdSubject4.DataSource=m_SubjectImport[3];
				this.grdSubject5.DataSource=m_SubjectImport[4];

			}
			else if(fs.DataType=="2004文本文件")
			{
				m_SubjectImport=PubDBClass.FTBusModalSubject.FindText2004Subject(txtTextPath.Text,fs);
				this.grdSubject1.DataSource=m_SubjectImport[0];
				this.grdSubject2.DataSource=m_SubjectImport[1];
				this.grdSubject3.DataSource=m_SubjectImport[2];
				this.grdSubject4.DataSource=m_SubjectImport[3];
				this.grdSubject5.DataSource=m_SubjectImport[4];

			}
			// Runs after the five import lists are bound, with the standard lists in the same
			// category order.
			PubDBClass.FTBusModalSubject.SubjectMapping(m_SubjectList,m_SubjectImport,m_SubjectMapping);

			// A flat copy of all imported subjects in category order, used for the prefix lookups
			// and the import.
			m_SubjectImportAll=new ArrayList();
			for(int i=0;i<m_SubjectImport.Count;i++)
			{
				IList lst=(IList)m_SubjectImport[i];
				for(int j=0;j<lst.Count;j++)
				{
					m_SubjectImportAll.Add(lst[j]);
				}
			}

			// Marks the right-hand grids for the subject focused on the left. The handler ignores
			// both arguments.
			this.tabBargetData_SelectedPageChanged(null,null);
		}

		/// <summary>
		/// The first if-chain validates or reloads state for the page being left. The second
		/// prepares the page being entered and may change e.NewIndex to skip pages. Pages are
		/// compared by reference, but index arithmetic such as e.NewIndex-=1 counts in the current
		/// page list.
		/// </summary>
		private void wizard1_BeforeSwitchPages(object sender, Wizards.Wizard.BeforeSwitchPagesEventArgs e)
		{
				// PageNew is taken before any branch adjusts e.NewIndex, so it keeps naming the
				// requested page after a skip. fs is read from the chooser's focused row on every
				// switch, so changing that row changes which entry later pages use.
				Wizards.WizardPage PageNew=this.wizardDataImport.Pages[e.NewIndex];
				Wizards.WizardPage PageOld=this.wizardDataImport.Pages[e.OldIndex];
				
				//将要离开数据库连接界面
				PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[this.grdvFin.FocusedRowHandle];

				// Validation on leaving a page and preparation of the new page are separate
				// if-chains; a switch refused on leaving does not prepare the new page.
				if(PageOld==this.wpCon && e.NewIndex > e.OldIndex)
				{
					// For the database types TestDataBase repeats this copy. For the text types
					// this is where the path reaches fs.DbFile, which the import reads.
					TextToObject();
					if(fs.DataType=="Access数据库")
					{
						string strResult=this.TestDataBase();
						if(strResult!=null)
						{
							util.ShowErrorMessage("测试连接失败："+strResult);
							e.Cancel=true;
						}
					}
					else if(fs.DataType=="SQL Server数据库")
					{
						string strResult=this.TestDataBase();
						if(strResult!=null)
						{
							util.ShowErrorMessage("测试连接失败："+strResult);
							e.Cancel=true;
						}
					}
					else if(fs.DataType=="2004文本文件")
					{
						if(this.txtTextPath.Text.Length==0)
						{
							util.ShowInfoMessage("请输入财务数据文件路径！");
							this.txtTextPath.Focus();
							// Cancelling keeps the user on the connection page until a usable path
							// is entered.
							e.Cancel=true;
						}

						// Both checks run even when the first fails. An empty path also fails
						// Directory.Exists, so two messages appear.
						if(!System.IO.Directory.Exists(this.txtTextPath.Text))
						{
							util.ShowInfoMessage("财务数据文件路径不合法，请重新选择！");
							this.txtTextPath.Focus();
							e.Cancel=true;
						}
					}
					else if(fs.DataType=="98文本文件")
					{
						if(this.txtTextPath.Text.Length==0)
						{
							util.ShowInfoMessage("请输入财务数据文件！");
							this.txtTextPath.Focus();
							e.Cancel=true;
						}

						// As above, an empty name also fails File.Exists, so both messages are
						// shown.
						if(!System.IO.File.Exists(this.txtTextPath.Text))
						{
							util.ShowInfoMessage("财务数据文件不合法，请重新选择！");
							this.txtTextPath.Focus();
							e.Cancel=true;
						}
					}
				}
				else if(PageOld==this.wpChoiceFin)
				{
					// Leaving the chooser in either direction reloads the stored mappings and
					// saved connection details for the chosen version, including the fixed-asset
					// database fields.
					m_lsttfa=PubDBClass.FTBusPubDicTPToFinAccsub.FindAll(ApplicationConfig.AccYear,ApplicationConfig.EnpInfoID,fs.SoftWareVersion);
					m_SubjectMapping=PubDBClass.FTBusModalSubjectMapping.FindAllSubjectMapping(ApplicationConfig.AccYear,ApplicationConfig.EnpInfoID,fs.SoftWareVersion);

					PubDBClass.PTWADataImportInfo dii=PubDBClass.PTWADataImportInfo.FindDataImportInfo(ApplicationConfig.EnpInfoID.ToString(),fs.SoftWareVersion);
					if(dii!=null)
					{
						fs.DbFile=dii.DBFile;
						fs.SDbFile=dii.SDBFile;
						fs.Password=dii.Password;
						fs.SysPassword=dii.SysPassword;
						fs.Server=dii.Server;
						fs.UserID=dii.UserID;
						fs.SysCheck=(dii.SysCheck=="1");
						fs.CGDDBFile=dii.CGDDBFile;
						fs.CGDPassword=dii.CGDPassword;
					}
				}
				else if(PageNew==this.wpBargetMapping && e.NewIndex < e.OldIndex)
				{
					// Going back onto an empty indicator page steps one page further back.
					if(this.treBarget.Nodes.Count==0)
					{
						// With an empty tree, the second chain also sets SelectedPage to
						// wpSubjectMapping during this same switch.
						e.NewIndex-=1;
					}
				}
				else if(PageNew==this.wpGDCon && e.NewIndex < e.OldIndex)
				{
					// An empty CGDPassword is what marks the fixed-asset database as absent, so
					// that page is skipped in both directions.
					if(util.StringIsEmpty(fs.CGDPassword))
					{
						// Going back from subject mapping with no fixed-asset database lands on
						// wpCon.
						e.NewIndex-=1;
					}
				}
				else if(PageOld==this.wpGDCon && e.NewIndex > e.OldIndex)
				{
					// TestGDDataBase first copies the two boxes into fs, so a successful test also
					// keeps them for the import.
					string strResult=this.TestGDDataBase();
					if(strResult!=null)
					{
						util.ShowErrorMessage("测试连接失败："+strResult);
						e.Cancel=true;
					}
				}

				if(e.Cancel)
					return;

				//将要进入数据库连接页面
				if(PageNew==this.wpCon)
				{
					// The same setup as InitConPage, except that pnlText is hidden here. A saved
					// server that discovery did not find is set only as the combo text and not
					// added to the list.
					if(fs.DataType=="Access数据库")
					{
						this.pnlAccess.Visible=true;
						this.pnlText.Visible=false;
						this.pnlSql.Visible=false;
						this.txtMDBFile.Text=fs.DbFile;
						this.txtPassword.Text=fs.Password;
						this.chklSys.Checked=fs.SysCheck;
						this.txtSysMDBFile.Text=fs.SDbFile;
						this.txtUserID.Text=fs.UserID;
						this.txtSysPassword.Text=fs.SysPassword;
						wpCon.Title=fs.Title;
						wpCon.Description=fs.Explain;
					}
					else if(fs.DataType=="SQL Server数据库")
					{
						this.pnlAccess.Visible=false;
						this.pnlText.Visible=false;
						this.pnlSql.Visible=true;

						string[] servers=SqlLocator.GetServers();
		
						this.cbxServers.Items.Clear();
						for(int i=0;i<servers.Length;i++)
						{
							cbxServers.Items.Add(servers[i]);
						}
						if(cbxServers.Items.Count>0)
							cbxServers.SelectedIndex=0;
	

						if(!util.StringIsEmpty(fs.Server))	
						{
							cbxServers.Text=fs.Server;		
						}

						this.cbxDataBases.Text=fs.DbFile;

						this.chklSys.Checked=fs.SysCheck;			
						this.txtSqlUserID.Text=fs.UserID;
						this.txtSqlPassword.Text=fs.Password;
						this.radWindows.Checked=fs.SysCheck;
						this.radSQLServer.Checked=!fs.SysCheck;

						wpCon.Title=fs.Title;
						wpCon.Description=fs.Explain;
					}
					else if(fs.DataType=="2004文本文件")
					{
						wpCon.Title="选择财务数据文件路径";

						this.pnlAccess.Visible=false;
						this.pnlSql.Visible=false;
						this.pnlText.Visible=true;							
						this.labTextTitle.Text="财务数据文件路径：";
				
						wpCon.Title=fs.Title;
						wpCon.Description=fs.Explain;
						this.txtTextPath.Text=fs.DbFile;

					}
					else if(fs.DataType=="98文本文件")
					{
						wpCon.Title="选择财务数据文件";

						this.pnlAccess.Visible=false;
						this.pnlSql.Visible=false;
						this.pnlText.Visible=true;							
						this.labTextTitle.Text="财务数据文件：";
				
						wpCon.Title=fs.Title;
						wpCon.Description=fs.Explain;
						this.txtTextPath.Text=fs.DbFile;

					}
				}
				else if(PageNew==this.wpGDCon && e.NewIndex > e.OldIndex)
				{
					//没有固定资产子系统直接跳过
					if(util.StringIsEmpty(fs.CGDPassword))
					{
						// Skipping ahead to subject mapping means its preparation must run here,
						// because the subject-mapping branch below is not reached for this switch.
						e.NewIndex+=1;
						this.InitSubjectMapping(fs,e);
					}
					else
					{
						// Shows the fixed-asset database details loaded when the chooser page was
						// left.
						this.txtGDDBFile.Text=fs.CGDDBFile;
						this.txtGDPassword.Text=fs.CGDPassword;
					}
				}
				else if(PageNew==this.wpSubjectMapping && e.NewIndex > e.OldIndex)
				{				
					InitSubjectMapping(fs,e);					
				}
				else if(PageNew==this.wpBargetMapping && e.NewIndex > e.OldIndex)
				{				
					// The tree is rebuilt on every forward arrival, so it reflects mapping changes
					// made on the subject page.
					InitTreBarget();

					//税务指标没有匹配，直接跳过
					if(this.treBarget.Nodes.Count==0)
					{
						// With no indicators to map, the FA page is prepared at once. InitFAPage
						// can advance NewIndex once more, past the FA page.
						e.NewIndex+=1;
						this.InitFAPage(fs,e);
					}
					else
					{
						// Fills the right grid for the node InitTreBarget preselected. The handler
						// reads SelectedNode, not its arguments.
						this.treBarget_AfterSelect(null,null);
					}
				}
				else if(PageNew==this.wpBargetMapping && e.NewIndex < e.OldIndex)
				{
					//税务指标没有匹配，直接跳过
					if(this.treBarget.Nodes.Count==0)
					{
						//退回对应会计科目界面
						this.wizardDataImport.SelectedPage=wpSubjectMapping;
					}
				}
				else if(PageNew==this.wpFAType && e.NewIndex > e.OldIndex)
				{
					// InitFAPage can move NewIndex on to wpFinish and run the import itself.
					// PageNew is still wpFAType, so the wpFinish branch below does not run on this
					// switch.
					this.InitFAPage(fs,e);
				}
				else if(PageNew==this.wpFinish)
				{
					//将财务软件的科目匹配的科目查找出来
					string str5502=this.GetExpenseCodeList("5502");
					// Each list holds the imported codes mapped to one fixed standard code. The
					// Replace calls below decide which placeholder each list fills.
					string str5501=this.GetExpenseCodeList("5501");
					string str1603=this.GetExpenseCodeList("1603");
					string str4105=this.GetExpenseCodeList("4105");
					for(int i=0;i<fs.BargetValueList.Count;i++)
					{
						PubDBClass.BargetValue bv=(PubDBClass.BargetValue)fs.BargetValueList[i];
						// The placeholders are replaced inside the BargetValue objects themselves.
						// A later arrival at this page finds them already substituted.
						bv.Sql=bv.Sql.Replace("@Year",ApplicationConfig.AccYear);
						bv.Sql=bv.Sql.Replace("@STARTPERIOD",fs.StartPeriod);
						bv.Sql=bv.Sql.Replace("@GLExpenseCodeList",str5502);
						bv.Sql=bv.Sql.Replace("@YYExpenseCodeList",str5501);
						bv.Sql=bv.Sql.Replace("@ZZExpenseCodeList",str4105);
						bv.Sql=bv.Sql.Replace("@ZJExpenseCodeList",str1603);
					}

					string strError=null;
					AviProgressForm.ShowProgress("系统正在准备导入数据，请稍侯...",true,"");
					try
					{
						// Subject data is written before the tax-indicator data that is built from
						// the same m_SubjectImportAll.
						PubDBClass.FTBusModalSubject.SetSubjectData(m_SubjectImportAll,fs);
						AviProgressForm.SetTitle("系统正在导入数据，请稍侯...");
						strError=PubDBClass.FTBusModalSubject.SetBargetData(m_lstAtt,m_SubjectMapping,m_lsttfa,m_SubjectImportAll,m_CapitalMapping,fs);
					}
					finally
					{
						AviProgressForm.CloseProgress();
					}

					if(strError==null)
					{
						wpFinish.Title="财务数据导入成功！";
						bizserv.SetEnterPTaxBuilded(0);
					}
					else
					{
						wpFinish.Title="财务数据导入失败！";
						wpFinish.Description=strError;
					}
				}
		}

		/// <summary>
		/// The workgroup fields are editable only while the box is checked.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			this.txtSysMDBFile.Enabled=this.chklSys.Checked;
			this.txtUserID.Enabled=this.chklSys.Checked;
			this.txtSysPassword.Enabled=this.chklSys.Checked;						
			this.btnChoiceSysMDb.Enabled=this.chklSys.Checked;	
		}
		
		/// <summary>
		/// Copies the wpCon controls for the focused entry's DataType into its FinSoftChoice.
		/// Controls on the other panels are ignored.
		/// </summary>
		private void TextToObject()
		{
			PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[this.grdvFin.FocusedRowHandle];

			if(fs.DataType=="Access数据库")
			{
				fs.DbFile=this.txtMDBFile.Text;
				fs.Password=this.txtPassword.Text;
				fs.SysCheck=this.chklSys.Checked;

				// The workgroup fields are copied even when the box is unchecked, and
				// GetConnection then leaves them out.
				fs.SDbFile=this.txtSysMDBFile.Text;
				fs.UserID=this.txtUserID.Text;
				fs.SysPassword=this.txtSysPassword.Text;
			}
			else if(fs.DataType=="SQL Server数据库")
			{
				fs.DbFile=this.cbxDataBases.Text;
				fs.Server=this.cbxServers.Text;
				// SysCheck is reused here to carry the Windows-authentication choice, and
				// GetConnection reads it that way.
				fs.SysCheck=this.radWindows.Checked;

				fs.UserID=this.txtSqlUserID.Text;

				fs.Password=this.txtSqlPassword.Text;
			}
			else if(fs.DataType=="2004文本文件")
			{
				fs.DbFile=this.txtTextPath.Text;
			}
			else if(fs.DataType=="98文本文件")
			{
				fs.DbFile=this.txtTextPath.Text;
			}
		}

		/// <summary>
		/// Builds fs.GDConnectionString from the fixed-asset file and password. For any DataType
		/// other than Access, the stored string is returned unchanged.
		/// </summary>
		private IDbConnection GetGDConnection()
		{
			PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[this.grdvFin.FocusedRowHandle];

			if(fs.DataType=="Access数据库")
			{
				fs.GDConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" 
					+ fs.CGDDBFile;

				// Opens the fixed-asset database read-only as Admin.
				fs.GDConnectionString += ";Mode=Read;User ID=Admin";
				if(fs.CGDPassword.Length>0)
					fs.GDConnectionString += ";Jet OLEDB:database Password=" + fs.CGDPassword;
			}

			return new OleDbConnection(fs.GDConnectionString);
		}
		/// <summary>
		/// Rebuilds fs.ConnectionString on every call and stores it on fs. InitSubjectMapping and
		/// InitFAPage open that stored string directly rather than calling this method.
		/// </summary>
		private IDbConnection GetConnection()
		{
			PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[this.grdvFin.FocusedRowHandle];

			if(fs.DataType=="Access数据库")
			{
				// Example: DbFile "a.mdb" with the workgroup box unchecked gives
				// "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=a.mdb;Mode=Read;User ID=Admin".
				// The database password clause is added when Password is not empty.
				fs.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" 
					+ fs.DbFile;

				// With the workgroup box checked, the Access database opens through the chosen
				// system database with its own user and password. Otherwise it opens as Admin with
				// the optional database password. Both forms use Mode=Read.
				if(fs.SysCheck)
				{
					fs.ConnectionString+= ";Jet OLEDB:System database=" + fs.SDbFile
						+ ";Mode=Read";
					if(fs.UserID.Length>0)
						fs.ConnectionString += ";User ID=" + fs.UserID;
					if(fs.SysPassword.Length>0)
						fs.ConnectionString += ";Password=" + fs.SysPassword;
				}
				else
				{
					fs.ConnectionString += ";Mode=Read;User ID=Admin";
					if(fs.Password.Length>0)
						fs.ConnectionString += ";Jet OLEDB:database Password=" + fs.Password;
				}
			}
			else if(fs.DataType=="SQL Server数据库")
			{
				// For SQL Server, SysCheck holds the Windows-authentication radio choice set in
				// TextToObject, and here it selects SSPI. For Access, the same field means the
				// workgroup box.
				if(fs.SysCheck)
				{
					// Example: server S and database D give "Provider=SQLOLEDB;Integrated
					// Security=SSPI;Persist Security Info=False;Data Source=S;Initial Catalog=D".
					fs.ConnectionString = "Provider=SQLOLEDB;Integrated Security=SSPI;"
						+"Persist Security Info=False;"							
						+"Data Source=" + fs.Server + ";Initial Catalog=" + fs.DbFile;
				}
				else
				{
					// With a SQL login, the User ID and Password clauses are added only when they
					// are not empty.
					fs.ConnectionString = "Provider=SQLOLEDB;Persist Security Info=True;";							
					fs.ConnectionString +="Initial Catalog=" + fs.DbFile  + ";Data Source=" + fs.Server ;
					if(fs.UserID.Length>0)
						fs.ConnectionString += ";User ID=" + fs.UserID;
					if(fs.Password.Length>0)
						fs.ConnectionString += ";Password=" + fs.Password;
				}								
			}
			
			// For the text types ConnectionString is not rebuilt, so the returned connection uses
			// whatever string fs already held.
			return new OleDbConnection(fs.ConnectionString);
		}

		/// <summary>
		/// Returns null when the fixed-asset database opens, otherwise the exception message. An
		/// exception from Close after a successful Open is also reported as a failure.
		/// </summary>
		private string TestGDDataBase()
		{
			PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[this.grdvFin.FocusedRowHandle];

			fs.CGDDBFile=txtGDDBFile.Text;
			fs.CGDPassword=txtGDPassword.Text;

			IDbConnection connection=GetGDConnection();
			try
			{
				connection.Open();
				connection.Close();
				return null;
			}
			catch(Exception ex)
			{
				return ex.Message;
			}
		}
		
		/// <summary>
		/// Fills the selected FinSoftChoice from the page controls, then opens a connection and
		/// resolves the descriptor values against it. It returns null on success or the exception
		/// message on failure. On success fs.ConnectionString, StartPeriod, Levels, BaseCy,
		/// MaxPeriod and the SQL templates are ready for the later pages, so this must run before
		/// InitSubjectMapping or InitFAPage.
		/// </summary>
		private string TestDataBase()
		{
			TextToObject();
			PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[this.grdvFin.FocusedRowHandle];

			IDbConnection connection=GetConnection();
			try
			{
				connection.Open();

				if(fs.StartPeriod!=null)
				{
					// A descriptor value that starts with lower-case "select" is run as a query,
					// and its text is overwritten with the result. Later calls then see the
					// result, not the query, and the query is not run again.
					if(fs.StartPeriod.StartsWith("select"))
					{
						fs.StartPeriod=JalraDex.util.DataUtil.GetSFromSQL(connection,fs.StartPeriod);
					}
				}
				else
				{
					fs.StartPeriod="";
				}
				
				if(fs.Levels==null)
				{
					fs.Levels="";
				}
				else if(fs.Levels.StartsWith("select"))
				{
					// ClearBlank runs only on a queried LEVELS value. A literal one is used as
					// written.
					fs.Levels=JalraDex.util.DataUtil.GetSFromSQL(connection,fs.Levels);
					fs.Levels=JalraDex.util.util.ClearBlank(fs.Levels);
				}

				if(fs.BaseCy==null)
				{
					fs.BaseCy="";
				}
				else if(fs.BaseCy.StartsWith("select"))
				{
					fs.BaseCy=JalraDex.util.DataUtil.GetSFromSQL(connection,fs.BaseCy);
				}


				// MaxPeriod is the highest period stored for the account year. With GlBalPField
				// "P", GlBalTableName "T", GlBalYField "Y" and AccYear "N", this builds "select
				// Max(P) from T where Y=N". With no year field, the where clause is left off.
				string strSql="select Max(" + fs.GlBalPField + ") from " + fs.GlBalTableName;
				if(!util.StringIsEmpty(fs.GlBalYField))
					strSql+=" where " + fs.GlBalYField + "=" + ApplicationConfig.AccYear;
				fs.MaxPeriod=JalraDex.util.DataUtil.GetSFromSQL(connection,strSql);

				if(!util.StringIsEmpty(fs.GlBalFilter))
				{
					// Placeholders are replaced in the stored strings. Once one test succeeds, no
					// placeholders are left for a later test to fill.
					fs.GlBalFilter=fs.GlBalFilter.Replace("@BASECY",fs.BaseCy);
				}

				if(!util.StringIsEmpty(fs.GlBeginBalSql))
				{
					fs.GlBeginBalSql=fs.GlBeginBalSql.Replace("@Year",ApplicationConfig.AccYear);
					fs.GlBeginBalSql=fs.GlBeginBalSql.Replace("@BASECY",fs.BaseCy);
				}
				
				if(!util.StringIsEmpty(fs.GlYtdSql))
				{
					fs.GlYtdSql=fs.GlYtdSql.Replace("@Year",ApplicationConfig.AccYear);
					fs.GlYtdSql=fs.GlYtdSql.Replace("@MaxPeriod",fs.MaxPeriod);
					fs.GlYtdSql=fs.GlYtdSql.Replace("@BASECY",fs.BaseCy);
				}


				connection.Close();
				return null;
			}
			catch(Exception ex)
			{
				// Values resolved before the failing step stay in fs, so a later call starts from
				// partly resolved data.
				return ex.Message;
			}
		}

		/// <summary>
		/// Both test buttons use this handler. It only reports the result and does not block the
		/// wizard.
		/// </summary>
		private void btnTest_Click(object sender, System.EventArgs e)
		{
			string strError=TestDataBase();
			if(strError==null)
			{
				util.ShowInfoMessage("测试连接成功！");
			}
			else
			{
				util.ShowErrorMessage("测试连接失败："+strError);
			}
		}

		private void btnChoiceTextPath_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog of=new OpenFileDialog();
			PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[this.grdvFin.FocusedRowHandle];

			// The 2004 format takes a folder and the 98 format takes a single file. These match
			// the Directory.Exists and File.Exists checks.
			if(fs.DataType=="2004文本文件")
			{
				folderBrowserDialog.Description="请选择2004标准数据文件路径";
				if(this.folderBrowserDialog.ShowDialog()==DialogResult.OK)
				{
					this.txtTextPath.Text=folderBrowserDialog.SelectedPath;
				}
			}
			else if(fs.DataType=="98文本文件")
			{
				of.DefaultExt="ini";
				of.Filter = "98标准格式文件 Files (*.ini)|*.ini|All Files (*.*)|*.*"; 
				of.CheckFileExists=true;
				if(of.ShowDialog() == DialogResult.OK && of.FileName!=null)
				{
					this.txtTextPath.Text=of.FileName;
				}
			}
		}

		//科目映射
		public void SubjectMapping(string cSubjectCode, IList SubjectImportList, IList SubjectMappingList)
		{
			// Clears every imported check first, then checks the imported subjects mapped to
			// cSubjectCode. Only the first match moves the tab and row focus. Tab page i of
			// tabImport must hold its grid as Controls[0], in the same order as SubjectImportList.
			DevExpress.XtraGrid.Views.Grid.GridView view=this.grdvSubject1;
			bool BOnlyOnce=false;
			//清除标记
			for(int i=0;i<SubjectImportList.Count;i++)
			{
				IList lst=(IList)SubjectImportList[i];
				for(int j=0;j<lst.Count;j++)
				{
					PubDBClass.FTBusModalSubject fs=(PubDBClass.FTBusModalSubject)lst[j];
					fs.BCheck=false;
				}

				// SubjectImportList must not have more lists than tabImport has pages.
				DevExpress.XtraGrid.GridControl grid=(DevExpress.XtraGrid.GridControl)this.tabImport.TabPages[i].Controls[0];
				view=(DevExpress.XtraGrid.Views.Grid.GridView)grid.FocusedView;
				view.RefreshData();
			}

			IList lstMapping=GetExsitInMappingList(cSubjectCode,SubjectMappingList);
			for(int i=0;i<lstMapping.Count;i++)
			{
				PubDBClass.FTBusModalSubjectMapping fsm=(PubDBClass.FTBusModalSubjectMapping)lstMapping[i];

				for(int j=0;j<SubjectImportList.Count;j++)
				{
					IList lst=(IList)SubjectImportList[j];
					for(int k=0;k<lst.Count;k++)
					{
						PubDBClass.FTBusModalSubject fs=(PubDBClass.FTBusModalSubject)lst[k];
						// This is an exact code match, unlike the prefix matches in
						// GetExpenseCodeList and treBarget_AfterSelect.
						if(fsm.CSubjectCodeImport==fs.CSubjectCode)
						{
							fs.BCheck=true;

							if(!BOnlyOnce)
							{
								BOnlyOnce=true;
								//定位到对应TAB上
								this.tabImport.SelectedTabPageIndex=j;
								DevExpress.XtraGrid.GridControl grid=(DevExpress.XtraGrid.GridControl)this.tabImport.SelectedTabPage.Controls[0];
								view=(DevExpress.XtraGrid.Views.Grid.GridView)grid.FocusedView;

								// k is the position in the bound list, used as a row handle. This
								// holds only while the grid is not sorted, because sorting changes
								// row handles.
								view.FocusedRowHandle=k;
							}

							view.RefreshData();
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns every mapping whose standard code equals subjectCode, in list order. An empty
		/// result means the subject is unmapped.
		/// </summary>
		private IList GetExsitInMappingList(string subjectCode,IList SubjectMappingList)
		{
			IList lstMapping=new System.Collections.ArrayList();
			for(int i=0;i<SubjectMappingList.Count;i++)
			{
				PubDBClass.FTBusModalSubjectMapping fsm=(PubDBClass.FTBusModalSubjectMapping)SubjectMappingList[i];
				if(subjectCode==fsm.CSubjectCode)
				{
					lstMapping.Add(fsm);
				}
			}

			return lstMapping;
		}

		/// <summary>
		/// All five standard grids share this handler, and sender tells which one raised it.
		/// </summary>
		private void grdvBarget1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if(e.FocusedRowHandle>=0)
			{
				// The standard grids are bound in the constructor, so they can draw and change
				// focus before any import has been loaded.
				if(m_SubjectImport==null || m_SubjectMapping==null)
					return;

				DevExpress.XtraGrid.Views.Grid.GridView view=(DevExpress.XtraGrid.Views.Grid.GridView)sender;

				IList list=(IList)view.DataSource;

				// The row handle indexes the bound list, so the grid order must match the list
				// order.
				PubDBClass.FTBusModalSubject fs=(PubDBClass.FTBusModalSubject)list[e.FocusedRowHandle];
				SubjectMapping(fs.CSubjectCode,m_SubjectImport,m_SubjectMapping);
			}
		}

		private void grdvBarget1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if(e.RowHandle>=0)
			{
				if(m_SubjectImport==null || m_SubjectMapping==null)
					return;

				DevExpress.XtraGrid.Views.Grid.GridView view=(DevExpress.XtraGrid.Views.Grid.GridView)sender;

				IList list=(IList)view.DataSource;
				PubDBClass.FTBusModalSubject fs=(PubDBClass.FTBusModalSubject)list[e.RowHandle];

				// Runs for every visible cell on each repaint, and each call scans all of
				// m_SubjectMapping.
				IList lstMapping=GetExsitInMappingList(fs.CSubjectCode,m_SubjectMapping);
				// Standard subjects with no mapping are drawn in red, as the page description
				// tells the user.
				if(lstMapping.Count==0)
				{
					e.DisplayText = "";
					System.Drawing.Brush brush = new SolidBrush(Color.Red);
					e.Graphics.DrawString(e.CellValue.ToString(), view.GridControl.Font, brush, e.Bounds);
				}
			}
		}

		/// <summary>
		/// Re-marks the import grids for the focused row of the newly selected standard tab.
		/// m_SubjectImport must already be loaded, because SubjectMapping iterates it.
		/// </summary>
		private void tabBargetData_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			DevExpress.XtraGrid.GridControl grdSub=(DevExpress.XtraGrid.GridControl)tabBargetData.SelectedTabPage.Controls[0];
			DevExpress.XtraGrid.Views.Grid.GridView viewSub=(DevExpress.XtraGrid.Views.Grid.GridView)grdSub.FocusedView;

			if(viewSub.FocusedRowHandle>=0)
			{
				IList lstSubject=(IList)viewSub.DataSource;
				PubDBClass.FTBusModalSubject fmbs=(PubDBClass.FTBusModalSubject)lstSubject[viewSub.FocusedRowHandle];

				SubjectMapping(fmbs.CSubjectCode,m_SubjectImport,m_SubjectMapping);
			}
		}

		//取得指定的税务指标映射的会计科目的索引
		public int FindBargetToSubject(string cBargetCode,string cSubjectCode)
		{
			// Linear search for the first pair with both codes equal. Callers treat -1 as not
			// mapped.
			for(int j=0;j<m_lsttfa.Count;j++)
			{				
				PubDBClass.FTBusPubDicTPToFinAccsub fslr=(PubDBClass.FTBusPubDicTPToFinAccsub)m_lsttfa[j];
				if( fslr.CBargetCode==cBargetCode && fslr.CFinAccSubCode==cSubjectCode)
				{
					return j;
				}
			}
			return -1;
		}

		//当指标节点选择发生变化时，改变右边对应会计科目的勾选状态
		private void treBarget_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Rebuilds grdSubjectAll for the selected indicator and sets each row's check from
			// m_lsttfa.
			TreeNode tn=this.treBarget.SelectedNode;
			if(tn==null)
				return;
			if(tn.Tag==null)
				return;
			if(this.m_SubjectImportAll==null)
				return;
			if(this.m_SubjectImportAll.Count==0)
				return;

			PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[this.grdvFin.FocusedRowHandle];
			string strLevels=util.StringJoin(fs.Levels);
			int[] levels=JalraDex.util.util.GetRulesEx(strLevels);

			PubDBClass.FTBusModalBarget fmb=(PubDBClass.FTBusModalBarget)tn.Tag;
			string SubjectCode=fmb.CSubjectCode;

			// Only the mapping at the index FindSubjectIndex returns is used to choose the
			// imported accounts.
			int AToS=PubDBClass.FTBusModalSubjectMapping.FindSubjectIndex(m_SubjectMapping,SubjectCode);
			if(AToS==-1)
			{
				// With no rows shown, grdvSubjectAll_CellValueChanged cannot fire for an indicator
				// that has no account mapping.
				grdSubjectAll.DataSource=null;
				return;
			}

			PubDBClass.FTBusModalSubjectMapping fppses=(PubDBClass.FTBusModalSubjectMapping)m_SubjectMapping[AToS];

			IList lstSubjectAll=new ArrayList();
			for(int i=0;i<m_SubjectImportAll.Count;i++)
			{
				PubDBClass.FTBusModalSubject fmbs=(PubDBClass.FTBusModalSubject)m_SubjectImportAll[i];
				// Shows the imported accounts below the mapped import code, skipping codes no
				// longer than the first level. With levels[0]=4, a mapped code of "6602" leaves
				// out "6602" itself and keeps "660201". A mapped code of "660201" keeps itself.
				if(fmbs.CSubjectCode.Length>levels[0] && fmbs.CSubjectCode.StartsWith(fppses.CSubjectCodeImport))
				{
					lstSubjectAll.Add(fmbs);

					bool bCheck=(FindBargetToSubject(fmb.CBargetCode,fmbs.CSubjectCode)!=-1);
					// BCheck is set on the same FTBusModalSubject objects that back the
					// subject-page grids, and SubjectMapping resets those flags when that page is
					// used again.
					fmbs.BCheck=bCheck;
				}
			}

			grdSubjectAll.DataSource=lstSubjectAll;
			if(lstSubjectAll.Count>0)
			{
				for(int i=0;i<lstSubjectAll.Count;i++)
				{
					PubDBClass.FTBusModalSubject fmbs=(PubDBClass.FTBusModalSubject)lstSubjectAll[i];
					if(fmbs.BCheck)
					{
						// Focuses the first checked row and stops. With no checked row, focus
						// stays where binding left it.
						this.grdvSubjectAll.FocusedRowHandle=i;
						return;
					}
				}
			}
		}

		//如果是顶层指标则不允许点击节点
		private void treBarget_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// Moves focus off the grid first, so an open check editor closes while the old node is
			// still selected.
			treBarget.Focus();
			// A node without a Tag is never blocked, and every node built by InitTreBarget has
			// one.
			if(e.Node.Tag!=null)
			{
				PubDBClass.FTBusModalBarget fmb=(PubDBClass.FTBusModalBarget)e.Node.Tag;
				if(fmb.CBargetCode.Length==5)
				{
					e.Cancel=true;
				}
			}
		}

		//税务指标勾选
		private void grdvSubjectAll_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			TreeNode tn=this.treBarget.SelectedNode;
			if(tn==null)
				return;
			if(tn.Tag==null)
				return;

			if(e.RowHandle>=0)
			{
				PubDBClass.FTBusModalBarget fmb=(PubDBClass.FTBusModalBarget)tn.Tag;
				
				IList lstSubjectAll=(IList)this.grdvSubjectAll.DataSource;

				// The row handle indexes the bound list, as in the other grid handlers.
				PubDBClass.FTBusModalSubject fmbs=(PubDBClass.FTBusModalSubject)lstSubjectAll[e.RowHandle];
				int index=FindBargetToSubject(fmb.CBargetCode,fmbs.CSubjectCode);

				// Checking adds the indicator–account pair once, and unchecking removes it.
				// m_lsttfa therefore never holds the same pair twice.
				if(fmbs.BCheck)
				{
					if(index==-1)
					{
						PubDBClass.FTBusPubDicTPToFinAccsub ppfps=new PubDBClass.FTBusPubDicTPToFinAccsub();
						ppfps.CBargetCode=fmb.CBargetCode;
						ppfps.CFinAccSubCode=fmbs.CSubjectCode;
						m_lsttfa.Add(ppfps);
					}
				}
				else
				{
					if(index!=-1)
					{
						m_lsttfa.RemoveAt(index);
					}
				}
			}	

		}

		//当点取消按钮时提示是否退出向导
		private void wizard1_Cancel(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Declining the prompt cancels the cancel and keeps the wizard open.
			if(!util.ShowQuestionMessage("是否确认退出财务数据导入向导？"))
			{
				e.Cancel=true;
				return;
			}
		}

		//会计科目与财务软件科目对应
		//取科目对科目的索引
		public int FindSubjectToSubject(string cSubjectCode,string cSubjectCodeImport)
		{
			// Matches the exact pair, so one standard code can map to several import codes and one
			// import code to several standard codes.
			for(int i=0;i<m_SubjectMapping.Count;i++)
			{
				PubDBClass.FTBusModalSubjectMapping fp=(PubDBClass.FTBusModalSubjectMapping)m_SubjectMapping[i];
				if(fp.CSubjectCode==cSubjectCode && fp.CSubjectCodeImport==cSubjectCodeImport)
				{
					return i;
				}
			}
			return -1;
		}

		//科目对应
		private void grdvSubject1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			//会计科目集合
			DevExpress.XtraGrid.GridControl gridSub=(DevExpress.XtraGrid.GridControl)tabBargetData.SelectedTabPage.Controls[0];
			// The standard subject is the focused row on the selected left tab, and the edited
			// import row is read from the selected right tab.
			DevExpress.XtraGrid.Views.Grid.GridView viewSub=(DevExpress.XtraGrid.Views.Grid.GridView)gridSub.FocusedView;
			
			if(viewSub.FocusedRowHandle>=0)
			{
				IList lstSub=(IList)viewSub.DataSource;
				PubDBClass.FTBusModalSubject fsSub=(PubDBClass.FTBusModalSubject)lstSub[viewSub.FocusedRowHandle];
				
				DevExpress.XtraGrid.GridControl grid=(DevExpress.XtraGrid.GridControl)this.tabImport.SelectedTabPage.Controls[0];
				DevExpress.XtraGrid.Views.Grid.GridView view=(DevExpress.XtraGrid.Views.Grid.GridView)grid.FocusedView;

				if(e.RowHandle>=0)
				{
					IList list=(IList)view.DataSource;
					PubDBClass.FTBusModalSubject fs=(PubDBClass.FTBusModalSubject)list[e.RowHandle];

					int index=FindSubjectToSubject(fsSub.CSubjectCode,fs.CSubjectCode);
					
					// Checking adds the pair only if it is absent and unchecking removes its
					// single copy, so this handler never creates duplicate pairs.
					if(fs.BCheck)
					{
						//如果没有找到对映关系，则加上
						if(index==-1)
						{
							PubDBClass.FTBusModalSubjectMapping fsm=new PubDBClass.FTBusModalSubjectMapping();
							fsm.CSubjectCode=fsSub.CSubjectCode;
							fsm.CSubjectCodeImport=fs.CSubjectCode;
							m_SubjectMapping.Add(fsm);
						}
					}
					else
					{
						if(index!=-1)
						{
							m_SubjectMapping.RemoveAt(index);
						}
					}
			
				}
			}
		}

		//选择MDB数据库文件
		private void btnChoiceMDB_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog of=new OpenFileDialog();
			of.Title="选择数据库文件";
			of.Filter="Access数据库文件(*.mdb)|*.mdb|金蝶帐套文件(*.ais)|*.ais|所有文件(*.*)|*.*";
			of.CheckFileExists=true;
			if(of.ShowDialog() == DialogResult.OK && of.FileName!=null)
			{
				this.txtMDBFile.Text=of.FileName;
			}
		}

		//选择财务系统安全文件
		private void btnChoiceSysMDb_Click(object sender, System.EventArgs e)
		{
			OpenFileDialog of=new OpenFileDialog();
			of.Title="选择数据库文件";
			of.Filter="Access系统数据库文件(*.mda)|*.mda|所有文件(*.*)|*.*";
			of.CheckFileExists=true;
			if(of.ShowDialog() == DialogResult.OK && of.FileName!=null)
			{
				this.txtSysMDBFile.Text=of.FileName;
			}
		}

		//SQL安全性更改
		private void radSQLServer_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only the SQL Server radio has a handler. Choosing Windows authentication unchecks
			// it, which disables the user fields.
			this.txtSqlUserID.Enabled=this.radSQLServer.Checked;
			this.txtSqlPassword.Enabled=this.radSQLServer.Checked;
		}

		private void cbxDataBases_Enter(object sender, System.EventArgs e)
		{
			// TextToObject first overwrites fs from the controls, including DbFile, so the value
			// saved for restoring is the one typed in the box.
			this.TextToObject();

			PubDBClass.FinSoftChoice fs=(PubDBClass.FinSoftChoice)m_lstSoft[grdvFin.FocusedRowHandle];

			string strDataBase=fs.DbFile;
			string strConnectionString=fs.ConnectionString;
			try
			{
				// Lists databases through "master". GetConnection overwrites ConnectionString, so
				// the finally block puts back both it and DbFile.
				fs.DbFile="master";
				IDbConnection conn=GetConnection();
	
				// An exception from GetConnection or GetDataBases still runs the finally block. If
				// it is thrown before Clear, the item list keeps its previous entries.
				IList databases=SqlLocator.GetDataBases(conn);
				this.cbxDataBases.Items.Clear();
				for(int i=0;i<databases.Count;i++)
				{
					cbxDataBases.Items.Add(databases[i].ToString());
				}
			}
			finally
			{
				fs.DbFile=strDataBase;
				fs.ConnectionString=strConnectionString;
			}
		}

		//固定资产类别映射
		
		//取固定资产类别的索引
		public int FindCapitalMapping(string CapitalType,string FACardCode)
		{
			// Pairs are keyed by the type name and the card's Fassetid.
			for(int i=0;i<m_CapitalMapping.Count;i++)
			{
				PubDBClass.CapitalMapping fp=(PubDBClass.CapitalMapping)m_CapitalMapping[i];
				if(fp.CapitalType==CapitalType && fp.FACardCode==FACardCode)
				{
					return i;
				}
			}
			return -1;
		}

		//节点选择后改变固定资产的勾选状态
		private void treCapitalType_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			if(e.Node!=null)
			{
				// The node text is the capital-type key stored in m_CapitalMapping.
				string strCapitalType=e.Node.Text;

				for(int i=0;i<m_CapitalAll.Count;i++)
				{
					PubDBClass.FACard fc=(PubDBClass.FACard)m_CapitalAll[i];
					// Mappings are keyed by Fassetid, not by the asset number shown in the grid.
					int index=FindCapitalMapping(strCapitalType,fc.Fassetid);
					fc.BCheck=index!=-1;
				}

				// Repaints the card grid from the BCheck values just set for this type.
				this.grdvFACard.RefreshData();
			}
		}

		//固定资产勾选
		private void grdvFACard_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			// Adds or removes the pair for the selected type and the edited card, keeping at most
			// one copy of each pair.
			TreeNode tn=this.treCapitalType.SelectedNode;
			if(tn==null)
				return;

			if(e.RowHandle>=0)
			{
				string strCapitalType=tn.Text;
				//固定资产集合
				IList lstCapital=(IList)this.grdFACard.DataSource;
				PubDBClass.FACard fc=(PubDBClass.FACard)lstCapital[e.RowHandle];
				
				int index=FindCapitalMapping(strCapitalType,fc.Fassetid);
					
				if(fc.BCheck)
				{
					//如果没有找到对映关系，则加上
					if(index==-1)
					{
						PubDBClass.CapitalMapping fsm=new PubDBClass.CapitalMapping();
						fsm.CapitalType=strCapitalType;
						fsm.FACardCode=fc.Fassetid;
						m_CapitalMapping.Add(fsm);
					}
				}
				else
				{
					if(index!=-1)
					{
						m_CapitalMapping.RemoveAt(index);
					}
				}
			}		
		}

		private void FinChoiceForm_Load(object sender, System.EventArgs e)
		{
			// Closing is deferred to Load, after construction has finished.
			if(m_Close)
				this.Close();
		}

		private void treCapitalType_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			// Moves focus off the grid first, so an open check editor closes while the old type is
			// still selected.
			treCapitalType.Focus();
		}

		private void btnChoiceDBDBFile_Click(object sender, System.EventArgs e)
		{
			// Fills only the text box. The value reaches fs when TestGDDataBase runs on leaving
			// wpGDCon.
			OpenFileDialog of=new OpenFileDialog();
			of.Title="选择数据库文件";
			of.Filter="Access数据库文件(*.mdb)|*.mdb|金蝶帐套文件(*.ais)|*.ais|所有文件(*.*)|*.*";
			of.CheckFileExists=true;
			if(of.ShowDialog() == DialogResult.OK && of.FileName!=null)
			{
				this.txtGDDBFile.Text=of.FileName;
			}
		}
		#endregion

	}
}
