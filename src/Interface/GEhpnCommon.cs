using System;
using System.Collections.Generic;
using System.Text;
using Telvovio.General;
using Telvovio.Ehpn.Interface.Logic;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.IO.Compression;
using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;


namespace Telvovio.Ehpn.Interface {



	/// <summary>
	/// Shared helpers for building and reading service XML and for turning generated element
	/// objects into typed values. Each GetValueAs method reads a public "Value" property by
	/// reflection, so it works for any generated element type that has one.
	/// </summary>
	public class GEhpnCommon : IGObject 
	{

		public enum WsMetoda
		{
			Issp_Logovani
		}

		public enum WsStav
		{
			none,
			pozadavek_odeslan,
			odpoved_ok,
			odpoved_chyba
		}


		/// <summary>
		/// Default namespace for SerializeEnvelope when the caller passes an empty one; it is also
		/// always bound to the "urn1" prefix.
		/// </summary>
		const string c_sSegDefNS = "urn:cz:isvs:cssz:schemas:IkreDpnMessages:v1";


		/// <summary>
		/// jmeno rootu v xml pro typ - jméno typu bez přípony Type
		/// </summary>
		/// <param name="_typ">takový typ</param>
		/// <returns></returns>
		public static string _getRootXMLName(Type _typ)
		{
			string sTyp = _typ.Name;
			// The root name is the type name cut before the first "Type". For example
			// "PodaniDpnSOType" gives "PodaniDpnSO". Without "Type", IndexOf returns -1, and
			// Substring(0, -1) throws.
			int p = sTyp.IndexOf("Type");
			return sTyp.Substring(0, p);
		}

		/// <summary>
		/// jmeno rootu v xml pro typ podání DZNP xml, typ v té sad eje používán Nahled typ
		/// </summary>
		/// <param name="_typ">takový typ</param>
		/// <returns></returns>
		public static string _getRootDZNPXMLName(Type _typ)
		{
			string sTyp = _typ.Name;
			// Same cut as above, but before "NahledType". For example "XNahledType" gives "X".
			int p = sTyp.IndexOf("NahledType");
			return sTyp.Substring(0, p);
		}

		/// <summary>
		/// rozbalení dat komprimovaných GZip
		/// </summary>
		/// <param name="data">komprimovaná data</param>
		/// <returns>rozbalená data</returns>
		public static byte[] Decompress(byte[] data)
		{
			using (MemoryStream msVstup = new MemoryStream(data))
			{
				using (GZipStream gzip = new GZipStream(msVstup, CompressionMode.Decompress))
				{
					using (MemoryStream msVystup = new MemoryStream())
					{
						// The copy must finish before ToArray, while the gzip stream is still
						// open. Data that is not GZip makes the stream throw here.
						gzip.CopyTo(msVystup);
						return msVystup.ToArray();
					}
				}
			}
		}



		/// <summary>
		/// deserializace stringu do objektu v XML popisové podobě
		/// </summary>
		/// <param name="xml"></param>
		/// <param name="_typ"></param>
		/// <param name="rootname"></param>
		/// <returns></returns>
		public static XmlSerializer _DeserializeEnvelope(string xml, Type _typ, string defNS, string rootname = "")// bez deserializace body
		{
			try
			{
				// Only the serializer is returned. An empty rootname falls back to the name derived
				// from the type.
				return GSerializerFactory.GetXmlSerializer(_typ, (rootname == "") ? _getRootXMLName(_typ) : rootname, defNS);
			}
			catch (Exception ex)
			{
				// A failure getting the serializer is rethrown with the type name and the whole
				// input XML as parameters.
				throw new GException(23790008, 23790002, ex, new object[] { _typ.Name, xml });
			}
		}

		public static object oDeserializeEnvelope(string xml, Type _typ, string defNS, string rootname = "")// bez deserializace body
		{
			StringReader sr = new StringReader(xml);
			XmlSerializer xser = _DeserializeEnvelope(xml, _typ, defNS, rootname);
			// Deserialization happens outside the try in _DeserializeEnvelope, so XML that does
			// not match surfaces as the serializer's own exception, not a GException.
			return xser.Deserialize(sr);
		}

