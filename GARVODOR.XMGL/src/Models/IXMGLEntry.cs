/*
 * Contract for entries that link into a tree through child and parent references.
 */
using System.Collections.Generic;

namespace GARVODOR.XMGL.Models
{
    public interface IXMGLEntry
    {
        string SeqId { get; }
        List<IXMGLEntry> SubEntries { get; }
        IXMGLEntry ParentEntry { get; set; }

        string BuildTypeName { get; }
    }
}
