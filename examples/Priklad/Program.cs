// An example of the library in use, the way the application server calls it:
//   mono Priklad.exe                          B2B filing and DZDPN notifications
//   mono Priklad.exe BASE_URL THUMBPRINT      and the MPSV income request to BASE_URL + "mpsv/"
using System;
using System.Xml;
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.Interface.Logic;
using Telvovio.Ehpn.Interface.VratPodaniSO;
using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;
using Telvovio.General.ApplicationServer;

namespace Priklad
{
    static class Program
    {
        static void Main(string[] args)
        {
            // Both catalogs get their own GHttpClientFactory before any other call, so the factory
            // is already registered whichever catalog later code looks up IGHttpClientFactory in.
            GServiceCatalog.Register<IGHttpClientFactory>(new GHttpClientFactory());
            GComponentCatalog.Register<IGHttpClientFactory>(new GHttpClientFactory());

            // A round trip: the simulated filing is written as envelope XML and read back through
            // the B2B parser, so the segment type printed below comes from the parsed copy, not
            // from the simulated object.
            string xmlPodani = GEhpnCommon.SerializeEnvelope(GIkreDpnVratPodaniSOSimulace.simulace_PodaniDpnSOType(), typeof(PodaniDpnSOType), "", "");
            PodaniDpnSOType podani = GEhpnCommon.oDeserializeB2BEnvelope(xmlPodani);
            Console.WriteLine("B2B podání: " + GEhpnCommon._dejTypSegmentuB2B(podani));

            var odpoved = new XmlDocument();
            odpoved.LoadXml(GEhpnDZDPNCommonV2.SerializeEnvelopeDZDPN2(GCsszVrepDzdpnSimulace._DZDPN_RES("999901234")));
            // Matches only direct children of the root element in the IkrMessageTypes v2
            // namespace, which in DzdpnOdpovedType holds just the Notifikace items, not
            // Zamestnavatel or IntervalNotifikaci.
            foreach (XmlNode notifikace in odpoved.SelectNodes("/*/*[namespace-uri()='urn:cz:isvs:cssz:schemas:IkrMessageTypes:v2']"))
            {
                GRpnctsnEnum typ;
                GEhpnDZDPNCommonV2.ZkusZjistitTypDzdpnNotifikace(notifikace.OuterXml, out typ);
                Console.WriteLine("DZDPN notifikace: " + typ);
            }

            // Any other argument count skips the MPSV request.
            if (args.Length == 2)
            {
                string telo = GGovtalkMessageUtil.SerializePrijemToXml(new PoskytnutiPrijmuRequest { UUID = Guid.NewGuid().ToString(), cisloJednaci = "OSSZ/1/2026" });
                var mpsv = new GGovtalkMessageUtil("ossz@example.cz", "12345678", args[1], "MPSV-PRIJMY", "Priklad", telo, "klic", args[0] + "mpsv/", "");
                Console.WriteLine("MPSV: " + mpsv.sendGovtalkToMPSV());
            }
        }
    }
}
