/*
 * Looks up the GARVODOR_FP_HYMX row for a given FPHY_DM and detail code, then picks the first
 * stock batch of the matching invoice kind that still has unissued numbers, and derives the next
 * invoice number and related codes from it. All of this happens inside the constructor. GetFPHYMX
 * must run before GetFPKC, because the FPZL_DM it returns is the key for the stock query. Both
 * lookups go through Query to the shared DataProviderService singleton. On a failed or empty
 * lookup the constructor shows a message box and returns early, leaving later fields empty, which
 * callers detect through CanGenerateNewInvoice. SQL is built by concatenation with SqlText
 * quoting, and the taxpayer and client filters come from SysInfo.
 */
using System;
using System.Data;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using System.Windows.Forms;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.AppConfigService;

namespace PeldaLin.GARVODOR.FPManagement
{
    public class NewInvoiceData
    {
        /// <summary>
        /// All string fields start as empty strings, not null. If the constructor returns early,
        /// every getter still yields an empty string and CanGenerateNewInvoice reads false.
        /// </summary>
        string fphy_dm = string.Empty;
        string fphy_mc = string.Empty;
        string fphymx_dm = string.Empty;
        string fphymx_mc = string.Empty;
        string fphymx_kjmc = string.Empty;
        string fphymx_kjdm = string.Empty;
        string fpzl_dm = string.Empty;
        string fpzl_mc = string.Empty;
        string fpdmkz = string.Empty;
        string ysfpdm = string.Empty;
        string bzfpdm = string.Empty;
        string fphm = string.Empty;
        string fpqh = string.Empty;
        string fpzh = string.Empty;
        /// <summary>
        /// SYSL, ProjectID and RoomID change only through their setters. The constructor never
        /// writes them, so SYSL does not hold the leaveCount read from stock.
        /// </summary>
        int sysl = 0;
        int xmid = 0;
        int fjid = 0;
        /// <summary>
        /// 房间ID
        /// </summary>
        public int RoomID
        {
            get
            {
                return fjid;
            }
            set
            {
                fjid = value;
            }
        }

        /// <summary>
        /// 项目ID
        /// </summary>
        public int ProjectID
        {
            get
            {
                return xmid;
            }
            set
            {
                xmid = value;
            }
        }

        /// <summary>
        /// 根据发票行业明细科技代码(该参数由客户端传入，为前端自定义类型)
        /// 得到的该类型名称。
        /// </summary>
        public string FPHYMX_KJMC
        {
            get
            {
                return fphymx_kjmc;
            }
            set
            {
                fphymx_kjmc = value;
            }
        }

        /// <summary>
        /// 发票行业明细科技代码(该参数由客户端传入，为前端自定义类型)。
        /// </summary>
        public string FPHYMX_KJDM
        {
            get
            {
                return fphymx_kjdm;
            }
            // Setting this after construction changes only the stored value. FPHYMX_DM, the names
            // and the invoice number are derived once in the constructor and are not recomputed.
            set
            {
                fphymx_kjdm = value;
            }
        }

        /// <summary>
        /// 发票起号
        /// </summary>
        public string FPQH
        {
            get
            {
                return fpqh;
            }
        }

        /// <summary>
        /// 剩余数量。
        /// </summary>
        public int SYSL
        {
            get
            {
                return sysl;
            }
            set
            {
                sysl = value;
            }
        }

        /// <summary>
        /// 发票终号
        /// </summary>
        public string FPZH
        {
            get
            {
                return fpzh;
            }
        }

        /// <summary>
        /// 是否能生成发票。
        /// </summary>
        public bool CanGenerateNewInvoice
        {
            get
            {
                // fphm stays empty unless the constructor got through both lookups and FPQH was
                // non-blank, so this is the success test for the whole constructor.
                return !fphm.Equals(string.Empty);
            }
        }

        /// <summary>
        /// 发票行业代码
        /// </summary>
        public string FPHY_DM
        {
            get { return fphy_dm; }
            set { fphy_dm = value; }
        }

        /// <summary>
        /// 发票行业明细代码
        /// </summary>
        public string FPHYMX_DM
        {
            get { return fphymx_dm; }
            set { fphymx_dm = value; }
        }

