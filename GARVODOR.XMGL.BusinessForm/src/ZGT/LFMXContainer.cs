/*
 * Groups rooms under a building as a node of the entry tree that has only a caption. It has no
 * picture of its own.
 */
using System.Collections.Generic;
using GARVODOR.XMGL.Models;

namespace GARVODOR.XMGL.ZGT
{
    /// <summary>
    /// 楼栋下的分组节点（"楼层"或"单元"），其下是按楼层或单元归组的房间节点；本身不画图（BuildTypeName 为空）。
    /// </summary>
    public class LFMXContainer : IXMGLEntry
    {
        private readonly string caption;
        private readonly List<IXMGLEntry> subEntries = new List<IXMGLEntry>();
        private IXMGLEntry parentEntry;

        public LFMXContainer(string caption)
        {
            this.caption = caption;
        }

        public string SeqId
        {
            // The id puts the parent's id before its own caption, so equal captions under
            // different parents still give different ids. With no parent it starts from an empty
            // string, so ParentEntry should be set before the id is used.
            get { return (parentEntry == null ? "" : parentEntry.SeqId) + "XMGL_CONTAINER_" + caption; }
        }

        public List<IXMGLEntry> SubEntries
        {
            get { return subEntries; }
        }

        public IXMGLEntry ParentEntry
        {
            get { return parentEntry; }
            set { parentEntry = value; }
        }

        public string BuildTypeName
        {
            // A null type name makes BuildinGgraph.ObjectToForm return without drawing.
            get { return null; }
        }

        public override string ToString()
        {
            return caption;
        }
    }
}
