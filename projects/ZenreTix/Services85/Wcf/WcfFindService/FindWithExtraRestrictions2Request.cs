/*
 * Defines the wrapped FindWithExtraRestrictions2 request, the widest find message shown. It
 * identifies a stored search by storage type, provider name and storage key, then adds extra
 * restrictions, an order-by string, desired columns and paging. The eight body members are
 * serialized in Order 0 to 7 inside one wrapper element, next to the credentials and time-zone
 * headers kept by the base class.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfFindService
{
	[MessageContract(WrapperName = "FindWithExtraRestrictions2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class FindWithExtraRestrictions2Request : SoWcfAuthenticatedRequest
	{

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public string StorageType;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 1)]
		public string ProviderName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 2)]
		public string StorageKey;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 3)]
		public string ExtraRestrictions;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 4)]
		public string OrderBy;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 5)]
		public string DesiredColumns;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 6)]
		public int PageSize;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 7)]
		public int PageNumber;

		public FindWithExtraRestrictions2Request()
		{
		}

		public FindWithExtraRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
			base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Takes the eight body values in Order sequence. The first six are adjacent strings and
		/// the last two are adjacent ints, so an argument in the wrong position still compiles and
		/// only shows up as wrong content in the message.
		/// </summary>
		public FindWithExtraRestrictions2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string storageType, string providerName, string storageKey, string extraRestrictions, string orderBy, string desiredColumns, int pageSize, int pageNumber) :
			base(soCredentials, timeZone)
		{
			StorageType = storageType;
			ProviderName = providerName;
			StorageKey = storageKey;
			ExtraRestrictions = extraRestrictions;
			OrderBy = orderBy;
			DesiredColumns = desiredColumns;
			PageSize = pageSize;
			PageNumber = pageNumber;
		}
	}
}
