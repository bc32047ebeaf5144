using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfListService 
{
	/// <summary>
	/// Represents response from the endpoint GetCategory
	/// </summary>
	[MessageContract(WrapperName="GetCategoryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCategoryResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCategory
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Category Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCategoryResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCategoryResponse(SoTimeZoneHeader timeZone, Category response) :  base(timeZone)
		{
			// Response is the only body member, so its field name becomes the element name inside
			// the wrapper. Renaming it changes the message.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetCategoryList
	/// </summary>
	[MessageContract(WrapperName="GetCategoryListResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCategoryListResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCategoryList
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Category[] Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCategoryListResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCategoryListResponse(SoTimeZoneHeader timeZone, Category[] response) :  base(timeZone)
		{
			// Null and an empty array are both stored as given, and the caller keeps sharing the
			// array. No element is checked or copied here.
			this.Response = response;
		}
	}

	/// <summary>
	/// Represents response from the endpoint GetCategories
	/// </summary>
	[MessageContract(WrapperName="GetCategoriesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
	public class GetCategoriesResponse : SoWcfResponse
	{
		/// <summary>
		/// Message body for response from the endpoint GetCategories
		/// </summary>
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
		public Category[] Response;
		/// <summary>
		/// Default constructor
		/// </summary>
		public GetCategoriesResponse() :  base(){}
		/// <summary>
		/// Full constructor
		/// </summary>
		public GetCategoriesResponse(SoTimeZoneHeader timeZone, Category[] response) :  base(timeZone)
		{
			// The element type is the same as GetCategoryListResponse. Keep WrapperName distinct,
			// since it is what the reply is matched on.
			this.Response = response;
		}
	}
}
