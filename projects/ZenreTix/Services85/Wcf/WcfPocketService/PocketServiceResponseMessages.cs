/*
 * Defines the reply messages for the device and push-notification operations as wrapped WCF
 * message contracts in the Services85 namespace, each derived from SoWcfResponse.
 * GetRegisteredDevices returns a PocketDeviceInfo array and GetPushNotificationTagsForDevice
 * returns a string, while the set-tags and send replies have no body member. Each class has an
 * empty constructor and one that forwards the time zone header to the base class and stores any
 * result in Response.
 */
namespace ZenreTix.Services85.Wcf.WcfPocketService
{
	using System.ServiceModel;
	using System.Xml.Serialization;


	[MessageContract( WrapperName = "GetRegisteredDevicesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class GetRegisteredDevicesResponse : SoWcfResponse
	{
		/// <summary>
		/// Order = 0 puts this array first, and alone, inside the GetRegisteredDevicesResponse
		/// wrapper element.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public PocketDeviceInfo[] Response;

		public GetRegisteredDevicesResponse()
		{
		}

		public GetRegisteredDevicesResponse(SoTimeZoneHeader timeZone, PocketDeviceInfo[] response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "SetPushNotificationTagsForDeviceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class SetPushNotificationTagsForDeviceResponse : SoWcfResponse
	{

		/// <summary>
		/// No body member, so the wrapper element is empty, and the three bodyless replies here
		/// differ only in wrapper name.
		/// </summary>
		public SetPushNotificationTagsForDeviceResponse()
		{
		}

		public SetPushNotificationTagsForDeviceResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}

	[MessageContract( WrapperName = "SetPushNotificationTagsForUserResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class SetPushNotificationTagsForUserResponse : SoWcfResponse
	{

		public SetPushNotificationTagsForUserResponse()
		{
		}

		public SetPushNotificationTagsForUserResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}

	[MessageContract( WrapperName = "GetPushNotificationTagsForDeviceResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class GetPushNotificationTagsForDeviceResponse : SoWcfResponse
	{
		/// <summary>
		/// The tags come back as one string, stored as given with no parsing in this class.
		/// </summary>
		[MessageBodyMember( Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0 )]
		public System.String Response;

		public GetPushNotificationTagsForDeviceResponse()
		{
		}

		/// <summary>
		/// Response is assigned only after the base constructor has taken the time zone header.
		/// </summary>
		public GetPushNotificationTagsForDeviceResponse(SoTimeZoneHeader timeZone, System.String response) : base(timeZone)
		{
			this.Response = response;
		}
	}

	[MessageContract( WrapperName = "SendPushNotificationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true )]
	public partial class SendPushNotificationResponse : SoWcfResponse
	{

		public SendPushNotificationResponse()
		{
		}

		public SendPushNotificationResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
