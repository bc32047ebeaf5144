/*
 * Defines the wrapped FindFromRestrictionsColumnsOrderBy2 request, which carries a search as plain
 * strings: restrictions, a provider name, the desired columns and an order-by expression, followed
 * by a page size and a page number. The six body members are serialized in Order 0 to 5, and the
 * full constructor takes them in that same sequence after the two headers.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFindService
{
	[MessageContract(WrapperName = "FindFromRestrictionsColumnsOrderBy2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindFromRestrictionsColumnsOrderBy2Request : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string Restrictions;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string ProviderName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public string DesiredColumns;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
		public string OrderBy;

		/// <summary>
		/// PageSize and PageNumber are plain ints with no range checks here. If left unset, both
		/// serialize as 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
		public int PageSize;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 5)]
		public int PageNumber;

		public FindFromRestrictionsColumnsOrderBy2Request()
		{
		}

		public FindFromRestrictionsColumnsOrderBy2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		public FindFromRestrictionsColumnsOrderBy2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string restrictions, string providerName, string desiredColumns, string orderBy, int pageSize, int pageNumber) :
			base(soCredentials, timeZone)
		{
			Restrictions = restrictions;
			ProviderName = providerName;
			DesiredColumns = desiredColumns;
			OrderBy = orderBy;
			PageSize = pageSize;
			PageNumber = pageNumber;
		}
	}
}
