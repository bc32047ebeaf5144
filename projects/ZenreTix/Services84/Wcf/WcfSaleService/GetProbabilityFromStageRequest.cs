/*
 * Request message for GetProbabilityFromStage that sends one stage id inside the operation's
 * wrapper element. Credentials and time zone are forwarded to the base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfSaleService
{
    [MessageContract(
       WrapperName = "GetProbabilityFromStage",
       WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84",
       IsWrapped = true)]
    public class GetProbabilityFromStageRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services84", Order = 0)]
        public int StageId;

        public GetProbabilityFromStageRequest() : base() { }

        /// <summary>
        /// This overload leaves StageId at 0, and nothing here validates the id, so set the field
        /// before sending.
        /// </summary>
        public GetProbabilityFromStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }

        public GetProbabilityFromStageRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int stageId)
                    : base(soCredentials, timeZone)
        {
            this.StageId = stageId;
        }
    }
}
