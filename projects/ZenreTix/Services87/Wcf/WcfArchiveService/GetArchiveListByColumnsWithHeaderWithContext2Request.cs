/*
 * Carries the parameters of the GetArchiveListByColumnsWithHeaderWithContext2 call as a wrapped
 * WCF message, with the credentials and time zone headers held by the SoWcfAuthenticatedRequest
 * base. The body matches the plain columns request field for field and adds Context as a ninth
 * element. A request is built either by the full constructor or by a shorter one followed by field
 * assignments.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the GetArchiveListByColumnsWithHeaderWithContext2 WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeaderWithContext2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeaderWithContext2Request: SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Order numbers fix the element sequence within the wrapper. Context takes 8, after
        /// Options at 7, and the numbers must stay unique and in step with the service contract.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string ProviderName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Columns;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string SortOrder;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 3)]
        public string Restriction;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 4)]
        public string Entities;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 5)]
        public int Page;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 6)]
        public int PageSize;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 7)]
        public string Options;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 8)]
        public string Context;

        /// <summary>
        /// Runs only the base parameterless constructor. The strings stay null and Page and
        /// PageSize stay 0 until they are set.
        /// </summary>
        public GetArchiveListByColumnsWithHeaderWithContext2Request()
        {
        }

        public GetArchiveListByColumnsWithHeaderWithContext2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Passes the headers to the base, then copies all nine body arguments unchanged into their
        /// fields, with Context last.
        /// </summary>
        public GetArchiveListByColumnsWithHeaderWithContext2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context) :
            base(soCredentials, timeZone)
        {
            this.ProviderName = providerName;
            this.Columns = columns;
            this.SortOrder = sortOrder;
            this.Restriction = restriction;
            this.Entities = entities;
            this.Page = page;
            this.PageSize = pageSize;
            this.Options = options;
            this.Context = context;
        }
    }
}
