using System;

namespace telnozo.util
{
	public class ServiceLocator
	{
		/// <summary> 
		/// 取得可服务类实例 
		/// </summary> 
		/// <param name="type">interface类型</param> 
		/// <returns>service instance</returns> 
		public static object FindService(Type type) 
		{
			if (type != null)
			{
				// Needs a public parameterless constructor on the type; a null type returns null.
				return Activator.CreateInstance(type);
			}
			return null;
		}
	}
}
