/*
 * Creates a new instance of the given type on every call through Activator.CreateInstance, and
 * returns null for a null type.
 */
using System;

namespace JalraDex.util
{
	/// <summary>
	/// ServiceLocator ÕªÒªËµÃ÷¡£
	/// </summary>
	public class ServiceLocator
	{
		/// <summary>
		/// The type needs a public parameterless constructor, or CreateInstance throws.
		/// </summary>
		public static object FindService(Type type)
		{
			if(type != null)
				return Activator.CreateInstance(type);
			else
				return null;
		}
	}
}
