/*
 * Carries the AddContactSelectionMembersFromSearch request, in which a target selection id and a
 * storage key form two ordered body elements inside the wrapper, while the credentials and time
 * zone go to the authenticated base class.
 */
using System.ServiceModel;
using ZenreTix.Services87.Wcf;


namespace ZenreTix.Services87.Wcf.WcfSelectionService
{
    [MessageContract(WrapperName = "AddContactSelectionMembersFromSearch", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class AddContactSelectionMembersFromSearchRequest : ZenreTix.Services87.Wcf.SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int SelectionId;

        /// <summary>
        /// Order 1 places the key after SelectionId, so reordering these members changes the
        /// element order that other endpoints expect.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string StorageKey;

        public AddContactSelectionMembersFromSearchRequest()
        {
        }

        public AddContactSelectionMembersFromSearchRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Stores both arguments as given, and this class does not reject a null or empty key or an
        /// unusual selection id.
        /// </summary>
        public AddContactSelectionMembersFromSearchRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int selectionId, string storageKey) :
                base(soCredentials, timeZone)
        {
            this.SelectionId = selectionId;
            this.StorageKey = storageKey;
        }
    }
}
