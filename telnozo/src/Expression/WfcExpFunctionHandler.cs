namespace telnozo.Expression
{
	/// <summary>
	/// WfcExp公式计算组件中使用的计算用函数的委托申明，该委托最后被用在
	/// Hashtable类中，使得表达式的公式文本可以方便地调用执行一个用户自定义的函数
	/// </summary>
	/// <param name="opnd">opnd传入参数数组</param>
	/// <returns>运算结果</returns>
	public delegate object WfcExpFunctionHandler(params object[] opnd);
}
