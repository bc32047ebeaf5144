using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets a <code>Category</code> object referenced by the ID.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetCategory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCategoryRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 makes this the first and only body element inside the GetCategory wrapper.
		/// Changing the order or the Services87 namespace changes the message that clients must
		/// send.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int CategoryId;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCategoryRequest" />
		/// </summary>
		public GetCategoryRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCategoryRequest" />
		/// </summary>
		public GetCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCategoryRequest" />
		/// </summary>
		public GetCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int categoryId) : base(soCredentials, timeZone)
		{
            // Only this constructor sets the id. The other two leave it at the int default of 0.
            this.CategoryId = categoryId;
		}
	}
}
