/*
 * Shows the current taxpayer's projects and buildings as a tree, and for a building or a floor or
 * unit group shows a BuildinGgraph view, from which room details, a sales summary or a
 * property-sale invoice are opened. PreFormLoad chooses toolbar buttons and a database-specific
 * tree query by form type. The base form builds the project and building nodes, and InitTreeView
 * with SuccProcessTreeView then links the entries and adds floor and unit groupings for buildings
 * whose rooms are already loaded. OnTreeAfterSelect loads a building's rooms when it is first
 * selected and builds those groupings then. Selection and invoice events reach the form from the
 * shared IllusSrv singleton, and its buffers are cleared when the form closes.
 */
namespace GARVODOR.XMGL.ZGT
{
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors.Controls;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using PeldaLin.GARVODOR.AppConfigService;
    using PeldaLin.GARVODOR.BaseClasses;
    using PeldaLin.GARVODOR.GlobalInfo;
    using GARVODOR.XMGL.Models;
    using GARVODOR.XMGL.WinForm;
    using Castle.ActiveRecord;
    using PeldaLin.GARVODOR.FPManagement;
    using GARVODOR.XMGL.BusinessForm;

    [PlugRedenType(PlugRedenType.Plug)]
    public class XMZGTForm : SingleTreeForm
    {
        /// <summary>
        /// Mode switch. "1" hides the invoice button, lists every project and turns graph invoice
        /// requests into room details. "2" hides the sales-info button, lists only '房地产开发' projects
        /// in states 3 and 5 to 9, and turns those requests into invoicing.
        /// </summary>
        private string formType;
        private IContainer components;
        /// <summary>
        /// Maps a unit key (part 0 of a room's FH) to that unit's rooms, sorted by DigitComparer.
        /// It is scratch state shared across buildings: SuccProcessTreeView refills it for each
        /// building and reads it at once for that building's "单元" container.
        /// </summary>
        SortedList dytable = new SortedList(new DigitComparer());
        /// <summary>
        /// Maps a floor key (part 1 of a room's FH) to that floor's rooms. It is refilled and read
        /// for each building in the same way as dytable, but for the "楼层" container.
        /// </summary>
        SortedList lctable = new SortedList(new DigitComparer(true));
        public XMZGTForm(string formType)
        {
            this.formType = formType;
            // Invoice requests raised on the application-wide IllusSrv instance go to OnInVoice.
            // Its selection changes go to OnBuildSelChange, which enables the room-only buttons.
            Singleton<IllusSrv>.Instance.InvoiceHandler += new EventHandler<InvoiceArgs>(OnInVoice);
            Singleton<IllusSrv>.Instance.OnSelChange += new EventHandler<SelBuildChgArgs>(OnBuildSelChange);
        }



