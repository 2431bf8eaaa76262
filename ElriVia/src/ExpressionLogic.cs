/*
 * Evaluates C# statements at run time. Eval wraps the text as the body of a static GetValue method
 * in a generated EvalLogic class. It compiles that class against System.dll and telnozo.dll into a
 * temporary DLL under the application's temp folder, then calls GetValue by reflection and returns
 * the result. The compiler and its parameters are static and shared by every call.
 */
using System;
using System.Reflection;
using System.IO;
using System.Text;
using System.CodeDom.Compiler;
using Microsoft.CSharp;

namespace ElriVia
{
    public sealed class ExpressionLogic
    {

        private static ICodeCompiler comp = new CSharpCodeProvider().CreateCompiler();
        private static CompilerParameters cp = new CompilerParameters();

        private static MethodInfo mi = null;

        /// <summary>
        /// 计算整个公式
        /// </summary>
        /// <returns></returns>
        public static Object Eval(string expression)
        {
            // The expression must be complete statements that include a return. For example,
            // "return 1+2;" becomes GetValue(){return 1+2;}}, which returns 3 boxed as an int. The
            // generated code can also use the static m_e instance.
            StringBuilder sb = new StringBuilder();
            sb.Append("using System;");
            sb.Append("using telnozo;");

            sb.Append("public class EvalLogic{");
            sb.Append("public static telnozo.Expression.telnozoExpression m_e = new telnozo.Expression.telnozoExpression();");
            sb.Append("   public static Object GetValue(){");
            sb.Append(expression + "}}");

            cp.ReferencedAssemblies.Add("System.dll");
            cp.ReferencedAssemblies.Add("telnozo.dll");

            cp.GenerateExecutable = false;
            cp.GenerateInMemory = true;
            // The tick count gives each compile its own file name, so repeated calls write
            // distinct DLLs.
            string filetemp = "rutftmp" + Convert.ToString(DateTime.Now.Ticks);
            JalraDex.util.FileUtil.PathExist(System.Windows.Forms.Application.StartupPath + @"\temp", true);
            cp.OutputAssembly = System.Windows.Forms.Application.StartupPath + @"\temp\" + filetemp + ".dll";

            string source = sb.ToString();
            Object result = null;
            // Invoke compilation of the source.
            CompilerResults cr = comp.CompileAssemblyFromSource(cp, source);
            // On compile errors, each message is shown in a dialog and null is returned. A null
            // result can therefore mean either a failed compile or an expression that returned
            // null.
            if (cr.Errors.HasErrors)
            {
                for (int i = 0; i < cr.Errors.Count; i++)
                {
                    System.Windows.Forms.MessageBox.Show(cr.Errors[i].ToString());
                }
                return null;
            }

            // Execute the program.
            Assembly asm = cr.CompiledAssembly;
            Type objA = asm.GetType("EvalLogic");
            mi = objA.GetMethod("GetValue",
                                      BindingFlags.Static | BindingFlags.Public);
            result = mi.Invoke(null, new object[]{});
            GC.Collect();
            // The DLL is deleted only after Invoke returns. If the expression throws, the
            // exception propagates and the file stays.
            File.Delete(System.Windows.Forms.Application.StartupPath + @"\temp\" + filetemp + ".dll");
            return result;
        }
    }
}
