namespace Telvovio.Ehpn.SoWsdl.IkreDpnVratIcpeSO {
    using System.Xml.Serialization;
    using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;


    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnVratIcpeSO:v1")]
    public partial class IkreDpnVratIcpeSOType : IkreDpnPozadavekAbstractType {
        
        private IkrDpnVratIcpeSOVstupDataType pozadavekDataField;

        public IkrDpnVratIcpeSOVstupDataType PozadavekData {
            get {
                return this.pozadavekDataField;
            }
            set {
                this.pozadavekDataField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnVratIcpeSO:v1")]
    public partial class IkrDpnVratIcpeSOVstupDataType : IkrPozadavekDataAbstractType {
        
        private System.DateTime datumOdField;
        
        private System.DateTime datumDoField;
        
        private StrankovaniType strankovaniField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumDo {
            get {
                return this.datumDoField;
            }
            set {
                this.datumDoField = value;
            }
        }

        public StrankovaniType Strankovani {
            get {
                return this.strankovaniField;
            }
            set {
                this.strankovaniField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class StrankovaniType {
        
        private string startField;
        
        private string pocetField;
        
        private TrideniType trideniField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string Pocet {
            get {
                return this.pocetField;
            }
            set {
                this.pocetField = value;
            }
        }

        public TrideniType Trideni {
            get {
                return this.trideniField;
            }
            set {
                this.trideniField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class TrideniType {
        
        private string atributField;
        
        private bool vzestupneField;

        public string Atribut {
            get {
                return this.atributField;
            }
            set {
                this.atributField = value;
            }
        }
        
        public bool Vzestupne {
            get {
                return this.vzestupneField;
            }
            set {
                this.vzestupneField = value;
            }
        }
    }
}
