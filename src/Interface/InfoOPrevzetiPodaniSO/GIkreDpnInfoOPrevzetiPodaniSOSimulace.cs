/*
 * Supplies IkreDpnInfoOPrevzetiPodaniSO response objects in two ways. One reads an XML envelope
 * from a fixed disk file and deserializes it. The other builds the object graph directly from
 * literal values. _xml2objOdpoved_RES takes its input text from _xmlOdpoved_RES, so the file must
 * hold an envelope whose response element matches the namespace and element name passed to
 * GEhpnCommon.oDeserializeEnvelope. _objOdpoved_RES reads nothing external, and only its response
 * time and ID change between calls.
 */
using Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO;
using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;
using System;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.Ehpn.Interface.InfoOPrevzetiPodaniSO
{
    /// <summary>
    /// Simulace objektovych objektu pro simulaci
    /// Inteface "n17.B2B+InfoOPrevzetiPodaniSO"
    /// </summary>
    public static class GIkreDpnInfoOPrevzetiPodaniSOSimulace
    {
        public static string _xmlOdpoved_RES()
        {
            // File.ReadAllText throws when the file or its directory is absent, so a missing file
            // surfaces as an IO exception, not as null or an empty string.
            return File.ReadAllText(@"d:\temp\!!! CSSZ-eDPN\MO.chyby\odp.xml");
        }
        /// <summary>
        /// The cast is needed because oDeserializeEnvelope is given the target Type as a parameter;
        /// the namespace URN and element name must match the XML read above.
        /// </summary>
        public static IkreDpnInfoOPrevzetiPodaniSOOdpovedType _xml2objOdpoved_RES()
        {
            //Objekt převede z xml type
            return (IkreDpnInfoOPrevzetiPodaniSOOdpovedType)GEhpnCommon.oDeserializeEnvelope(_xmlOdpoved_RES(), typeof(IkreDpnInfoOPrevzetiPodaniSOOdpovedType), "urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1", "IkreDpnInfoOPrevzetiPodaniSOOdpoved");
        }
        
        public static IkreDpnInfoOPrevzetiPodaniSOOdpovedType _objOdpoved_RES()
        {
            var _vysledkyD = new List<VysledekDetailType>();
            _vysledkyD.Add(new VysledekDetailType { Item = "VysledekSubKod", Popis = "OK" });

            var _vysledkyD1 = new List<StatusTypeVysledekDetail>();
            // This header status detail carries subcode SPECIFIKACE_V_POPISU, yet the StatusType
            // below has VysledekKod OK, so code that reads only the result code sees success.
            _vysledkyD1.Add(new StatusTypeVysledekDetail { ChybaSubKod = ChybaSubKodType.SPECIFIKACE_V_POPISU, Popis = "test chyby" });

            // Cas takes DateTime.Now and OdpovedId a new GUID string, so these two fields differ
            // between calls.
            return new IkreDpnInfoOPrevzetiPodaniSOOdpovedType
            {
                AplikacniStatus = new AplikacniStatusType { VysledekDetail = _vysledkyD.ToArray(), VysledekKod = AplikacniStatusKodType.OK },
                OdpovedHlavicka = new IkreDpnOdpovedHlavickaType
                {
                    JednotneEvidencniCislo = "111",
                    KodSluzby = "MO",
                    KlientInfo = new KlientInfoType
                    {
                        JmenoUzivatele = "tester",
                        KlientId = "A498",
                        OrganizaceInfo = new KlientInfoTypeOrganizaceInfo
                        {
                            CisloCertifikatu = "1234",
                            NazevOrganizace = "Testovací organizace",
                            ICO = "1234567890",
                            VariabilniSymbol = "99998888"
                        },
                        IdentifikatorDatoveSchranky = "mx12333",
                        TypKlienta = TypKlientaType.PZS
                    },
                    OdpovedInfo = new OdpovedInfoType { Cas = DateTime.Now, OdpovedId = Guid.NewGuid().ToString(), Status = new StatusType { VysledekDetail = _vysledkyD1.ToArray(), VysledekKod = StatusKodType.OK } }
                },
                verzeSluzby = "1.0"
            };
        }
    }
}
