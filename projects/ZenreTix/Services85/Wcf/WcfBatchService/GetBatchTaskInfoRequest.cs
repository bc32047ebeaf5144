/*
 * Defines the GetBatchTaskInfo message, a wrapped body with one int id, while credentials and time
 * zone go through the base request constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBatchService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetBatchTaskInfo", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class GetBatchTaskInfoRequest : SoWcfAuthenticatedRequest
    {
        public GetBatchTaskInfoRequest()
        {
        }

        public GetBatchTaskInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the only body member; the parameterless and header-only constructors leave Id at 0.
        /// </summary>
        public GetBatchTaskInfoRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : base(soCredentials, timeZone)
        {
            Id = id;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int Id;
    }
}
