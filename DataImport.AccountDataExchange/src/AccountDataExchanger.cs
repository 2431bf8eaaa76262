/*
 * Base for format-specific exchangers. The static AccountDirectoryPath is shared by every
 * exchanger and is prefixed directly onto data file names when they are read.
 */
namespace DataImport.AccountDataExchange
{
    public abstract class AccountDataExchanger : IAccountDataExchanger
    {

        static string m_Dir;
        public static string AccountDirectoryPath
        {
            get { return m_Dir; }
            set { m_Dir = value; }
        }

        public abstract bool Import(string fileName, AccountData data, DataExchangeProcess process);
        public abstract bool Export(string fileName, AccountData data, DataExchangeProcess process);
    }
}
