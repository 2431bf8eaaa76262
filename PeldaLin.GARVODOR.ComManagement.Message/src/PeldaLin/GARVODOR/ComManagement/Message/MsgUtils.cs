/*
 * Builds and parses XML message packages of type tiripPackageType with XmlSerializer. On the
 * sending side, boxMsg and boxMsgUTF8 copy a MsgHelper into the package's parts: identity,
 * content-control flags, router-session name/value pairs, business sub-packages and return state.
 * They GZip and Base64 each content when isZip is set, serialize the package to gb2312 or UTF-8
 * text and prefix it with strHead. On the receiving side, unboxMsg(string) turns text into gb2312
 * bytes for the Stream overload, which deserializes the package and copies it back into a
 * MsgHelper, building lookup tables along the way. unbox and unboxfile read a package from a file,
 * and box writes one built from fixed literal values. Every parser registers handlers that throw
 * on XML the package type does not map.
 */
using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.Windows.Forms;
using PeldaLin.GARVODOR.Generic.Compression;

namespace PeldaLin.GARVODOR.ComManagement.Message
{
	/// <summary>
	/// MsgUtils 添加以下属性：strHead
	/// </summary>
	public class MsgUtils
	{
		/// <summary>
		/// Prefix that both AddHeader overloads put in front of outgoing text. The byte overload
		/// copies exactly three bytes of its encoded form, so the encoded header must be at least
		/// three bytes long.
		/// </summary>
		public string strHead=":>>";
		private string _remoteuri= @"https://server.example:7002/ieds/control";
		public string RemoteURI
		{
			get{ return _remoteuri;}
			set{ _remoteuri = value;}
		}
		public MsgUtils()
		{
		}
		/// <summary>
		/// Fills a package from the literal values below and serializes it to the file whose path
		/// is given in param. The result goes only to that file; the returned string is null.
		/// </summary>
		public string box(string param)
		{
			string versionString = "1.0";
			string serviceId = "001";
			string channelId = "mychannelId";
			string globalBusinessId = "myglobalBusinessId";
			string password = "mypassword";
			bool isZip = true; 
			string zipType = "GZip";
			bool isEncrypt = false;
			string encryptType = "RSA";
			bool isCode = true;
			string codeType = "SHA1";

			string pLname = "pLname1";		
			string pLvalue = "pLvalue1";					
			string id = "myid";			
			string content = "mycontent";			
			string sPname = "sPname1";			
			string sPvalue = "sPvalue1";		
			string returnCode = "myreturnCode";				
			string returnMessage = "myreturnMessage";
			

			XmlSerializer serializer = new XmlSerializer(typeof(tiripPackageType));
			
			// StreamWriter on a path creates the file or overwrites an existing one, and it writes
			// UTF-8. It is closed after Serialize.
			TextWriter writer = new StreamWriter(param);

			tiripPackageType package = new tiripPackageType();

			paramListType[] plt;

			subPackageType[] spt;

			paramListType[] splt;


			package.version = versionString;
			identityType idt = new identityType();
			idt.serviceId = serviceId;
			idt.channelId = channelId;
			idt.globalBusinessId = globalBusinessId;
			idt.password = password;
			package.identity = idt;

			contentControlType cct = new contentControlType();
			zipType zt = new zipType();
			zt.isZip = isZip;
			if (zipType != string.Empty)
				zt.zipType1 = zipType;

			encryptType et = new encryptType();
			et.isEncrypt = isEncrypt;
			if (encryptType != string.Empty)
				et.encryptType1 = encryptType;

			codeType ct = new codeType();
			ct.isCode = isCode;
			if (codeType != string.Empty)
				ct.codeType1 = codeType;

			cct.zip = zt;
			cct.encrypt = et;
			cct.code = ct;
			package.contentControl = cct;


			paramListType param1 = new paramListType();
			// A one-slot array whose only element is replaced inside the loop, so the package
			// carries exactly one router-session pair, pLname1/pLvalue1.
			plt = new paramListType[1]{param1} ;
			for(int what = 0;what<plt.Length;what++)
			{
				param1 = new paramListType();
				param1.name = pLname;
				param1.value = pLvalue;
				plt[what]=param1;
			}
			package.routerSession = plt;
			subPackageType spt1 = new subPackageType();
			// Same one-element pattern as above: one sub-package holding one paramList entry,
			// built by the nested loop.
			spt = new subPackageType[1]{spt1};
			for(int j = 0;j<spt.Length;j++)
			{
				spt1 = new subPackageType();
				spt1.id = id;
				spt1.content = content;
				paramListType splt1 = new paramListType();
				splt = new paramListType[1]{splt1};
				for(int k = 0;k<splt.Length;k++)
				{
					splt1 = new paramListType();
					splt1.name = sPname;
					splt1.value = sPvalue;
					splt[k]=splt1;
				}

				spt1.paramList = splt;

				spt[j]=spt1;
			}
			package.businessContent = spt;


			returnStateType tt = new returnStateType();
			tt.returnCode = returnCode;
			tt.returnMessage = returnMessage;
			package.returnState = tt;

			serializer.Serialize(writer, package);
			writer.Close();

			return null;
		}

	

