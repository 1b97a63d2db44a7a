using Telvovio.Ehpn.Interface.Logic;
using Xunit;

namespace Telvovio.Ehpn.Interface.Tests
{
    public class CiselnikyTests
    {
        [Fact]
        public void TypSegmentuZnamyKodDavaSdilenouInstanciNeznamyNovou()
        {
            GRpnctsnEnum znamy = (short)1;
            Assert.Same(GRpnctsnEnum.PodaniRdpn1, znamy);
            Assert.Equal("B2B PodaniRdpn1", znamy.ToString());
            Assert.Equal(GRpnctsnEnum.Enum.PodaniRdpn1, znamy.Value);

            GRpnctsnEnum neznamy = (short)999;
            Assert.Null(neznamy.Meta);
            Assert.Equal("999", neznamy.ToString());
        }
    }
}
