/*
 * Checks GEhpnStatic's certificate helpers with the fixture's certificates: lookup by thumbprint
 * across stores, detached signing verified through SignedCms, and unwrapping of attached PKCS#7
 * that rejects altered content.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Xunit;

namespace Telvovio.Ehpn.Interface.Tests
{
    [Collection("Sluzby")]
    public class CertifikatyTests
    {
        readonly Sluzby m_sluzby;

        public CertifikatyTests(Sluzby sluzby)
        {
            m_sluzby = sluzby;
        }

        [Fact]
        public void CertifikatSeNajdeAOddelenyPodpisPlati()
        {
            byte[] data = Encoding.UTF8.GetBytes("<Podani>data</Podani>");
            X509Certificate2 cert = GEhpnStatic.getCertFromAllStores(m_sluzby.Otisk);
            Assert.True(cert.HasPrivateKey);

            // The signature comes back as base64. Because it is detached, SignedCms must be given
            // the original data separately to verify it.
            string podpis = GEhpnStatic.SignDetached(data, cert);

            var cms = new SignedCms(new ContentInfo(data), true);
            cms.Decode(Convert.FromBase64String(podpis));
            // With verifySignatureOnly true, only the signature is checked and no chain is built.
            // The empty Certificates collection shows that the signer's certificate is not
            // embedded.
            cms.CheckSignature(new X509Certificate2Collection(cert), true);
            Assert.Single(cms.SignerInfos);
            Assert.Empty(cms.Certificates);
        }

        [Fact]
        public void HledaniPodleOtiskuVeVsechUlozistich()
        {
            // Lookup ignores the case of the thumbprint and returns the certificate whose
            // Thumbprint equals the fixture's value.
            Assert.Equal(m_sluzby.Otisk, GEhpnStatic.getCertFromAllStores(m_sluzby.Otisk.ToLowerInvariant()).Thumbprint);
            Assert.Null(GEhpnStatic.getCertFromAllStores("0000000000000000000000000000000000000000"));
            // By default, a certificate without a private key is not returned. Passing false drops
            // that requirement.
            Assert.Null(GEhpnStatic.getCertFromAllStores(m_sluzby.OtiskBezKlice));
            Assert.False(GEhpnStatic.getCertFromAllStores(m_sluzby.OtiskBezKlice, false).HasPrivateKey);
        }

        [Fact]
        public void PripojenyPodpisSeRozbaliAPodvrzenyVyhodi()
        {
            byte[] data = Encoding.UTF8.GetBytes("<Pisemnost>puvodni</Pisemnost>");
            var cms = new SignedCms(new ContentInfo(data));
            cms.ComputeSignature(new CmsSigner(GEhpnStatic.getCertFromAllStores(m_sluzby.Otisk)));
            byte[] p7s = cms.Encode();
            Assert.Equal(data, GEhpnStatic.decodeP7S(p7s));

            // Finds the content bytes inside the encoding by an ASCII search and changes one
            // letter. decodeP7S must then fail its signature check, so it verifies rather than
            // just extracts.
            int i = Encoding.ASCII.GetString(p7s).IndexOf("puvodni", StringComparison.Ordinal);
            p7s[i] = (byte)'P';
            Assert.ThrowsAny<CryptographicException>(() => GEhpnStatic.decodeP7S(p7s));
        }
    }
}
