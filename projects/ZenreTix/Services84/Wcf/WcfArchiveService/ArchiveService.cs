/*
 * Defines WCF message contracts, one per archive service reply, each carrying a single typed
 * result in a wrapped SOAP body. Every class derives from SoWcfResponse and has two constructors:
 * an empty one, and one that passes an SoTimeZoneHeader to the base constructor and stores the
 * result in the public Response field. Each class differs from the others only in its wrapper
 * element name and in the type of Response. All wrappers and body members share the same XML
 * namespace, so a name or namespace changed here must also change on the other end of the service.
 */
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfArchiveService
{
    /// <summary>
    /// With IsWrapped set to true, WCF places the body members inside one element named by
    /// WrapperName in WrapperNamespace, so the wire name comes from this attribute and not from the
    /// class name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArchiveListByColumnsWithContextResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveListByColumnsWithContextResponse : SoWcfResponse
    {

        /// <summary>
        /// The body element takes the field name, Response, because no Name is given, and Order 0
        /// puts it first in the wrapper. It is the class's only body member.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ArchiveListItem[] Response;

        /// <summary>
        /// Builds an instance whose Response stays null and whose base part is set up by the base
        /// class's parameterless constructor. Nothing here sets a time zone.
        /// </summary>
        public GetArchiveListByColumnsWithContextResponse()
        {
        }

        /// <summary>
        /// The time zone goes to SoWcfResponse and is not kept in this class, so any handling of it
        /// belongs to the base type.
        /// </summary>
        public GetArchiveListByColumnsWithContextResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) :
            base(timeZone)
        {
            // Stores the caller's array reference without copying it, so later changes to that
            // array also show in this response. A null argument leaves Response null.
            this.Response = response;
        }
    }

    /// <summary>
    /// Follows the same pattern as the class above, with its own wrapper name, and carries an
    /// ArchiveListItem array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArchiveListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveListResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListResponse()
        {
        }

        public GetArchiveListResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Same shape as GetArchiveListResponse, but the wrapper element name adds WithContext. Clients
    /// match the reply by that name, so the two cannot be swapped.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArchiveListWithContextResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveListWithContextResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListWithContextResponse()
        {
        }

        public GetArchiveListWithContextResponse(SoTimeZoneHeader timeZone, ArchiveListItem[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// In this variant Response holds a single ArchiveListResult and not an ArchiveListItem array.
    /// The wire element keeps the name Response, but its content has a different schema.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArchiveListByColumnsWithHeaderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeaderResponse : SoWcfResponse
    {

        /// <summary>
        /// A single object and not an array, so an empty result is a null value or an empty
        /// ArchiveListResult, never an array of length zero.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ArchiveListResult Response;

        public GetArchiveListByColumnsWithHeaderResponse()
        {
        }

        public GetArchiveListByColumnsWithHeaderResponse(SoTimeZoneHeader timeZone, ArchiveListResult response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries a string array as its result, and uses the same Response element name and namespace
    /// as the others.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProviderNamesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetProviderNamesResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string[] Response;

        public GetProviderNamesResponse()
        {
        }

        public GetProviderNamesResponse(SoTimeZoneHeader timeZone, string[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Pairs with GetArchiveListByColumnsWithHeaderResponse and uses the same ArchiveListResult
    /// payload. Only the wrapper name differs.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArchiveListByColumnsWithHeaderWithContextResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeaderWithContextResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ArchiveListResult Response;

        public GetArchiveListByColumnsWithHeaderWithContextResponse()
        {
        }

        public GetArchiveListByColumnsWithHeaderWithContextResponse(SoTimeZoneHeader timeZone, ArchiveListResult response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns an ArchiveColumnInfo array inside the wrapper named GetAvailableColumnsResponse.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAvailableColumnsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAvailableColumnsResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ArchiveColumnInfo[] Response;

        public GetAvailableColumnsResponse()
        {
        }

        public GetAvailableColumnsResponse(SoTimeZoneHeader timeZone, ArchiveColumnInfo[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Returns an MDOListItem array. The class follows the same two-constructor pattern, so a new
    /// reply type can be added by copying any class here and changing the wrapper name and the type
    /// of Response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAvailableEntitiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetAvailableEntitiesResponse : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public MDOListItem[] Response;

        public GetAvailableEntitiesResponse()
        {
        }

        public GetAvailableEntitiesResponse(SoTimeZoneHeader timeZone, MDOListItem[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The numbered variants from here on keep the ArchiveListItem array payload. Each must keep a
    /// distinct WrapperName so that WCF can tell the replies apart.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArchiveListByColumns2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveListByColumns2Response : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListByColumns2Response()
        {
        }

        public GetArchiveListByColumns2Response(SoTimeZoneHeader timeZone, ArchiveListItem[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// This class combines the ByColumns, WithContext and 2 parts of the name in its wrapper
    /// element, and its payload matches GetArchiveListByColumns2Response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArchiveListByColumnsWithContext2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveListByColumnsWithContext2Response : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListByColumnsWithContext2Response()
        {
        }

        public GetArchiveListByColumnsWithContext2Response(SoTimeZoneHeader timeZone, ArchiveListItem[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The wrapper name adds 2 to GetArchiveListResponse, and the type of Response is the same
    /// ArchiveListItem array.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArchiveList2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveList2Response : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveList2Response()
        {
        }

        public GetArchiveList2Response(SoTimeZoneHeader timeZone, ArchiveListItem[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// The last of the variants in this file, with the same array payload under the wrapper named
    /// GetArchiveListWithContext2Response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetArchiveListWithContext2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetArchiveListWithContext2Response : SoWcfResponse
    {

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ArchiveListItem[] Response;

        public GetArchiveListWithContext2Response()
        {
        }

        public GetArchiveListWithContext2Response(SoTimeZoneHeader timeZone, ArchiveListItem[] response) :
            base(timeZone)
        {
            // Assigns the array as passed, as the other constructors in this file do.
            this.Response = response;
        }
    }
}
