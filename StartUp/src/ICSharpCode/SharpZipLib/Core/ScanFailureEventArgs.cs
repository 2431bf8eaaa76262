/*
 * Holds the name and exception of something that failed during a scan, along with a read-write
 * flag through which whoever receives it can signal whether scanning should go on.
 */
using System;

namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// ScanFailure event args.
	/// </summary>
	public class ScanFailureEventArgs
	{
		string name_;
		Exception exception_;
		bool continueRunning_;
		
		/// <summary>
		/// Initialise a new instance of <see cref="ScanFailureEventArgs"/>
		/// </summary>
		/// <param name="name">The name to apply.</param>
		/// <param name="e">The exception to use.</param>
		public ScanFailureEventArgs(string name, Exception e)
		{
			name_ = name;
			exception_ = e;
			// Continuing is the default, so the flag reads true unless something sets
			// ContinueRunning to false.
			continueRunning_ = true;
		}
		
		/// <summary>
		/// The applicable name.
		/// </summary>
		public string Name {
			get {
				return name_;
			}
		}
		
		/// <summary>
		/// The applicable exception.
		/// </summary>
		public Exception Exception {
			get {
				return exception_;
			}
		}
		
		/// <summary>
		/// Get / set a value indicating wether scanning should continue.
		/// </summary>
		public bool ContinueRunning {
			get {
				return continueRunning_;
			}
			set {
				continueRunning_ = value;
			}
		}
	}
}
