namespace Telvovio.Ehpn.Interface.DZPN25
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    public abstract class IkrePodaniAbstractNpNahledType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PodaniRpop1", Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1", IsNullable=false)]
    public class PodaniRpop1NahledType : IkrePodaniAbstractNpNahledType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PodaniRpop2", Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1", IsNullable=false)]
    public class PodaniRpop2NahledType : IkrePodaniAbstractNpNahledType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PodaniRpdp1", Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1", IsNullable=false)]
    public class PodaniRpdp1NahledType : IkrePodaniAbstractNpNahledType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PodaniRpdp2", Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1", IsNullable=false)]
    public class PodaniRpdp2NahledType : IkrePodaniAbstractNpNahledType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PodaniHolNp", Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1", IsNullable=false)]
    public class PodaniHolNpNahledType : IkrePodaniAbstractNpNahledType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PodaniPdp", Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1", IsNullable=false)]
    public class PodaniPdpNahledType : IkrePodaniAbstractNpNahledType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PodaniPhdzd", Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1", IsNullable=false)]
    public class PodaniPhdzdNahledType : IkrePodaniAbstractNpNahledType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PodaniPtNp", Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1", IsNullable=false)]
    public class PodaniPtNpNahledType : IkrePodaniAbstractNpNahledType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    public abstract class PripadAbstractNpNahled {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PripadRpop", Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1", IsNullable=false)]
    public class PripadRpopNahledType : PripadAbstractNpNahled {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1")]
    [System.Xml.Serialization.XmlRootAttribute("PripadRpdp", Namespace="urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1", IsNullable=false)]
    public class PripadRpdpNahledType : PripadAbstractNpNahled {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/nem/DZNP/2025")]
    [System.Xml.Serialization.XmlRootAttribute("DZNPOdpoved", Namespace="http://schemas.cssz.cz/nem/DZNP/2025", IsNullable=false)]
    public class DznpOdpovedType {
    }
}
