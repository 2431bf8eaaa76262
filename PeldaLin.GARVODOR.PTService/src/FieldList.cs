/*
 * Stores name/value pairs in insertion order and allows duplicate keys; lookup and removal by key
 * act on the first match from a linear scan, and readers get a read-only view.
 */
using System.Collections.Generic;

namespace PeldaLin.GARVODOR.PTService
{
    public class FieldList
    {
        private List<Field> list;

        public FieldList()
        {
            list = new List<Field>();
        }

        public void Add(string key, string value)
        {
            Field item = new Field(key, value);
            list.Add(item);
        }

        public void Clear()
        {
            list.Clear();
        }
        
        public Field findField(string key)
        {
            foreach (Field f in list)
            {
                if (f.Key == key)
                    return f;
            }
            return null;
        }

        /// <summary>
        /// With no match, findField returns null and Remove(null) does nothing, as Add never stores
        /// null.
        /// </summary>
        public void removeField(string key)
        {
            removeField(findField(key));
        }

        public void removeField(Field field)
        {
            list.Remove(field);
        }

        public System.Collections.ObjectModel.ReadOnlyCollection<Field> lists
        {
            get { return list.AsReadOnly(); }
        }
    }
}
