/*
 * Carries the inputs for one MPSV request as JSON. Newtonsoft.Json writes each field under the
 * name in its JsonProperty attribute. It has sender, body, test case and API key fields, but no
 * certificate thumbprint.
 */
using Telvovio.General;
using Newtonsoft.Json;
using System.Security.Cryptography.X509Certificates;

namespace Telvovio.Ehpn.Interface
{
    public sealed class GMpsvRequestDataDTO
    {
        [JsonProperty("senderEmail")]
        public string senderEmail;

        [JsonProperty("senderIco")]
        public string senderIco;

        [JsonProperty("appName")]
        public string appName;

        [JsonProperty("sXmlBody")]
        public string sXmlBody;

        [JsonProperty("testCaseID")]
        public string testCaseID;

        [JsonProperty("signOnAib")]
        public bool signOnAib;

        [JsonProperty("apiKey")]
        public string apiKey;
    }
}
