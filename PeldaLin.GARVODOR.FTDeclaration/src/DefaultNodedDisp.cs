/*
 * Base tree node that keeps the display text, the parent link and the child list. On selection it
 * works out which operation the UI may offer. DoSeclect walks down from this node to a
 * SerNoNodeDisp. From a root it steps into the first date node. From a date node it takes the
 * first not-yet-applied serial node, or appends a new one. CheckCanApply then turns that serial
 * node into an EnableOper plus a return code. DateNodeDisp and SerNoNodeDisp set nodeText
 * themselves and rely on the parent links that AddSubDisp creates.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// The casts in this class expect the tree to run root, then DateNodeDisp children, then
    /// SerNoNodeDisp grandchildren. A node of another type in those positions throws
    /// InvalidCastException.
    /// </summary>
    public class DefaultNodedDisp : INodeDisp
    {
        /// <summary>
        /// 节点显示文本
        /// </summary>
        protected string nodeText = "申报情况";
        /// <summary>
        /// 操作是否成功
        /// </summary>
        protected string operRtnCode = "0";
        /// <summary>
        /// 下级节点
        /// </summary>
        protected List<INodeDisp> subDispNodes = new List<INodeDisp>();
        /// <summary>
        /// 父节点
        /// </summary>
        protected INodeDisp parentNodeDisp = null;
        /// <summary>
        /// 允许的操作
        /// </summary>
        protected EnableOper enableOper;
   

        /// <summary>
        /// The loop runs at most twice. A root descends once into a date node, and a date or serial
        /// node stops on the first pass. Type checks use exact types, so a subclass of either node
        /// type falls into the root branch.
        /// </summary>
        private void CreateEnableOper()
        {
            SerNoNodeDisp serNode = null;
            INodeDisp disp = this;
            while (true)
            {
                Type type = disp.GetType();
                if (type == typeof(DateNodeDisp))
                {
                    bool isFind = false;//是否找到未申报项
                    // Every child of a date node is cast to SerNoNodeDisp. The first child in list
                    // order whose state is NotApply is chosen.
                    foreach (SerNoNodeDisp item in disp.SubDispNodes)
                    {
                        if (item.SerNodeCompletState == SerNodeCompletState.NotApply)
                        {
                            serNode = item;
                            isFind = true;
                            break;
                        }
                    }
                    // With no pending entry, a new NotApply node with PCLSH "1" is appended,
                    // numbered one past the last child. For example, a last child with SerNo 3
                    // gives SerNo 4. A date node with no children makes the Count - 1 index throw.
                    if (!isFind)
                    {
                        serNode = new SerNoNodeDisp(((SerNoNodeDisp)disp.SubDispNodes[disp.SubDispNodes.Count - 1]).SerNo + 1, SerNodeCompletState.NotApply, "1");
                        disp.AddSubDisp(serNode);
                    }
                    break;
                }
                else if (type == typeof(SerNoNodeDisp))
                {
                    serNode = (SerNoNodeDisp)disp;
                    break;
                }
                else
                {
                    // This tests this node's own children, not disp's. With none, the offer is
                    // OperType.None for the current clock month, SerNo 0, and return code "2".
                    if (subDispNodes.Count == 0)
                    {
                        enableOper = new EnableOper(DateTime.Now.ToString("yyyyMM"), OperType.None, 0, "0");
                        operRtnCode = "2";
                        break;
                    }
                    else
                        disp = (DateNodeDisp)disp.SubDispNodes[0];
                }
            }
            // serNode stays null only in the no-children case, where enableOper has already been
            // set.
            if (serNode != null) CheckCanApply(serNode);

        }
        private void CheckCanApply(SerNoNodeDisp serNode)
        {
            // The serial node's parent must be a DateNodeDisp; its yyyyMM string becomes the
            // offer's date.
            DateNodeDisp dparent = (DateNodeDisp)serNode.ParentNodeDisp;
            // Completed and partly repaired entries are offered as Repair. Every other state,
            // including NotFeedBack and ApplyFaile, is offered as Apply. Both cases set the return
            // code to "0".
            if (serNode.SerNodeCompletState == SerNodeCompletState.Complet
                || serNode.SerNodeCompletState == SerNodeCompletState.NotCompletRepair)
            {
                enableOper = new EnableOper(dparent.DateString, OperType.Repair, serNode.SerNo, serNode.PCLSH);
                operRtnCode = "0";
                return;
            }
            enableOper = new EnableOper(dparent.DateString, OperType.Apply, serNode.SerNo, serNode.PCLSH);
            operRtnCode = "0";
        }
        #region NodeDisp 成员

        public string NodeText
        {
            get { return nodeText; }
        }

        public INodeDisp ParentNodeDisp
        {
            get { return parentNodeDisp; }
            set { parentNodeDisp = value; }
        }

        public EnableOper EnableOper
        {
            get { return enableOper; }
        }

        public string OperRtnCode
        {
            get { return operRtnCode; }
        }

        /// <summary>
        /// Sets the back-link that CheckCanApply and SerNoNodeDisp equality depend on. The child is
        /// not removed from any earlier parent.
        /// </summary>
        public INodeDisp AddSubDisp(INodeDisp subDisp)
        {
            subDispNodes.Add(subDisp);
            subDisp.ParentNodeDisp = this;
            return subDisp;
        }
        public void ClearSub()
        {
            // Clears depth-first, going backwards so removals do not shift the indexes still to
            // visit. The removed children keep their parent links.
            for (int i = subDispNodes.Count - 1; i >= 0; i--)
            {
                subDispNodes[i].ClearSub();
                subDispNodes.RemoveAt(i);
            }
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<INodeDisp> SubDispNodes
        {
            get
            {
                // Returns a read-only wrapper over the live list, so children added later show
                // through it.
                return subDispNodes.AsReadOnly();
            }
        }

        /// <summary>
        /// Recomputes EnableOper and OperRtnCode, so read those only after calling this. It may
        /// append a new serial node to a date node as a side effect.
        /// </summary>
        public void DoSeclect()
        {
            CreateEnableOper();
        }

        /// <summary>
        /// Follows ParentNodeDisp links until it reaches a node without a parent, and returns that
        /// node.
        /// </summary>
        private INodeDisp GetRoot()
        {
            INodeDisp disp = this;
            do
            {
                if (disp.ParentNodeDisp == null)
                {
                    break;
                }
                disp = disp.ParentNodeDisp;
            } while (disp != null);
            return disp;

        }
        #endregion
    }
}
