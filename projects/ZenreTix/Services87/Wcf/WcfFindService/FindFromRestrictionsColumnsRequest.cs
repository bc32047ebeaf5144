/*
 * Carries the inputs of the FindFromRestrictionsColumns call as a wrapped WCF message contract: an
 * array of restriction info objects, a provider name, a list of column names and two paging
 * integers, written in Order sequence under one wrapper element. Credentials and time zone are
 * handed to the inherited authenticated request, and the body can be filled by the full
 * constructor or field by field.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictionsColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindFromRestrictionsColumnsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveRestrictionInfo[] Restrictions;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public string[] DesiredColumns;

        /// <summary>
        /// PageSize and PageNumber are ints, so if never set they go out as 0 rather than being
        /// left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int PageSize;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=4)]
        public int PageNumber;

        public FindFromRestrictionsColumnsRequest()
        {
        }

        public FindFromRestrictionsColumnsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public FindFromRestrictionsColumnsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    ArchiveRestrictionInfo[] restrictions,
                    string providerName,
                    string[] desiredColumns,
                    int pageSize,
                    int pageNumber) : 
                base(soCredentials, timeZone)
        {
            // Arrays are stored by reference, not copied, so changes the caller makes to them
            // before sending show up in the message.
            this.Restrictions = restrictions;
            this.ProviderName = providerName;
            this.DesiredColumns = desiredColumns;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
        }
    }
}
