/*
 * Round-trips the DZDPN v2 request and response through GEhpnDZDPNCommonV2 with data from the
 * simulation builders. It checks that each notification kind is recognized from its own XML and
 * mapped to its GRpnctsnEnum segment type. It also checks that the kind's employer and employee
 * parts can be reached through the shared helpers.
 */
using System;
using System.IO;
using Telvovio.Ehpn.Interface.DZDPN20V2;
using Telvovio.Ehpn.Interface.Logic;
using Xunit;

namespace Telvovio.Ehpn.Interface.Tests
{
    public class DzdpnTests
    {
        [Fact]
        public void PozadavekAOdpovedSeSerializujiACtouZpetSeVsemiNotifikacemi()
        {
            // The variable symbol and certificate bytes passed to the builder must come back
            // unchanged.
            string xmlPozadavek = GEhpnDZDPNCommonV2.SerializeEnvelopeDZDPN2(GCsszVrepDzdpnSimulace._DZDPN_REQ("999901234", new byte[] { 1, 2, 3 }));
            Assert.StartsWith("<DZDPN ", xmlPozadavek);
            // The root name passed here must match the root the serializer wrote.
            var pozadavek = (DzdpnType)GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(xmlPozadavek, "DZDPN", typeof(DzdpnType));
            Assert.Equal("999901234", pozadavek.Zamestnavatel.VS);
            Assert.Equal(new byte[] { 1, 2, 3 }, pozadavek.SifrovaciCertifikat);
            // The builder sets the interval start relative to today, so the expected value is
            // computed the same way.
            Assert.Equal(DateTime.Today.AddDays(-30), pozadavek.IntervalNotifikaci.DatumOd);

            string xmlOdpoved = GEhpnDZDPNCommonV2.SerializeEnvelopeDZDPN2(GCsszVrepDzdpnSimulace._DZDPN_RES("999901234"));
            Assert.StartsWith("<DZDPNOdpoved ", xmlOdpoved);
            var odpoved = (DzdpnOdpovedType)GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(xmlOdpoved, "DZDPNOdpoved", typeof(DzdpnOdpovedType));
            Assert.Equal("1.0", odpoved.verze);
            // Notifikace is typed by the abstract base. Its elements keep their concrete types and
            // their order.
            var vznik = Assert.IsType<VznikDpnInfoV2Type>(odpoved.Notifikace[0]);
            var trvani = Assert.IsType<TrvaniDpnInfoV2Type>(odpoved.Notifikace[1]);
            Assert.Equal("8004271111", vznik.Zamestnanec.RodneCislo);
            Assert.Equal("Vzorový", vznik.Zamestnanec.Prijmeni);
            Assert.Equal("999901234", trvani.Zamestnani.VariabilniSymbol);
            Assert.Equal("Nemocnice na kraji města a.s.", trvani.LekarPotvrdil.NazevPzs);

            File.WriteAllText("c:\\temp\\DZDPN\\DZDPN20-V2_odpoved_example.xml", xmlOdpoved);
            // The file-based response builder also yields two notifications.
            Assert.Equal(2, GCsszVrepDzdpnSimulace._DZDPN_RES_csszfile().Notifikace.Length);
        }

        [Fact]
        public void SimulovanaOdpovedServeruNeseVychazkyAUpresneni()
        {
            string xml = GEhpnDZDPNCommonV2.SerializeEnvelopeDZDPN2(GEhpnDZDPNCommonV2._simulaceDZDPNOdpoved());

            var odpoved = (DzdpnOdpovedType)GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(xml, "DZDPNOdpoved", typeof(DzdpnOdpovedType));

            // Assert.Single checks that there is exactly one notification and returns it for the
            // type check.
            var vznik = Assert.IsType<VznikDpnInfoV2Type>(Assert.Single(odpoved.Notifikace));
            Assert.Equal("Brno", vznik.AdresaMistaPobytu[0].NazevObce);
            Assert.Equal(KodDruhuNemociType.URZ, vznik.UpresneniNeschopnosti.KodDruhuNemoci);
            Assert.Equal(PriznakType.A, vznik.UpresneniNeschopnosti.PracovniUraz);
            // This is the end time of the second interval in the first outing block.
            Assert.Equal("15:36", vznik.Vychazky[0].IntervalVychazek[1].CasDo);
        }

