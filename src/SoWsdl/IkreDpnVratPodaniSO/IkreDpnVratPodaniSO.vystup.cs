namespace Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkrDpnVratPodaniSOVystupDataType))]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1")]
    public partial class IkrDpnVratPodaniSOVystupDataType : IkrOdpovedDataAbstractType {
        
        private string celkovyPocetZaznamuField;
        
        private Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO.PodaniDpnSOType[] podaniField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CelkovyPocetZaznamu {
            get {
                return this.celkovyPocetZaznamuField;
            }
            set {
                this.celkovyPocetZaznamuField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Podani")]
        public Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO.PodaniDpnSOType[] Podani {
            get {
                return this.podaniField;
            }
            set {
                this.podaniField = value;
            }
        }
    }
}
