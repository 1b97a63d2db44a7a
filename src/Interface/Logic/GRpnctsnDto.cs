/*
 * Maps rows of the rpnctsn table to fields keyed by typ_segmentu, with length limits of 20 and 15
 * on its two string columns.
 */
namespace Telvovio.Ehpn.Interface.Logic
{
    using Telvovio.General;

    [GTable("rpnctsn", DbRefresh = false, DbFromVersion = "525.0.0")]
    public class GRpnctsnDto : IGDto
    {
        [GKey]
        public GInt16 typ_segmentu;
        [GLengthAttribute(20, 0)]
        public GString typ_segmentu_txt;
        public GInt16 k_v;
        [GLengthAttribute(15, 0)]
        public GString k_s;
    }
}
