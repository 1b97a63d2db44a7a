// Stand-in for the MPSV income service (GovTalk over HTTP). It checks the API key, parses the
// envelope, verifies the body's RSA-SHA256 signature with the sender's certificate, and accepts
// the income request by its UUID.
using System;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;

namespace StandInServer
{
    static class Mpsv
    {
        const string NsGovTalk = "http://www.govtalk.gov.uk/CM/envelope";
        const string NsPrijmy = "cz.mpsv.sehravaniPrijmu";

        public static void Obsluz(HttpListenerRequest pozadavek, byte[] telo, HttpListenerResponse odpoved)
        {
            // Any non-empty key passes in this stub, unlike an Azure API Management gateway, whose
            // header this is, which also answers 401 when the key matches no active subscription.
            if (string.IsNullOrEmpty(pozadavek.Headers["Ocp-Apim-Subscription-Key"]))
            {
                Problem(odpoved, 401, "Unauthorized", "Ocp-Apim-Subscription-Key header is missing or empty.");
                return;
            }

            string uuid;
            try
            {
                var obalka = new XmlDocument();
                obalka.LoadXml(Encoding.UTF8.GetString(telo));
                var ns = new XmlNamespaceManager(obalka.NameTable);
                ns.AddNamespace("g", NsGovTalk);
                byte[] data = Convert.FromBase64String(Hodnota(obalka, ns, "/g:GovTalkMessage/g:Body/g:Message/g:Body"));
                byte[] podpis = Convert.FromBase64String(Hodnota(obalka, ns, "/g:GovTalkMessage/g:Body/g:Message/g:Header/g:Signature"));
                var cert = new X509Certificate2(Convert.FromBase64String(Hodnota(obalka, ns, "/g:GovTalkMessage/g:Header/g:SenderDetails/g:X509Certificate")));
                if (!cert.GetRSAPublicKey().VerifyData(data, podpis, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
                    throw new FormatException("the signature does not match the message body");

                var zprava = new XmlDocument();
                zprava.LoadXml(Encoding.UTF8.GetString(data));
                var nsp = new XmlNamespaceManager(zprava.NameTable);
                nsp.AddNamespace("p", NsPrijmy);
                uuid = Hodnota(zprava, nsp, "/p:PoskytnutiPrijmuRequest/p:UUID");
            }
            catch (Exception ex)
            {
                Problem(odpoved, 400, "Bad Request", ex.Message);
                return;
            }

            Program.Posli(odpoved, 200, "application/xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><PoskytnutiPrijmuResponse xmlns=\"" + NsPrijmy + "\">"
                + "<status>PRIJATO</status><UUID>" + Program.Esc(uuid) + "</UUID></PoskytnutiPrijmuResponse>");
        }

        static string Hodnota(XmlDocument doc, XmlNamespaceManager ns, string xpath)
        {
            XmlNode uzel = doc.SelectSingleNode(xpath, ns);
            if (uzel == null || uzel.InnerText.Length == 0)
                throw new FormatException(xpath + " is missing");
            return uzel.InnerText;
        }

        static void Problem(HttpListenerResponse odpoved, int status, string titulek, string detail)
        {
            Program.Posli(odpoved, status, "application/problem+xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><problem xmlns=\"urn:ietf:rfc:7807\"><type>about:blank</type>"
                + "<title>" + titulek + "</title><status>" + status + "</status><detail>" + Program.Esc(detail) + "</detail></problem>");
        }
    }
}
