/*
 * Builds the GetBatchTaskInfosByNameAndState message, carrying Name at Order 0 and a
 * BatchTaskState at Order 1 inside one wrapper. The headers go to the SoWcfAuthenticatedRequest
 * base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the GetBatchTaskInfosByNameAndState WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfBatchService
{
    [MessageContract(WrapperName = "GetBatchTaskInfosByNameAndState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBatchTaskInfosByNameAndStateRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Name;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public BatchTaskState State;

        /// <summary>
        /// Name stays null and State holds the enum value 0 until they are set.
        /// </summary>
        public GetBatchTaskInfosByNameAndStateRequest()
        {
        }

        public GetBatchTaskInfosByNameAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Passes the headers to the base, then stores name and state unchanged. A null name is
        /// accepted.
        /// </summary>
        public GetBatchTaskInfosByNameAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name, BatchTaskState state) :
            base(soCredentials, timeZone)
        {
            this.Name = name;
            this.State = state;
        }
    }
}
