/*
 * Builds the GetBatchTaskInfosByState message, whose one body element is a BatchTaskState. The
 * credentials and time zone headers are held by the SoWcfAuthenticatedRequest base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the GetBatchTaskInfosByState WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfBatchService
{
    [MessageContract(WrapperName = "GetBatchTaskInfosByState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBatchTaskInfosByStateRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public BatchTaskState State;

        /// <summary>
        /// State keeps the enum value 0 until it is assigned, so the message carries that value if
        /// it is never set.
        /// </summary>
        public GetBatchTaskInfosByStateRequest()
        {
        }

        public GetBatchTaskInfosByStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores state after the base constructor has taken the headers.
        /// </summary>
        public GetBatchTaskInfosByStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, BatchTaskState state) :
            base(soCredentials, timeZone)
        {
            this.State = state;
        }
    }
}
