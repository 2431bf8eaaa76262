/*
 * Turns a tree of IXMGLEntry records into IBuild objects cached by SeqId, and paints the top build
 * onto CurrentMarkBmp with selection and dock marks. OrgnizeBuild creates and links the tree,
 * ResetPosion lays it out, and DeepHitTestBuild maps a point to a part. Rooms keep links to their
 * unit and floor so that ReDrawBySubChanged can rebuild those bitmaps after a change. Selection
 * and invoice actions go out through two events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using GARVODOR.XMGL.Models;
using System.Drawing;
using System.Windows.Forms;
using GARVODOR.XMGL.Util;

namespace GARVODOR.XMGL.ZGT {
    public class IllusSrv
    {
        private  Hashtable builds;
        public IBuild TopBuild;
        public IBuild CurrentSelectBuild;
        /// <summary>
        /// Each PasteBipmap call replaces this canvas with a fresh copy of the given build's
        /// figure, which erases any marks drawn earlier.
        /// </summary>
        public Bitmap CurrentMarkBmp;

        public event EventHandler<SelBuildChgArgs> OnSelChange {
            add { selChgHandler += value; }
            remove { selChgHandler -= value; }
        }
        public event EventHandler<InvoiceArgs> InvoiceHandler {
            add { invoiceHandler += value; }
            remove { invoiceHandler -= value; }
        }
        /// <summary>
        /// Works top-down: a build places its direct parts before each part places its own.
        /// </summary>
        public void ResetPosion(IBuild build) {
            if (build.PartBuilds.Count > 0) {
                build.SetSubBuildPoint();
            }
            foreach (IBuild part in build.PartBuilds) {
                ResetPosion(part);
            }
        }
        public List<string> NeedRebuildSeqs = new List<string>();
        private IllusSrv() {
            builds = new Hashtable();
        }

        /// <summary>
        /// A SeqId that is already cached returns the existing build unchanged. Otherwise, the type
        /// named by BuildTypeName needs a constructor that takes the entry. Parts are built and
        /// linked first, so this build's BuildBitmap runs after theirs, and the build is cached
        /// only after its whole subtree.
        /// </summary>
        public IBuild OrgnizeBuild(IXMGLEntry bizeinf) {
            if (builds.ContainsKey(bizeinf.SeqId)) {
                return (IBuild)builds[bizeinf.SeqId];
            }
            Type buildType = Type.GetType(bizeinf.BuildTypeName);
            IBuild returnBuild = (IBuild)Activator.CreateInstance(buildType, new object[] { bizeinf });
            if (bizeinf.SubEntries != null) {
                foreach (IXMGLEntry subBiz in bizeinf.SubEntries) {
                    IBuild subBuild = OrgnizeBuild(subBiz);
                    returnBuild.AddSubBuild(subBuild);
                    // Rooms get a unit link or a floor link, chosen by the parent's type, instead
                    // of ContainerBuild.
                    if (subBuild is Room) {
                        if (returnBuild is Unit) {
                            ((Room)subBuild).UnitContainer = returnBuild;
                        }
                        if (returnBuild is Floor) {
                            ((Room)subBuild).FloorContainer = returnBuild;
                        }
                    } else {
                        subBuild.ContainerBuild = returnBuild;
                    }
                }
            }
            returnBuild.BuildBitmap();
            builds.Add(bizeinf.SeqId, returnBuild);
            return returnBuild;
        }

        /// <summary>
        /// Bounds are inclusive. When a build with parts is hit, the result is only the first part
        /// hit, in PartBuilds order, or null if no part is hit; only a build without parts returns
        /// itself. Example: a top build at (0,0) sized 200x100 holds a room at (10,10) sized 20x20.
        /// Point (15,15) returns the room, and point (100,50) returns null.
        /// </summary>
        public IBuild DeepHitTestBuild(int offset_x, int offset_y, IBuild comtainbuild) {
            IBuild hitObject = null;
            if (offset_x >= comtainbuild.Position.X) {
                if (offset_x <= (comtainbuild.Position.X + comtainbuild.Figure.Width)) {
                    if (offset_y >= comtainbuild.Position.Y) {
                        if (offset_y <= (comtainbuild.Position.Y + comtainbuild.Figure.Height)) {
                            hitObject = comtainbuild;
                        } else {
                            return null;
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }           
            foreach (IBuild subBuild in comtainbuild.PartBuilds) {
                hitObject = DeepHitTestBuild(offset_x, offset_y, subBuild);
                if (hitObject != null) { break; }
            }
            return hitObject;
        }

        /// <summary>
        /// Outlines the room in blue on a clean paste; a null room leaves just the clean copy.
        /// </summary>
        public void DrawSelRoom(Room selRoom) {
            if (this.TopBuild == null) { return; }
            PasteBipmap(TopBuild);
            if (selRoom != null) {
                using (Graphics gh = Graphics.FromImage(CurrentMarkBmp)) {
                    gh.DrawRectangle(new Pen(Color.Blue), selRoom.Position.X, selRoom.Position.Y, selRoom.Figure.Width, selRoom.Figure.Height);
                }
            }
        }

        /// <summary>
        /// DrawSelRoom repastes first, so the label, drawn last one pixel below the room, sits over
        /// the selection box. CurrentSelectBuild must be a Room here.
        /// </summary>
        public void DrawDockRoom(Room dockRoom) {
            if (TopBuild == null) { return; }
            PasteBipmap(TopBuild);
            if (CurrentSelectBuild != null) {
                DrawSelRoom((Room)CurrentSelectBuild);
            }
            if (dockRoom != null) {
                using (Graphics gh = Graphics.FromImage(CurrentMarkBmp)) {
                    gh.DrawString(((LFMX)dockRoom.BizInfo).XSFS, SystemFonts.DefaultFont, new SolidBrush(Color.Black), dockRoom.Position.X, dockRoom.Position.Y + dockRoom.Figure.Height  + 1);
                }
            }
        }

        /// <summary>
        /// The figure is drawn at the origin over a white fill sized to the render size.
        /// </summary>
        public void PasteBipmap(IBuild sourceBuild) {
            CurrentMarkBmp = new Bitmap(sourceBuild.RedenWidth, sourceBuild.RedenHeight);
            using (Graphics gh = Graphics.FromImage(CurrentMarkBmp)) {
                gh.FillRectangle(new SolidBrush(Color.White), 0, 0, CurrentMarkBmp.Width, CurrentMarkBmp.Height);
                gh.DrawImage(sourceBuild.Figure, 0, 0);
            }
        }

        private event EventHandler<SelBuildChgArgs> selChgHandler;
        private event EventHandler<InvoiceArgs> invoiceHandler;

        /// <summary>
        /// Also drops the subscribers of both events; NeedRebuildSeqs is left as it is.
        /// </summary>
        public void ClearBuff() {
            builds.Clear();
            this.TopBuild = null;
            selChgHandler = null;
            CurrentSelectBuild = null;
            invoiceHandler = null;
        }
        
        /// <summary>
        /// Raised with a null sender; nothing happens when there are no subscribers.
        /// </summary>
        public void Invoice(LFMX lfmx) {
            if (invoiceHandler != null) {
                invoiceHandler(null, new InvoiceArgs(lfmx));
            }
        }
        public void DoSelect(IBuild selBuild) { 
            if(selChgHandler !=null){
                selChgHandler(null, new SelBuildChgArgs(selBuild));
            }
        }


        /// <summary>
        /// Returns null when the SeqId was never built, or after ClearBuff.
        /// </summary>
        public IBuild GetBuild(IXMGLEntry bizInfo) {
            return (IBuild)builds[bizInfo.SeqId];
        }
        /// <summary>
        /// Rebuilds bottom-up: the unit, then the floor, then the floor's container, skipping any
        /// that is null or already listed in NeedRebuildSeqs, then repastes TopBuild. A room
        /// without a floor never reaches the floor's container.
        /// </summary>
        public void ReDrawBySubChanged(Room chgRoom) {
            IBuild unitcontainer = chgRoom.UnitContainer;
            if (unitcontainer != null && NeedRebuildSeqs.IndexOf(unitcontainer.BizInfo.SeqId) == -1) {
                unitcontainer.BuildBitmap();
                NeedRebuildSeqs.Add(unitcontainer.BizInfo.SeqId);
            }

            IBuild floorcontainer = chgRoom.FloorContainer;
            if (floorcontainer != null && NeedRebuildSeqs.IndexOf(floorcontainer.BizInfo.SeqId) == -1) {
                floorcontainer.BuildBitmap();
                NeedRebuildSeqs.Add(floorcontainer.BizInfo.SeqId);
            }
            IBuild buildcontainer = floorcontainer != null ? floorcontainer.ContainerBuild : null;
            if (buildcontainer != null && NeedRebuildSeqs.IndexOf(buildcontainer.BizInfo.SeqId) == -1) {
                buildcontainer.BuildBitmap();
                NeedRebuildSeqs.Add(buildcontainer.BizInfo.SeqId);
            }
            PasteBipmap(TopBuild);

        }

        /// <summary>
        /// Returns the room first, then the cached room of each LFMX row that has the same LFDJ id
        /// and whose BZ equals this room's FH, after single quotes in FH are doubled. Each such
        /// room's BizInfo is replaced by the freshly read row.
        /// </summary>
        public List<IBuild> InvoiceWithTopBuild(Room room) {
            List<IBuild> rt = new List<IBuild>();
            rt.Add(room);
            LFMX lfmx = (LFMX)room.BizInfo;
            string fh = lfmx.FH == null ? null : lfmx.FH.Replace("'", "''");
            string sql = string.Format("select id,FH,FWYT,JZMJ,XSFS,YSDJ,YSKFPHM,YSKFPJE,JSFPDM,JSFPHM,JSFPJE,BZ,FPLPH,LCS,DYS,FJH,SCBZ,SCSJ,FPKJLX from GARVODOR_XMGL_LFMX where LFDJ_ID={0} and BZ='{1}'", lfmx.LFDJ.id, fh);
            LFMX[] lfmxs=(LFMX[])DataUtil.ExecuteSQL(sql,typeof(LFMX));
            foreach (LFMX lf in lfmxs) {
                rt.Add((Room)builds[lf.SeqId]);
                ((Room)builds[lf.SeqId]).BizInfo = lf;
            }
            return rt;
         }
    }

    /// <summary>
    /// Carries the record passed to Invoice.
    /// </summary>
    public class InvoiceArgs : EventArgs {
        private LFMX lfmx;
        public InvoiceArgs(LFMX lfmx) {
            this.lfmx = lfmx;
        }
        public LFMX Lfmx {
            get { return lfmx; }
        }
    }

    public class SelBuildChgArgs : EventArgs {
        private IBuild selectBuild;
        public SelBuildChgArgs(IBuild selectBuild) {
            this.selectBuild = selectBuild;
        }
        public IBuild SelectBuild {
            get { return selectBuild; }
        }
    }
}
