/*
 * Builds DZDPN request and response documents from fixed in-code values, or reads a response from
 * a fixed local example file, without contacting any service. The request and the built response
 * share a notification window of the 30 days ending now. The built response holds two
 * notifications for one employee that share one decision number.
 */
using Telvovio.Ehpn.Interface.DZDPN20V2;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace Telvovio.Ehpn.Interface
{
    public static class GCsszVrepDzdpnSimulace
    {
        /// <summary>
        /// The window comes from a single DateTime.Now reading, so DatumDo is exactly 30 days after
        /// DatumOd. certdata goes into the request unchanged as the encryption certificate.
        /// </summary>
        static public DzdpnType _DZDPN_REQ(string VSzam, byte[] certdata)
        {
            DateTime todayDT = DateTime.Now;
            var oDoc = new DzdpnType()
            {
                verze = "1.0",
                Zamestnavatel = new ZamestnavatelType() { VS = VSzam },
                IntervalNotifikaci = new IntervalNotifikaciType() { DatumOd = todayDT.AddDays(-30), DatumDo = todayDT },
                SifrovaciCertifikat = certdata
            };

            return oDoc;
        }
        /// <summary>
        /// Reads the whole example file and unwraps the DZDPNOdpoved element from its envelope. A
        /// missing file surfaces as the file-read exception, and the cast throws if the helper
        /// returns another type.
        /// </summary>
        static public DzdpnOdpovedType _DZDPN_RES_csszfile()
        {
            return (DzdpnOdpovedType)GEhpnDZDPNCommonV2.oDeserializeEnvelopeMessage(
         System.IO.File.ReadAllText("c:\\temp\\DZDPN\\DZDPN20-V2_odpoved_example.xml"),

         "DZDPNOdpoved",
         typeof(DzdpnOdpovedType));
        }

        /// <summary>
        /// Returns a start notification followed by a duration notification, in that order. Both
        /// start 10 days before now and both tie the employee to the employer through VSzam.
        /// </summary>
        static public DzdpnOdpovedType _DZDPN_RES(string VSzam)
        {
            string cisloRozhodnuti = "511675751134567890";
            DateTime todayDT = DateTime.Now;

            List<NotifikaceAbstractV2Type> vsNotifikace = new List<NotifikaceAbstractV2Type>();


            {
                // Each notification gets a fresh GUID, so the two ids differ even though the
                // decision number and employee are the same.
                VznikDpnInfoV2Type oVznikDpnInfo = new VznikDpnInfoV2Type()
                {
                    IdNotifikace = System.Guid.NewGuid().ToString(),
                    CisloRozhodnuti = cisloRozhodnuti,
                    DatumNeschopenOd = todayDT.AddDays(-10),
                    Zamestnanec = new ZamestnanecInfoSRcType() { Jmeno = "Petr", Prijmeni = "Vzorový", DatumNarozeni = new DateTime(1980, 4, 27), RodneCislo = "8004271111" },
                    Zamestnani = new ZamestnaniInfoType() { NazevDruhuCinnosti = "N", NazevZamestnavatele = "Vzorová firma s.r.o.", VariabilniSymbol = VSzam },

                };
                
                vsNotifikace.Add(oVznikDpnInfo);
            }

            {
                TrvaniDpnInfoV2Type oTrvaniDpnInfo = new TrvaniDpnInfoV2Type()
                {
                    IdNotifikace = System.Guid.NewGuid().ToString(),
                    CisloRozhodnuti = cisloRozhodnuti,
                    DatumNeschopenOd = todayDT.AddDays(-10),
                    Zamestnanec = new ZamestnanecInfoSRcType() { Jmeno = "Petr", Prijmeni = "Vzorový", DatumNarozeni = new DateTime(1980, 4, 27), RodneCislo = "8004271111" },
                    Zamestnani = new ZamestnaniInfoType() { NazevDruhuCinnosti = "N", NazevZamestnavatele = "Vzorová firma s.r.o.", VariabilniSymbol = VSzam },
                    DatumVystaveniKeDni = todayDT,
                    LekarPotvrdil = new OsetrujiciLekarType() { AdresaIcpe = new AdresaIcpeType() { Ulice = "Ulice", CisloOrientacni = "1", KodStatu = "42", NazevObce = "Brod", PostovniSmerovaciCislo = "62000" }, JmenoLekare = "MUDr. Lékař Vzorový", NazevPzs = "Nemocnice na kraji města a.s." }

                };
                vsNotifikace.Add(oTrvaniDpnInfo);
            }

            // Repeats the same 30-day window and VSzam as _DZDPN_REQ, so a request and response
            // built with the same VSzam agree.
            var retDoc = new DzdpnOdpovedType()
            {
                IntervalNotifikaci = new IntervalNotifikaciType { DatumOd = todayDT.AddDays(-30), DatumDo = todayDT },
                verze = "1.0",
                Zamestnavatel = new ZamestnavatelType() { VS = VSzam },
                Notifikace = vsNotifikace.ToArray()
            };

            return retDoc;
        }
    }
}
