namespace Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO {
    using System.Xml.Serialization;


    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class VysledekDetailType {
        
        private string itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private string popisField;

        [System.Xml.Serialization.XmlElementAttribute("ChybaSubKod", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("VarovaniSubKod", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlElementAttribute("VysledekSubKod", typeof(string), DataType="token")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class AplikacniStatusType {
        
        private AplikacniStatusKodType vysledekKodField;
        
        private VysledekDetailType[] vysledekDetailField;
        
        public AplikacniStatusKodType VysledekKod {
            get {
                return this.vysledekKodField;
            }
            set {
                this.vysledekKodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("VysledekDetail")]
        public VysledekDetailType[] VysledekDetail {
            get {
                return this.vysledekDetailField;
            }
            set {
                this.vysledekDetailField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkreDpnOdpovedAbstractType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkreDpnVratPodaniSOOdpovedType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public abstract partial class IkrOdpovedAbstractType {
        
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

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IkreDpnVratPodaniSOOdpovedType))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnMessages:v1")]
    public abstract partial class IkreDpnOdpovedAbstractType : IkrOdpovedAbstractType {
        
        private IkreDpnOdpovedHlavickaType odpovedHlavickaField;
        
        private AplikacniStatusType aplikacniStatusField;

        public IkreDpnOdpovedHlavickaType OdpovedHlavicka {
            get {
                return this.odpovedHlavickaField;
            }
            set {
                this.odpovedHlavickaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
        public AplikacniStatusType AplikacniStatus {
            get {
                return this.aplikacniStatusField;
            }
            set {
                this.aplikacniStatusField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnMessages:v1")]
    public partial class IkreDpnOdpovedHlavickaType : IkreHlavickaAbstractType {
        
        private PozadavekInfoType pozadavekInfoField;
        
        private KlientInfoType klientInfoField;
        
        private OdpovedInfoType odpovedInfoField;
        
        private string jednotneEvidencniCisloField;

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
        
        public OdpovedInfoType OdpovedInfo {
            get {
                return this.odpovedInfoField;
            }
            set {
                this.odpovedInfoField = value;
            }
        }
        
        public string JednotneEvidencniCislo {
            get {
                return this.jednotneEvidencniCisloField;
            }
            set {
                this.jednotneEvidencniCisloField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class PozadavekInfoType {
        
        private System.DateTime casField;
        
        private string duvodUcelField;
        
        private string popisField;
        
        private KanalIdType vstupniKanalIdField;
        
        private KanalIdType pozadovanyVystupniKanalIdField;

        public System.DateTime Cas {
            get {
                return this.casField;
            }
            set {
                this.casField = value;
            }
        }
        
        public string DuvodUcel {
            get {
                return this.duvodUcelField;
            }
            set {
                this.duvodUcelField = value;
            }
        }
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
        
        public KanalIdType VstupniKanalId {
            get {
                return this.vstupniKanalIdField;
            }
            set {
                this.vstupniKanalIdField = value;
            }
        }
        
        public KanalIdType PozadovanyVystupniKanalId {
            get {
                return this.pozadovanyVystupniKanalIdField;
            }
            set {
                this.pozadovanyVystupniKanalIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class KlientInfoType {
        
        private TypKlientaType typKlientaField;
        
        private string klientIdField;
        
        private string jmenoUzivateleField;
        
        private KlientInfoTypeOrganizaceInfo organizaceInfoField;
        
        private string identifikatorDatoveSchrankyField;

        public TypKlientaType TypKlienta {
            get {
                return this.typKlientaField;
            }
            set {
                this.typKlientaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string KlientId {
            get {
                return this.klientIdField;
            }
            set {
                this.klientIdField = value;
            }
        }
        
        public string JmenoUzivatele {
            get {
                return this.jmenoUzivateleField;
            }
            set {
                this.jmenoUzivateleField = value;
            }
        }
        
        public KlientInfoTypeOrganizaceInfo OrganizaceInfo {
            get {
                return this.organizaceInfoField;
            }
            set {
                this.organizaceInfoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdentifikatorDatoveSchranky {
            get {
                return this.identifikatorDatoveSchrankyField;
            }
            set {
                this.identifikatorDatoveSchrankyField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class KlientInfoTypeOrganizaceInfo {
        
        private string nazevOrganizaceField;
        
        private string iCOField;
        
        private string variabilniSymbolField;
        
        private string cisloCertifikatuField;

        public string NazevOrganizace {
            get {
                return this.nazevOrganizaceField;
            }
            set {
                this.nazevOrganizaceField = value;
            }
        }
        
        public string ICO {
            get {
                return this.iCOField;
            }
            set {
                this.iCOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string VariabilniSymbol {
            get {
                return this.variabilniSymbolField;
            }
            set {
                this.variabilniSymbolField = value;
            }
        }
        
        public string CisloCertifikatu {
            get {
                return this.cisloCertifikatuField;
            }
            set {
                this.cisloCertifikatuField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class OdpovedInfoType {
        
        private System.DateTime casField;
        
        private StatusType statusField;
        
        private string pozadavekIdField;
        
        private string odpovedIdField;

        public System.DateTime Cas {
            get {
                return this.casField;
            }
            set {
                this.casField = value;
            }
        }
        
        public StatusType Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string PozadavekId {
            get {
                return this.pozadavekIdField;
            }
            set {
                this.pozadavekIdField = value;
            }
        }
        
        public string OdpovedId {
            get {
                return this.odpovedIdField;
            }
            set {
                this.odpovedIdField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class StatusType {
        
        private StatusKodType vysledekKodField;
        
        private StatusTypeVysledekDetail[] vysledekDetailField;

        public StatusKodType VysledekKod {
            get {
                return this.vysledekKodField;
            }
            set {
                this.vysledekKodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("VysledekDetail")]
        public StatusTypeVysledekDetail[] VysledekDetail {
            get {
                return this.vysledekDetailField;
            }
            set {
                this.vysledekDetailField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class StatusTypeVysledekDetail {
        
        private ChybaSubKodType chybaSubKodField;
        
        private string popisField;

        public ChybaSubKodType ChybaSubKod {
            get {
                return this.chybaSubKodField;
            }
            set {
                this.chybaSubKodField = value;
            }
        }
        
        public string Popis {
            get {
                return this.popisField;
            }
            set {
                this.popisField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1", IncludeInSchema=false)]
    public enum ItemChoiceType {
        
        ChybaSubKod,
        
        VarovaniSubKod,
        
        VysledekSubKod,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public enum AplikacniStatusKodType {
        
        OK,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public enum KanalIdType {
        
        B2B,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public enum TypKlientaType {
        
        PZS,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public enum StatusKodType {
        
        OK,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public enum ChybaSubKodType {
        
        SPECIFIKACE_V_POPISU,
    }
}
