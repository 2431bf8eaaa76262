using System.Collections;

namespace telnozo.Expression
{
    /// <summary>
    /// WfcExp公式计算组件中使用的计算用函数的委托申明，该委托最后被用在
    /// Hashtable类中，使得表达式的公式文本可以方便地调用执行一个用户自定义的函数
    /// </summary>
    /// <param name="variableName">用户自定义的变量名</param>
    /// <param name="tag">标志</param>
    /// <param name="variableValue">返回值</param>
    /// <returns>是否处理成功</returns>
    public delegate bool WfcExpVariableHandler(string variableName, ArrayList tag, out object variableValue);
}
