/*
 * Converts DZNP25 XML into typed objects and back. Two entry points inspect the text for a known
 * lower-cased root tag. They pass the XML with a segment type to dejObjektPripadDZNP25 or
 * dejObjektPodaniDZNP25, which pick the root element name and target type and call
 * oDeserializeEnvelopeFilePodani. That method and oDeserializeEnvelopeMessage both end in
 * oDeserializeEnvelope and differ only in the namespace constant. DZNPzjistiTypSeg and
 * dejPodaniNazev map an already deserialized object back to its segment type or a display name,
 * while the Serialize methods write an object as indented XML without a declaration in one of the
 * same two namespaces.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.Ehpn.Interface.DZPN25;
using Telvovio.Ehpn.Interface.Logic;
using Telvovio.General;

namespace Telvovio.Ehpn.Interface
{
	/// <summary>
	/// Zaobaluje společný kód používaný při práci s XML z DZNP25.
	/// </summary>
	public class GEhpnDZNP25Common: IGObject
	{
		/// <summary>
		/// Konstanta se společným namespace pro podání a pro request na data
		/// </summary>
		private const string c_sDefNS = "urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1";
        /// <summary>
        /// Namespace for the Message variants of reading and writing, while c_sDefNS above serves
        /// the Podani and Pripad file variants, so the same root name is looked up in a different
        /// namespace depending on which pair is called.
        /// </summary>
        private const string c_sDefNS_DZNP = "http://schemas.cssz.cz/nem/DZNP/2025";

		/// <summary>
		/// Zjišťuje typ segmentu, na základě instance objektu dokumentu
		/// </summary>
		/// <param name="seg"></param>
		/// <returns></returns>
		public static GRpnctsnEnum DZNPzjistiTypSeg(object seg)
		{
            // Checks run in this order and the first matching type wins; null or any other object
            // gives Neurceno. The ten types here are the same ones dejPodaniNazev names, so a new
            // segment type needs a branch in both methods.
            if (seg is PodaniRpop1NahledType)
                return GRpnctsnEnum.DZDPN_PodaniRpop1;
            if (seg is PodaniRpop2NahledType)
                return GRpnctsnEnum.DZDPN_PodaniRpop2;
            if (seg is PodaniRpdp1NahledType)
                return GRpnctsnEnum.DZDPN_PodaniRpdp1;
            if (seg is PodaniRpdp2NahledType)
                return GRpnctsnEnum.DZDPN_PodaniRpdp2;
            if (seg is PodaniHolNpNahledType)
                return GRpnctsnEnum.DZDPN_PodaniHolNp;
            if (seg is PodaniPdpNahledType)
                return GRpnctsnEnum.DZDPN_PodaniPdp;
            if (seg is PodaniPhdzdNahledType)
                return GRpnctsnEnum.DZDPN_PodaniPhdzd;
            if (seg is PodaniPtNpNahledType)
                return GRpnctsnEnum.DZDPN_PodaniPtNp;
            if (seg is PripadRpopNahledType)
                return GRpnctsnEnum.DZDPN_PripadRpop;
			if (seg is PripadRpdpNahledType)
                return GRpnctsnEnum.DZDPN_PripadRpdp;
            return GRpnctsnEnum.Neurceno;
		}

        /// <summary>
        /// Slovní název podání
        /// </summary>
        /// <param name="seg"></param>
        /// <returns></returns>
        public static string dejPodaniNazev(object seg)
        {
            // Same type order as DZNPzjistiTypSeg; null or an unrecognised object yields an empty
            // string, not null.
            if (seg is PodaniRpop1NahledType)
                return "Rozhodnutí o potřebě ošetřování/péče – vznik";
            if (seg is PodaniRpop2NahledType)
                return "Rozhodnutí o potřebě ošetřování/péče – ukončení";
            if (seg is PodaniRpdp1NahledType)
                return "Rozhodnutí o potřebě dlouhodobé péče – vznik";
            if (seg is PodaniRpdp2NahledType)
                return "Rozhodnutí o potřebě dlouhodobé péče – ukončení";
            if (seg is PodaniHolNpNahledType)
                return "Hlášení ošetřujícího lékaře";
            if (seg is PodaniPdpNahledType)
                return "PPM Potvrzení o datu porodu";
            if (seg is PodaniPhdzdNahledType)
                return "Otcovská - Potvrzení o hospitalizaci dítěte ze zdravotních důvodů";
            if (seg is PodaniPtNpNahledType)
                return "Potvrzení o trvání";
            if (seg is PripadRpopNahledType)
                return "Rozhodnutí o potřebě ošetřování/péče – papírově";
            if (seg is PripadRpdpNahledType)
                return "Rozhodnutí o potřebě dlouhodobé péče – papírově";
            return "";
        }

        /// <summary>
        /// Převod XML na příslušný typ
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="typseg"></param>
        /// <returns></returns>
        public static PripadAbstractNpNahled dejObjektPripadDZNP25(string xml, GRpnctsnEnum typseg)
        {
            // Only the two Pripad values are handled; any other segment type, including every
            // Podani value, falls through to null. The string passed on is the root element name
            // expected in c_sDefNS.
            switch (typseg.Value)
            {
                case GRpnctsnEnum.Enum.DZDPN_PripadRpop:
                    // The as cast returns null rather than throwing if the deserialized object is
                    // of another type.
                    return oDeserializeEnvelopeFilePodani(xml, "PripadRpop", typeof(PripadRpopNahledType)) as PripadRpopNahledType;
                case GRpnctsnEnum.Enum.DZDPN_PripadRpdp:
                    return oDeserializeEnvelopeFilePodani(xml, "PripadRpdp", typeof(PripadRpdpNahledType)) as PripadRpdpNahledType;
            }
            return null;
        }
        /// <summary>
        /// Převod XML na příslušný typ včetně zjištění typu z XML
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static PripadAbstractNpNahled dejObjektPripadDZNP25zXML(string xml)
        {
            // Lower-casing makes the match case-insensitive, which is why every tag string below
            // is written in lower case. A match needs the whole opening tag exactly as written:
            // element name, both namespace declarations in this order, double quotes and single
            // spaces. Any other form returns null without parsing.
            string xmllow = xml.ToLower();
            // Rpdp is tested before Rpop, so if both tags occur the Rpdp branch decides.
            if(xmllow.IndexOf("<pripadrpdp xmlns:urn=\"urn:cz:isvs:cssz:schemas:ikrirychlydotaz:v1\" xmlns=\"urn:cz:isvs:cssz:schemas:ikrevratdznp:v1\">")>=0)
                return dejObjektPripadDZNP25(xml, GRpnctsnEnum.DZDPN_PripadRpdp);
            if (xmllow.IndexOf("<pripadrpop xmlns:urn=\"urn:cz:isvs:cssz:schemas:ikrirychlydotaz:v1\" xmlns=\"urn:cz:isvs:cssz:schemas:ikrevratdznp:v1\">") >= 0)
                return dejObjektPripadDZNP25(xml, GRpnctsnEnum.DZDPN_PripadRpop);
            return null;
        }

        /// <summary>
        /// Převod XML na příslušný typ
        /// </summary>
        /// <param name="xml"></param>
        /// <returns></returns>
        public static IkrePodaniAbstractNpNahledType dejObjektPodaniDZNP25zXML(string xml)
        {
            // Same matching as dejObjektPripadDZNP25zXML, over the eight Podani root tags. Names
            // such as podanirpop1 and podanirpop2 differ only in the digit, and each full tag
            // string keeps them apart because the digit is followed by the space before xmlns.
            string xmllow = xml.ToLower();
            if (xmllow.IndexOf("<podaniptnp xmlns:urn=\"urn:cz:isvs:cssz:schemas:ikrirychlydotaz:v1\" xmlns=\"urn:cz:isvs:cssz:schemas:ikrevratdznp:v1\">") >= 0)
                return dejObjektPodaniDZNP25(xml, GRpnctsnEnum.DZDPN_PodaniPtNp);
            if (xmllow.IndexOf("<podaniholnp xmlns:urn=\"urn:cz:isvs:cssz:schemas:ikrirychlydotaz:v1\" xmlns=\"urn:cz:isvs:cssz:schemas:ikrevratdznp:v1\">") >= 0)
                return dejObjektPodaniDZNP25(xml, GRpnctsnEnum.DZDPN_PodaniHolNp);
            if (xmllow.IndexOf("<podanipdp xmlns:urn=\"urn:cz:isvs:cssz:schemas:ikrirychlydotaz:v1\" xmlns=\"urn:cz:isvs:cssz:schemas:ikrevratdznp:v1\">") >= 0)
                return dejObjektPodaniDZNP25(xml, GRpnctsnEnum.DZDPN_PodaniPdp);
            if (xmllow.IndexOf("<podaniphdzd xmlns:urn=\"urn:cz:isvs:cssz:schemas:ikrirychlydotaz:v1\" xmlns=\"urn:cz:isvs:cssz:schemas:ikrevratdznp:v1\">") >= 0)
                return dejObjektPodaniDZNP25(xml, GRpnctsnEnum.DZDPN_PodaniPhdzd);
            if (xmllow.IndexOf("<podanirpop1 xmlns:urn=\"urn:cz:isvs:cssz:schemas:ikrirychlydotaz:v1\" xmlns=\"urn:cz:isvs:cssz:schemas:ikrevratdznp:v1\">") >= 0)
                return dejObjektPodaniDZNP25(xml, GRpnctsnEnum.DZDPN_PodaniRpop1);
            if (xmllow.IndexOf("<podanirpop2 xmlns:urn=\"urn:cz:isvs:cssz:schemas:ikrirychlydotaz:v1\" xmlns=\"urn:cz:isvs:cssz:schemas:ikrevratdznp:v1\">") >= 0)
                return dejObjektPodaniDZNP25(xml, GRpnctsnEnum.DZDPN_PodaniRpop2);
            if (xmllow.IndexOf("<podanirpdp1 xmlns:urn=\"urn:cz:isvs:cssz:schemas:ikrirychlydotaz:v1\" xmlns=\"urn:cz:isvs:cssz:schemas:ikrevratdznp:v1\">") >= 0)
                return dejObjektPodaniDZNP25(xml, GRpnctsnEnum.DZDPN_PodaniRpdp1);
            if (xmllow.IndexOf("<podanirpdp2 xmlns:urn=\"urn:cz:isvs:cssz:schemas:ikrirychlydotaz:v1\" xmlns=\"urn:cz:isvs:cssz:schemas:ikrevratdznp:v1\">") >= 0)
                return dejObjektPodaniDZNP25(xml, GRpnctsnEnum.DZDPN_PodaniRpdp2);
            return null;
        }

        /// <summary>
        /// Převod XML na příslušný typ
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="typseg"></param>
        /// <returns></returns>
        public static IkrePodaniAbstractNpNahledType dejObjektPodaniDZNP25(string xml, GRpnctsnEnum typseg)
        {
            // Covers the eight Podani values; Pripad values and Neurceno return null. Each case
            // pairs a root element name with its NahledType, so adding a type means a case here, a
            // tag test in dejObjektPodaniDZNP25zXML and branches in DZNPzjistiTypSeg and
            // dejPodaniNazev.
            switch (typseg.Value)
            {
                case GRpnctsnEnum.Enum.DZDPN_PodaniRpop1:
                    return oDeserializeEnvelopeFilePodani(xml, "PodaniRpop1", typeof(PodaniRpop1NahledType)) as PodaniRpop1NahledType;
                case GRpnctsnEnum.Enum.DZDPN_PodaniRpop2:
                    return oDeserializeEnvelopeFilePodani(xml, "PodaniRpop2", typeof(PodaniRpop2NahledType)) as PodaniRpop2NahledType;
                case GRpnctsnEnum.Enum.DZDPN_PodaniRpdp1:
                    return oDeserializeEnvelopeFilePodani(xml, "PodaniRpdp1", typeof(PodaniRpdp1NahledType)) as PodaniRpdp1NahledType;
                case GRpnctsnEnum.Enum.DZDPN_PodaniRpdp2:
                    return oDeserializeEnvelopeFilePodani(xml, "PodaniRpdp2", typeof(PodaniRpdp2NahledType)) as PodaniRpdp2NahledType;
                case GRpnctsnEnum.Enum.DZDPN_PodaniHolNp:
                    return oDeserializeEnvelopeFilePodani(xml, "PodaniHolNp", typeof(PodaniHolNpNahledType)) as PodaniHolNpNahledType;
                case GRpnctsnEnum.Enum.DZDPN_PodaniPdp:
                    return oDeserializeEnvelopeFilePodani(xml, "PodaniPdp", typeof(PodaniPdpNahledType)) as PodaniPdpNahledType;
                case GRpnctsnEnum.Enum.DZDPN_PodaniPhdzd:
                    return oDeserializeEnvelopeFilePodani(xml, "PodaniPhdzd", typeof(PodaniPhdzdNahledType)) as PodaniPhdzdNahledType;
                case GRpnctsnEnum.Enum.DZDPN_PodaniPtNp:
                    return oDeserializeEnvelopeFilePodani(xml, "PodaniPtNp", typeof(PodaniPtNpNahledType)) as PodaniPtNpNahledType;
            }
            return null;
        }
		/// <summary>
		/// Deserializace námi předpokládaného XML s Podáním
		/// </summary>
		/// <param name="xml">XML string</param>
		/// <param name="rootatr">Atribut ROOT pro XmlSerializer</param>
		/// <param name="intype">Vstupní typ</param>
		/// <returns></returns>
		public static object oDeserializeEnvelopeFilePodani(string xml, string rootatr, System.Type intype)
		{
			// Podani and Pripad files are read in c_sDefNS.
			return GEhpnDZNP25Common.oDeserializeEnvelope(xml, rootatr, intype, GEhpnDZNP25Common.c_sDefNS);
		}
		/// <summary>
		/// Deserializace námi předpokládaného XML se zprávou
		/// </summary>
		/// <param name="xml">XML string</param>
		/// <param name="rootatr">Atribut ROOT pro XmlSerializer</param>
		/// <param name="intype">Vstupní typ</param>
		/// <returns></returns>
		public static object oDeserializeEnvelopeMessage(string xml, string rootatr, System.Type intype)
		{
			// Messages are read in c_sDefNS_DZNP instead.
			return GEhpnDZNP25Common.oDeserializeEnvelope(xml, rootatr, intype, GEhpnDZNP25Common.c_sDefNS_DZNP);
		}
		/// <summary>
		/// Deserializace XML do zadaného typu v zadaném namespace
		/// </summary>
		/// <param name="xml"></param>
		/// <param name="rootatr"></param>
		/// <param name="intype"></param>
		/// <param name="_ns"></param>
		/// <returns></returns>
		private static object oDeserializeEnvelope(string xml, string rootatr, System.Type intype, string _ns)
		{
			//vytvoříme string reader
			StringReader oreader =
				new StringReader(xml);

			//vytvoříme xml serializer
			XmlSerializer ser = GSerializerFactory.GetXmlSerializer(intype, rootatr, _ns);

			//vrátíme odpověď nazpět
			return ser.Deserialize(oreader);
		}
		/// <summary>
		/// Serializuje odpověď pro DŽNP do stavu před odesláním do XIFu.
		/// </summary>
		/// <param name="env">Obsah ODPOVĚDI</param>
		/// <param name="rootatr"></param>
		/// <returns></returns>
		public static string SerializeEnvelopeFile(object env, string rootatr)
		{
			// Writes in c_sDefNS, the namespace the file deserializers read. Unlike
			// SerializeEnvelopeFileSegment it declares only the default, xsi and xsd namespaces.
			return GEhpnDZNP25Common.SerializeEnvelope(env, rootatr, GEhpnDZNP25Common.c_sDefNS);
		}
		/// <summary>
		/// Serializuje odpověď pro DŽNP do stavu před odesláním do XIFu.
		/// Tento je pro segment kdy obsah ODPOVĚDI musí být již jen segment pro serializaci.
		/// </summary>
		/// <param name="env">Obsah ODPOVĚDI</param>
		/// <param name="rootatr"></param>
		/// <returns></returns>
		public static string SerializeEnvelopeFileSegment(object env, string rootatr)
		{
			// Resolves to the private three-argument overload below, not to itself; that overload
			// adds the ns1 and ns2 prefix declarations.
			return GEhpnDZNP25Common.SerializeEnvelopeFileSegment(env, rootatr, GEhpnDZNP25Common.c_sDefNS);
		}
		/// <summary>
		/// Serializuje požadavek pro DŽNP do stavu před odesláním do XIFu.
		/// </summary>
		/// <param name="env">Obsah OTÁZKY</param>
		/// <param name="rootatr"></param>
		/// <returns></returns>
		public static string SerializeEnvelopeMessage(object env, string rootatr)
		{
			// Requests go out in c_sDefNS_DZNP, the same namespace oDeserializeEnvelopeMessage
			// reads.
			return GEhpnDZNP25Common.SerializeEnvelope(env, rootatr, GEhpnDZNP25Common.c_sDefNS_DZNP);
		}
		/// <summary>
		/// Naserializuje xml envelopy.
		/// </summary>
		/// <param name="env">Obsah</param>
		/// <param name="rootatr"></param>
		/// <param name="_ns"></param>
		/// <returns></returns>
		private static string SerializeEnvelope(object env, string rootatr, string _ns)
		{
			// Any failure, from building the serializer to writing, is rethrown as GException
			// carrying the inner exception and the type name of env. env must not be null, since
			// its type is read both here and in the catch.
			try
			{
				//vytvoříme soupis namespaces
				XmlSerializerNamespaces nss = new XmlSerializerNamespaces(
					new XmlQualifiedName[]{
											new XmlQualifiedName("", _ns),
											new XmlQualifiedName("xsi" , "http://www.w3.org/2001/XMLSchema-instance"),
											new XmlQualifiedName("xsd" , "http://www.w3.org/2001/XMLSchema"),
										  });

				// The serializer is chosen by the runtime type of env, so a derived object is
				// written with its own members; rootatr and _ns give the root element name and
				// namespace.
				XmlSerializer ser = GSerializerFactory.GetXmlSerializer(env.GetType(), rootatr, _ns);

                //vytvoříme string builder
                StringBuilder sbilder = new StringBuilder();

                // With a StringBuilder target a declaration would state UTF-16, so it is left out
                // and the result is a bare element. The using block must close the writer before
                // ToString below, because the writer buffers and unflushed output would be
                // missing.
                using (XmlWriter writer = XmlWriter.Create(sbilder
                    , new XmlWriterSettings()
                    {
                        OmitXmlDeclaration = true,
                        Indent = true
                    }))
				{
					//serializeje
					ser.Serialize(writer, env, nss);
				}

				return sbilder.ToString();
			}
			catch (Exception e)
			{
                throw new GException(23790003, 23790001, e, env.GetType().Name);
            }
		}

        /// <summary>
        /// Naserializuje xml envelopy segmentu.
        /// </summary>
        /// <param name="env">Obsah</param>
        /// <param name="rootatr"></param>
        /// <param name="_ns"></param>
        /// <returns></returns>
        private static string SerializeEnvelopeFileSegment(object env, string rootatr, string _ns)
        {
            // Same steps as SerializeEnvelope, except that ns1 and ns2 are also bound here.
            // Elements the segment type places in those two namespaces are then written with these
            // prefixes declared once on the root, instead of prefixes generated per element.
            try
            {
                //vytvoříme soupis namespaces
                XmlSerializerNamespaces nss = new XmlSerializerNamespaces(
                    new XmlQualifiedName[]{
                                            new XmlQualifiedName("", _ns),
                                            new XmlQualifiedName("xsi" , "http://www.w3.org/2001/XMLSchema-instance"),
                                            new XmlQualifiedName("xsd" , "http://www.w3.org/2001/XMLSchema"),
											new XmlQualifiedName("ns1" , "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1"),
											new XmlQualifiedName("ns2" , "urn:cz:isvs:cssz:schemas:IkreNpMessages:v1"),
											});

                XmlSerializer ser = GSerializerFactory.GetXmlSerializer(env.GetType(), rootatr, _ns);

                //vytvoříme string builder
                StringBuilder sbilder = new StringBuilder();

                using (XmlWriter writer = XmlWriter.Create(sbilder
                    , new XmlWriterSettings()
                    {
                        OmitXmlDeclaration = true,
                        Indent = true
                    }))
                {
                    //serializeje
                    ser.Serialize(writer, env, nss);
                }

                return sbilder.ToString();
            }
            catch (Exception e)
            {
                // Only the first code differs from the one in SerializeEnvelope's catch; the
                // second code is shared.
                throw new GException(23790020, 23790001, e, env.GetType().Name);
            }
        }

    }
}
