/*
 * Carries nine parameters for the GetArchiveListByColumnsWithHeaderWithContext2 operation in one
 * wrapper element, alongside what the base request class holds. Its first eight members match the
 * request without Context in name, type and Order, and Context follows at Order 8. The Order
 * values fix the sequence of elements in the body, so inserting a member means renumbering the
 * ones after it. The full constructor copies every argument into its field unchanged.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfArchiveService
{
    /// <summary>
    /// The request object containing the parameters required to execute the GetArchiveListByColumnsWithHeaderWithContext2
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListByColumnsWithHeaderWithContext2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetArchiveListByColumnsWithHeaderWithContext2Request : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Order 0: first element inside the wrapper.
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
		/// Page and PageSize, at Orders 5 and 6, are the only integer members; unset they are sent
		/// as 0.
		/// </summary>
		[MessageBodyMember(Order = 5, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public int Page;
		[MessageBodyMember(Order = 6, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public int PageSize;
		[MessageBodyMember(Order = 7, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string Options;
		/// <summary>
		/// Order 8 places Context after Options as the last body element.
		/// </summary>
		[MessageBodyMember(Order = 8, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string Context;
		
		public GetArchiveListByColumnsWithHeaderWithContext2Request()
			: base()
		{ }

		/// <summary>
		/// This overload leaves the strings null and Page and PageSize at 0 until assigned.
		/// </summary>
		public GetArchiveListByColumnsWithHeaderWithContext2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public GetArchiveListByColumnsWithHeaderWithContext2Request(
			SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string providerName, string columns, string sortOrder, string restriction, string entities, int page, int pageSize, string options, string context)
			: base(soCredentials, timeZone)
		{
			// Fields are assigned one by one from the like-named arguments with no validation, so
			// page 3 with pageSize 25 is sent as exactly 3 and 25, and a null context stays null.
			ProviderName=providerName;
			Columns=columns;
			SortOrder=sortOrder;
			Restriction=restriction;
			Entities=entities;
			Page=page;
			PageSize=pageSize;
			Options=options;
			Context=context;
		}	
    }
}
