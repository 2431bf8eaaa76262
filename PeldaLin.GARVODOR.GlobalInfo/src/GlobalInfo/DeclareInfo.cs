/*
 * Answers questions about the current taxpayer's combined filing. It reads GARVODOR_DeclaredInfo
 * and the KTSBFMXSB setting through Setting, which returns the first cell as trimmed text or an
 * empty string.
 */
using System;

namespace PeldaLin.GARVODOR.GlobalInfo
{
    // Members the combined filing (056 TAXDeclaration) reads.
    public sealed partial class SysInfo
    {
        /// <summary>纳税人还没有做过综合申报（GARVODOR_DeclaredInfo 中没有已申报的记录）</summary>
        public static bool IsFirstDeclare(decimal nsrdzdah)
        {
            // Setting returns the count as text, so the comparison is with the string "0".
            return Setting("select count(*) from GARVODOR_DeclaredInfo where NSRDZDAH = @v and ApplyDate is not null", nsrdzdah.ToString()) == "0";
        }

        /// <summary>开通了社保费明细申报（KTSBFMXSB 为 1）</summary>
        public static bool NeedDeclareSBFMX()
        {
            return CurrentKTSBFMXSB == 1;
        }

        /// <summary>最早的申报年度；没有申报记录时为当年</summary>
        public static int GetMinDeclaredYear()
        {
            string y = Setting("select min(cYear) from GARVODOR_DeclaredInfo where NSRDZDAH = @v", CurrentNSRDZDAH.ToString());
            // min(cYear) returns one row holding NULL when nothing matches, and Setting turns that
            // into an empty string, so the current year is used.
            return y.Length == 0 ? DateTime.Now.Year : int.Parse(y);
        }
    }
}
