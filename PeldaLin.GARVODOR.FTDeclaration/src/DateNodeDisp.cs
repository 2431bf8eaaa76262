/*
 * Tree node for one year-month, keeping the raw yyyyMM string and a display text built from it.
 * Equality and hashing both follow that string, so two nodes for the same month compare equal.
 */
namespace PeldaLin.GARVODOR.FTDeclaration
{
    public class DateNodeDisp : DefaultNodedDisp
    {
        /// <summary>
        /// 年月
        /// </summary>
        private string dateStr;

        public DateNodeDisp(string dateStr)
        {
            this.dateStr = dateStr;
            // Expects at least four characters: the first four become the year and everything
            // after them the month.
            nodeText = dateStr.Substring(0, 4) + "年" + dateStr.Substring(4) + "月";
        }
        public string DateString { get { return dateStr; } }
        public override bool Equals(object obj)
        {
            if (!(obj is DateNodeDisp))
                return false;
            return ((DateNodeDisp)obj).dateStr == dateStr;
        }
        public override int GetHashCode()
        {
            // Throws if the stored string is not an integer, because the hash is the parsed string
            // itself.
            return int.Parse(dateStr);
        }
    }
}
