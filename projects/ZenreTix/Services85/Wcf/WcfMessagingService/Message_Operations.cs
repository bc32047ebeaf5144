using System.ServiceModel;
using ZenreTix.Services85;
using ZenreTix.DependencyInjection;

namespace ZenreTix.Services85.Wcf.WcfMessagingService
{
	/// <summary>
	/// Message definition for GetDeliveryStatus operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetDeliveryStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetDeliveryStatusResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public MessageDeliveryStatus[] Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public GetDeliveryStatusResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public GetDeliveryStatusResponse(
				SoTimeZoneHeader timeZone,
				MessageDeliveryStatus[] response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for SetDeliveryStatus operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SetDeliveryStatusResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SetDeliveryStatusResponse : SoWcfResponse
	{
		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public SetDeliveryStatusResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public SetDeliveryStatusResponse(
				SoTimeZoneHeader timeZone
				) : base(timeZone)
			{
			}
		}
		
	/// <summary>
	/// Message definition for SendMessages operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SendMessagesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SendMessagesResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public MessageDeliveryStatus[] Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public SendMessagesResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public SendMessagesResponse(
				SoTimeZoneHeader timeZone,
				MessageDeliveryStatus[] response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for SendMessagesWithConfig operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="SendMessagesWithConfigResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class SendMessagesWithConfigResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public MessageDeliveryStatus[] Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public SendMessagesWithConfigResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public SendMessagesWithConfigResponse(
				SoTimeZoneHeader timeZone,
				MessageDeliveryStatus[] response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
		
	/// <summary>
	/// Message definition for GetPlugins operation response.  Do not edit.
	/// </summary>
	[System.ServiceModel.MessageContractAttribute(WrapperName="GetPluginsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
	public class GetPluginsResponse : SoWcfResponse
	{
		/// <summary>
		/// Response.
		/// </summary>
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
		public ProviderInfo[] Response;

		/// <summary>
		/// Serialization-friendly constructor
		/// </summary>
		public GetPluginsResponse()
			{
			}
			
		/// <summary>
		/// Standard constructor.
		/// </summary>
		public GetPluginsResponse(
				SoTimeZoneHeader timeZone,
				ProviderInfo[] response
				) : base(timeZone)
			{
				this.Response = response;
			}
		}
}
