/*
 * Defines the reply messages for the dashboard tile operations as wrapped WCF message contracts,
 * each named after its operation's response and placed in the shared namespace. Every class holds
 * one body member, Response, at order 0. That member is a single tile definition, a single tile
 * HTML object, or an array of tile HTML objects. The parameterless constructor leaves Response at
 * its default, and the second constructor passes the time zone header to the SoWcfResponse base
 * before storing the result.
 */
using System.Linq;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfDashService
{
    /// <summary>
    /// Wrapped result from CreateDefaultTileDefinition
    /// </summary>
    [MessageContract(WrapperName = "CreateDefaultTileDefinitionForEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateDefaultTileDefinitionForEntityResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DashTileDefinition Response;

        public CreateDefaultTileDefinitionForEntityResponse()
        {
        }

        /// <summary>
        /// The time zone header goes to the base constructor first; the tile definition is then
        /// assigned as passed.
        /// </summary>
        public CreateDefaultTileDefinitionForEntityResponse(SoTimeZoneHeader timeZone, DashTileDefinition response) : base(timeZone)
        {
            this.Response = response;

        }
    }


    /// <summary>
    /// Wrapped result from GetDashTileHtml
    /// </summary>
    [MessageContract(WrapperName = "GetDashTileHtmlResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashTileHtmlResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DashTileHtml Response;

        public GetDashTileHtmlResponse()
        {
        }

        public GetDashTileHtmlResponse(SoTimeZoneHeader timeZone, DashTileHtml response) : base(timeZone)
        {
            this.Response = response;

        }
    }


    /// <summary>
    /// Wrapped result from GetDashTileHtmlList
    /// </summary>
    [MessageContract(WrapperName = "GetDashTileHtmlListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDashTileHtmlListResponse : SoWcfResponse
    {
        /// <summary>
        /// Response is an array, so one reply can carry any number of tile HTML objects, including
        /// none.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DashTileHtml[] Response;

        public GetDashTileHtmlListResponse()
        {
        }

        public GetDashTileHtmlListResponse(SoTimeZoneHeader timeZone, DashTileHtml[] response) : base(timeZone)
        {
            this.Response = response;

        }
    }


    /// <summary>
    /// Wrapped result from SaveDashTileHtmlList
    /// </summary>
    [MessageContract(WrapperName = "SaveDashTileHtmlListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveDashTileHtmlListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public DashTileHtml[] Response;

        public SaveDashTileHtmlListResponse()
        {
        }

        /// <summary>
        /// SaveDashTileHtmlListResponse has the same shape as GetDashTileHtmlListResponse and
        /// differs only in its wrapper name, so both replies return DashTileHtml arrays.
        /// </summary>
        public SaveDashTileHtmlListResponse(SoTimeZoneHeader timeZone, DashTileHtml[] response) : base(timeZone)
        {
            this.Response = response;

        }
    }
}