        [Fact]
        public void KazdyDruhNotifikaceSeRozpoznaZeSvehoXml()
        {
            var zamestnanec = new ZamestnanecInfoSRcType { Jmeno = "Petr", Prijmeni = "Vzorový", DatumNarozeni = new DateTime(1980, 4, 27), RodneCislo = "8004271111" };
            var zamestnani = new ZamestnaniInfoType { NazevZamestnavatele = "Vzorová firma s.r.o.", VariabilniSymbol = "1245" };
            // Each row holds a notification, the root name to write it under and its expected
            // segment type. Zamestnani is set on every kind, and Zamestnanec on all kinds but
            // VznikDpnOznam.
            var druhy = new Tuple<NotifikaceAbstractV2Type, string, GRpnctsnEnum>[]
            {
                Tuple.Create<NotifikaceAbstractV2Type, string, GRpnctsnEnum>(new VznikDpnOznamV2Type { IdNotifikace = "1", Zamestnani = zamestnani }, "VznikDpnOznam", GRpnctsnEnum.VznikDPNOznam),
                Tuple.Create<NotifikaceAbstractV2Type, string, GRpnctsnEnum>(new VznikDpnInfoV2Type { IdNotifikace = "2", Zamestnanec = zamestnanec, Zamestnani = zamestnani }, "VznikDpnInfo", GRpnctsnEnum.VznikDpnInfo),
                Tuple.Create<NotifikaceAbstractV2Type, string, GRpnctsnEnum>(new TrvaniDpnInfoV2Type { IdNotifikace = "3", Zamestnanec = zamestnanec, Zamestnani = zamestnani }, "TrvaniDpnInfo", GRpnctsnEnum.TrvaniDpnInfo),
                Tuple.Create<NotifikaceAbstractV2Type, string, GRpnctsnEnum>(new UkonceniDpnInfoV2Type { IdNotifikace = "4", Zamestnanec = zamestnanec, Zamestnani = zamestnani }, "UkonceniDpnInfo", GRpnctsnEnum.UkonceniDpnInfo),
                Tuple.Create<NotifikaceAbstractV2Type, string, GRpnctsnEnum>(new ZmenaDpnInfoV2Type { IdNotifikace = "5", Zamestnanec = zamestnanec, Zamestnani = zamestnani }, "ZmenaDpnInfo", GRpnctsnEnum.ZmenaDpnInfo),
                Tuple.Create<NotifikaceAbstractV2Type, string, GRpnctsnEnum>(new StornoDpnInfoV2Type { IdNotifikace = "6", Zamestnanec = zamestnanec, Zamestnani = zamestnani }, "StornoDpnInfo", GRpnctsnEnum.StornoDpnInfo),
            };

            foreach (var druh in druhy)
            {
                string xml = GEhpnDZDPNCommonV2.SerializeEnvelopeFile(druh.Item1, druh.Item2);

                GRpnctsnEnum typ;
                // The kind is recognized from the XML alone. The method returns the deserialized
                // notification and gives its segment type through the out parameter.
                NotifikaceAbstractV2Type notifikace = GEhpnDZDPNCommonV2.ZkusZjistitTypDzdpnNotifikace(xml, out typ);

                Assert.IsType(druh.Item1.GetType(), notifikace);
                Assert.Equal(druh.Item1.IdNotifikace, notifikace.IdNotifikace);
                Assert.Same(druh.Item3, typ);
                // dynamic reaches Zamestnani on the concrete type at run time, because the base
                // type does not expose it.
                Assert.Equal("1245", ((dynamic)notifikace).Zamestnani.VariabilniSymbol);
                // VznikDpnOznam has no employee set, and _zjistiTypSeg maps it to Neurceno, so the
                // helper checks run only for the other five kinds.
                if (!(notifikace is VznikDpnOznamV2Type))
                {
                    Assert.Same(druh.Item3, GEhpnDZDPNCommonV2._zjistiTypSeg(notifikace));
                    Assert.Equal("1245", GEhpnDZDPNCommonV2._dejZamestnani(notifikace).VariabilniSymbol);
                    Assert.Equal("8004271111", GEhpnDZDPNCommonV2._dejZamestnanec(notifikace).RodneCislo);
                }
            }
        }

        [Fact]
        public void XmlZadneNotifikaceDavaNullANeurceno()
        {
            GRpnctsnEnum typ;
            // An unknown root in the notification namespace gives null, with Neurceno through the
            // out parameter.
            Assert.Null(GEhpnDZDPNCommonV2.ZkusZjistitTypDzdpnNotifikace("<Jine xmlns=\"urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2\"/>", out typ));
            Assert.Same(GRpnctsnEnum.Neurceno, typ);
            Assert.Same(GRpnctsnEnum.Neurceno, GEhpnDZDPNCommonV2._zjistiTypSeg(new VznikDpnOznamV2Type()));
            // The helpers return null both for an object that is not a notification and for null.
            Assert.Null(GEhpnDZDPNCommonV2._dejZamestnani("jiny objekt"));
            Assert.Null(GEhpnDZDPNCommonV2._dejZamestnanec(null));
        }
    }
}
