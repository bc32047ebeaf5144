/*
 * Defines the WCF response messages for the archive list service operations, one class per
 * operation. Each class sets its SOAP wrapper element name and namespace with a MessageContract
 * attribute, and inherits from SoWcfResponse, which receives the time zone header. All but one
 * class add a single body member named Response that carries the result: archive rows, a
 * header-plus-rows result, provider names, column metadata or entity items. Each class has two
 * constructors: an empty one that leaves Response null, and one that passes the time zone to the
 * base and stores the result.
 */
namespace ZenreTix.Services87.Wcf.WcfArchiveService
{
    using System.ServiceModel;
    using ZenreTix.Services87;
    using ZenreTix.Services87.Wcf;

    /// <summary>
    /// Only this class declares no body member, so its wrapper element carries no result of its
    /// own; any content comes from whatever SoWcfResponse declares.
    /// </summary>
    [MessageContract(WrapperName = "SetChosenColumnsResponse", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class SetChosenColumnsResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Leaves the base class state at its defaults, because no time zone is passed to
        /// SoWcfResponse.
        /// </summary>
        public SetChosenColumnsResponse()
        {
        }

        /// <summary>
        /// Hands the time zone header to SoWcfResponse, which is the only state this message has.
        /// </summary>
        public SetChosenColumnsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    /// <summary>
    /// With IsWrapped true, WCF wraps the body members in one element named by WrapperName, so the
    /// element name on the wire is the operation name plus Response.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumnsResponse", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetArchiveListByColumnsResponse : SoWcfResponse
    {
        /// <summary>
        /// Namespace sets the XML namespace of the Response element, and Order 0 places it first
        /// among the body members inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace="http://www.acme.example/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveListItem[] Response;

        public GetArchiveListByColumnsResponse()
        {
        }

        /// <summary>
        /// The time zone reaches the base before the body assignment runs, because base
        /// constructors run first.
        /// </summary>
        public GetArchiveListByColumnsResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : base(timeZone)
        {
            // Stores the array reference as given, with no copy or null check, so a null or empty
            // array is sent unchanged.
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same shape as GetArchiveListByColumnsResponse; only the wrapper name differs, and
    /// that name is what tells the two messages apart on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithContextResponse", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetArchiveListByColumnsWithContextResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.acme.example/ws/crm/NetServer/Services87", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListByColumnsWithContextResponse()
        {
        }

        /// <summary>
        /// Like the other constructors, accepts null for both arguments without checking them.
        /// </summary>
        public GetArchiveListByColumnsWithContextResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries an ArchiveListItem array, like the by-columns variants, under its own wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListResponse", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetArchiveListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.acme.example/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveListItem[] Response;

        public GetArchiveListResponse()
        {
        }

        public GetArchiveListResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Differs from GetArchiveListResponse only in its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListWithContextResponse", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetArchiveListWithContextResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.acme.example/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveListItem[] Response;

        public GetArchiveListWithContextResponse()
        {
        }

        public GetArchiveListWithContextResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries a single ArchiveListResult instead of an item array, so Response is one object
    /// rather than a list.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeaderResponse", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetArchiveListByColumnsWithHeaderResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.acme.example/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveListResult Response;

        public GetArchiveListByColumnsWithHeaderResponse()
        {
        }

        public GetArchiveListByColumnsWithHeaderResponse(SoTimeZoneHeader timeZone, ArchiveListResult response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Response here is a plain string array instead of archive rows.
    /// </summary>
    [MessageContract(WrapperName = "GetProviderNamesResponse", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetProviderNamesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.acme.example/ws/crm/NetServer/Services87", Order=0)]
        public string[] Response;

        public GetProviderNamesResponse()
        {
        }

        public GetProviderNamesResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same body type as GetArchiveListByColumnsWithHeaderResponse and differs only in its
    /// wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeaderWithContextResponse", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetArchiveListByColumnsWithHeaderWithContextResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.acme.example/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveListResult Response;

        public GetArchiveListByColumnsWithHeaderWithContextResponse()
        {
        }

        public GetArchiveListByColumnsWithHeaderWithContextResponse(SoTimeZoneHeader timeZone, ArchiveListResult response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Response holds ArchiveColumnInfo entries instead of data rows.
    /// </summary>
    [MessageContract(WrapperName = "GetAvailableColumnsResponse", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAvailableColumnsResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.acme.example/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveColumnInfo[] Response;

        public GetAvailableColumnsResponse()
        {
        }

        public GetAvailableColumnsResponse(SoTimeZoneHeader timeZone, ArchiveColumnInfo[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Response holds MDOListItem entries.
    /// </summary>
    [MessageContract(WrapperName = "GetAvailableEntitiesResponse", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetAvailableEntitiesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.acme.example/ws/crm/NetServer/Services87", Order=0)]
        public MDOListItem[] Response;

        public GetAvailableEntitiesResponse()
        {
        }

        public GetAvailableEntitiesResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Has the same body as GetArchiveListByColumnsResponse, but the 2 in the wrapper name gives it
    /// a separate element on the wire.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumns2Response", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetArchiveListByColumns2Response : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.acme.example/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveListItem[] Response;

        public GetArchiveListByColumns2Response()
        {
        }

        public GetArchiveListByColumns2Response(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Matches GetArchiveListByColumnsWithContextResponse apart from the 2 in its wrapper name.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithContext2Response", WrapperNamespace="http://www.acme.example/ws/crm/NetServer/Services87", IsWrapped=true)]
    public class GetArchiveListByColumnsWithContext2Response : SoWcfResponse
    {
        [MessageBodyMember(Namespace="http://www.acme.example/ws/crm/NetServer/Services87", Order=0)]
        public ArchiveListItem[] Response;

        public GetArchiveListByColumnsWithContext2Response()
        {
        }

        public GetArchiveListByColumnsWithContext2Response(SoTimeZoneHeader timeZone, ArchiveListItem[] response) : base(timeZone)
        {
            // Assigned after the base constructor has stored the time zone, which is the same
            // order every constructor in this file follows.
            this.Response = response;
        }
    }
}
