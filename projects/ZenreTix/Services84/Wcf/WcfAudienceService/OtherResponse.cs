/*
 * Defines the wrapped WCF message contracts for three replies: getting a default country flag,
 * getting a logo image and setting a logo image. The two getters carry their payload as a
 * byte-array body member, while the setter has no body at all. Every class passes the time-zone
 * header to its SoWcfResponse base through its constructor.
 */
using System.ServiceModel;


namespace ZenreTix.Services84.Wcf.WcfAudienceService {
	[MessageContract(WrapperName = "GetDefaultCountryFlagResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDefaultCountryFlagResponse
	: SoWcfResponse {

		/// <summary>
		/// Order 0 makes this byte array the first and only body element inside the wrapper.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public byte[] Response;

		public GetDefaultCountryFlagResponse() { }

		/// <summary>
		/// The response array is stored as given, with no null or length check.
		/// </summary>
		public GetDefaultCountryFlagResponse(SoTimeZoneHeader timeZone, byte[] response)
		: base(timeZone) {

			this.Response = response;
		}
	}


	[MessageContract(WrapperName = "GetLogoImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetLogoImageResponse
	: SoWcfResponse {

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public byte[] Response;

		public GetLogoImageResponse() { }

		public GetLogoImageResponse(SoTimeZoneHeader timeZone, byte[] response)
		: base(timeZone) {

			this.Response = response;
		}
	}

	[MessageContract(WrapperName = "SetLogoImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetLogoImageResponse
	: SoWcfResponse {

		public SetLogoImageResponse() { }

		/// <summary>
		/// With no body member, this reply's wrapper element is empty, and all it carries comes
		/// from the base class.
		/// </summary>
		public SetLogoImageResponse(SoTimeZoneHeader timeZone)
		: base(timeZone) {
		}
	}
}
