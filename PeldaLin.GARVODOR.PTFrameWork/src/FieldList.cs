/*
 * Collects key-value pairs as Field objects in the order they are added. Add accepts duplicate
 * keys, and Clear empties the list.
 */
using System.Collections.Generic;

namespace PeldaLin.GARVODOR.PTFrameWork
{
    public class FieldList
    {
        private List<Field> list = new List<Field>();

        public void Add(string key, string value)
        {
            list.Add(new Field(key, value));
        }

        public void Clear()
        {
            list.Clear();
        }
    }
}
