/*
 * Holds an and-joined filter as a list of SimpleFilterExpress clauses, kept in the order given,
 * alongside a Hashtable keyed by each clause's left operand. The string constructor splits on the
 * exact, case-sensitive text " and ", so "a=1 AND b=2" stays one clause. Add refuses a clause
 * whose left operand the constructor already stored, but it does not record its own additions.
 * Remove drops only the newest list entry and leaves the Hashtable unchanged.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace PeldaLin.GARVODOR.CodeRelationService
{
    public class ComplexFilterExpress
    {
        private List<SimpleFilterExpress> simpexprses = new List<SimpleFilterExpress>();

        private Hashtable hash = new Hashtable();
        public ComplexFilterExpress() { }
        public ComplexFilterExpress(string complexpr)
        {
            string[] strs = complexpr.Split(new string[] { " and " }, StringSplitOptions.None);
            SimpleFilterExpress sexpr;
            foreach (string s in strs)
            {
                sexpr = new SimpleFilterExpress(s);
                simpexprses.Add(sexpr);
                // The indexer keeps the last clause for a repeated left operand, and every clause
                // stays in the list. A null LExpr also throws here.
                hash[sexpr.LExpr] = sexpr;
            }
        }

        public void Add(SimpleFilterExpress express)
        {
            if (!hash.ContainsKey(express.LExpr))
                simpexprses.Add(express);
        }

        public void Add(string expressstr)
        {
            SimpleFilterExpress se = new SimpleFilterExpress(expressstr);
            this.Add(se);
        }
        public void Remove()
        {
            if (simpexprses.Count != 0)
            {
                simpexprses.RemoveAt(simpexprses.Count - 1);
            }
        }

        public List<SimpleFilterExpress> ComplexExpresses
        {
            get
            {
                return simpexprses;
            }
        }
    }
}
