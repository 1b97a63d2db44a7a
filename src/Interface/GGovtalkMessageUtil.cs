/*
 * Wraps one XML body in a signed GovTalk envelope and posts it to an MPSV REST endpoint; static
 * helpers convert GovTalk and income (PoskytnutiPrijmu) types to and from XML. signData must run
 * before getGovTalkMessage, because GetSignature fills the signature and the base64 certificate
 * that the envelope embeds. The signature covers the UTF-8 bytes of the raw body, while the
 * envelope carries that body base64-encoded. The signing certificate is found by thumbprint in the
 * current user's store first, then the machine store.
 */
using Telvovio.General;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using Telvovio.General.ApplicationServer;

namespace Telvovio.Ehpn.Interface
{
    public class GGovtalkMessageUtil
    {

        /// <summary>
        /// These three starting values are always replaced, since the only constructor assigns all
        /// of them.
        /// </summary>
        string m_MPSV_API_KEY = "<MPSV_API_KEY>";  
        string m_URL2SEND = "https://b2b.mpsv.cz/empinc/reference/v1/";

        string mMPSV_testCaseId = "TC2";


        /// <summary>
        /// The base64 body is computed once, here. For example, "&lt;a/&gt;" becomes the UTF-8
        /// bytes 3C 61 2F 3E and then "PGEvPg==". A null sXmlBody throws from Encoding.GetBytes.
        /// </summary>
        public GGovtalkMessageUtil(string senderEmail, string sIco, string sigFingerTip, string sClass, string sAppName, string sXmlBody, string MPSV_API_KEY, string uRL2SEND, string testCaseID)
        {
                m_sCertFingerprint = sigFingerTip;
                m_senderEmail = senderEmail;
                m_sIco = sIco;
                m_sClass = sClass;
                m_sAppName = sAppName;
                m_sXmlBody = sXmlBody;
                m_sXmlBodyB64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(sXmlBody));

                mMPSV_testCaseId = testCaseID;

                m_MPSV_API_KEY = MPSV_API_KEY;
                m_URL2SEND = uRL2SEND; 
        }



        string m_sCertFingerprint;
        /// <summary>
        /// Base64 of the certificate's raw DER bytes, set by GetSignature and sent in
        /// SenderDetails; it stays null until signing.
        /// </summary>
        string m_signCertB64;

        /// <summary>
        /// //musí se předat v konstruktoru
        /// </summary>
        string m_senderEmail; //Email pro notifikaci odpovědi OSSZ v případě, že odpověď nemůže  být poslána synchronně (např onemocnění MPSV serverů)

        /// <summary>
        /// //musí se předat v konstruktoru
        /// </summary>
        string m_sIco;

        /// <summary>
        /// Base64 RSA signature over the UTF-8 body, set by signData; it stays null until signData
        /// runs.
        /// </summary>
        string m_signatureB64;

        string m_sClass;
        string m_sAppName;

        string m_sXmlBody;
        string m_sXmlBodyB64 = null;

        System.Security.Cryptography.X509Certificates.X509Certificate2 m_signCert;

