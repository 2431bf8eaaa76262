namespace ICSharpCode.SharpZipLib.Zip.Compression
{
	/// <summary>
	/// This class stores the pending output of the Deflater.
	/// </summary>
	public class DeflaterPending : PendingBuffer
	{
		/// <summary>
		/// Construct instance with default buffer size
		/// </summary>
		public DeflaterPending() : base(65536)
		{
		}
	}
}
