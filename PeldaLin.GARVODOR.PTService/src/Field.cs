/*
 * Holds one name/value pair that is set only by the constructor and cannot be changed afterwards,
 * since Key and Value have no setters.
 */
namespace PeldaLin.GARVODOR.PTService
{
    public class Field
    {
        private string fieldname = "";
        private string fieldvalue = "";

        public Field(string key, string value)
        {
            fieldname = key;
            fieldvalue = value;
        }

        public string Key
        {
            get { return fieldname; }
        }

        public string Value
        {
            get { return fieldvalue; }
        }
    }
}
