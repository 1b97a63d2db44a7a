/*
 * Builds a complete IkreDpnInfoOUkonceniDpnSO response object from literal values, taking no input
 * and keeping no state, so every call yields the same graph except for the response time and ID.
 */
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.SoWsdl.IkreDpnInfoOUkonceniDpnSO;
using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;
using System;
using System.Collections.Generic;

namespace Telvovio.Ehpn.Interface.InfoOUkonceniDpnSO
{
    /// <summary>
    /// Simulace objektovych objektu pro simulaci
    /// odpovědi služby IkreDpnInfoOUkonceniDpnSO
    /// </summary>
    public static class GIkreDpnInfoOUkonceniDpnSOSimulace
    {
        public static IkreDpnInfoOUkonceniDpnSOOdpovedType _objOdpoved_RES()
        {
            // The application status gets one detail whose Item is the text "VysledekSubKod" and
            // whose Popis is "OK"; the list is converted with ToArray for VysledekDetail.
            var _vysledkyD = new List<VysledekDetailType>();
            _vysledkyD.Add(new VysledekDetailType { Item = "VysledekSubKod", Popis = "OK" });

            // The header status detail carries subcode SPECIFIKACE_V_POPISU, yet the StatusType
            // built below has VysledekKod OK, so code reading only the result code sees success.
            var _vysledkyD1 = new List<StatusTypeVysledekDetail>();
            _vysledkyD1.Add(new StatusTypeVysledekDetail { ChybaSubKod = ChybaSubKodType.SPECIFIKACE_V_POPISU, Popis = "test chyby" });

            // Cas is DateTime.Now and OdpovedId a new GUID string, so these two fields differ
            // between calls.
            return new IkreDpnInfoOUkonceniDpnSOOdpovedType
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
