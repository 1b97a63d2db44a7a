// Stand-in for the ČSSZ B2B service IkreDpnVratPodaniSO (SOAP 1.1). A request without
// SOAPAction or without an IkreDpnVratPodaniSO body gets a SOAP Fault; a well-formed one gets a
// reply that echoes its service version and service code, with status OK and no filings.
using System;
using System.Net;
using System.Text;
using System.Xml;

namespace StandInServer
{
    static class CsszB2B
    {
        const string NsSoap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string NsVratPodani = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1";
        const string NsMessages = "urn:cz:isvs:cssz:schemas:IkreDpnMessages:v1";
        const string NsTypes = "urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1";

        public static void Obsluz(HttpListenerRequest pozadavek, byte[] telo, HttpListenerResponse odpoved)
        {
            if (string.IsNullOrEmpty(pozadavek.Headers["SOAPAction"]))
            {
                Fault(odpoved, "The SOAPAction header is missing.");
                return;
            }
            XmlElement dotaz;
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(Encoding.UTF8.GetString(telo));
                var ns = new XmlNamespaceManager(doc.NameTable);
                ns.AddNamespace("soap", NsSoap);
                ns.AddNamespace("v", NsVratPodani);
                dotaz = (XmlElement)doc.SelectSingleNode("/soap:Envelope/soap:Body/v:IkreDpnVratPodaniSO", ns);
            }
            catch (XmlException ex)
            {
                Fault(odpoved, "The request is not XML: " + ex.Message);
                return;
            }
            if (dotaz == null)
            {
                Fault(odpoved, "The SOAP body holds no IkreDpnVratPodaniSO element.");
                return;
            }

            XmlNode kodSluzby = dotaz.SelectSingleNode("*[local-name()='PozadavekHlavicka']/*[local-name()='KodSluzby']");
            Program.Posli(odpoved, 200, "text/xml; charset=utf-8",
                "<soap:Envelope xmlns:soap=\"" + NsSoap + "\"><soap:Body>"
                + "<IkreDpnVratPodaniSOOdpoved xmlns=\"" + NsVratPodani + "\" xmlns:m=\"" + NsMessages + "\" xmlns:t=\"" + NsTypes + "\" verzeSluzby=\"" + Program.Esc(dotaz.GetAttribute("verzeSluzby")) + "\">"
                + "<m:OdpovedHlavicka><m:KodSluzby>" + Program.Esc(kodSluzby == null ? "" : kodSluzby.InnerText) + "</m:KodSluzby>"
                + "<m:OdpovedInfo><t:Cas>" + XmlConvert.ToString(DateTime.Now, XmlDateTimeSerializationMode.Local) + "</t:Cas>"
                + "<t:Status><t:VysledekKod>OK</t:VysledekKod></t:Status><t:OdpovedId>" + Guid.NewGuid() + "</t:OdpovedId></m:OdpovedInfo></m:OdpovedHlavicka>"
                + "<t:AplikacniStatus><t:VysledekKod>OK</t:VysledekKod></t:AplikacniStatus>"
                + "<OdpovedData><CelkovyPocetZaznamu>0</CelkovyPocetZaznamu></OdpovedData>"
                + "</IkreDpnVratPodaniSOOdpoved></soap:Body></soap:Envelope>");
        }

        static void Fault(HttpListenerResponse odpoved, string text)
        {
            Program.Posli(odpoved, 500, "text/xml; charset=utf-8",
                "<soap:Envelope xmlns:soap=\"" + NsSoap + "\"><soap:Body><soap:Fault><faultcode>soap:Client</faultcode>"
                + "<faultstring>" + Program.Esc(text) + "</faultstring></soap:Fault></soap:Body></soap:Envelope>");
        }
    }
}
