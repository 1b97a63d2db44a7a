namespace Telvovio.Ehpn.Interface.DZDPN20V2
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/nem/DZDPN20-V2")]
    [System.Xml.Serialization.XmlRootAttribute("DZDPN", Namespace="http://schemas.cssz.cz/nem/DZDPN20-V2", IsNullable=false)]
    public class DzdpnType {
        
        private ZamestnavatelType zamestnavatelField;
        
        private IntervalNotifikaciType intervalNotifikaciField;
        
        private byte[] sifrovaciCertifikatField;
        
        private string verzeField;
        
        /// <remarks/>
        public ZamestnavatelType Zamestnavatel {
            get {
                return this.zamestnavatelField;
            }
            set {
                this.zamestnavatelField = value;
            }
        }
        
        /// <remarks/>
        public IntervalNotifikaciType IntervalNotifikaci {
            get {
                return this.intervalNotifikaciField;
            }
            set {
                this.intervalNotifikaciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] SifrovaciCertifikat {
            get {
                return this.sifrovaciCertifikatField;
            }
            set {
                this.sifrovaciCertifikatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verze {
            get {
                return this.verzeField;
            }
            set {
                this.verzeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/nem/DZDPN20-V2")]
    [System.Xml.Serialization.XmlRootAttribute("DZDPNOdpoved", Namespace="http://schemas.cssz.cz/nem/DZDPN20-V2", IsNullable=false)]
    public class DzdpnOdpovedType {
        
        private ZamestnavatelType zamestnavatelField;
        
        private IntervalNotifikaciType intervalNotifikaciField;
        
        private NotifikaceAbstractV2Type[] notifikaceField;
        
        private string verzeField;
        
        /// <remarks/>
        public ZamestnavatelType Zamestnavatel {
            get {
                return this.zamestnavatelField;
            }
            set {
                this.zamestnavatelField = value;
            }
        }
        
        /// <remarks/>
        public IntervalNotifikaciType IntervalNotifikaci {
            get {
                return this.intervalNotifikaciField;
            }
            set {
                this.intervalNotifikaciField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StornoDpnInfo", typeof(StornoDpnInfoV2Type), Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
        [System.Xml.Serialization.XmlElementAttribute("TrvaniDpnInfo", typeof(TrvaniDpnInfoV2Type), Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
        [System.Xml.Serialization.XmlElementAttribute("UkonceniDpnInfo", typeof(UkonceniDpnInfoV2Type), Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
        [System.Xml.Serialization.XmlElementAttribute("VznikDpnInfo", typeof(VznikDpnInfoV2Type), Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
        [System.Xml.Serialization.XmlElementAttribute("ZmenaDpnInfo", typeof(ZmenaDpnInfoV2Type), Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2")]
        public NotifikaceAbstractV2Type[] Notifikace {
            get {
                return this.notifikaceField;
            }
            set {
                this.notifikaceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string verze {
            get {
                return this.verzeField;
            }
            set {
                this.verzeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/nem/DZDPN20-V2")]
    public class ZamestnavatelType {
        
        private string vSField;
        
        /// <remarks/>
        public string VS {
            get {
                return this.vSField;
            }
            set {
                this.vSField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.cssz.cz/nem/DZDPN20-V2")]
    public class IntervalNotifikaciType {
        
        private System.DateTime datumOdField;
        
        private System.DateTime datumDoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumOd {
            get {
                return this.datumOdField;
            }
            set {
                this.datumOdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumDo {
            get {
                return this.datumDoField;
            }
            set {
                this.datumDoField = value;
            }
        }
    }
}
