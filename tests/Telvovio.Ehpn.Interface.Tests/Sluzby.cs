/*
 * Prepares once, for the whole "Sluzby" collection, what the service tests need. First, certmgr
 * imports the test certificates, and their thumbprints are read from the .cer files. Next, the
 * HTTP client factory is registered in both catalogs. Then a free loopback port is found,
 * StandInServer.exe is started on it through mono, and the constructor waits for the server's
 * first output line before setting Url. Dispose ends that process when the collection is finished.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using Telvovio.General.ApplicationServer;
using Xunit;

namespace Telvovio.Ehpn.Interface.Tests
{
    /// <summary>
    /// What the jobs that talk to a service need, made once: the test certificates in Mono's
    /// CurrentUser My store, the HTTP client factory registered as the application server does,
    /// and the stand-in of the public services running on a free loopback port.
    /// </summary>
    public sealed class Sluzby : IDisposable
    {
        /// <summary>
        /// Password for podpis.pfx, passed to certmgr when the key pair is imported.
        /// </summary>
        const string HesloPfx = "backend";

        readonly Process m_standIn;

        public string Url { get; }

        public string Otisk { get; }

        public string OtiskBezKlice { get; }

        public Sluzby()
        {
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
            // Only podpis.pfx brings a private key. bezklice.cer is added as a certificate alone,
            // which is why signing with OtiskBezKlice fails.
            Certmgr("-importKey -c -p " + HesloPfx + " My \"" + Path.Combine(data, "podpis.pfx") + "\"");
            Certmgr("-add -c My \"" + Path.Combine(data, "podpis.cer") + "\"");
            Certmgr("-add -c My \"" + Path.Combine(data, "bezklice.cer") + "\"");
            Otisk = new X509Certificate2(Path.Combine(data, "podpis.cer")).Thumbprint;
            OtiskBezKlice = new X509Certificate2(Path.Combine(data, "bezklice.cer")).Thumbprint;

            GServiceCatalog.Register<IGHttpClientFactory>(new GHttpClientFactory());
            GComponentCatalog.Register<IGHttpClientFactory>(new GHttpClientFactory());

            // Port 0 lets the system pick a free port. The listener is stopped right away so that
            // the server process can bind to that port.
            var volny = new TcpListener(IPAddress.Loopback, 0);
            volny.Start();
            int port = ((IPEndPoint)volny.LocalEndpoint).Port;
            volny.Stop();
            m_standIn = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StandInServer.exe") + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Reading one line blocks until the server writes something, so the tests do not start
            // before it is up.
            m_standIn.StandardOutput.ReadLine();
            Url = "http://127.0.0.1:" + port + "/";
        }

        /// <summary>
        /// Runs certmgr, reads all of its output before waiting so that a full pipe cannot stall
        /// it, and throws on a non-zero exit code.
        /// </summary>
        static void Certmgr(string argumenty)
        {
            using (Process p = Process.Start(new ProcessStartInfo("certmgr", argumenty) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException("certmgr " + argumenty + " failed");
            }
        }

        public void Dispose()
        {
            // Kills the server process, which has no other way of being stopped here.
            m_standIn.Kill();
            m_standIn.Dispose();
        }
    }

    /// <summary>
    /// Links the collection name used in [Collection("Sluzby")] to one shared Sluzby instance.
    /// </summary>
    [CollectionDefinition("Sluzby")]
    public class SluzbyKolekce : ICollectionFixture<Sluzby>
    {
    }
}
