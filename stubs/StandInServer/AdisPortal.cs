// Stand-in for the ADIS portal. An upload is a PKCS#7 signed filing, sent as
// application/pkcs7-signature (else 415): one whose signature verifies and that holds XML is
// accepted and answered with that XML (plain or as the PKCS#7 it came in, by path); anything else
// is answered with a Chyby list. The status request answers with the last accepted filing.
using System;
using System.Net;
using System.Security.Cryptography.Pkcs;
using System.Text;
using System.Xml;

namespace StandInServer
{
    class AdisPortal
    {
        byte[] m_posledniP7s;
        string m_posledniXml;

        public void Obsluz(string cesta, string contentType, byte[] telo, HttpListenerResponse odpoved)
        {
            switch (cesta)
            {
                case "/adis/podani/xml":
                case "/adis/podani/p7s":
                    if ((contentType ?? "").Split(';')[0].Trim() != "application/pkcs7-signature")
                    {
                        Program.Posli(odpoved, 415, "text/plain", "An upload is sent as application/pkcs7-signature.");
                        break;
                    }
                    string chyba = Prijmi(telo);
                    if (chyba != null)
                        Chyby(odpoved, chyba);
                    else
                        Vrat(odpoved, cesta.EndsWith("p7s"));
                    break;
                case "/adis/stav/xml":
                case "/adis/stav/p7s":
                    if (m_posledniXml == null)
                        Chyby(odpoved, "No filing has been accepted.");
                    else
                        Vrat(odpoved, cesta.EndsWith("p7s"));
                    break;
                case "/adis/nedostupny":
                    Program.Posli(odpoved, 503, "text/plain", "ADIS is not available.");
                    break;
                default:
                    Program.Posli(odpoved, 404, "text/plain", "no such path: " + cesta);
                    break;
            }
        }

        /// <summary>
        /// Keeps the filing and returns null, or returns what is wrong with it.
        /// </summary>
        string Prijmi(byte[] p7s)
        {
            try
            {
                var cms = new SignedCms();
                cms.Decode(p7s);
                cms.CheckSignature(true);
                string xml = Encoding.UTF8.GetString(cms.ContentInfo.Content);
                new XmlDocument().LoadXml(xml);
                m_posledniP7s = p7s;
                m_posledniXml = xml;
                return null;
            }
            catch (Exception ex)
            {
                return "The filing is not a verified PKCS#7 signed XML document: " + ex.Message;
            }
        }

        void Vrat(HttpListenerResponse odpoved, bool p7s)
        {
            if (p7s)
                Program.Posli(odpoved, 200, "application/pkcs7-signature", m_posledniP7s);
            else
                Program.Posli(odpoved, 200, "application/xml", m_posledniXml);
        }

        static void Chyby(HttpListenerResponse odpoved, string text)
        {
            Program.Posli(odpoved, 200, "application/xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?><Chyby><Chyba>" + Program.Esc(text) + "</Chyba></Chyby>");
        }
    }
}
