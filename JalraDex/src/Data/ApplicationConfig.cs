namespace JalraDex.Data
{
	// JalraDex's ApplicationConfig is 051's telnozo.Data.ApplicationConfig: one shared set of static settings.
	public class ApplicationConfig : telnozo.Data.ApplicationConfig
	{
		public static double ZJLR;
	}
}