        /// <summary>
        /// 发票行业名称
        /// </summary>
        public string FPHY_MC
        {
            get { return fphy_mc; }
        }

        /// <summary>
        /// 发票行业明细名称
        /// </summary>
        public string FPHYMX_MC
        {
            get { return fphymx_mc; }
        }

        /// <summary>
        /// 发票种类代码
        /// </summary>
        public string FPZL_DM
        {
            get { return fpzl_dm; }
        }

        /// <summary>
        /// 发票种类名称
        /// </summary>
        public string FPZL_MC
        {
            get { return fpzl_mc; }
        }

        /// <summary>
        /// 发票编号控制
        /// </summary>
        public string FPDMKZ
        {
            get { return fpdmkz; }
        }

        /// <summary>
        /// 印刷发票代码
        /// </summary>
        public string YSFPDM
        {
            get { return ysfpdm; }
        }

        /// <summary>
        /// 防伪税控的发票编码。
        /// </summary>
        public string BZFPDM
        {
            get { return bzfpdm; }
        }

        /// <summary>
        /// 准备好的发票号码。
        /// </summary>
        public string FPHM
        {
            get { return fphm; }
        }

        /// <summary>
        /// fphymxkjdm must not be null, since its Length is read. The rows chosen in every query
        /// depend on SysInfo.CurrentNSRDZDAH rather than on nsrsbh.
        /// </summary>
        public NewInvoiceData(string nsrsbh,string fphydm, string fphymxkjdm, string fphymxkjmc)
        {
            fphymx_kjdm = fphymxkjdm;
            fphymx_kjmc = fphymxkjmc;

            fphy_dm = fphydm;

            // The lookup detail code is the first two characters of the client code: "0301" gives
            // "03", while "03" or "3" is used as is.
            if (fphymxkjdm.Length > 2)
            {
                fphymx_dm = fphymxkjdm.Substring(0, 2);
            }
            else
            {
                fphymx_dm = fphymxkjdm;
            }

            // This lookup must come first, because the FPZL_DM it returns is the key for the stock
            // query below.
            DataSet ds_fphymx = GetFPHYMX(fphy_dm, fphymx_dm, nsrsbh);

            // Early returns leave fphm empty, so CanGenerateNewInvoice reports false. When several
            // rows match, only the first is read.
            if (ds_fphymx==null)
            {
                MessageBox.Show("查询发票行业和行业明细时错误！");
                return;
            }
            if (ds_fphymx.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("没有得到发票行业和行业明细！");
                return;
            }

            fphy_mc = Convert.ToString(ds_fphymx.Tables[0].Rows[0]["FPHY_MC"]);
            fphymx_mc = Convert.ToString(ds_fphymx.Tables[0].Rows[0]["FPHYMX_MC"]);
            fpzl_dm = Convert.ToString(ds_fphymx.Tables[0].Rows[0]["FPZL_DM"]);
            fpzl_mc = Convert.ToString(ds_fphymx.Tables[0].Rows[0]["FPZL_MC"]);

            // GetFPKC keeps only batches with stock left and orders them by receipt date and then
            // code, so row 0 is the batch to draw from.
            DataSet ds_fpkc = GetFPKC(fpzl_dm, nsrsbh);
            if (ds_fpkc==null)
            {
                MessageBox.Show("查询发票库存时错误！");
                return;
            }
            if (ds_fpkc.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("没有得到发票库存！");
                return;
            }

            fpdmkz = Convert.ToString(ds_fpkc.Tables[0].Rows[0]["FP_DM"]);
            // FP_DM must be at least 12 characters long, or the Substring calls in GetFPYS_DM
            // throw ArgumentOutOfRangeException.
            ysfpdm = GetFPYS_DM(fpdmkz);
            bzfpdm = GetFPBZ_DM(ysfpdm, fphy_dm, fphymx_dm);
            fpqh = Convert.ToString(ds_fpkc.Tables[0].Rows[0]["FPQH"]);
            fpzh = Convert.ToString(ds_fpkc.Tables[0].Rows[0]["FPZH"]);


            // leaveCount is FS minus the issued records counted in the stock query, so FS -
            // leaveCount is how many numbers of this batch are already used.
            int leaveCount = Convert.ToInt32(ds_fpkc.Tables[0].Rows[0]["leaveCount"]);

            int fs = Convert.ToInt32(ds_fpkc.Tables[0].Rows[0]["FS"]);

            // The next number is the start number plus the used count, zero-padded to the trimmed
            // width of FPQH. For example, FPQH "00001001", FS 100 and leaveCount 97 give 1001 +
            // 100 - 97 = 1004, which format D8 turns into "00001004". A blank FPQH skips this and
            // leaves fphm empty; a non-numeric one makes Convert.ToInt64 throw.
            int fphmlengh = fpqh.Trim().Length;
            if (fphmlengh != 0)
            {
                Int64 fphmvalue = (Convert.ToInt64(fpqh) + fs) - leaveCount;
                fphm = fphmvalue.ToString("D" + fphmlengh.ToString());
            }

        }

