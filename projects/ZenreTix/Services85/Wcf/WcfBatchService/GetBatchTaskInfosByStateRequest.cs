/*
 * Defines the GetBatchTaskInfosByState message, a wrapped body with a single BatchTaskState value,
 * with credentials and time zone held by the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBatchService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetBatchTaskInfosByState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetBatchTaskInfosByStateRequest : SoWcfAuthenticatedRequest
    {
        public GetBatchTaskInfosByStateRequest()
        {
        }

        public GetBatchTaskInfosByStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the only body member; without this constructor State keeps the default value of
        /// BatchTaskState unless the field is assigned directly.
        /// </summary>
        public GetBatchTaskInfosByStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BatchTaskState state) : base(soCredentials, timeZone)
        {
            State = state;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public BatchTaskState State;
    }
}
