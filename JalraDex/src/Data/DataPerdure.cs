namespace JalraDex.Data
{
	// JalraDex's DataPerdure is 051's telnozo.Data.DataPerdure (same field readers): joined by inheritance.
	public class DataPerdure : telnozo.Data.DataPerdure
	{
	}
}
