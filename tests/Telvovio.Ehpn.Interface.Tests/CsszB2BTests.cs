/*
 * Sends IkreDpnVratPodaniSO SOAP requests to the fixture's B2B endpoint and checks both a normal
 * response and a SOAP fault. The HTTP client comes from the IGHttpClientFactory in
 * GServiceCatalog. Mediate throws InvalidOperationException when nothing registered that
 * interface, so a factory must be registered before these tests run.
 */
using System.Net;
using System.Net.Http;
using System.Xml;
using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.Ehpn.Interface.Tests
{
    [Collection("Sluzby")]
    public class CsszB2BTests
    {
        const string NsVratPodani = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1";

        readonly Sluzby m_sluzby;

        public CsszB2BTests(Sluzby sluzby)
        {
            m_sluzby = sluzby;
        }

        /// <summary>
        /// Wraps the body in a SOAP envelope, checks that the envelope text contains the body,
        /// posts it and returns the raw response text.
        /// </summary>
        string Posli(string teloSoap)
        {
            string url = m_sluzby.Url + "cssz/b2b";
            string obalka;
            HttpContent obsah = GEhpnStatic.dejB2BEHPNReqSoapContent("IkreDpnVratPodaniSO", teloSoap, out obalka);
            Assert.Contains(teloSoap, obalka);
            HttpClient klient = GServiceCatalog.Mediate<IGHttpClientFactory>().CreateHttpClient(url, new GHttpClientCredential[0]);
            return GEhpnStatic.PostSOAPRequestSync(klient, obsah, url, "IkreDpnVratPodaniSO");
        }

        [Fact]
        public void PozadavekVratPodaniDostaneOdpovedBezChyby()
        {
            var pozadavek = new IkreDpnVratPodaniSOType
            {
                verzeSluzby = "1.0",
                PozadavekHlavicka = new IkreDpnPozadavekHlavickaType { KodSluzby = "VratPodaniSO", KlientInfo = new KlientInfoType { TypKlienta = TypKlientaType.PZS, KlientId = "A498" } }
            };

            string odpoved = Posli(GEhpnCommon.SerializeEnvelope(pozadavek, typeof(IkreDpnVratPodaniSOType), NsVratPodani, ""));

            // When the response holds no fault, this returns without throwing.
            GEhpnStatic.testSOAPResponseFault(odpoved);
            var soap = new XmlDocument();
            soap.LoadXml(odpoved);
            // DocumentElement is the envelope, its first child the body, and that body's first
            // child the response element. LoadXml drops insignificant whitespace by default, so
            // FirstChild gets no whitespace node.
            var vysledek = (IkreDpnVratPodaniSOOdpovedType)GEhpnCommon.oDeserializeEnvelope(soap.DocumentElement.FirstChild.FirstChild.OuterXml, typeof(IkreDpnVratPodaniSOOdpovedType), NsVratPodani);
            Assert.Equal("1.0", vysledek.verzeSluzby);
            Assert.Equal("VratPodaniSO", vysledek.OdpovedHlavicka.KodSluzby);
            Assert.Equal(StatusKodType.OK, vysledek.OdpovedHlavicka.OdpovedInfo.Status.VysledekKod);
            Assert.Equal("0", vysledek.OdpovedData.CelkovyPocetZaznamu);
        }

        [Fact]
        public void SoapFaultVyhodiWebExceptionSeSvymTextem()
        {
            // A body with an unknown root makes the service answer with a fault.
            string odpoved = Posli("<Jiny xmlns=\"" + NsVratPodani + "\"/>");

            // The fault surfaces as a WebException whose message is the service's fault text.
            WebException chyba = Assert.Throws<WebException>(() => GEhpnStatic.testSOAPResponseFault(odpoved));
            Assert.Equal("The SOAP body holds no IkreDpnVratPodaniSO element.", chyba.Message);
        }
    }
}
