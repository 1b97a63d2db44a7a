/*
 * Signs payloads as PKCS#7 and posts them to the ADIS endpoint, queries submission status, and
 * parses the ADIS reply XML into XsdAdis types. Each send or status call exists twice: once on
 * HttpClient (names ending in 2) and once on WebRequest. Both versions turn the reply into an
 * XmlDocument. A reply is read as plain text when it is XML; otherwise its bytes go through
 * GEhpnStatic.decodeP7S and are then decoded as UTF-8. The bytes posted as
 * application/pkcs7-signature are the kind that VytvoritPKCS7Req2Adis returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.Serialization.Formatters;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Telvovio.General;
using Telvovio.General.ApplicationServer;

using Telvovio.Ehpn.Interface.XsdAdis;


namespace Telvovio.Ehpn.Interface.AdisPortal
{
    public class GAdisPortalCommon : IGObject
    {
        #region DeserializeOdpovedi
        /// <summary>
        /// Deserializuje pøedaný text do XSD typu Chyby, pøedpokládá že text je zadán v XML jence ISDP
        /// v opaèném pøípadì vrací null (prakticky by mìlo pøedpokládat že vše je ok)
        /// </summary>
        /// <param name="xml">XML odpovìi od Serveru ISDP</param>
        /// <returns>Deserializovaný text XsdAdis.Chyby</returns>
        public static Chyby oDeserializeAdisChyby(string xml)
        {
            // Any failure here yields null instead of an exception, including malformed text or a
            // root element that does not match Chyby. A null result therefore does not tell the
            // caller why parsing failed.
            try
            {
                return Deserialize<Chyby>(xml);
            }
            catch // Temporaronì pro starý prostøedek obèas chodí špatný ADIS format odpovìdi!
            {
                return null;
            }
        }

        /// <summary>
        /// Uses the same null-on-failure contract as oDeserializeAdisChyby, here for the Pisemnost
        /// type.
        /// </summary>
        public static Pisemnost oDeserializeAdisPisemnost(string xml)
        {
            try
            {
                return Deserialize<Pisemnost>(xml);
            }
            catch // pokud vyjde chyba (což by v poøádku nemìlo vùbec nastat) vretí se null
            {
                return null;
            }
        }

        /// <summary>
        /// method to deserialize object from raw xml
        /// </summary>
        /// <typeparam name="T">XsdAdis typ, do kterého má být naplnìn xml text</typeparam>
        /// <param name="serializedResults">Làsá zdrojový text</param>
        /// <returns>Naplòený XsdAdis typ T</returns>
        static T Deserialize<T>(string serializedResults)
        {

            // XmlSerializer.Deserialize throws InvalidOperationException when the text does not
            // match T. The using block disposes the reader on both success and failure.
            XmlSerializer ser = GSerializerFactory.GetXmlSerializer(typeof(T));
            using (StringReader reader = new StringReader(serializedResults))
            {
                return (T)ser.Deserialize(reader);
            }
        }

        static string ReplaceFirst(string text, string search, string replace)
        {
            // Replaces only the first match and returns the text unchanged when there is none. For
            // example, ("abcabc", "bc", "X") finds pos 1 and returns "a" + "X" + "abc" = "aXabc".
            int pos = text.IndexOf(search);
            if (pos < 0)
                return text;
            return text.Substring(0, pos) + replace + text.Substring(pos + search.Length);
        }

        #endregion DeserializeOdpovedi

        #region Metody komunikace s ADIS WEBSERVER2 WEBSITE2
        /// <summary>
        /// funkce pro nastavení proxy serveru a pøihlašovacích údajù pro poslání dat serveru.
        /// </summary>
        private static HttpClient GetHttpClient(X509Certificate2 x509cert, string url2send)
        {
            // The client comes from the IGHttpClientFactory in the service catalog, for the target
            // URL and with an empty credential list.
            return GServiceCatalog.Mediate<IGHttpClientFactory>().CreateHttpClient(url2send, new GHttpClientCredential[0]);
        }


        /// <summary>
        /// Posilani P7S souboru na ADIS jako XML Odpoved
        /// </summary>
        public static XmlDocument SendAdisP7SFile2Website2(string url2send, byte[] p7bdata)
        {
            // Blocks on PostAsync through GetAwaiter().GetResult(), so exceptions surface
            // unwrapped. A non-success status returns null rather than throwing, unlike the
            // WebRequest variant.
            var httpClient = GetHttpClient(null, url2send);
            var p7content = new ByteArrayContent(p7bdata);
            p7content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/pkcs7-signature");
            var response = httpClient.PostAsync(url2send, p7content).GetAwaiter().GetResult();
            string xml = "";
            if (response.IsSuccessStatusCode)
            {
                // This is a case-insensitive substring test: any media type containing
                // application/xml is read as text. Everything else is treated as a PKCS#7 envelope
                // and unwrapped.
                if (response.Content.Headers.ContentType.MediaType.ToLower().IndexOf("application/xml") >= 0)
                    xml = response.Content.ReadAsStringAsync().Result;
                else
                {
                    // decode the response
                    var decode = GEhpnStatic.decodeP7S(response.Content.ReadAsByteArrayAsync().Result);
                    xml = System.Text.Encoding.UTF8.GetString(decode);
                }
                XmlDocument doc = new XmlDocument();
                // LoadXml throws XmlException on text that is not XML. Nothing here catches it, so
                // it reaches the caller.
                doc.LoadXml(xml);
                return doc;
            }
            else
                return null;
        }


        /// <summary>
        /// Posilani P7S souboru na ADIS jako XML Odpoved
        /// </summary>
        public static XmlDocument SendAdisP7SFile2Website(string url2send, byte[] p7bdata)
        {
            // All three phases (creating the request, writing the body, reading the reply) wrap
            // any exception into GException with the URL. All three use the same pair of codes.
            WebRequest myReq;
            try
            {
                myReq = GComponentCatalog
                            .Mediate<IGHttpClientFactory>(throwNotifyOnMissing: false)
                            .CreateWebRequest(url2send);
            }
            catch (Exception ex)
            {
                throw new GException(23790010, 23790008, ex, url2send);
            }
            try
            {
                myReq.Method = "POST";
                myReq.ContentType = "application/pkcs7-signature";
                myReq.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
                // Must be set before GetRequestStream opens the body, because the declared length
                // has to match the bytes written next.
                myReq.ContentLength = p7bdata.Length; // doloèuje asynchroní posílání

                using (Stream sendStream = myReq.GetRequestStream())
                {
                    sendStream.Write(p7bdata, 0, p7bdata.Length);
                    sendStream.Flush();
                    sendStream.Close();
                }
            }
            catch (Exception ex)
            {
                throw new GException(23790010, 23790008, ex, url2send);
            }
            // odpoved
            try
            {
                // GetResponse throws WebException on an error status. Here that ends in
                // GException, not in a null return.
                HttpWebResponse response = (HttpWebResponse)myReq.GetResponse();
                string xml = "";
                if (response.ContentType.ToLower().IndexOf("application/xml") >= 0)
                    xml = GEhpnStatic.NactiOdpoved(response);
                else
                {
                    // decode the response
                    var decode = GEhpnStatic.decodeP7S(GEhpnStatic.NactiOdpovedBinary(response));
                    xml = System.Text.Encoding.UTF8.GetString(decode);
                }
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                return doc;
            }
            catch (Exception ex)
            {
                throw new GException(23790010, 23790008, ex, url2send);
            }
        }

        /// <summary>
        /// funkce pro komunikaci adis s websitem (novy zpusob appl/xml, drive json). je nutne provest encoding result z ISDP
        /// </summary>
        public static XmlDocument SendAdisStavPodaniReq2(string url2send)
        {
            try
            {
                // Posts an empty body and never checks the status code, so any reply is parsed.
                // The content test below is an exact match on application/pkcs7-signature, with
                // everything else read as text. This is the reverse default of the send methods.
                HttpClient httpClient = GetHttpClient(null, url2send);
                httpClient.DefaultRequestHeaders.Add("ContentType", "application/x-www-form-urlencoded");
                string xml = "";
                var content = new ByteArrayContent(new byte[0]);
                HttpResponseMessage response = httpClient.PostAsync(url2send, content).Result;
                if (response.Content.Headers.ContentType.MediaType == "application/pkcs7-signature")
                {
                    var ps = response.Content.ReadAsByteArrayAsync().Result;
                    var decode = GEhpnStatic.decodeP7S(ps);
                    xml = System.Text.Encoding.UTF8.GetString(decode);
                }
                else
                    xml = response.Content.ReadAsStringAsync().Result;
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                return doc;
            }
            catch (Exception ex)
            {
                // Every failure in this method becomes GException with the URL, including a failed
                // XML parse.
                throw new GException(23790014, 23790008, ex, url2send);
            }
        }
        /// <summary>
        /// funkce pro komunikaci adis s websitem (novy zpusob appl/xml, drive json). je nutne provest encoding result z ISDP
        /// </summary>
        public static XmlDocument SendAdisStavPodaniReq(string url2send)
        {
            // ContentLength 0 with no request stream opened means the POST goes out with an empty
            // body once GetResponse is called.
            WebRequest myReq;
            try
            {
                myReq = GServiceCatalog
                                .Mediate<IGHttpClientFactory>()
                                .CreateWebRequest(url2send);
            }
            catch (Exception ex)
            {
                throw new GException(23790017, 23790008, ex, url2send);
            }
            try
            {
                myReq.Method = "POST";
                myReq.ContentType = "application/x-www-form-urlencoded";
                myReq.Credentials = System.Net.CredentialCache.DefaultNetworkCredentials;
                myReq.ContentLength = 0;
            }
            catch (Exception ex)
            {
                throw new GException(23790017, 23790008, ex, url2send);
            }
            // odpoved
            try
            {
                HttpWebResponse response = (HttpWebResponse)myReq.GetResponse();
                string xml = "";
                // Exact, case-sensitive comparison: a content type carrying parameters, such as a
                // charset, falls into the text branch.
                if (response.ContentType == "application/pkcs7-signature")
                {
                    var ps = GEhpnStatic.NactiOdpovedBinary(response);
                    var decode = GEhpnStatic.decodeP7S(ps);
                    xml = System.Text.Encoding.UTF8.GetString(decode);
                }
                else
                    xml = GEhpnStatic.NactiOdpoved(response);
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                return doc;
            }
            catch (Exception ex)
            {
                throw new GException(23790017, 23790008, ex, url2send);
            }
        }

        /// <summary>
        /// Metoda vytvoøí PKCS7 ze souboru pomocí uživatelského certifikátu
        /// </summary>
        public static byte[] VytvoritPKCS7Req2Adis(string sign_cert_hash, byte[] data2send)
        {
            try
            {
                // If no certificate is found, the GException thrown here is caught below. It is
                // rewrapped as the inner exception of a GException with different codes.
                X509Certificate2 cert = GEhpnStatic.getCertFromAllStores(sign_cert_hash, true);
                if (cert == null)
                    throw new GException(23790009, 23790007, sign_cert_hash);
                // ContentInfo embeds data2send in the signed message, so the encoded result
                // carries both the data and the signature. EndCertOnly includes only the signer
                // certificate, not its chain. ComputeSignature needs access to the certificate's
                // private key. Encode returns the bytes the send methods post.
                SignedCms cms = new SignedCms(new ContentInfo(data2send));
                CmsSigner signer = new CmsSigner(cert);
                signer.IncludeOption = X509IncludeOption.EndCertOnly;
                cms.ComputeSignature(signer);
                return cms.Encode();
            }
            catch (Exception ex)
            {
                throw new GException(23790011, 23790009, ex);
            }
        }

        #endregion // Metody komunikace s ADIS WEBSERVER2 WEBSITE2
    }
}
