/*
 * A database-bound enumeration of segment types that pairs each numeric code with display text.
 * Each named static instance is built from a GRpnctsnDto, so it carries Meta with typ_segmentu and
 * typ_segmentu_txt. Conversions from Enum, short or GInt16 first ask FindByValue for an existing
 * instance. If none is found, they wrap the raw code in a new instance without Meta. ToString
 * shows the stored text when Meta exists, otherwise the raw value.
 */
using Telvovio.General;

namespace Telvovio.Ehpn.Interface.Logic
{
    [GTable("rpnctsn", DbRefresh = false, DbFromVersion = "525.1.26")]
    public class GRpnctsnEnum : GEnum<GRpnctsnEnum, GInt16, GRpnctsnEnum.Enum>
    {
        #region Metadata

        /// <summary>
        /// Null for instances made from a code FindByValue does not resolve, or made by the two
        /// public constructors. Code reading it must handle null, as ToString does.
        /// </summary>
        public GRpnctsnDto Meta;

        /// <summary>
        /// Each static value below takes its typ_segmentu from the member of the same name, since
        /// conversion from Enum goes through the short value and FindByValue.
        /// </summary>
        public enum Enum : short
        {
            /// <summary>
            /// Groups follow the display texts of the statics below: 1–8 are B2B filings, 50–51
            /// CSSZ, 100–105 ČSSZ messages, and 200–210 DZNP. The gaps between groups hold no
            /// members.
            /// </summary>
            Neurceno = 0,
            PodaniRdpn1 = 1,
            PodaniRdpn3 = 2,
            PodaniPtdpn = 3,
            PodaniHol = 4,
            PodaniZolusu = 5,
            PodaniZolusou = 6,
            PodaniZuspvy = 7,
            PodaniZpnpus = 8,
            CSSZ_NEM_PRI = 50,
            CSSZ_HZUPN = 51,
            VznikDPNOznam = 100,
            VznikDpnInfo = 101,
            TrvaniDpnInfo = 102,
            UkonceniDpnInfo = 103,
            ZmenaDpnInfo = 104,
            StornoDpnInfo = 105,
            DZDPN_Pozadavek = 200,
            DZDPN_PodaniPdp = 201,
            DZDPN_PodaniPhdzd = 202,
            DZDPN_PodaniRpop1 = 203,
            DZDPN_PodaniRpop2 = 204,
            DZDPN_PodaniRpdp1 = 205,
            DZDPN_PodaniRpdp2 = 206,
            DZDPN_PodaniHolNp = 207,
            DZDPN_PodaniPtNp = 208,
            DZDPN_PripadRpop = 209,
            DZDPN_PripadRpdp = 210,
        }

        #region Hodnoty
        /// <summary>
        /// Each initializer goes through the DTO conversion operator and the protected constructor,
        /// which is why every named static has Meta set.
        /// </summary>
        public static readonly GRpnctsnEnum Neurceno = new GRpnctsnDto { typ_segmentu = (short)Enum.Neurceno, typ_segmentu_txt = "Neurčeno" };
        public static readonly GRpnctsnEnum PodaniRdpn1 = new GRpnctsnDto { typ_segmentu = (short)Enum.PodaniRdpn1, typ_segmentu_txt = "B2B PodaniRdpn1" };
        public static readonly GRpnctsnEnum PodaniRdpn3 = new GRpnctsnDto { typ_segmentu = (short)Enum.PodaniRdpn3, typ_segmentu_txt = "B2B PodaniRdpn3" };
        public static readonly GRpnctsnEnum PodaniPtdpn = new GRpnctsnDto { typ_segmentu = (short)Enum.PodaniPtdpn, typ_segmentu_txt = "B2B PodaniPtdpn" };
        public static readonly GRpnctsnEnum PodaniHol = new GRpnctsnDto { typ_segmentu = (short)Enum.PodaniHol, typ_segmentu_txt = "B2B PodaniHol" };
        public static readonly GRpnctsnEnum PodaniZolusu = new GRpnctsnDto { typ_segmentu = (short)Enum.PodaniZolusu, typ_segmentu_txt = "B2B PodaniZolusu" };
        public static readonly GRpnctsnEnum PodaniZolusou = new GRpnctsnDto { typ_segmentu = (short)Enum.PodaniZolusou, typ_segmentu_txt = "B2B PodaniZolusou" };
        public static readonly GRpnctsnEnum PodaniZuspvy = new GRpnctsnDto { typ_segmentu = (short)Enum.PodaniZuspvy, typ_segmentu_txt = "B2B PodaniZuspvy" };
        public static readonly GRpnctsnEnum PodaniZpnpus = new GRpnctsnDto { typ_segmentu = (short)Enum.PodaniZpnpus, typ_segmentu_txt = "B2B PodaniZpnpus" };

