namespace Telvovio.Ehpn.Interface.VREP
{
    using Telvovio.General;

    /// <summary>
    /// Request data for a submission; vs is required and is read from arCtvp -1 or 9999.
    /// </summary>
    public class GVrepSubmitReqDataDto : IGDto
    {
        //'vs' : arCtvp[-1, 9999], // povinné
        //'elp_class' : arCtvp[250],
        //'etype' : arCtvp[251],
        //'b64_data' : arCtvp[9xx]

        public GString vs;
        public GString elp_class;
        public GString etype;
        /// <summary>
        /// Holds the Base64 text of the data as a plain string.
        /// </summary>
        public GString b64_data;

        // na AIB - vždy true
        public GBoolean sign_on_aib;
    }
}
