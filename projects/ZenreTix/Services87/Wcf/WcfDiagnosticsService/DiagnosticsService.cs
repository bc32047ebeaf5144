/*
 * Defines the WCF message contracts sent back by the diagnostics operations: each reply wraps its
 * body in an element named by its WrapperName, in the one shared service namespace, and derives
 * from SoWcfResponse, whose constructor receives the time zone handed in. Only
 * GetCacheNamesResponse declares a body member, a string array; the other five replies declare
 * none of their own. Every class pairs a parameterless constructor with one taking
 * SoTimeZoneHeader.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services87.Wcf.WcfDiagnosticsService
{
    [MessageContract(WrapperName = "FlushCachesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class FlushCachesResponse : SoWcfResponse
    {
        /// <summary>
        /// Parameterless form for WCF to build the reply while reading a message; no time zone
        /// reaches the base.
        /// </summary>
        public FlushCachesResponse()
        {
        }

        /// <summary>
        /// Forwards the time zone to the base type; this reply has no body member of its own to
        /// fill.
        /// </summary>
        public FlushCachesResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "GetCacheNamesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class GetCacheNamesResponse : SoWcfResponse
    {
        /// <summary>
        /// Order = 0 puts this array first inside the GetCacheNamesResponse wrapper; a null or
        /// empty array is kept as given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string[] Response;

        public GetCacheNamesResponse()
        {
        }

        public GetCacheNamesResponse(SoTimeZoneHeader timeZone, string[] response) : base(timeZone)
        {
            // Stores the caller's array reference as it is; no copy is made here.
            Response = response;
        }
    }

    [MessageContract(WrapperName = "FlushCachesByNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class FlushCachesByNameResponse : SoWcfResponse
    {
        public FlushCachesByNameResponse()
        {
        }

        /// <summary>
        /// Only the time zone is forwarded, since this reply declares no body member.
        /// </summary>
        public FlushCachesByNameResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "LogViewStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class LogViewStateResponse : SoWcfResponse
    {
        public LogViewStateResponse()
        {
        }

        /// <summary>
        /// Same pattern as the other body-less replies: the time zone goes to the base, nothing
        /// else is set.
        /// </summary>
        public LogViewStateResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "ChangeLogSettingsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class ChangeLogSettingsResponse : SoWcfResponse
    {
        public ChangeLogSettingsResponse()
        {
        }

        /// <summary>
        /// Forwards the time zone; the wrapper element carries no member declared in this class.
        /// </summary>
        public ChangeLogSettingsResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }

    [MessageContract(WrapperName = "AddWebAppUsageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public partial class AddWebAppUsageResponse : SoWcfResponse
    {
        public AddWebAppUsageResponse()
        {
        }

        public AddWebAppUsageResponse(SoTimeZoneHeader timeZone) : base(timeZone)
        {
        }
    }
}
