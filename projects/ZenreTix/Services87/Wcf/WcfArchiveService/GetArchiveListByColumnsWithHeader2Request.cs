/*
 * Carries the parameters of the GetArchiveListByColumnsWithHeader2 call as a wrapped WCF message.
 * The credentials and time zone headers go to the SoWcfAuthenticatedRequest base, and the eight
 * body fields are serialized inside one wrapper element. Callers either fill every field through
 * the full constructor, or use a shorter constructor and then set the fields one by one.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the GetArchiveListByColumnsWithHeader2 WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeader2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeader2Request: SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Order values 0 to 7 fix the sequence of elements inside the wrapper. Reordering or
        /// renumbering these fields changes the wire layout, which then no longer matches what the
        /// service expects.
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

        /// <summary>
        /// Runs only the implicit base parameterless constructor. The strings stay null and Page
        /// and PageSize stay 0 until they are set.
        /// </summary>
        public GetArchiveListByColumnsWithHeader2Request()
        {
        }

        public GetArchiveListByColumnsWithHeader2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Hands the two headers to the base constructor first, then copies each argument unchanged
        /// and without checks into the body field of the same name.
        /// </summary>
        public GetArchiveListByColumnsWithHeader2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options) :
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
        }
    }
}