		/// <summary>
		/// Sends a MsgHelper as gb2312 XML text with strHead in front; the result is meant to be
		/// read back by unboxMsg once the header is removed.
		/// </summary>
		public string boxMsg(MsgHelper msg)
		{
			string versionString = msg.version;
			string serviceId = msg.serviceId;
			string channelId = msg.channelId;
			string nsrdzdah = msg.nsrdzdah;
			string globalBusinessId = msg.globalBusinessId;
			string password = msg.password;
			bool isZip = true; 
			string zipType = "GZip";
			bool isEncrypt = false;
			string encryptType = "";
			bool isCode = true;
			string codeType = "Base64";
			// Every literal default above is replaced by the msg value from here on. Only zipType
			// is then forced to GZip when isZip is true, so a zipped package always declares GZip
			// whatever msg.zipType held.
			isZip = msg.isZip;
			zipType = msg.zipType;
			if(msg.isZip)
			{
				zipType ="GZip";
			}
			isEncrypt = msg.isEncrypt;
			encryptType = msg.encryptType;
			isCode = msg.isCode;
			codeType =msg.codeType;

			string returnCode = msg.returnCode;
			string returnMessage = msg.returnMessage;


			XmlSerializer serializer = new XmlSerializer(typeof(tiripPackageType));

			tiripPackageType package = new tiripPackageType();
			package.version = versionString;
			identityType idt = new identityType();
			idt.serviceId = serviceId;
			idt.channelId = channelId;
			idt.nsrdzdah = nsrdzdah;
			// globalBusinessId and password are set only when they are neither null nor empty.
			// serviceId, channelId and nsrdzdah are copied as they are, null included.
			if(globalBusinessId !=""&&globalBusinessId!=null)
			{
				idt.globalBusinessId = globalBusinessId;
			}
			if(password !=""&&password!=null)
			{
				idt.password = password;
			}
			package.identity = idt;
			
			contentControlType cct = new contentControlType();
			zipType zt = new zipType();
			zt.isZip = isZip;
			// The type names are compared only against the empty string. An empty name leaves
			// zipType1 and the others unset, while a null name still passes the check and is
			// assigned.
			if (zipType != string.Empty)
				zt.zipType1 = zipType;
			
			encryptType et = new encryptType();
			et.isEncrypt = isEncrypt;
			if (encryptType != string.Empty)
				et.encryptType1 = encryptType;
			
			codeType ct = new codeType();
			ct.isCode = isCode;
			if (codeType != string.Empty)
				ct.codeType1 = codeType;
			
			cct.zip = zt;
			cct.encrypt = et;
			cct.code = ct;
			package.contentControl = cct;
			
			
			 paramListType param1 = new paramListType();
			// The output array is sized from msg.routerSession, so that array must be non-null. An
			// empty array gives an empty routerSession, and each pair is copied into a new
			// paramListType.
			paramListType[] plt = new paramListType[msg.routerSession.Length] ;
			for(int what = 0;what<plt.Length;what++)
			{
				param1 = new paramListType();
				param1.name = msg.routerSession[what].name;
				param1.value = msg.routerSession[what].value;
				plt[what]=param1;
			}
			package.routerSession = plt;

			
			subPackageType spt1 = new subPackageType();
			// Only id and content are taken from each msg.businessContent entry. The paramList of
			// each output sub-package is left unset.
			subPackageType[] spt= new subPackageType[msg.businessContent.Length];
			for(int j = 0;j<spt.Length;j++)
			{
				spt1 = new subPackageType();
				spt1.id = msg.businessContent[j].id;
				string strOrg= msg.businessContent[j].content;
				// Zipped content is encoded to bytes with Encoding.Default, GZip-compressed, then
				// Base64-encoded so it fits in XML text. unboxfile undoes these steps in reverse
				// order. This runs whenever isZip is true, whatever isCode and codeType say.
				if(isZip)
				{
					byte[] tb = System.Text.Encoding.Default.GetBytes(strOrg);
					byte[] tb1=  CompressUtils.GZipCompress(tb);
					strOrg = System.Convert.ToBase64String(tb1);
				}
				spt1.content = strOrg;
				
				spt[j]=spt1;
			}
			package.businessContent = spt;
			
			
			returnStateType tt = new returnStateType();
			tt.returnCode = returnCode;
			tt.returnMessage = returnMessage;
			package.returnState = tt;
			
			System.IO.MemoryStream ms = new System.IO.MemoryStream();

			// The writer's encoding sets the XML declaration to gb2312. The bytes are decoded with
			// the same encoding so the returned string matches what was written.
			System.Xml.XmlTextWriter xw = new XmlTextWriter(ms,Encoding.GetEncoding("gb2312"));
			serializer.Serialize(xw, package);
			byte[] tmp_b = ms.ToArray();
			string s = System.Text.Encoding.GetEncoding("gb2312").GetString(tmp_b);
			ms.Close();
			xw.Close();

			// The header is added to the finished XML, for example "<?xml..." becomes
			// ":>><?xml...".
			return AddHeader(s);
		}
		/// <summary>
		/// Identical to boxMsg except that the XML is written and decoded as UTF-8. Content still
		/// goes through Encoding.Default before compression.
		/// </summary>
		public string boxMsgUTF8(MsgHelper msg)
		{
			string versionString = msg.version;
			string serviceId = msg.serviceId;
			string channelId = msg.channelId;
			string nsrdzdah = msg.nsrdzdah;
			string globalBusinessId = msg.globalBusinessId;
			string password = msg.password;
			bool isZip = true; 
			string zipType = "GZip";
			bool isEncrypt = false;
			string encryptType = "";
			bool isCode = true;
			string codeType = "Base64";
			isZip = msg.isZip;
			zipType = msg.zipType;
			if(msg.isZip)
			{
				zipType ="GZip";
			}
			isEncrypt = msg.isEncrypt;
			encryptType = msg.encryptType;
			isCode = msg.isCode;
			codeType =msg.codeType;

			string returnCode = msg.returnCode;
			string returnMessage = msg.returnMessage;


			XmlSerializer serializer = new XmlSerializer(typeof(tiripPackageType));

			tiripPackageType package = new tiripPackageType();
			package.version = versionString;
			identityType idt = new identityType();
			idt.serviceId = serviceId;
			idt.channelId = channelId;
			idt.nsrdzdah = nsrdzdah;
			if(globalBusinessId !=""&&globalBusinessId!=null)
			{
				idt.globalBusinessId = globalBusinessId;
			}
			if(password !=""&&password!=null)
			{
				idt.password = password;
			}
			package.identity = idt;
			
			contentControlType cct = new contentControlType();
			zipType zt = new zipType();
			zt.isZip = isZip;
			if (zipType != string.Empty)
				zt.zipType1 = zipType;
			
			encryptType et = new encryptType();
			et.isEncrypt = isEncrypt;
			if (encryptType != string.Empty)
				et.encryptType1 = encryptType;
			
			codeType ct = new codeType();
			ct.isCode = isCode;
			if (codeType != string.Empty)
				ct.codeType1 = codeType;
			
			cct.zip = zt;
			cct.encrypt = et;
			cct.code = ct;
			package.contentControl = cct;
			
			
			paramListType param1 = new paramListType();
			paramListType[] plt = new paramListType[msg.routerSession.Length] ;
			for(int what = 0;what<plt.Length;what++)
			{
				param1 = new paramListType();
				param1.name = msg.routerSession[what].name;
				param1.value = msg.routerSession[what].value;
				plt[what]=param1;
			}
			package.routerSession = plt;

			
			subPackageType spt1 = new subPackageType();
			subPackageType[] spt= new subPackageType[msg.businessContent.Length];
			for(int j = 0;j<spt.Length;j++)
			{
				spt1 = new subPackageType();
				spt1.id = msg.businessContent[j].id;
				String strOrg = msg.businessContent[j].content;
				if(isZip)
				{
					System.Byte[] tmp_ob=System.Text.Encoding.Default.GetBytes(strOrg);
					System.Byte[] tmp_zb =  CompressUtils.GZipCompress(tmp_ob);
					strOrg = System.Convert.ToBase64String(tmp_zb);
				}
				spt1.content = strOrg;
				
				spt[j]=spt1;
			}
			package.businessContent = spt;
			
			
			returnStateType tt = new returnStateType();
			tt.returnCode = returnCode;
			tt.returnMessage = returnMessage;
			package.returnState = tt;
			
			System.IO.MemoryStream ms = new System.IO.MemoryStream();

			System.Xml.XmlTextWriter xw = new XmlTextWriter(ms,Encoding.GetEncoding("utf-8"));
			serializer.Serialize(xw, package);
			byte[] tmp_b = ms.ToArray();
			string s = System.Text.Encoding.GetEncoding("utf-8").GetString(tmp_b);
			ms.Close();
			xw.Close();

			return AddHeader(s);
		}
		/// <summary>
		/// Reads a package from an existing file and copies its header fields into a MsgHelper.
		/// routerSession and businessContent are handed over as the same arrays, with content left
		/// as stored.
		/// </summary>
		public MsgHelper unbox(string filename)
		{
			MsgHelper msg = new MsgHelper();
			XmlSerializer serializer = new XmlSerializer(typeof(tiripPackageType));
			// Both handlers throw, so any element or attribute that tiripPackageType does not map
			// makes Deserialize fail with an exception.
			serializer.UnknownNode+=new XmlNodeEventHandler(serializer_UnknownNode);
			serializer.UnknownAttribute+=new XmlAttributeEventHandler(serializer_UnknownAttribute);

			// FileMode.Open requires the file to exist. The finally block closes the stream
			// whether or not deserialization succeeds.
			System.IO.FileStream fileStream=new System.IO.FileStream(filename,System.IO.FileMode.Open);			
			
			//从文件中反序列化   
			tiripPackageType package;
			try
			{
				package=(tiripPackageType)serializer.Deserialize(fileStream);   
			}
			finally
			{
				fileStream.Close();
			}
   
			// identity, contentControl and its zip, encrypt and code parts, and returnState are
			// dereferenced directly. If any of them is missing from the XML, this throws
			// NullReferenceException.
			msg.version=package.version;

			identityType it = new identityType();
			it = package.identity;
			msg.serviceId = it.serviceId;
			msg.channelId = it.channelId;
			msg.globalBusinessId =it.globalBusinessId;
			msg.password = it.password;
   
			contentControlType cct = new contentControlType();
			cct = package.contentControl;
			msg.isZip = cct.zip.isZip;
			msg.zipType = cct.zip.zipType1;
			msg.isEncrypt = cct.encrypt.isEncrypt;
			msg.encryptType = cct.encrypt.encryptType1;
			msg.isCode = cct.code.isCode;
			msg.codeType = cct.code.codeType1;
   
			msg.routerSession = package.routerSession;

			msg.businessContent = package.businessContent;
			returnStateType tt = new returnStateType();
			tt = package.returnState;
			msg.returnCode = tt.returnCode;
			msg.returnMessage = tt.returnMessage;
   
			return msg;
		}



