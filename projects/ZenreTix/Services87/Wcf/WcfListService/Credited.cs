using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService 
{
	/// <summary>
	/// Represents response from the endpoint GetCredited
	/// </summary>
	[MessageContract(WrapperName="GetCreditedResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCreditedResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCredited
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Credited Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCreditedResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCreditedResponse(SoTimeZoneHeader timeZone, Credited response) :  base(timeZone)
		{
			// The credited item is kept by reference without a null check. The time zone has
			// already been handed to the base class.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetCreditedList
	/// </summary>
	[MessageContract(WrapperName="GetCreditedListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCreditedListResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCreditedList
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Credited[] Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCreditedListResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCreditedListResponse(SoTimeZoneHeader timeZone, Credited[] response) :  base(timeZone)
		{
			// The caller's array is stored, not copied. Later edits to it before serialization
			// reach the message.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetCrediteds
	/// </summary>
	[MessageContract(WrapperName="GetCreditedsResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCreditedsResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCrediteds
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Credited[] Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCreditedsResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCreditedsResponse(SoTimeZoneHeader timeZone, Credited[] response) :  base(timeZone)
		{
			// The body type matches GetCreditedListResponse. WrapperName alone decides which reply
			// element is sent, and the field name Response becomes the inner element name.
			this.Response = response;
		}
	}
}
