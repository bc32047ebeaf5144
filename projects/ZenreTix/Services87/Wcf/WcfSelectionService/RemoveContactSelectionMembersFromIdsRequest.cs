/*
 * Wraps a RemoveContactSelectionMembersFromIds call, in which a selection id and an array of plain
 * int member ids form two ordered body elements, and the authenticated base receives the headers.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "RemoveContactSelectionMembersFromIds", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveContactSelectionMembersFromIdsRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// Order 1 puts this array after SelectionId, and unlike the other remove request it holds
        /// plain ints rather than contact person ids.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public int[] SelectionMembersIds;

        public RemoveContactSelectionMembersFromIdsRequest()
        {
        }

        public RemoveContactSelectionMembersFromIdsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores the selection id and keeps the caller's array reference, so null, empty or
        /// duplicate ids pass through unchanged and later edits to the array show up in the
        /// request.
        /// </summary>
        public RemoveContactSelectionMembersFromIdsRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int selectionId, int[] selectionMembersIds) :
                base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
            this.SelectionMembersIds = selectionMembersIds;
        }
    }
}
