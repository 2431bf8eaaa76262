/*
 * Defines the account book's node tree and its fixed layout. AccountNodeBase carries an ID, a
 * caption and a value; AccountNode is a leaf; AccountSection owns a list of leaf nodes; and the
 * two collection types wrap ArrayList with a typed Add and typed indexers.
 * AccountDataBuilder.LoadSections returns three sections, "s100", "s200" and "s300", each filled
 * with its leaf nodes. Those node IDs are the keys that the data exchange maps translate into
 * source field names.
 */
using System;
using System.Collections;

namespace DataImport.AccountDataExchange
{
    public class AccountNodeBase : ICloneable
    {
        public AccountNodeBase()
        {
        }
        public AccountNodeBase(string locID, string caption)
        {
            this.LocalID = locID;
            this.Caption = caption;
        }

        /// <summary>
        /// 节点名称
        /// </summary>
        public string Caption
        {
            get { return this.m_Caption; }
            set { this.m_Caption = value; }
        }

        string m_locID = "";
        /// <summary>
        /// 节点ID
        /// </summary>
        public string LocalID
        {
            get { return this.m_locID; }
            set { this.m_locID = value; }
        }
        /// <summary>
        /// Holds the node's data; for a section, AccountData.InitSection stores a DataTable here,
        /// which the medium objects then fill.
        /// </summary>
        object m_Value;//节点值
        /// <summary>
        /// 节点数据
        /// </summary>
        public object Value
        {
            get { return this.m_Value; }
            set { this.m_Value = value; }
        }

        /// <summary>
        /// 克隆虚方法
        /// </summary>
        /// <returns></returns>
        public virtual object Clone() { return null; }

        string m_Caption = "";//节点名        
    }

    public class AccountNode : AccountNodeBase
    {
        public AccountNode()
        {
        }

        public AccountNode(string locID, string caption)
            : base(locID, caption)
        {
        }

        public override object Clone()
        {
            // Copies only the ID and caption; Value is left unset on the copy.
            return new AccountNode(LocalID, Caption);
        }
    }

    public class AccountNodeCollection : ArrayList
    {
        public AccountNodeCollection()
        {
        }

