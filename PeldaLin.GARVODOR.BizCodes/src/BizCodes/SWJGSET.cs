namespace PeldaLin.GARVODOR.BizCodes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SWJGSET
    {

        private SWJGSETSWJG[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("SWJG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SWJGSETSWJG[] Items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}
