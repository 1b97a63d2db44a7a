/*
 * Builds DPN submission objects and a complete IkreDpnVratPodaniSO response from literal values
 * and a few computed dates. simulace_PodaniDpnSOType wraps one PodaniRdpn1Type record in a
 * PodaniDpnSOType envelope, and _obj_Rdpn1Podani returns a close variant of that record without an
 * envelope. _objOdpoved_RES starts from _obj_Rdpn1Podani and derives a PodaniRdpn3Type record and
 * a PodaniZolusuType record from it. It wraps all three and returns them as the response data.
 * Apart from one attachment file read from disk, no method takes input or keeps state, and
 * timestamps and GUIDs change on each call.
 */
using Telvovio.Ehpn.Interface;
using Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO;
using System;
using System.Collections.Generic;

namespace Telvovio.Ehpn.Interface.VratPodaniSO
{
    /// <summary>
    /// Simulace objektovych objektu pro simulaci
    /// Inteface "n17.B2B+VratPodaniSO+chyby"
    /// </summary>
    public static class GIkreDpnVratPodaniSOSimulace
    {
        /// <summary>
        /// PodaniDpnSOType
        /// </summary>
        /// <returns>PodaniDpnSOType</returns>
        public static PodaniDpnSOType simulace_PodaniDpnSOType()
        {
            // Two IntervalVychazekType entries whose CasOd and CasDo are "HH:mm" text; the list is
            // converted with ToArray for IntervalVychazek.
            var _intervaly_vychazek = new List<IntervalVychazekType>();
            _intervaly_vychazek.Add(new IntervalVychazekType { CasOd = "11:30", CasDo = "12:36" });
            _intervaly_vychazek.Add(new IntervalVychazekType { CasOd = "14:30", CasDo = "15:36" });

            // DatumNeschopenOd and the Vychazky range are fixed, while DatumVystaveni takes the
            // current time and so changes per call. Each optional value (AlkoholOmamneLatky,
            // PracovniUraz, DatumVychazkyDo) is set together with its Specified field set to true.
            // Both addresses use KodStatu "42" and KodSSZ is "1234", unlike the record from
            // _obj_Rdpn1Podani.
            var _podanieRDPN1 = new PodaniRdpn1Type
            {
                AdresaMistaPobytu = new AdresaDpnType { Ulice = "Testovací", CisloOrientacni = "9", CisloPopisne = "192", NazevObce = "Brno", Dodatek = "casa del tester", PostovniSmerovaciCislo = "61800", KodStatu = "42" },
                CisloRozhodnuti = "0000111100002",
                OpravnePodani = PriznakType.N,
                Pojistenec = new PojistenecDpnType { Jmeno = "Jméno-4447489", Prijmeni = "Příjmení-4447489", Item = "455511405" },
                PracovniNeschopnost = new PracovniNeschopnostZacatekType
                {
                    DatumNeschopenOd = new DateTime(2019, 7, 1, 10, 0, 0),
                    DatumVystaveni = DateTime.Now,
                    KodDiagnozy = "N101",
                    LekarVystavil = new LekarType { Icpe = "10000100001", JmenoLekare = "Lékař Testovací" },
                    UpresneniNeschopnosti = new UpresneniNeschopnostiType { AlkoholOmamneLatky = PriznakType.A, AlkoholOmamneLatkySpecified = true, KodDruhuNemoci = KodDruhuNemociType.URZ, PracovniUraz = PriznakType.A, PracovniUrazSpecified = true },
                    Vychazky = new VychazkyType { DatumVychazkyOd = new DateTime(2019, 7, 5), DatumVychazkyDo = new DateTime(2019, 7, 15), DatumVychazkyDoSpecified = true, IntervalVychazek = _intervaly_vychazek.ToArray() }
                },
                KodSSZ = "1234",
                SpravcePojisteni = SpravcePojisteniType.Item103, //ČSSZ
                Zamestnani = new IdentifikaceZamestnaniType
                {
                    Adresa = new AdresaDpnType { Ulice = "Vzorová", CisloOrientacni = "4", CisloPopisne = "192", NazevObce = "Brno", Dodatek = "pobočka", PostovniSmerovaciCislo = "60200", KodStatu = "42" },
                    IdZamestnani = "123",
                    Nazev = "Telvovio spol. s.r.o.",
                    Profese = "programátor",
                    VariabilniSymbol = "1245"
                }
            };

            // PodaniDpnSOType.Item takes the record; _objOdpoved_RES also stores PodaniRdpn3Type
            // and PodaniZolusuType objects there, so code reading Item has to check its runtime
            // type.
            var podaniDpn = new PodaniDpnSOType();

            // IdPodani is a new GUID string and DatumDoruceni the current time, so both differ on
            // each call.
            podaniDpn.IdPodani = Guid.NewGuid().ToString();
            podaniDpn.DatumDoruceni = System.DateTime.Now;
            podaniDpn.Item = _podanieRDPN1;

            return podaniDpn;
        }