		/// <summary>
		/// Same as unbox, except that businessContent is rebuilt entry by entry with zipped content
		/// decoded back to text and each paramList copied.
		/// </summary>
		public MsgHelper unboxfile(string filename)
		{
			MsgHelper msg = new MsgHelper();
			XmlSerializer serializer = new XmlSerializer(typeof(tiripPackageType));
			serializer.UnknownNode+=new XmlNodeEventHandler(serializer_UnknownNode);
			serializer.UnknownAttribute+=new XmlAttributeEventHandler(serializer_UnknownAttribute);

			System.IO.FileStream fileStream=new System.IO.FileStream(filename,System.IO.FileMode.Open);			
			
			//从文件中反序列化   
			tiripPackageType package;
			try
			{
				package=(tiripPackageType)serializer.Deserialize(fileStream);  
			}
			finally
			{
				fileStream.Close();
			}
   
			msg.version=package.version;

			identityType it = new identityType();
			it = package.identity;
			msg.serviceId = it.serviceId;
			msg.channelId = it.channelId;
			msg.globalBusinessId =it.globalBusinessId;
			msg.password = it.password;
   
			contentControlType cct = new contentControlType();
			cct = package.contentControl;
			msg.isZip = cct.zip.isZip;
			msg.zipType = cct.zip.zipType1;
			msg.isEncrypt = cct.encrypt.isEncrypt;
			msg.encryptType = cct.encrypt.encryptType1;
			msg.isCode = cct.code.isCode;
			msg.codeType = cct.code.codeType1;
   
			msg.routerSession = package.routerSession;

			subPackageType[] spt= new subPackageType[package.businessContent.Length];
			subPackageType spt1 = new subPackageType();
			for(int j = 0;j<spt.Length;j++)
			{
				spt1 = new subPackageType();
				spt1.id = package.businessContent[j].id;
				string strOrg = package.businessContent[j].content;
				// Reverse of boxMsg's packing: Base64 to bytes, GZip decompress, then
				// Encoding.Default to text. Content that is not valid Base64 throws
				// FormatException.
				if(cct.zip.isZip)
				{
					byte[] zb = System.Convert.FromBase64String(strOrg);
					byte[] tb =  CompressUtils.GZipUnCompress(zb);
					strOrg = System.Text.Encoding.Default.GetString(tb);
				}
				spt1.content = strOrg;
				// Every sub-package must carry a non-null paramList, because its length sizes the
				// copy. The name/value pairs are copied into new objects.
				paramListType[] splt = new paramListType[package.businessContent[j].paramList.Length];
				paramListType splt1 = new paramListType();
				for(int k = 0;k<splt.Length;k++)
				{
					splt1 = new paramListType();
					splt1.name = package.businessContent[j].paramList[k].name;
					splt1.value = package.businessContent[j].paramList[k].value;
					splt[k]=splt1;
				}
				
				spt1.paramList = splt;
				
				spt[j]=spt1;
			}

			msg.businessContent = spt;
			returnStateType tt = new returnStateType();
			tt = package.returnState;
			msg.returnCode = tt.returnCode;
			msg.returnMessage = tt.returnMessage;
   
			return msg;
		}

