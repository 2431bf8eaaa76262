/*
 * Immutable record of the operation a selected tree node allows: the yyyyMM period, None, Apply or
 * Repair, the serial number and the PCLSH. DefaultNodedDisp creates it, and callers read it
 * through INodeDisp.EnableOper.
 */
namespace PeldaLin.GARVODOR.FTDeclaration
{
    public class EnableOper
    {
        private string dateStr;
        private OperType operType;
        private int serNo;
        private string pclsh;
        public EnableOper(string dateStr,OperType operType,int serNo,string pclsh)
        {
            this.dateStr = dateStr;
            this.operType = operType;
            this.serNo = serNo;
            this.pclsh = pclsh;
        }
        public string DateString { get { return dateStr; } }
        public OperType OperType { get { return operType; } }
        public int SerNo { get { return serNo; } }
        public string PCLSH { get { return pclsh; } }
    }
}
