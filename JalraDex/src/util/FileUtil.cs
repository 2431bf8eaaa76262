/*
 * Filesystem helpers that make sure a directory exists, optionally creating it, and write or read
 * an object as XML with XmlSerializer. The serializer is built from the object's runtime type on
 * write and from the caller's type on read, so the two must match for a round trip.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace JalraDex.util
{
	/// <summary>
	/// FileUtil ÕªÒªËµÃ÷¡£
	/// </summary>
	public class FileUtil
	{
		public FileUtil()
		{
		}
		/// <summary>
		/// ÅÐ¶ÏÏÂÔØÂ·¾¶ÊÇ·ñ´æÔÚ£¬ÈôÎª²»´æÔÚ£¬ÔòÖ±½Ó´´½¨
		/// </summary>
		/// <param name="Path">ÏÂÔØÖ¸¶¨Â·¾¶</param>
		/// <param name="Created">ÊÇ·ñÇ¿ÖÆ¸¶¸øÂ·¾¶²»´æÔÚ</param>
		/// <returns>ÊÇ·ñÂú×ãÏÂÔØÂ·¾¶Òªµã</returns>		
		public static bool PathExist(string Path,bool Created)
			{
				if(Directory.Exists(Path))
					return true;
				else
				{
					// Creation is tried only when Created is true. Otherwise a missing directory
					// just returns false.
					if(Created)
					{
						try
						{
							Directory.CreateDirectory(Path);
							return true;
						}
						catch
						{
							// Any failure to create, such as an invalid path or denied access, is
							// swallowed and reported as false.
							return false;
						}
					}
					else
						return false;
				}			

			}
		/// <summary>
		/// ÒÔxmlÐÎÊ½dump Ê±¼ä¶Î¶ÔÏó
		/// </summary>
		/// <param name="o">Ö¸¶¨¶ÔÏó¹¹½¨</param>
		/// <param name="Path">dump³öµÄÎÄ¼þÂ·¾¶</param>
		public static void XmlSerial(object o,string Path)
		{	
			XmlSerializer ser=new XmlSerializer(o.GetType());		
			// StreamWriter creates the file at Path, or overwrites it if it already exists.
			TextWriter sw=new StreamWriter(Path);
			try
			{
				ser.Serialize(sw,o);
			}
			finally
			{
				sw.Close();
			}

		}
		/// <summary>
		/// ÒÔxmlÐÎÊ½·´Dump Ê±¼ä¶ÎxmlÎÄ¼þÎª¶ÔÏó£¬²¢·µ»ØÖ¸¶¨Àà
		/// </summary>
		/// <param name="Path">¶ÁÈ¡µÄÎÄ¼þÂ·¾¶</param>
		/// <param name="type">·µ»ØÖ¸¶¨Àà</param>
		/// <returns>¹¹Ôì³öµÄ¶ÔÏó</returns>
		public static object XmlDeserial(string Path, Type type)
		{		
			XmlSerializer ser=new XmlSerializer(type);		
			// FileMode.Open throws if the file does not exist. The caller must cast the returned
			// object to type.
			FileStream fs=new FileStream(Path,FileMode.Open);			
			object o = null;
			try
			{
				o = ser.Deserialize(fs);

			}
			finally
			{
				fs.Close();
			}
			return o;
		}
	}
}
