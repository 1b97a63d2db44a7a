using Telvovio.General;

namespace Telvovio.Ehpn.Interface
{
	/// <summary>
	/// Mapuje tabulku stavů DŽNP z RPNCSZN
	/// </summary>
	[GTable("rpncszn", DbRefresh = false, DbFromVersion = "382.0.0")]
	public class GRpncsznDto : IGDto {
		/// <summary>
		/// Kód stavu zpracování
		/// </summary>
		[GRequired]
		[GKey]
		public GInt16 stav_zprac_nes;
		/// <summary>Text stavu zpracování</summary>
		[GLength(20)]
		[GRequired]
        public GString stav_zprac_nes_txt;
		/// <summary>
		/// k_v and k_s carry no constraints, so they may be null in the table.
		/// </summary>
		public GInt16 k_v;
		[GLength(15)]
		public GString k_s;

	}
}
