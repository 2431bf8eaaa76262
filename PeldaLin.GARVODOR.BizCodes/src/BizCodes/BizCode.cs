namespace PeldaLin.GARVODOR.BizCodes {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class ZYSET {
        
        private ZYSETZY[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZY", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ZYSETZY[] Items {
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
    public class ZYSETZY {
        
        private string cODEField;
        
        private string nAMEField;
        
        private bool dLBZField;
        
        private bool dLBZFieldSpecified;
        
        private bool zLBZField;
        
        private bool zLBZFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CODE {
            get {
                return this.cODEField;
            }
            set {
                this.cODEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NAME {
            get {
                return this.nAMEField;
            }
            set {
                this.nAMEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool DLBZ {
            get {
                return this.dLBZField;
            }
            set {
                this.dLBZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DLBZSpecified {
            get {
                return this.dLBZFieldSpecified;
            }
            set {
                this.dLBZFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool ZLBZ {
            get {
                return this.zLBZField;
            }
            set {
                this.zLBZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZLBZSpecified {
            get {
                return this.zLBZFieldSpecified;
            }
            set {
                this.zLBZFieldSpecified = value;
            }
        }

        public override string ToString() {
            return this.nAMEField;
        }
    }
}
