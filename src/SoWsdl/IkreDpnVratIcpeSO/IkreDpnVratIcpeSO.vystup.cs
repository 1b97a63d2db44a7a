namespace Telvovio.Ehpn.SoWsdl.IkreDpnVratIcpeSO {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkrDpnVratIcpeSOVystupDataType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public abstract partial class IkrOdpovedDataAbstractType {
        
        protected IkrOdpovedDataAbstractType() {
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnVratIcpeSO:v1")]
    public partial class IkrDpnVratIcpeSOVystupDataType : IkrOdpovedDataAbstractType {
        
        private string celkovyPocetZaznamuField;
        
        private RegistraceIcpeVystupType[] registraceIcpeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CelkovyPocetZaznamu {
            get {
                return this.celkovyPocetZaznamuField;
            }
            set {
                this.celkovyPocetZaznamuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RegistraceIcpe")]
        public RegistraceIcpeVystupType[] RegistraceIcpe {
            get {
                return this.registraceIcpeField;
            }
            set {
                this.registraceIcpeField = value;
            }
        }
    }
}
