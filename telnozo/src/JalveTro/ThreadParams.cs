/*
 * Carries a file name, a title and a show-title flag as plain public fields.
 */
namespace JalveTro
{
	public class ThreadParams
	{
                public string FileName;
		public string Title;
		public bool ShowTitle;
	}
}
