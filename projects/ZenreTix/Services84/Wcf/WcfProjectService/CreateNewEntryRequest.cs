/*
 * Request message for CreateNewEntry that wraps a DuplicateEntry in a CreateNewEntry body element,
 * with the credentials and time zone handed to the authenticated base.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfProjectService
{
    [MessageContract(WrapperName = "CreateNewEntry", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateNewEntryRequest : SoWcfAuthenticatedRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public DuplicateEntry Duplicate;

        /// <summary>
        /// Leaves Duplicate null and the base headers unset; only the other two constructors chain
        /// to the base so that those get filled.
        /// </summary>
        public CreateNewEntryRequest()
        {
        }

        public CreateNewEntryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials,timeZone)
        {
        }
        
        public CreateNewEntryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, DuplicateEntry duplicate) : base(soCredentials,timeZone)
        {
            this.Duplicate = duplicate;
        }
        
    }
}