        public static readonly GRpnctsnEnum CSSZ_NEM_PRI = new GRpnctsnDto { typ_segmentu = (short)Enum.CSSZ_NEM_PRI, typ_segmentu_txt = "CSSZ_NEM_PRI" };
        public static readonly GRpnctsnEnum CSSZ_HZUPN = new GRpnctsnDto { typ_segmentu = (short)Enum.CSSZ_HZUPN, typ_segmentu_txt = "CSSZ_HZUPN" };

        public static readonly GRpnctsnEnum VznikDPNOznam = new GRpnctsnDto { typ_segmentu = (short)Enum.VznikDPNOznam, typ_segmentu_txt = "ČSSZ VznikDPNOznam" };
        public static readonly GRpnctsnEnum VznikDpnInfo = new GRpnctsnDto { typ_segmentu = (short)Enum.VznikDpnInfo, typ_segmentu_txt = "ČSSZ VznikDpnInfo" };
        public static readonly GRpnctsnEnum TrvaniDpnInfo = new GRpnctsnDto { typ_segmentu = (short)Enum.TrvaniDpnInfo, typ_segmentu_txt = "ČSSZ TrvaniDpnInfo" };
        public static readonly GRpnctsnEnum UkonceniDpnInfo = new GRpnctsnDto { typ_segmentu = (short)Enum.UkonceniDpnInfo, typ_segmentu_txt = "ČSSZ UkonceniDpnInfo" };
        public static readonly GRpnctsnEnum ZmenaDpnInfo = new GRpnctsnDto { typ_segmentu = (short)Enum.ZmenaDpnInfo, typ_segmentu_txt = "ČSSZ ZmenaDpnInfo" };
        public static readonly GRpnctsnEnum StornoDpnInfo = new GRpnctsnDto { typ_segmentu = (short)Enum.StornoDpnInfo, typ_segmentu_txt = "ČSSZ StornoDpnInfo" };

        /// <summary>
        /// Code 10 has no Enum member, so this value cannot come from the Enum conversion. It is
        /// reached only through short or GInt16 10, and only if FindByValue returns it.
        /// </summary>
        public static readonly GRpnctsnEnum RucniUprava = new GRpnctsnDto { typ_segmentu = 10, typ_segmentu_txt = "B2B Ruční úprava" };

