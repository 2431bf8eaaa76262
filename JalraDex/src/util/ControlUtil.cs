namespace JalraDex.util
{
	// JalraDex's ControlUtil is 051's telnozo.util.ControlUtil (same members): joined by inheritance.
	public class ControlUtil : telnozo.util.ControlUtil
	{
		/// <summary>The colour as the Cell control takes it: red + green*256 + blue*65536.</summary>
		public static int GetRGBFromColor(System.Drawing.Color color)
		{
			return color.R + (color.G << 8) + (color.B << 16);
		}
	}
}