        /// <summary>
        /// Returns the PodaniRdpn1Type record without an envelope. It matches the one in
        /// simulace_PodaniDpnSOType except that both addresses use KodStatu "CZ" and KodSSZ is
        /// "336". _objOdpoved_RES copies CisloRozhodnuti, Pojistenec and the start date from it.
        /// </summary>
        public static PodaniRdpn1Type _obj_Rdpn1Podani()
        {
            // A separate list from the one in simulace_PodaniDpnSOType, so the two methods return
            // unconnected interval arrays.
            var _intervaly_vychazek = new List<IntervalVychazekType>();
            _intervaly_vychazek.Add(new IntervalVychazekType { CasOd = "11:30", CasDo = "12:36" });
            _intervaly_vychazek.Add(new IntervalVychazekType { CasOd = "14:30", CasDo = "15:36" });

            var _podanieRDPN1 = new PodaniRdpn1Type
            {
                AdresaMistaPobytu = new AdresaDpnType { Ulice = "Testovací", CisloOrientacni = "9", CisloPopisne = "192", NazevObce = "Brno", Dodatek = "casa del tester", PostovniSmerovaciCislo = "61800", KodStatu = "CZ" },
                CisloRozhodnuti = "0000111100002",
                OpravnePodani = PriznakType.N,
                Pojistenec = new PojistenecDpnType { Jmeno = "Jméno-4447489", Prijmeni = "Příjmení-4447489", Item = "455511405" },
                PracovniNeschopnost = new PracovniNeschopnostZacatekType
                {
                    DatumNeschopenOd = new DateTime(2019, 7, 1, 10, 0, 0),
                    DatumVystaveni = DateTime.Now,
                    KodDiagnozy = "N101",
                    LekarVystavil = new LekarType { Icpe = "10000100001", JmenoLekare = "Lékař Testovací" },
                    UpresneniNeschopnosti = new UpresneniNeschopnostiType { AlkoholOmamneLatky = PriznakType.A, AlkoholOmamneLatkySpecified = true, KodDruhuNemoci = KodDruhuNemociType.URZ, PracovniUraz = PriznakType.A, PracovniUrazSpecified = true },
                    Vychazky = new VychazkyType { DatumVychazkyOd = new DateTime(2019, 7, 5), DatumVychazkyDo = new DateTime(2019, 7, 15), DatumVychazkyDoSpecified = true, IntervalVychazek = _intervaly_vychazek.ToArray() }
                },
                KodSSZ = "336",
                SpravcePojisteni = SpravcePojisteniType.Item103, //ČSSZ
                Zamestnani = new IdentifikaceZamestnaniType
                {
                    Adresa = new AdresaDpnType { Ulice = "Vzorová", CisloOrientacni = "4", CisloPopisne = "192", NazevObce = "Brno", Dodatek = "pobočka", PostovniSmerovaciCislo = "60200", KodStatu = "CZ" },
                    IdZamestnani = "123",
                    Nazev = "Telvovio spol. s.r.o.",
                    Profese = "programátor",
                    VariabilniSymbol = "1245"
                }
            };

            return _podanieRDPN1;
        }

