/*
 * A data form with a left-docked tree whose nodes carry DataRow tags, plus a label that describes
 * the code rule. Selecting a tagged node calls the overridable AfterSelect hook, copies the row
 * into the form through ObjectToForm, and stores it in m_DataRow. Selecting the first root node is
 * cancelled. PreFormLoad runs the base step, registers the tree as m_CurrentTreeView and turns
 * m_Rule into the label text.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
//using telnozo.sql; (declared nowhere)
using telnozo.util;
namespace telnozo.WinForm
{
    /// <summary>
    /// 单树型窗体类
    /// </summary>
    public class telnozoSingleTreeForm : telnozoDataForm
	{
        /// <summary>
        /// 设计器变量
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// 树型控件，屏幕左侧
        /// </summary>
        public System.Windows.Forms.TreeView treLeft;
 
        /// <summary>
        /// 编码规则标签
        /// </summary>
        public System.Windows.Forms.Label lblCodeRule;

        /// <summary>
        /// 构造函数
        /// </summary>
        public telnozoSingleTreeForm()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// Designer-held components are released only on the disposing path, not from
					// the finalizer.
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(telnozoSingleTreeForm));
			this.treLeft = new System.Windows.Forms.TreeView();
			this.lblCodeRule = new System.Windows.Forms.Label();
			this.pnlLeft.SuspendLayout();
			this.pnlClient.SuspendLayout();
			// 
			// imgList
			// 
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.treLeft);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(265, 382);
			// 
			// spltLeft
			// 
			this.spltLeft.Location = new System.Drawing.Point(265, 0);
			this.spltLeft.Name = "spltLeft";
			// 
			// pnlClient
			// 
			this.pnlClient.Controls.Add(this.lblCodeRule);
			this.pnlClient.Location = new System.Drawing.Point(268, 0);
			this.pnlClient.Name = "pnlClient";
			this.pnlClient.Size = new System.Drawing.Size(388, 382);
			// 
			// imgTree
			// 
			this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
			// 
			// treLeft
			// 
			this.treLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treLeft.HideSelection = false;
			this.treLeft.ImageList = this.imgTree;
			this.treLeft.Location = new System.Drawing.Point(0, 0);
			this.treLeft.Name = "treLeft";
			this.treLeft.SelectedImageIndex = 1;
			this.treLeft.Size = new System.Drawing.Size(265, 382);
			this.treLeft.TabIndex = 1;
			this.treLeft.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treLeft_AfterSelect);
			this.treLeft.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treLeft_BeforeSelect);
			// 
			// lblCodeRule
			// 
			this.lblCodeRule.AutoSize = true;
			this.lblCodeRule.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.lblCodeRule.Location = new System.Drawing.Point(16, 176);
			this.lblCodeRule.Name = "lblCodeRule";
			this.lblCodeRule.Size = new System.Drawing.Size(73, 17);
			this.lblCodeRule.TabIndex = 1;
			this.lblCodeRule.Text = "lblCodeRule";
			// 
			// telnozoSingleTreeForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(656, 423);
			this.Name = "telnozoSingleTreeForm";
			this.Text = "telnozoSingleTreeForm";
			this.pnlLeft.ResumeLayout(false);
			this.pnlClient.ResumeLayout(false);
		}
		#endregion

        /// <summary>
        /// 选择节点前处理
        /// </summary>
        /// <param name="sender">点击的数控单元</param>
        /// <param name="e">点击时的相关参数</param>
       private void treLeft_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {   
            //选择的是根节点时，不指向任何节点
           if (e.Node == treLeft.Nodes[0])
            {
                  // Only Nodes[0] is compared, so other top-level nodes can still be selected.
                  e.Cancel = true;
           }
        }

        /// <summary>
        /// 选择节点时
        /// </summary>
        /// <param name="SelectedNode">选择的节点</param>
        virtual protected void AfterSelect(TreeNode SelectedNode)
        {

        }

        /// <summary>
        /// 选择节点后处理
        /// </summary>
        /// <param name="sender">点击的数控单元</param>
        /// <param name="e">点击时的相关参数</param>
        private void treLeft_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            //选择的是根节点时，不作处理
            if (e.Node.Tag == null)
            {
                // Untagged nodes, such as the root, skip both the hook and the form update.
                return;
            }
            // The hook runs before the row is shown and stored, so an override still sees the
            // previous row in m_DataRow.
            AfterSelect(e.Node);
            //将选择节点对应的数据行显示到窗体
            DataRow dr = (DataRow)e.Node.Tag;
            ObjectToForm(dr);
            m_DataRow = dr;
		}

        /// <summary>
        /// 窗体加载前
        /// </summary>
        protected override void PreFormLoad()
        {
            //编码规则预处理
            base.PreFormLoad();
            m_CurrentTreeView = treLeft;
            int code = 0 ;
            String strRule = "";
            for (int i = 0; i < m_Rule.Length; i++)
            {
               if (i == 0)
                {
                   code = m_Rule[0];
                }
                else
                {
                    // m_Rule holds cumulative end positions, so each segment width is the
                    // difference from the previous entry; for example, {2,4,7} gives widths 2, 2
                    // and 3.
                    code = m_Rule[i] - m_Rule[i - 1];
                 }
                 strRule = strRule + util.util.GenerateCode("*", code) + " ";
            }
            // A space follows each segment string, so the text ends with a trailing space.
            lblCodeRule.Text = "编码规则：" + strRule;
        }
    }
}
