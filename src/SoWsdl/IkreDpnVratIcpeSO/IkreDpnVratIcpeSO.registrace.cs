namespace Telvovio.Ehpn.SoWsdl.IkreDpnVratIcpeSO {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")]
    public partial class RegistraceIcpeVystupType {
        
        private string icpeField;
        
        private string icoPzsField;
        
        private string iczPzsField;
        
        private string nazevRegistraceField;
        
        private string jmenoLekareField;
        
        private string kodSSZField;
        
        private System.DateTime datumRegistraceField;
        
        private System.DateTime datumUkonceniRegistraceField;
        
        private bool datumUkonceniRegistraceFieldSpecified;
        
        private AdresaDpnType adresaField;
        
        private string[] telefonniKontaktField;
        
        private string[] emailovyKontaktField;
        
        private string[] odbornostiField;
        
        private bool hlavniIcpeField;
        
        private bool hlavniIcpeFieldSpecified;

        public string Icpe {
            get {
                return this.icpeField;
            }
            set {
                this.icpeField = value;
            }
        }
        
        public string IcoPzs {
            get {
                return this.icoPzsField;
            }
            set {
                this.icoPzsField = value;
            }
        }
        
        public string IczPzs {
            get {
                return this.iczPzsField;
            }
            set {
                this.iczPzsField = value;
            }
        }
        
        public string NazevRegistrace {
            get {
                return this.nazevRegistraceField;
            }
            set {
                this.nazevRegistraceField = value;
            }
        }
        
        public string JmenoLekare {
            get {
                return this.jmenoLekareField;
            }
            set {
                this.jmenoLekareField = value;
            }
        }
        
        public string KodSSZ {
            get {
                return this.kodSSZField;
            }
            set {
                this.kodSSZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumRegistrace {
            get {
                return this.datumRegistraceField;
            }
            set {
                this.datumRegistraceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DatumUkonceniRegistrace {
            get {
                return this.datumUkonceniRegistraceField;
            }
            set {
                this.datumUkonceniRegistraceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DatumUkonceniRegistraceSpecified {
            get {
                return this.datumUkonceniRegistraceFieldSpecified;
            }
            set {
                this.datumUkonceniRegistraceFieldSpecified = value;
            }
        }
        
        public AdresaDpnType Adresa {
            get {
                return this.adresaField;
            }
            set {
                this.adresaField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Telefon", IsNullable=false)]
        public string[] TelefonniKontakt {
            get {
                return this.telefonniKontaktField;
            }
            set {
                this.telefonniKontaktField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Email", IsNullable=false)]
        public string[] EmailovyKontakt {
            get {
                return this.emailovyKontaktField;
            }
            set {
                this.emailovyKontaktField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("TypOdbornosti", IsNullable=false)]
        public string[] Odbornosti {
            get {
                return this.odbornostiField;
            }
            set {
                this.odbornostiField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool hlavniIcpe {
            get {
                return this.hlavniIcpeField;
            }
            set {
                this.hlavniIcpeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hlavniIcpeSpecified {
            get {
                return this.hlavniIcpeFieldSpecified;
            }
            set {
                this.hlavniIcpeFieldSpecified = value;
            }
        }
    }
}
