/*
 * Defines the request and response shapes for an income-data call. The request carries one
 * GMpsvRequestDataDTO. The response pairs a PoskytnutiPrijmuResponse with a Mpsv.problem status,
 * both readonly and set only through constructors.
 */
using Telvovio.App.Core;
using Newtonsoft.Json;

namespace Telvovio.Ehpn.Interface
{
    public abstract class GPamMpsvResponse : GAibMethodResponse
    {
        [JsonProperty]
        public readonly Mpsv.problem ProblemStatus;

        protected GPamMpsvResponse(Mpsv.problem problemStatus)
        {
            ProblemStatus = problemStatus;
        }
    }


    abstract public class GPamMpsvRequest : GAibMethodRequest
    {
        public GMpsvRequestDataDTO ReqDataV1 { get; set; }
    }

    sealed public class GPamMpsvPoskytnutiPrijmuRequest : GPamMpsvRequest
    {
        public GPamMpsvPoskytnutiPrijmuRequest() { }

        public GPamMpsvPoskytnutiPrijmuRequest(GMpsvRequestDataDTO reqDataV1) : base()
        {
            this.ReqDataV1 = reqDataV1;
        }
    }

    sealed public class GPamMpsvPoskytnutiPrijmuResponse : GPamMpsvResponse
    {
        [JsonProperty]
        public readonly PoskytnutiPrijmuResponse DataV1_0;

        /// <summary>
        /// Newtonsoft.Json fills the readonly fields by calling this constructor, matching its
        /// parameters to JSON property names without regard to case.
        /// </summary>
        [JsonConstructor]
        public GPamMpsvPoskytnutiPrijmuResponse(PoskytnutiPrijmuResponse dataV1_0, Mpsv.problem problemStat) :
            base(problemStat)
        {
            DataV1_0 = dataV1_0;
        }
    }
}
