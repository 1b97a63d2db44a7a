using Telvovio.Ehpn.Interface.AdisPortal;
using Telvovio.Ehpn.Interface.XsdAdis;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>
    /// Holds one filing's status. Its fields are public because they are read out and filled in
    /// from outside.
    /// </summary>
    public class GAdisStavPodaniInfo
    {
        public string ID_podpred;
        public string PSW_podpred;
        public Pisemnost m_XmlPisemnost; //pisemnost, která stav podání reportuje (přesně můžete znát jen ve chvíli, kdy vám pisemnost vrátí odpověď - AdisPortal v uploadu do ADIS nenastaví žádný identifikátor)
        public Chyby m_XmlChyby;
        public GPortalAdisVyslPodaniEnum VysledekPodani;
        public GAdisStavOdpovedEnum VysledekStavOdpoved;

        // Níže uvedené položky jsou vyčítány do SW LetterIS
        public GAdisStavPodAplEnum Stav_PodApl;
        public int StavZpracObecny;  //zjištěný obecný stav zpracování tohoto vlákna (dle hodnot in ZpracovavaAdisem)
        public string StavZpracObecnyChyba; //uživatelem srozumitelná forma problému které potřebuje řešit

        /// <summary>
        /// Starts as FATALNI_CHYBA so that a result never filled in reads as a failure. The
        /// credentials start empty rather than null.
        /// </summary>
        public GAdisStavPodaniInfo()
        {
            VysledekPodani = GPortalAdisVyslPodaniEnum.FATALNI_CHYBA; ID_podpred = ""; PSW_podpred = "";
        }
    }
}
