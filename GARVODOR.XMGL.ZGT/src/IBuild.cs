/*
 * Contract for one drawable node in a tree of builds: it holds its entry, parts and container,
 * renders its own Figure bitmap and places its parts.
 */
using GARVODOR.XMGL.Models;
using System.Collections.ObjectModel;
using System.Drawing;

namespace GARVODOR.XMGL.ZGT
{
    public interface IBuild
    {
        ReadOnlyCollection<IBuild> PartBuilds { get;}
        IBuild ContainerBuild { get; set; }
        IXMGLEntry BizInfo { get; set; }
        Bitmap Figure { get; }
        System.Drawing.Point Position { get; set; }
        int RedenWidth { get; }
        int RedenHeight { get; }
        void BuildBitmap();
        void AddSubBuild(IBuild sub);
        void SetSubBuildPoint();
        int Outerval { get; }
    }
}
