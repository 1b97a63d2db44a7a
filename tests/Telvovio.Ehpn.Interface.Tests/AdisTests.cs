/*
 * Exercises the ADIS portal helpers against the HTTP service of the shared Sluzby fixture. A fixed
 * filing is signed as attached PKCS#7 with the fixture's certificate and posted to endpoints that
 * answer with plain XML, with PKCS#7, with an error list or with a failing status. The answers are
 * then parsed back. Through the xUnit collection, these tests run one after another with the other
 * classes of that collection and receive its single fixture instance.
 */
using System.Text;
using System.Xml;
using Telvovio.Ehpn.Interface.AdisPortal;
using Telvovio.General;
using Xunit;

namespace Telvovio.Ehpn.Interface.Tests
{
    [Collection("Sluzby")]
    public class AdisTests
    {
        /// <summary>
        /// Every test signs this filing. The endpoints' replies are checked against its root
        /// (Pisemnost) and its first child (DPHDP3).
        /// </summary>
        const string Pisemnost = "<Pisemnost><DPHDP3 verzePis=\"01.02\"><VetaD dokument=\"DP3\"/></DPHDP3></Pisemnost>";

        readonly Sluzby m_sluzby;

        public AdisTests(Sluzby sluzby)
        {
            m_sluzby = sluzby;
        }

        /// <summary>
        /// Each call signs anew with the certificate whose thumbprint the fixture holds.
        /// </summary>
        byte[] PodepsanaPisemnost()
        {
            return GAdisPortalCommon.VytvoritPKCS7Req2Adis(m_sluzby.Otisk, Encoding.UTF8.GetBytes(Pisemnost));
        }

        [Fact]
        public void PodepsanePodaniSeNahrajeAVratiSePrijate()
        {
            byte[] p7s = PodepsanaPisemnost();
            // Before anything is sent, the attached signature must unwrap to exactly the original
            // UTF-8 text.
            Assert.Equal(Pisemnost, Encoding.UTF8.GetString(GEhpnStatic.decodeP7S(p7s)));

            XmlDocument prijate = GAdisPortalCommon.SendAdisP7SFile2Website2(m_sluzby.Url + "adis/podani/xml", p7s);

            Assert.Equal("Pisemnost", prijate.DocumentElement.Name);
            // A reply that parses as a filing must not also parse as an error list. Each
            // deserializer returns null for the other's root instead of throwing.
            Assert.NotNull(GAdisPortalCommon.oDeserializeAdisPisemnost(prijate.OuterXml));
            Assert.Null(GAdisPortalCommon.oDeserializeAdisChyby(prijate.OuterXml));
        }

        [Fact]
        public void OdpovedVeTvaruPkcs7SeRozbaliObemaZpusoby()
        {
            // The p7s endpoint wraps its answer in PKCS#7. Both send variants must unwrap it, so
            // the root's first child is the filing's DPHDP3 element.
            Assert.Equal("DPHDP3", GAdisPortalCommon.SendAdisP7SFile2Website2(m_sluzby.Url + "adis/podani/p7s", PodepsanaPisemnost()).DocumentElement.FirstChild.Name);
            Assert.Equal("DPHDP3", GAdisPortalCommon.SendAdisP7SFile2Website(m_sluzby.Url + "adis/podani/p7s", PodepsanaPisemnost()).DocumentElement.FirstChild.Name);
            Assert.Equal("Pisemnost", GAdisPortalCommon.SendAdisP7SFile2Website(m_sluzby.Url + "adis/podani/xml", PodepsanaPisemnost()).DocumentElement.Name);
        }

        [Fact]
        public void NepodepsanePodaniVraciChyby()
        {
            // The filing is sent as bare unsigned bytes, and the endpoint answers with an error
            // list instead of the filing.
            XmlDocument odpoved = GAdisPortalCommon.SendAdisP7SFile2Website2(m_sluzby.Url + "adis/podani/xml", Encoding.UTF8.GetBytes(Pisemnost));

            Assert.NotNull(GAdisPortalCommon.oDeserializeAdisChyby(odpoved.OuterXml));
            Assert.Null(GAdisPortalCommon.oDeserializeAdisPisemnost(odpoved.OuterXml));
            Assert.Null(GAdisPortalCommon.oDeserializeAdisChyby("<jine/>"));
        }

        [Fact]
        public void NeuspesnyStavDavaNullNeboGException()
        {
            // On a failing status, SendAdisP7SFile2Website2 gives null, while the other send and
            // both status calls throw GException.
            Assert.Null(GAdisPortalCommon.SendAdisP7SFile2Website2(m_sluzby.Url + "adis/nedostupny", PodepsanaPisemnost()));
            Assert.Throws<GException>(() => GAdisPortalCommon.SendAdisP7SFile2Website(m_sluzby.Url + "adis/nedostupny", PodepsanaPisemnost()));
            Assert.Throws<GException>(() => GAdisPortalCommon.SendAdisStavPodaniReq2(m_sluzby.Url + "adis/nedostupny"));
            Assert.Throws<GException>(() => GAdisPortalCommon.SendAdisStavPodaniReq(m_sluzby.Url + "adis/nedostupny"));
        }

        [Fact]
        public void StavPodaniSeCteVObouTvarech()
        {
            // The status calls below report on this upload, so it has to come first.
            GAdisPortalCommon.SendAdisP7SFile2Website2(m_sluzby.Url + "adis/podani/xml", PodepsanaPisemnost());

            Assert.Equal("Pisemnost", GAdisPortalCommon.SendAdisStavPodaniReq2(m_sluzby.Url + "adis/stav/p7s").DocumentElement.Name);
            Assert.Equal("Pisemnost", GAdisPortalCommon.SendAdisStavPodaniReq2(m_sluzby.Url + "adis/stav/xml").DocumentElement.Name);
            Assert.Equal("Pisemnost", GAdisPortalCommon.SendAdisStavPodaniReq(m_sluzby.Url + "adis/stav/p7s").DocumentElement.Name);
            Assert.Equal("Pisemnost", GAdisPortalCommon.SendAdisStavPodaniReq(m_sluzby.Url + "adis/stav/xml").DocumentElement.Name);
        }

        [Fact]
        public void BezCertifikatuJeGExceptionAStavZacinaFatalniChybou()
        {
            // A thumbprint that matches no certificate makes signing throw GException rather than
            // return bytes.
            Assert.Throws<GException>(() => GAdisPortalCommon.VytvoritPKCS7Req2Adis("00", new byte[] { 1 }));

            var stav = new GAdisStavPodaniInfo();
            // A status object that was never filled in reads as a fatal error, with an empty ID
            // rather than null.
            Assert.Equal(GPortalAdisVyslPodaniEnum.FATALNI_CHYBA, stav.VysledekPodani);
            Assert.Equal("", stav.ID_podpred);
        }
    }
}
