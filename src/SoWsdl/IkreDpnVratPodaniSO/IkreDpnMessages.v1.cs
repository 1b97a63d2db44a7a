namespace Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO {
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkreDpnOdpovedHlavickaType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkreDpnPozadavekHlavickaType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnMessages:v1")]
    public abstract partial class IkreHlavickaAbstractType {
        
        private string kodSluzbyField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KodSluzby {
            get {
                return this.kodSluzbyField;
            }
            set {
                this.kodSluzbyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnMessages:v1")]
    public partial class IkreDpnPozadavekHlavickaType : IkreHlavickaAbstractType {
        
        private PozadavekInfoType pozadavekInfoField;
        private KlientInfoType klientInfoField;

        public PozadavekInfoType PozadavekInfo {
            get {
                return this.pozadavekInfoField;
            }
            set {
                this.pozadavekInfoField = value;
            }
        }

        public KlientInfoType KlientInfo {
            get {
                return this.klientInfoField;
            }
            set {
                this.klientInfoField = value;
            }
        }
    }
}
