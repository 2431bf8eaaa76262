/*
 * A TextBox that limits its content by byte count in Encoding.Default rather than by characters.
 * WndProc intercepts typed characters and clipboard pastes. CheckByteLengthFlow works out the byte
 * length that would result once the input replaces the current selection, and input that would
 * exceed MaxByteLength is dropped whole. RealText returns the text cut at the last whole character
 * that fits. A limit of 0 turns every check off.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
namespace PeldaLin.GARVODOR.BaseClasses
{
	/// <summary>
	/// 限制最大可输入字节数的文本框控件
	/// </summary>
    /// <remarks> 
    /// 0 为不限制。
    /// 中文占两个字节。
    ///</remarks>
	public class TextBoxEx : TextBox
	{
		public TextBoxEx()
		{
			
		}

        /// <summary>
        /// Defaults to 0, so the control acts as a plain TextBox until a limit is set.
        /// </summary>
        private int m_MaxByteLength;

        [Description("获取或设置用户可在文本框控件中键入或粘贴的最大字节数。0 为允许无限长度。")]
        public int MaxByteLength
		{
			get
			{
				return this.m_MaxByteLength;
			}
			set
			{
				// Lowering the limit does not shorten text already present; RealText gives the
				// cut-down view.
				this.m_MaxByteLength=value;
			}
		}
        [Browsable(false)]
        public string RealText
        {
            get
            {
                if (this.m_MaxByteLength == 0)
                    return this.Text;
                else
                {
                    if (this.m_MaxByteLength >= this.GetByteLength(this.Text))
                        return this.Text;
                    else
                    {
                        string strText = this.Text;
                        if (string.IsNullOrEmpty(strText))
                            return strText;
                        else
                        {
                            char[] chars = strText.ToCharArray();
                            StringBuilder sb = new StringBuilder();
                            int length = 0;
                            // Example with limit 3 and "a中b", where 中 takes two bytes: running
                            // totals 1, 3, 4 give "a中". Once the total passes the limit it only
                            // grows, so no later character is appended.
                            for (int i = 0; i < chars.Length; i++)
                            {
                                length += this.GetByteLength(chars[i].ToString());
                                if (this.m_MaxByteLength >= length)
                                {
                                    sb.Append(chars[i]);
                                }
                            }
                            return sb.ToString();
                        }
                    }
                }
            }
        }
        #region 常量
		private const int WM_CONTEXTMENU = 0x007B;		//显示快捷菜单
		private const int WM_CHAR = 0x0102;				//字符键
		private const int WM_CUT = 0x0300;				//剪切到剪贴板
		private const int WM_COPY = 0x0301;				//复制到剪贴板
		private const int WM_PASTE = 0x0302;			//从剪贴板粘贴
		private const int WM_CLEAR = 0x0303;			//删除选择内容
		private const int WM_UNDO = 0x0304;				//取消前一个剪贴板动作
        #endregion


		/// <summary>
		/// 重载消息响应函数
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
            //当最大长度没有被激活或者设置为0时执行默认处理
            if (this.m_MaxByteLength == 0)
            {
                base.WndProc(ref m);
                return;
            }
            else
            {
                switch (m.Msg)
                {
                    case WM_CHAR:		//按键的响应
                        // For this message WParam carries the character code.
                        int val = (int)m.WParam;
                        bool bIsBackspace = (val == (int)Keys.Back);		//退格键是否按下
                        //处理Ctrl+X Ctrl+C Ctrl+V Ctrl+Z 按键流
                        bool bIsCtrlPressed = ((val == 24) || (val == 22) || (val == 26) || (val == 3));
                        //是否字节数超出的检查
                        if (!bIsBackspace && !bIsCtrlPressed)
                        {
                            //对输入字符作处理
                            char cInput = (char)val;
                            // Each typed character is checked as if it replaced the selection, so
                            // typing over a selected range is allowed whenever the net size fits.
                            bool bReturn = this.CheckByteLengthFlow(cInput.ToString());
                            //1字节溢出检查
                            if (bReturn)
                            {
                                // Returning without calling the base procedure swallows the
                                // character, so the text box never receives it.
                                return;						//当输入的字符使字节数超出最大字节数时
                            }
                        }
                        //不是输入字节或者按键没有超出字节数则执行默认处理
                        base.WndProc(ref m);
                        return;
                    case WM_PASTE:		//粘贴响应
                        // The clipboard is read at paste time; when it holds no text, the paste
                        // goes straight to default handling.
                        IDataObject iData = Clipboard.GetDataObject();
                        if (iData.GetDataPresent(DataFormats.Text))
                        {
                            string strClipboardText = (string)iData.GetData(DataFormats.Text);
                            bool bReturn = this.CheckByteLengthFlow(strClipboardText);
                            if (bReturn)
                            {
                                //当粘贴进去的文本字节数超出最大字节数时
                                m.Result = (IntPtr)0;
                                return;
                            }
                            else
                            {
                                //没有超出则执行默认处理
                                base.WndProc(ref m);
                                return;
                            }
                        }
                        else
                        {
                            //剪贴板中的数据不是文本
                            base.WndProc(ref m);
                            return;
                        }
                    default:
                        base.WndProc(ref m);
                        break;
                }
            }
		}
		/// <summary>
		/// 检查是否超出最大字节数
		/// </summary>
		/// <param name="text"></param>
		/// <returns>true 如果超出最大字节数，否则为 false</returns>
        ///<remarks>当 0 时默认允许可以无限长度</remarks>
		private bool CheckByteLengthFlow(string text)
		{
			int byteLength=this.GetByteLength(text);				//要在文本框右键粘贴的文本的字节数
			int byteLengthTextBlock=this.GetByteLength(this.Text); //文本框原始的字节数
			int byteLengthSel=this.GetByteLength(this.SelectedText);//将要被右键粘贴内容所覆盖的文本框原始字节数
			// Example with limit 10: current text of 8 bytes with 2 selected, pasting 3 bytes
			// gives 8 - 2 + 3 = 9, which fits; pasting 5 bytes gives 11 and is refused.
			return (this.m_MaxByteLength<(byteLengthTextBlock-byteLengthSel+byteLength));
		}
		/// <summary>
		/// 返回字符串的字节数
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private int GetByteLength(string text)
		{
			// Counts follow Encoding.Default: under a double-byte code page an ASCII character
			// counts 1 and a Chinese character counts 2, matching the class remark.
			return (System.Text.Encoding.Default.GetByteCount(text));
 
		}
	} 
}
