using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService 
{
	/// <summary>
	/// Represents response from the endpoint GetBusiness
	/// </summary>
	[MessageContract(WrapperName="GetBusinessResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetBusinessResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetBusiness
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Business Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetBusinessResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetBusinessResponse(SoTimeZoneHeader timeZone, Business response) :  base(timeZone)
		{
			// The item is stored by reference and without a null check. The base constructor has
			// already taken the time zone by the time this runs.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetBusinessList
	/// </summary>
	[MessageContract(WrapperName="GetBusinessListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetBusinessListResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetBusinessList
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Business[] Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetBusinessListResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetBusinessListResponse(SoTimeZoneHeader timeZone, Business[] response) :  base(timeZone)
		{
			// The array is kept by reference, not copied. Changes to its elements before the reply
			// is written are sent as well.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetBusinesses
	/// </summary>
	[MessageContract(WrapperName="GetBusinessesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetBusinessesResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetBusinesses
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Business[] Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetBusinessesResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetBusinessesResponse(SoTimeZoneHeader timeZone, Business[] response) :  base(timeZone)
		{
			// The body is identical to GetBusinessListResponse. Only WrapperName tells the two
			// replies apart on the wire.
			this.Response = response;
		}
	}
}