        /// <summary>
        /// Assembles the envelope from the instance fields and fixed constants. It does not sign,
        /// so it uses whatever signature and certificate the last signData call left.
        /// </summary>
        GovTalkMessage getGovTalkMessage()
        {
            GovTalkMessage govReq = new GovTalkMessage()
            {
                EnvelopeVersion = "2.0",
                Header = new HeaderType()
                {
                    MessageDetails = new MessageDetailsType()
                    {
                        Class = m_sClass,
                        Qualifier = "request"
                    },
                    SenderDetails = new SenderDetailsType()
                    {
                        X509Certificate = m_signCertB64, //požadavek MPSV
                        EmailAddress = m_senderEmail //požadavek MPSV
                    }
                },
                GovTalkDetails = new GovTalkDetailsType()
                {
                    Keys = new KeysType()
                    {
                        Key = new KeyType()
                        {
                            Type = "ico",
                            Value = m_sIco
                        }
                    },
                    GatewayValidation = new GatewayValidationType()
                    {
                        Processed = "no",
                        Result = "pass"
                    },
                    ChannelRouting = new ChannelRoutingType()
                    {
                        Channel = new ChannelType()
                        {
                            URI = "http://example.com", //vygenerovali to takhle
                            Product = "Product1",
                            Version = "1.0"
                        }
                    },
                },
                Body = new BodyType()
                {
                    Message = new MessageType()
                    {
                        eType = "MPSV",
                        version = "1.0",
                        Header = new MessageTypeHeader()
                        {
                            Signature = m_signatureB64,
                            Vendor = new MessageTypeHeaderVendor()
                            {
                                productName = m_sAppName,
                                version = "1.0"
                            }
                        },
                        Body = new MessageTypeBody()
                        {
                            Value = m_sXmlBodyB64,
                            encrypted = "no",
                            contentEncoding = "raw"
                        }
                    }
                }
            };
            return govReq;
        }
        /// <summary>
        /// Writes no indentation but does include an XML declaration, which reads utf-8 because of
        /// Utf8StringWriter.
        /// </summary>
        public static string SerializeGovtalkToXml(GovTalkMessage govTalkMessage)
        {
            var serializer = new XmlSerializer(typeof(GovTalkMessage));
            var settings = new XmlWriterSettings()
            {
                Encoding = Encoding.UTF8,
                Indent = false,
                OmitXmlDeclaration = false
            };

            using (var textWriter = new Utf8StringWriter())
            using (var xmlWriter = XmlWriter.Create(textWriter, settings))
            {
                serializer.Serialize(xmlWriter, govTalkMessage);
                return textWriter.ToString();
            }
        }



        public static string SerializePrijemToXml(PoskytnutiPrijmuRequest prijem)
        {
            var serializer = new XmlSerializer(typeof(PoskytnutiPrijmuRequest));
            var settings = new XmlWriterSettings()
            {
                Encoding = Encoding.UTF8,
                Indent = false,
                OmitXmlDeclaration = false
            };

            using (var textWriter = new Utf8StringWriter())
            using (var xmlWriter = XmlWriter.Create(textWriter, settings))
            {
                serializer.Serialize(xmlWriter, prijem);
                return textWriter.ToString();
            }
        }
        public static string SerializePrijemResToXml(PoskytnutiPrijmuResponse prijem)
        {
            var serializer = new XmlSerializer(typeof(PoskytnutiPrijmuResponse));
            var settings = new XmlWriterSettings()
            {
                Encoding = Encoding.UTF8,
                Indent = false,
                OmitXmlDeclaration = false
            };

            using (var textWriter = new Utf8StringWriter())
            using (var xmlWriter = XmlWriter.Create(textWriter, settings))
            {
                serializer.Serialize(xmlWriter, prijem);
                return textWriter.ToString();
            }
        }