        /// <summary>
        /// Assembles the full response. It holds the same header, client and status values as the
        /// other response builders, plus OdpovedData with three submissions of different record
        /// types.
        /// </summary>
        public static IkreDpnVratPodaniSOOdpovedType _objOdpoved_RES()
        {
            var _vysledkyD = new List<VysledekDetailType>();
            _vysledkyD.Add(new VysledekDetailType { Item = "VysledekSubKod", Popis = "OK" });

            // The header status carries one detail with subcode SPECIFIKACE_V_POPISU while its
            // VysledekKod is OK, and the application status detail reads "OK".
            var _vysledkyD1 = new List<StatusTypeVysledekDetail>();
            _vysledkyD1.Add(new StatusTypeVysledekDetail { ChybaSubKod = ChybaSubKodType.SPECIFIKACE_V_POPISU, Popis = "test chyby"  });

            // Built first because the PodaniRdpn3Type and PodaniZolusuType records below take
            // CisloRozhodnuti and Pojistenec from it, so all three submissions name the same
            // decision number and insured person.
            var _obj_Rdpn1 = _obj_Rdpn1Podani();
            // DatumNeschopenDo is DatumNeschopenOd plus 25 days with the time kept, so a start at
            // 10:00 on the 1st ends at 10:00 on the 26th. DatumVystaveni reuses the start date,
            // and only DatumVystaveniUkonceni takes the current time. Here
            // AlkoholOmamneLatkySpecified is false while PracovniUrazSpecified stays true. KodSSZ
            // is "1234" although the copied record uses "336".
            var _obj_Rdpn3 = new PodaniRdpn3Type
            {
                AdresaMistaPobytu = new AdresaDpnType { Ulice = "Testovací", CisloOrientacni = "9", CisloPopisne = "192", NazevObce = "Brno", Dodatek = "casa del tester", PostovniSmerovaciCislo = "61800", KodStatu = "CZ" },
                CisloRozhodnuti = _obj_Rdpn1.CisloRozhodnuti,
                OpravnePodani = PriznakType.N,
                Pojistenec = _obj_Rdpn1.Pojistenec,
                PracovniNeschopnost = new PracovniNeschopnostUkonceniType
                {
                    DatumNeschopenOd = _obj_Rdpn1.PracovniNeschopnost.DatumNeschopenOd,
                    DatumNeschopenDo = _obj_Rdpn1.PracovniNeschopnost.DatumNeschopenOd.AddDays(25),
                    DatumVystaveni = _obj_Rdpn1.PracovniNeschopnost.DatumNeschopenOd,
                    DatumVystaveniUkonceni = DateTime.Now,
                    KodDiagnozy = "J029",
                    KodKonecneDiagnozy = "A021",
                    LekarRozhodl = new LekarType { Icpe = "10000100001", JmenoLekare = "Lékař Testovací" },
                    LekarVystavil = new LekarType { Icpe = "10000100001", JmenoLekare = "Lékař Testovací" },
                    UpresneniNeschopnosti = new UpresneniNeschopnostiType { AlkoholOmamneLatky = PriznakType.N, AlkoholOmamneLatkySpecified = false, KodDruhuNemoci = KodDruhuNemociType.URZ, PracovniUraz = PriznakType.A, PracovniUrazSpecified = true }
                },
                KodSSZ = "1234",
                SpravcePojisteni = SpravcePojisteniType.Item103,
                Zamestnani = new IdentifikaceZamestnaniType
                {
                    Adresa = new AdresaDpnType { Ulice = "Vzorová", CisloOrientacni = "4", CisloPopisne = "192", NazevObce = "Brno", Dodatek = "pobočka", PostovniSmerovaciCislo = "60200", KodStatu = "CZ" },
                    IdZamestnani = "123",
                    Nazev = "Telvovio spol. s.r.o.",
                    Profese = "programátor",
                    VariabilniSymbol = "1245"
                }
            };

            // DatumVystaveniKeDni is the current time minus 65 days, so a call at noon on the 70th
            // day of a year gives noon on the 5th day. The one Priloha entry loads its bytes with
            // File.ReadAllBytes from a fixed path, which throws if the file is absent, so the
            // whole method fails without that file.
            var _podZolusu = new PodaniZolusuType
            {
                CisloRozhodnuti = _obj_Rdpn1.CisloRozhodnuti,
                DatumVystaveni = DateTime.Now,
                DatumVystaveniKeDni = DateTime.Now.AddDays(-65),
                DuvodZadosti = "Test důvodu žádost",
                KodSSZ = "112",
                LekarZazadal = new LekarType { Icpe = "10000100001", JmenoLekare = "Lékař Testovací", NazevPzs = "Nemocnice na kraji mesta a.s.", IcoPzs = "72449748" },
                Pojistenec = _obj_Rdpn1.Pojistenec,
                SpravcePojisteni = SpravcePojisteniType.Item103,
                Priloha = new[]
               {
                    new PrilohaZadostiType { DruhPrilohy= DruhPrilohyType.LEKARSKA_ZPRAVA,
                                             Nazev = "Lékařská zpráva o stavu pacoše",
                                             Soubor = new PrilohaZadostiTypeSoubor
                                             {
                                                 mimeTyp = "Application/PDF",
                                                 nazevSouboru = "lekzprava.pdf",
                                                 Value = System.IO.File.ReadAllBytes("c:\\temp\\TESTb2bpriloha.pdf")
                                             }}
               }
            };

            // Each envelope gets its own GUID and the current time, and they are added in a fixed
            // order: PodaniRdpn1Type, then PodaniRdpn3Type, then PodaniZolusuType.
            var _podaniDpn = new List<PodaniDpnSOType>();
            var _podaniDpn1 = new PodaniDpnSOType();
            var _podaniDpn2 = new PodaniDpnSOType();
            var _podaniDpn3 = new PodaniDpnSOType();

            _podaniDpn1.IdPodani = Guid.NewGuid().ToString();
            _podaniDpn1.DatumDoruceni = System.DateTime.Now;
            _podaniDpn1.Item = _obj_Rdpn1;

            _podaniDpn2.IdPodani = Guid.NewGuid().ToString();
            _podaniDpn2.DatumDoruceni = System.DateTime.Now;
            _podaniDpn2.Item = _obj_Rdpn3;

            _podaniDpn3.IdPodani = Guid.NewGuid().ToString();
            _podaniDpn3.DatumDoruceni = System.DateTime.Now;
            _podaniDpn3.Item = _podZolusu;

            _podaniDpn.Add(_podaniDpn1);
            _podaniDpn.Add(_podaniDpn2);
            _podaniDpn.Add(_podaniDpn3);

            // CelkovyPocetZaznamu is the list's Count as text, "3" here, so it matches the length
            // of the Podani array built from the same list.
            return new IkreDpnVratPodaniSOOdpovedType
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
                OdpovedData = new IkrDpnVratPodaniSOVystupDataType
                {
                    CelkovyPocetZaznamu = _podaniDpn.Count.ToString(),
                    Podani = _podaniDpn.ToArray()
                },
                verzeSluzby = "1.0",
            };
    }

    }
}