        public static readonly GRpnctsnEnum DZDPN_Pozadavek = new GRpnctsnDto { typ_segmentu = (short)Enum.DZDPN_Pozadavek, typ_segmentu_txt = "DZNP požadavek" };
        public static readonly GRpnctsnEnum DZDPN_PodaniPdp = new GRpnctsnDto { typ_segmentu = (short)Enum.DZDPN_PodaniPdp, typ_segmentu_txt = "DZNP PodaniPdp" };
        public static readonly GRpnctsnEnum DZDPN_PodaniPhdzd = new GRpnctsnDto { typ_segmentu = (short)Enum.DZDPN_PodaniPhdzd, typ_segmentu_txt = "DZNP PodaniPhdzd" };
        public static readonly GRpnctsnEnum DZDPN_PodaniRpop1 = new GRpnctsnDto { typ_segmentu = (short)Enum.DZDPN_PodaniRpop1, typ_segmentu_txt = "DZNP PodaniRpop1" };
        public static readonly GRpnctsnEnum DZDPN_PodaniRpop2 = new GRpnctsnDto { typ_segmentu = (short)Enum.DZDPN_PodaniRpop2, typ_segmentu_txt = "DZNP PodaniRpop2" };
        public static readonly GRpnctsnEnum DZDPN_PodaniRpdp1 = new GRpnctsnDto { typ_segmentu = (short)Enum.DZDPN_PodaniRpdp1, typ_segmentu_txt = "DZNP PodaniRpdp1" };
        public static readonly GRpnctsnEnum DZDPN_PodaniRpdp2 = new GRpnctsnDto { typ_segmentu = (short)Enum.DZDPN_PodaniRpdp2, typ_segmentu_txt = "DZNP PodaniRpdp2" };
        public static readonly GRpnctsnEnum DZDPN_PodaniHolNp = new GRpnctsnDto { typ_segmentu = (short)Enum.DZDPN_PodaniHolNp, typ_segmentu_txt = "DZNP PodaniHolNp" };
        public static readonly GRpnctsnEnum DZDPN_PodaniPtNp = new GRpnctsnDto { typ_segmentu = (short)Enum.DZDPN_PodaniPtNp, typ_segmentu_txt = "DZNP PodaniPtNp" };
        public static readonly GRpnctsnEnum DZDPN_PripadRpop = new GRpnctsnDto { typ_segmentu = (short)Enum.DZDPN_PripadRpop, typ_segmentu_txt = "DZNP PripadRpop" };
        public static readonly GRpnctsnEnum DZDPN_PripadRpdp = new GRpnctsnDto { typ_segmentu = (short)Enum.DZDPN_PripadRpdp, typ_segmentu_txt = "DZNP PripadRpdp" };
        #endregion Hodnoty
        #endregion Metadata

        /// <summary>
        /// Both public constructors leave Meta null.
        /// </summary>
        public GRpnctsnEnum() { }
        public GRpnctsnEnum(GInt16 value) : base(value) { }

        #region Casting
        public static implicit operator GRpnctsnEnum(Enum e)
        {
            // Routes through the short conversion. For example, Enum.TrvaniDpnInfo becomes 102,
            // which then goes to FindByValue(102).
            return (GRpnctsnEnum)(short)e;
        }
        public static implicit operator GRpnctsnEnum(short s)
        {
            // For an unknown code such as 999, this returns a new instance holding 999 with Meta
            // null, so ToString falls back to the value.
            return FindByValue(s) ?? new GRpnctsnEnum(s);
        }

        public static implicit operator GRpnctsnEnum(GInt16 s)
        {
            // Looks up by the underlying DbValue of the GInt16. The fallback wraps the original
            // GInt16 itself.
            return FindByValue(((GDbType)s).DbValue) ?? new GRpnctsnEnum(s);
        }

        public override string ToString()
        {
            // Uses the display text when metadata exists. For example, code 102 resolved to
            // TrvaniDpnInfo prints "ČSSZ TrvaniDpnInfo".
            return Meta?.typ_segmentu_txt ?? ValueInstance.ToString();
        }
        #region dto
        /// <summary>
        /// Takes its value from typ_segmentu, so a DTO's code and the instance value always match.
        /// </summary>
        protected GRpnctsnEnum(GRpnctsnDto meta) : base(meta.typ_segmentu)
        {
            Meta = meta;
        }

        public static implicit operator GRpnctsnEnum(GRpnctsnDto d)
        {
            // Every conversion builds a new instance. Two conversions of equal DTOs give separate
            // objects.
            return new GRpnctsnEnum(d);
        }
        #endregion dto
        #endregion Casting
    }
}
