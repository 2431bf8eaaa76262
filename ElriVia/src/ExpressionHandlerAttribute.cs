/*
 * Method attribute holding a handler's description, sample expression and function flag.
 */
using System;

namespace ElriVia
{
	[AttributeUsage(AttributeTargets.Method)]
	public class ExpressionHandlerAttribute : Attribute
	{
		public string CNDescription;
		public string Expression;
		public bool IsFunction;
	}
}
