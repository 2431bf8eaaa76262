/*
 * Tree node for one period string whose first four characters form the year and the rest the
 * month; equality and hash code both come from that string.
 */
namespace PeldaLin.GARVODOR.SBFMX
{
    public class DateNodeDisp : DefaultNodedDisp
    {
        private string dateStr;
        public DateNodeDisp(string dateStr)
        {
            this.dateStr = dateStr;
            // For example "200403" is shown as "2004年03月".
            this.nodeText = dateStr.Substring(0, 4) + "年" + dateStr.Substring(4) + "月";
        }

        public string DateString
        {
            get 
            {
                return dateStr; 
            }
        }

        public override bool Equals(object obj)
        {
            if (!(obj is DateNodeDisp)) return false;
            return ((DateNodeDisp)obj).dateStr == this.dateStr;
        }

        public override int GetHashCode()
        {
            return int.Parse(dateStr);
        }
    }
}
