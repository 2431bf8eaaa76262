using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("tiripPackage", Namespace = "", IsNullable = false)]
public class tiripPackageType
{

    private identityType identityField;

    private contentControlType contentControlField;

    private paramListType[] routerSessionField;

    private subPackageType[] businessContentField;

    private returnStateType returnStateField;

    private string versionField;

    /// <remarks/>
    public identityType identity
    {
        get
        {
            return this.identityField;
        }
        set
        {
            this.identityField = value;
        }
    }

    /// <remarks/>
    public contentControlType contentControl
    {
        get
        {
            return this.contentControlField;
        }
        set
        {
            this.contentControlField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("paramList", IsNullable = false)]
    public paramListType[] routerSession
    {
        get
        {
            return this.routerSessionField;
        }
        set
        {
            this.routerSessionField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlArrayItemAttribute("subPackage", IsNullable = false)]
    public subPackageType[] businessContent
    {
        get
        {
            return this.businessContentField;
        }
        set
        {
            this.businessContentField = value;
        }
    }

    /// <remarks/>
    public returnStateType returnState
    {
        get
        {
            return this.returnStateField;
        }
        set
        {
            this.returnStateField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version
    {
        get
        {
            return this.versionField;
        }
        set
        {
            this.versionField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class identityType
{

    private string serviceIdField;

    private string channelIdField;

    private string nsrdzdahField;

    private string globalBusinessIdField;

    private string passwordField;

    /// <remarks/>
    public string serviceId
    {
        get
        {
            return this.serviceIdField;
        }
        set
        {
            this.serviceIdField = value;
        }
    }

    /// <remarks/>
    public string channelId
    {
        get
        {
            return this.channelIdField;
        }
        set
        {
            this.channelIdField = value;
        }
    }

    /// <remarks/>
    public string nsrdzdah
    {
        get
        {
            return this.nsrdzdahField;
        }
        set
        {
            this.nsrdzdahField = value;
        }
    }

    /// <remarks/>
    public string globalBusinessId
    {
        get
        {
            return this.globalBusinessIdField;
        }
        set
        {
            this.globalBusinessIdField = value;
        }
    }

    /// <remarks/>
    public string password
    {
        get
        {
            return this.passwordField;
        }
        set
        {
            this.passwordField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class returnStateType
{

    private string returnCodeField;

    private string returnMessageField;

    /// <remarks/>
    public string returnCode
    {
        get
        {
            return this.returnCodeField;
        }
        set
        {
            this.returnCodeField = value;
        }
    }

    /// <remarks/>
    public string returnMessage
    {
        get
        {
            return this.returnMessageField;
        }
        set
        {
            this.returnMessageField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class subPackageType
{

    private string idField;

    private string contentField;

    private paramListType[] paramListField;

    /// <remarks/>
    public string id
    {
        get
        {
            return this.idField;
        }
        set
        {
            this.idField = value;
        }
    }

    /// <remarks/>
    public string content
    {
        get
        {
            return this.contentField;
        }
        set
        {
            this.contentField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("paramList")]
    public paramListType[] paramList
    {
        get
        {
            return this.paramListField;
        }
        set
        {
            this.paramListField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class paramListType
{

    private string nameField;

    private string valueField;

    /// <remarks/>
    public string name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }

    /// <remarks/>
    public string value
    {
        get
        {
            return this.valueField;
        }
        set
        {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class codeType
{

    private bool isCodeField;

    private string codeType1Field;

    /// <remarks/>
    public bool isCode
    {
        get
        {
            return this.isCodeField;
        }
        set
        {
            this.isCodeField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("codeType")]
    public string codeType1
    {
        get
        {
            return this.codeType1Field;
        }
        set
        {
            this.codeType1Field = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class encryptType
{

    private bool isEncryptField;

    private string encryptType1Field;

    /// <remarks/>
    public bool isEncrypt
    {
        get
        {
            return this.isEncryptField;
        }
        set
        {
            this.isEncryptField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("encryptType")]
    public string encryptType1
    {
        get
        {
            return this.encryptType1Field;
        }
        set
        {
            this.encryptType1Field = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class zipType
{

    private bool isZipField;

    private string zipType1Field;

    /// <remarks/>
    public bool isZip
    {
        get
        {
            return this.isZipField;
        }
        set
        {
            this.isZipField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("zipType")]
    public string zipType1
    {
        get
        {
            return this.zipType1Field;
        }
        set
        {
            this.zipType1Field = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class contentControlType
{

    private zipType zipField;

    private encryptType encryptField;

    private codeType codeField;

    /// <remarks/>
    public zipType zip
    {
        get
        {
            return this.zipField;
        }
        set
        {
            this.zipField = value;
        }
    }

    /// <remarks/>
    public encryptType encrypt
    {
        get
        {
            return this.encryptField;
        }
        set
        {
            this.encryptField = value;
        }
    }

    /// <remarks/>
    public codeType code
    {
        get
        {
            return this.codeField;
        }
        set
        {
            this.codeField = value;
        }
    }
}
