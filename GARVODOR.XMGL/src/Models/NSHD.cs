/*
 * Maps one row of GARVODOR_XMGL_NSHD through Castle ActiveRecord, holding a project reference, the
 * codes ZSXM_DM and ZSPM_DM, a rate and an amount. Two read-only properties carry display names
 * for the codes and have no column behind them. The ZSXM_DM and ZSPM_DM setters fill these names
 * through the global TaxInfo lookups once both codes are present, so whichever code is assigned
 * second triggers the lookup. FindAll(filter, order) runs a query through DataUtil and returns the
 * result as an NSHD array.
 */
using System;
using Castle.ActiveRecord;
using Nullables;
using GARVODOR.XMGL.Util;

namespace GARVODOR.XMGL.Models
{
    /// <summary>
    /// 工程业务单备案
    /// </summary>
    [ActiveRecord("GARVODOR_XMGL_NSHD")]
    public class NSHD : ActiveRecordBase<NSHD>
    {
        //项目类型
        private string _pROJECTTYPE;
        [Property("PROJECTTYPE", ColumnType = "String")]
        public virtual string PROJECTTYPE
        {
            get { return _pROJECTTYPE; }
            set { _pROJECTTYPE = value; }
        }

        private int _pROJECT_ID;
        [Property("PROJECT_ID", ColumnType = "Int32")]
        public virtual int PROJECT_ID
        {
            get { return _pROJECT_ID; }
            set { _pROJECT_ID = value; }
        }

        //纳税人登记注册号
        private decimal _nSRDZDAH;
        [Property("NSRDZDAH", ColumnType = "Decimal")]
        public virtual decimal NSRDZDAH
        {
            get { return _nSRDZDAH; }
            set { _nSRDZDAH = value; }
        }
        //征收项目代码
        private string _zSXM_DM;
        [Property("ZSXM_DM", ColumnType = "String")]
        public virtual string ZSXM_DM
        {
            get { return _zSXM_DM; }
            set
            {
                _zSXM_DM = value;
                // Names are looked up only when ZSPM_DM is also non-empty; if ZSXM_DM is assigned
                // first, both names stay unset until ZSPM_DM is assigned.
                if (!util.StringIsEmpty(_zSPM_DM))
                {
                    _zSXM_MC = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetTaxNameByCode(_zSXM_DM);
                    // GetPMNameByCode is given both codes, so the name of ZSPM_DM depends on the
                    // pair, not on ZSPM_DM alone.
                    _zSPM_MC = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetPMNameByCode(_zSXM_DM, _zSPM_DM);
                }
            }
        }
        //征收品目代码
        private string _zSPM_DM;
        [Property("ZSPM_DM", ColumnType = "String")]
        public virtual string ZSPM_DM
        {
            get { return _zSPM_DM; }
            set 
            { 
                _zSPM_DM = value;
                // Mirrors the check in ZSXM_DM, here requiring ZSXM_DM to be non-empty already;
                // assigning an empty code does not clear names computed earlier.
                if (!util.StringIsEmpty(_zSXM_DM))
                {
                    _zSXM_MC = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetTaxNameByCode(_zSXM_DM);
                    _zSPM_MC = PeldaLin.GARVODOR.GlobalInfo.TaxInfo.GetPMNameByCode(_zSXM_DM, _zSPM_DM);
                }
            }
        }

        //征收方式
        private string _zSFS_MC;
        [Property("ZSFS_MC", ColumnType = "String")]
        public virtual string ZSFS_MC
        {
            get { return _zSFS_MC; }
            set { _zSFS_MC = value; }
        }
        //税率
        private decimal _sL;
        [Property("SL", ColumnType = "Decimal")]
        public virtual decimal SL
        {
            get { return _sL; }
            set { _sL = value; }
        }
        //税额
        private decimal _sREBL;
        [Property("SREBL", ColumnType = "Decimal")]
        public virtual decimal SREBL
        {
            get { return _sREBL; }
            set { _sREBL = value; }
        }
        //Id
        private int _id;
        [PrimaryKey(PrimaryKeyType.Native, "id", ColumnType = "Int32")]
        public virtual int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Has no Property attribute, so this name is not stored in the table; it exists only in
        /// memory and is derived from the codes.
        /// </summary>
        private string _zSXM_MC;
        public virtual string ZSXM_MC
        {
            get { return _zSXM_MC; }
        }
        private string _zSPM_MC;
        public virtual string ZSPM_MC
        {
            get { return _zSPM_MC; }
        }
        public static NSHD[] FindAll(string filter, string order)
        {
            // The cast throws InvalidCastException if DataUtil returns anything other than an NSHD
            // array.
            return (NSHD[])DataUtil.ExecuteSQLObject(filter, order, typeof (NSHD));
        }
    }
}
