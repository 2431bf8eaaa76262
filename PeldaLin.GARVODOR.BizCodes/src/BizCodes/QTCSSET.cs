namespace PeldaLin.GARVODOR.BizCodes
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class QTCSSET
    {

        private QTCSSETQTCS[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("QTCS", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QTCSSETQTCS[] Items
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
