/*
 * A file helper whose PathExist reports whether a directory exists and, when Created is true,
 * tries to create a missing one.
 */
namespace telnozo.util
{
	using System;
	using System.IO;

	/// <summary> telnozo project + 20040824
	/// Tools for File operate
	/// </summary>
	public class FileUtil
	{
		public FileUtil()
		{
		}

		/// <summary> telnozo project + 20040818
		/// Is the path exist
		/// </summary>
		/// <param name="Path">path name</param>
		/// <param name="Created">is Created unexist path</param>
		/// <returns>if path exist return true, otherwise if directory was created return true, or return false</returns>
		public static bool PathExist(System.String Path, bool Created)
		{
			if (Directory.Exists(Path))
			{
				return true;
			}
			else
			{
				if (Created)
				{
					// Any failure to create, such as an invalid path or missing rights, is turned
					// into false rather than thrown.
					try
					{
						Directory.CreateDirectory(Path);
						return true;
					}
					catch
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
		}
	}

}
