/*
 * Prepares and fills an account book's sections. InitSectionValues gives each section an empty
 * DataTable with one column per node, and MappingData then hands the sections to the exchange
 * process in list order. Sections must be set first, and InitSectionValues must run before
 * MappingData, because the medium objects only write into a section whose Value is already a
 * DataTable.
 */
using System;
using System.Data;

namespace DataImport.AccountDataExchange
{
    /// <summary>
    /// 帐簿数据结构
    /// </summary>
    public class AccountData
    {
        //节点列表
        public AccountSectionCollection Sections;

        public static AccountData CreateAccountData(AccountDataBuilder builder)
        {

            return null;
        }

        /// <summary>
        /// 帐簿数据映射
        /// </summary>
        /// <param name="process">数据信道</param>
        public void MappingData(DataExchangeProcess process)
        {
            try
            {
                for (int i = 0; i < Sections.Count; i++)
                {
                    process.MappingSection(Sections[i]);
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public void InitSectionValues()
        {
            AccountSection section;
            for (int i = 0; i < Sections.Count; i++)
            {
                section = Sections[i];
                InitSection(section);
            }
        }

        private void InitSection(AccountSection section)
        {
            // Tables and columns are named by LocalID, so section "s300" gets a table "s300" with
            // columns "301" to "316"; later lookups find them by these IDs.
            DataTable dt = new DataTable(section.LocalID);
            AccountNode ca;
            DataColumn dc;
            for (int i = 0; i < section.Nodes.Count; i++)
            {
                ca = (AccountNode)section.Nodes[i];
                dc = new DataColumn(ca.LocalID);
                dc.Caption = ca.Caption;
                dt.Columns.Add(dc);
            }
            section.Value = dt;
        }
    }
}
