/*
 * Carries eight parameters for the GetArchiveListByColumnsWithHeader2 operation: six strings and
 * two ints, in one wrapper element, alongside what the base request class holds. The Order values
 * 0 to 7 fix the sequence of the body elements, so a new member needs the next free Order. The
 * full constructor copies each argument into its matching field and does no validation or
 * conversion.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfArchiveService
{
    /// <summary>
    /// The request object containing the parameters required to execute the GetArchiveListByColumnsWithHeader2
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeader2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeader2Request : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Order 0: first element in the wrapped body.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string ProviderName;
		[MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string Columns;
		[MessageBodyMember(Order = 2, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string SortOrder;
		[MessageBodyMember(Order = 3, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string Restriction;
		[MessageBodyMember(Order = 4, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string Entities;
		/// <summary>
		/// Page and PageSize, at Orders 5 and 6, are the only integers; unassigned they go out as
		/// 0.
		/// </summary>
		[MessageBodyMember(Order = 5, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public int Page;
		[MessageBodyMember(Order = 6, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public int PageSize;
		/// <summary>
		/// Order 7 makes Options the last body element.
		/// </summary>
		[MessageBodyMember(Order = 7, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string Options;
		
		public GetArchiveListByColumnsWithHeader2Request()
			: base()
		{ }

		/// <summary>
		/// All eight fields keep their defaults here: null for the strings and 0 for Page and
		/// PageSize.
		/// </summary>
		public GetArchiveListByColumnsWithHeader2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public GetArchiveListByColumnsWithHeader2Request(
			SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options)
			: base(soCredentials, timeZone)
		{
			// Each argument is assigned to the field of the same name with no checks; for example
			// page 0 and pageSize 0 are sent as 0 and 0, and null strings stay null.
			ProviderName=providerName;
			Columns=columns;
			SortOrder=sortOrder;
			Restriction=restriction;
			Entities=entities;
			Page=page;
			PageSize=pageSize;
			Options=options;
		}	
    }
}
