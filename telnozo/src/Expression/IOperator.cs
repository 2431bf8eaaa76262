/*
 * Contract the expression evaluator uses for everything it cannot decide itself: looking up
 * variables and functions, arithmetic on untyped values, array indexing and method or property
 * calls. Implementations own the Variables, Functions and VariableTag collections that WfcExp
 * exposes, and Reset returns them to their initial state.
 */
using System.Collections;

namespace telnozo.Expression
{
    /// <summary>
    /// 表达式（或语句）的操作器接口，用于处理Variable、Function等，
    /// 该接口的实现类应该为表达式分析器实现()中的运算提供支持
    /// 比如运算 A+B，因为WfcExp无法识别A和B是什么，是变量还是常量，
    /// 甚至是什么类型的值？WfcExp无法处理，它应该把这项任务交给
    /// 本接口的实现类，应该为IOperator提供变量、函数处理机制
    /// </summary>
    public interface IOperator
    {
        /// <summary>
        /// 外部要求维护的变量集合
        /// </summary>
        Hashtable Variables { get;}
        /// <summary>
        /// 外部要求维护的函数集合
        /// </summary>
        Hashtable Functions { get;}

        /// <summary>
        /// 变量的属性列表，可以用来指示变量的定义标记等
        /// </summary>
        ArrayList VariableTag { get;}

        /// <summary>
        /// 获取已定义的变量值
        /// </summary>
        object GetExternalVariable(string varName);

        /*
         * 内建的操作
         * */
        object GetArrayItem(object a, object b);
        /// <summary>
        /// Operators take and return object, so type checks and conversions are the
        /// implementation's job.
        /// </summary>
        object Plus(object a, object b);
        object Minus(object a, object b);
        object Mulitply(object a, object b);
        object Div(object a, object b);
        object Pow(object a, object b);
        object UnaryMinus(object a);
        object UnaryPlus(object a);

        object CallFunction(string func, ArrayList operands);
        object CallMethod(ArrayList operands);
        object CallProperty(ArrayList operands);
        object Execute(string opname, ArrayList operands);

        /* 还原到初始状态
         * 比如清除一些定义
         * */
        void Reset();
    }
}