        /// <summary>
        /// Returns the first FPHYMX_KJMC mapped to the two codes, or an empty string when the
        /// scalar is null or DBNull.
        /// </summary>
        private string GetFPHYMX_KJMC(string fphy_dm, string fphymx_kjdm, string nsrsbh)
        {
            string  sql_kjmc = "select top 1 FPHYMX_KJMC from GARVODOR_FP_HYMXMap where FPHY_DM='" +
                SqlText(fphy_dm) + "' and FPHYMX_DM='" + SqlText(fphymx_kjdm) + "'";

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            object obj_fphymx = dps.GetScalar(sql_kjmc);
            if (obj_fphymx != null && obj_fphymx!=DBNull.Value)
            {
                return obj_fphymx.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns the largest FPHM of this kind for the current taxpayer, or an empty string when
        /// there is none. MAX over no rows yields NULL, which arrives as DBNull.
        /// </summary>
        private string GetMaxKPHM(string nsrsbh, string fpzl_dm)
        {
            string sql_fphm = "select max(FPHM) from GARVODOR_FP_KP where NSRDZDAH=" +
                    SysInfo.CurrentNSRDZDAH + " and FPZL_DM='" + SqlText(fpzl_dm) + "'";

            DataProviderService dps = Singleton<DataProviderService>.Instance;

            object obj_fphymx = dps.GetScalar(sql_fphm);
            if (obj_fphymx != null && obj_fphymx!=DBNull.Value)
            {
                return obj_fphymx.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// Keeps the first seven and the 11th–12th characters of the 12-character code and puts the
        /// two line codes between them. For example, "123456789012" with "05" and "03" gives
        /// "1234567" + "05" + "03" + "12" = "1234567050312", dropping "890".
        /// </summary>
        private string GetFPBZ_DM(string fpys_dm, string fphy_dm, string fphymx_dm)
        {
            return fpys_dm.Substring(0, 7) + fphy_dm + fphymx_dm + fpys_dm.Substring(10, 2);
        }

        /// <summary>
        /// Takes the first 12 characters of FP_DM. The stock query compares this same 12-character
        /// prefix of issued records' FP_DM against YSFPDM.
        /// </summary>
        private string GetFPYS_DM(string fpkz_dm)
        {
            return fpkz_dm.Substring(0, 12);
        }

        private DataSet GetFPKC(string fpzl_dm, string nsrsbh)
        {
            fpzl_dm = SqlText(fpzl_dm);
            EditionType t = SysInfo.EditionType;
            string wherestr = "";
            // The ClientID filter is added for the OnlineBalance and BalanceCenter editions when a
            // client id exists. int.Parse throws FormatException on a non-numeric id, so only a
            // number reaches the SQL text.
            if (t == EditionType.OnlineBalance || t == EditionType.BalanceCenter)
            {
                string clientid = SysInfo.GetClientID();
                if (!string.IsNullOrEmpty(clientid))
                {
                    wherestr += " and ClientID=" + int.Parse(clientid);
                }
            }
            // Each stock row gets leaveCount = FS minus the issued records in garvodor_fp_kp that
            // share its FPZL_DM and taxpayer, have an FPHM between its FPQH and FPZH, and have an
            // FP_DM starting with its YSFPDM. Rows where this is not above zero are filtered out
            // by the same expression. Ordering by RKRQ, then by FP_DM characters 6–7 and 12
            // (1-based) plus FPQH, puts the batch to use first.
            string sql_fpkc_sql = string.Empty;
            // The two statements are the same query in two SQL dialects: the first uses ISNULL and
            // SUBSTRING, the second uses IIF(... is null) and MID. Keep them in step when editing
            // either one.
            if(SysInfo.DBType==DataBaseType.MsSql)
                sql_fpkc_sql = "select garvodor_fp_kc.*, " +
                "(fs-isnull((select count(1) from garvodor_fp_kp where fphm>=fpqh " +
                "and substring(fp_dm,1,12)=ysfpdm and fphm<=fpzh and fpzl_dm='" + fpzl_dm
                + "' and NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + "),0)) as leaveCount " +
                "from garvodor_fp_kc where (fs-isnull((select count(1) from garvodor_fp_kp where fphm>=fpqh " +
                "and substring(fp_dm,1,12)=ysfpdm and fphm<=fpzh and fpzl_dm='" + fpzl_dm +
                "' and NSRDZDAH =" + SysInfo.CurrentNSRDZDAH +
                "),0))>0 and FPZL_DM='" + fpzl_dm + "' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH +
                wherestr + " order by rkrq,substring(FP_DM,6,2)+substring(FP_DM,12,1)+FPQH";
            else
            sql_fpkc_sql = "select garvodor_fp_kc.*, " +
                "(fs-iif(((select count(1) from garvodor_fp_kp where fphm>=fpqh " +
                "and mid(fp_dm,1,12)=ysfpdm and fphm<=fpzh and fpzl_dm='" + fpzl_dm
                + "' and NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + ") is null),0," + "(select count(1) from garvodor_fp_kp where fphm>=fpqh " +
                "and mid(fp_dm,1,12)=ysfpdm and fphm<=fpzh and fpzl_dm='" + fpzl_dm +
                "' and NSRDZDAH =" + SysInfo.CurrentNSRDZDAH +
                "))) as leaveCount " +
                "from garvodor_fp_kc where (fs-iif(((select count(1) from garvodor_fp_kp where fphm>=fpqh " +
                "and mid(fp_dm,1,12)=ysfpdm and fphm<=fpzh and fpzl_dm='" + fpzl_dm +
                "' and NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + ") is null),0," + "(select count(1) from garvodor_fp_kp where fphm>=fpqh " +
                "and mid(fp_dm,1,12)=ysfpdm and fphm<=fpzh and fpzl_dm='" + fpzl_dm +
                "' and NSRDZDAH =" + SysInfo.CurrentNSRDZDAH +
                ")))>0 and FPZL_DM='" + fpzl_dm + "' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH +
                wherestr + " order by rkrq,mid(FP_DM,6,2)+mid(FP_DM,12,1)+FPQH";

            return Query(sql_fpkc_sql);
        }

        private DataSet GetFPHYMX(string fphy_dm, string fphymx_dm, string nsrsbh)
        {
            string sql_fphymx = "select * from GARVODOR_FP_HYMX where FPHY_DM='" +
                SqlText(fphy_dm) + "' and FPHYMX_DM='" + SqlText(fphymx_dm) + "' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + "";

            // Unlike GetFPKC, only the OnlineBalance edition adds the ClientID filter here;
            // BalanceCenter does not.
            EditionType t = SysInfo.EditionType;
            if (t == EditionType.OnlineBalance)
            {
                string clientid = SysInfo.GetClientID();
                if (!string.IsNullOrEmpty(clientid))
                {
                    sql_fphymx += " and ClientID=" + int.Parse(clientid);
                }
            }

            return Query(sql_fphymx);
        }

        /// <summary>
        /// Doubles each single quote so the value stays one literal inside '...': for example, a'b
        /// becomes a''b. A null stays null and concatenates as nothing, giving ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Every DataSet lookup goes through the shared DataProviderService singleton. The
        /// constructor treats a null result as a failed query.
        /// </summary>
        private DataSet Query(string sql)
        {
            DataProviderService ds = Singleton<DataProviderService>.Instance;
            return ds.QueryData(sql);
        }
    }
}
