/*
 * Defines the WCF reply messages for satellite, area and license operations. Each reply is a
 * wrapped message contract in one shared namespace and derives from SoWcfResponse. The
 * parameterless constructor serves the serializer, and the other constructor takes a
 * SoTimeZoneHeader, passes it to the base constructor, and also takes the result where there is
 * one. Satellite and single-area calls return one object in Response, the area list and license
 * calls return arrays of Area or LicenseOwner, and the free-text search setting reply has no body
 * member.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfReplicationService
{
    [MessageContract(WrapperName = "CreateDefaultSatelliteResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class CreateDefaultSatelliteResponse : SoWcfResponse
    {
        /// <summary>
        /// As with the other create-default replies, a null Satellite is written as an xsi:nil
        /// element under XmlSerializer rather than omitted.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0), XmlElement(IsNullable = true)]
        public ZenreTix.Services84.Satellite Response;

        public CreateDefaultSatelliteResponse()
        {
        }

        public CreateDefaultSatelliteResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Satellite response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    [MessageContract(WrapperName = "SaveSatelliteResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class SaveSatelliteResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Satellite Response;

        public SaveSatelliteResponse()
        {
        }

        public SaveSatelliteResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Satellite response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    [MessageContract(WrapperName = "GetAreaResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class GetAreaResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Area Response;

        public GetAreaResponse()
        {
        }

        public GetAreaResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Area response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    /// <summary>
    /// Setting free-text search returns no data, so this reply holds only the wrapper and what
    /// SoWcfResponse contributes, and a service uses the header-only constructor.
    /// </summary>
    [MessageContract(WrapperName = "SetFreetextSearchEnabledOnAreaResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class SetFreetextSearchEnabledOnAreaResponse : SoWcfResponse
    {
        public SetFreetextSearchEnabledOnAreaResponse()
        {
        }

        public SetFreetextSearchEnabledOnAreaResponse(SoTimeZoneHeader timeZone) :
            base(timeZone)
        {
        }
    }



    [MessageContract(WrapperName = "GetAreaListResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class GetAreaListResponse : SoWcfResponse
    {
        /// <summary>
        /// The array is stored by reference, so the caller's Area array and this reply share
        /// elements and length. Under XmlSerializer a null array leaves the element out, while an
        /// empty array writes it with no items.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Area[] Response;

        public GetAreaListResponse()
        {
        }

        public GetAreaListResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Area[] response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



    [MessageContract(WrapperName = "GetSatelliteResponse", 
                     WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
                     IsWrapped = true)]
    public class GetSatelliteResponse : SoWcfResponse
    {
        /// <summary>
        /// This has the same shape as SaveSatelliteResponse, so the two replies differ on the wire
        /// only by their GetSatelliteResponse and SaveSatelliteResponse wrapper elements.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.Satellite Response;

        public GetSatelliteResponse()
        {
        }

        public GetSatelliteResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.Satellite response) :
            base(timeZone)
        {
            this.Response = response;
        }
    }



	[MessageContract(WrapperName = "GetCentralLicenseResponse", 
					 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
					 IsWrapped = true)]
	public class GetCentralLicenseResponse : SoWcfResponse
	{
		/// <summary>
		/// Licenses come back as a LicenseOwner array kept as given, so changing the array after
		/// building the reply changes what is sent.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.LicenseOwner[] Response;

		public GetCentralLicenseResponse()
		{
		}

		public GetCentralLicenseResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.LicenseOwner[] response) :
			base(timeZone)
		{
			this.Response = response;
		}
	}



	[MessageContract(WrapperName = "SaveCentralLicenseResponse", 
					 WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84",
					 IsWrapped = true)]
	public class SaveCentralLicenseResponse : SoWcfResponse
	{
		/// <summary>
		/// The save reply uses the same LicenseOwner array type as GetCentralLicenseResponse, so
		/// code building either reply can pass the same array.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.LicenseOwner[] Response;

		public SaveCentralLicenseResponse()
		{
		}

		public SaveCentralLicenseResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.LicenseOwner[] response) :
			base(timeZone)
		{
			this.Response = response;
		}
	}
}
