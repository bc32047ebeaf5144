/*
 * Carries eight parameters for the GetArchiveListWithContext2 operation in one wrapper element,
 * alongside what the base request class holds. It opens with GuiName at Order 0 and has no Columns
 * member, so from SortOrder on its Order values differ from the by-columns requests. Context sits
 * at Order 7 as the final element. The full constructor copies each argument into its field with
 * no checks.
 */
using System.Xml.Serialization;
using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfArchiveService
{
    /// <summary>
    /// The request object containing the parameters required to execute the GetArchiveListWithContext2
    /// </summary>
    [MessageContract(WrapperName = "GetArchiveListWithContext2", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class GetArchiveListWithContext2Request : SoWcfAuthenticatedRequest
    {
		/// <summary>
		/// Order 0: GuiName is the first element in the body.
		/// </summary>
		[MessageBodyMember(Order = 0, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string GuiName;
		[MessageBodyMember(Order = 1, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string ProviderName;
		[MessageBodyMember(Order = 2, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string SortOrder;
		[MessageBodyMember(Order = 3, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string Restriction;
		[MessageBodyMember(Order = 4, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string Entities;
		/// <summary>
		/// Page and PageSize, at Orders 5 and 6, are the only integer members and default to 0.
		/// </summary>
		[MessageBodyMember(Order = 5, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public int Page;
		[MessageBodyMember(Order = 6, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public int PageSize;
		[MessageBodyMember(Order = 7, Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
		public string Context;
		
		public GetArchiveListWithContext2Request()
			: base()
		{ }

		/// <summary>
		/// Every field keeps its default with this overload: null strings and zero integers.
		/// </summary>
		public GetArchiveListWithContext2Request(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{ }

		public GetArchiveListWithContext2Request(
			SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string guiName, string providerName, string sortOrder, string restriction, string entities, int page, int pageSize, string context)
			: base(soCredentials, timeZone)
		{
			// Each argument lands in the field of the same name unchanged; for example, a negative
			// page value is sent as given.
			GuiName=guiName;
			ProviderName=providerName;
			SortOrder=sortOrder;
			Restriction=restriction;
			Entities=entities;
			Page=page;
			PageSize=pageSize;
			Context=context;
		}	
    }
}