		/// <summary>
		/// z XML stringu udejme deserializovaný objekt b2b
		/// </summary>
		/// <param name="xml">retezec s xml</param>
		/// <returns></returns>
		public static PodaniDpnSOType oDeserializeB2BEnvelope(string xml)
		{
			// The check succeeds only when the XML starts exactly with this prefix at position 0.
			// Leading whitespace or an XML declaration selects the "Podani" root and the other
			// namespace.
			string sRootName = (xml.IndexOf("<urn:PodaniDpnSO xmlns:") == 0) ? "PodaniDpnSO" : "Podani";
			string sDefNS = (xml.IndexOf("<urn:PodaniDpnSO xmlns:") == 0) ? c_sSegDefNS : "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1";
			return (PodaniDpnSOType)oDeserializeEnvelope(xml, typeof(PodaniDpnSOType), sDefNS, sRootName);
		}

		/// <summary>
		/// serializace xml ze zadaného typu XMLRootu a a rootname burnt
		/// </summary>
		/// <param name="env"></param>
		/// <returns></returns>
		public static string SerializeEnvelope(object env, Type _typroot, string defNS, string rootname)// bez serializace body
		{
			try
			{
				// An empty defNS means the default namespace. null is not replaced, because only
				// "" is tested.
				if (defNS == "")
					defNS = c_sSegDefNS; // globál

				// defNS - u root

				XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces(new[] {
				new XmlQualifiedName(@"urn", defNS),
				new XmlQualifiedName(@"urn1", c_sSegDefNS),
				new XmlQualifiedName(@"urn2", "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1")
			});

				// An empty rootname means the root name is derived from _typroot, while the
				// serializer itself is built for env's runtime type.
				string rootXml = (rootname == "") ? _getRootXMLName(_typroot) : rootname;

				XmlSerializer _XmlSerializer = GSerializerFactory.GetXmlSerializer(env.GetType(), rootXml, defNS);
				StringBuilder sb = new StringBuilder();
				// No XML declaration is written, so the output can be embedded inside a SOAP Body.
				using (XmlWriter xmlWriter = XmlWriter.Create(sb, new XmlWriterSettings() { OmitXmlDeclaration = true, Indent = true }))
				{
					_XmlSerializer.Serialize(xmlWriter, env, namespaces);
				}
				return sb.ToString();
			}
			catch (Exception e)
			{
				// env.GetType() in the handler throws again if env is null.
				throw new GException(23790001/*Chyba při serializaci obsahu ze třídy %C do XML */, 23790001, e, new object[] { env.GetType().Name });
			}
		}

		/// <summary>
		/// Vrací hodnotu elementu jako string
		/// </summary>
		/// <param name="o">objekt</param>
		/// <returns>hodnota jako text, pro null vrací "null", pro prázdnou hodnotu "nullvalue"</returns>
		public static string GetValue(object o)
		{
			try
			{

				if (o == null)
					return "null";
				// raději se zkusím vyhradit proti přetypování
				object o2 = o.GetType().GetProperty("Value").GetValue(o, null);
				// "null" means there is no element. "nullvalue" means the element exists but its
				// Value is null, so callers can tell the two apart.
				if (o2 == null)
					return "nullvalue";
				return o2.ToString();
			}
			catch (Exception ex)
			{
				// není generické...
				throw new GException(24400011, 23790003, ex, new object[] { "string" });
			}
		}

		/// <summary>
		/// Vrací hodnotu elementu jako GString
		/// </summary>
		/// <param name="o">objekt</param>
		/// <returns>přetypování</returns>
		public static GString GetValueAsGString(object o)
		{
			return GetAtributeAsGString(o, "Value");
		}


		/// <summary>
		/// Vrací hodnotu atributu jako GString
		/// </summary>
		/// <param name="o">objekt</param>
		/// <param name="atribut">název atributu</param>
		/// <returns>přetypování</returns>
		public static GString GetAtributeAsGString(object o, string atribut)
		{
			try
			{

				if (o == null)
					return GString.Null;
				// raději se zkusím vyhradit proti přetypování
				object o2 = o.GetType().GetProperty(atribut).GetValue(o, null);
				if (o2 == null)
					return GString.Null;
				// Value must be a string. Any other type fails this cast and is reported as a
				// GException.
				return new GString((string)o2);

			}
			catch (Exception ex)
			{
				// není generické...
				throw new GException(24400021, 23790004, ex, new object[] { atribut, "GString" });
			}
		}

