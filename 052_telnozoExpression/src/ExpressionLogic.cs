using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.CSharp;

namespace telnozoExpression
{
    // 052's counterpart of 006 ElriVia.ExpressionLogic: the expression is the body of a compiled GetValue().
    internal sealed class ExpressionLogic
    {
        private static ICodeCompiler comp = new CSharpCodeProvider().CreateCompiler();
        private static CompilerParameters cp = new CompilerParameters();

        public static object Eval(string expression)
        {
            string source = "using System;using telnozo;public class EvalLogic{" +
                "public static telnozo.Expression.telnozoExpression m_e = new telnozo.Expression.telnozoExpression();" +
                "   public static Object GetValue(){" + expression + "}}";
            cp.ReferencedAssemblies.Add("System.dll");
            cp.ReferencedAssemblies.Add("telnozo.dll");
            cp.GenerateExecutable = false;
            cp.GenerateInMemory = true;
            string file = Application.StartupPath + @"\temp\rutftmp" + DateTime.Now.Ticks + ".dll";
            telnozo.util.FileUtil.PathExist(Application.StartupPath + @"\temp", true);
            cp.OutputAssembly = file;
            CompilerResults cr = comp.CompileAssemblyFromSource(cp, source);
            if (cr.Errors.HasErrors)
            {
                for (int i = 0; i < cr.Errors.Count; i++)
                    MessageBox.Show(cr.Errors[i].ToString());
                return null;
            }
            object result = cr.CompiledAssembly.GetType("EvalLogic").GetMethod("GetValue", BindingFlags.Static | BindingFlags.Public).Invoke(null, new object[] { });
            GC.Collect();
            File.Delete(file);
            return result;
        }
    }
}
