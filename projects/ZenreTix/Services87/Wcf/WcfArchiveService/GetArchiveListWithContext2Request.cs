/*
 * Carries the parameters of the GetArchiveListWithContext2 call as a wrapped WCF message whose
 * headers live in the SoWcfAuthenticatedRequest base. Unlike the columns-based archive requests,
 * it sends GuiName first and has no Columns or Options element. Its body therefore holds eight
 * elements ordered 0 to 7.
 */
using ZenreTix;
using System.ServiceModel;

/// <summary>
/// The request class for the GetArchiveListWithContext2 WCF call
/// </summary>
namespace ZenreTix.Services87.Wcf.WcfArchiveService
{
    [MessageContract(WrapperName = "GetArchiveListWithContext2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetArchiveListWithContext2Request: SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// GuiName holds Order 0, which pushes ProviderName to 1. Changing these numbers reorders
        /// the serialized body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string GuiName;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string ProviderName;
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
        public string Context;

        /// <summary>
        /// Runs only the base parameterless constructor, leaving the strings null and Page and
        /// PageSize at 0.
        /// </summary>
        public GetArchiveListWithContext2Request()
        {
        }

        public GetArchiveListWithContext2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
            base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Sends the headers to the base constructor, then stores each remaining argument in the
        /// field of the same name with no validation.
        /// </summary>
        public GetArchiveListWithContext2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context) :
            base(soCredentials, timeZone)
        {
            this.GuiName = guiName;
            this.ProviderName = providerName;
            this.SortOrder = sortOrder;
            this.Restriction = restriction;
            this.Entities = entities;
            this.Page = page;
            this.PageSize = pageSize;
            this.Context = context;
        }
    }
}
