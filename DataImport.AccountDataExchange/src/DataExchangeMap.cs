/*
 * Translates account node IDs into source field descriptions. The base class holds two parallel
 * arrays and a linear lookup. Kingdee98DataExchangeMap fills them with strings of the form
 * "section|field" and creates one medium object per kind of section, which GetMediumObject hands
 * out by section ID. The medium objects call back into the map to translate each column's ID.
 */
namespace DataImport.AccountDataExchange
{
    /// <summary>
    /// 数据对照映射类
    /// </summary>
    public class DataExchangeMap
    {

        /// <summary>
        /// Index i of m_LocIDs pairs with index i of m_MediumObjectFields, so both arrays must have
        /// the same length and the same order.
        /// </summary>
        protected string[] m_LocIDs;													//电子账节点ID
        protected string[] m_MediumObjectFields;										//中间对象映射字段名

        /// <summary>
        /// 中间字段获取
        /// </summary>
        /// <param name="locID">标准Node ID</param>
        public string GetMediumObjectFieldString(string locID)
        {
            // Linear scan where the first match wins; for example, "111" is at index 11 and yields
            // "科目|科目结构" in the Kingdee98 table. An unknown ID returns "".
            for (int i = 0; i < m_LocIDs.Length; i++)
            {
                if (m_LocIDs[i] == locID)
                {
                    return m_MediumObjectFields[i];
                }
            }
            return "";
        }

        /// <summary>
        /// 中间对象获取虚方法
        /// </summary>
        /// <param name="locID"></param>
        public virtual MediumObject GetMediumObject(string locID)
        {
            return null;
        }
    }

    /// <summary>
    /// 金蝶电子账标准映射类
    /// </summary>
    public class Kingdee98DataExchangeMap : DataExchangeMap
    {
        protected string[] m_ComplexFields;												//section子节点
        private Kingdee98MediumObject m_KindeeObj;										//标准中间对象
        private AccountSubjectObject m_AccountSubjectObject;							//科目中间对象
        private BalanceMediumObject m_BalanceObject;

        public Kingdee98DataExchangeMap()
        {
            // Builds the arrays and objects eagerly, so AccountDirectoryPath must already be set
            // when the map is constructed, since the balance object reads files here.
            InitializeObjects();
        }

        /// <summary>
        /// 初始化映射数据
        /// </summary>
        protected void InitializeObjects()
        {
            //Kingdee98 中间数据对象
            m_MediumObjectFields = new string[] 
								{						
									"账套",
									"账套|账套号",
									"账套|账套名称",
									"账套|单位名称",
										"??",
										"??",
										"??",																			
									"账套|软件名称",
									"账套|软件版本",
									"账套|会计年度",
									"?本位币",
									"科目|科目结构",
									"科目",
									"科目|科目代码",
									"科目|科目名称",
									"科目|科目级次",
										"??",
										"??",									
									"科目|科目类别",
									"科目|数量单位",
									"科目|借贷方向",
									"余额",
									"余额|科目代码",
									"余额|货币代码",
										"??",
									"余额|本位币期初借方余额OR本位币期初贷方余额",
									"余额|期初借方数量OR期初贷方数量",
										"??",
									"余额|本位币本期借方发生额",
									"余额|本期借方数量",
									"??",												
									"余额|本位币本期贷方发生额",
									"余额|本期贷方数量",
									"??",
									"余额|本位币期末借方余额OR本位币期末贷方余额",
									"余额|期末借方数量OR期末贷方数量",
									"??",
									"余额|会计期间"
								};

            // 中间数据对象
            m_LocIDs = new string[] 
							{																
								"s100",				
								"101","102","103","104","105","106","107","108","109","110","111",
								"s200",
								"201","202","203","204","205","206","207","208",		
								"s300",
								"301","302","303","304","305","306","307","308","309","310","311","312","313","314","315","316"													
							};

            // Created only after both arrays are filled, because the BalanceMediumObject
            // constructor already looks up "s200" through this map to load the subject table.
            m_KindeeObj = new Kingdee98MediumObject(this);
            m_AccountSubjectObject = new AccountSubjectObject(this);
            m_BalanceObject = new BalanceMediumObject(this);
        }

        /// <summary>
        /// 是否复杂字段结构对象
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        private bool IsComplexStruct(string fieldName)
        {
            for (int i = 0; i < m_ComplexFields.Length; i++)
            {
                if (m_ComplexFields[i] == fieldName)
                {
                    return true;
                }
            }
            return false;
        }

        public override MediumObject GetMediumObject(string locID)
        {
            // Subjects and balances need their own objects; "s100" and any other ID fall through
            // to the simple object, which fills a single row.
            if (locID == "s200")
                return m_AccountSubjectObject;
            if (locID == "s300")
                return m_BalanceObject;
            return m_KindeeObj;
        }
    }
}
