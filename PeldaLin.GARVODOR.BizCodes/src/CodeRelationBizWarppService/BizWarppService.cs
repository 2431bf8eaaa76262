/*
 * Static entry points that read code tables through the single RelationService instance. Each
 * array getter passes a fixed table name and the caller's sort flag to
 * GetCodeParsesByTableName<T>, then copies the returned rows into an array of the matching row
 * type. GetCodeByName and GetNameByCode forward a table name and lookup value unchanged.
 * GetFYKCBZValue instead builds a filter from an income item code, a foreign-national flag and a
 * year/month, and returns one deduction amount as text.
 */
using System.Collections.Generic;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.BizCodes;

namespace PeldaLin.GARVODOR.CodeRelationBizWarppService
{
    /// <summary>
    /// Holds no state of its own; every call goes to Singleton&lt;RelationService&gt;.Instance, so
    /// all callers share that one service and whatever it has loaded.
    /// </summary>
    public static class BizWarppService
    {
        /// <summary>
        /// 获取币种代码集 数组
        /// </summary>
        public static BZSETBZ[] GetBZArray(bool issort)
        {                                 
            // The Chinese string is the table name the service looks up and must match that table
            // exactly; issort is passed through untouched.
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<BZSETBZ>("币种", issort)).ToArray();
        }
        /// <summary>
        ///获取不征税所得明细 数组
        /// </summary>
        public static BZSSDMXSETMX[] GetBZSSDMXSETMXArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<BZSSDMXSETMX>("不征税所得明细", issort)).ToArray();
        }
        /// <summary>
        ///获取费用扣除标准 数组
        /// </summary>
        public static FYKCBZSETHFJZJG[] GetFYKCBZSETHFJZJGArray(bool issort)
        {
            // Reads the same 费用扣除标准 table that GetFYKCBZValue filters, but with no filter, so
            // every period and income item comes back.
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<FYKCBZSETHFJZJG>("费用扣除标准", issort)).ToArray();
        }
        /// <summary>
        ///获取国家地区 数组
        /// </summary>
        public static GJ[] GetGJDQSETGJGArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<GJ>("国家地区", issort)).ToArray();
        }
        /// <summary>
        ///获取合法捐赠机构 数组
        /// </summary>
        public static HFJZJGSETHFJZJG[] GetHFJZJGSETHFJZJGArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<HFJZJGSETHFJZJG>("合法捐赠机构", issort)).ToArray();
        }
        /// <summary>
        ///获取其他参数 数组
        /// </summary>
        public static QTCSSETQTCS[] GetQTCSSETQTCSArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<QTCSSETQTCS>("其他参数", issort)).ToArray();
        }
        /// <summary>
        ///获取所得项目 数组
        /// </summary>
        public static SDXM[] GetSDXMSETSDXMArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<SDXM>("所得项目", issort)).ToArray();
        }
        /// <summary>
        ///获取身份证照类型 数组
        /// </summary>
        public static SFZZSETSFZZ[] GetSFZZSETSFZZArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<SFZZSETSFZZ>("身份证照类型", issort)).ToArray();
        }
        /// <summary>
        ///获取减免人员类型 数组
        /// </summary>
        public static JMYYLXSETJMYYLX[] GetJMYYLXSETJMYYLXArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<JMYYLXSETJMYYLX>("减免人员类型", issort)).ToArray();
        }
        /// <summary>
        ///获取居留证类型 数组
        /// </summary>
        public static JLZLXSETJLZLX[] GetJLZLXSETJLZLXArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<JLZLXSETJLZLX>("居留证类型", issort)).ToArray();
        }
        /// <summary>
        ///获取税率 数组
        /// </summary>
        public static SLSETSL[] GetSLSETSLArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<SLSETSL>("税率", issort)).ToArray();
        }
        /// <summary>
        ///获取收入明细 数组
        /// </summary>
        public static SRMXSETSRMX[] GetSRMXSETSRMXArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<SRMXSETSRMX>("收入明细", issort)).ToArray();
        }
        /// <summary>
        ///获取税务缔约国 数组
        /// </summary>
        public static SWDYGSETSWDYG[] GetSWDYGSETSWDYGArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<SWDYGSETSWDYG>("税务缔约国", issort)).ToArray();
        }
        /// <summary>
        ///获取税务机关 数组
        /// </summary>
        public static SWJGSETSWJG[] GetSWJGSETSWJGArray(bool issort)
        {
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<SWJGSETSWJG>("税务机关", issort)).ToArray();
        }
        /// <summary>
        /// 学历 数组
        /// </summary>
        public static XLSETXL[] GetXLSETXLArray(bool issort)
        {             
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<XLSETXL>("学历", issort)).ToArray();
        }
        /// <summary>
        /// 职业 数组
        /// </summary>
        public static ZYSETZY[] GetZYSETZYArray(bool issort)
        {
            // ToArray copies the rows into a fresh array on each call, so resizing it or
            // reassigning its slots leaves the service's own list alone.
            return (Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<ZYSETZY>("职业", issort)).ToArray();
        }

        /// <summary>
        /// 根据表名和名称获取代码
        /// </summary>
        public static string GetCodeByName(string tabName, string nameValue)
        {
            // Both the table name and the value are forwarded as given; what comes back for an
            // unknown name or code is decided by the service.
            return Singleton<CodeRelationService.RelationService>.Instance.GetCodeByName(tabName, nameValue);
        }
        /// <summary>
        /// 根据表名和代码获取名称
        /// </summary>
        public static string GetNameByCode(string tabName, string codeValue)
        {
            return Singleton<CodeRelationService.RelationService>.Instance.GetNameByCode(tabName, codeValue);
        }
        /// <summary>
        ///根据所得项目代码及是否为外籍,以及年份月份获取 税务标准减除类型费用额
        /// </summary>
        /// <param name="code">所得项目代码</param>
        /// <param name="SFWJ">是否外籍</param>
        /// <param name="cYear">计算年份</param>
        /// <param name="cMonth">计算月份</param>
        public static string GetFYKCBZValue(string code, bool SFWJ, string cYear, string cMonth)
        {
            //拼接字符串
            string strYearMonth = cYear + "/" + cMonth;
            
            //从 费用扣除标准 表中获取对应的 代码
            List<FYKCBZSETHFJZJG> liFYKCBZSETHFJZJG = Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<FYKCBZSETHFJZJG>(
                "费用扣除标准", "SDXMCODE = " + code + " and SFWJ = " + SFWJ + " and YYQSRQ <= " + strYearMonth + " and YYJZRQ >= " + strYearMonth + " ", true);
            // The filter puts every value in unquoted and renders the bool through ToString, so
            // code "0100", SFWJ false, cYear "2019" and cMonth "06" give "SDXMCODE = 0100 and SFWJ
            // = False and YYQSRQ <= 2019/06 and YYJZRQ >= 2019/06 ", which keeps rows whose start
            // and end bounds enclose that month.
            if (liFYKCBZSETHFJZJG.Count > 0)
            {
                // When several rows match, only the first one in the returned list is used; the
                // list was requested with sorting switched on.
                FYKCBZSETHFJZJG fykcbzset = liFYKCBZSETHFJZJG[0];
                //费用扣除标准
                return fykcbzset.FYKCBZ.ToString();
            }
            else
            {
                // No matching row gives an empty string rather than null or zero, so callers must
                // test for empty before parsing the amount.
                return string.Empty;
            }
        }
    }
}
