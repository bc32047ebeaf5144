using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets all available <code>Category</code> objects.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetCategories", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCategoriesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCategoriesRequest" />
		/// </summary>
		public GetCategoriesRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCategoriesRequest" />
		/// </summary>
		public GetCategoriesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}
}
