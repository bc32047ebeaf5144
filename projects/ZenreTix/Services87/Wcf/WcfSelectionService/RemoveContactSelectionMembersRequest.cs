/*
 * Wraps a RemoveContactSelectionMembers call, in which one selection id and an array of contact
 * person ids form two ordered body elements, and relies on the authenticated base class for the
 * credential and time zone headers.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "RemoveContactSelectionMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class RemoveContactSelectionMembersRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// This is the second body element, after SelectionId, and this class does not filter out
        /// null, an empty array or duplicate ids.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public ZenreTix.Services87.ContactPersonId[] ContactPersonIds;

        public RemoveContactSelectionMembersRequest()
        {
        }

        public RemoveContactSelectionMembersRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's array reference, so any change made to that array after construction
        /// is reflected in the request.
        /// </summary>
        public RemoveContactSelectionMembersRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int selectionId, ZenreTix.Services87.ContactPersonId[] contactPersonIds) :
                base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
            this.ContactPersonIds = contactPersonIds;
        }
    }
}
