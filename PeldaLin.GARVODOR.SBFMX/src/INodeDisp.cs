using System.Collections.ObjectModel;

namespace PeldaLin.GARVODOR.SBFMX
{
    /// <summary>
    /// Tree node contract: DoSeclect fills EnableOper and OperRtnCode, which stay unset until a
    /// node is selected.
    /// </summary>
    public interface INodeDisp
    {
        /// <summary>
        /// 节点名称
        /// </summary>
        string NodeText { get; }
        /// <summary>
        /// 选中节点
        /// </summary>
        void DoSeclect();

        /// <summary>
        /// 增加子节点正反
        /// </summary>
        /// <param name="subDisp"></param>
        /// <returns></returns>
        INodeDisp AddSubDisp(INodeDisp subDisp);

        /// <summary>
        /// 子节点访问器
        /// </summary>
        ReadOnlyCollection<INodeDisp> SubDispNodes { get; }

        /// <summary>
        /// 父节点访问器
        /// </summary>
        INodeDisp ParentNodeDisp { get; set; }

        /// <summary>
        /// 可进行的操作
        /// </summary>
        EnableOper EnableOper { get; }

        /// <summary>
        /// 操作返回码
        /// </summary>
        string OperRtnCode { get;  }
        /// <summary>
        /// 清空引用
        /// </summary>
        void ClearSub();

    }

}