        public int Add(AccountNodeBase value)
        {
            return base.Add(value);
        }
        /// <summary>
        /// Hides ArrayList's indexer with a typed one. The cast throws InvalidCastException if an
        /// element added through the inherited Add(object) is not an AccountNodeBase, and code that
        /// holds the list as an ArrayList still sees the untyped indexer.
        /// </summary>
        new public AccountNodeBase this[int index]
        {
            get
            {
                return (AccountNodeBase)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
    }
    public class AccountSection : AccountNodeBase
    {
        public AccountData Parent;//父节点
        public AccountNodeCollection Nodes; //子节点列表
        public AccountSection()
        {
        }
        public AccountSection(string locID, string caption)
            : base(locID, caption)
        {
        }


        /// <summary>
        /// Deep-copies the node list: each child becomes a fresh AccountNode with the same ID and
        /// caption, while Parent and Value stay unset. Nodes must be non-null, and every child must
        /// be an AccountNode, or the cast throws.
        /// </summary>
        public override object Clone()
        {
            AccountSection cloneObj = new AccountSection(LocalID,Caption);
            cloneObj.Nodes = new AccountNodeCollection();
            AccountNode child;
            for (int i = 0; i < this.Nodes.Count; i++)
            {
                child = (AccountNode)this.Nodes[i];
                cloneObj.Nodes.Add((AccountNode)child.Clone());
            }
            return cloneObj;
        }

    }

    public class AccountSectionCollection : AccountNodeCollection
    {
        public AccountSectionCollection()
        {
        }

        /// <summary>
        /// Narrows Add to sections, but the inherited Add(AccountNodeBase) overload still accepts
        /// any node, so the typed indexer's cast can fail on mixed contents.
        /// </summary>
        public int Add(AccountSection value)
        {
            return base.Add(value);
        }
        new public AccountSection this[int index]
        {
            get
            {
                return (AccountSection)base[index];
            }
            set
            {
                base[index] = value;
            }
        }
    }
    public class AccountDataBuilder
    {
        public AccountDataBuilder()
        {
        }

        //读取账簿数据来源
        public AccountSectionCollection LoadSections()
        {
            // Builds the three sections in the fixed order s100, s200, s300, which is the order
            // AccountData.MappingData walks them. Each section's node IDs use its own hundred,
            // such as 101 to 111 under s100. They must match the entries in each DataExchangeMap's
            // LocID table, because an unmatched ID maps to an empty field string.
            AccountSectionCollection sectionCollection = new AccountSectionCollection();
            AccountSection section;//电子账簿
            //s100 电子账簿
            section = new AccountSection("s100", "电子账簿");
            section.Nodes = GetLedgerNodes();
            sectionCollection.Add(section);
            //s200 科目
            section = new AccountSection("s200", "会计科目");
            section.Nodes = GetAccountNodes();
            sectionCollection.Add(section);
            //s300 	科目余额及发生额
            section = new AccountSection("s300", "科目余额及发生额");
            section.Nodes = GetBalanceNodes();
            sectionCollection.Add(section);
            return sectionCollection;
        }

        /// <summary>
        /// 部分初始化sections的Nodes
        /// </summary>
        /// <returns></returns>
        private AccountNodeCollection GetLedgerNodes()
        {
            AccountNodeCollection nodes = new AccountNodeCollection();
            // Eleven ledger nodes, 101 to 111; ImportFinDZZB reads columns "109", "110" and "111"
            // by these IDs.
            nodes.Add(new AccountNode("101", "电子账簿编号"));
            nodes.Add(new AccountNode("102", "电子账簿名称"));
            nodes.Add(new AccountNode("103", "会计核算单位"));
            nodes.Add(new AccountNode("104", "组织机构代码"));
            nodes.Add(new AccountNode("105", "单位性质"));
            nodes.Add(new AccountNode("106", "行业"));
            nodes.Add(new AccountNode("107", "开发单位"));
            nodes.Add(new AccountNode("108", "版本号"));
            nodes.Add(new AccountNode("109", "年度"));
            nodes.Add(new AccountNode("110", "本位币"));
            nodes.Add(new AccountNode("111", "科目结构"));
            return nodes;
        }


        /// <summary>
        /// 部分初始化sections的Nodes
        /// </summary>
        /// <returns></returns>
        private AccountNodeCollection GetAccountNodes()
        {
            AccountNodeCollection nodes = new AccountNodeCollection();
            // Eight account-subject nodes, 201 to 208, in the same order as the s200 entries of
            // the maps.
            nodes.Add(new AccountNode("201", "科目编号"));
            nodes.Add(new AccountNode("202", "科目名称"));
            nodes.Add(new AccountNode("203", "科目级次"));
            nodes.Add(new AccountNode("204", "辅助核算标志"));
            nodes.Add(new AccountNode("205", "辅助核算项"));
            nodes.Add(new AccountNode("206", "科目类型"));
            nodes.Add(new AccountNode("207", "计量单位"));
            nodes.Add(new AccountNode("208", "余额方向"));
            return nodes;
        }

        /// <summary>
        /// 部分初始化sections的Nodes
        /// </summary>
        /// <returns></returns>
        private AccountNodeCollection GetBalanceNodes()
        {
            AccountNodeCollection nodes = new AccountNodeCollection();

            // Sixteen balance nodes, 301 to 316; ImportFinKMYE reads 301, 302, 304, 307, 310, 313
            // and 316 from the resulting table.
            nodes.Add(new AccountNode("301", "科目编号"));
            nodes.Add(new AccountNode("302", "币种"));
            nodes.Add(new AccountNode("303", "辅助核算组"));
            nodes.Add(new AccountNode("304", "期初余额"));
            nodes.Add(new AccountNode("305", "期初数量"));
            nodes.Add(new AccountNode("306", "期初外币余额"));
            nodes.Add(new AccountNode("307", "借方发生额"));
            nodes.Add(new AccountNode("308", "借方发生数量"));
            nodes.Add(new AccountNode("309", "借方外币发生额"));
            nodes.Add(new AccountNode("310", "贷方发生额"));
            nodes.Add(new AccountNode("311", "贷方发生数量"));
            nodes.Add(new AccountNode("312", "贷方外币发生额"));
            nodes.Add(new AccountNode("313", "期末余额"));
            nodes.Add(new AccountNode("314", "期末数量"));
            nodes.Add(new AccountNode("315", "期末外币余额"));
            nodes.Add(new AccountNode("316", "会计月度"));
            return nodes;
        }
    }


}
