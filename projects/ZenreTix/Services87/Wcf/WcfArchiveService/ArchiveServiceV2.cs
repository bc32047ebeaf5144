/*
 * Four wrapped WCF message contracts for the responses of the version-2 archive list operations.
 * Each one carries a single Response body member in the shared Services87 namespace. The time zone
 * header goes to the SoWcfResponse base, and Response holds the payload. The plain and WithContext
 * variants of GetArchiveList2 carry ArchiveListItem arrays. The ByColumnsWithHeader variants carry
 * one ArchiveListResult instead.
 */
using System.ServiceModel;
using System.Web.Services;

namespace ZenreTix.Services87.Wcf.WcfArchiveService
{
	/// <summary>
	/// IsWrapped = true puts the body members inside a GetArchiveList2Response element in the
	/// shared namespace, so a client reads Response from within that wrapper element.
	/// </summary>
	[MessageContract(WrapperName = "GetArchiveList2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetArchiveList2Response : SoWcfResponse
	{
		/// <summary>
		/// Order = 0 sets Response's position inside the wrapper; it is the only body member, so it
		/// is also the whole payload.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ArchiveListItem[] Response;

		/// <summary>
		/// Calls the base parameterless constructor instead of passing a time zone, and leaves
		/// Response null until it is assigned.
		/// </summary>
		public GetArchiveList2Response()
		{ }

		/// <summary>
		/// The time zone goes to the base constructor before Response is assigned; the array
		/// reference is stored as given, not copied.
		/// </summary>
		public GetArchiveList2Response(SoTimeZoneHeader timeZone, ArchiveListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}


	[MessageContract(WrapperName = "GetArchiveListWithContext2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetArchiveListWithContext2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ArchiveListItem[] Response;

		public GetArchiveListWithContext2Response()
		{ }

		public GetArchiveListWithContext2Response(SoTimeZoneHeader timeZone, ArchiveListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}
	}


	/// <summary>
	/// Unlike the two list responses above, the ByColumnsWithHeader variants carry one
	/// ArchiveListResult rather than an ArchiveListItem array.
	/// </summary>
	[MessageContract(WrapperName = "GetArchiveListByColumnsWithHeader2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetArchiveListByColumnsWithHeader2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ArchiveListResult Response;

		public GetArchiveListByColumnsWithHeader2Response()
		{ }

		public GetArchiveListByColumnsWithHeader2Response(SoTimeZoneHeader timeZone, ArchiveListResult response)
			: base(timeZone)
		{
			Response = response;
		}
	}


	/// <summary>
	/// This matches the response above field for field; only the wrapper name tells a client which
	/// operation it answers.
	/// </summary>
	[MessageContract(WrapperName = "GetArchiveListByColumnsWithHeaderWithContext2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetArchiveListByColumnsWithHeaderWithContext2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public ArchiveListResult Response;

		public GetArchiveListByColumnsWithHeaderWithContext2Response()
		{ }

		public GetArchiveListByColumnsWithHeaderWithContext2Response(SoTimeZoneHeader timeZone, ArchiveListResult response)
			: base(timeZone)
		{
			Response = response;
		}
	}
}
