/*
 * Holds a list of children and an untyped parent object as settable properties with no checks, so
 * either can be null until it is assigned.
 */
using System.Collections;

namespace JalraDex.util
{
	/// <summary>
	/// TagRecord ÕªÒªËµÃ÷¡£
	/// </summary>
	public class TagRecord
	{
		private IList m_ChildList;
		private object m_Parent;
		public IList ChildList
		{
			get{return m_ChildList;}
			set{m_ChildList = value;}
		}
		public object Parent
		{
			get{return m_Parent;}
			set{m_Parent = value;}
		}
	}
}
