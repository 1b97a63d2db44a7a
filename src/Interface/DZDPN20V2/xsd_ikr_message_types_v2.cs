namespace Telvovio.Ehpn.Interface.DZDPN20V2
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
    [System.Xml.Serialization.XmlRootAttribute("VznikDpnOznam", Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2", IsNullable=false)]
    public class VznikDpnOznamV2Type : NotifikaceAbstractV2Type {
        
        private ZamestnanecInfoBezRcType zamestnanecField;
        
        private ZamestnaniInfoType zamestnaniField;
        
        private System.DateTime datumNeschopenOdField;
        
        /// <remarks/>
        public ZamestnanecInfoBezRcType Zamestnanec {
            get {
                return this.zamestnanecField;
            }
            set {
                this.zamestnanecField = value;
            }
        }
        
        /// <remarks/>
        public ZamestnaniInfoType Zamestnani {
            get {
                return this.zamestnaniField;
            }
            set {
                this.zamestnaniField = value;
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZamestnanecInfoSRcType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class ZamestnanecInfoBezRcType {
        
        private string jmenoField;
        
        private string prijmeniField;
        
        private System.DateTime datumNarozeniField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumNarozeni {
            get {
                return this.datumNarozeniField;
            }
            set {
                this.datumNarozeniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
    public class AdresaDpnV2Type {
        
        private string uliceField;
        
        private string cisloPopisneField;
        
        private string cisloOrientacniField;
        
        private string nazevObceField;
        
        private string dodatekField;
        
        private string postovniSmerovaciCisloField;
        
        private string kodStatuField;
        
        private System.DateTime datumAdresaOdField;
        
        private bool datumAdresaOdFieldSpecified;
        
        private System.DateTime datumAdresaDoField;
        
        private bool datumAdresaDoFieldSpecified;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumAdresaOd {
            get {
                return this.datumAdresaOdField;
            }
            set {
                this.datumAdresaOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumAdresaOdSpecified {
            get {
                return this.datumAdresaOdFieldSpecified;
            }
            set {
                this.datumAdresaOdFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumAdresaDo {
            get {
                return this.datumAdresaDoField;
            }
            set {
                this.datumAdresaDoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumAdresaDoSpecified {
            get {
                return this.datumAdresaDoFieldSpecified;
            }
            set {
                this.datumAdresaDoFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class UpresneniNeschopnostiInfoType {
        
        private KodDruhuNemociType kodDruhuNemociField;
        
        private bool kodDruhuNemociFieldSpecified;
        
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool KodDruhuNemociSpecified {
            get {
                return this.kodDruhuNemociFieldSpecified;
            }
            set {
                this.kodDruhuNemociFieldSpecified = value;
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class AdresaIcpeType {
        
        private string uliceField;
        
        private string cisloPopisneField;
        
        private string cisloOrientacniField;
        
        private string nazevObceField;
        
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class OsetrujiciLekarType {
        
        private string nazevPzsField;
        
        private string jmenoLekareField;
        
        private AdresaIcpeType adresaIcpeField;
        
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
        
        /// <remarks/>
        public AdresaIcpeType AdresaIcpe {
            get {
                return this.adresaIcpeField;
            }
            set {
                this.adresaIcpeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
    public abstract class NotifikaceAbstractV2Type {
        
        private string idNotifikaceField;
        
        /// <remarks/>
        public string IdNotifikace {
            get {
                return this.idNotifikaceField;
            }
            set {
                this.idNotifikaceField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
    [System.Xml.Serialization.XmlRootAttribute("VznikDpnInfo", Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2", IsNullable=false)]
    public class VznikDpnInfoV2Type : NotifikaceAbstractV2Type {
        
        private string cisloRozhodnutiField;
        
        private ZamestnanecInfoSRcType zamestnanecField;
        
        private ZamestnaniInfoType zamestnaniField;
        
        private System.DateTime datumNeschopenOdField;
        
        private AdresaDpnV2Type[] adresaMistaPobytuField;
        
        private OsetrujiciLekarType lekarVystavilField;
        
        private UpresneniNeschopnostiInfoType upresneniNeschopnostiField;
        
        private VychazkyType[] vychazkyField;
        
        /// <remarks/>
        public string CisloRozhodnuti {
            get {
                return this.cisloRozhodnutiField;
            }
            set {
                this.cisloRozhodnutiField = value;
            }
        }
        
        /// <remarks/>
        public ZamestnanecInfoSRcType Zamestnanec {
            get {
                return this.zamestnanecField;
            }
            set {
                this.zamestnanecField = value;
            }
        }
        
        /// <remarks/>
        public ZamestnaniInfoType Zamestnani {
            get {
                return this.zamestnaniField;
            }
            set {
                this.zamestnaniField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("AdresaMistaPobytu")]
        public AdresaDpnV2Type[] AdresaMistaPobytu {
            get {
                return this.adresaMistaPobytuField;
            }
            set {
                this.adresaMistaPobytuField = value;
            }
        }
        
        /// <remarks/>
        public OsetrujiciLekarType LekarVystavil {
            get {
                return this.lekarVystavilField;
            }
            set {
                this.lekarVystavilField = value;
            }
        }
        
        /// <remarks/>
        public UpresneniNeschopnostiInfoType UpresneniNeschopnosti {
            get {
                return this.upresneniNeschopnostiField;
            }
            set {
                this.upresneniNeschopnostiField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Vychazky")]
        public VychazkyType[] Vychazky {
            get {
                return this.vychazkyField;
            }
            set {
                this.vychazkyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
    [System.Xml.Serialization.XmlRootAttribute("TrvaniDpnInfo", Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2", IsNullable=false)]
    public class TrvaniDpnInfoV2Type : NotifikaceAbstractV2Type {
        
        private string cisloRozhodnutiField;
        
        private ZamestnanecInfoSRcType zamestnanecField;
        
        private ZamestnaniInfoType zamestnaniField;
        
        private System.DateTime datumNeschopenOdField;
        
        private System.DateTime datumVystaveniKeDniField;
        
        private OsetrujiciLekarType lekarPotvrdilField;
        
        /// <remarks/>
        public string CisloRozhodnuti {
            get {
                return this.cisloRozhodnutiField;
            }
            set {
                this.cisloRozhodnutiField = value;
            }
        }
        
        /// <remarks/>
        public ZamestnanecInfoSRcType Zamestnanec {
            get {
                return this.zamestnanecField;
            }
            set {
                this.zamestnanecField = value;
            }
        }
        
        /// <remarks/>
        public ZamestnaniInfoType Zamestnani {
            get {
                return this.zamestnaniField;
            }
            set {
                this.zamestnaniField = value;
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
        public OsetrujiciLekarType LekarPotvrdil {
            get {
                return this.lekarPotvrdilField;
            }
            set {
                this.lekarPotvrdilField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
    [System.Xml.Serialization.XmlRootAttribute("UkonceniDpnInfo", Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2", IsNullable=false)]
    public class UkonceniDpnInfoV2Type : NotifikaceAbstractV2Type {
        
        private ZamestnanecInfoSRcType zamestnanecField;
        
        private ZamestnaniInfoType zamestnaniField;
        
        /// <remarks/>
        public ZamestnanecInfoSRcType Zamestnanec {
            get {
                return this.zamestnanecField;
            }
            set {
                this.zamestnanecField = value;
            }
        }
        
        /// <remarks/>
        public ZamestnaniInfoType Zamestnani {
            get {
                return this.zamestnaniField;
            }
            set {
                this.zamestnaniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
    [System.Xml.Serialization.XmlRootAttribute("ZmenaDpnInfo", Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2", IsNullable=false)]
    public class ZmenaDpnInfoV2Type : NotifikaceAbstractV2Type {
        
        private ZamestnanecInfoSRcType zamestnanecField;
        
        private ZamestnaniInfoType zamestnaniField;
        
        /// <remarks/>
        public ZamestnanecInfoSRcType Zamestnanec {
            get {
                return this.zamestnanecField;
            }
            set {
                this.zamestnanecField = value;
            }
        }
        
        /// <remarks/>
        public ZamestnaniInfoType Zamestnani {
            get {
                return this.zamestnaniField;
            }
            set {
                this.zamestnaniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
    [System.Xml.Serialization.XmlRootAttribute("StornoDpnInfo", Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2", IsNullable=false)]
    public class StornoDpnInfoV2Type : NotifikaceAbstractV2Type {
        
        private ZamestnanecInfoSRcType zamestnanecField;
        
        private ZamestnaniInfoType zamestnaniField;
        
        /// <remarks/>
        public ZamestnanecInfoSRcType Zamestnanec {
            get {
                return this.zamestnanecField;
            }
            set {
                this.zamestnanecField = value;
            }
        }
        
        /// <remarks/>
        public ZamestnaniInfoType Zamestnani {
            get {
                return this.zamestnaniField;
            }
            set {
                this.zamestnaniField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class ZamestnanecInfoSRcType : ZamestnanecInfoBezRcType {
        
        private string rodneCisloField;
        
        /// <remarks/>
        public string RodneCislo {
            get {
                return this.rodneCisloField;
            }
            set {
                this.rodneCisloField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public class ZamestnaniInfoType {
        
        private string nazevZamestnavateleField;
        
        private string variabilniSymbolField;
        
        private string nazevDruhuCinnostiField;
        
        /// <remarks/>
        public string NazevZamestnavatele {
            get {
                return this.nazevZamestnavateleField;
            }
            set {
                this.nazevZamestnavateleField = value;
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
        public string NazevDruhuCinnosti {
            get {
                return this.nazevDruhuCinnostiField;
            }
            set {
                this.nazevDruhuCinnostiField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public enum PriznakType {
        
        /// <remarks/>
        A,
        
        /// <remarks/>
        N,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public enum KodDruhuNemociType {
        
        /// <remarks/>
        URZ,
    }
}
