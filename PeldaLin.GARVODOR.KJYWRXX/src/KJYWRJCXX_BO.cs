/*
 * Keeps the local taxpayer record of GARVODOR_KJYWRJCXX in an object and moves that data between
 * the table, the tax server and data files. Instances fill their fields from a 32-column reader
 * through LoadFromReader, whose fixed column indices must match the select lists in the
 * constructors. Static methods build SQL against the shared Singleton<DataProviderService>, either
 * as text (quoted with EscapeSql and getRowStr) or with parameters from SqlParams. They post boxed
 * requests through Net.NetManager and write server replies back as an insert or update of the
 * local row, followed by updateTZXX for the investor tables. The Install methods may set SysInfo's
 * current taxpayer values, and GetNSRxxid reads those values afterwards, so the order of these
 * calls matters.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.DataProveder;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.LogServices;
using PeldaLin.GARVODOR.ComManagement.Message;
using System.Xml;
using System.Windows.Forms;
using PeldaLin.GARVODOR.Generic.Security.Cryptography;

namespace PeldaLin.GARVODOR.KJYWRXX
{
    /// <summary>
    /// String fields start as empty strings and numbers and dates as zero and DateTime.MinValue. A
    /// NULL column therefore leaves that default in place after LoadFromReader instead of storing
    /// null.
    /// </summary>
    public class KJYWRJCXX_BO
    {
        /// <summary>
        /// Encoding name used by both EntInfoNetTax methods to turn the boxed request text into the
        /// bytes that are posted.
        /// </summary>
        private const string CHARSET = "gb2312";

        protected System.DateTime _GSKYRQ;
        
        //企业登记日期
        protected System.DateTime _HZDJRQ;

        //开始使用日期
        protected System.DateTime _KSSYRQ = new DateTime();
        protected System.DateTime _createdTime;

        //公司股本
        protected double _gSGB;

        /// <summary>
        /// Only LoadFromReader assigns this, since Id has no setter. It is read with GetInt32 and
        /// no DBNull test, so column 0 of every select list must be a non-null integer ID.
        /// </summary>
        protected int _id;
        protected System.DateTime _modifiedTime;

        //员工平均工资
        protected double _yPJGZ;

        //职工人数
        protected int _zGRS;

        //财务负责人姓名
        protected string _cWFZRXM = string.Empty;
        protected string _dZ = string.Empty;
        protected string _dZYJ = string.Empty;
        protected string _fDDBRXM = string.Empty;
        protected string _gDGGBZ = string.Empty;
        protected string _hYMC = string.Empty;
        protected string _jJLXMC = string.Empty;
        protected string _kJYWRBM = string.Empty;
        protected string _kJYWRLX = string.Empty;
        private string _khyh = string.Empty;
        private string _kkkhyh = string.Empty;
        private string _kkyhzh = string.Empty;
        protected string _lXDH = string.Empty;
        protected string _mC = string.Empty;

        /// <summary>
        /// Serves as the WHERE key in SaveKJYWR. LoadFromReader fills it from column 22 through the
        /// NSRDZDAH property.
        /// </summary>
        protected string _nSRDZDAH = string.Empty;
        protected string _operator = string.Empty;
        protected string _sWDJZHM = string.Empty;
        protected string _xZQH = string.Empty;
        protected string _yZBM = string.Empty;
        private string _yhzh = string.Empty;
        private string _yhzl = string.Empty;
        protected string _zGSWJGMC = string.Empty;
        protected string _zGSWJG_DM = string.Empty;

        /// <summary>
        /// Loads whichever row the unfiltered select returns first. When the table is empty, every
        /// field keeps its default and nothing is thrown, unlike the string constructor.
        /// </summary>
        public KJYWRJCXX_BO()
        {
            // The 32 columns must stay in the order LoadFromReader reads them, from ID at index 0
            // to KKKHYH at index 31. NSRSBH at index 1 ends up in KJYWRBM. Adding or moving a
            // column here means changing the indices there and in the other constructor.
            string query = @"select ID, NSRSBH, MC, DZ, YZBM, LXDH, DZYJ, CWFZRXM, FDDBRXM, ZGSWJGMC, " +
                 " SWDJZHM, HY_DM, JJLX_DM, Operator, CreatedTime, ModifiedTime, ZGSWJG_DM, KJYWRLX_DM, YPJGZ, ZGRS, GSGB, XZQH_DM, nsrdzdah,GDGGBZ,GSKYRQ,HZDJRQ,KSSYRQ,KHYH,YHZH,YHZL_DM,KKYHZH,KKKHYH" +
                 " FROM GARVODOR_KJYWRJCXX ";
            IDataReader reader = Singleton<DataProviderService>.Instance.GetDataReader(query);
            if (reader.Read())
            {
                this.LoadFromReader(reader);
                // LoadFromReader catches its own exceptions, so this Close is reached even when a
                // field fails to load.
                reader.Close();
            }
            else
            {
                // The reader is closed on the empty path as well, so no open reader is left behind
                // when the table has no rows.
                if (!reader.IsClosed)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Loads the row whose NSRDZDAH equals strNsrdzdah. When no such row exists, it closes the
        /// reader and then throws ApplicationException.
        /// </summary>
        public KJYWRJCXX_BO(string strNsrdzdah)
        {
            // The aliases place name columns where the other constructor reads codes: hymc at 11,
            // jjlxmc at 12, KJYWRLX_mc at 17 and xzqh_mc at 21. After this constructor, HYMC,
            // JJLXMC, KJYWRLX and XZQH hold those names. After the parameterless one, they hold
            // HY_DM, JJLX_DM, KJYWRLX_DM and XZQH_DM.
            string query = @"select ID, NSRSBH, MC, DZ, YZBM, LXDH, DZYJ, CWFZRXM, FDDBRXM, ZGSWJGMC, " +
                 " SWDJZHM, hymc as HY_DM, jjlxmc as JJLX_DM, Operator, CreatedTime, ModifiedTime, ZGSWJG_DM, KJYWRLX_mc as kjywrlx_dm, YPJGZ, ZGRS, GSGB, xzqh_mc as XZQH_DM, nsrdzdah,GDGGBZ,GSKYRQ,HZDJRQ,KSSYRQ,KHYH,YHZH,YHZL_DM,KKYHZH,KKKHYH" +
                " FROM GARVODOR_KJYWRJCXX  where NSRDZDAH='" + EscapeSql(strNsrdzdah) + "'";
            IDataReader reader = Singleton<DataProviderService>.Instance.GetDataReader(query);
            if (reader.Read())
            {
                this.LoadFromReader(reader);
                reader.Close();
            }
            else
            {
                if (!reader.IsClosed)
                {
                    reader.Close();
                }
                throw new ApplicationException("GARVODOR_KJYWRJCXX does not exist.");
            }
        }

        /// <summary>
        /// Reads the row the caller's reader is already positioned on, without advancing or closing
        /// it. The caller calls Read first and closes the reader afterwards, and the select list
        /// must match LoadFromReader's column order.
        /// </summary>
        public KJYWRJCXX_BO(IDataReader reader)
        {
            this.LoadFromReader(reader);
        }

        public int Id
        {
            get { return _id; }
        }

        public string KJYWRBM
        {
            get { return _kJYWRBM; }
            set { this._kJYWRBM = value; }
        }

        public string MC
        {
            get { return _mC; }
            set { this._mC = value; }
        }

        public string DZ
        {
            get { return _dZ; }
            set { this._dZ = value; }
        }

        public string YZBM
        {
            get { return _yZBM; }
            set { this._yZBM = value; }
        }

        public string LXDH
        {
            get { return _lXDH; }
            set { this._lXDH = value; }
        }

        public string DZYJ
        {
            get { return _dZYJ; }
            set { this._dZYJ = value; }
        }

        public string CWFZRXM
        {
            get { return _cWFZRXM; }
            set { this._cWFZRXM = value; }
        }

        public string FDDBRXM
        {
            get { return _fDDBRXM; }
            set { this._fDDBRXM = value; }
        }

        public string ZGSWJGMC
        {
            get { return _zGSWJGMC; }
            set { this._zGSWJGMC = value; }
        }

        public string ZGSWJG_DM
        {
            get { return _zGSWJG_DM; }
            set { this._zGSWJG_DM = value; }
        }

        public string SWDJZHM
        {
            get { return _sWDJZHM; }
            set { this._sWDJZHM = value; }
        }

        public string HYMC
        {
            get { return _hYMC; }
            set { this._hYMC = value; }
        }

        public string JJLXMC
        {
            get { return _jJLXMC; }
            set { this._jJLXMC = value; }
        }

        public String Operator
        {
            get { return _operator; }
            set { this._operator = value; }
        }

        public DateTime CreatedTime
        {
            get { return _createdTime; }
            set { this._createdTime = value; }
        }

        public DateTime ModifiedTime
        {
            get { return _modifiedTime; }
            set { this._modifiedTime = value; }
        }

        public String KJYWRLX
        {
            get { return _kJYWRLX; }
            set { this._kJYWRLX = value; }
        }

        public double YPJGZ
        {
            get { return _yPJGZ; }
            set { this._yPJGZ = value; }
        }

        public int ZGRS
        {
            get { return _zGRS; }
            set { this._zGRS = value; }
        }

        public double GSGB
        {
            get { return _gSGB; }
            set { this._gSGB = value; }
        }

        public string XZQH
        {
            get { return _xZQH; }
            set { this._xZQH = value; }
        }

        public string NSRDZDAH
        {
            set { _nSRDZDAH = value; }
            get { return _nSRDZDAH; }
        }

        /// <summary>
        ///国税开业日期
        /// </summary>
        public DateTime GSKYRQ
        {
            set { _GSKYRQ = value; }
            get { return _GSKYRQ; }
        }

        /// <summary>
        /// 登记日期
        /// </summary>
        public DateTime HZDJRQ
        {
            set { _HZDJRQ = value; }
            get { return _HZDJRQ; }
        }
        /// <summary>
        /// 开始使用日期
        /// </summary>
        public DateTime KSSYRQ
        {
            set { _KSSYRQ = value; }
            get { return _KSSYRQ; }
        }
        /// <summary>
        ///开户银行
        /// </summary>
        public string KHYH
        {
            set { _khyh = value; }
            get { return _khyh; }
        }

        /// <summary>
        ///银行账号
        /// </summary>
        public string YHZH
        {
            set { _yhzh = value; }
            get { return _yhzh; }
        }

        /// <summary>
        ///银行种类
        /// </summary>
        public string YHZL
        {
            set { _yhzl = value; }
            get { return _yhzl; }
        }

        /// <summary>
        /// 扣款开户银行
        /// </summary>
        public string KKKHYH
        {
            set { _kkkhyh = value; }
            get { return _kkkhyh; }
        }

        /// <summary>
        ///扣款银行账号
        /// </summary>
        public string KKYHZH
        {
            set { _kkyhzh = value; }
            get { return _kkyhzh; }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(object value)
        {
            // Doubles each single quote so the value can sit inside a '...' literal, so a'b
            // becomes a''b. Null gives an empty string; other objects go through ToString, so
            // DBNull cells from a DataRow also come out empty.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 将数值文本规范为SQL数值字面量
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string FormatSqlNumber(string value)
        {
            // Parses and writes back with the invariant culture, so the result always uses a dot;
            // " 3.20 " becomes 3.20 because decimal keeps the trailing zero. A comma separator,
            // letters or an empty string throw FormatException, so callers test for the empty
            // string first and substitute 0.
            return decimal.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 通用取企业基础信息
        /// 根据nsrdzdah查询
        /// </summary>
        /// <param name="nsrdzdah"></param>
        /// <returns></returns>
        public static DataTable GetKJYWRJCXX(string nsrdzdah)
        {
            // Returns every column of the rows matching nsrdzdah as a table, without building an
            // object or throwing for a missing taxpayer.
            string query = "select * from GARVODOR_KJYWRJCXX where  NSRDZDAH='" + EscapeSql(nsrdzdah) + "'";
            return Singleton<DataProviderService>.Instance.GetTable(query);
        }

        protected void LoadFromReader(IDataReader reader)
        {
            try
            {
                // A null or closed reader leaves all fields at their defaults and shows no
                // message.
                if ((reader != null) && (!reader.IsClosed))
                {
                    // Apart from ID, each column is copied only when non-null, so a NULL keeps the
                    // field's initial value.
                    this._id = reader.GetInt32(0);
                    if (!reader.IsDBNull(1))
                    {
                        // GetValue().ToString() accepts either a numeric or a text NSRSBH column.
                        this._kJYWRBM = reader.GetValue(1).ToString();
                    }
                    if (!reader.IsDBNull(2))
                    {
                        this._mC = reader.GetString(2);
                    }
                    if (!reader.IsDBNull(3))
                    {
                        this._dZ = reader.GetString(3);

                    }
                    if (!reader.IsDBNull(4))
                    {
                        this._yZBM = reader.GetString(4);
                    }
                    if (!reader.IsDBNull(5))
                    {
                        this._lXDH = reader.GetString(5);
                    }
                    if (!reader.IsDBNull(6))
                    {
                        this._dZYJ = reader.GetString(6);
                    }
                    if (!reader.IsDBNull(7))
                    {
                        this._cWFZRXM = reader.GetString(7);
                    }
                    if (!reader.IsDBNull(8))
                    {
                        this._fDDBRXM = reader.GetString(8);
                    }
                    if (!reader.IsDBNull(9))
                    {
                        this._zGSWJGMC = reader.GetString(9);
                    }
                    if (!reader.IsDBNull(10))
                    {
                        this._sWDJZHM = reader.GetString(10);
                    }
                    if (!reader.IsDBNull(11))
                    {
                        // Index 11 holds HY_DM or hymc depending on the calling constructor's
                        // select list, so what HYMC contains depends on which constructor ran.
                        this._hYMC = reader.GetValue(11).ToString();
                    }
                    if (!reader.IsDBNull(12))
                    {
                        this._jJLXMC = reader.GetValue(12).ToString();
                    }
                    if (!reader.IsDBNull(13))
                    {
                        this._operator = reader.GetString(13);
                    }
                    if (!reader.IsDBNull(14))
                    {
                        this._createdTime = reader.GetDateTime(14);
                    }
                    if (!reader.IsDBNull(15))
                    {
                        this._modifiedTime = reader.GetDateTime(15);
                    }
                    if (!reader.IsDBNull(16))
                    {
                        this._zGSWJG_DM = reader.GetString(16);
                    }
                    if (!reader.IsDBNull(17))
                    {
                        this._kJYWRLX = reader.GetString(17);
                    }
                    if (!reader.IsDBNull(18))
                    {
                        // YPJGZ and GSGB are converted through the cell's text, so whatever
                        // numeric type the column has ends up as a double.
                        this._yPJGZ = double.Parse(reader.GetValue(18).ToString());
                    }
                    if (!reader.IsDBNull(19))
                    {
                        this._zGRS = reader.GetInt32(19);
                    }
                    if (!reader.IsDBNull(20))
                    {
                        this._gSGB = double.Parse(reader.GetValue(20).ToString());
                    }
                    if (!reader.IsDBNull(21))
                    {
                        _xZQH = reader.GetValue(21).ToString();
                    }

                    if (!reader.IsDBNull(22))
                    {
                        // Goes through the property setter, which only stores the value.
                        NSRDZDAH = reader.GetValue(22).ToString();
                    }
                    if (!reader.IsDBNull(23))
                    {
                        this._gDGGBZ = reader.GetString(23);
                    }
                    if (!reader.IsDBNull(24))
                    {
                        this._GSKYRQ = reader.GetDateTime(24);
                    }
                    if (!reader.IsDBNull(25))
                    {
                        this._HZDJRQ = reader.GetDateTime(25);
                    }

                    if (!reader.IsDBNull(26))
                    {
                        this._KSSYRQ = reader.GetDateTime(26);
                    }

                    if (!reader.IsDBNull(27))
                    {
                        this._khyh = reader.GetValue(27).ToString();
                    }
                    if (!reader.IsDBNull(28))
                    {
                        this._yhzh = reader.GetValue(28).ToString();
                    }
                    if (!reader.IsDBNull(29))
                    {
                        this._yhzl = reader.GetValue(29).ToString();
                    }
                    if (!reader.IsDBNull(30))
                    {
                        this._kkyhzh = reader.GetString(30);
                    }

                    if (!reader.IsDBNull(31))
                    {
                        this._kkkhyh = reader.GetString(31);
                    }

                }
            }
            catch (Exception)
            {
                // A read or parse failure stops loading at that column and shows MessageDialog
                // 1040101 without rethrowing. Fields assigned before the failure keep their new
                // values, later ones keep their defaults, and the constructor still returns an
                // object.
                MessageDialog.Show(1040101);
            }
        }

        /// <summary>
        /// 保存企业登记信息
        /// </summary>
        /// <param name="strBM"></param>
        /// <param name="bo"></param>
        /// <returns></returns>
        public bool SaveKJYWR(string strBM, KJYWRJCXX_BO bo)
        {
            // Writes only KJYWRLX, YPJGZ, ZGRS and GSGB, taking their values from bo. The WHERE
            // key, however, comes from this object's NSRDZDAH, so the receiver must already hold
            // the target row's key. Returns the provider's success flag.
            string strCommand = "update GARVODOR_KJYWRJCXX set KJYWRLX_DM='" + EscapeSql(bo.KJYWRLX) + "',YPJGZ=" + bo.YPJGZ + ",ZGRS=" + bo.ZGRS + ",GSGB=" + bo.GSGB + " WHERE NSRDZDAH='" + EscapeSql(NSRDZDAH) + "'";
            return Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(strCommand);
        }

        /// <summary>
        /// 获取纳税人登录密码
        /// </summary>
        /// <param name="nardzdah"></param>
        /// <returns></returns>
        public static string GetCredit(string nardzdah)
        {
            DataProviderService SingleDataProvider = Singleton<DataProviderService>.Instance;
            CryptoUtils crypto = new CryptoUtils();
            string strSql = "select credit from GARVODOR_KJYWRJCXX WHERE NSRDZDAH='" + EscapeSql(nardzdah) + "'";
            object o = SingleDataProvider.GetScalar(strSql);
            // A DBNull CREDIT cell yields an empty string; any other stored text is passed through
            // CryptoUtils.DecryptRC2, the counterpart of the EncryptRC2 used on insert in
            // GetKJYWRCJXXInstallOld.
            return o != DBNull.Value ? crypto.DecryptRC2(o.ToString()) : "";
        }


        /// <summary>
        /// 从网上获取企业的登记信息，从而补充本地系统的企业信息
        /// </summary>
        /// <returns></returns>
        public static MsgHelper EntInfoNetTaxAll(string key, string kjywrbm)
        {
            // Both message helpers are filled from kjywrbm alone, which goes into Nsrdzdah, Nsrsbh
            // and GARVODOR_ID alike. Nsrmc stays empty, and Clswjg is SysInfo.CurrentZGSWJG_DM
            // from the current login.
            BizMsgHelper biz = new BizMsgHelper();

            //登记机关 =当前系统登录的税务机关代码
            string nsrmc = "";
            string clswjg = SysInfo.CurrentZGSWJG_DM;

            biz.Nsrdzdah = kjywrbm;
            biz.Nsrsbh = kjywrbm;
            biz.Nsrmc = nsrmc;
            biz.Clswjg = clswjg;



            string strMsg = "";

            PeldaLin.GARVODOR.ComManagement.Message.MsgHelper msgHelper = new PeldaLin.GARVODOR.ComManagement.Message.MsgHelper();
            msgHelper.password = key;
            msgHelper.nsrsbh = kjywrbm;

            msgHelper.nsrdzdah = kjywrbm;
            msgHelper.GARVODOR_ID = kjywrbm;
            msgHelper.BizVal.Add("GARVODOR_ID", kjywrbm);
            // The version is formatted with two decimals, so a CurrentVersion of 3.5 is sent as
            // 3.50.
            msgHelper.BizVal.Add("GARVODOR_VERSION", Update.UpdateService.CurrentVersion.ToString("F2"));

            // The ServiceIDType passed here is the only difference between this method and
            // EntInfoNetTaxAllUpdate.
            string requestMsg = BizMsgUtils.BoxMsgForNet(msgHelper, biz, ServiceIDType.EntInfoNetTaxAll);
            byte[] postData = System.Text.Encoding.GetEncoding(CHARSET).GetBytes(requestMsg);
            strMsg = Net.NetManager.NetPost(postData, false, Net.TransType.TransType_310);

            // A reply starting with ERROR is not parsed. returnCode becomes -2 and returnMessage
            // is the text after the sixth character, so ERROR:timeout gives timeout.
            if (strMsg.Substring(0, 5).Equals("ERROR"))
            {
                msgHelper.returnCode = "-2";
                msgHelper.returnMessage = strMsg.Substring(6);
                return msgHelper;
            }

            MsgUtils msgUtils = new MsgUtils();
            // Any other reply is parsed by unboxMsg into a fresh MsgHelper, and the request helper
            // built above is not returned.
            return msgUtils.unboxMsg(strMsg);
        }

        /// <summary>
        /// Follows the same steps as EntInfoNetTaxAll but uses
        /// ServiceIDType.EntInfoNetTaxAllUpdate, so changes to the request fields or to the ERROR
        /// handling usually belong in both.
        /// </summary>
        public static MsgHelper EntInfoNetTaxAllUpdate(string key, string kjywrbm)
        {
            BizMsgHelper biz = new BizMsgHelper();
            string nsrmc = "";
            string clswjg = SysInfo.CurrentZGSWJG_DM;
            biz.Nsrdzdah = kjywrbm;
            biz.Nsrsbh = kjywrbm;
            biz.Nsrmc = nsrmc;
            biz.Clswjg = clswjg;
            string strMsg = "";
            PeldaLin.GARVODOR.ComManagement.Message.MsgHelper msgHelper = new PeldaLin.GARVODOR.ComManagement.Message.MsgHelper();
            msgHelper.password = key;
            msgHelper.nsrsbh = kjywrbm;
            msgHelper.nsrdzdah = kjywrbm;
            msgHelper.GARVODOR_ID = kjywrbm;
            msgHelper.BizVal.Add("GARVODOR_ID", kjywrbm);
            msgHelper.BizVal.Add("GARVODOR_VERSION", Update.UpdateService.CurrentVersion.ToString("F2"));


            string requestMsg = BizMsgUtils.BoxMsgForNet(msgHelper, biz, ServiceIDType.EntInfoNetTaxAllUpdate);
            byte[] postData = System.Text.Encoding.GetEncoding(CHARSET).GetBytes(requestMsg);
            strMsg = Net.NetManager.NetPost(postData, false, Net.TransType.TransType_310);

            if (strMsg.Substring(0, 5).Equals("ERROR"))
            {
                msgHelper.returnCode = "-2";
                msgHelper.returnMessage = strMsg.Substring(6);
                return msgHelper;
            }

            MsgUtils msgUtils = new MsgUtils();
            return msgUtils.unboxMsg(strMsg);
        }

        #region 新版基本信息读写库

        /// <summary>
        /// 配合更新使用的子方法
        /// </summary>
        /// <param name="r"></param>
        /// <param name="colName"></param>
        /// <returns></returns>
        protected static string getRowStr(DataRow r, string colName)
        {
            // Returns a quoted SQL literal for one cell. A missing column, null, or text that is
            // empty (DBNull included) gives ''. Otherwise quotes are doubled, so a'b gives 'a''b'.
            // The result is always quoted, so numeric columns also receive text literals.
            if (!r.Table.Columns.Contains(colName) || r[colName] == null || r[colName].ToString() == "")
            {
                return "''";
            }
            return "'" + r[colName].ToString().Replace("'", "''") + "'";
        }

        /// <summary>
        /// 从返回的新的政务平台的数据中获取关键数据并更新到本地
        /// </summary>
        /// <param name="msgStr">取数后的报文</param>
        /// <returns></returns>
        public static string GetKJYWRCJXXInstall(String msgStr)
        {
            // Parses msgStr with the tag qyjcxxreturn, then inserts or updates the local row from
            // one returned row. Returns an empty string on success and a message otherwise, and
            // logs the outcome except on the no-data return below.
            DataSet ds = invoice.GetResponseDS(msgStr, "qyjcxxreturn");
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService SingleDataProvider =
                   PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;

            string error = "";
            bool issetup = true;
            // issetup is true when the local table already holds at least one row. It chooses
            // between UPDATE and INSERT and later decides whether dependent tables are rekeyed.
            DataSet rsetIsSetup = SingleDataProvider.QueryData("select NSRDZDAH from GARVODOR_KJYWRJCXX");
            if (rsetIsSetup == null || rsetIsSetup.Tables.Count <= 0 || rsetIsSetup.Tables[0].Rows.Count <= 0)
            {
                issetup = false;
            }

            string ex_Sql = "";
            string _hy_flag = "";
            string NSRDZDAH = "";

            // With no returned rows, the method returns before writing anything and before
            // logging.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                error = "未查询到该识别号对应的企业信息!";
                return error;
            }

            // index selects the returned row. With one row it stays -1 and becomes 0. With
            // several, the code uses the row whose djxh equals the first local row's nsrdzdah, and
            // otherwise lets the user choose through SelectNsr.
            int index = -1;
            //返回值中可能有多个企业身份信息的数据；
            //根据接收报文中的DJXH、NSRSBH和LRR_DM查询确定新插入或更新到数据库中的企业身份信息；
            if (ds.Tables[0].Rows.Count > 1)
            {
                
                DataSet ds_GARVODOR = SingleDataProvider.QueryData("select * from garvodor_kjywrjcxx ");
                if (ds_GARVODOR != null && ds_GARVODOR.Tables.Count > 0 && ds_GARVODOR.Tables[0].Rows.Count > 0)
                {
                    string GARVODOR_DZDAH = ds_GARVODOR.Tables[0].Rows[0]["nsrdzdah"].ToString();

                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        if (ds.Tables[0].Rows[i]["djxh"].ToString().Equals(GARVODOR_DZDAH))
                        {
                            index = i;
                            break;
                        }
                    }

                    if (index == -1)
                    {
                        Hashtable val = new Hashtable();
                        SelectNsr sn = new SelectNsr(ds.Tables[0], val);
                        sn.ShowDialog();
                        // Convert.ToInt32 of a missing selectno entry gives 0, so closing the
                        // dialog without a choice falls back to the first row.
                        index = Convert.ToInt32(val["selectno"]);
                    }
                }
                else
                {
                    Hashtable intVal = new Hashtable();
                    SelectNsr sn = new SelectNsr(ds.Tables[0], intVal);
                    sn.ShowDialog();
                    index = Convert.ToInt32(intVal["selectno"]);

                }

            }
            if (index == -1)
            {
                index = 0;
            }
            DataRow dr = ds.Tables[0].Rows[index];
            try
            {
                if (issetup)
                {
                    // The UPDATE has no WHERE clause, so it applies to all rows of
                    // GARVODOR_KJYWRJCXX. Only the key, NSRSBH, the code columns and GSKYRQ are
                    // refreshed; the other columns keep their values.
                    ex_Sql = "UPDATE GARVODOR_KJYWRJCXX SET "
                        + "NSRDZDAH=" + getRowStr(dr, "DJXH") + ","
                        + "NSRSBH=" + getRowStr(dr, "NSRSBH") + ","
                        + "DM_CZRY=" + getRowStr(dr, "LRR_DM") + ","
                        + "ZGSWJG_DM=" + getRowStr(dr, "ZGSWJ_DM") + ","
                        + "GSKYRQ= datetime(" + getRowStr(dr, "DJRQ") + "),"
                        + "DM_SWJG=" + getRowStr(dr, "DJJG_DM");

                }
                else
                {
                    // The INSERT names 36 columns, and the values below must follow the same
                    // order. Each line's trailing comment names its source field, and fields the
                    // reply does not supply are written as '' or null.
                    ex_Sql = "INSERT INTO GARVODOR_KJYWRJCXX " +
                        "(NSRDZDAH, NSRSBH, MC, DZ, YZBM, LXDH, DZYJ, CWFZRXM, FDDBRXM, ZGSWJGMC, " +
                        "SWDJZHM, Operator, CreatedTime, ModifiedTime, ZGSWJG_DM, HY_DM, JJLX_DM, XZQH_DM, KJYWRLX_DM, " +
                        "YPJGZ, ZGRS,GDGGBZ, CREDIT,KKKHYH,KKYHZH, GSGB,KHYH,YHZH,YHZL_DM,wtdzyxbz, " +
                        "GSKYRQ,HZDJRQ,KSSYRQ,KHYH_DM,DM_CZRY,DM_SWJG) VALUES ";

                    ex_Sql += "(";
                    ex_Sql = ex_Sql + getRowStr(dr, "DJXH") + ",";    //djxh	登记序号(NSRDZDAH)	
                    ex_Sql = ex_Sql + getRowStr(dr, "NSRSBH") + ",";    //nsrsbh	纳税人识别号	
                    ex_Sql = ex_Sql + getRowStr(dr, "NSRMC") + ",";    //	nsrmc	纳税人名称	
                    ex_Sql = ex_Sql + getRowStr(dr, "SCJYDZ") + ",";    //	scjydz	生产经营地址	
                    ex_Sql = ex_Sql + getRowStr(dr, "SCJYDYZBM") + ",";    //scjydyzbm	生产经营地邮政编码	
                    ex_Sql = ex_Sql + getRowStr(dr, "SCJYDLXDH") + ",";    //scjydlxdh	生产经营地联系电话	
                    ex_Sql = ex_Sql + "'',";    //yxdz	电子邮箱地址	
                    ex_Sql = ex_Sql + getRowStr(dr, "CWFZRXM") + ",";    //	cwfzrxm	财务负责人姓名	
                    ex_Sql = ex_Sql + getRowStr(dr, "FDDBRXM") + ",";    //	fddbrxm	法定代表人姓名	
                    ex_Sql = ex_Sql + getRowStr(dr, "SWJGMC") + ",";    //	swjgmc	税务机关名称	
                    ex_Sql = ex_Sql + "'',";    //	zjhm	证件号码	
                    // Operator is always admin, and both timestamps use the database's
                    // datetime('now').
                    ex_Sql = ex_Sql + "'admin',";    //	lrr	录入人	
                    ex_Sql = ex_Sql + "datetime('now'),";    //	lrrq	录入日期	
                    ex_Sql = ex_Sql + "datetime('now'),";    //	gxrq	更新日期	
                    ex_Sql = ex_Sql + getRowStr(dr, "ZGSWJ_DM") + ",";    //	zgswj_dm	主管税务机关代码	
                    ex_Sql = ex_Sql + getRowStr(dr, "HY_DM") + ",";    //	hy_dm	行业dm	
                    ex_Sql = ex_Sql + "'',";    //	jjlx_dm	经济类型dm	
                    ex_Sql = ex_Sql + getRowStr(dr, "SCJYDZXZQHSZ_DM") + ",";    //	scjydzxzqhsz_dm	生产经营地所在行政区划	
                    ex_Sql = ex_Sql + "'',";    //	kjywrlx_dm	会计业务人类型dm	
                    ex_Sql = ex_Sql + "'',";    //	ypjgz	员工平均工资(YPJGZ)	
                    ex_Sql = ex_Sql + getRowStr(dr, "GGRS") + ",";    //	ggrs	雇工人数(ZGRS)	
                    ex_Sql = ex_Sql + getRowStr(dr, "GDGHLX_DM") + ",";    //	gdghlx_dm	股东构成类型代码	
                    ex_Sql = ex_Sql + "'',";    //	credit	口令(CREDIT)	
                    ex_Sql = ex_Sql + "'',";    //	kkkhyh	扣款开户银行(KKKHYH)	
                    ex_Sql = ex_Sql + "'',";    //	kkyhzh	扣款银行账号(KKYHZH)	
                    ex_Sql = ex_Sql + getRowStr(dr, "ZCZB") + ",";    //	zczb	注册资本(GSGB)	
                    ex_Sql = ex_Sql + "'',";    //	khyh	开户银行(KHYH)	
                    ex_Sql = ex_Sql + "'',";    //	yhzh	银行账号(YHZH)	
                    ex_Sql = ex_Sql + "'',";    //	yhzl_dm	银行种类代码(YHZL_DM)	
                    ex_Sql = ex_Sql + "'',";    //	wtdzyxbz	委托电子邮箱标识	
                    ex_Sql = ex_Sql + "datetime(" + getRowStr(dr, "DJRQ") + "),";    //	djrq	登记日期(GSKYRQ)	
                    ex_Sql = ex_Sql + "null,";    //	(HZDJRQ)	
                    ex_Sql = ex_Sql + "null,";    //	(KSSYRQ)	
                    ex_Sql = ex_Sql + "null,";    //	(KHYH_DM)	
                    ex_Sql = ex_Sql + getRowStr(dr, "LRR_DM") + ",";    //	lrr_dm录入人代码	
                    // The last value has no trailing comma, so a new column added after it needs
                    // one placed before it.
                    ex_Sql = ex_Sql + getRowStr(dr, "DJJG_DM") + " ";    //	djjg_dm	登记机关代码
                    ex_Sql += ")";


                }
                // Rekeying, the SysInfo update and updateTZXX run only when the INSERT or UPDATE
                // reports success.
                if (!SingleDataProvider.ExcuteCommandWithNonData(ex_Sql))
                {
                    error = "未能保存企业信息!";
                }
                else
                {
                    // Rekeying happens on a first install, or when the chosen DJXH differs from
                    // the NSRDZDAH the local table held before the update.
                    if ((issetup && !rsetIsSetup.Tables[0].Rows[0]["NSRDZDAH"].ToString().Equals(dr["DJXH"].ToString()))
                        || (!issetup))
                    {
                        // Maps each table to its taxpayer-key column, and every listed table gets
                        // that column set to DJXH on all rows. Hashtable order is not fixed, so
                        // the tables are visited in no set order. A failed table shows a
                        // MessageBox and the loop continues.
                        Hashtable hsTable = new Hashtable();
                        hsTable.Add("GARVODOR_NSRXX", "NSRDZDAH");
                        hsTable.Add("T05001", "CTaxRegCode");
                        hsTable.Add("T05002", "CTaxRegCode");
                        hsTable.Add("T05003", "CTaxRegCode");
                        hsTable.Add("T05004", "CTaxRegCode");
                        hsTable.Add("T05005", "CTaxRegCode");
                        hsTable.Add("T05006", "CTaxRegCode");
                        hsTable.Add("T05007", "CTaxRegCode");
                        hsTable.Add("T05008", "CTaxRegCode");
                        hsTable.Add("T05009", "CTaxRegCode");
                        hsTable.Add("T05010", "CTaxRegCode");
                        hsTable.Add("T05011", "CTaxRegCode");
                        hsTable.Add("T05012", "CTaxRegCode");
                        hsTable.Add("T05013", "CTaxRegCode");
                        hsTable.Add("T05014", "CTaxRegCode");
                        hsTable.Add("T05015", "CTaxRegCode");
                        hsTable.Add("T05016", "CTaxRegCode");
                        hsTable.Add("T05017", "CTaxRegCode");
                        hsTable.Add("T05018", "CTaxRegCode");

                        IDictionaryEnumerator etNsrxx = hsTable.GetEnumerator();
                        while (etNsrxx.MoveNext())
                        {
                            string key = etNsrxx.Key.ToString();
                            string frvalu = etNsrxx.Value.ToString();

                            if (!SingleDataProvider.ExcuteCommandWithNonData("update " + key + " set "
                                + frvalu + "='" + EscapeSql(dr["DJXH"]) + "'"))
                            {
                                MessageBox.Show("更新" + key + "失败!");
                            }

                            // Set on every pass with the same values. GetNSRxxid, called through
                            // updateTZXX below, reads CurrentNSRDZDAH, so the assignment must come
                            // before that call.
                            SysInfo.CurrentNSRDZDAH = Convert.ToDecimal(dr["DJXH"].ToString());
                            SysInfo.CurrentNSRSBH = dr["NSRSBH"].ToString();
                        }
                    }

                    // The investor tables are rebuilt from the same message, with ZCZB as total
                    // capital. Without a ZCZB column, an empty string is passed; updateTZXX cannot
                    // parse it and returns its failure text without writing. That return value is
                    // not used here.
                    updateTZXX(msgStr, dr.Table.Columns.Contains("ZCZB") ? dr["ZCZB"].ToString() : "");

                }
            }
            catch (Exception ex)
            {
                // The exception text is appended to the user-facing message, and the result is
                // both logged and returned.
                error += "未能保存企业信息!   (提示信息：" + ex.Message + ")";

            }

            if (string.IsNullOrEmpty(error))
            {
                LogService.WriteLog(LogType.HandleTaxData, "[企业基础信息]成功保存企业信息", NSRDZDAH);
            }
            else
            {
                LogService.WriteLog(LogType.HandleTaxData, "[企业基础信息]" + error, NSRDZDAH);
            }
            return error;
        }

        /// <summary>
        /// 从返回的新的政务平台的数据中获取关键数据并更新到本地
        /// </summary>
        /// <param name="msgStr"></param>
        /// <returns></returns>
        public static string GetKJYWRCJXXInstall_new(String msgStr)
        {
            // Always updates and never inserts, always using the first returned row without asking
            // the user. Unlike GetKJYWRCJXXInstall, it also writes GSGB from ZCZB and ZGSWJGMC
            // from SWJGMC, does not rekey dependent tables, and sets SysInfo whenever the update
            // succeeds.
            DataSet ds = invoice.GetResponseDS(msgStr, "updateqyjcxxreturn");
            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService SingleDataProvider =
                   PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;

            string error = "";
            DataSet rsetIsSetup = SingleDataProvider.QueryData("select NSRDZDAH from GARVODOR_KJYWRJCXX");

            string ex_Sql = "";
            string _hy_flag = "";
            string NSRDZDAH = "";

            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                error = "未查询到该识别号对应的企业信息!";
                return error;
            }
            DataRow dr = ds.Tables[0].Rows[0];
            // Assigned before the try so that both log lines carry the returned DJXH.
            NSRDZDAH = dr["DJXH"].ToString();
            try
            {

                ex_Sql = "UPDATE GARVODOR_KJYWRJCXX SET "
                        + "NSRDZDAH=" + getRowStr(dr, "DJXH") + ","
                        + "NSRSBH=" + getRowStr(dr, "NSRSBH") + ","
                        + "DM_CZRY=" + getRowStr(dr, "LRR_DM") + ","
                        + "ZGSWJG_DM=" + getRowStr(dr, "ZGSWJ_DM") + ","
                        + "GSKYRQ= datetime(" + getRowStr(dr, "DJRQ") + "),"
                        + "DM_SWJG=" + getRowStr(dr, "DJJG_DM") + ","
                        + "GSGB=" + getRowStr(dr, "ZCZB") + ","
                        + "ZGSWJGMC=" + getRowStr(dr, "SWJGMC");



                if (!SingleDataProvider.ExcuteCommandWithNonData(ex_Sql))
                {
                    error = "未能更新企业信息!";
                }
                else
                {
                    SysInfo.CurrentNSRDZDAH = Convert.ToDecimal(dr["DJXH"].ToString());
                    SysInfo.CurrentNSRSBH = dr["NSRSBH"].ToString();

                }
                // Sits after the if/else inside the try, so the investor tables are rebuilt even
                // when the UPDATE reported failure.
                updateTZXX(msgStr, dr.Table.Columns.Contains("ZCZB") ? dr["ZCZB"].ToString() : "");
            }
            catch (Exception ex)
            {
                error += "未能更新企业信息!   (提示信息：" + ex.Message + ")";

            }

            if (string.IsNullOrEmpty(error))
            {
                LogService.WriteLog(LogType.HandleTaxData, "[企业基础信息]成功更新企业信息", NSRDZDAH);
            }
            else
            {
                LogService.WriteLog(LogType.HandleTaxData, "[企业基础信息]" + error, NSRDZDAH);
            }
            return error;
        } 
        #endregion


        /// <summary>
        /// Reads the reply as a plain XML DataSet and uses the first row of its first table. Its
        /// lower-case field names are mapped onto local columns, with an UPDATE when the table has
        /// any row and an INSERT otherwise. Returns an empty string on success.
        /// </summary>
        public static string GetKJYWRCJXXInstallOld(String msgStr)
        {
           
            DataSet ds = BizMsgUtils.ConvertXMLToDataSet(msgStr);
            CryptoUtils crypto = new CryptoUtils();

            string error = string.Empty;


            PeldaLin.GARVODOR.DataProveder.Service.DataProviderService SingleDataProvider =
                   PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;

            string m_InsertSql = "";
            string hzdjrq = "";
            string _gsgp = "";
            string _hy_flag = "";
            string NSRDZDAH = "";
            try
            {
                string lrr = "admin";
                string SCJYDZDJXH_BM = string.Empty;
                DataColumnCollection columns = ds.Tables[0].Columns;
                // An empty first table throws here, and the catch turns that into the save-failure
                // text.
                DataRow dr = ds.Tables[0].Rows[0];

                // A reply table with four or fewer columns is rejected with a fixed message before
                // any write, and this return also skips the log.
                if (columns.Count <= 4)
                {
                    error = "5失败！请重试。";
                    return error;
                }

                //企业申报单位代码
                if (columns.Contains("SBDWBM"))
                {
                    // Optional; when SBDWBM is missing, the sbdwbm column is left out of the
                    // UPDATE altogether.
                    SCJYDZDJXH_BM = dr["SBDWBM"].ToString().Trim();
                }

                //国税开业日期
                string gskyrq = string.Empty;

                //开始使用日期
                string kssyrq = string.Empty;

                string dzyxqsrq = "";
                string dzyxjzrq = "";

                // GSKYRQ and HZDJRQ columns are required. A missing one makes the row indexer
                // throw, which ends in the catch.
                gskyrq = dr["GSKYRQ"].ToString();
                hzdjrq = dr["HZDJRQ"].ToString();

                DataColumnCollection Nsrxx_columns = ds.Tables[0].Columns;
                // kssyrq is taken from the qyrq column, but only when the reply also has a column
                // named exactly KSSYRQ. Otherwise it stays empty and is written as null.
                foreach (DataColumn col in Nsrxx_columns)
                {
                    if (col.ColumnName == "KSSYRQ")
                    {
                        kssyrq = dr["qyrq"].ToString();

                    }
                }

                // An empty or missing kjywrlx_dm value falls back to 10.
                _hy_flag = dr["kjywrlx_dm"] != null && dr["kjywrlx_dm"].ToString() != "" ? dr["kjywrlx_dm"].ToString() : "10";


                NSRDZDAH = dr["nsrdzdah"].ToString();


                // The branch is chosen by row count alone. The UPDATE still filters on the reply's
                // nsrdzdah, so a local row with a different key is left unchanged.
                bool IsUpdate = int.Parse((SingleDataProvider.GetScalar("select count(*) from GARVODOR_KJYWRJCXX")).ToString()) > 0;
                if (IsUpdate)
                {
                    // An empty gsgb becomes 0, otherwise FormatSqlNumber normalises it. _gsgp is
                    // also what updateTZXX receives as total capital.
                    _gsgp = dr["gsgb"].ToString() == "" ? "0" : FormatSqlNumber(dr["gsgb"].ToString());


                    m_InsertSql = "UPDATE GARVODOR_KJYWRJCXX SET  nsrsbh ='" + EscapeSql(dr["nsrsbh"]) + "', " +
                        "MC ='" + EscapeSql(dr["nsrmc"]) + "',";
                    // The literal text null in scjydz or yxlxdh becomes SQL NULL; any other value,
                    // and every other text field, is written as a quoted string.
                    if (dr["scjydz"].ToString() == "null")
                    {
                        m_InsertSql += "DZ=null,";
                    }
                    else
                    {
                        m_InsertSql += "DZ ='" + EscapeSql(dr["scjydz"]) + "',";
                    }
                    m_InsertSql += " YZBM ='" + EscapeSql(dr["yzbm"]) + "',";
                    if (dr["yxlxdh"].ToString() == "null")
                    {
                        m_InsertSql += "LXDH=null,";
                    }
                    else
                    {
                        m_InsertSql += " LXDH ='" + EscapeSql(dr["yxlxdh"]) + "',";
                    }

                    // hymc, jjlxmc, xzqh_mc and kjywrlx_mc are optional and written as '' when
                    // missing, while the other fields are read unconditionally. FYKCBZYXXZYF is
                    // NULL without grsdsfykcbz_yf, 1 when that value is empty, and the number
                    // otherwise. ModifiedTime is written as yyyy-MM-dd text.
                    m_InsertSql += " DZYJ ='" + EscapeSql(dr["dzyxdz"]) + "', CWFZRXM ='" + EscapeSql(dr["cwfzrxm"]) + "', " +
                        "FDDBRXM ='" + EscapeSql(dr["fddbrxm"]) + "', ZGSWJGMC ='" + EscapeSql(dr["zgswjgmc"]) + "', " +
                        "SWDJZHM ='" + EscapeSql(dr["zjhm"]) + "', HYMC ='" + EscapeSql(columns.Contains("hymc") ? dr["hymc"].ToString() : "") + "', " +
                        "JJLXMC ='" + EscapeSql(columns.Contains("jjlxmc") ? dr["jjlxmc"].ToString() : "") + "', ZGSWJG_DM ='" + EscapeSql(dr["zgswjg_dm"]) + "', " +
                        "HY_DM ='" + EscapeSql(dr["hy_dm"]) + "', JJLX_DM ='" + EscapeSql(dr["jjlx_dm"]) + "', Operator ='" + lrr + "', " +
                        "ModifiedTime ='" + DateTime.Now.ToString("yyyy-MM-dd")
                        + "', XZQH_DM ='" + EscapeSql(dr["xzqh_dm"]) + "', " +
                        "xzqh_mc ='" + EscapeSql(columns.Contains("xzqh_mc") ? dr["xzqh_mc"].ToString() : "") + "', " +
                        "KJYWRLX_DM ='" + EscapeSql(_hy_flag) + "', kjywrlx_mc ='" + EscapeSql(columns.Contains("kjywrlx_mc") ? dr["kjywrlx_mc"].ToString() : "") + "', FYKCBZYXXZYF =" + (columns.Contains("grsdsfykcbz_yf") ? (dr["grsdsfykcbz_yf"].ToString() == "" ?
                        "1" : FormatSqlNumber(dr["grsdsfykcbz_yf"].ToString())) : "null") + ", " +
                        "YPJGZ =" + (dr["ypjgz"].ToString() == "" ? "0" : FormatSqlNumber(dr["ypjgz"].ToString())) + ", " +
                        "ZGRS =" + (dr["zgrs"].ToString() == "" ? "0" : FormatSqlNumber(dr["zgrs"].ToString())) + ", " +

                        "GSGB =" + _gsgp + ", " +
                        "GDGGBZ ='" + EscapeSql(dr["gdggbz"]) + "'";
                    // Date text is cut at its first dot when that dot is not the first character,
                    // so a trailing fraction after the seconds is dropped. An empty date becomes
                    // NULL, and the same rule applies to every date column below.
                    if (gskyrq != "")
                    {
                        m_InsertSql += ", GSKYRQ ='" + EscapeSql(gskyrq.IndexOf(".") > 0 ? gskyrq.Remove(gskyrq.IndexOf(".")) : gskyrq) + "'";
                    }
                    else
                    {
                        m_InsertSql += ", GSKYRQ =null";
                    }
                    if (hzdjrq != "")
                    {
                        m_InsertSql += ", HZDJRQ ='" + EscapeSql(hzdjrq.IndexOf(".") > 0 ? hzdjrq.Remove(hzdjrq.IndexOf(".")) : hzdjrq) + "'";
                    }
                    else
                    {
                        m_InsertSql += ", HZDJRQ =null";
                    }
                    if (kssyrq != "")
                    {
                        m_InsertSql += ", KSSYRQ ='" + EscapeSql(kssyrq.IndexOf(".") > 0 ? kssyrq.Remove(kssyrq.IndexOf(".")) : kssyrq) + "'";
                    }
                    else
                    {
                        m_InsertSql += ", KSSYRQ =null";
                    }
                    m_InsertSql += ", KHYH ='" + EscapeSql(dr["khyh_mc"]) + "'," +
                        "YHZH ='" + EscapeSql(dr["yhzh"]) + "'," +
                        "YHZL_DM ='" + EscapeSql(dr["yhzl_dm"]) + "', " +
                        "KKYHZH='" + EscapeSql(dr["KKYHZH"]) + "', " +
                        "KKKHYH='" + EscapeSql(dr["KKKHYH"]) + "'";

                    //地税个转企业_计算比例
                    m_InsertSql += ", wtdzyxbz='" + EscapeSql(dr["wtdzyxbz"]) + "'";
                    if (dzyxqsrq != "")
                    {
                        m_InsertSql += ", wtdzyxqq ='" + EscapeSql(dzyxqsrq.IndexOf(".") > 0 ? dzyxqsrq.Remove(dzyxqsrq.IndexOf(".")) : dzyxqsrq) + "'";

                    }
                    else
                    {
                        m_InsertSql += ", wtdzyxqq =null";
                    }

                    if (dzyxjzrq != "")
                    {
                        m_InsertSql += ", wtdzyxqz ='" + EscapeSql(dzyxjzrq.IndexOf(".") > 0 ? dzyxjzrq.Remove(dzyxjzrq.IndexOf(".")) : dzyxjzrq) + "'";
                    }
                    else
                    {
                        m_InsertSql += ", wtdzyxqz =null";
                    }
                    if (!SCJYDZDJXH_BM.Equals(""))
                    {
                        m_InsertSql += ", sbdwbm='" + EscapeSql(SCJYDZDJXH_BM) + "' ";
                    }

                    // NSRDZDAH is compared as an unquoted number, so the reply's nsrdzdah must
                    // parse through FormatSqlNumber or the whole save fails.
                    m_InsertSql += " where NSRDZDAH =" + FormatSqlNumber(dr["nsrdzdah"].ToString());
                }
                else
                {
                    // The INSERT names 34 columns; the values that follow keep that order and end
                    // with khyh_dm.
                    _gsgp = dr["gsgb"].ToString() == "" ? "0" : FormatSqlNumber(dr["gsgb"].ToString());
                    m_InsertSql = "INSERT INTO GARVODOR_KJYWRJCXX (NSRDZDAH, NSRSBH, MC, DZ, YZBM, LXDH, DZYJ, CWFZRXM, FDDBRXM, ZGSWJGMC, " +
                        "SWDJZHM, Operator, CreatedTime, ModifiedTime, ZGSWJG_DM, HY_DM, JJLX_DM, XZQH_DM, KJYWRLX_DM, " +
                        "YPJGZ, ZGRS,GDGGBZ, CREDIT,KKKHYH,KKYHZH, GSGB,KHYH,YHZH,YHZL_DM,wtdzyxbz, " +
                        "GSKYRQ,HZDJRQ,KSSYRQ,KHYH_DM)";
                    m_InsertSql += "VALUES (" + FormatSqlNumber(dr["nsrdzdah"].ToString()) + ", '" + EscapeSql(dr["nsrsbh"]) + "', '" + EscapeSql(dr["nsrmc"]) + "',";
                    if (dr["scjydz"].ToString() == "null")
                    {
                        m_InsertSql += "null";
                    }
                    else
                    {
                        m_InsertSql += "'" + EscapeSql(dr["scjydz"]) + "'";
                    }
                    m_InsertSql += ", '" + EscapeSql(dr["yzbm"]) + "', ";
                    if (dr["yxlxdh"].ToString() == "null")
                    {
                        m_InsertSql += "null";
                    }
                    else
                    {
                        m_InsertSql += "'" + EscapeSql(dr["yxlxdh"]) + "'";
                    }
                    // CREDIT is stored as txmm passed through CryptoUtils.EncryptRC2, which is
                    // what GetCredit later decrypts.
                    m_InsertSql += ", '" + EscapeSql(dr["dzyxdz"]) + "', '" + EscapeSql(dr["cwfzrxm"]) + "', '" + EscapeSql(dr["fddbrxm"]) + "', '" + EscapeSql(dr["zgswjgmc"]) + "', '" +
                        EscapeSql(dr["zjhm"]) + "', '" + lrr + "', '" +
                        DateTime.Now.ToString("yyyy-MM-dd") + "', '" + DateTime.Now.ToString("yyyy-MM-dd") + "', '" + EscapeSql(dr["zgswjg_dm"]) + "', '" + EscapeSql(dr["hy_dm"]) + "', '" +
                        EscapeSql(dr["jjlx_dm"]) + "', '" + EscapeSql(dr["xzqh_dm"]) + "', '" + EscapeSql(_hy_flag) + "'," + (dr["ypjgz"].ToString() == "" ? "0" : FormatSqlNumber(dr["ypjgz"].ToString())) + "," +
                        (dr["zgrs"].ToString() == "" ? "0" : FormatSqlNumber(dr["zgrs"].ToString())) + ",'" + EscapeSql(dr["gdggbz"]) + "','" + EscapeSql(crypto.EncryptRC2(dr["txmm"].ToString())) + "','" +
                        EscapeSql(dr["KKKHYH"]) + "', '" + EscapeSql(dr["KKYHZH"]) + "', " + _gsgp;

                    m_InsertSql += ",'" + EscapeSql(dr["khyh_mc"]) + "' ,'" + EscapeSql(dr["yhzh"]) + "' ,'" + EscapeSql(dr["yhzl_dm"]) + "' ,'" + EscapeSql(dr["wtdzyxbz"]) + "' ";

                    if (gskyrq != "")
                    {
                        m_InsertSql += ",'" + EscapeSql(gskyrq.IndexOf(".") > 0 ? gskyrq.Remove(gskyrq.IndexOf(".")) : gskyrq) + "'";
                    }
                    else
                    {
                        m_InsertSql += ",null";
                    }
                    if (hzdjrq != "")
                    {
                        m_InsertSql += ", '" + EscapeSql(hzdjrq.IndexOf(".") > 0 ? hzdjrq.Remove(hzdjrq.IndexOf(".")) : hzdjrq) + "'";
                    }
                    else
                    {
                        m_InsertSql += ",null";
                    }
                    if (kssyrq != "")
                    {
                        m_InsertSql += ", '" + EscapeSql(kssyrq.IndexOf(".") > 0 ? kssyrq.Remove(kssyrq.IndexOf(".")) : kssyrq) + "'";
                    }
                    else
                    {
                        m_InsertSql += ",null";
                    }
                    m_InsertSql += ",'" + EscapeSql(dr["khyh_dm"]) + "')";
                }
                // updateTZXX receives the same normalised total capital that was written to GSGB,
                // and it runs only after a successful save.
                if (!SingleDataProvider.ExcuteCommandWithNonData(m_InsertSql))
                {

                    error = "未能保存企业信息!";
                }
                else
                {
                    updateTZXX(msgStr, _gsgp);

                }
            }
            catch (Exception ex)
            {
                error += "未能保存企业信息!   (提示信息：" + ex.Message + ")";

            }

            if (string.IsNullOrEmpty(error))
            {
                LogService.WriteLog(LogType.HandleTaxData, "[企业基础信息]成功保存企业信息", NSRDZDAH);
            }
            else
            {
                LogService.WriteLog(LogType.HandleTaxData, "[企业基础信息]" + error, NSRDZDAH);
            }
            return error;
        }

        /// <summary>
        /// 解析纳税人投资信息
        /// </summary>
        /// <param name="returnMsg"></param>
        /// <param name="gsgb"></param>
        public static string updateTZXX(String returnMsg, string gsgb)
        {
            // Rebuilds the investor rows from the TZXX children of the reply. GARVODOR_nsrxx_gd_zg
            // is refilled, and GARVODOR_nsrxx_gd rows are updated or added, with gsgb as the total
            // capital shared by all investors.
            String tzje = string.Empty;
            String tzbl = string.Empty;
            String zjhm = string.Empty;
            String sql = string.Empty;
            bool aa = false;
            System.Xml.XmlDocument ndoc = new System.Xml.XmlDocument();
            // LoadXml sits outside the try, so a reply that is not XML throws to the caller
            // instead of producing the failure text.
            ndoc.LoadXml(returnMsg);
            string returnInfo;
            try
            {

                // gsgb must parse as a decimal. An empty or non-numeric value throws here, and the
                // method returns the failure text before any table is touched.
                decimal gsgp = decimal.Parse(gsgb);
                XmlNode dtxx = ndoc.DocumentElement.SelectSingleNode("/taxML/TZXX");
                if (dtxx != null)
                {
                    // GARVODOR_nsrxx_gd_zg is emptied only when the reply contains /taxML/TZXX;
                    // without that node, both tables stay as they are.
                    delDataFromDB("GARVODOR_nsrxx_gd_zg");//帐套确定了，就只有一个纳税人，所以可以在这里删除数据
                    // GARVODOR_Nsrxx_gd is read once before the loop, so later iterations do not
                    // see rows inserted earlier. Two TZXX children with the same ZJHM therefore
                    // both insert.
                    DataSet ds = GetNSRXX_GD();
                    foreach (XmlNode x in dtxx.ChildNodes)///多条记录
                    {
                        decimal tzblValue = decimal.Parse(x.SelectSingleNode("TZBL").InnerText);
                        tzbl = tzblValue.ToString(CultureInfo.InvariantCulture);
                        // Each amount is total capital times TZBL, rounded half away from zero to
                        // two places. For example, gsgb 10 with TZBL 0.0125 gives 0.1250, which
                        // becomes 0.13; gsgb 200 with TZBL 0.12345 gives 24.69.
                        tzje = System.Math.Round((gsgp * tzblValue), 2, MidpointRounding.AwayFromZero).ToString(CultureInfo.InvariantCulture);
                        zjhm = x.SelectSingleNode("ZJHM").InnerText;
                        sql = "insert into GARVODOR_nsrxx_gd_zg(tzje,tzbl,zjhm) values(" + tzje + "," + tzbl + ",'" + EscapeSql(zjhm) + "')";
                        aa = Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql);
                        bool isadd = true;
                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            // A row with the same zjhm is updated with the total capital and this
                            // amount, and the insert below is skipped.
                            if (zjhm == ds.Tables[0].Rows[j]["zjhm"].ToString())
                            {
                                //不用税种信息表上的总投资额，而用身份代码的总股本。
                                sql = "update GARVODOR_nsrxx_gd set gsgbtzze=" + gsgp.ToString(CultureInfo.InvariantCulture) + ",grgbtze=" + tzje + " where zjhm='" + EscapeSql(zjhm) + "'";
                                aa = Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql);
                                isadd = false;
                                break;
                            }

                        }
                        if (isadd)
                        {
                            // A row is added only when GARVODOR_NSRXX has this zjhm for the
                            // current taxpayer, otherwise the investor appears only in
                            // GARVODOR_nsrxx_gd_zg. After a successful insert, that GARVODOR_NSRXX
                            // row gets gdbz Y.
                            int nsr_id = GetNSRxxid(zjhm);
                            if (nsr_id > 0)
                            {
                                sql = "insert into GARVODOR_nsrxx_gd(nsr_id,gsgbtzze,grgbtze,zjhm) values(" + nsr_id + "," + gsgp.ToString(CultureInfo.InvariantCulture) + "," +
                                    tzje + ",'" + EscapeSql(zjhm) + "')";
                                aa = Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql);
                                if (aa)
                                {
                                    sql = "update GARVODOR_nsrxx set gdbz='Y' where id=" + nsr_id;
                                    aa = Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql);
                                }
                            }

                        }
                    }

                }
                // The success text is returned whenever nothing threw; false results from
                // individual commands do not change it.
                returnInfo = "解析报文，更新税率成功";
            }
            catch
            {
                returnInfo = "解析报文，更新税率失败";
            }

            return returnInfo;

        }
        /// <summary>
        /// 清空本地库某表内容
        /// </summary>
        /// <param name="tablename"></param>
        /// <returns></returns>
        public static bool delDataFromDB(String tablename)
        {
            // Deletes every row of the named table, with tablename placed into the SQL exactly as
            // given.
            string sql = "delete from " + tablename;
            return Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql);
        }

        /// <summary>
        /// 由身份证获取nsrxxid
        /// </summary>
        /// <param name="zjhm"></param>
        /// <returns></returns>
        public static int GetNSRxxid(string zjhm)
        {
            // Matches SFZZHM within SysInfo.CurrentNSRDZDAH, so that value must already be set.
            // Returns 0 when GetScalar gives null, and the cast expects the id to come back as an
            // int.
            string strSql = "SELECT id FROM GARVODOR_NSRXX where  SFZZHM = '" + EscapeSql(zjhm) + "' and NSRDZDAH = '" + SysInfo.CurrentNSRDZDAH + "'";
            int id = 0;
            DataProviderService singleDataProvider = Singleton<DataProviderService>.Instance;
            object o = singleDataProvider.GetScalar(strSql);
            if (o != null)
            {
                id =(int)o;
            }
            return id;
        }

        public static DataSet GetNSRXX_GD()
        {
            // Returns shareholder rows for all taxpayers; updateTZXX matches them on zjhm only.
            string strSql = "select * from GARVODOR_Nsrxx_gd";
            DataProviderService singleDataProvider = Singleton<DataProviderService>.Instance;
            return singleDataProvider.QueryData(strSql);
        }




            /// <summary>
        /// Opens a set-up data file the tax server made for the taxpayer (a tiripPackage, as MsgUtils writes
        /// it): filename names it, or, when empty, the user chooses it (and filename then holds the choice).
        /// Each sub-package's content goes into contentsHT under its id; nsrdzdah is the package's taxpayer.
        /// </summary>
        private static MsgHelper ReadDataMedia(ref string filename, string title)
        {
            // Cancelling the dialog throws with a message. A chosen path is written back through
            // the ref argument, so the caller can reuse or show it.
            if (string.IsNullOrEmpty(filename))
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = title;
                dlg.Filter = "初始化数据文件 (*.xml)|*.xml|所有文件 (*.*)|*.*";
                if (dlg.ShowDialog() != DialogResult.OK)
                    throw new Exception("没有选择文件。");
                filename = dlg.FileName;
            }
            // The file is read twice: unboxfile for the packages, then XmlDocument for
            // identity/nsrdzdah under the root. A missing node gives an empty nsrdzdah.
            MsgHelper mh = new MsgUtils().unboxfile(filename);
            XmlDocument doc = new XmlDocument();
            doc.Load(filename);
            XmlNode n = doc.DocumentElement.SelectSingleNode("identity/nsrdzdah");
            mh.nsrdzdah = n == null ? "" : n.InnerText.Trim();
            // contentsHT is rebuilt keyed by sub-package id, so a repeated id keeps the last
            // content. With no sub-packages the table is empty but not null, which the ContainsKey
            // checks in the callers rely on.
            mh.contentsHT = new Hashtable();
            if (mh.businessContent != null)
                foreach (subPackageType sp in mh.businessContent)
                    mh.contentsHT[sp.id] = sp.content;
            return mh;
        }

        /// <summary>The company-information file: sub-packages "kjywrxxcx" (company data) and "zhscb" (system and business parameters).</summary>
        public static MsgHelper GetEntDataMedia(ref string filename)
        {
            MsgHelper mh = ReadDataMedia(ref filename, "打开企业基础信息文件");
            // The file type is decided only by the kjywrxxcx sub-package. Its presence marks the
            // company file, and GetInitDataMedia refuses any file that has it.
            if (!mh.contentsHT.ContainsKey("kjywrxxcx"))
                throw new Exception("所选文件不是企业基础信息文件。");
            return mh;
        }

        /// <summary>The business-data file: one sub-package per table, id = the table name.</summary>
        public static MsgHelper GetInitDataMedia(ref string filename)
        {
            MsgHelper mh = ReadDataMedia(ref filename, "打开业务初始化数据文件");
            if (mh.contentsHT.ContainsKey("kjywrxxcx"))
                throw new Exception("所选文件不是业务初始化数据文件。");
            return mh;
        }

        /// <summary>The business-data file of the taxpayer nsrdzdah; a file of another taxpayer is refused.</summary>
        public static MsgHelper GetInitDataMedia(ref string filename, string nsrdzdah)
        {
            MsgHelper mh = GetInitDataMedia(ref filename);
            // An exact string comparison against the file's identity value. On a match, mh.id is
            // set to nsrdzdah before returning.
            if (mh.nsrdzdah != nsrdzdah)
                throw new Exception("所选文件不是本纳税人的业务初始化数据文件。");
            mh.id = nsrdzdah;
            return mh;
        }

        /// <summary>
        /// Imports the business data of mh for the taxpayer nsrdzdah: each table's rows replace the taxpayer's
        /// rows of that table (the columns the table has). False, with err set, when a table cannot be imported.
        /// </summary>
        public static bool EntBizDataImp(MsgHelper mh, string nsrdzdah, ref string err)
        {
            // err is appended to, and the result is whether err is empty at the end, so a caller
            // that passes in a non-empty err always gets false.
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            foreach (DictionaryEntry e in mh.contentsHT)
            {
                string table = e.Key.ToString();
                try
                {
                    // Each contentsHT key is used directly as a table name. A failure inside one
                    // table is recorded in err, and the loop moves on to the next.
                    DataSet ds = BizMsgUtils.ConvertXMLToDataSet(e.Value.ToString());
                    // The where 1 = 0 select returns no rows, only the target's columns, which
                    // decide below which file columns are kept.
                    DataTable target = dps.GetTable("select * from " + table + " where 1 = 0");
                    // The taxpayer's rows are deleted before the content is checked, so a
                    // sub-package with no tables still empties that table for nsrdzdah. No
                    // transaction is opened here, so a failure partway through leaves the delete
                    // and the earlier inserts in place.
                    dps.DoUpdateParameter("delete from " + table + " where NSRDZDAH = @n", SqlParams("@n", nsrdzdah));
                    if (ds == null || ds.Tables.Count == 0)
                        continue;
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        ArrayList cols = new ArrayList(), names = new ArrayList();
                        ArrayList nv = new ArrayList { "@n", nsrdzdah };
                        foreach (DataColumn c in ds.Tables[0].Columns)
                        {
                            // A file column named NSRDZDAH, in any casing, is skipped and replaced
                            // by @n, so imported rows always belong to the importing taxpayer.
                            if (!target.Columns.Contains(c.ColumnName) || string.Equals(c.ColumnName, "NSRDZDAH", StringComparison.OrdinalIgnoreCase))
                                continue;
                            cols.Add(c.ColumnName);
                            names.Add("@p" + cols.Count);
                            nv.Add("@p" + cols.Count);
                            nv.Add(row.IsNull(c) ? null : row[c].ToString());
                        }
                        // With file columns NSRDZDAH, A and B and a table that has only A, this
                        // gives insert into T(NSRDZDAH,A) values(@n,@p1). Values are bound as
                        // strings, or null for DBNull cells.
                        string sql = "insert into " + table + "(NSRDZDAH" + (cols.Count > 0 ? "," + string.Join(",", (string[])cols.ToArray(typeof(string))) : "")
                            + ") values(@n" + (names.Count > 0 ? "," + string.Join(",", (string[])names.ToArray(typeof(string))) : "") + ")";
                        dps.DoUpdateParameter(sql, SqlParams((string[])nv.ToArray(typeof(string))));
                    }
                }
                catch (Exception ex)
                {
                    err += "导入" + table + "失败：" + ex.Message + "\n";
                }
            }
            return string.IsNullOrEmpty(err);
        }

        /// <summary>Whether the taxpayer has a deemed-tax approval (核定) in force.</summary>
        public static bool IsHD(string nsrdzdah)
        {
            // True when at least one row for the taxpayer has yxbz Y.
            return Count("select count(*) from GARVODOR_HD_HDZS_QG where NSRDZDAH = @n and yxbz = 'Y'", nsrdzdah) > 0;
        }

        /// <summary>Whether the taxpayer is registered for enterprise income tax (征收项目 04).</summary>
        public static bool IsQYS(string nsrdzdah)
        {
            return Count("select count(*) from GARVODOR_DJ_SZ where NSRDZDAH = @n and ZSXM_DM = '04'", nsrdzdah) > 0;
        }

        private static int Count(string sql, string nsrdzdah)
        {
            // Binds nsrdzdah to @n and returns the first cell of the first row, so the SQL must
            // use @n and return at least one row.
            DataSet ds = Singleton<DataProviderService>.Instance.DoDataSet(sql, SqlParams("@n", nsrdzdah));
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        public static IDbDataParameter[] SqlParams(params string[] nv)
        {
            // Takes name and value pairs in order, so ("@s","X","@n","RATE") gives two parameters.
            // With an odd count the last name is dropped, and a null value is stored as DBNull.
            // Parameters come from the provider's own factory.
            IDbDataParameter[] pa = new IDbDataParameter[nv.Length / 2];
            for (int i = 0; i < pa.Length; i++)
            {
                pa[i] = Singleton<DataProviderService>.Instance.GetDbFactory().CreateParameter();
                pa[i].ParameterName = nv[2 * i];
                pa[i].Value = (object)nv[2 * i + 1] ?? DBNull.Value;
            }
            return pa;
        }

        /// <summary>
        /// 保存反馈报文中税务机关下发的企业业务参数（子包zhscb中各ZGSWJG的参数列，记入GARVODOR_BizParameter）；成功时返回空串
        /// </summary>
        public static string EntBizDataSave(string nsrdzdah, MsgHelper data)
        {
            // Never throws; it returns an empty string on success and a message otherwise.
            if (data == null || data.contentsHT == null || !data.contentsHT.ContainsKey("zhscb"))
                return "没有返回企业业务参数";
            try
            {
                // The zhscb content is parsed with the tag ZGSWJG, and each resulting row holds
                // one tax office's parameters as columns.
                DataSet ds = invoice.GetResponseDS(data.contentsHT["zhscb"].ToString(), "ZGSWJG");
                if (ds.Tables.Count == 0)
                    return "没有返回企业业务参数";
                DataProviderService db = Singleton<DataProviderService>.Instance;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Without a ZGSWJG_DM column, every row is filed under
                    // SysInfo.CurrentZGSWJG_DM.
                    string swjg = ds.Tables[0].Columns.Contains("ZGSWJG_DM") ? dr["ZGSWJG_DM"].ToString() : SysInfo.CurrentZGSWJG_DM;
                    // Existing parameters for the code are deleted per row, so when two rows share
                    // a code only the later row's values remain.
                    db.DoUpdateParameter("delete from GARVODOR_BizParameter where ZGSWJG_DM = @s", SqlParams("@s", swjg));
                    foreach (DataColumn c in ds.Tables[0].Columns)
                    {
                        decimal v;
                        // Only cells that parse as invariant numbers are stored, under the
                        // upper-cased column name, so column rate with 1,200.50 is stored as RATE
                        // = 1200.50. Text cells and the column named exactly ZGSWJG_DM are
                        // skipped.
                        if (c.ColumnName != "ZGSWJG_DM" && decimal.TryParse(dr[c].ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out v))
                            db.DoUpdateParameter("insert into GARVODOR_BizParameter(ZGSWJG_DM, ParaName, ParaValue) values(@s, @n, @v)",
                                SqlParams("@s", swjg, "@n", c.ColumnName.ToUpper(), "@v", v.ToString(CultureInfo.InvariantCulture)));
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return "未能保存企业业务参数：" + ex.Message;
            }
        }
    }
}
