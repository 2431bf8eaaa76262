/*
 * Static helpers for moving bytes between streams: one reads exactly the requested number of
 * bytes, looping over partial reads and failing if the stream ends early; the other pumps all of a
 * source into a destination through a caller-supplied buffer until a read returns nothing, then
 * flushes. The private constructor prevents instances.
 */
using System;
using System.IO;

namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Stream utility helper class.
	/// </summary>
	/// <remarks>
	/// Provides simple <see cref="Stream"/> utilities.
	/// </remarks>
	public sealed class StreamUtils
	{
		// Prevent instantiation of this class
		private StreamUtils(){}
			
		/// <summary>
		/// Read from a <see cref="Stream"/> ensuring all the required data is read.
		/// </summary>
		/// <param name="stream">The stream to read.</param>
		/// <param name="buffer">The buffer to fill.</param>
		public static void ReadFully(Stream stream, byte[] buffer)
		{
			// Asks for the whole buffer, so an empty buffer gives count 0 and nothing is read.
			ReadFully(stream, buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Read from a <see cref="Stream"/> ensuring all the required data is read.
		/// </summary>
		/// <param name="stream">The stream to read data from.</param>
		/// <param name="buffer">The buffer to store data in.</param>
		/// <param name="offset">The offset at which to begin storing data.</param>
		/// <param name="count">The number of bytes of data to store.</param>
		/// <exception cref="ArgumentNullException">Required parameter is null</exception>
		/// <exception cref="ArgumentOutOfRangeException">offset or count is less than 0</exception>
		/// <exception cref="ArgumentException">offset plus count is greater than the length of the </exception>
		/// <exception cref="EndOfStreamException">End of stream is encountered before all the data has been read.</exception>
		public static void ReadFully(Stream stream, byte[] buffer, int offset, int count)
		{
			if (stream == null) {
				throw new ArgumentNullException("stream");
			}
			
			if (buffer == null) {
				throw new ArgumentNullException("buffer");
			}
			
			// Offset can equal length when buffer and count are 0.
			if ((offset < 0) || (offset > buffer.Length)) {
				throw new ArgumentOutOfRangeException("offset");
			}
			
			// Checked after offset is known to be valid. For example, buffer length 10, offset 8
			// and count 3 gives 11, which is rejected.
			if ((count < 0) || ((offset + count) > buffer.Length)) {
				throw new ArgumentOutOfRangeException("count");
			}
			
			// Stream.Read may return fewer bytes than asked, so keep reading and advancing. For
			// example, count 10 with reads of 6 then 4 moves offset by 6 and then finishes.
			while ( count > 0 ) {
				int readCount = stream.Read(buffer, offset, count);
				
				// A zero return means the stream has ended, so the remaining bytes can never
				// arrive.
				if (readCount <= 0) {
					throw new EndOfStreamException();
				}
				
				offset += readCount;
				count -= readCount;
			}
		}
		
		/// <summary>
		/// Copy the contents of one <see cref="Stream"/> to another.
		/// </summary>
		/// <param name="source">The stream to source data from.</param>
		/// <param name="destination">The stream to write data to.</param>
		/// <param name="buffer">The buffer to use during copying.</param>
		public static void Copy(Stream source, Stream destination, byte[] buffer)
		{
			if ( source == null ) {
				throw new ArgumentNullException("source");
			}
			
			if ( destination == null ) {
				throw new ArgumentNullException("destination");
			}
			
			if ( buffer == null ) {
				throw new ArgumentNullException("buffer");
			}
			
			// This should always be true but as it comes from a public interface insert sanity check.
			if ( buffer.Length < 128 ) {
				throw new ArgumentException("Buffer is too small", "buffer");
			}
			
			bool copying = true;
			
			while ( copying ) {
				// Each pass asks for a full buffer but writes only the bytes actually read.
				int bytesRead = source.Read(buffer, 0, buffer.Length);
				if (bytesRead > 0) {
					destination.Write(buffer, 0, bytesRead);
				}
				else {
					// Flush runs once, when the source is exhausted; neither stream is closed.
					destination.Flush();
					copying = false;
				}
			}
		}
	}
}
