/*
 * Holds a list of children and an untyped parent reference, so records can be linked into a tree;
 * the setters store whatever they are given as it is.
 */
using System.Collections;
using System.Collections.Generic;

namespace GARVODOR.XMGL.Util
{
    public class TagRecord
    {
        private IList m_ChildList;

        public System.Collections.IList ChildList
        {
            get { return m_ChildList; }
            set { m_ChildList = value; }
        }

        private object m_Parent;

        public object Parent
        {
            get { return m_Parent; }
            set { m_Parent = value; }
        }
    }
}
