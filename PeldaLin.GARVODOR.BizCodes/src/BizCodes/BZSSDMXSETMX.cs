namespace PeldaLin.GARVODOR.BizCodes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class BZSSDMXSETMX
    {
        private string cODEField;

        private string nAMEField;

        private string sWJGIDField;

        private float mXZField;

        private bool mXZFieldSpecified;

        private string smField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CODE
        {
            get
            {
                return this.cODEField;
            }
            set
            {
                this.cODEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAME
        {
            get
            {
                return this.nAMEField;
            }
            set
            {
                this.nAMEField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SWJGID
        {
            get
            {
                return this.sWJGIDField;
            }
            set
            {
                this.sWJGIDField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float MXZ
        {
            get
            {
                return this.mXZField;
            }
            set
            {
                this.mXZField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MXZSpecified
        {
            get
            {
                return this.mXZFieldSpecified;
            }
            set
            {
                this.mXZFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SM
        {
            get
            {
                return this.smField;
            }
            set
            {
                this.smField = value;
            }
        }
    }
}
