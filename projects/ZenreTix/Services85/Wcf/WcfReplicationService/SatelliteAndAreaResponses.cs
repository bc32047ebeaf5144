/*
 * Defines the WCF reply messages for satellite, area and central-license operations. Each class is
 * a wrapped message contract: the wrapper element takes the operation's name, sits in the shared
 * service namespace and holds one body element called Response with the result. Order 0 only ranks
 * that element against other body members, and it is the only one. Every class derives from
 * SoWcfResponse. Its full constructor passes the time-zone header to the base constructor before
 * storing the payload, so header and body are set in one call.
 */
namespace ZenreTix.Services85.Wcf.WcfReplicationService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultSatelliteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class CreateDefaultSatelliteResponse : SoWcfResponse
    {
        /// <summary>
        /// IsNullable = true only matters when XmlSerializer formats this message. A null Satellite
        /// is then written as a Response element marked xsi:nil instead of being left out, so the
        /// element is present whether or not a value came back.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ZenreTix.Services85.Satellite Response;

        /// <summary>
        /// Leaves Response null and implicitly uses the parameterless base constructor, so neither
        /// the header nor the payload is set until the fields are assigned.
        /// </summary>
        public CreateDefaultSatelliteResponse()
        {
        }

        /// <summary>
        /// The base constructor runs with the time-zone header before the body below executes; a
        /// null response is accepted and goes out as the nil element described above.
        /// </summary>
        public CreateDefaultSatelliteResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.Satellite response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveSatelliteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveSatelliteResponse : SoWcfResponse
    {
        /// <summary>
        /// This reply gives no IsNullable setting, so under XmlSerializer a null Satellite is
        /// omitted from the wrapper rather than written as nil, unlike the create-default reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.Satellite Response;

        public SaveSatelliteResponse()
        {
        }

        public SaveSatelliteResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.Satellite response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAreaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetAreaResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.Area Response;

        public GetAreaResponse()
        {
        }

        public GetAreaResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.Area response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetFreetextSearchEnabledOnAreaResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SetFreetextSearchEnabledOnAreaResponse : SoWcfResponse
    {
        /// <summary>
        /// Declares no body member, so the wrapper carries no result value and holds only what
        /// SoWcfResponse itself contributes.
        /// </summary>
        public SetFreetextSearchEnabledOnAreaResponse()
        {
        }

        public SetFreetextSearchEnabledOnAreaResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) :
                base(timeZone)
        {
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAreaListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetAreaListResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.Area[] Response;

        public GetAreaListResponse()
        {
        }

        public GetAreaListResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.Area[] response) :
                base(timeZone)
        {
            // Arrays are reference types, so the caller's array is stored without copying;
            // elements changed after construction but before sending appear in the message.
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetSatelliteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetSatelliteResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.Satellite Response;

        public GetSatelliteResponse()
        {
        }

        public GetSatelliteResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.Satellite response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetCentralLicenseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class GetCentralLicenseResponse : SoWcfResponse
    {
        /// <summary>
        /// Same single-array shape as SaveCentralLicenseResponse below, so a get and a save of
        /// central licenses produce structurally identical replies apart from the wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.LicenseOwner[] Response;

        public GetCentralLicenseResponse()
        {
        }

        public GetCentralLicenseResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.LicenseOwner[] response) :
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveCentralLicenseResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public partial class SaveCentralLicenseResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public ZenreTix.Services85.LicenseOwner[] Response;

        public SaveCentralLicenseResponse()
        {
        }

        public SaveCentralLicenseResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.LicenseOwner[] response) :
                base(timeZone)
        {
            // As with the area list, the LicenseOwner array is kept by reference, not copied.
            this.Response = response;
        }
    }
}
