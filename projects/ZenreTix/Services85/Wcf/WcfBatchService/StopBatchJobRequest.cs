/*
 * Defines the StopBatchJob message, a wrapped body with one int id, alongside the credentials and
 * time zone held by the base request.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfBatchService
{
    [MessageContract(IsWrapped = true, WrapperName = "StopBatchJob", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class StopBatchJobRequest : SoWcfAuthenticatedRequest
    {
        public StopBatchJobRequest()
        {
        }

        public StopBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sets the only body member; the other constructors leave Id at 0, which is sent as 0.
        /// </summary>
        public StopBatchJobRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int id) : base(soCredentials, timeZone)
        {
            Id = id;
        }

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int Id;
    }
}
