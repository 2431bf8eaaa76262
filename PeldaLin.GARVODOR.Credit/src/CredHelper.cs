/*
 * Holds one credential record as plain settable properties with no checks or conversions.
 * SqlCreditProvider fills Id, KJYWRBM, CredType, Key and Notes from a table row, and CreditManager
 * passes instances to and from the default provider.
 */
namespace PeldaLin.GARVODOR.Credit
{
    public class CredHelper
    {
        private string _id;

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _subject;

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }
        private string _issuer;

        public string Issuer
        {
            get { return _issuer; }
            set { _issuer = value; }
        }
        /// <summary>
        /// The expiry is kept as text; nothing here parses or compares it.
        /// </summary>
        private string _notafter;

        public string NotAfter
        {
            get { return _notafter; }
            set { _notafter = value; }
        }
        
        private PeldaLin.GARVODOR.Types.CredType _credtype;

        public PeldaLin.GARVODOR.Types.CredType CredType
        {
            get { return _credtype; }
            set { _credtype = value; }
        }
        /// <summary>
        /// CredInstall uses this as the lookup code: it deletes and reinserts rows by it, and
        /// GetCreditByBM finds rows by it.
        /// </summary>
        private string _kjywrbm;

        public string KJYWRBM
        {
            get { return _kjywrbm; }
            set { _kjywrbm = value; }
        }
        private string _key;

        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }
        private bool _isvalid;

        public bool IsValid
        {
            get { return _isvalid; }
            set { _isvalid = value; }
        }
        private string _notes;

        public string Notes
        {
            get { return _notes; }
            set { _notes = value; }
        }

        public CredHelper()
        {
        }

        /// <summary>
        /// Sets six of the fields. KJYWRBM, Key and Notes stay null until assigned, and CredInstall
        /// reads those three when writing a row.
        /// </summary>
        public CredHelper(string id, string subject, string issuer, string notafter, 
            PeldaLin.GARVODOR.Types.CredType credtype, bool isvalid)
        {
            this._id = id;
            this._subject = subject;
            this._issuer = issuer;
            this._notafter = notafter;
            this._credtype = credtype;
            this._isvalid = isvalid;
        }
    }
}
