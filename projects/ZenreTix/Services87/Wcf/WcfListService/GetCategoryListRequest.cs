using System;
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// <para>Gets a list of <code>Category</code> objects referenced by the ID. The ID is passed as an array of integers.</para>
	/// </summary>
	[MessageContract(WrapperName = "GetCategoryList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetCategoryListRequest : SoWcfAuthenticatedRequest
	{
        /// <summary>Array of categories ids </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
		public int[] CategoryIds;

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCategoryListRequest" />
		/// </summary>
		public GetCategoryListRequest()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCategoryListRequest" />
		/// </summary>
		public GetCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ZenreTix.Services87.Wcf.WcfListService.GetCategoryListRequest" />
		/// </summary>
		public GetCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] categoryIds) : base(soCredentials, timeZone)
		{
            // The caller's array is kept by reference, not copied, so later edits to it show up in
            // the sent message. Null, empty or repeated ids are not checked or filtered here.
            this.CategoryIds = categoryIds;
		}
	}
}