		public static GString GetValueAsGStringNullToEmpty(object o, GString emptyString)
		{
			try
			{

				if (o == null)
					return emptyString;
				// raději se zkusím vyhradit proti přetypování
				object o2 = o.GetType().GetProperty("Value").GetValue(o, null);
				if (o2 == null)
					return emptyString;
				string s = (string)o2;
				// Null and "" both give the caller's emptyString.
				if (s == "")
					return emptyString;
				return new GString(s);

			}
			catch (Exception ex)
			{
				// není generické...
				throw new GException(24400020, 23790003, ex, new object[] { "GString" });
			}
		}


		/// <summary>
		/// Vrací hodnotu elementu jako GString s oříznutím na s požadovanou velikost
		/// </summary>
		/// <param name="o">objekt</param>
		/// <returns>GString rozšíření s validací délky</returns> 
		public static GString GetValueAsGString(object o, ushort maxSize)
		{
			try
			{
				if (o == null)
					return new GString(maxSize);
				// raději se zkusím vyhradit proti přetypování
				object o2 = o.GetType().GetProperty("Value").GetValue(o, null);
				if (o2 == null)
					return new GString(maxSize);
				// The text is cut to at most maxSize characters. A missing element or value gives
				// new GString(maxSize), not GString.Null.
				return GString.Left((string)o2, maxSize);

			}
			catch (Exception ex)
			{
				// není generické...
				throw new GException(24400010, 23790003, ex, new object[] { "GString" });
			}
		}


		/// <summary>
		/// Vrací hodnotu elementu jako GDateTime
		/// </summary>
		/// <param name="o">objekt</param>
		/// <returns>výsledek přetypování</returns>
		public static GDateTime GetValueAsGDateTime(object o)
		{
			try
			{
				if (o == null)
					return GDateTime.Null;
				// raději se zkusím vyhradit proti přetypování
				object o2 = o.GetType().GetProperty("Value").GetValue(o, null);
				if (o2 == null)
					return GDateTime.Null;
				return new GDateTime((System.DateTime)o2);
			}
			catch (Exception ex)
			{
				// není generické...
				throw new GException(24400009, 23790003, ex, new object[] { "GDateTime" });
			}
		}

		/// <summary>
		/// Vrací hodnotu elementu jako GDate
		/// </summary>
		/// <param name="o">objekt</param>
		/// <returns>výsledek přetypování</returns>
		public static GDate GetValueAsGDate(object o)
		{
			try
			{
				if (o == null)
					return GDate.Null;
				// raději se zkusím vyhradit proti přetypování
				object o2 = o.GetType().GetProperty("Value").GetValue(o, null);
				if (o2 == null)
					return GDate.Null;
				return new GDate((DateTime)o2);
			}
			catch (Exception ex)
			{
				// není generické...
				throw new GException(24400016, 23790003, ex, new object[] { "GDate" });
			}
		}

		/// <summary>
		/// Vrací hodnotu elementu jako GDecimal
		/// </summary>
		/// <param name="o">objekt</param>
		/// <returns>výsledek přetypování</returns>
		public static GDecimal GetValueAsGDecimal(object o)
		{
			try
			{
				if (o == null)
					return GDecimal.Null;
				// raději se zkusím vyhradit proti přetypování
				object o2 = o.GetType().GetProperty("Value").GetValue(o, null);
				if (o2 == null)
					return GDecimal.Null;
				return new GDecimal((decimal)o2);

			}
			catch (Exception ex)
			{
				// není generické...
				throw new GException(24400008, 23790003, ex, new object[] { "GDecimal" });
			}
		}

