/*
 * Holds two flags and a message as mutable strings. A new instance starts with AllowAddPC "Y",
 * AllowKZJG "N" and a null Message, the same defaults the one-argument OPERSTRUC constructor gives
 * its two flags.
 */
namespace PeldaLin.GARVODOR.TransferOnline
{
    /// <summary>
    /// 是否允许划款等状态
    /// </summary>
    class HKState
    {
        #region 变量

        private string allowAddPC;

        private string allowKZJG;

        private string message;
        #endregion

        #region 构造函数
        /// <summary>
        /// 划款结果集
        /// </summary>
        public HKState()
        {
            // The flags are free strings, not bools, and the setters accept any value, so readers
            // compare against the exact "Y" or "N" text.
            this.allowAddPC = "Y";
            this.allowKZJG = "N";
        }
        #endregion

        #region 属性

        /// <summary>
        /// 允许添加批次
        /// </summary>
        public string AllowAddPC
        {
            get
            {
                return allowAddPC;
            }
            set
            {
                allowAddPC = value;
            }
        }

        /// <summary>
        /// 控制间隔时间
        /// </summary>
        public string AllowKZJG
        {
            get
            {
                return allowKZJG;
            }
            set
            {
                allowKZJG = value;
            }
        }
        /// <summary>
        /// 返回给前台的消息
        /// </summary>
        public string Message
        {
            get
            {
                return message;
            }
            set
            {
                message = value;
            }
        }
        #endregion
    }
}
