/*
 * Base tree node that holds display text, a child list with parent links, and the operation chosen
 * when the node is selected. DoSeclect runs CreateEnableOper, which walks from this node down to a
 * serial-number node and hands it to CheckCanApply. CheckCanApply chooses Apply or Repair and
 * stores the result in enableOper and operRtnCode. Children must be attached through AddSubDisp,
 * because CheckCanApply casts ParentNodeDisp to DateNodeDisp.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
namespace PeldaLin.GARVODOR.SBFMX
{
    public class DefaultNodedDisp : INodeDisp
    {
        /// <summary>
        /// 该节点可进行的操作
        /// </summary>
        protected EnableOper enableOper;


		/// <summary>
		/// Default text. DateNodeDisp and SerNoNodeDisp overwrite it in their constructors, except
		/// the SerNoNodeDisp constructor that takes only a number.
		/// </summary>
		protected string nodeText = "申报情况";
		/// <summary>
		/// 正常情况返回 “0”，
		/// "2"表示当前日期之前没有任何申报记录
		/// </summary>
		protected string operRtnCode = "0";
		/// <summary>
		/// 子节点集合
		/// </summary>
		protected List<INodeDisp> subDispNodes = new List<INodeDisp>();
		protected INodeDisp parentNodeDisp = null;

        /// <summary>
        ///  则判断当前节点，转入最后一次的申报 
        /// </summary>
        private void CreateEnableOper()
        {
            // Stays null only when the no-children branch runs, and that branch sets enableOper
            // itself.
            SerNoNodeDisp lastNode = null;
            INodeDisp nodeDisp = this;
            while (true)
            {
                Type type = nodeDisp.GetType();
                //查找待申报节点
                if (type == typeof(DateNodeDisp))
                {
                    bool exit = false;
                    // Each child is cast to SerNoNodeDisp, and the first one still in NotApply is
                    // chosen.
                    foreach (SerNoNodeDisp nd in nodeDisp.SubDispNodes)
                    {
                        if (nd.SerNodeCompletState == SerNodeCompletState.NotApply)
                        {
                            lastNode = nd;
                            exit = true;
                            break;
                        }
                    }
                    //没有待申报节点时新建一个
                    if (!exit)
                    {
                        // With no NotApply child, the new node follows the last child: a last
                        // SerNo of 3 gives a NotApply node 4 with batch "1". A date node with no
                        // children fails here, because index -1 is out of range.
                        lastNode = new SerNoNodeDisp(
                            ((SerNoNodeDisp)nodeDisp.SubDispNodes[nodeDisp.SubDispNodes.Count - 1]).SerNo + 1,
                            SerNodeCompletState.NotApply,
                            "1"
                            );
                        //加入当日节点集合
                        nodeDisp.AddSubDisp(lastNode); 
                    }
                    break;
                }
                //次数节点
                else if(type == typeof(SerNoNodeDisp))
                {
                    lastNode = (SerNoNodeDisp)nodeDisp;
                    break;
                }
                //没有子节点
                else if (subDispNodes.Count == 0)
                {
                    enableOper = new EnableOper(DateTime.Now.ToString("yyyyMM"),OperType.None,0,"0");
                    operRtnCode = "2";
                    break ;
                }
                //下一个
                else nodeDisp = (DateNodeDisp)nodeDisp.SubDispNodes[0];
            }
            if(lastNode != null)
                CheckCanApply(lastNode);
        }

        /// <summary>
        /// 判断能否进行申报
        /// 已完成或未完成更正的次数进行更正，其余进行申报
        /// </summary>
        /// <param name="serNode"></param>
        private void CheckCanApply(SerNoNodeDisp serNode)
        {
            DateNodeDisp dateNode = (DateNodeDisp)serNode.ParentNodeDisp;
            // Complet and NotCompletRepair lead to Repair, while NotApply, NotFeedBack and
            // ApplyFaile lead to Apply, both using the parent date and this node's number and
            // batch.
            if (serNode.SerNodeCompletState == SerNodeCompletState.Complet
                 || serNode.SerNodeCompletState == SerNodeCompletState.NotCompletRepair)
            {
                //更正
                enableOper = new EnableOper(dateNode.DateString, OperType.Repair, serNode.SerNo, serNode.PCLSH);
                operRtnCode = "0";
            }
            else
            {
                //申报
                enableOper = new EnableOper(dateNode.DateString, OperType.Apply, serNode.SerNo, serNode.PCLSH);
                operRtnCode = "0";
            }
        }

        /// <summary>
        /// 获得节点名称
        /// </summary>
        public string NodeText
        {
            get { return nodeText; }
        }

        /// <summary>
        /// 父节点访问器
        /// </summary>
        public INodeDisp ParentNodeDisp
        {
            get { return parentNodeDisp; }
            set { parentNodeDisp = value; }
        }

        public EnableOper EnableOper
        {
            get
            {
                return enableOper;
            }
        }

        /// <summary>
        /// 操作返回码
        /// </summary>
        public string OperRtnCode
        {
            get
            {
                return operRtnCode;
            }
        }

        /// <summary>
        /// 增加正反 关系的子节点
        /// </summary>
        /// <param name="subDisp"></param>
        public INodeDisp AddSubDisp(INodeDisp subDisp)
        {
            subDispNodes.Add(subDisp);
            subDisp.ParentNodeDisp = this;
            return subDisp;
        }
        /// <summary>
        /// 递归清空引用
        /// </summary>
        public void ClearSub()
        {
            // Works depth first: each child's subtree is emptied before this list is cleared, and
            // the children's parent links are left unchanged.
            for (int i = 0; i < subDispNodes.Count; i++)
            {
                subDispNodes[i].ClearSub();
            }
            subDispNodes.Clear();
        }
        /// <summary>
        /// 子节点访问器
        /// </summary>
        public ReadOnlyCollection<INodeDisp> SubDispNodes
        {
            get
            {
                // Read-only view over the live list, so later AddSubDisp calls show through it.
                return subDispNodes.AsReadOnly();
            }
        }


        /// <summary>
        /// 转到申报状态图
        /// </summary>
        public void DoSeclect()
        {
            //判断可操作状态
            CreateEnableOper();
        }


        /// <summary>
        /// 查找根节点
        /// </summary>
        /// <returns>返回根节点</returns>
        private INodeDisp GetRoot()
        {
            // Follows parent links until one is null and returns the topmost node reached.
            INodeDisp disp = this;
            while (true)
            {
                if (disp.ParentNodeDisp == null)
                {
                    break;
                }
                disp = disp.ParentNodeDisp;
                if (disp == null)
                {
                    break;
                }
            }
            return disp;
        }
    }
}
