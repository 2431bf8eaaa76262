namespace JalraDex.util
{
	// JalraDex's util is 051's telnozo.util.util (same members): joined by inheritance.
	public class util : telnozo.util.util
	{
		public static bool StringIsNotEmpty(object s)
		{
			return !StringIsEmpty(s);
		}
	}
}
