using Telvovio.General;

namespace Telvovio.Ehpn.Interface
{
	/// <summary>
	/// Mapuje tabulku CID
	/// </summary>
	[GTable("rpnlcid", DbRefresh = false, DbFromVersion = "384.0.0")]
	public class GRpnlcidDto2 : IGDto
	{
		/// <summary>
		/// Jednoznačný klíč
		/// </summary>
		[GRequired]
		[GLength(32)]
		public GString corrid;

		/// <summary>
		/// Variabilní symbol
		/// </summary>
		[GRequired]
		[GLength(12)]
		public GString vs;

		/// <summary>
		/// Datum od
		/// </summary>
		public GDate dat_od;

		/// <summary>
		/// Datum do
		/// </summary>
		public GDate dat_do;

		/// <summary>
		/// Stav pollu
		/// </summary>
		public GInt16 pollok;

		/// <summary>
		/// Chybový text
		/// </summary>
		[GLength(254)]
		public GString txt_err;

		/// <summary>
		/// Datum změny
		/// </summary>
		public GDateTime dat_zmena;

		/// <summary>
		/// Text stavu pollu
		/// </summary>
		[GLength(50)]
		public GString pollok_txt;

		/// <summary>
		/// Datum odeslání
		/// </summary>
		public GDateTime dat_submit;

		/// <summary>
		/// Datum zavolání pollu
		/// </summary>
		public GDateTime dat_poll;

		/// <summary>
		/// Zdroj odeslání
		/// </summary>
		public GInt16 zdroj_submit;

		/// <summary>
		/// Text zdroje odeslání
		/// </summary>
		[GLength(50)]
		public GString zdroj_submit_txt;

		/// <summary>
		/// Typ dávky
		/// </summary>
		public GInt16 typ_davky;
	}
}
