/*
 * Hosts a left-hand tree whose selection drives an editing area. Only level-2 and level-4 nodes
 * load their Tag record into a client control, taken from m_ClientControls at index level minus
 * one. That control is shown in place of the previous one, and Save is enabled. Before each
 * change, OnTreeSelect tells subclasses the old level, new level and old object. The root node can
 * never be selected.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using Castle.ActiveRecord;
namespace GARVODOR.XMGL.WinForm
{
	public class SingleTreeForm : GARVODOR.XMGL.WinForm.DataForm
	{
		protected System.Windows.Forms.TreeView treLeft;
		private IClientControl oldControl;
		protected IClientControl currentControl;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		public SingleTreeForm()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// Runs the base setup first, then gives the base form this tree as its current tree view.
		/// </summary>
		protected override void PreFormLoad(object o)
		{
			base.PreFormLoad (o);
			//为树控件赋值
			m_CurrentTreeView = treLeft;
			
		}

		/// <summary>
		/// 确认树选择改变
		/// </summary>
		protected virtual void OnTreeSelect(int oldtreeLevel,int newtreeLevel,ActiveRecordBase record)
		{
		}
		protected virtual void OnTreeAfterSelect(TreeNode treeNode)
		{
		}
		/// <summary>
		/// m_TreeLevel is set before the level check, so it also records levels that return early.
		/// </summary>
		private void treLeft_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			//树节点选择结束，变化客户区域
			m_TreeLevel = treLeft.SelectedNode.Level;
			//除基层外不允许修改
			if(m_TreeLevel !=2 && m_TreeLevel !=4)
				return;

			// At this point m_CurrentObject still holds the previous record.
			this.OnTreeAfterSelect (treLeft.SelectedNode);
			m_CurrentObject = treLeft.SelectedNode.Tag as ActiveRecordBase;
			
			oldControl = currentControl;
			// For example, level 2 uses slot 1 and level 4 uses slot 3.
			currentControl = m_ClientControls[m_TreeLevel - 1];

			// An empty slot disables Save and leaves the previously shown control visible.
			if(currentControl == null)
			{
				btnSave.Enabled = false;
				return;
			}
			else
			{
				btnSave.Enabled = true;
				
			}

			// Visibility is swapped and the state reset only when the control changes, but the
			// record is always reloaded.
			if(!currentControl.Equals(oldControl))
			{
				if(oldControl != null)
				{
					oldControl.Hide();
				}
				currentControl.Show();
				m_DataState = DataState.DsEdit;
			}			
			currentControl.ObjectToForm(m_CurrentObject,null);
		}

		private void treLeft_BeforeSelect(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			//禁止选择根节点
			if(e.Node == treLeft.Nodes [0])
			{
				e.Cancel = true;
				return;
			}
			int newTreeLevel = e.Node.Level;
			// Still passes the previous level and object, because AfterSelect has not updated them
			// yet.
			this.OnTreeSelect(m_TreeLevel,newTreeLevel,m_CurrentObject);
		}

		// 清理所有正在使用的资源。
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SingleTreeForm));
			this.treLeft = new System.Windows.Forms.TreeView();
			this.pnlLeft.SuspendLayout();
			this.SuspendLayout();
			// 
			// imgTree
			// 
			this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
			this.imgTree.Images.SetKeyName(0, "house.ico");
			this.imgTree.Images.SetKeyName(1, "Icon_1.ico");
			// 
			// pnlClient
			// 
			this.pnlClient.Location = new System.Drawing.Point(171, 42);
			this.pnlClient.Size = new System.Drawing.Size(676, 415);
			// 
			// pnlLeft
			// 
			this.pnlLeft.Controls.Add(this.treLeft);
			this.pnlLeft.Location = new System.Drawing.Point(0, 42);
			this.pnlLeft.Size = new System.Drawing.Size(171, 415);
			// 
			// spltLeft
			// 
			this.spltLeft.Location = new System.Drawing.Point(171, 42);
			this.spltLeft.Size = new System.Drawing.Size(3, 415);
			// 
			// treLeft
			// 
			this.treLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.treLeft.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treLeft.ImageIndex = 0;
			this.treLeft.ImageList = this.imgTree;
			this.treLeft.Location = new System.Drawing.Point(0, 0);
			this.treLeft.Name = "treLeft";
			this.treLeft.SelectedImageIndex = 0;
			this.treLeft.Size = new System.Drawing.Size(171, 415);
			this.treLeft.TabIndex = 30;
			this.treLeft.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treLeft_AfterSelect);
			this.treLeft.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.treLeft_BeforeSelect);
			// 
			// SingleTreeForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(847, 457);
			this.Name = "SingleTreeForm";
			this.Text = "SingleTreeForm";
			this.pnlLeft.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
