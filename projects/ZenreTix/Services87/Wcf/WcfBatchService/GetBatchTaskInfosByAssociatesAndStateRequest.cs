/*
 * Builds the GetBatchTaskInfosByAssociatesAndState message from an array of associate ids and a
 * BatchTaskState, serialized in that order inside one wrapper element. The authentication and time
 * zone headers sit in the SoWcfAuthenticatedRequest base.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the GetBatchTaskInfosByAssociatesAndState WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfBatchService
{
    [MessageContract(WrapperName = "GetBatchTaskInfosByAssociatesAndState", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBatchTaskInfosByAssociatesAndStateRequest: SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int[] AssociateIds;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public BatchTaskState State;

        /// <summary>
        /// AssociateIds stays null and State holds the enum value 0 until they are set.
        /// </summary>
        public GetBatchTaskInfosByAssociatesAndStateRequest()
        {
        }

        public GetBatchTaskInfosByAssociatesAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the caller's array reference rather than a copy, so edits to that array before
        /// sending change the message. Null or empty arrays pass through unchecked.
        /// </summary>
        public GetBatchTaskInfosByAssociatesAndStateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] associateIds, BatchTaskState state) :
            base(soCredentials, timeZone)
        {
            this.AssociateIds = associateIds;
            this.State = state;
        }
    }
}
