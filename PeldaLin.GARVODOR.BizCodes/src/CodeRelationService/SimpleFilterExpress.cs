/*
 * Parses one comparison such as "age >= 18" into a trimmed left operand, a trimmed right operand
 * and a CompareOper, or holds these as given to the three-argument constructor. The string
 * constructor picks the first operator that matches in a fixed order and splits the whole text on
 * it. Operands are set only when that split gives exactly two pieces.
 */
using System;

namespace PeldaLin.GARVODOR.CodeRelationService
{
    public class SimpleFilterExpress
    {
        private string ln;
        private string rn;
        private CompareOper coper;

        /// <summary>
        /// key and value must not be null, since both are trimmed.
        /// </summary>
        public SimpleFilterExpress(string key, string value, CompareOper coper)
        {
            ln = key.Trim();
            rn = value.Trim();
            this.coper = coper;
        }

        public SimpleFilterExpress() { }

        public SimpleFilterExpress(string expr)
        {
            string[] strs = null;
            // Longer operators are tested before their own prefixes, so "!in" is not read as "in",
            // and "!=", "<=", ">=" are not read as "=", "<" or ">". "in" is matched only when the
            // expression has no '=', '<' or '>', so a name such as "index=1" is split at "=".
            if (expr.IndexOf("!in") != -1)
            {
                strs = expr.Split(new string[] { "!in" }, StringSplitOptions.None);
                this.coper = CompareOper.NotIn;
            }
            else if (expr.IndexOf("in") != -1 && expr.IndexOfAny(new char[] { '=', '<', '>' }) == -1)
            {
                strs = expr.Split(new string[] { "in" }, StringSplitOptions.None);
                this.coper = CompareOper.In;
            }
            else if (expr.IndexOf("!=") != -1)
            {
                strs = expr.Split(new string[] { "!=" }, StringSplitOptions.None);
                this.coper = CompareOper.NotEq;
            }
            else if (expr.IndexOf("<=") != -1)
            {
                strs = expr.Split(new string[] { "<=" }, StringSplitOptions.None);
                this.coper = CompareOper.EqLess;
            }
            else if (expr.IndexOf(">=") != -1)
            {
                strs = expr.Split(new string[] { ">=" }, StringSplitOptions.None);
                this.coper = CompareOper.EqGr;
            }
            else if (expr.IndexOf('=') != -1)
            {
                strs = expr.Split('=');
                this.coper = CompareOper.Eq;
            }
            else if (expr.IndexOf('<') != -1)
            {
                strs = expr.Split('<');
                coper = CompareOper.Ls;
            }
            else if (expr.IndexOf('>') != -1)
            {
                strs = expr.Split('>');
                coper = CompareOper.Gr;
            }
            // Example: "age >= 18" fails the first four tests and splits on ">=" into "age " and "
            // 18", giving LExpr "age", RExprValue "18" and EqGr. A text such as "a=b=c" splits
            // into three pieces, so both operands stay null while the operator is still set.
            if (strs.Length == 2)
            {
                this.ln = strs[0].Trim();
                this.rn = strs[1].Trim();
            }
        }

        /// <summary>
        /// Lets a string be cast directly, as in (SimpleFilterExpress)"code!=5", which parses like
        /// the string constructor and yields NotEq.
        /// </summary>
        public static explicit operator SimpleFilterExpress(string expr)
        {
            return new SimpleFilterExpress(expr);
        }

        public string LExpr
        {
            set { ln = value; }
            get { return ln; }
        }

        public string RExprValue
        {
            set { rn = value; }
            get { return rn; }
        }

        public CompareOper CompareOper
        {
            set { coper = value; }
            get { return coper; }
        }
    }

}
