/*
 * Defines the states of one numbered submission and the tree node that shows it under a
 * DateNodeDisp. The node's text is rebuilt from its number, state and batch whenever the state is
 * set through the full constructor or the property. Equality and hash combine the number with the
 * parent's date string, so a node must be attached to a date node before either is used.
 */
namespace PeldaLin.GARVODOR.SBFMX
{
    /// <summary>
    /// 操作状态
    /// </summary>
    public enum SerNodeCompletState
    {
        /// <summary>
        /// 未申报可以申报该申报次数
        /// </summary>
        NotApply,
        /// <summary>
        /// 未反馈
        /// </summary>
        NotFeedBack,
        /// <summary>
        /// 未完成更正
        /// </summary>
        NotCompletRepair,
        /// <summary>
        /// 全部完成
        /// </summary>
        Complet,
        /// <summary>
        /// 申报失败
        /// </summary>
        ApplyFaile,
    }

    public class SerNoNodeDisp : DefaultNodedDisp
    {
        private int serNo;

        /// <summary>
        /// 获取序号
        /// </summary>
        public int SerNo
        {
            get { return serNo; }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        private string pclsh;

        /// <summary>
        /// 批次号
        /// </summary>
        public string PCLSH
        {
            get { return pclsh; }
            set { pclsh = value; }
        }


        /// <summary>
        /// 节点状态
        /// </summary>
        private SerNodeCompletState serNodeCompletState;

        /// <summary>
        /// Text is "第{n}次申报" followed by a state label. A value outside the listed states leaves
        /// the text unchanged.
        /// </summary>
        private void SetSerNodeCompletState()
        {
            switch (serNodeCompletState)
            {
                case SerNodeCompletState.Complet:
                    // A completed node with batch "2" reads as application success, and any other
                    // batch reads as correction success.
                    if (pclsh == "2")
                        this.nodeText = string.Format("第{0}次申报(申报成功)", serNo);
                    else
                        this.nodeText = string.Format("第{0}次申报(更正成功)", serNo);
                    break;
                case SerNodeCompletState.NotFeedBack:
                    this.nodeText = string.Format("第{0}次申报(未反馈)", serNo);
                    break;
                case SerNodeCompletState.ApplyFaile:
                    this.nodeText = string.Format("第{0}次申报(申报失败)", serNo);
                    break;
                case SerNodeCompletState.NotCompletRepair:
                    this.nodeText = string.Format("第{0}次申报(未完成更正)", serNo);
                    break;
                case SerNodeCompletState.NotApply:
                    this.nodeText = string.Format("第{0}次申报(未申报)", serNo);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 节点状态
        /// </summary>
        public SerNodeCompletState SerNodeCompletState
        {
            get { return serNodeCompletState; }
            set 
            {
                serNodeCompletState = value;
                // Setting the state keeps the displayed text in step with it.
                SetSerNodeCompletState();
            }
        }



        public SerNoNodeDisp(int serNo, SerNodeCompletState serNodeCompletState,string pclsh)
        {
            this.serNo = serNo;
            this.serNodeCompletState = serNodeCompletState;
            // Batch is stored before the text is built, because the Complet text depends on it.
            this.pclsh = pclsh;
            SetSerNodeCompletState();
        }

        /// <summary>
        /// 仅以次数建立节点
        /// </summary>
        /// <param name="serNo"></param>
        public SerNoNodeDisp(int serNo)
        {
            // State keeps its default NotApply, batch stays null, and the text keeps the base
            // default, because SetSerNodeCompletState is not called.
            this.serNo = serNo;
        }

        public override bool Equals(object obj)
        {
            if (!(obj is SerNoNodeDisp)) return false;
            SerNoNodeDisp sno = (SerNoNodeDisp)obj;
            // A node without a parent makes the DateString read throw NullReferenceException.
            DateNodeDisp dno = (DateNodeDisp)sno.ParentNodeDisp;
            //只要检测这两项
            return sno.serNo == this.serNo && dno.DateString == ((DateNodeDisp)this.parentNodeDisp).DateString;
        }
        public override int GetHashCode()
        {
            // Date and number are joined as text and then parsed: "200403" and 12 give 20040312. A
            // joined string beyond the int range throws OverflowException.
            return int.Parse(((DateNodeDisp)this.parentNodeDisp).DateString + serNo.ToString());
        }


    }
}
