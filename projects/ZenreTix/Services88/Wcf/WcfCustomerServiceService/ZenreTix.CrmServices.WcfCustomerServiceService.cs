/*
 * Defines the request messages for a set of service operations, one class per operation. Each is a
 * wrapped message contract: its body fields go inside one element named after the operation, all
 * in the same namespace, in the sequence given by their Order values. Every class derives from
 * SoWcfAuthenticatedRequest and hands its credentials header and time zone header to the base
 * constructor. A caller either uses the full constructor or uses the header-only one and then sets
 * the public body fields. Classes with no body members carry only what the base type defines.
 */
using System.ServiceModel;
using System.Web.Services;
using System.ServiceModel.Description;
using System.Xml.Serialization;
using ZenreTix;

namespace ZenreTix.Services88.Wcf.WcfCustomerServiceService
{
	#region the request classes
	/// <summary>
	/// With IsWrapped = true and no body members here, the wrapper element
	/// GetAllCustomerCenterConfigs carries nothing of its own, so the request depends only on what
	/// the base type defines.
	/// </summary>
	[MessageContract(WrapperName = "GetAllCustomerCenterConfigs",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetAllCustomerCenterConfigsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Sets nothing here, so credentials and time zone stay as the base type's parameterless
		/// construction leaves them until they are assigned.
		/// </summary>
		public GetAllCustomerCenterConfigsRequest()
		{
		}

		/// <summary>
		/// This header-only constructor is the pattern repeated by every class below: it passes
		/// both headers to the base type and leaves all body members at their defaults.
		/// </summary>
		public GetAllCustomerCenterConfigsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "SaveAllCustomerCenterConfigs",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class SaveAllCustomerCenterConfigsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The only body element, at Order 0; no null or length check is made, so whatever array
		/// the caller supplies is sent as given.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public CustomerCenterConfig[] CustConfigs;

		public SaveAllCustomerCenterConfigsRequest()
		{
		}

		public SaveAllCustomerCenterConfigsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Stores the array reference itself, not a copy, so if the caller changes the array's
		/// elements before sending, those changes travel with this request.
		/// </summary>
		public SaveAllCustomerCenterConfigsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			CustomerCenterConfig[] custConfigs)
			: base(soCredentials, timeZone)
		{
			CustConfigs = custConfigs;
		}
	}

