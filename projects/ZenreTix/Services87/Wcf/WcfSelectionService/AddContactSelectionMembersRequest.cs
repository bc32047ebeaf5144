/*
 * Wraps an AddContactSelectionMembers call that pairs one selection id with an array of contact
 * person ids as ordered body elements, and relies on the base class for the credential and time
 * zone headers.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "AddContactSelectionMembers", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddContactSelectionMembersRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// This is the second body element, after SelectionId, and this class accepts duplicate
        /// ids, an empty array or null without change.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public ZenreTix.Services87.ContactPersonId[] ContactPersonIds;

        public AddContactSelectionMembersRequest()
        {
        }

        public AddContactSelectionMembersRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Keeps the caller's array reference rather than a copy, so later edits to that array show
        /// up in the request.
        /// </summary>
        public AddContactSelectionMembersRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int selectionId, ZenreTix.Services87.ContactPersonId[] contactPersonIds) :
                base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
            this.ContactPersonIds = contactPersonIds;
        }
    }
}
