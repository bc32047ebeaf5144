/*
 * Defines response message contracts for three archive list operations. Each wraps a single body
 * member named Response in a wrapper element named after the class, in one shared service
 * namespace. The two-argument constructors set Response and pass the time zone header to the
 * SoWcfResponse base.
 */
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfArchiveService
{
    /// <summary>
    /// Because IsWrapped is true, the Response element sits inside a
    /// GetArchiveListWithContext2Response element, so renaming the wrapper changes the message
    /// clients receive.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListWithContext2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetArchiveListWithContext2Response : SoWcfResponse
	{
		/// <summary>
		/// Order 0 makes this the first and only body element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ArchiveListItem[] Response;

		/// <summary>
		/// Left empty so WCF can create the message before filling Response.
		/// </summary>
		public GetArchiveListWithContext2Response()
		{
		}

		public GetArchiveListWithContext2Response(SoTimeZoneHeader timeZone, ArchiveListItem[] response)
			: base(timeZone)
		{
			Response = response;
		}

	}

    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeader2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeader2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ArchiveListResult Response;

		public GetArchiveListByColumnsWithHeader2Response()
		{
		}

		public GetArchiveListByColumnsWithHeader2Response(SoTimeZoneHeader timeZone, ArchiveListResult response)
			: base(timeZone)
		{
			Response = response;
		}

	}

    /// <summary>
    /// Carries the same ArchiveListResult body as the previous contract; only the wrapper name
    /// differs.
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeaderWithContext2Response", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeaderWithContext2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ArchiveListResult Response;

		public GetArchiveListByColumnsWithHeaderWithContext2Response()
		{
		}

		public GetArchiveListByColumnsWithHeaderWithContext2Response(SoTimeZoneHeader timeZone, ArchiveListResult response)
			: base(timeZone)
		{
			Response = response;
		}

	}
}
