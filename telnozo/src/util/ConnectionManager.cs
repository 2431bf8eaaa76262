/*
 * Declares an empty class whose only constructor does nothing.
 */
using PeldaLin.GARVODOR.GlobalInfo;
namespace telnozo.util
{
	public class ConnectionManager
	{
		public ConnectionManager()
		{
		}
	}
}
