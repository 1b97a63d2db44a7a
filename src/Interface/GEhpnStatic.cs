/*
 * Static helpers for a SOAP client built around HTTP, CMS signatures, X.509 certificates and XML
 * text. HTTP responses are read whole as bytes or UTF-8 text and then closed. SOAP requests are
 * built as a fixed envelope around ready-made body XML and posted synchronously, and the reply can
 * be checked for a SOAP Fault. Certificates are found by thumbprint in the "My" stores or picked
 * in a dialog, and data is signed into a detached base64 CMS signature or unwrapped from an
 * attached one. XML text is normalised to a UTF-8 declaration, and any values can be turned into
 * strings for logging. The class holds no state, so its methods can be called in any order.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic; // pro list
using Telvovio.General;
using System.Text;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using Telvovio.Ehpn.Interface.Logic;
using System.Xml.XPath;
using System.Xml;
using System.Xml.Serialization.Configuration;
using System.Xml.Linq;

namespace Telvovio.Ehpn.Interface
{
	public class GEhpnStatic
	{
	

		#region HTTP METODY 
		/// <summary>
		/// načte odpoveď serveru
		/// </summary>
		public static byte[] NactiOdpovedBinary(System.Net.HttpWebResponse response)
		{
			// The whole body is buffered first, because the stream can no longer be read once the
			// response is closed below.
			MemoryStream CpyMemStream = new MemoryStream();
			response.GetResponseStream().CopyTo(CpyMemStream);
			response.Close(); // jinak odpověď drží spojení a další požadavky na server čekají
			return CpyMemStream.ToArray();
		}

		public static byte[] decodeP7S(byte[] inData)
		{
			var signedCms = new SignedCms();
			signedCms.Decode(inData);
			// With true only the signature is checked, not the signer's certificate chain; a
			// signature that does not match throws, so the content is returned only after it
			// passes.
			signedCms.CheckSignature(true);
			return signedCms.ContentInfo.Content;
		}

		public static string NactiOdpoved(System.Net.HttpWebResponse response)
		{
			StringBuilder sbCpyMemStream = new StringBuilder("");
			using (Stream oResponseStream = response.GetResponseStream())
			{

				using (StreamReader oStreamReader = new StreamReader(oResponseStream, System.Text.Encoding.UTF8))
				{
					int size = 4096;
					char[] items = new char[size];
					// Starting at 1 makes the loop run at least once; ReadBlock returns 0 at the
					// end of the stream. For 5000 characters the reads return 4096, 904 and 0, and
					// appending 0 characters changes nothing.
					int ires = 1;
					while( ires > 0 )
					{
						ires = oStreamReader.ReadBlock(items,0,size);
						sbCpyMemStream.Append(items, 0, ires);
					}

					oStreamReader.Close();
				}
				oResponseStream.Flush();
				oResponseStream.Close();
			}
			response.Close(); // zachováno kvůli životnosti aplikace, i když to nesmí obsah xml vadit...
			return sbCpyMemStream.ToString();
		}

		#endregion // HTTP METODY 


		#region SOAP METODY
		

		public static StringContent dejB2BEHPNReqSoapContent(string Metoda, string soapReqXmlVstup, out string completSoapReq)
		{
			// The body XML is inserted as is, so it must already be serialized and may use the urn
			// prefix declared on the envelope.
			completSoapReq = @"<soap:Envelope xmlns:soap=""http://schemas.xmlsoap.org/soap/envelope/"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:urn=""urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1""><soap:Body>" + soapReqXmlVstup + @"</soap:Body></soap:Envelope>";

			var content = new StringContent(completSoapReq);
			// StringContent comes with its own text/plain Content-Type, so it is removed before
			// the SOAP 1.1 text/xml type is added.
			content.Headers.Remove("Content-Type");
			content.Headers.Add("Content-Type", "text/xml; charset=\"utf-8\"");
			// SOAP 1.1 sends the action as a quoted string.
			content.Headers.Add("SOAPAction", "\"" + Metoda + "\"");

			return content;
		}

		public static void testSOAPResponseFault(string soapXML)
		{
			XmlDocument xdoc = new XmlDocument();

			xdoc.LoadXml(soapXML);
			var nsManager = new XmlNamespaceManager(xdoc.NameTable);
			nsManager.AddNamespace("soapenv", "http://schemas.xmlsoap.org/soap/envelope/");

			// Only a Fault that is a direct child of Body in the SOAP 1.1 envelope namespace is
			// found; faultstring below is looked up without a namespace.
			XmlNode faultNode = xdoc.SelectSingleNode("/soapenv:Envelope/soapenv:Body/soapenv:Fault", nsManager);
			if (faultNode != null)
			{
				throw new WebException(faultNode.SelectSingleNode("faultstring").InnerText);
			}
		}


		public static string PostSOAPRequestSync(
			HttpClient httpClient, HttpContent content, string url, string metoda)
		{
			using (var request = new HttpRequestMessage(HttpMethod.Post, url))
			{

				request.Headers.Add("SOAPAction", metoda);
				request.Content = content;

				// Blocking on Result waits for the whole exchange; errors surface wrapped in an
				// AggregateException.
				using (var response = httpClient.PostAsync(url, content).Result)
				{
					return response.Content.ReadAsStringAsync().Result;
				}
			}
		}

		#endregion // SOAP METODY




		public static X509Certificate2 getCertFromAllStores(string fingerprint, bool musthaveprivatekey = true)
		{
			// The current user's store wins; the machine store is searched only when the user
			// store gives no result.
			X509Certificate2 cer1 = getCertFromStore(fingerprint, StoreLocation.CurrentUser, musthaveprivatekey);
			if (cer1 == null)
				cer1 = getCertFromStore(fingerprint, StoreLocation.LocalMachine, musthaveprivatekey);
			return cer1;
		}

		public static X509Certificate2 getCertDlgSelectionMY()
		{
			DateTime dtNow  = DateTime.Now;

			X509Store store = new X509Store("My", StoreLocation.CurrentUser);
			store.Open(OpenFlags.ReadOnly);
			var coll = new X509Certificate2Collection();
			foreach (X509Certificate2 cer in store.Certificates)
			{
				// Only certificates with a private key that are valid at this moment are offered.
				if (cer.HasPrivateKey && cer.NotAfter > dtNow && cer.NotBefore < dtNow)
				{
					coll.Add(cer);
				}
			}

			// zobrazení výběru všech certifikátů
			X509Certificate2Collection collSelected = X509Certificate2UI.SelectFromCollection(coll, "PAM", "Vyberte podpisový certifikát", X509SelectionFlag.SingleSelection);
			// Cancelling the dialog gives an empty collection, which ends in the exception below.
			if( collSelected.Count!= 1)
			{
				throw new Exception("Nebyl vybrán certifikát pro podpis");
			}
			return collSelected[0];
		}

		public static string treatGEhpnExceptionText(string longmsg)
		{
			// Text without the marker is returned unchanged; otherwise only lines containing it
			// are kept. For example "x GEhpnException Chyba: bad\nstack" becomes " bad\n".
			if (!longmsg.Contains("GEhpnException"))
				return longmsg;

			string ret = "";
			foreach (string strg in longmsg.Split('\n'))
			{
				if (strg.Contains("GEhpnException"))
				{
					int iloc = strg.IndexOf("Chyba:");
					// Keeps the text after "Chyba:" (6 characters); a line without "Chyba:" is kept whole.
					ret += (iloc < 0 ? strg : strg.Substring(iloc + 6, strg.Length - iloc - 6)) + "\n";
				}
			}
			return ret;

		}

		private static X509Certificate2 getCertFromStore(string fingerprint, StoreLocation storeloc, bool musthaveprivatekey = true)
		{
			DateTime dtNow = DateTime.Now;
			// certifikát pouze z vlastního store
			X509Store store = new X509Store("My", storeloc);
			store.Open(OpenFlags.ReadOnly);
			X509Certificate2 cert = null;
			foreach (X509Certificate2 tmpcert in store.Certificates)
			{

				// Thumbprints are compared without regard to case.
				if (tmpcert.Thumbprint.ToLower() == fingerprint.ToLower())
				{
					// The first thumbprint match decides the result. When a private key is
					// required, a match without a key or outside its validity period returns null.
					// When it is not required, any match is returned.
					if (tmpcert.HasPrivateKey && musthaveprivatekey && tmpcert.NotAfter > dtNow && tmpcert.NotBefore < dtNow)
					{
						cert = tmpcert;
						break;

					}				
					else if(!musthaveprivatekey)
					{
						cert = tmpcert;
						break;
					}
					else
					{
						break;
					}
				}
			}
		
			return cert;
		}


		public static string  SignDetached(byte[] data, X509Certificate2 signingCert)
		{
			try
			{
				// With true the signature is detached, so the data itself is not embedded in the
				// result.
				var signedCms = new SignedCms(new ContentInfo(data), true);

				var cmsSigner = new CmsSigner(signingCert);
				// No certificates are placed in the signature, so whoever verifies it must already
				// have the signer's certificate.
				cmsSigner.IncludeOption = X509IncludeOption.None;
				// The second argument true asks for the signature to be computed without any user
				// interface.
				signedCms.ComputeSignature(cmsSigner, true);
				return Convert.ToBase64String(signedCms.Encode());

			}
			catch (Exception e)
			{
				throw new GException(23790006, 23790005, e, new object[] { });
			}

		}

		public static Encoding _dejEncoding(string xmlstr)
		{

			Encoding encd;
			using (XmlTextReader xtr = new XmlTextReader(new StringReader(xmlstr)))
			{
				// No external resources are resolved while the declaration is read.
				xtr.XmlResolver = null;
				xtr.Read();
				// This reads the encoding declared in the XML (without a declaration, utf-8). The
				// caller uses it to reread the file with the correct encoding. The reader's own
				// Encoding is utf-16 for any string, so the declaration itself is read.
				encd= (xtr.NodeType == XmlNodeType.XmlDeclaration && xtr.GetAttribute("encoding") != null) ? Encoding.GetEncoding(xtr.GetAttribute("encoding")) : Encoding.UTF8;
			}
			return encd;
		}


		public static string _dejUtf8XmlString(string xmlsrc)
		{
			XDocument xmlDoc = XDocument.Parse(xmlsrc);
			// XDocument.ToString leaves out the XML declaration, so a UTF-8 declaration is added
			// in front and any encoding declared in the source is dropped.
			return  "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +xmlDoc.ToString();
		 
		}


		public static string nahrejXmlZeSouboru(string fname)
		{
			// The file is read twice: first to find its declared encoding, then again decoded with
			// that encoding.
			Encoding encd = _dejEncoding(File.ReadAllText(fname));
			return _dejUtf8XmlString( File.ReadAllText(fname, encd) );
		}

		public static string nahrejXmlZeString(string xml)
		{

			return _dejUtf8XmlString(_conv2Utf8(xml));
		}

		public static string getBase64FromXmlString(string srcxml)
		{

			return Convert.ToBase64String(Encoding.UTF8.GetBytes(srcxml));
		}

		private static string _conv2Utf8(string srcxml)
		{
			Encoding encfrom = _dejEncoding(srcxml);
			Encoding encto = Encoding.UTF8;
			// The text is encoded with the declared encoding and decoded back from UTF-8 bytes.
			// The result keeps every character that encoding can represent; others come back as
			// its replacement character.
			byte[] inp = encfrom.GetBytes(srcxml);
			byte[] ret = Encoding.Convert(encfrom, encto, inp);
			return Encoding.UTF8.GetString(ret);
		}

		public static string getStringFromBase64( string b64data)
		{
			// This reverses getBase64FromXmlString, which encodes the string as UTF-8 before
			// converting it to base64.
			byte[] bytes = Convert.FromBase64String(b64data);

			return Encoding.UTF8.GetString(bytes);
		}
		#region Konverze string(parametr objektu potřeba pro log)


		private static string GStr(GDbType oDbType)
		{
			if (oDbType == null)
			{
				return ("objekt je null");
			}
			if (oDbType.IsNull == true)
			{
				return ("NULL");
			}
			return oDbType.ToString();
		}

		private static string GStrApo(GDbType oDbType)
		{
			return ("\'" + GStr(oDbType) + "\'");
		}


		private static string Str(object o)
		{
			if (o == null)
			{
				return ("objekt je null");
			}
			if (o == DBNull.Value)
			{
				return ("DBNull.Value");
			}
			return (o.ToString());
		}

		private static string StrApo(object o)
		{
			return ("\'" + Str(o) + "\'");
		}


		#endregion // Konverze(parametr objektu potřeba pro log)

		/// <summary>
		/// vrací pole stringových hodnot elementů
		/// </summary>
		/// <param name="parameters">parametry zadané aplikaci</param>
		/// <returns>převede na pole stringů</returns>
		public static string[] ObjectsToStrings(params object[] parameters)
		{
			List<string> buf = new List<string>();
			foreach (object o in parameters)
			{
				buf.Add(ObjectToString(o));
			}

			return buf.ToArray();
		}


		/// <summary>
		/// převede parametr taktéž použitelný ve stored procedure na C string
		/// </summary>
		/// <param name="o"></param>
		/// <returns></returns>
		internal static string ObjectToString(object o)
		{
			if (o == null)
				return "objekt je null";
			else if (o is GDbType && ((GDbType)o).IsNull)
				return "NULL";
			else if (o is GString)
				return GStrApo((GDbType)o);
			else if (o is GDbType)
				return GStr((GDbType)o);
			else if (o is string)
				return StrApo(o);
			return Str(o);
		}



	}
}