		/// <summary>
		/// Vrací hodnotu elementu jako GInt16
		/// </summary>
		/// <param name="o">objekt</param>
		/// <returns>výsledek přetypování</returns>
		public static GInt16 GetValueAsGInt16(object o)
		{
			try
			{
				if (o == null)
					return GInt16.Null;
				// raději se zkusím vyhradit proti přetypování
				object o2 = o.GetType().GetProperty("Value").GetValue(o, null);
				if (o2 == null)
					return GInt16.Null;
				// The text form is parsed, so a numeric Value of another width also works. A value
				// outside the Int16 range makes Parse throw, which becomes a GException.
				return new GInt16( Int16.Parse(o2.ToString()));

			}
			catch (Exception ex)
			{
				// není generické...
				throw new GException(24400017, 23790003, ex, new object[] { "GInt16" });
			}
		}

		/// <summary>
		/// Vrací hodnotu elementu jako GInt32
		/// </summary>
		/// <param name="o">objekt</param>
		/// <returns>výsledek přetypování</returns>
		public static GInt32 GetValueAsGInt32(object o)
		{
			try
			{
				if (o == null)
					return GInt32.Null;
				// raději se zkusím vyhradit proti přetypování
				object o2 = o.GetType().GetProperty("Value").GetValue(o, null);
				if (o2 == null)
					return GInt32.Null;
				return new GInt32(Int32.Parse(o2.ToString()));

			}
			catch (Exception ex)
			{
				// není generické...
				throw new GException(24400007, 23790003, ex, new object[] { "GInt32" });
			}
		}


		public static GInt16 GetValueAsBoolGInt16(object o)
		{
			try
			{
				if (o == null)
					return GInt16.Null;
				// raději se zkusím vyhradit proti přetypování
				object o2 = o.GetType().GetProperty("Value").GetValue(o, null);
				if (o2 == null)
					return GInt16.Null;

				// true maps to 1 and false to 0. Value must be a Boolean, or the cast throws.
				return ((Boolean)o2) ? new GInt16(1) : new GInt16(0);

			}
			catch (Exception ex)
			{
				// není generické...
				throw new GException(24400015, 23790003, ex, new object[] { "GInt16" });
			}
		}

		public static GString GetValueAsBoolGString(object o)
		{
			try
			{
				if (o == null)
					return GString.Null;
				// raději se zkusím vyhradit proti přetypování
				object o2 = o.GetType().GetProperty("Value").GetValue(o, null);
				if (o2 == null)
					return GString.Null;

				return ((Boolean)o2) ? new GString("1") : new GString("0");

			}
			catch (Exception ex)
			{
				// není generické...
				throw new GException(24400018, 23790003, ex, new object[] { "GString" });
			}
		}

		/// <summary>
		/// typ segmentu podle typu položky podání
		/// </summary>
		/// <param name="podhdr"></param>
		/// <returns></returns>
		public static GRpnctsnEnum _dejTypSegmentuB2B(PodaniDpnSOType podhdr)
		{
			// Maps the runtime type of Item to a segment kind. Any type not listed, including a
			// null Item, gives Neurceno.
			if (podhdr.Item is PodaniRdpn1Type)
			{
				return GRpnctsnEnum.PodaniRdpn1;
			}
			else if (podhdr.Item is PodaniRdpn3Type)
			{
				return GRpnctsnEnum.PodaniRdpn3;
			}
			else if (podhdr.Item is PodaniPtdpnType)
			{
				return GRpnctsnEnum.PodaniPtdpn;
			}
			else if (podhdr.Item is PodaniHolType)
			{
				return GRpnctsnEnum.PodaniHol;
			}
			else if (podhdr.Item is PodaniZolusuType)
			{
				return GRpnctsnEnum.PodaniZolusu;
			}
			else if (podhdr.Item is PodaniZolusouType)
			{
				return GRpnctsnEnum.PodaniZolusou;
			}
			else if (podhdr.Item is PodaniZuspvyType)
			{
				return GRpnctsnEnum.PodaniZuspvy;
			}
			else if (podhdr.Item is PodaniZpnpusType)
			{
				return GRpnctsnEnum.PodaniZpnpus;
			}
			return GRpnctsnEnum.Neurceno;

		}
	}
}
