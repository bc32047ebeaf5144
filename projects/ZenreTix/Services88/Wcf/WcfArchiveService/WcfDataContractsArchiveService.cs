/*
 * Defines the WCF message contracts that shape the SOAP response bodies of the archive service
 * operations. Each class derives from SoWcfResponse and passes the caller's SoTimeZoneHeader to
 * the base constructor. Each class either has no body member, so its wrapper element stays empty
 * apart from what the base type adds, or has one public Response field holding the operation's
 * result. Because every wrapper shares the same namespace, only WrapperName tells the operations
 * apart on the wire.
 */
using System.ServiceModel;

namespace ZenreTix.Services88.Wcf.WcfArchiveService
{
    /// <summary>
    /// IsWrapped = true puts the body inside one element named by WrapperName in WrapperNamespace,
    /// so the body here is just an empty SetChosenEntitiesResponse element.
    /// </summary>
    [MessageContract(WrapperName = "SetChosenEntitiesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetChosenEntitiesResponse : SoWcfResponse
    {
        /// <summary>
        /// The parameterless constructor lets WCF create the instance when it reads a message, and
        /// the time-zone overload is used when building a reply.
        /// </summary>
        public SetChosenEntitiesResponse() { }
        /// <summary>
        /// Only the time zone is forwarded because this contract carries no result of its own.
        /// </summary>
        public SetChosenEntitiesResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) { }
    }

    [MessageContract(WrapperName = "SetChosenColumnsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetChosenColumnsResponse : SoWcfResponse
    {
        public SetChosenColumnsResponse() { }
        public SetChosenColumnsResponse(SoTimeZoneHeader timeZone)
            : base(timeZone) { }
    }
    
    /// <summary>
    /// Unlike the Set responses above, this wrapper carries a single ArchiveConfiguration object.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveConfigurationV2Response", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveConfigurationV2Response : SoWcfResponse
    {
        /// <summary>
        /// With no Name given, the element is named after the field, "Response", and Order = 0
        /// makes it the first child of the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveConfiguration Response;

        public GetArchiveConfigurationV2Response() { }
        /// <summary>
        /// The time zone goes to the base type and the configuration is stored as the body member,
        /// in that order.
        /// </summary>
        public GetArchiveConfigurationV2Response(SoTimeZoneHeader timeZone, ArchiveConfiguration response)
            : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The V2 Set responses follow the same empty-body pattern and differ only in wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "SetColumnWidthsV2Response", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetColumnWidthsV2Response : SoWcfResponse
    {
        public SetColumnWidthsV2Response() { }
        public SetColumnWidthsV2Response(SoTimeZoneHeader timeZone)
            : base(timeZone) { }
    }

    [MessageContract(WrapperName = "SetChosenEntitiesV2Response", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetChosenEntitiesV2Response : SoWcfResponse
    {
        public SetChosenEntitiesV2Response() { }
        public SetChosenEntitiesV2Response(SoTimeZoneHeader timeZone)
            : base(timeZone) { }
    }

    [MessageContract(WrapperName = "SetChosenColumnsV2Response", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SetChosenColumnsV2Response : SoWcfResponse
    {
        public SetChosenColumnsV2Response() { }
        public SetChosenColumnsV2Response(SoTimeZoneHeader timeZone)
            : base(timeZone) { }
    }

    /// <summary>
    /// This contract and the next three have the same ArchiveListItem[] body and differ only in
    /// WrapperName, so clients match on the wrapper element.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumnsResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveListByColumnsResponse : SoWcfResponse
    {
        /// <summary>
        /// Each array element becomes one ArchiveListItem entry inside the Response element.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListByColumnsResponse() { }
        public GetArchiveListByColumnsResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response)
            : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The WithContext variant shares the column-based list's body shape, and only the wrapper name
    /// differs.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithContextResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveListByColumnsWithContextResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListByColumnsWithContextResponse() { }
        public GetArchiveListByColumnsWithContextResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response)
            : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// Here the wrapper is GetArchiveListResponse, and the body is the same as in the column-based
    /// lists.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListResponse() { }
        public GetArchiveListResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response)
            : base(timeZone) { Response = response; }
    }

    [MessageContract(WrapperName = "GetArchiveListWithContextResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveListWithContextResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListWithContextResponse() { }
        public GetArchiveListWithContextResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response)
            : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// This is the only list response whose body is an ArchiveListResult object rather than a bare
    /// ArchiveListItem array.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeaderResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeaderResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 again puts the single result first in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public ArchiveListResult Response;

        public GetArchiveListByColumnsWithHeaderResponse() { }
        public GetArchiveListByColumnsWithHeaderResponse(SoTimeZoneHeader timeZone, ArchiveListResult response)
            : base(timeZone) { Response = response; }
    }

    /// <summary>
    /// The body is a plain string array, one element per provider name.
    /// </summary>
    [MessageContract(WrapperName = "GetProviderNamesResponse", WrapperNamespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetProviderNamesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.example/ws/crm/NetServer/Services88", Order = 0)]
        public string[] Response;

        public GetProviderNamesResponse() { }
        /// <summary>
        /// The array is stored as given, so whatever contents the caller passes are serialized.
        /// </summary>
        public GetProviderNamesResponse(SoTimeZoneHeader timeZone, string[] response)
            : base(timeZone) { Response = response; }
    }
}
