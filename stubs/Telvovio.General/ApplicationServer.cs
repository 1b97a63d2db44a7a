// Stand-in for the maker's application server (Telvovio.General.ApplicationServer), which is
// not to be had: the catalogs that hand out what the caller registered, and a plain HTTP
// client factory that a caller may register.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;

namespace Telvovio.General.ApplicationServer
{
	public static class GServiceCatalog
	{
		private static readonly GKatalog s_katalog = new GKatalog();

		public static void Register<T>(T service)
		{
			s_katalog.Register(service);
		}

		public static T Mediate<T>()
		{
			return s_katalog.Mediate<T>(true);
		}
	}

	public static class GComponentCatalog
	{
		private static readonly GKatalog s_katalog = new GKatalog();

		public static void Register<T>(T component)
		{
			s_katalog.Register(component);
		}

		/// <summary>
		/// With throwNotifyOnMissing false, a type that nobody registered gives null.
		/// </summary>
		public static T Mediate<T>(bool throwNotifyOnMissing = true)
		{
			return s_katalog.Mediate<T>(throwNotifyOnMissing);
		}
	}

	internal sealed class GKatalog
	{
		private readonly Dictionary<Type, object> m_polozky = new Dictionary<Type, object>();

		public void Register<T>(T polozka)
		{
			lock (m_polozky)
				m_polozky[typeof(T)] = polozka;
		}

		public T Mediate<T>(bool throwNotifyOnMissing)
		{
			object polozka;
			lock (m_polozky)
				m_polozky.TryGetValue(typeof(T), out polozka);
			if (polozka == null && throwNotifyOnMissing)
				throw new InvalidOperationException(typeof(T).FullName + " is not registered.");
			return (T)polozka;
		}
	}

	public class GHttpClientCredential
	{
	}

	public interface IGHttpClientFactory
	{
		HttpClient CreateHttpClient(string url, IEnumerable<GHttpClientCredential> credentials, object options = null);

		WebRequest CreateWebRequest(string url);
	}

	/// <summary>
	/// Makes a plain HttpClient or WebRequest; the library passes no credentials or options.
	/// </summary>
	public class GHttpClientFactory : IGHttpClientFactory
	{
		public HttpClient CreateHttpClient(string url, IEnumerable<GHttpClientCredential> credentials, object options = null)
		{
			return new HttpClient();
		}

		public WebRequest CreateWebRequest(string url)
		{
			return WebRequest.Create(url);
		}
	}
}
