/*
 * Declares the wrapped SOAP request and response messages for satellite, area and license
 * operations. A request wrapper carries the operation name, and its response wrapper carries the
 * same name with a Response suffix, both in the shared Services86 namespace. Clients and the
 * service must agree on these names, namespaces and Order values, so renaming any of them changes
 * the wire contract. Requests derive from SoWcfAuthenticatedRequest and responses from
 * SoWcfResponse, and each response puts its result in a single field named Response.
 * CreateDefaultSatelliteRequest and GetCentralLicenseRequest declare no body fields.
 */
using System;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Wcf.WcfReplicationService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSatellite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSatelliteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultSatelliteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class CreateDefaultSatelliteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Holds the satellite produced by CreateDefaultSatellite; the matching request sends no
        /// body fields, so everything about the new satellite arrives in this field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Satellite Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAreaList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAreaListRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The area ids to look up, sent as one body element that holds the ids in the order given.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32[] AreaIds;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAreaListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAreaListResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The areas returned for GetAreaList; nothing in this type ties their positions to the
        /// order of AreaIds in the request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Area[] Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetArea", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAreaRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// A single area id; the same field name appears in SetFreetextSearchEnabledOnAreaRequest,
        /// where it is the first of two body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 AreaId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAreaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetAreaResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Carries one Area, the single-item counterpart of GetAreaListResponse.Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Area Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCentralLicense", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetCentralLicenseRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSatellite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class GetSatelliteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the satellite to fetch, sent at Order 0 under the GetSatellite wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 SatelliteId;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCentralLicense", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveCentralLicenseRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// LicenseOwner values sent as one body element; despite the singular name License, the
        /// array can carry any number of owners.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public LicenseOwner[] License;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSatellite", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSatelliteRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The satellite to save; SaveSatelliteResponse sends a Satellite back in its own Response
        /// field.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Satellite Satellite;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSatelliteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SaveSatelliteResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The satellite returned from the save, in the same single Response field that
        /// CreateDefaultSatelliteResponse uses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Satellite Response;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFreetextSearchEnabledOnArea", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetFreetextSearchEnabledOnAreaRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order=0 makes the area id the first child element of the wrapper; swapping the Order
        /// values with FreetextEnabled would change the element sequence that clients expect.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public Int32 AreaId;

        /// <summary>
        /// The flag applied to the area named by AreaId; the matching response declares no fields
        /// of its own.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public Boolean FreetextEnabled;
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SetFreetextSearchEnabledOnAreaResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public partial class SetFreetextSearchEnabledOnAreaResponse : ZenreTix.Services86.Wcf.SoWcfResponse
    {
    }
}
