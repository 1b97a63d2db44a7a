using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.Ehpn.Interface.DZDPN20V2;
using Telvovio.Ehpn.Interface.Logic;
using Telvovio.General;
using System.Collections.Generic;
namespace Telvovio.Ehpn.Interface
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class MessageTypeHeader
    {

        private string signatureField;

        private MessageTypeHeaderVendor vendorField;

        public string Signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }

        public MessageTypeHeaderVendor Vendor
        {
            get { return this.vendorField; }
            set { this.vendorField = value; }
        }
    }

    

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class MessageTypeHeaderVendor
    {

        private string productNameField;

        private string versionField;

        [XmlAttribute]
        public string productName
        {
            get { return this.productNameField; }
            set { this.productNameField = value; }
        }

        [XmlAttribute]
        public string version
        {
            get { return this.versionField; }
            set { this.versionField = value; }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class MessageTypeBody
    {

        private string encryptedField;

        private string contentEncodingField;

        private string valueField;

        [XmlAttribute]
        public string encrypted
        {
            get { return this.encryptedField; }
            set { this.encryptedField = value; }
        }

        [XmlAttribute]
        public string contentEncoding
        {
            get { return this.contentEncodingField; }
            set { this.contentEncodingField = value; }
        }

        [XmlText]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class BodyType
    {

        private MessageType messageField;

        public MessageType Message
        {
            get { return this.messageField; }
            set { this.messageField = value; }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class ChannelType
    {

        private string uRIField;

        private string productField;

        private string versionField;

        public string URI
        {
            get
            {
                return this.uRIField;
            }
            set
            {
                this.uRIField = value;
            }
        }

        public string Product
        {
            get
            {
                return this.productField;
            }
            set
            {
                this.productField = value;
            }
        }

        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class ChannelRoutingType
    {

        private ChannelType channelField;

        public ChannelType Channel
        {
            get { return this.channelField; }
            set { this.channelField = value; }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class GatewayValidationType
    {

        private string processedField;

        private string resultField;

        public string Processed
        {
            get
            {
                return this.processedField;
            }
            set
            {
                this.processedField = value;
            }
        }

        public string Result
        {
            get
            {
                return this.resultField;
            }
            set
            {
                this.resultField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class KeyType
    {

        private string typeField;

        private string valueField;

        [XmlAttribute]
        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        [XmlText]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class KeysType
    {

        private KeyType keyField;

        public KeyType Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class GovTalkDetailsType
    {

        private KeysType keysField;

        private GatewayValidationType gatewayValidationField;

        private ChannelRoutingType channelRoutingField;

        public KeysType Keys
        {
            get
            {
                return this.keysField;
            }
            set
            {
                this.keysField = value;
            }
        }

        public GatewayValidationType GatewayValidation
        {
            get
            {
                return this.gatewayValidationField;
            }
            set
            {
                this.gatewayValidationField = value;
            }
        }

        public ChannelRoutingType ChannelRouting
        {
            get
            {
                return this.channelRoutingField;
            }
            set
            {
                this.channelRoutingField = value;
            }
        }
    }


    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class SenderDetailsType
    {

        private string x509CertificateField;

        private string emailAddressField;
        public string X509Certificate
        {
            get
            {
                return this.x509CertificateField;
            }
            set
            {
                this.x509CertificateField = value;
            }
        }


        public string EmailAddress
        {
            get
            {
                return this.emailAddressField;
            }
            set
            {
                this.emailAddressField = value;
            }
        }

    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    [XmlRoot(Namespace = "http://www.govtalk.gov.uk/CM/envelope", IsNullable = false)]
    public class GovTalkMessage
    {

        private string envelopeVersionField;

        private HeaderType headerField;

        private GovTalkDetailsType govTalkDetailsField;

        private BodyType bodyField;

        public string EnvelopeVersion
        {
            get { return this.envelopeVersionField; }
            set { this.envelopeVersionField = value; }
        }

        public HeaderType Header
        {
            get { return this.headerField; }
            set { this.headerField = value; }
        }

        public GovTalkDetailsType GovTalkDetails
        {
            get { return this.govTalkDetailsField; }
            set { this.govTalkDetailsField = value; }
        }

        public BodyType Body
        {
            get { return this.bodyField; }
            set { this.bodyField = value; }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class HeaderType
    {

        private MessageDetailsType messageDetailsField;

        private SenderDetailsType senderDetailsField;

        public MessageDetailsType MessageDetails
        {
            get { return this.messageDetailsField; }
            set { this.messageDetailsField = value; }
        }

        public SenderDetailsType SenderDetails
        {
            get { return this.senderDetailsField; }
            set { this.senderDetailsField = value; }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class MessageDetailsType
    {

        private string classField;

        private string qualifierField;

        public string Class
        {
            get { return this.classField; }
            set { this.classField = value; }
        }

        public string Qualifier
        {
            get { return this.qualifierField; }
            set { this.qualifierField = value; }
        }
    }

    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.govtalk.gov.uk/CM/envelope")]
    public class MessageType
    {

        private string eTypeField;

        private string versionField;

        private MessageTypeHeader headerField;

        private MessageTypeBody bodyField;

        [XmlAttribute]
        public string eType
        {
            get { return this.eTypeField; }
            set { this.eTypeField = value; }
        }

        [XmlAttribute]
        public string version
        {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        public MessageTypeHeader Header
        {
            get { return this.headerField; }
            set { this.headerField = value; }
        }

        public MessageTypeBody Body
        {
            get { return this.bodyField; }
            set { this.bodyField = value; }
        }
    }

    /// <summary>
    /// Statický utilita pro XMLka
    /// </summary>
    public class GEhpnDZDPNCommonV2 : IGObject
    {
        // ReSharper disable once InconsistentNaming
        private const string c_sDefNS = "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2";
        // ReSharper disable once InconsistentNaming
        private const string c_sDefNS_DZDPN = "http://schemas.cssz.cz/nem/DZDPN20-V2";


        /// <summary>
        /// Pokusí se deserializovat Xml na jeden z podporovaných štruktur DZDPNV2 notifikací
        /// </summary>
        /// <param name="xmlobsah"></param>
        /// <param name="typseg"></param>
        /// <returns></returns>
        public static NotifikaceAbstractV2Type ZkusZjistitTypDzdpnNotifikace(string xmlobsah, out GRpnctsnEnum typseg)
        {
            typseg = GRpnctsnEnum.Neurceno;
            VznikDpnOznamV2Type vodpn = null;
            VznikDpnInfoV2Type vzdpn = null;
            TrvaniDpnInfoV2Type trdpn = null;
            UkonceniDpnInfoV2Type ukdpn = null;
            ZmenaDpnInfoV2Type zmdpn = null;
            StornoDpnInfoV2Type stdpn = null;

            try { vodpn = (VznikDpnOznamV2Type)oDeserializeEnvelopeFile(xmlobsah, "VznikDpnOznam", typeof(VznikDpnOznamV2Type)); }
            catch
            {
                try { vzdpn = (VznikDpnInfoV2Type)oDeserializeEnvelopeFile(xmlobsah, "VznikDpnInfo", typeof(VznikDpnInfoV2Type)); }
                catch
                {
                    try { trdpn = (TrvaniDpnInfoV2Type)oDeserializeEnvelopeFile(xmlobsah, "TrvaniDpnInfo", typeof(TrvaniDpnInfoV2Type)); }
                    catch
                    {
                        try { ukdpn = (UkonceniDpnInfoV2Type)oDeserializeEnvelopeFile(xmlobsah, "UkonceniDpnInfo", typeof(UkonceniDpnInfoV2Type)); }
                        catch
                        {
                            try { zmdpn = (ZmenaDpnInfoV2Type)oDeserializeEnvelopeFile(xmlobsah, "ZmenaDpnInfo", typeof(ZmenaDpnInfoV2Type)); }
                            catch
                            {
                                try { stdpn = (StornoDpnInfoV2Type)oDeserializeEnvelopeFile(xmlobsah, "StornoDpnInfo", typeof(StornoDpnInfoV2Type)); }
                                catch
                                {
                                    // nezdařilo se deserializovat ani jeden z podporovaných typů
                                    return null;
                                }
                            }
                        }
                    }
                }
            }

            if (vodpn != null)
            {
                typseg = GRpnctsnEnum.VznikDPNOznam;
                return vodpn;
            }
            if (vzdpn != null)
            {
                typseg = GRpnctsnEnum.VznikDpnInfo;
                return vzdpn;
            }
            if (trdpn != null)
            {
                typseg = GRpnctsnEnum.TrvaniDpnInfo;
                return trdpn;
            }
            if (ukdpn != null)
            {
                typseg = GRpnctsnEnum.UkonceniDpnInfo;
                return ukdpn;
            }
            if (zmdpn != null)
            {
                typseg = GRpnctsnEnum.ZmenaDpnInfo;
                return zmdpn;
            }
            if (stdpn != null)
            {
                typseg = GRpnctsnEnum.StornoDpnInfo;
                return stdpn;
            }

            return null;
        }

        /// <summary>
        /// Deserializuje XML získaný kompletně ze souboru
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="rootatr"></param>
        /// <param name="intype"></param>
        /// <returns></returns>
        public static Object oDeserializeEnvelopeFile(string xml, string rootatr, Type intype)
        {
            return oDeserializeEnvelope(xml, rootatr, intype, c_sDefNS);
        }

        /// <summary>
        /// Deserializuje XML získaný  ze systému
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="rootatr"></param>
        /// <param name="intype"></param>
        /// <returns></returns>
        public static Object oDeserializeEnvelopeMessage(string xml, string rootatr, Type intype)
        {
            return oDeserializeEnvelope(xml, rootatr, intype, c_sDefNS_DZDPN);
        }

        /// <summary>
        /// Deserializace XML (xml_ obálky) do schránek (interní datové struktury)
        /// </summary>
        private static Object oDeserializeEnvelope(string xml, string rootatr, Type intype, string _ns)
        {
            StringReader sr = new StringReader(xml);
            XmlSerializer xmlspecific = GSerializerFactory.GetXmlSerializer(intype, rootatr, _ns);
            return xmlspecific.Deserialize(sr);
        }

        /// <summary>
        ///  Serializace interních struktur do xml_ obálky (jako obsah souboru)
        /// </summary>
        public static string SerializeEnvelopeFile(object env, string rootatr)
        {
            return SerializeEnvelope(env, rootatr, c_sDefNS);
        }

        /// <summary>
        /// Serializace interních struktur do xml_ obálky (zpráva SOZV)
        /// </summary>
        /// <param name="env"></param>
        /// <param name="rootatr"></param>
        /// <returns></returns>
        public static string SerializeEnvelopeMessage(object env, string rootatr)
        {
            return SerializeEnvelope(env, rootatr, c_sDefNS_DZDPN);
        }
        /// <summary>
        /// Rozpozná typ přijaté notifikace
        /// </summary>
        /// <param name="seg"></param>
        /// <returns></returns>
        public static GRpnctsnEnum _zjistiTypSeg(object seg)
        {
            if (seg is VznikDpnInfoV2Type)
                return GRpnctsnEnum.VznikDpnInfo;
            if (seg is TrvaniDpnInfoV2Type)
                return GRpnctsnEnum.TrvaniDpnInfo;
            if (seg is UkonceniDpnInfoV2Type)
                return GRpnctsnEnum.UkonceniDpnInfo;
            if (seg is StornoDpnInfoV2Type)
                return GRpnctsnEnum.StornoDpnInfo;
            if (seg is ZmenaDpnInfoV2Type)
                return GRpnctsnEnum.ZmenaDpnInfo;

            return GRpnctsnEnum.Neurceno;
        }

        /// <summary>
        /// Získá informace z notifikace o Zaměstnani (mohou se lišit jak jsou komplikované v lišty struktur DZDPNu)
        /// </summary>
        /// <param name="podani"></param>
        /// <returns></returns>
        public static ZamestnaniInfoType _dejZamestnani(object podani)
        {

            if (podani is VznikDpnInfoV2Type)
                return (podani as VznikDpnInfoV2Type).Zamestnani;
            if (podani is TrvaniDpnInfoV2Type)
                return (podani as TrvaniDpnInfoV2Type).Zamestnani;
            if (podani is UkonceniDpnInfoV2Type)
                return (podani as UkonceniDpnInfoV2Type).Zamestnani;
            if (podani is ZmenaDpnInfoV2Type)
                return (podani as ZmenaDpnInfoV2Type).Zamestnani;
            if (podani is StornoDpnInfoV2Type)
                return (podani as StornoDpnInfoV2Type).Zamestnani;

            return null;
        }
        /// <summary>
        /// Získá informace z notifikace o Zaměstnanci / zaměstnavateli
        /// </summary>
        /// <param name="podani"></param>
        /// <returns></returns>
        public static ZamestnanecInfoSRcType _dejZamestnanec(object podani)
        {

            if (podani is VznikDpnInfoV2Type)
                return (podani as VznikDpnInfoV2Type).Zamestnanec;
            if (podani is TrvaniDpnInfoV2Type)
                return (podani as TrvaniDpnInfoV2Type).Zamestnanec;
            if (podani is UkonceniDpnInfoV2Type)
                return (podani as UkonceniDpnInfoV2Type).Zamestnanec;
            if (podani is ZmenaDpnInfoV2Type)
                return (podani as ZmenaDpnInfoV2Type).Zamestnanec;
            if (podani is StornoDpnInfoV2Type)
                return (podani as StornoDpnInfoV2Type).Zamestnanec;

            return null;
        }
        /// <summary>
        ///  Serializace interních struktur do xml_ obálky (zpráva SOZV)
        /// </summary>
        /// <param name="env"></param>
        /// <returns></returns>
        public static string SerializeEnvelopeDZDPN2(object env)
        {
            return SerializeEnvelopeMessage(env, (env is DzdpnOdpovedType) ? "DZDPNOdpoved" : "DZDPN");
        }

        /// <summary>
        /// Serializace envelope tzn. z dat vzešlých z deserializace tj. ... do XML
        /// </summary>
        /// <param name="env"></param>
        /// <param name="rootatr"></param>
        /// <param name="_ns"></param>
        /// <returns></returns>
        private static string SerializeEnvelope(object env, string rootatr, string _ns)
        {
            try
            {
                XmlSerializerNamespaces xmlsrlzns = new XmlSerializerNamespaces(new XmlQualifiedName[] {
                    new XmlQualifiedName("", _ns),
                    new XmlQualifiedName("xsi", "http://www.w3.org/2001/XMLSchema-instance"),
                    new XmlQualifiedName("xsd", "http://www.w3.org/2001/XMLSchema")
                });
                XmlSerializer xmlsrlz = GSerializerFactory.GetXmlSerializer(env.GetType(), rootatr, _ns);
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                using (System.Xml.XmlWriter xmltw = System.Xml.XmlWriter.Create(sb, new System.Xml.XmlWriterSettings() { OmitXmlDeclaration = true, Indent = true }))
                {
                    xmlsrlz.Serialize(xmltw, env, xmlsrlzns);
                }
                return sb.ToString();
            }
            catch (Exception ex) { throw new GException(23790018, 23790001, ex, env.GetType().Name); }
        }

        /// <summary>
        /// Simulace odpovědi aplikačního serveru
        /// </summary>
        /// <returns></returns>
        public static DzdpnOdpovedType _simulaceDZDPNOdpoved()
        {



            List<NotifikaceAbstractV2Type> listnotifikaci = new List<NotifikaceAbstractV2Type>();

            List<IntervalVychazekType> seznam = new List<IntervalVychazekType>();
            seznam.Add(new IntervalVychazekType { CasOd = "11:30", CasDo = "12:36" });
            seznam.Add(new IntervalVychazekType { CasOd = "14:30", CasDo = "15:36" });

            AdresaDpnV2Type mistopobytu = new AdresaDpnV2Type() {
                Ulice ="Testovací",
                CisloOrientacni ="9",
                CisloPopisne ="192",
                NazevObce="Brno",
                Dodatek = "byt 1",
                PostovniSmerovaciCislo = "61800",
                KodStatu = "42"
            };
            VznikDpnInfoV2Type seg = new VznikDpnInfoV2Type()
            {
                AdresaMistaPobytu = new AdresaDpnV2Type[] { mistopobytu }, CisloRozhodnuti = "11223344556677",
                DatumNeschopenOd = new DateTime(2019, 7, 1, 10, 0, 0),
                LekarVystavil = new OsetrujiciLekarType()
                {
                    AdresaIcpe = new AdresaIcpeType()
                    {
                        Ulice = "Testovací",
                        CisloOrientacni = "9",
                        CisloPopisne = "192",
                        NazevObce = "Brno",
                        PostovniSmerovaciCislo = "61800",
                        KodStatu = "42"
                    },
                    JmenoLekare = "Lékař Testovací"
                },
                UpresneniNeschopnosti = new UpresneniNeschopnostiInfoType()
                {

                    AlkoholOmamneLatky = PriznakType.A,
                    AlkoholOmamneLatkySpecified = true,
                    KodDruhuNemoci = KodDruhuNemociType.URZ,
                    PracovniUraz = PriznakType.A,
                    PracovniUrazSpecified = true,
                },
                Vychazky = new VychazkyType[]
                {
                    new VychazkyType()
                    {

                        DatumVychazkyOd = new DateTime(2019,7,5),
                        DatumVychazkyDo = new DateTime(2019,7,15),
                        DatumVychazkyDoSpecified = true,
                        IntervalVychazek = seznam.ToArray()
                    }
                }
        };
            listnotifikaci.Add(seg);
            return new DzdpnOdpovedType()
            {
                IntervalNotifikaci = new IntervalNotifikaciType()
                {
                    DatumOd = DateTime.Now.AddDays(-30),
                    DatumDo = DateTime.Now
                },
                verze = "2020.0",
                Zamestnavatel = new ZamestnavatelType()
                {
                    VS = "999901234"
                },
                Notifikace = listnotifikaci.ToArray()
            };
        }
    }
}
#pragma warning restore 1591
