namespace Telvovio.Ehpn.Interface.VREP
{
    using Telvovio.General;

    /// <summary>
    /// Request data for polling; the comments show each field's code in the arCtvp table.
    /// </summary>
    public class GVrepPollReqDataDto : IGDto
    {
        //VS, 9999, -1;
        public GString vs;
        //    'elp_class' = arCtvp[250] - vyber z 950030 / 2020 {FREEDOM, DELEGATED, COMPENSATION, T};
        //    'corr_id'  = arCtvp[9999] //  {nevyplňuje se, pokud se přebírají předpisy z žádosti)
        public GString elp_class;
        /// <summary>
        /// Left empty when the records are taken over from the request.
        /// </summary>
        public GString corr_id;

        // na AIB - vždy true
        public GBoolean sign_on_aib;
    }
}
