/*
 * Tests how GEhpnDZNP25Common turns a service XML document into a typed filing or case object, how
 * it maps that object to its GRpnctsnEnum value and display name, and how it writes objects back
 * out. The inputs come from XmlSluzby, and only the root element name changes between them, so
 * that name alone decides which object comes back. Filings and cases each have their own parser.
 * Both parsers return null for the other family's roots. Written output is read back through the
 * same helpers or, for a reply, from a file through GCsszVrepDznpSimulace.
 */
using System;
using System.IO;
using Telvovio.Ehpn.Interface.DZPN25;
using Telvovio.Ehpn.Interface.Logic;
using Xunit;

namespace Telvovio.Ehpn.Interface.Tests
{
    public class DznpTests
    {
        /// <summary>
        /// Returns a document with a declaration, a root named koren in the IkreVratDzNp default
        /// namespace and one urn-prefixed IdPodani child. For example, "PodaniPtNp" gives a
        /// PodaniPtNp root that holds IdPodani 42.
        /// </summary>
        static string XmlSluzby(string koren)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<" + koren + " xmlns:urn=\"urn:cz:isvs:cssz:schemas:IkrIRychlyDotaz:v1\" xmlns=\"urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1\">"
                + "<urn:IdPodani>42</urn:IdPodani></" + koren + ">";
        }

        [Fact]
        public void KazdeDnznpPodaniAPripadSeVraciJakoSvujTypSDruhemANazvem()
        {
            // Each row gives a root element name, the exact type the filing parser must return,
            // the enum value DZNPzjistiTypSeg must give and the name dejPodaniNazev must give. A
            // new filing kind needs one more row here.
            var podani = new Tuple<string, Type, GRpnctsnEnum, string>[]
            {
                Tuple.Create("PodaniRpop1", typeof(PodaniRpop1NahledType), GRpnctsnEnum.DZDPN_PodaniRpop1, "Rozhodnutí o potřebě ošetřování/péče – vznik"),
                Tuple.Create("PodaniRpop2", typeof(PodaniRpop2NahledType), GRpnctsnEnum.DZDPN_PodaniRpop2, "Rozhodnutí o potřebě ošetřování/péče – ukončení"),
                Tuple.Create("PodaniRpdp1", typeof(PodaniRpdp1NahledType), GRpnctsnEnum.DZDPN_PodaniRpdp1, "Rozhodnutí o potřebě dlouhodobé péče – vznik"),
                Tuple.Create("PodaniRpdp2", typeof(PodaniRpdp2NahledType), GRpnctsnEnum.DZDPN_PodaniRpdp2, "Rozhodnutí o potřebě dlouhodobé péče – ukončení"),
                Tuple.Create("PodaniHolNp", typeof(PodaniHolNpNahledType), GRpnctsnEnum.DZDPN_PodaniHolNp, "Hlášení ošetřujícího lékaře"),
                Tuple.Create("PodaniPdp", typeof(PodaniPdpNahledType), GRpnctsnEnum.DZDPN_PodaniPdp, "PPM Potvrzení o datu porodu"),
                Tuple.Create("PodaniPhdzd", typeof(PodaniPhdzdNahledType), GRpnctsnEnum.DZDPN_PodaniPhdzd, "Otcovská - Potvrzení o hospitalizaci dítěte ze zdravotních důvodů"),
                Tuple.Create("PodaniPtNp", typeof(PodaniPtNpNahledType), GRpnctsnEnum.DZDPN_PodaniPtNp, "Potvrzení o trvání"),
            };
            foreach (var p in podani)
            {
                IkrePodaniAbstractNpNahledType objekt = GEhpnDZNP25Common.dejObjektPodaniDZNP25zXML(XmlSluzby(p.Item1));
                // IsType checks the exact runtime type, so returning a subclass or the abstract
                // base type would fail.
                Assert.IsType(p.Item2, objekt);
                // Assert.Same compares references, so the lookup must return the very instance
                // held by GRpnctsnEnum, not an equal copy.
                Assert.Same(p.Item3, GEhpnDZNP25Common.DZNPzjistiTypSeg(objekt));
                Assert.Equal(p.Item4, GEhpnDZNP25Common.dejPodaniNazev(objekt));
            }

            // Cases go through dejObjektPripadDZNP25zXML, which returns the case base type. They
            // share the same enum and name lookups with filings.
            PripadAbstractNpNahled rpop = GEhpnDZNP25Common.dejObjektPripadDZNP25zXML(XmlSluzby("PripadRpop"));
            Assert.IsType<PripadRpopNahledType>(rpop);
            Assert.Same(GRpnctsnEnum.DZDPN_PripadRpop, GEhpnDZNP25Common.DZNPzjistiTypSeg(rpop));
            Assert.Equal("Rozhodnutí o potřebě ošetřování/péče – papírově", GEhpnDZNP25Common.dejPodaniNazev(rpop));
            PripadAbstractNpNahled rpdp = GEhpnDZNP25Common.dejObjektPripadDZNP25zXML(XmlSluzby("PripadRpdp"));
            Assert.IsType<PripadRpdpNahledType>(rpdp);
            Assert.Same(GRpnctsnEnum.DZDPN_PripadRpdp, GEhpnDZNP25Common.DZNPzjistiTypSeg(rpdp));
            Assert.Equal("Rozhodnutí o potřebě dlouhodobé péče – papírově", GEhpnDZNP25Common.dejPodaniNazev(rpdp));
        }

