/*
 * Round-trips B2B filing and response messages through GEhpnCommon's envelope serializer and
 * deserializers, taking the data from the simulation builders. It checks that the choice
 * properties named Item come back with their concrete types and values. It also checks how a
 * deserialized filing maps to its shared GRpnctsnEnum segment type.
 */
using System.IO;
using Telvovio.Ehpn.Interface.InfoOPrevzetiPodaniSO;
using Telvovio.Ehpn.Interface.InfoOUkonceniDpnSO;
using Telvovio.Ehpn.Interface.Logic;
using Telvovio.Ehpn.Interface.VratPodaniSO;
using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;
using Xunit;
using Prevzeti = Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO;
using Ukonceni = Telvovio.Ehpn.SoWsdl.IkreDpnInfoOUkonceniDpnSO;

namespace Telvovio.Ehpn.Interface.Tests
{
    public class B2BPodaniTests
    {
        /// <summary>
        /// This is the schema namespace of VratPodani. It is passed both when writing and as the
        /// expected namespace when reading back.
        /// </summary>
        const string NsVratPodani = "urn:cz:isvs:cssz:schemas:IkreDpnVratPodaniSO:v1";

        [Fact]
        public void PodaniSeSerializujeACteZpetSeSvymTypemSegmentu()
        {
            PodaniDpnSOType podani = GIkreDpnVratPodaniSOSimulace.simulace_PodaniDpnSOType();

            // An empty namespace and root name leave the type's own root in place. The output must
            // begin with the prefixed urn:PodaniDpnSO element.
            string xml = GEhpnCommon.SerializeEnvelope(podani, typeof(PodaniDpnSOType), "", "");
            Assert.StartsWith("<urn:PodaniDpnSO xmlns:", xml);

            PodaniDpnSOType zpet = GEhpnCommon.oDeserializeB2BEnvelope(xml);
            Assert.Equal(podani.IdPodani, zpet.IdPodani);
            // The choice Item must deserialize as the concrete Rdpn1 type. The values below are
            // the fixed ones the simulation sets.
            PodaniRdpn1Type rdpn1 = Assert.IsType<PodaniRdpn1Type>(zpet.Item);
            Assert.Equal("0000111100002", rdpn1.CisloRozhodnuti);
            Assert.Equal("455511405", rdpn1.Pojistenec.Item);
            Assert.Equal("Příjmení-4447489", rdpn1.Pojistenec.Prijmeni);
            Assert.Equal(SpravcePojisteniType.Item103, rdpn1.SpravcePojisteni);
            Assert.Equal(KodDruhuNemociType.URZ, rdpn1.PracovniNeschopnost.UpresneniNeschopnosti.KodDruhuNemoci);
            // ConvertAll maps the outing intervals to their start times, so their order must
            // survive the round trip too.
            Assert.Equal(new[] { "11:30", "14:30" }, System.Array.ConvertAll(rdpn1.PracovniNeschopnost.Vychazky.IntervalVychazek, i => i.CasOd));

            // The segment type comes from the concrete type of Item. Assert.Same shows that the
            // shared static row is returned, not a new instance with an equal code.
            GRpnctsnEnum typ = GEhpnCommon._dejTypSegmentuB2B(zpet);
            Assert.Same(GRpnctsnEnum.PodaniRdpn1, typ);
            Assert.Equal("B2B PodaniRdpn1", typ.ToString());
        }

        [Fact]
        public void PodaniSKorenemPodaniVeJmennemProstoruVratPodaniSeCteToo()
        {
            // The same filing is written under the root Podani in the VratPodani namespace.
            // oDeserializeB2BEnvelope must accept this root as well as PodaniDpnSO.
            string xml = GEhpnCommon.SerializeEnvelope(GIkreDpnVratPodaniSOSimulace.simulace_PodaniDpnSOType(), typeof(PodaniDpnSOType), NsVratPodani, "Podani");

            PodaniDpnSOType zpet = GEhpnCommon.oDeserializeB2BEnvelope(xml);

            Assert.IsType<PodaniRdpn1Type>(zpet.Item);
            // A filing with no Item gives the Neurceno row, not null.
            Assert.Same(GRpnctsnEnum.Neurceno, GEhpnCommon._dejTypSegmentuB2B(new PodaniDpnSOType()));
        }

