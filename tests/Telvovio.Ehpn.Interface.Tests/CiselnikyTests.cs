/*
 * Checks conversions into the GRpnctsnEnum and GRpncsznEnum code tables from short, from their
 * nested Enum and from GInt16. A known code yields the shared static row (Assert.Same), and an
 * unknown code yields a new instance with null Meta.
 */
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

            // Code 999 has no row, so the new instance keeps the code and ToString falls back to
            // its digits.
            GRpnctsnEnum neznamy = (short)999;
            Assert.Null(neznamy.Meta);
            Assert.Equal("999", neznamy.ToString());
        }

        [Fact]
        public void TypSegmentuZEnumAGInt16()
        {
            Assert.Same(GRpnctsnEnum.DZDPN_PodaniPtNp, (GRpnctsnEnum)GRpnctsnEnum.Enum.DZDPN_PodaniPtNp);
            // GInt16(10) is unwrapped to its boxed short before comparing, so it finds the same
            // row that (short)10 would.
            Assert.Same(GRpnctsnEnum.RucniUprava, (GRpnctsnEnum)new Telvovio.General.GInt16(10));
            Assert.Equal("B2B Ruční úprava", GRpnctsnEnum.RucniUprava.ToString());
            GRpnctsnEnum neznamy = new Telvovio.General.GInt16(300);
            Assert.Null(neznamy.Meta);
            Assert.Equal("300", neznamy.ToString());
        }

        [Fact]
        public void StavZpracovaniZeShortEnumAGInt16()
        {
            GRpncsznEnum znamy = (short)10;
            Assert.Same(GRpncsznEnum.Ztotozneno, znamy);
            Assert.Equal("Ztotožněno", (string)znamy.Meta.stav_zprac_nes_txt);
            Assert.Equal(GRpncsznEnum.Enum.Ztotozneno, znamy.Value);
            Assert.Same(GRpncsznEnum.DZNPPozadavekOdeslan, (GRpncsznEnum)GRpncsznEnum.Enum.DZNPPozadavekOdeslan);
            Assert.Same(GRpncsznEnum.Prijato, (GRpncsznEnum)new Telvovio.General.GInt16(0));

            GRpncsznEnum neznamy = (short)99;
            Assert.Null(neznamy.Meta);
            // DbValue gives the boxed short 99, so the expected value is cast to short. A boxed
            // int would not compare equal.
            Assert.Equal((short)99, neznamy.ValueInstance.DbValue);
            Assert.Null(((GRpncsznEnum)new Telvovio.General.GInt16(98)).Meta);
        }
    }
}
