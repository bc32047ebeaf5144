/*
 * Carries the inputs of the FindFromRestrictions call as a wrapped WCF message contract:
 * restriction info objects, a provider name and two paging integers, written in Order sequence
 * under one wrapper element. It matches the column-taking find request minus the desired column
 * list, so the body Order numbers run 0 to 3 here.
 */
namespace ZenreTix.Services87.Wcf.WcfFindService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="FindFromRestrictions", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class FindFromRestrictionsRequest : SoWcfAuthenticatedRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveRestrictionInfo[] Restrictions;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=1)]
        public string ProviderName;

        /// <summary>
        /// Both paging ints default to 0 when the request is built through the parameterless or
        /// header-only constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=2)]
        public int PageSize;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=3)]
        public int PageNumber;

        public FindFromRestrictionsRequest()
        {
        }

        public FindFromRestrictionsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }

        public FindFromRestrictionsRequest(
                    SoCredentialsHeader soCredentials,
                    SoTimeZoneHeader timeZone,
                    ArchiveRestrictionInfo[] restrictions,
                    string providerName,
                    int pageSize,
                    int pageNumber) : 
                base(soCredentials, timeZone)
        {
            // The restrictions array is kept by reference; the caller's array is what gets
            // serialized.
            this.Restrictions = restrictions;
            this.ProviderName = providerName;
            this.PageSize = pageSize;
            this.PageNumber = pageNumber;
        }
    }
}
