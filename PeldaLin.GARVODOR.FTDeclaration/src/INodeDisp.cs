/*
 * Contract for the declaration tree nodes: display text, parent and child links, and the selection
 * step that fills EnableOper and OperRtnCode.
 */
using System.Collections.ObjectModel;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// DefaultNodedDisp implements this interface. DoSeclect must run before EnableOper or
    /// OperRtnCode hold meaningful values.
    /// </summary>
    public interface INodeDisp
    {
        /// <summary>
        /// 取节点显示文本
        /// </summary>
        string NodeText { get;}
        /// <summary>
        /// 取允许的操作
        /// </summary>
        void DoSeclect();
        /// <summary>
        /// 添加子节点
        /// </summary>
        /// <param name="subDisp"></param>
        /// <returns></returns>
        INodeDisp AddSubDisp(INodeDisp subDisp);
        /// <summary>
        /// 下级节点
        /// </summary>
        ReadOnlyCollection<INodeDisp> SubDispNodes { get; }
        /// <summary>
        /// 父节点
        /// </summary>
        INodeDisp ParentNodeDisp { get; set; }
        /// <summary>
        /// 返回允许的操作
        /// </summary>
        EnableOper EnableOper { get; }
        /// <summary>
        /// 操作结果
        /// </summary>
        string OperRtnCode { get;}
        /// <summary>
        /// 清空子节点
        /// </summary>
        void ClearSub();

    }
}