        [Fact]
        public void OdpovedSeTremiPodanimiSeSerializujeSPrilohou()
        {
            // This file is written before the response is built. The attachment checked further
            // down must hold these same four bytes.
            File.WriteAllBytes("c:\\temp\\TESTb2bpriloha.pdf", new byte[] { 37, 80, 68, 70 });

            IkreDpnVratPodaniSOOdpovedType odpoved = GIkreDpnVratPodaniSOSimulace._objOdpoved_RES();
            string xml = GEhpnCommon.SerializeEnvelope(odpoved, typeof(IkreDpnVratPodaniSOOdpovedType), NsVratPodani, "");
            var zpet = (IkreDpnVratPodaniSOOdpovedType)GEhpnCommon.oDeserializeEnvelope(xml, typeof(IkreDpnVratPodaniSOOdpovedType), NsVratPodani);

            // The record count is a string. The three filings keep their order: Rdpn1, Rdpn3, then
            // Zolusu with its attachment.
            Assert.Equal("3", zpet.OdpovedData.CelkovyPocetZaznamu);
            Assert.IsType<PodaniRdpn1Type>(zpet.OdpovedData.Podani[0].Item);
            Assert.IsType<PodaniRdpn3Type>(zpet.OdpovedData.Podani[1].Item);
            var zolusu = Assert.IsType<PodaniZolusuType>(zpet.OdpovedData.Podani[2].Item);
            Assert.Equal(new byte[] { 37, 80, 68, 70 }, zolusu.Priloha[0].Soubor.Value);
            Assert.Equal(DruhPrilohyType.LEKARSKA_ZPRAVA, zolusu.Priloha[0].DruhPrilohy);
            Assert.Equal("MO", zpet.OdpovedHlavicka.KodSluzby);
        }

        [Fact]
        public void OdpovediInfoOPrevzetiAInfoOUkonceniSeCtouSHlavickouAStavem()
        {
            const string nsPrevzeti = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1";
            string xml = GEhpnCommon.SerializeEnvelope(GIkreDpnInfoOPrevzetiPodaniSOSimulace._objOdpoved_RES(), typeof(Prevzeti.IkreDpnInfoOPrevzetiPodaniSOOdpovedType), nsPrevzeti, "IkreDpnInfoOPrevzetiPodaniSOOdpoved");
            File.WriteAllText(@"d:\temp\!!! CSSZ-eDPN\MO.chyby\odp.xml", xml);

            // The assertions read the object that the simulation's own XML path builds, not the
            // string serialized just above.
            Prevzeti.IkreDpnInfoOPrevzetiPodaniSOOdpovedType prevzeti = GIkreDpnInfoOPrevzetiPodaniSOSimulace._xml2objOdpoved_RES();
            Assert.Equal("MO", prevzeti.OdpovedHlavicka.KodSluzby);
            Assert.Equal(TypKlientaType.PZS, prevzeti.OdpovedHlavicka.KlientInfo.TypKlienta);
            Assert.Equal(ChybaSubKodType.SPECIFIKACE_V_POPISU, prevzeti.OdpovedHlavicka.OdpovedInfo.Status.VysledekDetail[0].ChybaSubKod);
            Assert.Equal(AplikacniStatusKodType.OK, prevzeti.AplikacniStatus.VysledekKod);

            const string nsUkonceni = "urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpnSO:v1";
            xml = GEhpnCommon.SerializeEnvelope(GIkreDpnInfoOUkonceniDpnSOSimulace._objOdpoved_RES(), typeof(Ukonceni.IkreDpnInfoOUkonceniDpnSOOdpovedType), nsUkonceni, "");
            // oDeserializeEnvelope returns object, so the caller casts to the type it passed in.
            var ukonceni = (Ukonceni.IkreDpnInfoOUkonceniDpnSOOdpovedType)GEhpnCommon.oDeserializeEnvelope(xml, typeof(Ukonceni.IkreDpnInfoOUkonceniDpnSOOdpovedType), nsUkonceni);
            Assert.Equal("A498", ukonceni.OdpovedHlavicka.KlientInfo.KlientId);
            Assert.Equal(StatusKodType.OK, ukonceni.OdpovedHlavicka.OdpovedInfo.Status.VysledekKod);
            Assert.Equal("VysledekSubKod", ukonceni.AplikacniStatus.VysledekDetail[0].Item);
        }
    }
}
