/*
 * A plain data holder for one column: its name, index and width, plus two separate visibility
 * flags. No member checks or derives any value.
 */
using System;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    public class Column
    {
        /// <summary>
        /// 列Name属性
        /// </summary>
        private string name;
        /// <summary>
        /// 列newVisible属性
        /// </summary>
        private bool newvisible;
        /// <summary>
        /// 列Index属性
        /// </summary>
        private int index;
        /// <summary>
        /// 列oldVisible属性
        /// </summary>
        private bool oldvisible;
        /// <summary>
        /// 列Width属性
        /// </summary>
        private int width;


        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// NewVisible and OldVisible are stored independently, and nothing here keeps them in sync,
        /// so callers set and compare both themselves.
        /// </summary>
        public bool NewVisible
        {
            get { return newvisible; }
            set { newvisible = value; }
        }
        public bool OldVisible
        {
            get { return oldvisible; }
            set { oldvisible = value; }
        }
        /// <summary>
        /// Index and Width accept any int, including zero or negative, with no range check.
        /// </summary>
        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        public int Width
        {
            get { return width; }
            set { width = value; }
        }
    }
}
