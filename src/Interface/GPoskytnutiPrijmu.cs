using System;

namespace Telvovio.Ehpn.Interface
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "cz.mpsv.sehravaniPrijmu")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "cz.mpsv.sehravaniPrijmu", IsNullable = false)]
    public class PoskytnutiPrijmuRequest
    {

        private string uUIDField;

        private string cisloJednaciField;

        private System.Nullable<bool> bylZamestnancemField;

        private MesicniPrijemDTOTyp[] prijmyField;

        private PoskytnutiPrijmuRequestZamestnanec zamestnanecField;

        public PoskytnutiPrijmuRequest()
        {
            this.bylZamestnancemField = false;
        }

        /// <remarks/>
        public string UUID
        {
            get
            {
                return this.uUIDField;
            }
            set
            {
                this.uUIDField = value;
            }
        }

        /// <remarks/>
        public string cisloJednaci
        {
            get
            {
                return this.cisloJednaciField;
            }
            set
            {
                this.cisloJednaciField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<bool> bylZamestnancem
        {
            get
            {
                return this.bylZamestnancemField;
            }
            set
            {
                this.bylZamestnancemField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MesicniPrijemDTO", IsNullable = false)]
        public MesicniPrijemDTOTyp[] prijmy
        {
            get
            {
                return this.prijmyField;
            }
            set
            {
                this.prijmyField = value;
            }
        }

        /// <remarks/>
        public PoskytnutiPrijmuRequestZamestnanec zamestnanec
        {
            get
            {
                return this.zamestnanecField;
            }
            set
            {
                this.zamestnanecField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "cz.mpsv.sehravaniPrijmu")]
    public class MesicniPrijemDTOTyp
    {

        private string mesicField;

        private string rokField;

        private System.Nullable<System.DateTime> prijemOdField;

        private bool prijemOdFieldSpecified;

        private System.Nullable<System.DateTime> prijemDoField;

        private bool prijemDoFieldSpecified;

        private decimal vysePrijmuKodA1Field;

        private string vysePrijmuKodA1MenaField;

        private decimal vysePrijmuKodABField;

        private string vysePrijmuKodABMenaField;

        public MesicniPrijemDTOTyp()
        {
            this.vysePrijmuKodA1Field = System.Convert.ToDecimal("0", System.Globalization.CultureInfo.InvariantCulture);
            this.vysePrijmuKodA1MenaField = "CZK";
            this.vysePrijmuKodABField = System.Convert.ToDecimal("0", System.Globalization.CultureInfo.InvariantCulture);
            this.vysePrijmuKodABMenaField = "CZK";
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string mesic
        {
            get
            {
                return this.mesicField;
            }
            set
            {
                this.mesicField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string rok
        {
            get
            {
                return this.rokField;
            }
            set
            {
                this.rokField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> prijemOd
        {
            get
            {
                return this.prijemOdField;
            }
            set
            {
                this.prijemOdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prijemOdSpecified
        {
            get
            {
                return this.prijemOdFieldSpecified;
            }
            set
            {
                this.prijemOdFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date", IsNullable = true)]
        public System.Nullable<System.DateTime> prijemDo
        {
            get
            {
                return this.prijemDoField;
            }
            set
            {
                this.prijemDoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool prijemDoSpecified
        {
            get
            {
                return this.prijemDoFieldSpecified;
            }
            set
            {
                this.prijemDoFieldSpecified = value;
            }
        }

        /// <remarks/>
        public decimal vysePrijmuKodA1
        {
            get
            {
                return this.vysePrijmuKodA1Field;
            }
            set
            {
                this.vysePrijmuKodA1Field = value;
            }
        }

        /// <remarks/>
        public string vysePrijmuKodA1Mena
        {
            get
            {
                return this.vysePrijmuKodA1MenaField;
            }
            set
            {
                this.vysePrijmuKodA1MenaField = value;
            }
        }

        /// <remarks/>
        public decimal vysePrijmuKodAB
        {
            get
            {
                return this.vysePrijmuKodABField;
            }
            set
            {
                this.vysePrijmuKodABField = value;
            }
        }

        /// <remarks/>
        public string vysePrijmuKodABMena
        {
            get
            {
                return this.vysePrijmuKodABMenaField;
            }
            set
            {
                this.vysePrijmuKodABMenaField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "cz.mpsv.sehravaniPrijmu")]
    public class PoskytnutiPrijmuRequestZamestnanec
    {

        private string rodneCisloField;

        private string jmenoField;

        private string prijmeniField;

        private System.DateTime datumNarozeniField;

        private string ikMPSVField;

        /// <remarks/>
        public string rodneCislo
        {
            get
            {
                return this.rodneCisloField;
            }
            set
            {
                this.rodneCisloField = value;
            }
        }

        /// <remarks/>
        public string jmeno
        {
            get
            {
                return this.jmenoField;
            }
            set
            {
                this.jmenoField = value;
            }
        }

        /// <remarks/>
        public string prijmeni
        {
            get
            {
                return this.prijmeniField;
            }
            set
            {
                this.prijmeniField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime datumNarozeni
        {
            get
            {
                return this.datumNarozeniField;
            }
            set
            {
                this.datumNarozeniField = value;
            }
        }

        /// <remarks/>
        public string ikMPSV
        {
            get
            {
                return this.ikMPSVField;
            }
            set
            {
                this.ikMPSVField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "cz.mpsv.sehravaniPrijmu")]
    [System.Xml.Serialization.XmlRootAttribute("PoskytnutiPrijmuResponse", Namespace = "cz.mpsv.sehravaniPrijmu", IsNullable = false)]
    public class PoskytnutiPrijmuResponse
    {

        private string statusField;

        private string uUIDField;

        private string[] chybyField;

        /// <remarks/>
        public string status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        /// <remarks/>
        public string UUID
        {
            get
            {
                return this.uUIDField;
            }
            set
            {
                this.uUIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("chyba", IsNullable = false)]
        public string[] chyby
        {
            get
            {
                return this.chybyField;
            }
            set
            {
                this.chybyField = value;
            }
        }
    }
}
