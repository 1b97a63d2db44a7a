// Stand-in for the public services that can't be had here: MPSV (income data over GovTalk), the
// ADIS portal (filings) and the ČSSZ B2B service (SOAP). It answers each request from the
// request itself, on http://127.0.0.1:PORT/ only.
//   mono StandInServer.exe PORT
// Paths: POST /mpsv/                      MPSV income request
//        POST /adis/podani/xml|p7s        ADIS upload, reply as application/xml or PKCS#7
//        POST /adis/stav/xml|p7s          ADIS status of the last accepted filing
//        POST /adis/nedostupny            ADIS answering 503
//        POST /cssz/b2b                   ČSSZ B2B SOAP (IkreDpnVratPodaniSO)
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;

namespace StandInServer
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono StandInServer.exe PORT");
                return 2;
            }
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.WriteLine("listening on http://127.0.0.1:" + port + "/");

            var adis = new AdisPortal();
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                try
                {
                    Obsluz(ctx, adis);
                }
                catch (Exception ex)
                {
                    Posli(ctx.Response, 500, "text/plain", ex.Message);
                }
            }
        }

        static void Obsluz(HttpListenerContext ctx, AdisPortal adis)
        {
            string cesta = ctx.Request.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            byte[] telo;
            using (var ms = new MemoryStream())
            {
                ctx.Request.InputStream.CopyTo(ms);
                telo = ms.ToArray();
            }

            if (cesta == "/mpsv")
                Mpsv.Obsluz(ctx.Request, telo, ctx.Response);
            else if (cesta.StartsWith("/adis/"))
                adis.Obsluz(cesta, ctx.Request.ContentType, telo, ctx.Response);
            else if (cesta == "/cssz/b2b")
                CsszB2B.Obsluz(ctx.Request, telo, ctx.Response);
            else
                Posli(ctx.Response, 404, "text/plain", "no such path: " + cesta);
        }

        public static void Posli(HttpListenerResponse odpoved, int status, string contentType, string text)
        {
            Posli(odpoved, status, contentType, Encoding.UTF8.GetBytes(text));
        }

        public static void Posli(HttpListenerResponse odpoved, int status, string contentType, byte[] data)
        {
            odpoved.StatusCode = status;
            odpoved.ContentType = contentType;
            odpoved.ContentLength64 = data.Length;
            odpoved.OutputStream.Write(data, 0, data.Length);
            odpoved.Close();
        }

        public static string Esc(string text)
        {
            return SecurityElement.Escape(text);
        }
    }
}
