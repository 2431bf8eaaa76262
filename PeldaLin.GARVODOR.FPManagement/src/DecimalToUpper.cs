/*
 * Converts a decimal amount into Chinese uppercase financial wording, for example 10005.30 becomes
 * 壹万零伍元叁角整. ToUpper pads the amount into a fixed 15-character string and splits it into 亿, 万 and 元
 * groups of four digits. It spells each group with getupper, inserts 零 where zeros fall at a group
 * boundary, then adds the 角 and 分 part. getint maps a single digit character to its uppercase
 * numeral.
 */
using System;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 数字货币大写
    /// </summary>
    public static class DecimalToUpper
    {
        public static string ToUpper(decimal d)
        {
            // Keeps the original sign so 负 can be prefixed at the end; everything else works on
            // the absolute value.
            decimal tmpd = d;
            if (d < 0)
                d = -d;
            if (d == 0)
                return "零元整";
            // The # placeholders drop a leading zero, so 0.5 gives ".50". At most 12 integer
            // digits fit, and a longer amount returns an empty string.
            string str = d.ToString("####.00");
            if (str.Length > 15)
                return "";
            // Layout after padding: characters 0-3 are the 亿 group, 4-7 the 万 group, 8-11 the 元
            // group, 12 the point, and 13-14 the 角 and 分 digits. For example, 10005.30 becomes
            // 000000010005.30.
            str = new String('0', 15 - str.Length) + str;
            string yiGroup = str.Substring(0, 4);
            string wanGroup = str.Substring(4, 4);
            string yuanGroup = str.Substring(8, 4);
            string digit = str.Substring(13, 2);

            string upper1 = "";
            string upper2 = "";
            string upper3 = "";
            upper1 = getupper(yiGroup, "亿");
            upper2 = getupper(wanGroup, "万");
            upper3 = getupper(yuanGroup, "元");
            string lian1 = "";
            string lian2 = "";
            // A zero on either side of a group boundary needs one 零 between the groups. Any 零 left
            // at the front because the higher groups are empty is stripped by the loop below.
            if ((str[3] == '0') || (str[4] == '0'))
                lian1 = "零";
            if ((str[7] == '0') || (str[8] == '0'))
                lian2 = "零";
            // When the 万 group is 0000, str[4] is '0', so lian1 already supplies the 零 between 亿
            // and 元. Dropping lian2 here avoids a doubled 零.
            if (upper1 != "" && upper2 == "")
                lian2 = "";
            string rs = upper1 + lian1 + upper2 + lian2 + upper3;
            int i;
            for (i = 0; i < rs.Length; i++)
            {
                if (rs[i] != '零')
                {
                    rs = rs.Substring(i);
                    break;
                }
            }

            int j;
            for (j = rs.Length - 1; j > -1; j--)
            {
                if (rs[j] != '零')
                {
                    rs = rs.Substring(0, j + 1);
                    break;
                }
            }
            // When the 元 group is 0000, for example 10000, trimming leaves 壹万, so 元 is appended
            // here.
            if (rs[rs.Length - 1] != '元')
                rs = rs + "元";
            // With no integer part, for example 0.5, rs holds only the joiners 零零. The trimming
            // loops leave that unchanged and 元 is appended, so clearing it here yields 伍角整.
            if (rs == "零零元")
                rs = "";

            if (digit == "00")
                rs = rs + "整";
            else
            {
                string ss = "";
                ss = getint(digit[0]);
                // A zero 角 digit followed by a non-zero 分 keeps one 零. For example, 0.05 builds
                // 零伍分, and the leading 零 is removed below, giving 伍分.
                if (ss == "零")
                    rs = rs + ss;
                else
                    rs = rs + ss + "角";

                ss = getint(digit[1]);
                if (ss == "零")
                    rs = rs + "整";
                else
                    rs = rs + ss + "分";
            }

            if (rs[0] == '零')
                rs = rs.Substring(1);
            if (tmpd < 0)
                return "负" + rs;
            return rs;
        }

        /// <summary>
        /// Spells one four-digit group and appends its unit. For 0000 it returns an empty string,
        /// so the caller omits the group. Inner zeros collapse to one 零: 1010 gives 壹仟零壹拾, and 0100
        /// gives 壹佰 after the leading and trailing 零 are trimmed.
        /// </summary>
        private static string getupper(string str, string strDW)
        {
            if (str == "0000")
                return "";
            string result = "";
            string rs0 = getint(str[0]);
            string rs1 = getint(str[1]);
            string rs2 = getint(str[2]);
            string rs3 = getint(str[3]);
            if (rs0 != "零")
                result = result + rs0 + "仟";
            else
                result = result + rs0;

            if (rs1 != "零")
                result = result + rs1 + "佰";
            else if (rs0 != "零")
                result = result + rs1;

            if (rs2 != "零")
                result = result + rs2 + "拾";
            else if (rs1 != "零")
                result = result + rs2;

            if (rs3 != "零")
                result = result + rs3;

            if (result[0] == '零')
                result = result.Substring(1);
            if (result[result.Length - 1] == '零')
                result = result.Substring(0, result.Length - 1);
            return result + strDW;
        }

        private static string getint(char c)
        {
            string strReturn = "";
            switch (c)
            {
                case '0':
                    strReturn = "零";
                    break;
                case '1':
                    strReturn = "壹";
                    break;
                case '2':
                    strReturn = "贰";
                    break;
                case '3':
                    strReturn = "叁";
                    break;
                case '4':
                    strReturn = "肆";
                    break;
                case '5':
                    strReturn = "伍";
                    break;
                case '6':
                    strReturn = "陆";
                    break;
                case '7':
                    strReturn = "柒";
                    break;
                case '8':
                    strReturn = "捌";
                    break;
                case '9':
                    strReturn = "玖";
                    break;
            }
            return strReturn;
        }

       
    }
}
