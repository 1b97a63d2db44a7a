/*
 * Checks that WsConfiguration and Komunikace come back unchanged after a round trip through
 * XmlSerializer. TamAZpet writes an object to a string and reads a new object from it. For
 * Komunikace, each kind of object allowed in Item is tried in turn, to show that the serializer
 * restores the right type.
 */
using System.IO;
using System.Xml.Serialization;
using Telvovio.Ehpn.Interface.XsdZP;
using Telvovio.General;
using Xunit;

namespace Telvovio.Ehpn.Interface.Tests
{
    public class KonfiguraceTests
    {
        /// <summary>
        /// The serializer is built for typeof(T), not for the runtime type, so T must be the
        /// serializable class itself.
        /// </summary>
        static T TamAZpet<T>(T objekt)
        {
            var serializer = new XmlSerializer(typeof(T));
            var text = new StringWriter();
            serializer.Serialize(text, objekt);
            return (T)serializer.Deserialize(new StringReader(text.ToString()));
        }

        [Fact]
        public void KonfiguraceProjdeXmlSerializeremTamAZpet()
        {
            var konfigurace = new WsConfiguration { WsUrl = "http://127.0.0.1:8080/cssz/b2b", SigningCertificateHash = "0AC6D64B", WsTimeout = 5000, AIB_Enabled = true, VREPZPADISSignOnAib = true };

            WsConfiguration zpet = TamAZpet(konfigurace);

            Assert.Equal("http://127.0.0.1:8080/cssz/b2b", zpet.WsUrl);
            Assert.Equal("0AC6D64B", zpet.SigningCertificateHash);
            Assert.Equal(5000, zpet.WsTimeout);
            // WsReadWriteTimeout and ProxyType are never set, so the ten-minute value (600000 ms)
            // and None both come from the class's defaults.
            Assert.Equal(10 * 60 * 1000, zpet.WsReadWriteTimeout);
            Assert.Equal(GProxyType.None, zpet.ProxyType);
            Assert.True(zpet.AIB_Enabled);
            Assert.True(zpet.VREPZPADISSignOnAib);
        }

        [Fact]
        public void KomunikaceSDatySouboremAKazdouVolbouProjdeTamAZpet()
        {
            // Item takes an Smsauth, an Smsrequest or a plain string. IsType after the round trip
            // shows that the element written for each one is read back as the same type.
            foreach (object volba in new object[] { new Smsauth { login = "uzivatel", smskod = "1234" }, new Smsrequest(), "podpis" })
            {
                var komunikace = new Komunikace
                {
                    Data = new Data
                    {
                        Prihlaseni = new Prihlaseni { UnikatniInfo = "A1", Value = "uzivatel" },
                        Soubor = new[] { new Soubor { Jmeno = "podani.xml", Value = "PD94bWw" } },
                        PZP_IdPodani = "42"
                    },
                    Item = volba
                };

                Komunikace zpet = TamAZpet(komunikace);

                Assert.Equal("uzivatel", zpet.Data.Prihlaseni.Value);
                Assert.Equal("podani.xml", zpet.Data.Soubor[0].Jmeno);
                Assert.Equal("42", zpet.Data.PZP_IdPodani);
                Assert.IsType(volba.GetType(), zpet.Item);
            }
        }
    }
}