        protected override void PreFormLoad(object o)
        {
            base.PreFormLoad(o);
            // Editing, import, print-preview and rebuild commands are hidden in every mode. Only
            // the invoice or sales-info button differs by mode.
            btnAdd.Visibility = BarItemVisibility.Never;
            btnCancel.Visibility = BarItemVisibility.Never;
            btnDelete.Visibility = BarItemVisibility.Never;
            btnEdit.Visibility = BarItemVisibility.Never;
            btnImport.Visibility = BarItemVisibility.Never;
            btnPrintPrivew.Visibility = BarItemVisibility.Never;
            btnReBuild.Visibility = BarItemVisibility.Never;
            btnSave.Visibility = BarItemVisibility.Never;
            if (formType.Equals("1"))
            {
                btnInvoice.Visibility = BarItemVisibility.Never;
            }
            else if (formType.Equals("2"))
            {
                btnSellInfo.Visibility = BarItemVisibility.Never;
            }

            
            if (formType.Equals("1"))
            {
                m_Caption = "楼房平面直观图";
            }
            if (formType.Equals("2"))
            {
                m_Caption = "楼房平面直观图";

            }
            m_Caption = "楼房平面直观图";
            // These lengths match the id1 keys built below. A project key has 4 characters, and a
            // building key has 10: 4 for the project plus 6 for the building.
            m_Rule[0] = 4;
            m_Rule[1] = 10;
            // Index by index, one entry per tree level: projects, buildings, the 楼层/单元 containers,
            // then floor or unit groups. Buildings and groups get a BuildinGgraph, and the other
            // levels get no client control.
            m_TreeObjectTypes = new Type[] { typeof(BDCYDJB), typeof(LFDJ), typeof(LFMXContainer), typeof(No4Entry) };
            m_ClientControlTypes = new Type[] { null, typeof(BuildinGgraph), null, typeof(BuildinGgraph) };
            // Every tree query below returns id1 as the key column and LFH as the shown text.
            m_TreeFieldID = "id1";
            m_TreeShowFields = new string[] { "LFH" };
            if (formType.Equals("1"))
            {
                if (SysInfo.DBType == DataBaseType.SqlServer2005)
                {
                    // id1 zero-pads the project id to 4 digits and appends the building id padded
                    // to 6. Project 12 gives "0012" and its building 345 gives "0012000345", so
                    // ordering by id1 puts each building straight after its project.
                    m_TreeSql = "(select REPLICATE('0', 4-len(id))+ convert(varchar(4), id) id1, XMMC LFH from GARVODOR_XMGL_BDCYDJB where  " +
                    "NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " union select REPLICATE('0', 4-len(BDCYDJB_ID))+ convert(varchar(4), BDCYDJB_ID) " +
                    "+ REPLICATE('0', 6-len(id))+ convert(varchar(6), id) id1, LFH from GARVODOR_XMGL_LFDJ) order by id1";

                }
                else if (SysInfo.DBType == DataBaseType.Oracle)
                {
                    // Builds the same keys with lpad, and the outer select narrows the result to
                    // id1 and lfh.
                    m_TreeSql = "select id1,lfh from (select lpad(id,4,'0') as id1, XMMC as LFH from GARVODOR_XMGL_BDCYDJB "
                    + " where  NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " union select lpad(BDCYDJB_ID,4,'0')"
                    + "||lpad(id,6,'0') as id1, LFH from GARVODOR_XMGL_LFDJ ) order by id1";
                }
                else if (SysInfo.DBType == DataBaseType.SQLite)
                {
                    // Only the projects the model loads (a cancelled one, STATE 14, is not), with their buildings.
                    m_TreeSql = "select substr('0000'||id,-4) as id1, XMMC as LFH from GARVODOR_XMGL_BDCYDJB where NSRDZDAH =" + SysInfo.CurrentNSRDZDAH
                    + " and state not in(14) union select substr('0000'||a.BDCYDJB_ID,-4)||substr('000000'||a.id,-6) as id1, a.LFH from GARVODOR_XMGL_LFDJ a,GARVODOR_XMGL_BDCYDJB b"
                    + " where a.BDCYDJB_ID=b.id and b.NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " and b.state not in(14) order by id1";
                }
            }
            else if (formType.Equals("2"))
            {
                if (SysInfo.DBType == DataBaseType.SqlServer2005)
                {
                    // Keeps only projects whose XMYT is '房地产开发' and whose state is 3 or 5 to 9.
                    // Buildings are joined to their project so the same filter applies to them,
                    // and the keys are built as in mode 1.
                    m_TreeSql = "(select REPLICATE('0', 4-len(id))+ convert(varchar(4), id) id1, XMMC LFH from GARVODOR_XMGL_BDCYDJB where  XMYT='房地产开发'  and   " +
                    " NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + "  and state in(3,5,6,7,8,9) union " +
                    "select REPLICATE('0', 4-len(BDCYDJB_ID))+ convert(varchar(4), BDCYDJB_ID) + REPLICATE('0', 6-len(a.id))+ convert(varchar(6), a.id) id1, LFH" +
                    " from GARVODOR_XMGL_LFDJ  a,GARVODOR_XMGL_BDCYDJB b where a.BDCYDJB_ID=b.id  and   b.NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " and b.XMYT='房地产开发' and b.state in(3,5,6,7,8,9)) order by id1";

                }
                else if (SysInfo.DBType == DataBaseType.Oracle)
                {
                    m_TreeSql = "select id1,lfh from (select lpad(id,4,'0') as id1, XMMC as LFH from GARVODOR_XMGL_BDCYDJB where XMYT='房地产开发'"
                     + "  and   NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " and state in(3,5,6,7,8,9) union select lpad(a.BDCYDJB_ID,4,'0')"
                    + "||lpad(a.id,6,'0') as id1, a.LFH from GARVODOR_XMGL_LFDJ a,GARVODOR_XMGL_BDCYDJB b where a.BDCYDJB_ID=b.id  and   b.NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " and b.XMYT='房地产开发' and b.state in(3,5,6,7,8,9)) order by id1";
                }
                else if (SysInfo.DBType == DataBaseType.SQLite)
                {
                    m_TreeSql = "select substr('0000'||id,-4) as id1, XMMC as LFH from GARVODOR_XMGL_BDCYDJB where XMYT='房地产开发' and NSRDZDAH =" + SysInfo.CurrentNSRDZDAH
                    + " and state in(3,5,6,7,8,9) union select substr('0000'||a.BDCYDJB_ID,-4)||substr('000000'||a.id,-6) as id1, a.LFH from GARVODOR_XMGL_LFDJ a,GARVODOR_XMGL_BDCYDJB b"
                    + " where a.BDCYDJB_ID=b.id and b.NSRDZDAH =" + SysInfo.CurrentNSRDZDAH + " and b.XMYT='房地产开发' and b.state in(3,5,6,7,8,9) order by id1";
                }
            }

        }
        protected override void InitTreeView()
        {
            // The base call creates the nodes from m_TreeSql. The children of the single root are
            // level-1 nodes, which SuccProcessTreeView handles as projects.
            base.InitTreeView();
            ///最顶层节点
            TreeNode topNode = m_CurrentTreeView.Nodes[0];
            foreach (TreeNode node in topNode.Nodes)
            {
                TreeNode parentNode = node;
                SuccProcessTreeView(ref parentNode);
            }

        }
        /// <summary>
        /// Recursion by node level. Level 1 links building entries to their project, level 2 groups
        /// a loaded building's rooms and adds its two container nodes, and level 3 fills a
        /// container with floor or unit groups. Each level's Tag must hold the type
        /// m_TreeObjectTypes lists, because the tags are cast directly.
        /// </summary>
        private void SuccProcessTreeView(ref TreeNode parentNode)
        {
            IXMGLEntry ixmglEntry = (IXMGLEntry)(parentNode.Tag);

            if (parentNode.Level == 1)
            {
                foreach (TreeNode node in parentNode.Nodes)
                {
                    TreeNode sonNode = node;
                    IXMGLEntry sonEntry = (IXMGLEntry)(sonNode.Tag);
                    // The building becomes a child entry of the project and points back to it,
                    // mirroring the tree structure.
                    ixmglEntry.SubEntries.Add(sonEntry);
                    sonEntry.ParentEntry = ixmglEntry;
                    SuccProcessTreeView(ref sonNode);
                }
            }
            else if (parentNode.Level == 2)
            {
                //楼栋以下的
                LFDJ lfdj = (LFDJ)ixmglEntry;
                // LFMXs is a lazy NHibernate collection. If it is not loaded, the building gets no
                // containers now, and OnTreeAfterSelect builds them when the node is selected.
                bool lfmxs = ((NHibernate.Collection.PersistentCollection)lfdj.LFMXs).WasInitialized;
                if (!lfmxs)
                {
                    return;
                }
                // Both tables are shared fields, so they are emptied for each building. The two
                // recursive calls below consume them before the next building refills them.
                dytable.Clear();
                lctable.Clear();

                foreach (LFMX lfmx in ((LFDJ)ixmglEntry).LFMXs)
                {
                    // FH is split on '-': "2-05-01" puts the room in unit "2" and floor "05". An
                    // FH without '-' has no part 1, and indexing it throws.
                    string[] ldarr = lfmx.FH.Split('-');
                    // The non-generic SortedList returns null for a missing key. Each key's list
                    // is therefore created and added once, so Add never meets a duplicate key.
                    List<IXMGLEntry> dylist = (List<IXMGLEntry>)dytable[ldarr[0]];
                    if (dylist == null)
                    {
                        dylist = new List<IXMGLEntry>();
                        dytable.Add(ldarr[0], dylist);
                    }
                    dylist.Add(lfmx);
                    List<IXMGLEntry> lclist = (List<IXMGLEntry>)lctable[ldarr[1]];
                    if (lclist == null)
                    {
                        lclist = new List<IXMGLEntry>();
                        lctable.Add(ldarr[1], lclist);
                    }
                    lclist.Add(lfmx);
                }

                LFMXContainer lfContainer = new LFMXContainer("楼层");
                TreeNode lfnode = new TreeNode(lfContainer.ToString());
                lfnode.Tag = lfContainer;
                parentNode.Nodes.Add(lfnode);

                // The new node is at level 3, so this call takes the container branch and reads
                // lctable while it still holds this building's floors.
                SuccProcessTreeView(ref lfnode);

                LFMXContainer dyContainer = new LFMXContainer("单元");
                TreeNode dynode = new TreeNode(dyContainer.ToString());
                dynode.Tag = dyContainer;
                parentNode.Nodes.Add(dynode);
                SuccProcessTreeView(ref dynode);

            }
            else if (parentNode.Level == 3)
            {


                LFDJ lfdj = (LFDJ)parentNode.Parent.Tag;
                // The branch is chosen by node text, which is the container's ToString() given
                // when the node was created.
                if (parentNode.Text == "楼层")
                {
                    IDictionaryEnumerator ide = lctable.GetEnumerator();
                    while (ide.MoveNext())
                    {
                        // Creates one floor group per key, in comparer order. The group replaces
                        // its SubEntries with that floor's rooms and becomes their parent entry.
                        No4Entry dyEntry = new No4Entry(ide.Key.ToString(), "楼层");
                        lfdj.SubEntries_LC.Add(dyEntry);
                        dyEntry.ParentEntry = lfdj;
                        dyEntry.SubEntries.Clear();
                        dyEntry.SubEntries.AddRange((List<IXMGLEntry>)ide.Value);
                        foreach (IXMGLEntry lfmxEntry in dyEntry.SubEntries)
                        {
                            lfmxEntry.ParentEntry = dyEntry;
                        }
                        TreeNode dynode = new TreeNode(dyEntry.ToString());
                        dynode.Tag = dyEntry;
                        parentNode.Nodes.Add(dynode);
                    }
                }
                if (parentNode.Text == "单元")
                {
                    IDictionaryEnumerator ide = dytable.GetEnumerator();
                    while (ide.MoveNext())
                    {
                        No4Entry dyEntry = new No4Entry(ide.Key.ToString(), "单元");

                        // Unit groups go to SubEntries_DY, apart from the floor groups in
                        // SubEntries_LC, so each room is listed under one floor and one unit.
                        lfdj.SubEntries_DY.Add(dyEntry);
                        dyEntry.ParentEntry = lfdj;
                        dyEntry.SubEntries.Clear();
                        // Rooms' ParentEntry is not reassigned here. Because floors are processed
                        // first, each room keeps its floor group as parent.
                        dyEntry.SubEntries.AddRange((List<IXMGLEntry>)ide.Value);
                        TreeNode dynode = new TreeNode(dyEntry.ToString());
                        dynode.Tag = dyEntry;
                        parentNode.Nodes.Add(dynode);
                    }
                }

            }
        }
        protected override void OnTreeAfterSelect(TreeNode treeNode)
        {
            // Only building nodes are handled, and only until their rooms are loaded. Other levels
            // do nothing here.
            if (treeNode.Level == 2)
            {
                //楼栋以下的
                LFDJ lfdj = (LFDJ)treeNode.Tag;
                bool lfmxs = ((NHibernate.Collection.PersistentCollection)lfdj.LFMXs).WasInitialized;
                if (!lfmxs)
                {
                    //加载
                    LFDJ lf = null;
                    // Re-reads the building in a new session, and reads Count inside it so
                    // NHibernate loads the rooms while the session is open. The old entity's
                    // collection stays unloaded.
                    using (new SessionScope())
                    {
                        lf = ActiveRecordBase<LFDJ>.Find(lfdj.id);
                        int count = lf.LFMXs.Count;
                    }

                    // The fresh entity takes over the old one's tree links and becomes the node
                    // tag, so SuccProcessTreeView's check sees loaded rooms.
                    lf.SubEntries.AddRange(lfdj.SubEntries);
                    lf.ParentEntry = lfdj.ParentEntry;
                    treeNode.Tag = lf;
                    // If the node already has children, the containers are not added again.
                    if (treeNode.Nodes.Count == 0)
                        SuccProcessTreeView(ref treeNode);

                }


            }
            return;
        }


        void OnBuildSelChange(object sender, SelBuildChgArgs args)
        {
            // Invoice and detail act on a single room, so both are enabled only while the graph
            // selection is a Room.
            btnInvoice.Enabled = args.SelectBuild != null && args.SelectBuild is Room;
            btnDetail.Enabled = args.SelectBuild != null && args.SelectBuild is Room; 
        }
        //执行开票的操作
        void OnInVoice(object sender, InvoiceArgs args)
        {
            // Mode 1 answers a graph invoice request by opening room details. Mode 2 invoices only
            // when the invoice button is both enabled (a Room is selected) and shown.
            if (formType.Equals("1"))
            {
                btnDetail_ItemClick(this, null);
            }
            else if (formType.Equals("2"))
            {
                if (btnInvoice.Enabled && btnInvoice.Visibility == BarItemVisibility.Always)
                {
                    btnInvoice_ItemClick(this, null);

                }
            }
        }
        protected override bool ProcessSellInfo(ActiveRecordBase activeRecordBase, ProjectFSM m_FSM)
        {
            //单笔销售
            base.ProcessSellInfo(activeRecordBase, m_FSM);
            // Only a building opens the XXQKTJ dialog. Other records get just the base handling,
            // and true is returned in every case.
            if (activeRecordBase is LFDJ)
            {
                Form f = new XXQKTJ(activeRecordBase);
                f.ShowDialog();
            }
            return true;
        }
        protected override bool ProcessDetail(ActiveRecordBase activeRecordBase, ProjectFSM m_FSM)
        {
            base.ProcessDetail(activeRecordBase, m_FSM);
            // The dialog opens for the room held by the graph control, not for the record passed
            // in.
            if (currentControl != null && currentControl.CurrentObject is LFMX)
            {
                LFMX lfmx = (LFMX)currentControl.CurrentObject;
                Form f = new RoomDetailForm(lfmx, null);
                f.ShowDialog();
            }
            return true;
        }
        protected override bool ProcessInvoice(ActiveRecordBase activeRecordBase, ProjectFSM m_FSM)
        {
            
            // false is returned only when no room is selected. Each refusal below shows a message
            // and returns true.
            if (currentControl == null || !(currentControl.CurrentObject is LFMX))
            {
                return false;
            }
            LFMX lfmx = (LFMX)currentControl.CurrentObject;
            // The message states that a room with FPKJLX "2" is already settled and cannot be
            // invoiced again.
            if (lfmx.FPKJLX.Equals("2"))
            {
                MessageBox.Show("此房间已结算，不能再次开票销售！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            //如果lfmx有bz，而且不是动迁还平的则说明下面有房间应用不能开票！
            if (!lfmx.XSFS.Equals("动迁还平") && !string.IsNullOrEmpty(lfmx.BZ))
            {
                MessageBox.Show("此房间是作为房间号为：" + lfmx.BZ + "的房间的一部分统一销售（赠与）的，因此此房间不能开具发票！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }

            // States 6, 7 and 9 appear in mode 2's tree, but invoicing is refused for them. The
            // message ties these states to registration changes not yet approved.
            if (lfmx.LFDJ.BDCYDJB.STATE == 6 || lfmx.LFDJ.BDCYDJB.STATE == 7 || lfmx.LFDJ.BDCYDJB.STATE == 9)
            {
                MessageBox.Show("由于此项目登记内容已发生变更且未审核通过，必须送审通过后，方可进行发票开具业务！",
                    "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }

            // Per its message, isAllowKP stops new invoices once the upload period is exceeded,
            // until invoices are uploaded.
            if (!FPSystemInfo.isAllowKP())
            {
                MessageBox.Show("超过了最大上传期限！需要上传发票后才能继续开票！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }

            // The invoice dialog receives the room. After it closes, the graph is refreshed
            // whatever the dialog did.
            Form f = new frmBaseXB("9", "04", "辽宁省销售不动产统一发票（自开）", true, lfmx);
            f.ShowDialog();
            //处理ivew 更新、重视图形
            IBuild room = Singleton<IllusSrv>.Instance.GetBuild(lfmx);
            // The list is cast item by item to Room, so InvoiceWithTopBuild must return only
            // rooms. Every bitmap is rebuilt before NeedRebuildSeqs is cleared and any room is
            // redrawn.
            List<IBuild> buildlist = Singleton<IllusSrv>.Instance.InvoiceWithTopBuild((Room)room);
            foreach (IBuild build in buildlist)
            {
                Room standRoom = (Room)build;
                standRoom.BuildBitmap();
            }
            Singleton<IllusSrv>.Instance.NeedRebuildSeqs.Clear();
            foreach (IBuild build in buildlist)
            {
                Room standRoom = (Room)build;
                Singleton<IllusSrv>.Instance.ReDrawBySubChanged(standRoom);
            }
            ((BuildinGgraph)currentControl).Invalidate();
            return true;
        }
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            // IllusSrv is an application-wide singleton, so its buffered data is dropped when this
            // form closes.
            Singleton<IllusSrv>.Instance.ClearBuff();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Makes the form fill the main work area, then hides help after the base load has run.
            Rectangle newRec = SysInfo.GetMainWorkArea();
            this.Top = newRec.Top;
            this.Left = newRec.Left;
            this.Width = newRec.Width;
            this.Height = newRec.Height;
            btnHelp.Visibility = BarItemVisibility.Never;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a 200-pixel tree panel on the left, a 647-pixel client panel, and
        /// 847×457 overall. It wires Load to XMZGTForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XMZGTForm));
            this.pnlLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // treLeft
            // 
            this.treLeft.LineColor = System.Drawing.Color.Black;
            // 
            // imgTree
            // 
            this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
            this.imgTree.Images.SetKeyName(0, "added_index.ico");
            this.imgTree.Images.SetKeyName(1, "normal_index.ico");
            // 
            // pnlClient
            // 
            this.pnlClient.Location = new System.Drawing.Point(200, 42);
            this.pnlClient.Size = new System.Drawing.Size(647, 415);
            // 
            // pnlLeft
            // 
            this.pnlLeft.Location = new System.Drawing.Point(0, 42);
            this.pnlLeft.Size = new System.Drawing.Size(200, 415);
            // 
            // spltLeft
            // 
            this.spltLeft.Location = new System.Drawing.Point(200, 42);
            this.spltLeft.Size = new System.Drawing.Size(3, 415);
            // 
            // XMZGTForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(847, 457);
            this.Name = "XMZGTForm";
            this.Text = "楼房平面直观图";
            this.Load += new System.EventHandler(this.XMZGTForm_Load);
            this.pnlLeft.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void XMZGTForm_Load(object sender, EventArgs e)
        {
            // Sets the same work-area bounds as OnLoad.
            Rectangle newRec = SysInfo.GetMainWorkArea();
            this.Top = newRec.Top;
            this.Left = newRec.Left;
            this.Width = newRec.Width;
            this.Height = newRec.Height;
        }


    }
}
