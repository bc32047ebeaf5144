/*
 * Describes the wrapped GetArchiveListByColumns message: seven body members, serialized in the
 * sequence their Order values give, plus the credentials and time zone handed to the
 * SoWcfAuthenticatedRequest base. The parameterless constructor leaves every member at its
 * default, and the full constructor fills all seven in one step.
 */
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    ///   Body Request object to Returns the list of archive entities joined with information about Notes and
    ///   Associates.<br />
    /// </summary>
    [MessageContract(WrapperName="GetArchiveListByColumns", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public class GetArchiveListByColumnsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Order values from 0 to 6 fix the element sequence inside the wrapper, so renumbering
        /// any member changes the body layout.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string ProviderName;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=1)]
        public string[] Columns;
        /// <summary>
        /// SortOrder and Restriction are sent as given, and a null array stays null in this
        /// request.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=2)]
        public ArchiveOrderByInfo[] SortOrder;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=3)]
        public ArchiveRestrictionInfo[] Restriction;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=4)]
        public string[] Entities;
        /// <summary>
        /// Page and PageSize are ints, so a request built without the full constructor holds 0 for
        /// both unless they are set.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=5)]
        public int Page;
        [MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=6)]
        public int PageSize;
        /// <summary>Initializes a new instance of the GetArchiveListByColumnsRequest class.</summary>
        public GetArchiveListByColumnsRequest()
        {
        }

        /// <summary>Initializes a new instance of the GetArchiveListByColumnsRequest class.</summary>
        public GetArchiveListByColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone):
                base(soCredentials, timeZone)
        {
        }

        /// <summary>Initializes a new instance of the GetArchiveListByColumnsRequest class.</summary>
        public GetArchiveListByColumnsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string[] columns, ArchiveOrderByInfo[] sortOrder, ArchiveRestrictionInfo[] restriction, string[] entities, int page, int pageSize):
                base(soCredentials, timeZone)
        {
            // These assignments store the caller's array references, not copies, so later changes
            // to those arrays show up in this request.
            this.ProviderName = providerName;
            this.Columns = columns;
            this.SortOrder = sortOrder;
            this.Restriction = restriction;
            this.Entities = entities;
            this.Page = page;
            this.PageSize = pageSize;
        }
    }
}
