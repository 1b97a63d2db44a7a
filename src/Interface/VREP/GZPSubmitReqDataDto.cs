namespace Telvovio.Ehpn.Interface.VREP
{
    using Telvovio.Ehpn.Interface.XsdZP;
    using Telvovio.General;

    /// <summary>
    /// Request data for a submission; the comments on each field record the fixed values that are
    /// expected.
    /// </summary>
    public class GZPSubmitReqDataDto : IGDto
    {
        // 9xx + x000u
        public GString ucel;
        // nejiž: vždy {"ga"}
        public GString zp_kod;
        // b64(komuniakce*)
        public Komunikace b64_data;
        // na AIB - vždy true
        public GBoolean sign_on_aib;
    }

    public class GDznpSubmitSetupDto : IGDto
    {
        /// <summary>
        /// The number after each field is its code in the arCtvp table, and 9999 for id_podani
        /// stands for all filings.
        /// </summary>
        public GString id_nes;    // 151
        public GString rc;    // 152 RC datum
        public GString prijmeni;    // 153
        public GDate dat_nar;    // 154
        public GString id_podani;    // 9999 - vše
    }
}
