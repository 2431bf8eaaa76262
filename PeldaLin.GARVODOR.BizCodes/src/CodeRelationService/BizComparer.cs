/*
 * Orders objects by the first character of their ToString() text, so that Chinese characters get a
 * Latin initial and sort among Latin letters. Compare asks GetFirstLetter for a key. A character
 * below 256 is its own upper-cased form. Any other character is converted to GB2312, and its two
 * bytes become a four-digit number that GetLetter maps to a letter, either through fixed ranges or
 * through a lookup in the _codeData string. Objects with equal keys are then ordered by the code
 * of their first character. Characters after the first never take part, so two texts with the same
 * first character compare as equal.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace PeldaLin.GARVODOR.CodeRelationService
{
    /// <summary>
    /// Works for any reference type because the order depends only on what ToString() returns. x
    /// and y must not be null, since ToString() is called on each before anything else.
    /// </summary>
    internal class BizComparer<T> : IComparer<T> where T : class
    {

        /// <summary>
        /// Returns 1, -1 or 0. Example: "apple" and "Banana" get keys A and B, so the result is -1.
        /// "a" and "A" share key A, so the tie is decided by first-character codes, 97 against 65,
        /// and "a" sorts after "A".
        /// </summary>
        public int Compare(T x, T y)
        {
            // A null or empty ToString() is compared as "\0", so it sorts before other text.
            // GetLetter returns "" for codes outside its ranges; such text is keyed by its first
            // character instead.
            string xs = x.ToString();
            string ys = y.ToString();
            if (string.IsNullOrEmpty(xs)) { xs = "\0"; }
            if (string.IsNullOrEmpty(ys)) { ys = "\0"; }
            string first = GetFirstLetter(xs);
            string sec = GetFirstLetter(ys);
            if (first.Length == 0) { first = xs.Substring(0, 1); }
            if (sec.Length == 0) { sec = ys.Substring(0, 1); }
            if (Convert.ToChar(first) > Convert.ToChar(sec))
            {
                return 1;
            }
            if (Convert.ToChar(first) < Convert.ToChar(sec))
            {
                return -1;
            }
            // Reached only when both keys are equal. This second test separates different
            // characters that share a letter, such as a Chinese character whose key is B and the
            // Latin letter B itself.
            string firstContent = xs.Substring(0, 1);
            string secContent = ys.Substring(0, 1);
            int firstcontentcode = (short)Convert.ToChar(firstContent);
            int seccontentcode = (short)Convert.ToChar(secContent);
            if (firstcontentcode > seccontentcode)
            {
                return 1;
            }
            if (firstcontentcode < seccontentcode)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Maps the four-digit number built by GetFirstLetter to an upper-case letter. Numbers up
        /// to 5589 are resolved by the ascending ranges below, each half-open except the last.
        /// Those ranges yield 23 distinct letters and never I, U or V. Numbers from 5601 to 8794 go
        /// to the table lookup. Anything else, including 5590 to 5600, yields the empty string,
        /// which makes Compare fall back to the raw first character.
        /// </summary>
        private  string GetLetter(int gbCode)
        {
            //计算GBK编码对应的值应该处于的区间
            if (gbCode >= 1601 && gbCode < 1637)
            {
                return "A";
            }
            if (gbCode >= 1637 && gbCode < 1833)
            {
                return "B";
            }
            if (gbCode >= 1833 && gbCode < 2078)
            {
                return "C";
            }
            if (gbCode >= 2078 && gbCode < 2274)
            {
                return "D";
            }
            if (gbCode >= 2274 && gbCode < 2302)
            {
                return "E";
            }
            if (gbCode >= 2302 && gbCode < 2433)
            {
                return "F";
            }
            if (gbCode >= 2433 && gbCode < 2594)
            {
                return "G";
            }
            if (gbCode >= 2594 && gbCode < 2787)
            {
                return "H";
            }
            if (gbCode >= 2787 && gbCode < 3106)
            {
                return "J";
            }
            if (gbCode >= 3106 && gbCode < 3212)
            {
                return "K";
            }
            if (gbCode >= 3212 && gbCode < 3472)
            {
                return "L";
            }
            if (gbCode >= 3472 && gbCode < 3635)
            {
                return "M";
            }
            if (gbCode >= 3635 && gbCode < 3722)
            {
                return "N";
            }
            if (gbCode >= 3722 && gbCode < 3730)
            {
                return "O";
            }
            if (gbCode >= 3730 && gbCode < 3858)
            {
                return "P";
            }
            if (gbCode >= 3858 && gbCode < 4027)
            {
                return "Q";
            }
            if (gbCode >= 4027 && gbCode < 4086)
            {
                return "R";
            }
            if (gbCode >= 4086 && gbCode < 4390)
            {
                return "S";
            }
            if (gbCode >= 4390 && gbCode < 4558)
            {
                return "T";
            }
            if (gbCode >= 4558 && gbCode < 4684)
            {
                return "W";
            }
            if (gbCode >= 4684 && gbCode < 4925)
            {
                return "X";
            }
            if (gbCode >= 4925 && gbCode < 5249)
            {
                return "Y";
            }
            if (gbCode >= 5249 && gbCode <= 5589)
            {
                return "Z";
            }
            if (gbCode >= 5601 && gbCode <= 8794)
            {
                // The first two digits and the last two are read back out of the decimal text.
                // Example: 5601 gives (56 - 56) * 94 + 1 = 1, so the first character of _codeData
                // is returned. 5702 gives 1 * 94 + 2 = 96, so the 96th character is returned.
                string gbc = gbCode.ToString();
                Int32 gbValue = (Convert.ToInt16(gbc.Substring(0, 2)) - 56) * 94 + Convert.ToInt16(gbc.Substring(gbc.Length - 2, 2));

                return _codeData.Substring(gbValue - 1, 1);
            }
            return "";
        }
        /// <summary>
        /// Returns the sort key for the first character of a text. That key is the character itself
        /// upper-cased when its code is below 256, so "a" and "A" share "A". For a character that
        /// encodes to two GB2312 bytes, it is the letter from GetLetter. Otherwise it is the empty
        /// string. Null or empty input is returned unchanged.
        /// </summary>
        private string GetFirstLetter(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input;
            }
            string tmp = input.Substring(0, 1);
            if (Convert.ToChar(tmp) >= 0 && Convert.ToChar(tmp) < 256)
            {
                return tmp.ToUpper();
            }
            Encoding gb = Encoding.GetEncoding("gb2312");
            byte[] unicodeBytes = Encoding.Unicode.GetBytes(tmp);//转换为字节数组
            byte[] gbBytes = Encoding.Convert(Encoding.Unicode, gb, unicodeBytes);
            // A character that GB2312 cannot encode becomes a single replacement byte, and gets
            // no letter.
            if (gbBytes.Length < 2)
            {
                return "";
            }
            // Each byte has 160 subtracted and is written as two digits, and the two pieces are
            // joined into one number. Example: bytes 176 and 161 give "16" and "01", so GetLetter
            // receives 1601 and returns "A".
            return GetLetter(Convert.ToInt32(string.Format("{0:D2}", Convert.ToInt16(gbBytes[0]) - 160) + string.Format("{0:D2}", Convert.ToInt16(gbBytes[1]) - 160)));
        }

        /// <summary>
        /// Holds one letter per position and is read by GetLetter at index gbValue - 1. Its order
        /// must match that index formula, so inserting or removing a character shifts every later
        /// result.
        /// </summary>
        private readonly string _codeData = "CJWGNSPGCENEGYPBTWXZDXYKYGTPJNMJQMBSGZSCYJSYYFPGGBZGYDYWJKGALJSWKBJQHYJWPDZLSGMRYBYWWCCGZNKYDGTTNGJEYEKZYDCJNMCYLQLYPYQBQRPZSLWBDGKJFYXJWCLTBNCXJJJJCXDTQSQZYCDXXHGCKBPHFFSSPYBGMXJBBYGLBHLSSMZMPJHSOJNGHDZCDKLGJHSGQZHXQGKEZZWYMCSCJNYETXADZPMDSSMZJJQJYZCJJFWQJBDZBJGDNZCBWHGXHQKMWFBPBQDTJJZKQHYLCGXFPTYJYYZPSJLFCHMQSHGMMXSXJPKDCMBBQBEFSJWHWWGCKPYLQBGLDLCCTNMAEDDKSJNGKCSGXLHZAYBDBTSDKDYLHGYMYLCXPYCJNDQJWXQXFYYFJLEJBZRWCCQHQCSBZKYMGPLBMCRQCFLNYMYQMSQTRBCJTHZTQFRXCHXMCJCJLXQGJMSHZKBSWXEMDLCKFSYDSGLYCJJSSJNQBJCTYHBFTDCYJDGWYGHQFRXWCKQKXEBPDJPXJQSRMEBWGJLBJSLYYSMDXLCLQKXLHTJRJJMBJHXHWYWCBHTRXXGLHJHFBMGYKLDYXZPPLGGPMTCBBAJJZYLJTYANJGBJFLQGDZYQCAXBKCLECJSZNSLYZHLXLZCGHBXZHZNYTDSBCJKDLZAYFFYDLABBGQSZKGGLDNDNYSKJSHDLXXBCGHXYGGDJMMZNGMMCCGWZSZXSJBZNMLZDTHCQYDBDLLSCDDNLKJYHJSYCJLKOHQASDHNHCSGAEHDAASHTCPLCPQYBSDMPJLPCJAQLCDHJJASPRCHNGJNLHLYYQYHWZPNCCGWWMZFFJQQQQXXACLBHKDJXDGMMYDJXZLLSYGXGKJRYWZWYCLZMCSJZLDBNDCFCXYHLSCHYCJQPPQAGMNYXPFRKSSBJLYXYJJGLNSCMHCWWMNZJJLHMHCHSYPPTTXRYCSXBYHCSMXJSXNBWGPXXTAYBGAJCXLYPDCCWQOCWKCCSBNHCPDYZNBCYYTYCKSKYBSQKKYTQQXFCWCHCWKELCQBSQYJQCCLMTHSYWHMKTLKJLYCHWHEQJHTJHPPQPQSCFYMMCMGBMHGLGSLLYSDLLLJPCHMJHWLJCYHZJXHDXJLHXRSWLWZJCBXMHZQXSDZPMGFCSGLSDYMJSHXPJXOMYQKNMYBLRTHBCFTPMGYXLCHLHLZYLXGSSSSCCLSLDCLEPBHSHXYYFHBMGDFYCNJQWLQHJJCYWJZTEJJDHFBLQXTQKWHDCHQXAGTLXLJXMSLJHDZKZJECXJCJNMBBJCSFYWKBJZGHYSDCPQYRSLJPCLPWXSDWEJBJCBCNAYTMGMBAPCLYQBCLZXCBNMSGGFNZJJBZSFQYNDXHPCQKZCZWALSBCCJXPOZGWKYBSGXFCFCDKHJBSTLQFSGDSLQWZKXTMHSBGZHJCRGLYJBPMLJSXLCJQQHZMJCZYDJWBMJKLDDPMJEGXYHYLXHLQYQHKYCWCJMYHXNATJHYCCXZPCQLBZWWWTWBQCMLBMYNJCCCXBBSNZZLJPLJXYZTZLGCLDCKLYRZZGQTGJHHGJLJAXFGFJZSLCFDQZLCLGJDJCSNCLLJPJQDCCLCJXMYZFTSXGCGSBRZXJQQCCZHGYJDJQQLZXJYLDLBCYAMCSTYLBDJBYREGKLZDZHLDSZCHZNWCZCLLWJQJJJKDGJCOLBBZPPGLGHTGZCYGEZMYCNQCYCYHBHGXKAMTXYXNBSKYZZGJZLQJDFCJXDYGJQJJPMGWGJJJPKJSBGBMMCJSSCLPQPDXCDYYKYPCJDDYYGYWCHJRTGCNYQLDKLJCZZGZCCJGDYKSGPZMDLCPHNJAFYZDJCNMWESCSGLBTZCGMSDLLYXQSXSBLJSBBSGGHFJLWPMZJNLYYWDQSHZXTYYWHMCYHYWDBXBTLMSWYYFSBJCBDXXLHJHFPSXZQHFZMQCZTQCXZXRDKDJHNNYZQQFNQDMMGNYDXMJGDHCDYCBFFALLZTDLTFKMXQZDNGEQDBDCZJDXBZGSQQDDJCMBKXFFXMKDMCSYCHZCMLJDJYNHPRSJMKMPCKLGDBQTFZSWTFGGLYPLLJZHGJJGYPZLTCSMCNBTJBHFKDHBYZGKPBBYMTDLSXSBNPDKLEYCJNYCDYKZDDHQGSDZSCTARLLTKZLGECLLKJLJJAQNBDGGGHFJTZQJSECSHALQFMMGJNLYJBBTMLYCXDCJPLDLPCQDHSYCBZSCKBZMSLJFLHRBJSNBRGJHXPDGDJYBZGDLGCSEZGXLBLGYXTWMABCHECMWYJYZLLJJSHLGNDJLSLYGKDZPZXJYYZLPCXSZFGWYYDLYHCLJSCMBJHBLYJLYCBLYDPDQYSXKTBYTDKDXJYPCNRJMFDJGKLCCJBCTBJDDBBLBLCDQRPPXJCGLZCSHLTOLJNMDDDLNGKAQAKGJGYHHEZNMSHRPHQQJCHGMFPRXCJGDYCHGHLYRZQLCNGJNZSQDKQJYMSZSWLCFQJQXGBGGXMDJWLMCRNFKKFSYYLJBMQAMMMYCCTBSHCPTXXZZSMPHFSHMCLMLDJFYQXSDYJDJJZZHQPDSZGLSSJBCKBXYQZJSGPSXJZQZNQTBDKWXJKHHGFLBCSMDLDGDZDBLZKYCQNNCSYBZBFGLZZXSWMSCCMQNJQSBDQSJTXXMBLDXCCLZSHZCXRQJGJYLXZFJPHYMZQQYDFQJJLCZNZJCDGZYGCDXMZYSCTLKPHTXHTLBJXJLXSCDQCCBBQJFQZFSLTJBTKQBSXJJLJCHCZDBZJDCZJCCPRNLQCGPFCZLCLCXZDMXMPHGSGZGSZZQJXLWTJPFSYASLCJBTCKWCWMYTCSJJLJCQLWZMALBXYFBPNLSCHTGJWEJJXXGLLJSTGSHJQLZFKCGNNDSZFDEQFHBSAQDGYLBXMMYGSZLDYDJMJJRGBJGKGDHGKBLGKBDMBYLXWCXYTTYBKMRJJZXQJBHLMHMJJZMQASLDCYXYQDLQCAFYWYXQHZ";

    }


}
