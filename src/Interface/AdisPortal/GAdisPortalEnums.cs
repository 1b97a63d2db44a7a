namespace Telvovio.Ehpn.Interface.AdisPortal
{
    /// <summary>
    /// Výsledek vyslání podání na portál ADIS
    /// </summary>
    public enum GPortalAdisVyslPodaniEnum
    {
        FATALNI_CHYBA
    }

    /// <summary>
    /// Stav odpovědi portálu ADIS na dotaz na stav podání
    /// </summary>
    public enum GAdisStavOdpovedEnum
    {
    }

    /// <summary>
    /// Stav podání v aplikaci
    /// </summary>
    public enum GAdisStavPodAplEnum
    {
    }
}
