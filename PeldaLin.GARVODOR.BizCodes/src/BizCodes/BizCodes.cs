namespace PeldaLin.GARVODOR.BizCodes {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ZWSET {
        
        private ZWSETZW[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZW", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZWSETZW[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class XZQHSET {
        
        private XZQHSETXZQH[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("XZQH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public XZQHSETXZQH[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class SRMXSET {
        
        private SRMXSETSRMX[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("SRMX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SRMXSETSRMX[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class JMYYLXSET {
        
        private JMYYLXSETJMYYLX[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("JMYYLX", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public JMYYLXSETJMYYLX[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
}