        [Fact]
        public void JineXmlNeboJinyDruhDavaNull()
        {
            // A case root fed to the filing parser gives null, and so does a filing root fed to
            // the case parser.
            Assert.Null(GEhpnDZNP25Common.dejObjektPodaniDZNP25zXML(XmlSluzby("PripadRpop")));
            Assert.Null(GEhpnDZNP25Common.dejObjektPripadDZNP25zXML(XmlSluzby("PodaniPtNp")));
            // An empty PodaniPtNp element with no declaration and no IdPodani child also gives
            // null, so the right root name alone is not enough.
            Assert.Null(GEhpnDZNP25Common.dejObjektPodaniDZNP25zXML("<PodaniPtNp xmlns=\"urn:cz:isvs:cssz:schemas:IkreVratDzNp:v1\"/>"));
            // The variants that take an enum value return null when that value is not one of their
            // family's kinds: a case kind for the filing parser, and Neurceno for the case parser.
            Assert.Null(GEhpnDZNP25Common.dejObjektPodaniDZNP25(XmlSluzby("PripadRpop"), GRpnctsnEnum.DZDPN_PripadRpop));
            Assert.Null(GEhpnDZNP25Common.dejObjektPripadDZNP25(XmlSluzby("PodaniPtNp"), GRpnctsnEnum.Neurceno));
            // A null object maps to Neurceno, and any unknown object gets an empty name instead of
            // an exception.
            Assert.Same(GRpnctsnEnum.Neurceno, GEhpnDZNP25Common.DZNPzjistiTypSeg(null));
            Assert.Equal("", GEhpnDZNP25Common.dejPodaniNazev("jiny objekt"));
        }

        [Fact]
        public void ObjektySeZapisujiAOdpovedSeCteZeSouboru()
        {
            // A filing written under its element name and read back with the same name and type
            // comes out as that type again.
            string podani = GEhpnDZNP25Common.SerializeEnvelopeFile(new PodaniPdpNahledType(), "PodaniPdp");
            Assert.IsType<PodaniPdpNahledType>(GEhpnDZNP25Common.oDeserializeEnvelopeFilePodani(podani, "PodaniPdp", typeof(PodaniPdpNahledType)));

            string segment = GEhpnDZNP25Common.SerializeEnvelopeFileSegment(new PripadRpdpNahledType(), "PripadRpdp");
            // The segment writer declares the IkrMessageTypes namespace under the ns1 prefix, and
            // the case parser accepts the output when given the matching case kind.
            Assert.Contains("xmlns:ns1=\"urn:cz:isvs:cssz:schemas:IkrMessageTypes:v1\"", segment);
            Assert.IsType<PripadRpdpNahledType>(GEhpnDZNP25Common.dejObjektPripadDZNP25(segment, GRpnctsnEnum.DZDPN_PripadRpdp));

            string odpoved = GEhpnDZNP25Common.SerializeEnvelopeMessage(new DznpOdpovedType(), "DZNPOdpoved");
            // The message writer puts no XML declaration before the root element.
            Assert.StartsWith("<DZNPOdpoved ", odpoved);
            // DZNP_RES_csszfile takes a path, so the reply is first written to the working
            // directory.
            File.WriteAllText("DZNPOdpoved_test.xml", odpoved);
            Assert.IsType<DznpOdpovedType>(GCsszVrepDznpSimulace.DZNP_RES_csszfile("DZNPOdpoved_test.xml"));
        }
    }
}
