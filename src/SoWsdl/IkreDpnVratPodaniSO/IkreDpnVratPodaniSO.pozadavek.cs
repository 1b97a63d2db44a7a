namespace Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkreDpnPozadavekAbstractType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkreDpnVratPodaniSOType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public abstract partial class IkrPozadavekAbstractType {
        
        private string verzeSluzbyField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verzeSluzby {
            get {
                return this.verzeSluzbyField;
            }
            set {
                this.verzeSluzbyField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkrDpnVratPodaniSOVstupDataType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public abstract partial class IkrPozadavekDataAbstractType {
        
        protected IkrPozadavekDataAbstractType() {
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkreDpnVratPodaniSOType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnMessages:v1")]
    public abstract partial class IkreDpnPozadavekAbstractType : IkrPozadavekAbstractType {
        
        private IkreDpnPozadavekHlavickaType pozadavekHlavickaField;

        public IkreDpnPozadavekHlavickaType PozadavekHlavicka {
            get {
                return this.pozadavekHlavickaField;
            }
            set {
                this.pozadavekHlavickaField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class IkreDpnVratPodaniSOOdpovedType : IkreDpnOdpovedAbstractType {
        
        private Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO.IkrDpnVratPodaniSOVystupDataType odpovedDataField;

        public Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO.IkrDpnVratPodaniSOVystupDataType OdpovedData {
            get {
                return this.odpovedDataField;
            }
            set {
                this.odpovedDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class IkreDpnVratPodaniSOType : IkreDpnPozadavekAbstractType {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class IkrDpnVratPodaniSOVstupDataType : IkrPozadavekDataAbstractType {
    }
}
