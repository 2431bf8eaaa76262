/*
 * Tree node for one numbered submission under a date node, carrying its completion state and
 * PCLSH. Setting the state through the three-argument constructor or the property rebuilds
 * nodeText. Equality and hashing combine the serial number with the parent's date, so the node
 * must be attached through AddSubDisp before either is used.
 */
namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 申报情况状态
    /// </summary>
    public enum SerNodeCompletState
    {
        /// <summary>
        /// Numbered from 0, unlike FTMixState, which starts at 2, so values of the two enums do not
        /// line up.
        /// </summary>
        NotApply = 0,
        NotFeedBack = 1,
        NotCompletRepair = 2,
        Complet = 3,
        ApplyFaile = 4
    };

    public class SerNoNodeDisp : DefaultNodedDisp
    {
        /// <summary>
        /// 申报序号
        /// </summary>
        private int serNo;
        /// <summary>
        /// 申报节点状态
        /// </summary>
        private SerNodeCompletState serNodeCompletState;
        /// <summary>
        /// 批次流水号
        /// </summary>
        private string pclsh;

        private void SetSerNodeCompletState()
        {
            switch (serNodeCompletState)
            {
                case SerNodeCompletState.Complet:
                    // A completed entry with PCLSH "2" reads as a successful submission. Any other
                    // PCLSH reads as a successful correction.
                    if (pclsh == "2") nodeText = string.Format("第{0}次申报(申报成功)", serNo);
                    else nodeText = string.Format("第{0}次申报(更正成功)", serNo);
                    break;
                case SerNodeCompletState.NotFeedBack:
                    nodeText = string.Format("第{0}次申报(未反馈)", serNo);
                    break;
                case SerNodeCompletState.ApplyFaile:
                    nodeText = string.Format("第{0}次申报(申报失败)", serNo);
                    break;
                case SerNodeCompletState.NotCompletRepair:
                    nodeText = string.Format("第{0}次申报(未完成更正)", serNo);
                    break;
                case SerNodeCompletState.NotApply:
                    nodeText = string.Format("第{0}次申报(未申报)", serNo);
                    break;
            }
        }
        public SerNoNodeDisp(int serNo, SerNodeCompletState serNodeCompletState, string pclsh)
        {
            this.serNo = serNo;
            this.serNodeCompletState = serNodeCompletState;
            this.pclsh = pclsh;
            SetSerNodeCompletState();
        }
        /// <summary>
        /// Leaves the state at NotApply (0) and PCLSH null without setting nodeText, so the base
        /// default text shows until SerNodeCompletState is assigned.
        /// </summary>
        public SerNoNodeDisp(int serNo)
        {
            this.serNo = serNo;
        }
        public int SerNo { get { return serNo; } }
        /// <summary>
        /// Setting PCLSH does not refresh nodeText, even though the Complet text depends on it.
        /// </summary>
        public string PCLSH { get { return pclsh; } set { pclsh = value; } }
        public SerNodeCompletState SerNodeCompletState
        {
            get { return serNodeCompletState; }
            set
            {
                serNodeCompletState = value;
                SetSerNodeCompletState();
            }
        }
        public override bool Equals(object obj)
        {
            if (!(obj is SerNoNodeDisp))
                return false;
            SerNoNodeDisp serNoNode = (SerNoNodeDisp)obj;
            // Both parents are cast to DateNodeDisp. A node without a parent makes the DateString
            // access throw.
            DateNodeDisp dparent = (DateNodeDisp)serNoNode.ParentNodeDisp;
            return serNoNode.serNo == serNo && dparent.DateString == ((DateNodeDisp)parentNodeDisp).DateString;
        }
        public override int GetHashCode()
        {
            // The date string and the serial number are parsed as one integer; date digits
            // followed by serNo 12 end in 12. Throws OverflowException once the combined digits
            // exceed int.MaxValue.
            return int.Parse(((DateNodeDisp)parentNodeDisp).DateString + serNo.ToString());
        }
    }
}
