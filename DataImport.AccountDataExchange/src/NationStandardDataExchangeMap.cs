/*
 * Maps node IDs to national-standard field names, which here are the node captions themselves, and
 * hands out the same NationStardardMedium object for every section. Construction reads the static
 * AccountDirectoryPath and NationStandardDataExchanger.INIFileFullPath, so both must be set first,
 * as NationStandardDataExchanger.Import(path, accData) does.
 */
namespace DataImport.AccountDataExchange
{
    /// <summary>
    /// 国家标准电子账簿数据对照映射类
    /// </summary>
    public class NationStandardDataExchangeMap : DataExchangeMap
    {
        protected string[] m_ComplexFields;										//section子节点
        
        private NationStandardFileHelper m_FileHelper;
        private NationStardardMedium m_NSMedium;

        public NationStandardDataExchangeMap()
        {
            // Everything is built eagerly in the constructor, so a new map is needed after the
            // paths change.
            InitializeObjects();
        }

        public override  MediumObject GetMediumObject(string locID)
        {
            // Ignores locID; every section shares one medium object.
            return m_NSMedium;
            
        }
       

        /// <summary>
        /// 初始化映射数据
        /// </summary>
        protected void InitializeObjects()
        {

            //标准电子账簿中间数据对象
            m_MediumObjectFields = new string[] 
					{
						// 中间数据对象映射字段
						"电子账簿",																	
						"电子账簿编号",
						"电子账簿名称",
						"会计核算单位",
						"组织机构代码",
						"单位性质",
						"行业",
						"开发单位",
						"版本号",
						"年度",
						"本位币",
						"科目结构",
						"会计科目",
						"科目编号",
						"科目名称",
						"科目级次",
						"辅助核算标志",
						"辅助核算项",																	
						"科目类型",
						"计量单位",
						"余额方向",
						"科目余额及发生额",
						"科目编号",
						"币种",
						"辅助核算组",
						"期初余额",
						"期初数量",
						"期初外币余额",
						"借方发生额",
						"借方发生数量",
						"借方外币发生额",
						"贷方发生额",
						"贷方发生数量",
						"贷方外币发生额",
						"期末余额",
						"期末数量",
						"期末外币余额",
						"会计月度"						
					};

            //中间数据对象
            m_LocIDs = new string[] 
							{																
								"s100",				
								"101","102","103","104","105","106","107","108","109","110","111",
								"s200",
								"201","202","203","204","205","206","207","208",		
								"s300",
								"301","302","303","304","305","306","307","308","309","310","311","312","313","314","315","316"													
							};

            //初始化文件实例
            m_FileHelper = new NationStandardFileHelper(AccountDataExchanger.AccountDirectoryPath);
            // The helper is set up from the two static paths before it is handed to the medium
            // object.
            m_FileHelper.LoadIntFile(NationStandardDataExchanger.INIFileFullPath);
            m_NSMedium = new NationStardardMedium(this);
            m_NSMedium.INIFileHelper = m_FileHelper;
        }
        
    }
}
