/*
 * Loads a message catalogue from MsgList.XML, in the executable's folder, into a static array and
 * shows its entries as WinForms message boxes. ReadMsgList must run before Show, because it fills
 * msgList, which GetMessage scans and Show relies on. Each entry's TYPE picks the box's title,
 * icon and buttons, and caller arguments are merged into the text with string.Format. Load or
 * parse failures show an error box and make ReadMsgList return false.
 */
using System;
using System.Xml.XPath;
using System.Windows.Forms;
using System.IO;

namespace PeldaLin.GARVODOR.MsgService
{
	public struct MessageStruct
	{
		public int code;
		public MessageType type;
		public string text;
		public bool codeVisible;
	}


	public enum MessageType
	{
		Error,
		Warning,
		Information,
		Question
	}

	/// <summary>
	/// 错误信息框处理类
	/// </summary>
	public sealed class MessageDialog
	{
		/// <summary>
		/// Filled by ReadMsgList, one element per CODE node, in document order.
		/// </summary>
		private static MessageStruct[] msgList;

		private MessageDialog()
		{
		}

		private static string[] XPathQuery(XPathNavigator navigator, string xPathExpr)
		{
			XPathNodeIterator myIterator;

			myIterator = navigator.Select(xPathExpr);

			string[] returnVal = new string[myIterator.Count];

			while (myIterator.MoveNext())
			{
				// CurrentPosition is 1-based, so subtracting one fills the array from index 0 up
				// to Count - 1.
				returnVal[myIterator.CurrentPosition - 1] = myIterator.Current.Value;
			} 
    
			return returnVal; 
		} 

		public static bool ReadMsgList()
		{
			XPathDocument myXPathDocument;

			try
			{
				myXPathDocument = new XPathDocument(Path.GetDirectoryName(Application.ExecutablePath) + "\\MsgList.XML");
			}
			catch
			{
				MessageBox.Show("加载MsgList.XML失败，您可能需要重新安装系统！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			XPathNavigator xPathNavigator = myXPathDocument.CreateNavigator();

			// MessageCode 可能含有前导零
			string[] messageCode;
			
			try
			{
				messageCode = XPathQuery(xPathNavigator, "MESSAGELIST/MESSAGE/CODE");
				msgList = new MessageStruct[messageCode.Length];
			
				int i = 0;
				foreach (string code in messageCode)
				{
					// int.Parse drops leading zeros ("007" becomes 7), while the untrimmed raw
					// string is used in the queries below so it matches the XML node text exactly.
					msgList[i].code = int.Parse(code.Trim());			

					string[] text = XPathQuery(xPathNavigator, "MESSAGELIST/MESSAGE[CODE='" + code + "']/TEXT");
					if (text.Length > 0)
					{
						msgList[i].text = text[0];
					}

					string[] codeVisible = XPathQuery(xPathNavigator, "MESSAGELIST/MESSAGE[CODE='" + code + "']/CODEVISIBLE");
					if (codeVisible.Length > 0)
					{
						// Only the first non-blank character counts: "0" or "01" hides the code,
						// any other character shows it. A missing element leaves the default of
						// false.
						if (codeVisible[0].Trim()[0] == '0')
						{
							msgList[i].codeVisible = false;
						}
						else
						{
							msgList[i].codeVisible = true;						
						}
					}

                    string[] type = XPathQuery(xPathNavigator, "MESSAGELIST/MESSAGE[CODE='" + code + "']/TYPE");
					string prefixString = "消息代码";
                    // Information is the default when TYPE is absent or its first character is not
                    // 1 to 4.
                    msgList[i].type = MessageType.Information;
                    if (type.Length > 0)
					{
						switch (type[0].Trim()[0])
						{
							case '1':
								msgList[i].type = MessageType.Error;
								prefixString = "错误代码";
								break;
							case '2':
								msgList[i].type = MessageType.Information;
								break;
							case '3':
								msgList[i].type = MessageType.Warning;
								break;
							case '4':
								msgList[i].type = MessageType.Question;
								break;
						}
					}

					if (msgList[i].codeVisible)
					{
						// Visible codes are prepended, so code 7 becomes the prefix, then "[7]",
						// then a newline, then the original text.
						msgList[i].text = prefixString + "：[" + msgList[i].code.ToString() + "]" + "\n" + msgList[i].text;
					}
                    i++;
				}
			}
			catch
			{
				// Any parse failure, such as a non-numeric CODE or a blank TYPE, aborts the whole
				// load here, leaving msgList only partly filled.
				MessageBox.Show("MsgList.XML格式不正确，您可能需要重新安装系统！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return true;
		}

		private static MessageStruct GetMessage(int code)
		{
			MessageStruct msg = new MessageStruct();
			// A code of 0 marks "not found" for Show, so an entry whose code is 0 is also reported
			// as missing.
			msg.code = 0;
			
			// A linear scan where the first match wins if codes repeat.
			for (int i = 0; i < msgList.GetLength(0); i++)
			{
				if (msgList[i].code == code)
				{
					msg = msgList[i];
					break;
				}
			}
			return msg;
		}

		public static DialogResult Show(int msgCode, params object[] parameters)
		{
			DialogResult dr = DialogResult.None;
			string title = "";
			MessageBoxIcon icon = MessageBoxIcon.Error;
			MessageBoxButtons buttons = MessageBoxButtons.OK;

			MessageStruct msg = GetMessage(msgCode);

			if (msg.code == 0) {
				MessageBox.Show("错误代码 [" + msgCode.ToString() + "] 不存在！", "产品开发时发生的错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return dr;
			} else {
				switch (msg.type) 
				{
					case MessageType.Error:
						title = "错误信息";
						icon = MessageBoxIcon.Error;
						break;
					case MessageType.Warning:
						title = "警告信息";
						icon = MessageBoxIcon.Exclamation;
						break;
					case MessageType.Information:
						title = "提示信息";
						icon = MessageBoxIcon.Information;
						break;
					case MessageType.Question:
						title = "提示信息";
                        icon = MessageBoxIcon.Question;
                        // Only Question boxes get Yes/No buttons; every other type keeps the
                        // single OK button.
                        buttons = MessageBoxButtons.YesNo;
						break;
				}

				// Formatting runs only when arguments are passed, so braces in text shown without
				// arguments stay literal.
				if (parameters.Length > 0)
				{
					try
					{
                        msg.text = string.Format(msg.text, parameters);
					}
					catch(Exception ex)
					{
						// A placeholder index beyond the argument count throws, and the result of
						// this OK error box is returned instead.
						return MessageBox.Show("解析错误信息时发生错误，该错误信息需要的参数个数不正确，Message Code: " + msg.code + "\n\n" + ex.ToString(), "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}

				return MessageBox.Show(msg.text, title, buttons, icon);
			}
		}

		
	}
}