	[MessageContract(WrapperName = "CheckIfCustomizedTemplates",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class CheckIfCustomizedTemplatesRequest : SoWcfAuthenticatedRequest
	{
		public CheckIfCustomizedTemplatesRequest()
		{
		}

		public CheckIfCustomizedTemplatesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "GetProgramUrl",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetProgramUrlRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 puts ProgramName before External inside the wrapper; changing either Order value
		/// changes the element sequence that client and service must agree on.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string ProgramName;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public bool External;

		public GetProgramUrlRequest()
		{
		}

		public GetProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Sets both body members together, whereas the header-only constructor leaves ProgramName
		/// null and External false.
		/// </summary>
		public GetProgramUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string programName,
			bool external)
			: base(soCredentials, timeZone)
		{
			ProgramName = programName;
			External = external;
		}
	}

	[MessageContract(WrapperName = "GetFaqForCustomer",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetFaqForCustomerRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// An int member cannot be null, so a request built with the header-only constructor sends
		/// FaqEntryId as 0 rather than omitting it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int FaqEntryId;

		public GetFaqForCustomerRequest()
		{
		}

		public GetFaqForCustomerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetFaqForCustomerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			int faqEntryId)
			: base(soCredentials, timeZone)
		{
			FaqEntryId = faqEntryId;
		}
	}

	[MessageContract(WrapperName = "GetCustomerServiceStartup",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetCustomerServiceStartupRequest : SoWcfAuthenticatedRequest
	{
		public GetCustomerServiceStartupRequest()
		{
		}

		public GetCustomerServiceStartupRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "ExecuteEventHandlers",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class ExecuteEventHandlersRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The field shares its name and type name, EventData, so the three-argument constructor
		/// writes this.EventData to refer to the field.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public EventData EventData;

		public ExecuteEventHandlersRequest()
		{
		}

		public ExecuteEventHandlersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public ExecuteEventHandlersRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			EventData eventData)
			: base(soCredentials, timeZone)
		{
			this.EventData = eventData;
		}
	}

	[MessageContract(WrapperName = "GetMailboxes",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetMailboxesRequest : SoWcfAuthenticatedRequest
	{
		public GetMailboxesRequest()
		{
		}

		public GetMailboxesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "GetMailboxEntity",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetMailboxEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Like FaqEntryId, this defaults to 0 when only the headers are set.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int MailboxEntityId;

		public GetMailboxEntityRequest()
		{
		}

		public GetMailboxEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetMailboxEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			int mailboxEntityId)
			: base(soCredentials, timeZone)
		{
			MailboxEntityId = mailboxEntityId;
		}
	}

	[MessageContract(WrapperName = "GetParsedTemplate",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetParsedTemplateRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The four ids are sent in Order 0 to 3, the same order as the constructor parameters.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int ReplyTemplateId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int LanguageId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public int PersonId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 3)]
		public int TicketId;

		public GetParsedTemplateRequest()
		{
		}

		public GetParsedTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// All four parameters are int, so arguments passed in the wrong order still compile; for
		/// example (c, tz, 5, 1, 0, 0) sets ReplyTemplateId 5, LanguageId 1, PersonId 0 and
		/// TicketId 0.
		/// </summary>
		public GetParsedTemplateRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			int replyTemplateId, int languageId, int personId, int ticketId)
			: base(soCredentials, timeZone)
		{
			ReplyTemplateId = replyTemplateId;
			LanguageId = languageId;
			PersonId = personId;
			TicketId = ticketId;
		}
	}

	[MessageContract(WrapperName = "GetSmsConfig",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetSmsConfigRequest : SoWcfAuthenticatedRequest
	{
		public GetSmsConfigRequest()
		{
		}

		public GetSmsConfigRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "TestSmtpServer",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class TestSmtpServerRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// SmtpUri, From and UseStoredPassword go out in Order 0, 1 and 2.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string SmtpUri;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string From;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
		public bool UseStoredPassword;

		public TestSmtpServerRequest()
		{
		}

		public TestSmtpServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// smtpUri and from are both strings, so swapping them still compiles; the field each one
		/// lands in is fixed only by its position in the call.
		/// </summary>
		public TestSmtpServerRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string smtpUri, string from, bool useStoredPassword)
			: base(soCredentials, timeZone)
		{
			SmtpUri = smtpUri;
			From = from;
			UseStoredPassword = useStoredPassword;
		}
	}

	[MessageContract(WrapperName = "GetStatistics",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetStatisticsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// A single body element holding an array of StatusScreenPanelType values; no check is made
		/// on its length.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public StatusScreenPanelType[] Functions;

		public GetStatisticsRequest()
		{
		}

		public GetStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public GetStatisticsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			StatusScreenPanelType[] functions)
			: base(soCredentials, timeZone)
		{
			Functions = functions;
		}
	}

	[MessageContract(WrapperName = "GetSystemTemplateSettings",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class GetSystemTemplateSettingsRequest : SoWcfAuthenticatedRequest
	{
		public GetSystemTemplateSettingsRequest()
		{
		}

		public GetSystemTemplateSettingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "SaveSystemTemplateSettings",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class SaveSystemTemplateSettingsRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The member shares its name with its type, which is why the three-argument constructor
		/// writes this.SystemTemplateSettings.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public SystemTemplateSettings SystemTemplateSettings;

		public SaveSystemTemplateSettingsRequest()
		{
		}

		public SaveSystemTemplateSettingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public SaveSystemTemplateSettingsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			SystemTemplateSettings systemTemplateSettings)
			: base(soCredentials, timeZone)
		{
			this.SystemTemplateSettings = systemTemplateSettings;
		}
	}

	[MessageContract(WrapperName = "CreateTicketFromMailData",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class CreateTicketFromMailDataRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// MailboxId at Order 0 comes before Data at Order 1; with the header-only constructor they
		/// stay 0 and null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int MailboxId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string Data;

		public CreateTicketFromMailDataRequest()
		{
		}

		public CreateTicketFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// mailboxId goes to MailboxId and data to Data, with no checks on either.
		/// </summary>
		public CreateTicketFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			int mailboxId, string data)
			: base(soCredentials, timeZone)
		{
			MailboxId = mailboxId;
			Data = data;
		}
	}

	[MessageContract(WrapperName = "AddMessageFromMailData",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class AddMessageFromMailDataRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Same layout as the previous request, except that the first element is TicketId: an int
		/// at Order 0 followed by the string Data at Order 1.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public int TicketId;

		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public string Data;

		public AddMessageFromMailDataRequest()
		{
		}

		public AddMessageFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		public AddMessageFromMailDataRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			int ticketId, string data)
			: base(soCredentials, timeZone)
		{
			TicketId = ticketId;
			Data = data;
		}
	}

	[MessageContract(WrapperName = "FindTicketsByTitleOrId",
		WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88",
		IsWrapped = true)]
	public class FindTicketsByTitleOrIdRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// TitleOrId is one string field; nothing here splits or parses it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
		public string TitleOrId;

		/// <summary>
		/// MaxRows follows TitleOrId at Order 1 and is sent as given, including 0 or a negative
		/// number, because nothing here checks it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
		public int MaxRows;

		public FindTicketsByTitleOrIdRequest()
		{
		}

		public FindTicketsByTitleOrIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
			: base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// titleOrId and maxRows have different types, so the compiler rejects them if they are
		/// passed in swapped order.
		/// </summary>
		public FindTicketsByTitleOrIdRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone,
			string titleOrId,
			int maxRows)
			: base(soCredentials, timeZone)
		{
			TitleOrId = titleOrId;
			MaxRows = maxRows;
		}
	}
	#endregion
}
