using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace PeldaLin.GARVODOR.BizCodes
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class HFJZJGSETHFJZJG
    {

        private string cODEField;

        private string nAMEField;

        private bool sFQEKCField;

        private bool sFQEKCFieldSpecified;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SFQEKC
        {
            get
            {
                return this.sFQEKCField;
            }
            set
            {
                this.sFQEKCField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SFQEKCSpecified
        {
            get
            {
                return this.sFQEKCFieldSpecified;
            }
            set
            {
                this.sFQEKCFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class FYKCBZSET
    {

        private FYKCBZSETHFJZJG[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HFJZJG", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FYKCBZSETHFJZJG[] Items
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class FYKCBZSETHFJZJG
    {

        private string cODEField;

        private string sDXMCODEField;

        private bool sFWJField;

        private bool sFWJFieldSpecified;

        private float sRESXField;

        private bool sRESXFieldSpecified;

        private float sREXXField;

        private bool sREXXFieldSpecified;

        private float fYKCBZField;

        private bool fYKCBZFieldSpecified;

        private float sZBFBField;

        private bool sZBFBFieldSpecified;

        private string yYQSRQField;

        private string yYJZRQField = "9999/12";

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SDXMCODE
        {
            get
            {
                return this.sDXMCODEField;
            }
            set
            {
                this.sDXMCODEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool SFWJ
        {
            get
            {
                return this.sFWJField;
            }
            set
            {
                this.sFWJField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SFWJSpecified
        {
            get
            {
                return this.sFWJFieldSpecified;
            }
            set
            {
                this.sFWJFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float SRESX
        {
            get
            {
                return this.sRESXField;
            }
            set
            {
                this.sRESXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SRESXSpecified
        {
            get
            {
                return this.sRESXFieldSpecified;
            }
            set
            {
                this.sRESXFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float SREXX
        {
            get
            {
                return this.sREXXField;
            }
            set
            {
                this.sREXXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SREXXSpecified
        {
            get
            {
                return this.sREXXFieldSpecified;
            }
            set
            {
                this.sREXXFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float FYKCBZ
        {
            get
            {
                return this.fYKCBZField;
            }
            set
            {
                this.fYKCBZField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FYKCBZSpecified
        {
            get
            {
                return this.fYKCBZFieldSpecified;
            }
            set
            {
                this.fYKCBZFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float SZBFB
        {
            get
            {
                return this.sZBFBField;
            }
            set
            {
                this.sZBFBField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SZBFBSpecified
        {
            get
            {
                return this.sZBFBFieldSpecified;
            }
            set
            {
                this.sZBFBFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string YYQSRQ
        {
            get
            {
                return this.yYQSRQField;
            }
            set
            {
                this.yYQSRQField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string YYJZRQ
        {
            get
            {
                return this.yYJZRQField;
            }
            set
            {
                this.yYJZRQField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SLSET
    {

        private SLSETSL[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SLSETSL[] Items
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class SLSETSL
    {

        private string cODEField;

        private string sDXMIDField;

        private bool hSBZField;

        private bool hSBZFieldSpecified;

        private int jsField;

        private bool jsFieldSpecified;

        private float sLXXField;

        private bool sLXXFieldSpecified;

        private float sLSXField;

        private bool sLSXFieldSpecified;

        private float slField;

        private bool slFieldSpecified;

        private float kCSField;

        private bool kCSFieldSpecified;

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SDXMID
        {
            get
            {
                return this.sDXMIDField;
            }
            set
            {
                this.sDXMIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool HSBZ
        {
            get
            {
                return this.hSBZField;
            }
            set
            {
                this.hSBZField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HSBZSpecified
        {
            get
            {
                return this.hSBZFieldSpecified;
            }
            set
            {
                this.hSBZFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int JS
        {
            get
            {
                return this.jsField;
            }
            set
            {
                this.jsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool JSSpecified
        {
            get
            {
                return this.jsFieldSpecified;
            }
            set
            {
                this.jsFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float SLXX
        {
            get
            {
                return this.sLXXField;
            }
            set
            {
                this.sLXXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SLXXSpecified
        {
            get
            {
                return this.sLXXFieldSpecified;
            }
            set
            {
                this.sLXXFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float SLSX
        {
            get
            {
                return this.sLSXField;
            }
            set
            {
                this.sLSXField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SLSXSpecified
        {
            get
            {
                return this.sLSXFieldSpecified;
            }
            set
            {
                this.sLSXFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float SL
        {
            get
            {
                return this.slField;
            }
            set
            {
                this.slField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SLSpecified
        {
            get
            {
                return this.slFieldSpecified;
            }
            set
            {
                this.slFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float KCS
        {
            get
            {
                return this.kCSField;
            }
            set
            {
                this.kCSField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KCSSpecified
        {
            get
            {
                return this.kCSFieldSpecified;
            }
            set
            {
                this.kCSFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SDXMSET
    {

        private SDXM[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SDXM", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SDXM[] Items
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class BZSSDMXSET
    {

        private BZSSDMXSETMX[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MX", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BZSSDMXSETMX[] Items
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
