/*
 * Runs GGovtalkMessageUtil against the local HTTP server started by the shared Sluzby fixture. A
 * request body built as XML is wrapped in a GovTalk envelope and signed with the certificate that
 * matches a thumbprint. It is then sent with an API key, and the XML reply is read. The tests
 * check the envelope's contents and signature, the problem documents returned for a changed body
 * or a missing key, the GException thrown without a usable certificate, and XML and JSON round
 * trips of the DTOs. The "Sluzby" collection gives every test one fixture instance.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Telvovio.General;
using Xunit;

namespace Telvovio.Ehpn.Interface.Tests
{
    [Collection("Sluzby")]
    public class MpsvTests
    {
        /// <summary>
        /// Given by xUnit through the constructor. It holds the server's base URL and the
        /// thumbprints of the two test certificates.
        /// </summary>
        readonly Sluzby m_sluzby;

        public MpsvTests(Sluzby sluzby)
        {
            m_sluzby = sluzby;
        }

        /// <summary>
        /// Only the UUID varies, so the UUID echoed in a reply shows which request it answers.
        /// </summary>
        static string TeloPozadavku(string uuid)
        {
            return GGovtalkMessageUtil.SerializePrijemToXml(new PoskytnutiPrijmuRequest
            {
                UUID = uuid,
                cisloJednaci = "OSSZ/123/2026",
                bylZamestnancem = true,
                prijmy = new[] { new MesicniPrijemDTOTyp { mesic = "11", rok = "2026", vysePrijmuKodA1 = 31500m } },
                zamestnanec = new PoskytnutiPrijmuRequestZamestnanec { rodneCislo = "8004271111", jmeno = "Petr", prijmeni = "Vzorový", datumNarozeni = new DateTime(1980, 4, 27) }
            });
        }

        GGovtalkMessageUtil Util(string otisk, string teloXml, string apiKlic)
        {
            // Everything except the thumbprint, body and API key is fixed test data. The endpoint
            // is the mpsv/ path under Url, which already ends with a slash.
            return new GGovtalkMessageUtil("ossz@example.cz", "12345678", otisk, "MPSV-PRIJMY", "Back end", teloXml, apiKlic, m_sluzby.Url + "mpsv/", "TC2");
        }

        [Fact]
        public void PodepsanyPozadavekOPrijmyMpsvPrijme()
        {
            // A new UUID for each run means a matching UUID in the reply can only come from this
            // request.
            string uuid = Guid.NewGuid().ToString();

            string odpoved = Util(m_sluzby.Otisk, TeloPozadavku(uuid), "klic").sendGovtalkToMPSV();

            PoskytnutiPrijmuResponse prijato = GGovtalkMessageUtil.DeserializePoskytnutiPrijemuResponse(odpoved);
            Assert.Equal(uuid, prijato.UUID);
            Assert.Equal("PRIJATO", prijato.status);
        }

        [Fact]
        public async Task ObalkaNeseTeloCertifikatAPodpisKteryPlati()
        {
            string telo = TeloPozadavku("u-1");
            // signData4Ext only builds and signs the envelope; it does not send it.
            string obalka = Util(m_sluzby.Otisk, telo, "klic").signData4Ext();
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"utf-8\"?><GovTalkMessage", obalka);

            // DeserializeGovtalkFromXml reads from a path, so the envelope is saved first.
            File.WriteAllText("obalka.xml", obalka);
            GovTalkMessage zprava = GGovtalkMessageUtil.DeserializeGovtalkFromXml("obalka.xml");
            // The body value is the base64 of the UTF-8 request text, and decoding it must give
            // back exactly the text passed in.
            byte[] data = Convert.FromBase64String(zprava.Body.Message.Body.Value);
            Assert.Equal(telo, Encoding.UTF8.GetString(data));
            Assert.Equal("12345678", zprava.GovTalkDetails.Keys.Key.Value);
            // The header carries the certificate as base64. Its thumbprint must match the one used
            // for the lookup, and its RSA key must verify the signature over the decoded body
            // bytes with SHA-256 and PKCS#1 padding.
            var cert = new X509Certificate2(Convert.FromBase64String(zprava.Header.SenderDetails.X509Certificate));
            Assert.Equal(m_sluzby.Otisk, cert.Thumbprint);
            Assert.True(cert.GetRSAPublicKey().VerifyData(data, Convert.FromBase64String(zprava.Body.Message.Header.Signature), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
            // Serializing the parsed envelope must give back the signed string character for
            // character.
            Assert.Equal(obalka, GGovtalkMessageUtil.SerializeGovtalkToXml(zprava));

            // A finished envelope is sent as it is, so the body given to Util is unused and left
            // empty. Passing null makes the utility build and sign its own envelope from the body.
            using (HttpResponseMessage hotova = Util(m_sluzby.Otisk, "", "klic").sendGovtalkToMPSVgetHttpResponse(obalka))
                Assert.Equal(HttpStatusCode.OK, hotova.StatusCode);
            using (HttpResponseMessage vlastni = Util(m_sluzby.Otisk, telo, "klic").sendGovtalkToMPSVgetHttpResponse(null))
                Assert.Equal("u-1", GGovtalkMessageUtil.DeserializePoskytnutiPrijemuResponse(await vlastni.Content.ReadAsStringAsync()).UUID);
        }

        [Fact]
        public async Task ChybnyPodpisAChybejiciKlicVraciProblem()
        {
            string obalka = Util(m_sluzby.Otisk, TeloPozadavku("u-2"), "klic").signData4Ext();
            // Swaps the base64 body for request u-2 with the one for u-3 but keeps the old
            // signature, so the signature no longer matches the data. NotEqual proves the swap
            // happened; otherwise the untouched envelope would be sent.
            string podvrzena = obalka.Replace(Convert.ToBase64String(Encoding.UTF8.GetBytes(TeloPozadavku("u-2"))), Convert.ToBase64String(Encoding.UTF8.GetBytes(TeloPozadavku("u-3"))));
            Assert.NotEqual(obalka, podvrzena);

            using (HttpResponseMessage odpoved = Util(m_sluzby.Otisk, "", "klic").sendGovtalkToMPSVgetHttpResponse(podvrzena))
            {
                // The server answers 400 with a problem document whose detail mentions the
                // signature.
                Assert.Equal(HttpStatusCode.BadRequest, odpoved.StatusCode);
                Mpsv.problem problem = GGovtalkMessageUtil.DeserializeResponseXml<Mpsv.problem>(await odpoved.Content.ReadAsStringAsync());
                Assert.Equal("400", problem.status);
                Assert.Contains("signature", problem.detail);
            }

            // With an empty API key, sendGovtalkToMPSV does not throw. It returns the server's
            // problem document as text, with status 401.
            string bezKlice = Util(m_sluzby.Otisk, TeloPozadavku("u-4"), "").sendGovtalkToMPSV();
            Assert.Equal("401", GGovtalkMessageUtil.DeserializeResponseXml<Mpsv.problem>(bezKlice).status);
        }

        [Fact]
        public void BezCertifikatuJeGException()
        {
            // "00" matches no certificate in the store. OtiskBezKlice names a certificate added
            // without its private key. Either way, signing fails with GException.
            Assert.Throws<GException>(() => Util("00", TeloPozadavku("u-5"), "klic").signData4Ext());
            Assert.Throws<GException>(() => Util(m_sluzby.OtiskBezKlice, TeloPozadavku("u-5"), "klic").sendGovtalkToMPSV());
        }

        [Fact]
        public void PrijemSPrazdnymiElementySeCte()
        {
            // Empty elements read as follows: bylZamestnancem as true, prijemOd as null, the A1
            // amount as 0, and the AB currency as "CZK".
            string xml = "<?xml version=\"1.0\" encoding=\"utf-8\"?><PoskytnutiPrijmuRequest xmlns=\"cz.mpsv.sehravaniPrijmu\"><UUID>u-6</UUID><bylZamestnancem/>"
                + "<prijmy><MesicniPrijemDTO><mesic>1</mesic><rok>2026</rok><prijemOd/><prijemDo/><vysePrijmuKodA1/><vysePrijmuKodA1Mena/><vysePrijmuKodAB/><vysePrijmuKodABMena/></MesicniPrijemDTO></prijmy></PoskytnutiPrijmuRequest>";

            PoskytnutiPrijmuRequest prijem = GGovtalkMessageUtil.DeserializePrijemFromXml(xml);

            Assert.True(prijem.bylZamestnancem);
            MesicniPrijemDTOTyp mesic = Assert.Single(prijem.prijmy);
            Assert.Null(mesic.prijemOd);
            Assert.Equal(0m, mesic.vysePrijmuKodA1);
            Assert.Equal("CZK", mesic.vysePrijmuKodABMena);
            Assert.Contains("<UUID>u-7</UUID>", GGovtalkMessageUtil.SerializePrijemResToXml(new PoskytnutiPrijmuResponse { UUID = "u-7", status = "OK" }));
        }

        [Fact]
        public void JsonDtoProjdouTamAZpetSeVsemiHodnotami()
        {
            var pozadavek = new GPamMpsvPoskytnutiPrijmuRequest(new GMpsvRequestDataDTO { senderEmail = "ossz@example.cz", senderIco = "12345678", appName = "Back end", sXmlBody = "<x/>", testCaseID = "TC2", signOnAib = true, apiKey = "klic" });
            var pozadavekZpet = JsonConvert.DeserializeObject<GPamMpsvPoskytnutiPrijmuRequest>(JsonConvert.SerializeObject(pozadavek));
            // Comparing the JSON of the inner DTO before and after the round trip shows that every
            // field survives, signOnAib included.
            Assert.Equal(JsonConvert.SerializeObject(pozadavek.ReqDataV1), JsonConvert.SerializeObject(pozadavekZpet.ReqDataV1));
            Assert.True(pozadavekZpet.ReqDataV1.signOnAib);

            // The response wrapper carries both the service response and a problem status, and
            // both must come back from JSON.
            var odpoved = new GPamMpsvPoskytnutiPrijmuResponse(new PoskytnutiPrijmuResponse { UUID = "u-8", status = "PRIJATO", chyby = new[] { "zadna" } }, new Mpsv.problem { status = "200", title = "OK" });
            var odpovedZpet = JsonConvert.DeserializeObject<GPamMpsvPoskytnutiPrijmuResponse>(JsonConvert.SerializeObject(odpoved));
            Assert.Equal("u-8", odpovedZpet.DataV1_0.UUID);
            Assert.Equal(new[] { "zadna" }, odpovedZpet.DataV1_0.chyby);
            Assert.Equal("OK", odpovedZpet.ProblemStatus.title);
        }
    }
}
