/*
 * Client panel that draws the picture of the selected building, unit or floor. ObjectToForm asks
 * the shared IllusSrv to organise the entry into a tree of drawable nodes, place them from the
 * origin and paint them into a bitmap. OnPaint copies IllusSrv's current bitmap at the scroll
 * offset. Mouse handlers hit-test against the top node in picture coordinates and let IllusSrv
 * update the selection, the hover mark and invoicing. All picture state lives in the singleton, so
 * every instance of this panel shares it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Castle.ActiveRecord;
using GARVODOR.XMGL.Models;
using GARVODOR.XMGL.WinForm;
using PeldaLin.GARVODOR.BaseClasses;

namespace GARVODOR.XMGL.ZGT
{
    /// <summary>
    /// 直观图面板：把选中的楼栋（或单元、楼层）交给 IllusSrv 组织成图形并画出；单击选中房间，
    /// 鼠标停在房间上显示其销售方式，双击房间发出开票事件。
    /// </summary>
    public class BuildinGgraph : UserControl, IClientControl
    {
        private ActiveRecordBase currentObject;

        public BuildinGgraph()
        {
            // Double buffering keeps the panel from flickering, since every mouse move repaints
            // it.
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = Color.White;
        }

        private static IllusSrv Srv { get { return Singleton<IllusSrv>.Instance; } }

        /// <summary>选中的房间，未选中房间时为面板所显示的记录</summary>
        public ActiveRecordBase CurrentObject
        {
            get
            {
                Room room = Srv.CurrentSelectBuild as Room;
                // BizInfo is typed as IXMGLEntry, so the cast assumes the room's entry is also an
                // ActiveRecordBase.
                return room != null ? (ActiveRecordBase)room.BizInfo : currentObject;
            }
        }

        public Control CurrentControl { get { return this; } }

        public void OnInit() { }

        public void FormToObject(ActiveRecordBase currentObject, ProjectFSM fsm) { }

        public bool OnSave(ActiveRecordBase currentObject, ProjectFSM fsm) { return true; }

        public bool Equals(IClientControl control)
        {
            return ReferenceEquals(this, control);
        }

        public void ObjectToForm(ActiveRecordBase currentObject, ProjectFSM fsm)
        {
            this.currentObject = currentObject;
            IXMGLEntry entry = currentObject as IXMGLEntry;
            // An entry without a type name, such as LFMXContainer, still becomes the current
            // object, but the previous picture stays on screen.
            if (entry == null || entry.BuildTypeName == null)
                return;
            IBuild top = Srv.OrgnizeBuild(entry);
            top.Position = Point.Empty;
            // The top node is placed at the origin before ResetPosion runs, so positions are
            // measured from the picture's top-left corner.
            Srv.ResetPosion(top);
            Srv.TopBuild = top;
            // The selection is cleared because the old room belongs to the picture just replaced.
            Srv.CurrentSelectBuild = null;
            Srv.DoSelect(null);
            Srv.PasteBipmap(top);
            // The scroll range matches the rendered picture's size.
            AutoScrollMinSize = new Size(top.RedenWidth, top.RedenHeight);
            Invalidate();
        }

        private Room HitRoom(Point location)
        {
            if (Srv.TopBuild == null)
                return null;
            // AutoScrollPosition is negative when the panel is scrolled, so subtracting it turns
            // client coordinates into picture coordinates. For example, scrolled down 100 pixels,
            // a click at y 20 tests y 120.
            return Srv.DeepHitTestBuild(location.X - AutoScrollPosition.X, location.Y - AutoScrollPosition.Y, Srv.TopBuild) as Room;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            Room room = HitRoom(e.Location);
            // A click outside any room stores null, which clears the selection.
            Srv.CurrentSelectBuild = room;
            Srv.DrawSelRoom(room);
            Srv.DoSelect(room);
            Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (Srv.TopBuild == null)
                return;
            Srv.DrawDockRoom(HitRoom(e.Location));
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            Room room = HitRoom(e.Location);
            // Double-clicking empty space does nothing.
            if (room == null)
                return;
            Srv.CurrentSelectBuild = room;
            Srv.DoSelect(room);
            // The room's entry is cast to LFMX for invoicing.
            Srv.Invoice((LFMX)room.BizInfo);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Drawing at AutoScrollPosition moves the bitmap along with the scroll bars.
            if (Srv.CurrentMarkBmp != null)
                e.Graphics.DrawImage(Srv.CurrentMarkBmp, AutoScrollPosition.X, AutoScrollPosition.Y);
        }
    }
}
