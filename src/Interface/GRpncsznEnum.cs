/*
 * Defines the DZNP processing states as GEnum instances, each built from a GRpncsznDto that holds
 * its code and display text. Conversions from the nested enum, short or GInt16 return the
 * predefined instance for a known code and otherwise a new instance without Meta.
 */
using System;
using Telvovio.General;

namespace Telvovio.Ehpn.Interface
{
	/// <summary>
	/// Stav zpracování DŽNP
	/// </summary>
	[GTable("rpncszn", DbRefresh = false, DbFromVersion = "382.5.12")]
	public class GRpncsznEnum : GEnum<GRpncsznEnum, GInt16, GRpncsznEnum.Enum>
	{
		/// <summary>
		/// Set only through the protected constructor, so instances made by the public constructors
		/// or for unknown codes leave it null.
		/// </summary>
		public GRpncsznDto Meta;

		/// <summary>
		/// Codes are not consecutive; a short with no member, such as 30, still converts, as a bare
		/// instance.
		/// </summary>
		public enum Enum : short
		{
			Prijato = 0,
			Nejednoznacnost = 5,
			OsobaBezPpv = 7,
			Ztotozneno = 10,
			Neztotozneno = 15,
			Zpracovano = 20,
			NepatriOrganizaci = 40,
			DZNPPozadavekNaData = 50,
			DZNPPozadavekOdeslan = 60,
		}
		/// <summary>
		/// Each line goes through the GRpncsznDto conversion below. The texts must fit the
		/// 20-character limit of stav_zprac_nes_txt.
		/// </summary>
		public static readonly GRpncsznEnum Prijato = new GRpncsznDto() { stav_zprac_nes = (short)Enum.Prijato, stav_zprac_nes_txt = "Přijato" };
        public static readonly GRpncsznEnum Nejednoznacnost = new GRpncsznDto() { stav_zprac_nes = (short)Enum.Nejednoznacnost, stav_zprac_nes_txt = "Nejednoznačnost" };
        public static readonly GRpncsznEnum OsobaBezPpv = new GRpncsznDto() { stav_zprac_nes = (short)Enum.OsobaBezPpv, stav_zprac_nes_txt = "Osoba bez PPV" };
		public static readonly GRpncsznEnum Ztotozneno = new GRpncsznDto() { stav_zprac_nes = (short)Enum.Ztotozneno, stav_zprac_nes_txt = "Ztotožněno" };
		public static readonly GRpncsznEnum Neztotozneno = new GRpncsznDto() { stav_zprac_nes = (short)Enum.Neztotozneno, stav_zprac_nes_txt = "Neztotožněno" };
		public static readonly GRpncsznEnum Zpracovano = new GRpncsznDto() { stav_zprac_nes = (short)Enum.Zpracovano, stav_zprac_nes_txt = "Zpracováno" };
        public static readonly GRpncsznEnum NepatriOrganizaci = new GRpncsznDto() { stav_zprac_nes = (short)Enum.NepatriOrganizaci, stav_zprac_nes_txt = "Nepatří organizaci" };
		public static readonly GRpncsznEnum DZNPPozadavekNaData = new GRpncsznDto() { stav_zprac_nes = (short)Enum.DZNPPozadavekNaData, stav_zprac_nes_txt = "Požadavek na data" };
		public static readonly GRpncsznEnum DZNPPozadavekOdeslan = new GRpncsznDto() { stav_zprac_nes = (short)Enum.DZNPPozadavekOdeslan, stav_zprac_nes_txt = "Požadavek odeslán" };

        public GRpncsznEnum() : base() { }
        public GRpncsznEnum(GInt16 value) : base(value) { }

		public static implicit operator GRpncsznEnum(GRpncsznEnum.Enum e)
		{
			// Goes through the short conversion, so Enum.Zpracovano yields the predefined
			// Zpracovano instance with its Meta.
			return (GRpncsznEnum)(short)e;
		}
		public static implicit operator GRpncsznEnum(short s)
		{
			return GRpncsznEnum.FindByValue(s) ?? new GRpncsznEnum(s);
		}
		public static implicit operator GRpncsznEnum(GInt16 s)
		{
			// Unwraps the database value via GDbType before the lookup; the fallback keeps the
			// original GInt16.
			return GRpncsznEnum.FindByValue(((GDbType)s).DbValue) ?? new GRpncsznEnum(s);
		}

		protected GRpncsznEnum(GRpncsznDto meta)
			: base(meta.stav_zprac_nes)
		{
			this.Meta = meta;
		}

		public static implicit operator GRpncsznEnum(GRpncsznDto d)
		{
			return new GRpncsznEnum(d);
		}
    }
}
