/*
 * Pairs a parent object with a list of children. Both are untyped references that stay null until
 * a caller sets them.
 */
namespace telnozo.util
{
	using System.Collections;
	public class TagRecord
	{
		public IList ChildList
		{
			get
			{
				return m_ChildList;
			}
			set
			{
				m_ChildList = value;
			}
		}
		public object Parent
		{
			get
			{
				return m_Parent;
			}
			set
			{
				m_Parent = value;
			}
		}

		private IList m_ChildList;
		private object m_Parent;
	}
}
