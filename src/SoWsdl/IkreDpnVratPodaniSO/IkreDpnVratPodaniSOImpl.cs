namespace Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PracovniNeschopnostTrvaniType {
        
        private System.DateTime datumVystaveniField;
        
        private System.DateTime datumVystaveniKeDniField;
        
        private LekarType lekarPotvrdilField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVystaveni {
            get {
                return this.datumVystaveniField;
            }
            set {
                this.datumVystaveniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVystaveniKeDni {
            get {
                return this.datumVystaveniKeDniField;
            }
            set {
                this.datumVystaveniKeDniField = value;
            }
        }
        
        /// <remarks/>
        public LekarType LekarPotvrdil {
            get {
                return this.lekarPotvrdilField;
            }
            set {
                this.lekarPotvrdilField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class VychazkyType {
        
        private System.DateTime datumVychazkyOdField;
        
        private System.DateTime datumVychazkyDoField;
        
        private bool datumVychazkyDoFieldSpecified;
        
        private IntervalVychazekType[] intervalVychazekField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVychazkyOd {
            get {
                return this.datumVychazkyOdField;
            }
            set {
                this.datumVychazkyOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVychazkyDo {
            get {
                return this.datumVychazkyDoField;
            }
            set {
                this.datumVychazkyDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVychazkyDoSpecified {
            get {
                return this.datumVychazkyDoFieldSpecified;
            }
            set {
                this.datumVychazkyDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IntervalVychazek")]
        public IntervalVychazekType[] IntervalVychazek {
            get {
                return this.intervalVychazekField;
            }
            set {
                this.intervalVychazekField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class UpresneniNeschopnostiType {
        
        private KodDruhuNemociType kodDruhuNemociField;
        
        private PriznakType pracovniUrazField;
        
        private bool pracovniUrazFieldSpecified;
        
        private PriznakType urazJinaOsobaField;
        
        private bool urazJinaOsobaFieldSpecified;
        
        private PriznakType alkoholOmamneLatkyField;
        
        private bool alkoholOmamneLatkyFieldSpecified;
        
        /// <remarks/>
        public KodDruhuNemociType KodDruhuNemoci {
            get {
                return this.kodDruhuNemociField;
            }
            set {
                this.kodDruhuNemociField = value;
            }
        }
        
        /// <remarks/>
        public PriznakType PracovniUraz {
            get {
                return this.pracovniUrazField;
            }
            set {
                this.pracovniUrazField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PracovniUrazSpecified {
            get {
                return this.pracovniUrazFieldSpecified;
            }
            set {
                this.pracovniUrazFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PriznakType UrazJinaOsoba {
            get {
                return this.urazJinaOsobaField;
            }
            set {
                this.urazJinaOsobaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UrazJinaOsobaSpecified {
            get {
                return this.urazJinaOsobaFieldSpecified;
            }
            set {
                this.urazJinaOsobaFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public PriznakType AlkoholOmamneLatky {
            get {
                return this.alkoholOmamneLatkyField;
            }
            set {
                this.alkoholOmamneLatkyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AlkoholOmamneLatkySpecified {
            get {
                return this.alkoholOmamneLatkyFieldSpecified;
            }
            set {
                this.alkoholOmamneLatkyFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PracovniNeschopnostUkonceniType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PracovniNeschopnostZacatekType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public abstract class PracovniNeschopnostAbstractType {
        
        private System.DateTime datumVystaveniField;
        
        private System.DateTime datumNeschopenOdField;
        
        private string kodDiagnozyField;
        
        private LekarType lekarVystavilField;
        
        private UpresneniNeschopnostiType upresneniNeschopnostiField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVystaveni {
            get {
                return this.datumVystaveniField;
            }
            set {
                this.datumVystaveniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumNeschopenOd {
            get {
                return this.datumNeschopenOdField;
            }
            set {
                this.datumNeschopenOdField = value;
            }
        }
        
        /// <remarks/>
        public string KodDiagnozy {
            get {
                return this.kodDiagnozyField;
            }
            set {
                this.kodDiagnozyField = value;
            }
        }
        
        /// <remarks/>
        public LekarType LekarVystavil {
            get {
                return this.lekarVystavilField;
            }
            set {
                this.lekarVystavilField = value;
            }
        }
        
        /// <remarks/>
        public UpresneniNeschopnostiType UpresneniNeschopnosti {
            get {
                return this.upresneniNeschopnostiField;
            }
            set {
                this.upresneniNeschopnostiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PracovniNeschopnostUkonceniType : PracovniNeschopnostAbstractType {
        
        private System.DateTime datumVystaveniUkonceniField;
        
        private System.DateTime datumNeschopenDoField;
        
        private string kodKonecneDiagnozyField;
        
        private LekarType lekarRozhodlField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVystaveniUkonceni {
            get {
                return this.datumVystaveniUkonceniField;
            }
            set {
                this.datumVystaveniUkonceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumNeschopenDo {
            get {
                return this.datumNeschopenDoField;
            }
            set {
                this.datumNeschopenDoField = value;
            }
        }
        
        /// <remarks/>
        public string KodKonecneDiagnozy {
            get {
                return this.kodKonecneDiagnozyField;
            }
            set {
                this.kodKonecneDiagnozyField = value;
            }
        }
        
        /// <remarks/>
        public LekarType LekarRozhodl {
            get {
                return this.lekarRozhodlField;
            }
            set {
                this.lekarRozhodlField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PracovniNeschopnostZacatekType : PracovniNeschopnostAbstractType {
        
        private VychazkyType vychazkyField;
        
        /// <remarks/>
        public VychazkyType Vychazky {
            get {
                return this.vychazkyField;
            }
            set {
                this.vychazkyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class IdentifikaceZamestnaniType {
        
        private string idZamestnaniField;
        
        private string nazevField;
        
        private string variabilniSymbolField;
        
        private string profeseField;
        
        private AdresaDpnType adresaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string IdZamestnani {
            get {
                return this.idZamestnaniField;
            }
            set {
                this.idZamestnaniField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public string VariabilniSymbol {
            get {
                return this.variabilniSymbolField;
            }
            set {
                this.variabilniSymbolField = value;
            }
        }
        
        /// <remarks/>
        public string Profese {
            get {
                return this.profeseField;
            }
            set {
                this.profeseField = value;
            }
        }
        
        /// <remarks/>
        public AdresaDpnType Adresa {
            get {
                return this.adresaField;
            }
            set {
                this.adresaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZmenaMistaPobytuType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class AdresaDpnType {
        
        private string uliceField;
        
        private string cisloPopisneField;
        
        private string cisloOrientacniField;
        
        private string nazevObceField;
        
        private string dodatekField;
        
        private string postovniSmerovaciCisloField;
        
        private string kodStatuField;
        
        /// <remarks/>
        public string Ulice {
            get {
                return this.uliceField;
            }
            set {
                this.uliceField = value;
            }
        }
        
        /// <remarks/>
        public string CisloPopisne {
            get {
                return this.cisloPopisneField;
            }
            set {
                this.cisloPopisneField = value;
            }
        }
        
        /// <remarks/>
        public string CisloOrientacni {
            get {
                return this.cisloOrientacniField;
            }
            set {
                this.cisloOrientacniField = value;
            }
        }

        /// <remarks/>
        public string NazevObce {
            get {
                return this.nazevObceField;
            }
            set {
                this.nazevObceField = value;
            }
        }
        
        /// <remarks/>
        public string Dodatek {
            get {
                return this.dodatekField;
            }
            set {
                this.dodatekField = value;
            }
        }
        
        /// <remarks/>
        public string PostovniSmerovaciCislo {
            get {
                return this.postovniSmerovaciCisloField;
            }
            set {
                this.postovniSmerovaciCisloField = value;
            }
        }
        
        /// <remarks/>
        public string KodStatu {
            get {
                return this.kodStatuField;
            }
            set {
                this.kodStatuField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class ZmenaMistaPobytuType : AdresaDpnType {
        
        private System.DateTime platnostOdField;
        
        private bool platnostOdFieldSpecified;
        
        private System.DateTime platnostDoField;
        
        private bool platnostDoFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostOd {
            get {
                return this.platnostOdField;
            }
            set {
                this.platnostOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostOdSpecified {
            get {
                return this.platnostOdFieldSpecified;
            }
            set {
                this.platnostOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PlatnostDo {
            get {
                return this.platnostDoField;
            }
            set {
                this.platnostDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PlatnostDoSpecified {
            get {
                return this.platnostDoFieldSpecified;
            }
            set {
                this.platnostDoFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class KontaktType {
        
        private string telefonField;
        
        /// <remarks/>
        public string Telefon {
            get {
                return this.telefonField;
            }
            set {
                this.telefonField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PojistenecDpnType {
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private string titulField;
        
        private object itemField;
        
        private KontaktType kontaktField;
        
        /// <remarks/>
        public string Jmeno {
            get {
                return this.jmenoField;
            }
            set {
                this.jmenoField = value;
            }
        }
        
        /// <remarks/>
        public string Prijmeni {
            get {
                return this.prijmeniField;
            }
            set {
                this.prijmeniField = value;
            }
        }
        
        /// <remarks/>
        public string Titul {
            get {
                return this.titulField;
            }
            set {
                this.titulField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DatumNarozeni", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("RodneCislo", typeof(string))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public KontaktType Kontakt {
            get {
                return this.kontaktField;
            }
            set {
                this.kontaktField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZadostAbstractType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniZuspvyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniZpnpusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniZolusuType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniZolusouType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniHolType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniPtdpnType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniRdpn3Type))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniRdpn1Type))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public abstract class PodaniAbstractType {
        
        private string kodSSZField;
        
        private SpravcePojisteniType spravcePojisteniField;
        
        private string cisloRozhodnutiField;
        
        /// <remarks/>
        public string KodSSZ {
            get {
                return this.kodSSZField;
            }
            set {
                this.kodSSZField = value;
            }
        }
        
        /// <remarks/>
        public SpravcePojisteniType SpravcePojisteni {
            get {
                return this.spravcePojisteniField;
            }
            set {
                this.spravcePojisteniField = value;
            }
        }
        
        /// <remarks/>
        public string CisloRozhodnuti {
            get {
                return this.cisloRozhodnutiField;
            }
            set {
                this.cisloRozhodnutiField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniZuspvyType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniZpnpusType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniZolusuType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PodaniZolusouType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public abstract class ZadostAbstractType : PodaniAbstractType {
        
        private PojistenecDpnType pojistenecField;
        
        private LekarType lekarZazadalField;
        
        private System.DateTime datumVystaveniField;
        
        private string duvodZadostiField;
        
        private PrilohaZadostiType[] prilohaField;
        
        /// <remarks/>
        public PojistenecDpnType Pojistenec {
            get {
                return this.pojistenecField;
            }
            set {
                this.pojistenecField = value;
            }
        }
        
        /// <remarks/>
        public LekarType LekarZazadal {
            get {
                return this.lekarZazadalField;
            }
            set {
                this.lekarZazadalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVystaveni {
            get {
                return this.datumVystaveniField;
            }
            set {
                this.datumVystaveniField = value;
            }
        }
        
        /// <remarks/>
        public string DuvodZadosti {
            get {
                return this.duvodZadostiField;
            }
            set {
                this.duvodZadostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Priloha")]
        public PrilohaZadostiType[] Priloha {
            get {
                return this.prilohaField;
            }
            set {
                this.prilohaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PodaniZuspvyType : ZadostAbstractType {
        
        private System.DateTime datumVychazekOdField;
        
        private System.DateTime datumVychazekDoField;
        
        private bool datumVychazekDoFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVychazekOd {
            get {
                return this.datumVychazekOdField;
            }
            set {
                this.datumVychazekOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVychazekDo {
            get {
                return this.datumVychazekDoField;
            }
            set {
                this.datumVychazekDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumVychazekDoSpecified {
            get {
                return this.datumVychazekDoFieldSpecified;
            }
            set {
                this.datumVychazekDoFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PodaniZpnpusType : ZadostAbstractType {
        
        private System.DateTime datumPobytuOdField;
        
        private System.DateTime datumPobytuDoField;
        
        private bool datumPobytuDoFieldSpecified;
        
        private AdresaDpnZahrType adresaField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPobytuOd {
            get {
                return this.datumPobytuOdField;
            }
            set {
                this.datumPobytuOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumPobytuDo {
            get {
                return this.datumPobytuDoField;
            }
            set {
                this.datumPobytuDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumPobytuDoSpecified {
            get {
                return this.datumPobytuDoFieldSpecified;
            }
            set {
                this.datumPobytuDoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AdresaDpnZahrType Adresa {
            get {
                return this.adresaField;
            }
            set {
                this.adresaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PodaniZolusuType : ZadostAbstractType {
        
        private System.DateTime datumVystaveniKeDniField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumVystaveniKeDni {
            get {
                return this.datumVystaveniKeDniField;
            }
            set {
                this.datumVystaveniKeDniField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PodaniZolusouType : ZadostAbstractType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PodaniHolType : PodaniAbstractType {
        
        private PojistenecDpnType pojistenecField;
        
        private LekarType lekarVystavilField;
        
        private ZmenaMistaPobytuType zmenaMistaPobytuField;
        
        private ZmenaDiagnozyType zmenaDiagnozyField;
        
        private PoruseniLecebnehoRezimuType poruseniLecebnehoRezimuField;
        
        private PredaniDoPeceType predaniDoPeceField;
        
        private PrevzetiDoPeceType prevzetiDoPeceField;
        
        private ZmenaVychazekType zmenaVychazekField;
        
        private ZmenaHospitalizaceType zmenaHospitalizaceField;
        
        /// <remarks/>
        public PojistenecDpnType Pojistenec {
            get {
                return this.pojistenecField;
            }
            set {
                this.pojistenecField = value;
            }
        }
        
        /// <remarks/>
        public LekarType LekarVystavil {
            get {
                return this.lekarVystavilField;
            }
            set {
                this.lekarVystavilField = value;
            }
        }
        
        /// <remarks/>
        public ZmenaMistaPobytuType ZmenaMistaPobytu {
            get {
                return this.zmenaMistaPobytuField;
            }
            set {
                this.zmenaMistaPobytuField = value;
            }
        }
        
        /// <remarks/>
        public ZmenaDiagnozyType ZmenaDiagnozy {
            get {
                return this.zmenaDiagnozyField;
            }
            set {
                this.zmenaDiagnozyField = value;
            }
        }
        
        /// <remarks/>
        public PoruseniLecebnehoRezimuType PoruseniLecebnehoRezimu {
            get {
                return this.poruseniLecebnehoRezimuField;
            }
            set {
                this.poruseniLecebnehoRezimuField = value;
            }
        }
        
        /// <remarks/>
        public PredaniDoPeceType PredaniDoPece {
            get {
                return this.predaniDoPeceField;
            }
            set {
                this.predaniDoPeceField = value;
            }
        }
        
        /// <remarks/>
        public PrevzetiDoPeceType PrevzetiDoPece {
            get {
                return this.prevzetiDoPeceField;
            }
            set {
                this.prevzetiDoPeceField = value;
            }
        }
        
        /// <remarks/>
        public ZmenaVychazekType ZmenaVychazek {
            get {
                return this.zmenaVychazekField;
            }
            set {
                this.zmenaVychazekField = value;
            }
        }
        
        /// <remarks/>
        public ZmenaHospitalizaceType ZmenaHospitalizace {
            get {
                return this.zmenaHospitalizaceField;
            }
            set {
                this.zmenaHospitalizaceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PodaniPtdpnType : PodaniAbstractType {
        
        private PojistenecDpnType pojistenecField;
        
        private PracovniNeschopnostTrvaniType pracovniNeschopnostField;

        /// <remarks/>
        public PojistenecDpnType Pojistenec {
            get {
                return this.pojistenecField;
            }
            set {
                this.pojistenecField = value;
            }
        }
        
        /// <remarks/>
        public PracovniNeschopnostTrvaniType PracovniNeschopnost {
            get {
                return this.pracovniNeschopnostField;
            }
            set {
                this.pracovniNeschopnostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PodaniRdpn3Type : PodaniAbstractType {
        
        private PriznakType opravnePodaniField;
        
        private PojistenecDpnType pojistenecField;
        
        private AdresaDpnType adresaMistaPobytuField;
        
        private IdentifikaceZamestnaniType zamestnaniField;
        
        private PracovniNeschopnostUkonceniType pracovniNeschopnostField;
        
        /// <remarks/>
        public PriznakType OpravnePodani {
            get {
                return this.opravnePodaniField;
            }
            set {
                this.opravnePodaniField = value;
            }
        }
        
        /// <remarks/>
        public PojistenecDpnType Pojistenec {
            get {
                return this.pojistenecField;
            }
            set {
                this.pojistenecField = value;
            }
        }
        
        /// <remarks/>
        public AdresaDpnType AdresaMistaPobytu {
            get {
                return this.adresaMistaPobytuField;
            }
            set {
                this.adresaMistaPobytuField = value;
            }
        }
        
        /// <remarks/>
        public IdentifikaceZamestnaniType Zamestnani {
            get {
                return this.zamestnaniField;
            }
            set {
                this.zamestnaniField = value;
            }
        }
        
        /// <remarks/>
        public PracovniNeschopnostUkonceniType PracovniNeschopnost {
            get {
                return this.pracovniNeschopnostField;
            }
            set {
                this.pracovniNeschopnostField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PodaniRdpn1Type : PodaniAbstractType {
        
        private PriznakType opravnePodaniField;
        
        private PojistenecDpnType pojistenecField;
        
        private AdresaDpnType adresaMistaPobytuField;
        
        private IdentifikaceZamestnaniType zamestnaniField;
        
        private PracovniNeschopnostZacatekType pracovniNeschopnostField;
        
        /// <remarks/>
        public PriznakType OpravnePodani {
            get {
                return this.opravnePodaniField;
            }
            set {
                this.opravnePodaniField = value;
            }
        }
        
        /// <remarks/>
        public PojistenecDpnType Pojistenec {
            get {
                return this.pojistenecField;
            }
            set {
                this.pojistenecField = value;
            }
        }
        
        /// <remarks/>
        public AdresaDpnType AdresaMistaPobytu {
            get {
                return this.adresaMistaPobytuField;
            }
            set {
                this.adresaMistaPobytuField = value;
            }
        }
        
        /// <remarks/>
        public IdentifikaceZamestnaniType Zamestnani {
            get {
                return this.zamestnaniField;
            }
            set {
                this.zamestnaniField = value;
            }
        }
        
        /// <remarks/>
        public PracovniNeschopnostZacatekType PracovniNeschopnost {
            get {
                return this.pracovniNeschopnostField;
            }
            set {
                this.pracovniNeschopnostField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PodaniDpnSOType {
        
        private string idPodaniField;
        
        private System.DateTime datumDoruceniField;
        
        private PodaniAbstractType itemField;
        
        private SpravcePojisteniHistorieType[] predchoziSpravciPojisteniField;
        
        /// <remarks/>
        public string IdPodani {
            get {
                return this.idPodaniField;
            }
            set {
                this.idPodaniField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DatumDoruceni {
            get {
                return this.datumDoruceniField;
            }
            set {
                this.datumDoruceniField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PodaniHol", typeof(PodaniHolType))]
        [System.Xml.Serialization.XmlElementAttribute("PodaniPtdpn", typeof(PodaniPtdpnType))]
        [System.Xml.Serialization.XmlElementAttribute("PodaniRdpn1", typeof(PodaniRdpn1Type))]
        [System.Xml.Serialization.XmlElementAttribute("PodaniRdpn3", typeof(PodaniRdpn3Type))]
        [System.Xml.Serialization.XmlElementAttribute("PodaniZolusou", typeof(PodaniZolusouType))]
        [System.Xml.Serialization.XmlElementAttribute("PodaniZolusu", typeof(PodaniZolusuType))]
        [System.Xml.Serialization.XmlElementAttribute("PodaniZpnpus", typeof(PodaniZpnpusType))]
        [System.Xml.Serialization.XmlElementAttribute("PodaniZuspvy", typeof(PodaniZuspvyType))]
        public PodaniAbstractType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PredchoziSpravciPojisteni")]
        public SpravcePojisteniHistorieType[] PredchoziSpravciPojisteni {
            get {
                return this.predchoziSpravciPojisteniField;
            }
            set {
                this.predchoziSpravciPojisteniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class LekarType {
        
        private string icpeField;
        
        private string icoPzsField;
        
        private string nazevPzsField;
        
        private string jmenoLekareField;
        
        /// <remarks/>
        public string Icpe {
            get {
                return this.icpeField;
            }
            set {
                this.icpeField = value;
            }
        }
        
        /// <remarks/>
        public string IcoPzs {
            get {
                return this.icoPzsField;
            }
            set {
                this.icoPzsField = value;
            }
        }
        
        /// <remarks/>
        public string NazevPzs {
            get {
                return this.nazevPzsField;
            }
            set {
                this.nazevPzsField = value;
            }
        }
        
        /// <remarks/>
        public string JmenoLekare {
            get {
                return this.jmenoLekareField;
            }
            set {
                this.jmenoLekareField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class IntervalVychazekType {
        
        private string casOdField;
        
        private string casDoField;
        
        /// <remarks/>
        public string CasOd {
            get {
                return this.casOdField;
            }
            set {
                this.casOdField = value;
            }
        }
        
        /// <remarks/>
        public string CasDo {
            get {
                return this.casDoField;
            }
            set {
                this.casDoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PrilohaZadostiType {
        
        private DruhPrilohyType druhPrilohyField;
        
        private string nazevField;
        
        private PrilohaZadostiTypeSoubor souborField;
        
        /// <remarks/>
        public DruhPrilohyType DruhPrilohy {
            get {
                return this.druhPrilohyField;
            }
            set {
                this.druhPrilohyField = value;
            }
        }
        
        /// <remarks/>
        public string Nazev {
            get {
                return this.nazevField;
            }
            set {
                this.nazevField = value;
            }
        }
        
        /// <remarks/>
        public PrilohaZadostiTypeSoubor Soubor {
            get {
                return this.souborField;
            }
            set {
                this.souborField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PrilohaZadostiTypeSoubor {
        
        private string mimeTypField;
        
        private string nazevSouboruField;
        
        private byte[] valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string mimeTyp {
            get {
                return this.mimeTypField;
            }
            set {
                this.mimeTypField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string nazevSouboru {
            get {
                return this.nazevSouboruField;
            }
            set {
                this.nazevSouboruField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="base64Binary")]
        public byte[] Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class AdresaDpnZahrType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class ZmenaDiagnozyType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PoruseniLecebnehoRezimuType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PredaniDoPeceType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class PrevzetiDoPeceType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class ZmenaVychazekType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class ZmenaHospitalizaceType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class SpravcePojisteniHistorieType {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public enum PriznakType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public enum KodDruhuNemociType {
        
        /// <remarks/>
        URZ,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public enum SpravcePojisteniType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("103")]
        Item103,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public enum DruhPrilohyType {
        
        /// <remarks/>
        LEKARSKA_ZPRAVA,
    }
}
