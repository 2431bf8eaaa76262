/*
 * Holds three strings (an employee code, an item name and an item value), each read and written
 * unchanged through a property over its own private field.
 */
namespace ElriVia {
    public class WAItem
    {
        private string _cEmployeeCode;

        public string CEmployeeCode
        {
            get { return _cEmployeeCode; }
            // Setters accept null or empty strings without checks, so callers must validate.
            set { _cEmployeeCode = value; }
        }

        private string _WAItemName;

        public string WAItemName
        {
            get { return _WAItemName; }
            set { _WAItemName = value; }
        }
        private string _WAItemValue;
        public string WAItemValue
        {
            get { return _WAItemValue; }
            set { _WAItemValue = value; }
        }
    }
}