		/// <summary>
		/// Parses reply text. An empty string throws at once, and text starting with ERROR
		/// (ordinal, case-sensitive) is returned as the returnMessage of an otherwise blank
		/// MsgHelper.
		/// </summary>
		public MsgHelper unboxMsg(string inStr)
		{
			if(inStr=="")
				throw new Exception("没有返回任何信息");

			MsgHelper msg;
		
			if(inStr.StartsWith("ERROR", StringComparison.Ordinal))
			{
				msg = new MsgHelper();
				msg.returnMessage =inStr;
				return msg;
			}
			
			// The text is re-encoded as gb2312 to match boxMsg. It must be bare XML, because a
			// strHead prefix is not removed here.
			System.IO.Stream inStream = new MemoryStream(System.Text.Encoding.GetEncoding("gb2312").GetBytes(inStr));
			return unboxMsg(inStream);
		}

		/// <summary>
		/// Deserializes a package from the stream and fills a MsgHelper. Any failure inside the
		/// try, including the throwing handlers, ends in the generic exception below.
		/// </summary>
		public MsgHelper unboxMsg(System.IO.Stream inStream)
		{
			MsgHelper msg = new MsgHelper();
			

			try
			{
				XmlSerializer serializer = new XmlSerializer(typeof(tiripPackageType));
				serializer.UnknownNode+=new XmlNodeEventHandler(serializer_UnknownNode);
				serializer.UnknownAttribute+=new XmlAttributeEventHandler(serializer_UnknownAttribute);


				tiripPackageType package=(tiripPackageType)serializer.Deserialize(inStream);   
   
				msg.version=package.version;

				identityType it = new identityType();
				it = package.identity;
				msg.serviceId = it.serviceId;
				msg.channelId = it.channelId;
				msg.globalBusinessId =it.globalBusinessId;
				msg.password = it.password;
				msg.nsrdzdah = it.nsrdzdah;
   
				contentControlType cct = new contentControlType();
				cct = package.contentControl;
				msg.isZip = cct.zip.isZip;
				msg.zipType = cct.zip.zipType1;
				msg.isEncrypt = cct.encrypt.isEncrypt;
				msg.encryptType = cct.encrypt.encryptType1;
				msg.isCode = cct.code.isCode;
				msg.codeType = cct.code.codeType1;
   
				msg.routerSession = package.routerSession;

				// routerSession must be non-null; a null array fails here and is reported through
				// the catch. An empty array leaves Sbsj, GARVODOR_SB_SBM, BBSJWJM and BizVal
				// unset.
				if(msg.routerSession.Length!=0)
				{

					paramListType[] bizparams = new paramListType[package.routerSession.Length];

					bizparams=package.routerSession;

					// BizVal maps every router-session name to its value. Three names are also
					// copied into dedicated MsgHelper fields. Two pairs with the same name make
					// Hashtable.Add throw, as does a null name at the Equals check.
					Hashtable myBizVal = new Hashtable(bizparams.Length);
					foreach(paramListType para in bizparams)
					{
						if(para.name.Equals("sbsj"))
						{
							msg.Sbsj = para.value;
						}
						if(para.name.Equals("GARVODOR_SB_SBM"))
						{
							msg.GARVODOR_SB_SBM = para.value;
						}
						if(para.name.Equals("BBSJWJM"))  //报表数据文件名
						{
							msg.BBSJWJM = para.value;
						}								
						myBizVal.Add(para.name,para.value);
					}

					msg.BizVal = myBizVal;
				}

				msg.businessContent = package.businessContent;
			
				if(msg.businessContent.Length!=0)
				{
					subPackageType content = new subPackageType();
					
					subPackageType[] s = new subPackageType[package.businessContent.Length];

					s=package.businessContent;

					// content holds only the first sub-package's text. contents holds all of them
					// in order, as raw strings that are still Base64 when zipped.
					content = s[0];
					msg.content = content.content;

					//以string[] 返回具体信息
					string[] mycons = new string[s.Length];
					for(int i=0;i<s.Length;i++)
					{
						mycons[i] = s[i].content;
					}
					msg.contents = mycons;
					

					//以hashtable返回具体信息
					Hashtable myHT = new Hashtable(s.Length);
					// contentsHT is keyed by sub-package id, so a repeated id throws. When isZip
					// is set, each value is passed through CompressUtils.GZipUnCompress as a
					// string instead of being stored raw.
					if(!msg.isZip)
					{
						for(int i=0;i<s.Length;i++)
						{
							myHT.Add(s[i].id,s[i].content);
						}
					}
					else
					{
						for(int i=0;i<s.Length;i++)
						{
							myHT.Add(s[i].id,CompressUtils.GZipUnCompress(s[i].content));
						}
					}

					msg.contentsHT = myHT;

				}


				returnStateType ret = new returnStateType();
				ret = package.returnState;
				msg.returnCode = ret.returnCode;
				msg.returnMessage = ret.returnMessage;
			}
			catch(Exception e)
			{
				// The original error is shown in a Windows Forms dialog, which waits until the
				// user closes it. The caller then receives a new exception with a fixed message
				// and no inner exception.
				MessageBox.Show(e.Message);
				throw new Exception("解析反馈数据时遇到错误。");
			}
   
			return msg;
		}
		private void serializer_UnknownNode
			(object sender, XmlNodeEventArgs e)
		{
			// Throws with the unexpected node's text, which stops deserialization of the whole
			// package.
			throw new Exception(e.Text);
		}

		private   void
			serializer_UnknownAttribute
			(object
			sender,
			XmlAttributeEventArgs
			e)
		{
			// Throws a plain Exception with no message for any unmapped attribute.
			throw new Exception();
		}
		/// <summary>
		/// Builds a new array three bytes longer than the payload, puts the first three bytes of
		/// strHead (in Encoding.Default) in front, then copies the payload. For example, a 10-byte
		/// payload gives 13 bytes.
		/// </summary>
		private byte[] AddHeader(byte[] orgBytes)
		{
			byte[] b = new byte[orgBytes.Length+3];
			byte[] tb = System.Text.Encoding.Default.GetBytes(strHead);
			System.Array.ConstrainedCopy(tb,0,b,0,3);
			System.Array.ConstrainedCopy(orgBytes,0,b,3,orgBytes.Length);
			return b;
		}

		/// <summary>
		/// String form of the prefix, used by boxMsg and boxMsgUTF8; the whole of strHead is added,
		/// whatever its length.
		/// </summary>
		private string AddHeader(string orgString)
		{
			return strHead+orgString;
		}
	}
}
