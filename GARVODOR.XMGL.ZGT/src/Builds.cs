/*
 * Defines the picture nodes (rooms, floors, units and buildings); each holds child nodes in parts
 * and renders itself into one bitmap. A parent's bitmap is pasted together from its children's
 * bitmaps, so BuildBitmap must run on children before parents. Positions go the other way, because
 * SetSubBuildPoint adds the parent's Position to the offsets from Layout. BuildBitmap and
 * SetSubBuildPoint take their offsets from the same Layout, so the pasted images agree with the
 * positions used for hit testing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using GARVODOR.XMGL.Models;

namespace GARVODOR.XMGL.ZGT
{
    /// <summary>
    /// 直观图节点的公共部分：子节点、所在容器、业务实体、图形与位置。位置是相对当前顶层图形的坐标，
    /// 由容器的 SetSubBuildPoint 依次排定。
    /// </summary>
    public abstract class BuildBase : IBuild
    {
        /// <summary>
        /// The order of parts is the drawing order, and Unit reads its rows from this order.
        /// </summary>
        protected List<IBuild> parts = new List<IBuild>();
        /// <summary>
        /// Null until BuildBitmap runs; until then the node reports a size of 0 by 0.
        /// </summary>
        protected Bitmap figure;
        private IBuild containerBuild;
        private IXMGLEntry bizInfo;
        private Point position;

        protected BuildBase(IXMGLEntry bizInfo)
        {
            this.bizInfo = bizInfo;
        }

        public ReadOnlyCollection<IBuild> PartBuilds { get { return parts.AsReadOnly(); } }
        public IBuild ContainerBuild { get { return containerBuild; } set { containerBuild = value; } }
        public virtual IXMGLEntry BizInfo { get { return bizInfo; } set { bizInfo = value; } }
        public Bitmap Figure { get { return figure; } }
        public Point Position { get { return position; } set { position = value; } }
        public int RedenWidth { get { return figure == null ? 0 : figure.Width; } }
        public int RedenHeight { get { return figure == null ? 0 : figure.Height; } }
        /// <summary>
        /// Fixed spacing of 6 pixels, used for all margins and gaps.
        /// </summary>
        public int Outerval { get { return 6; } }

        public void AddSubBuild(IBuild sub)
        {
            parts.Add(sub);
        }

        /// <summary>标题（画在图形左侧或上方）</summary>
        protected abstract string Title { get; }

        public abstract void BuildBitmap();

        /// <summary>各子图形相对本图形左上角的位置（只排版，不改子图形的 Position）。</summary>
        protected virtual List<Point> Layout()
        {
            // The base returns no offsets, so SetSubBuildPoint works on it only when the node has
            // no parts. Every override must return exactly one point per part.
            return new List<Point>();
        }

        /// <summary>子图形的位置 = 本图形的位置 + 排版的相对位置。</summary>
        public virtual void SetSubBuildPoint()
        {
            List<Point> local = Layout();
            // Example: a node at (100, 40) with a part offset of (30, 6) moves that part to (130,
            // 46). The part's own children are not updated here.
            for (int i = 0; i < parts.Count; i++)
                parts[i].Position = new Point(position.X + local[i].X, position.Y + local[i].Y);
        }

        /// <summary>画出本图形：标题在 titleRect 中，各子图形按排版的相对位置贴上。</summary>
        protected void Paint(int width, int height, RectangleF titleRect, List<Point> local)
        {
            // A bitmap needs a positive size, so an empty size is raised to 1 by 1.
            Bitmap bmp = new Bitmap(Math.Max(width, 1), Math.Max(height, 1));
            using (Graphics gh = Graphics.FromImage(bmp))
            {
                gh.FillRectangle(Brushes.White, 0, 0, bmp.Width, bmp.Height);
                // Using width - 1 and height - 1 keeps the right and bottom border lines inside
                // the image.
                gh.DrawRectangle(Pens.Gray, 0, 0, bmp.Width - 1, bmp.Height - 1);
                gh.DrawString(Title, SystemFonts.DefaultFont, Brushes.Black, titleRect);
                for (int i = 0; i < parts.Count; i++)
                {
                    // A part that has not been rendered leaves a blank slot.
                    if (parts[i].Figure != null)
                        gh.DrawImage(parts[i].Figure, local[i].X, local[i].Y);
                }
            }
            figure = bmp;
        }
    }

    /// <summary>
    /// 房间：矩形内写房号，按开票情况（FPKJLX：0 未开票、1 已开预收款发票、2 已结算）画图例。
    /// 房间同时属于一个单元和一个楼层。
    /// </summary>
    public class Room : BuildBase
    {
        /// <summary>
        /// Links to the unit and floor nodes that hold this room; these public fields are assigned
        /// from outside the class.
        /// </summary>
        public IBuild UnitContainer;
        public IBuild FloorContainer;

        public Room(IXMGLEntry bizInfo) : base(bizInfo) { }

        /// <summary>
        /// The entry must be an LFMX; any other type throws here.
        /// </summary>
        private LFMX Lfmx { get { return (LFMX)BizInfo; } }

        protected override string Title { get { return Lfmx.FH; } }

        
        public override void BuildBitmap()
        {
            float textWidth = Utils.TestTextWidth(Title);
            float textHeight = Utils.TestTextHeight(Title);
            int legend = 10;
            // Example: text 40 wide and 13 high gives a width of max(60, 40 + 12) = 60 and a
            // height of 13 + 10 + 18 = 41. The three gaps lie above the text, between the text and
            // the marker, and below the marker.
            int width = Math.Max(60, Utils.ConvertFloatToInt(textWidth) + 2 * Outerval);
            int height = Utils.ConvertFloatToInt(textHeight) + legend + 3 * Outerval;
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics gh = Graphics.FromImage(bmp))
            {
                gh.FillRectangle(Brushes.White, 0, 0, width, height);
                gh.DrawRectangle(Pens.Black, 0, 0, width - 1, height - 1);
                float x = 0, textX = 0;
                Utils.GetAligment(textWidth, width, ref textX, ref x);
                gh.DrawString(Title, SystemFonts.DefaultFont, Brushes.Black, textX, Outerval);
                float legendX = 0, dummy = 0;
                Utils.GetAligment(legend, width, ref legendX, ref dummy);
                // The marker is 10 pixels square, and its top sits Outerval plus 10 pixels above
                // the bottom edge.
                Utils.DrawLegendMothds[LegendIndex(Lfmx.FPKJLX)](gh, legendX, height - legend - Outerval, legend, legend);
            }
            figure = bmp;
        }

        /// <summary>FPKJLX 对应的图例：空框、半填、全填</summary>
        public static int LegendIndex(string fpkjlx)
        {
            // Null, or any value other than "1" and "2", falls back to the empty-box marker. The
            // indexes match the three legend entries that Architecture draws.
            if (fpkjlx == "1") return 1;
            if (fpkjlx == "2") return 2;
            return 0;
        }
    }

    /// <summary>
    /// 楼层：左侧写层名，本层房间从左到右排成一行。
    /// </summary>
    public class Floor : BuildBase
    {
        public Floor(IXMGLEntry bizInfo) : base(bizInfo) { }

        protected override string Title { get { return BizInfo.ToString(); } }

        private int TitleWidth { get { return Utils.ConvertFloatToInt(Utils.TestTextWidth(Title)) + 2 * Outerval; } }

        protected override List<Point> Layout()
        {
            List<Point> local = new List<Point>();
            // Rooms start to the right of the title and sit Outerval below the top edge.
            int x = TitleWidth;
            foreach (IBuild part in parts)
            {
                local.Add(new Point(x, Outerval));
                x += part.RedenWidth + Outerval;
            }
            return local;
        }

        public override void BuildBitmap()
        {
            List<Point> local = Layout();
            int width = TitleWidth, height = 0;
            foreach (IBuild part in parts)
            {
                // The width adds up the same steps as Layout. With a title width of 30 and two
                // rooms 60 wide, the rooms land at x 30 and x 96 and the floor is 162 wide.
                width += part.RedenWidth + Outerval;
                height = Math.Max(height, part.RedenHeight);
            }
            // The height fits the taller of the rooms and the title, plus a margin above and
            // below.
            height = Math.Max(height, Utils.ConvertFloatToInt(Utils.TestTextHeight(Title))) + 2 * Outerval;
            Paint(width, height, new RectangleF(Outerval, Outerval, TitleWidth, height), local);
        }
    }

    /// <summary>
    /// 单元：上方写单元名，单元内房间按楼层分行（房间已按楼层从高到低排列），每行从左到右。
    /// </summary>
    public class Unit : BuildBase
    {
        public Unit(IXMGLEntry bizInfo) : base(bizInfo) { }

        protected override string Title { get { return BizInfo.ToString(); } }

        private int TitleHeight { get { return Utils.ConvertFloatToInt(Utils.TestTextHeight(Title)) + Outerval; } }

        private static short FloorOf(IBuild room)
        {
            // Every part of a unit must be a room with an LFMX entry.
            return ((LFMX)room.BizInfo).LCS;
        }

        protected override List<Point> Layout()
        {
            List<Point> local = new List<Point>();
            int x = Outerval, y = TitleHeight, rowHeight = 0;
            for (int i = 0; i < parts.Count; i++)
            {
                // A new row starts whenever the floor number differs from the previous room's, so
                // rooms of one floor that are not adjacent form separate rows. Example: floors 3,
                // 3, 2 put two rooms in the first row and the third at x 6 one row lower.
                if (i > 0 && FloorOf(parts[i]) != FloorOf(parts[i - 1]))
                {
                    x = Outerval;
                    y += rowHeight + Outerval;
                    rowHeight = 0;
                }
                local.Add(new Point(x, y));
                x += parts[i].RedenWidth + Outerval;
                rowHeight = Math.Max(rowHeight, parts[i].RedenHeight);
            }
            return local;
        }

        public override void BuildBitmap()
        {
            List<Point> local = Layout();
            int width = Utils.ConvertFloatToInt(Utils.TestTextWidth(Title)) + 2 * Outerval, height = TitleHeight;
            for (int i = 0; i < parts.Count; i++)
            {
                // The size takes the farthest right and bottom edges, plus a margin.
                width = Math.Max(width, local[i].X + parts[i].RedenWidth + Outerval);
                height = Math.Max(height, local[i].Y + parts[i].RedenHeight + Outerval);
            }
            // The title is drawn half a margin below the top edge.
            Paint(width, height, new RectangleF(Outerval, Outerval / 2, width, TitleHeight), local);
        }
    }

    /// <summary>
    /// 楼栋：上方写楼号，各楼层（从高到低）自上而下排列，下方画图例说明。
    /// </summary>
    public class Architecture : BuildBase
    {
        private static readonly string[] legendNames = { "未开票", "已开预收款发票", "已结算" };

        public Architecture(IXMGLEntry bizInfo) : base(bizInfo) { }

        /// <summary>
        /// The entry must be an LFDJ.
        /// </summary>
        protected override string Title { get { return ((LFDJ)BizInfo).LFH; } }

        private int TitleHeight { get { return Utils.ConvertFloatToInt(Utils.TestTextHeight(Title)) + 2 * Outerval; } }

        protected override List<Point> Layout()
        {
            List<Point> local = new List<Point>();
            // Floors stack from top to bottom below the title, all at x Outerval.
            int y = TitleHeight;
            foreach (IBuild part in parts)
            {
                local.Add(new Point(Outerval, y));
                y += part.RedenHeight + Outerval;
            }
            return local;
        }

        public override void BuildBitmap()
        {
            List<Point> local = Layout();
            // The height of the legend strip uses the middle entry's text height.
            int legendHeight = Utils.ConvertFloatToInt(Utils.TestTextHeight(legendNames[1])) + 2 * Outerval;
            int width = 0, height = TitleHeight;
            foreach (string name in legendNames)
                width += Utils.ConvertFloatToInt(Utils.TestTextWidth(name)) + 20 + 2 * Outerval;
            foreach (IBuild part in parts)
            {
                width = Math.Max(width, part.RedenWidth + 2 * Outerval);
                height += part.RedenHeight + Outerval;
            }
            // The legend strip is reserved below the floors and drawn into the finished figure
            // after Paint.
            height += legendHeight;
            Paint(width, height, new RectangleF(Outerval, Outerval, width, TitleHeight), local);
            using (Graphics gh = Graphics.FromImage(figure))
            {
                float x = Outerval, y = height - legendHeight + Outerval;
                for (int i = 0; i < legendNames.Length; i++)
                {
                    // Legend entry i uses the same marker as a room whose LegendIndex is i. Its
                    // text is drawn 14 pixels to the right of the marker and 2 pixels higher.
                    Utils.DrawLegendMothds[i](gh, x, y, 10, 10);
                    gh.DrawString(legendNames[i], SystemFonts.DefaultFont, Brushes.Black, x + 14, y - 2);
                    // The advance repeats the width step from the sizing loop, so the entries fit
                    // inside the reserved width.
                    x += Utils.TestTextWidth(legendNames[i]) + 20 + 2 * Outerval;
                }
            }
        }
    }
}
