/*
 * Defines the wrapped FindOrderBy2 request, which names a stored search by storage type, provider
 * name and storage key, then adds paging and an order-by string. Unlike
 * FindFromRestrictionsColumnsOrderBy2Request, OrderBy comes last here, at Order = 5 after
 * PageNumber.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFindService
{
	[MessageContract(WrapperName = "FindOrderBy2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindOrderBy2Request : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string StorageType;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string ProviderName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public string StorageKey;

		/// <summary>
		/// Zero is the value sent when this field is not set.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
		public int PageSize;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
		public int PageNumber;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 5)]
		public string OrderBy;

		public FindOrderBy2Request()
		{
		}

		public FindOrderBy2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// The parameters follow the body Order sequence, so pageSize and pageNumber come before
		/// orderBy. Swapping two arguments of the same type, such as the three leading strings or
		/// the two ints, still compiles.
		/// </summary>
		public FindOrderBy2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, int pageSize, int pageNumber, string orderBy) :
			base(soCredentials, timeZone)
		{
			StorageType = storageType;
			ProviderName = providerName;
			StorageKey = storageKey;
			PageSize = pageSize;
			PageNumber = pageNumber;
			OrderBy = orderBy;
		}
	}
}
