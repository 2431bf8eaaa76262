/*
 * Validates resident ID card numbers. A 15-character input is converted first. The result is then
 * tested in turn for format, region prefix, birth date and weighted check character, returning
 * false at the first failure.
 */
using System;
using System.Text.RegularExpressions;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    /// <summary>
    /// 居民身份证号码的校验与15位转18位（导入时用；规则同员工维护界面的身份证校验）
    /// </summary>
    public static class IDCard
    {
        // 省级行政区划代码（前两位）
        private static readonly int[] Regions = { 11, 12, 13, 14, 15, 21, 22, 23, 31, 32, 33, 34, 35, 36, 37, 41, 42, 43, 44, 45, 46, 50, 51, 52, 53, 54, 61, 62, 63, 64, 65, 71, 81, 82, 91 };

        /// <summary>15位号码转18位；18位原样返回；无法转换返回null</summary>
        public static string per15To18(string perIDSrc)
        {
            return PTFrameWork.NSRXX.per15To18(perIDSrc);
        }

        /// <summary>
        /// 号码是否为有效的居民身份证：15位先转为18位；18位须地区码有效、出生日期有效、校验码正确
        /// </summary>
        public static bool IsValidIDCard(string cid)
        {
            if (cid == null)
                return false;
            if (cid.Length == 15)
                cid = per15To18(cid);
            // This check also catches a failed conversion. After it, the first 17 characters are
            // digits, so the parses below cannot throw.
            if (cid == null || !Regex.IsMatch(cid, "^\\d{17}(\\d|X|x)$"))
                return false;
            if (Array.IndexOf(Regions, int.Parse(cid.Substring(0, 2))) < 0)
                return false;
            DateTime birth;
            if (!DateTime.TryParseExact(cid.Substring(6, 8), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out birth))
                return false;
            int[] wi = { 7, 9, 10, 5, 8, 4, 2, 1, 6, 3, 7, 9, 10, 5, 8, 4, 2 };
            int sum = 0;
            for (int i = 0; i < 17; i++)
                sum += (cid[i] - '0') * wi[i];
            // The weighted sum of the first 17 digits modulo 11 indexes the check string. A
            // remainder of 2 requires 'X', and a lowercase x passes through ToUpper.
            return char.ToUpper(cid[17]) == "10X98765432"[sum % 11];
        }
    }
}