        /// <summary>
        /// Reads from a file path, unlike the helpers below, which take the XML text itself.
        /// </summary>
        public static GovTalkMessage DeserializeGovtalkFromXml(string filePath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(GovTalkMessage));
            using (TextReader reader = new StreamReader(filePath))
            {
                return (GovTalkMessage)serializer.Deserialize(reader);
            }
        }
        /// <summary>
        /// Generic form of the response readers. Malformed XML, or XML whose root does not fit T,
        /// throws InvalidOperationException.
        /// </summary>
        public static T DeserializeResponseXml<T>(string responseXml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (TextReader reader = new StringReader(responseXml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
        public static PoskytnutiPrijmuResponse DeserializePoskytnutiPrijemuResponse(string responseXml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(PoskytnutiPrijmuResponse));
            using (StringReader reader = new StringReader(responseXml))
            {
                return (PoskytnutiPrijmuResponse)serializer.Deserialize(reader);
            }
        }
        public static PoskytnutiPrijmuRequest DeserializePrijemFromXml(string prijemXml)
        {
            // Rewrites empty self-closing elements that XmlSerializer cannot parse as bool,
            // decimal or date. bylZamestnancem becomes true and both amounts become 0. The dates
            // and currencies are removed, so prijemOd and prijemDo stay null and the currencies
            // keep the CZK default from the MesicniPrijemDTOTyp constructor. Only the exact form
            // "<x/>" is matched; "<x />" and "<x></x>" pass through unchanged.
            string xmlCorrect = prijemXml.Replace("<bylZamestnancem/>", "<bylZamestnancem>true</bylZamestnancem>")
                .Replace("<prijemOd/>", "")
                .Replace("<prijemDo/>", "")
                .Replace("<vysePrijmuKodA1/>", "<vysePrijmuKodA1>0</vysePrijmuKodA1>")
                .Replace("<vysePrijmuKodAB/>", "<vysePrijmuKodAB>0</vysePrijmuKodAB>")
                .Replace("<vysePrijmuKodA1Mena/>", "")
                .Replace("<vysePrijmuKodABMena/>", "");

            XmlSerializer serializer = new XmlSerializer(typeof(PoskytnutiPrijmuRequest));
            using (StringReader reader = new StringReader(xmlCorrect))
            {
                return (PoskytnutiPrijmuRequest)serializer.Deserialize(reader);
            }
        }
        /// <summary>
        /// StringContent sets a text/plain Content-Type by default, so it is removed first and
        /// replaced with text/xml and a quoted utf-8 charset. testCaseId is added only when the id
        /// is not the empty string.
        /// </summary>
        private StringContent dejReqContent(string govtalkEnvXml)
        {
            StringContent strContent = new StringContent(govtalkEnvXml);
            strContent.Headers.Remove("Content-Type"); //pro MPSV

            //specialni hdr dle MPSv
            strContent.Headers.Add("Ocp-Apim-Subscription-Key", m_MPSV_API_KEY); 
            if (mMPSV_testCaseId != "")
                strContent.Headers.Add("testCaseId", mMPSV_testCaseId);

            strContent.Headers.Add("Content-Type", "text/xml; charset=\"utf-8\"");

            return strContent;
    }

        /// <summary>
        /// Signs, then returns the serialized envelope text instead of sending it.
        /// </summary>
        public string signData4Ext()
        {
            this.signData();
            return SerializeGovtalkToXml(getGovTalkMessage());
        }

        /// <summary>
        /// Signs m_sXmlBody itself, not the base64 copy in the envelope. Through GetSignature, this
        /// also records the signing certificate for the header.
        /// </summary>
        private void signData()
        {
            byte[] message = System.Text.Encoding.UTF8.GetBytes(m_sXmlBody);

            byte[] signature = this.GetSignature(this.m_sCertFingerprint, message, pcksdetached:false);
            this.m_signatureB64 = Convert.ToBase64String(signature);
        }



        /// <summary>
        /// Stops at the first certificate in the My store whose thumbprint matches, ignoring case,
        /// whatever the outcome. When a private key is required, that certificate must have one and
        /// the current time must fall between NotBefore and NotAfter; otherwise null is returned.
        /// When no private key is required, the match is returned regardless of its dates. A null
        /// fingerprint throws at ToLower.
        /// </summary>
        static X509Certificate2 getCertFromStore(string fingerprint, StoreLocation storeloc, bool musthaveprivatekey = true)
        {
            X509Store store = new X509Store("My", storeloc);
            store.Open(OpenFlags.ReadOnly);

            X509Certificate2 result = null;
            DateTime todayDT = DateTime.Now;

            foreach (X509Certificate2 cert in store.Certificates)
            {
                if (cert.Thumbprint.ToLower() == fingerprint.ToLower())
                {
                    if ((cert.HasPrivateKey || musthaveprivatekey == false) && cert.NotAfter > todayDT && cert.NotBefore < todayDT)
                    {
                        result = cert;
                        break;
                    }
                    if (musthaveprivatekey == false)
                    {
                        result = cert;
                        break;
                    }
                    break;
                }
            }
            return result;

        }
        /// <summary>
        /// Because the user store is searched first, a certificate found in both stores comes from
        /// the user store. The machine store is searched only when the user store returns null.
        /// </summary>
        static X509Certificate2 getCertFromAllStores(string fingerprint, bool musthaveprivatekey = true)
        {
            X509Certificate2 result = getCertFromStore(fingerprint, StoreLocation.CurrentUser, musthaveprivatekey);
            if (result == null)
                result = getCertFromStore(fingerprint, StoreLocation.LocalMachine, musthaveprivatekey);

            return result;
        }

        /// <summary>
        /// Requires a certificate with a private key and stores it and its base64 form for the
        /// envelope header. It then signs with RSA, SHA-256 and PKCS#1 v1.5 padding. Throws
        /// GException when no usable certificate is found.
        /// </summary>
        byte[] GetSignature(string fingerprint, byte[] data2sign, bool pcksdetached)
        {
            X509Certificate2 oSigningCert = getCertFromAllStores(fingerprint, true);
            if (oSigningCert == null)
                throw new GException(23744012, 23744009, fingerprint);


            m_signCert = oSigningCert;
            m_signCertB64 = Convert.ToBase64String(oSigningCert.GetRawCertData());

            return oSigningCert.GetRSAPrivateKey().SignData(data2sign, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }
        /// <summary>
        /// Uses the same lookup and signature scheme as GetSignature, but records nothing on an
        /// instance and reports a different error code when the certificate is missing.
        /// </summary>
        static byte[] GetSignatureStatic(string fingerprint, byte[] data2sign)
        {
            X509Certificate2 oSigningCert = getCertFromAllStores(fingerprint, true);

            if (oSigningCert == null)
                throw new GException(23744008, 23744009, fingerprint);

            return oSigningCert.GetRSAPrivateKey().SignData(data2sign, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }


        //byte[] data2verify musí být plná zpráva (nejen její vybraný element)
        bool verifySha256signature(string fingerprint, byte[] data2verify, byte[] shasighash)
        {
            // Checks the signature with the same SHA-256 and PKCS#1 scheme against the certificate
            // found by thumbprint, again requiring its private key.
            X509Certificate2 oSigningCert = getCertFromAllStores(fingerprint, true);

            if (oSigningCert == null)
                throw new GException(23744009, 23744010, fingerprint);

            return oSigningCert.GetRSAPrivateKey().VerifyData(data2verify, shasighash, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        }

        /// <summary>
        /// Signs, serializes and posts the envelope, then blocks while reading the response body
        /// and returns it as text. The response is disposed before the method returns.
        /// </summary>
        public string sendGovtalkToMPSV()
        {
            this.signData();
            String sXmlGovTalk = SerializeGovtalkToXml(getGovTalkMessage());

            using (HttpResponseMessage responseMsg = SendPostRequestREST(m_URL2SEND, sXmlGovTalk))
            {
                return responseMsg.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// The client comes from the IGHttpClientFactory registered in GServiceCatalog and is
        /// created for url2send with an empty credential list.
        /// </summary>
        HttpClient GetHttpClient(X509Certificate2 x509cert, string url2send)
        {
            return GServiceCatalog.Mediate<IGHttpClientFactory>().CreateHttpClient(url2send, new List<GHttpClientCredential>(), null);
        }

        /// <summary>
        /// Adds accept, the API key and the optional testCaseId to the client's
        /// DefaultRequestHeaders. It then posts the envelope as UTF-8 application/xml and blocks
        /// until the response arrives. The client is created for m_URL2SEND, while the post goes to
        /// url2send.
        /// </summary>
        HttpResponseMessage SendPostRequestREST(string url2send, string govtalkEnvelope)
        {
            HttpClient httpClient = GetHttpClient(null, m_URL2SEND);
            httpClient.DefaultRequestHeaders.Add("accept", "application/xml");

                //specialni hdr dle MPSv
            httpClient.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", m_MPSV_API_KEY);
            if (mMPSV_testCaseId != "")
                httpClient.DefaultRequestHeaders.Add("testCaseId", mMPSV_testCaseId);

            StringContent strContent = new StringContent(govtalkEnvelope, Encoding.UTF8, "application/xml");

            return httpClient.PostAsync(url2send, strContent).GetAwaiter().GetResult();
        }
        /// <summary>
        /// When govtalkZklienta is empty, the instance body is signed and wrapped here. Otherwise
        /// the given envelope is posted exactly as received, without signing. The caller owns the
        /// returned response and must dispose it.
        /// </summary>
        public HttpResponseMessage sendGovtalkToMPSVgetHttpResponse(string govtalkZklienta)
        {
            if (govtalkZklienta.IsNullOrEmpty())
            {
                this.signData();
                String sXmlGovTalk = SerializeGovtalkToXml(getGovTalkMessage());

                return SendPostRequestREST(m_URL2SEND, sXmlGovTalk);
            }
            else
                return SendPostRequestREST(m_URL2SEND, govtalkZklienta);
        }

        /// <summary>
        /// StringWriter reports UTF-16 by default, and XmlWriter copies that into the declaration;
        /// overriding Encoding makes the declaration read utf-8.
        /// </summary>
        class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding => Encoding.UTF8;
        }


    }
}
