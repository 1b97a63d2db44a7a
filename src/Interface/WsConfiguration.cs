using Telvovio.General;

namespace Telvovio.Ehpn.Interface
{
    /// <summary>Slouží uložení konfigurace v dataObjektu jako objektu</summary>
	[System.SerializableAttribute()]// nutno serializovat
    public class WsConfiguration
    {
		private string l_wsUrl;
		private string l_wsUrlVREP;
		public bool VREPZPADISSignOnAib = false;

		/// <summary>
		/// The default timeout is 30 minutes (30*60*1000 = 1,800,000 ms).
		/// </summary>
		private int m_wsTimeout = 30 * 60 * 1000;
		/// <summary>
		/// The default read/write timeout is 10 minutes (600,000 ms).
		/// </summary>
		private int m_wsReadWriteTimeout = 10 * 60 * 1000;
		/// <summary>
		/// No proxy is used unless ProxyType is set.
		/// </summary>
		private GProxyType m_proxyType = GProxyType.None;

		public WsConfiguration()
		{
		}


		/// <summary>
		/// Thumbprint of the signing certificate. The GEhpnStatic lookup compares it
		/// case-insensitively with the certificate's Thumbprint.
		/// </summary>
		public string SigningCertificateHash { get; set; } // podpisový certifikát pro všechno

		/// <summary>
		/// certifikát pro filtrování komunikace Krypton PORTAL
		/// </summary>
		public string KryptOtiskCertZpSign { get; set; } // podpisový certifikát pro  metody čese správy spouštěné z VREPZPADISSignOnAib - bulkKlient řízen neprohlížečem

		/// <summary>
		/// certifikát pro filtrování komunikace Krypton DAP
		/// </summary>
		public string KryptOtiskCertAdisSign { get; set; } // podpisový certifikát pro  metody čese správy spouštěné z VREPZPADISSignOnAib

		public string ZpPortalUrl { get; set; } // url pro portály zpráv
		public string AdisPortalUrl { get; set; } // url pro portály zpráv

		public string AdisResponseEmail { get; set; } // email pro odpovědi

		public string WsUrl
		{
			get { return l_wsUrl; }
			set { l_wsUrl = value; }
		}
		public string WsVrepUrl
		{
			get { return l_wsUrlVREP; }
			set { l_wsUrlVREP = value; }
		}
		public int WsTimeout
		{
			get
			{
				return m_wsTimeout;
			}
			set
			{
				m_wsTimeout = value;
			}
		}
		
		public int WsReadWriteTimeout
		{
			get
			{
				return m_wsReadWriteTimeout;
			}
			set
			{
				m_wsReadWriteTimeout = value;
			}
		}


		/// <summary>
		/// adresář pro logy aplikace 
		/// </summary>
		public string VREPSoaplogDir { get; set; }


		/// <summary>
		/// variabilní symbol pro první službů z WS zdroje MV
		/// </summary>
		public string VREPVariabilniSymbol { get; set; }

		public string VREPClass { get; set; }
		public string VREPeType { get; set; }



		/// <summary>
		/// kdyz je to MZ
		/// </summary>
		public string KryptOtiskCertifTechUziv { get; set; }

		/// <summary>
		/// certifikát pro Podpisy u portálu CPAM a Krypton
		/// </summary>
		public string KryptOtiskCertVrepSign { get; set; }

		/// <summary>
		/// certifikát pro Šifrování u portálu CPAM producentů - přes Adis KRYPTON
		/// </summary>
		public string KryptOtiskCertVrepEnc { get; set; }

		/// <summary>
		/// url pro submit šifrovaciho 2 certifikátu - pam
		/// </summary>
		public string Url2CertVrepEncSubmit { get; set; }

		/// <summary>
		/// URL proxy serveru
		/// </summary>
		public string ProxyUrl { get; set; }
		/// <summary>
		/// Jméno pro autentizaci Proxy
		/// </summary>
		public string ProxyUserName { get; set; }
		/// <summary>
		/// Heslo pro autentizaci Proxy
		/// </summary>
		public string ProxyPassword{ get; set; }
		public GProxyType ProxyType
		{
			get { return m_proxyType; }
			set { m_proxyType = value; }
		}
		public bool AIB_Enabled {   get; set;}

		public string AIB_UserName { get; set; }
		/// <summary>
		/// Same as the proxy password: it is stored and serialized as plain text.
		/// </summary>
		public string AIB_Password { get; set; }
		public string AIB_Domain { get; set; }
		public string LOG_Directory {  get; set; }
		/// <summary>
		/// certifikát pro AIB klienta
		/// </summary>
		public string AIB_SigningCertificateHash { get; set; }



	}
}
