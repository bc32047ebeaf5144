/*
 * Defines the WCF request messages for a set of list and lookup operations on tasks, ticket
 * priorities, web panels, external app entities and document templates. Every class is an
 * IsWrapped message contract: its body members are sent inside one element named by WrapperName,
 * and each member and the wrapper use the same shared namespace. Each class derives from
 * SoWcfAuthenticatedRequest and passes the credentials and time zone headers to the base
 * constructor, so only body fields are declared here. Most classes offer three constructors: an
 * empty one, one taking only the headers, and one taking the headers plus every body field.
 */
using System.ServiceModel;

using System.Xml.Serialization;

using ZenreTix.Services84;
using ZenreTix.Services84.Wcf;


namespace ZenreTix.Services84.Wcf.WcfListService
{
	#region GetDocumentTemplateTask
	/// <summary>
	/// The wrapper element is named by WrapperName. The WrapperNamespace and each MessageBodyMember
	/// Namespace together form the XML the other side reads, so renaming either one changes the
	/// wire format even though the C# class name is untouched.
	/// </summary>
	[MessageContract(WrapperName = "GetDocumentTemplateTask", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDocumentTemplateTaskRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 makes this the first and only child of the wrapper element. Because it is an
		/// int, a request built with a constructor that does not set it carries 0 instead of being
		/// left out.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DocumentTemplateId;
	
		/// <summary>
		/// Chains to the base constructor with no arguments and sets no headers or body values, so
		/// all fields keep their defaults. For example, DocumentTemplateId is 0 until it is
		/// assigned.
		/// </summary>
		public GetDocumentTemplateTaskRequest() :
				base()
		{
		}

		/// <summary>
		/// Sets only the headers. DocumentTemplateId stays 0, so the caller must assign it before
		/// sending.
		/// </summary>
		public GetDocumentTemplateTaskRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// The base constructor runs first with the headers, then the body field is set from the
		/// argument.
		/// </summary>
		public GetDocumentTemplateTaskRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    int documentTemplateId
			) :
				base(soCredentials, timeZone)
		{
		    this.DocumentTemplateId = documentTemplateId;
		}
	}
	#endregion
	
	#region GetTaskList
	/// <summary>
	/// Asks for several tasks in one message, with the ids carried as a single array member.
	/// </summary>
	[MessageContract(WrapperName = "GetTaskList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetTaskListRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// An int array is a reference type, so it defaults to null when no constructor sets it. A
		/// null array and an empty array are separate values here, and this class passes on
		/// whichever one it was given.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int[] TaskIds;
	
		public GetTaskListRequest() :
				base()
		{
		}

		public GetTaskListRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		public GetTaskListRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    int[] taskIds
			) :
				base(soCredentials, timeZone)
		{
		    // The array reference is stored, not a copy. Changes the caller makes to the same
		    // array before the message is serialized appear in the request.
		    this.TaskIds = taskIds;
		}
	}
	#endregion
	
	#region GetTasks
	/// <summary>
	/// Has no body members, so the wrapper element is empty. The request carries only what the base
	/// class holds from the two headers.
	/// </summary>
	[MessageContract(WrapperName = "GetTasks", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetTasksRequest : SoWcfAuthenticatedRequest
	{
	
		public GetTasksRequest() :
				base()
		{
		}

		public GetTasksRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}
	}
	#endregion
	
	#region GetDocumentTemplatesTasks
	/// <summary>
	/// Like GetTasks, this message has no body fields. Only the wrapper name tells it apart on the
	/// wire.
	/// </summary>
	[MessageContract(WrapperName = "GetDocumentTemplatesTasks", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDocumentTemplatesTasksRequest : SoWcfAuthenticatedRequest
	{
	
		public GetDocumentTemplatesTasksRequest() :
				base()
		{
		}

		public GetDocumentTemplatesTasksRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}
	}
	#endregion
	
	#region GetAllTasks
	/// <summary>
	/// The single body member is a bool, so it is sent as false unless the caller sets it through
	/// the three-argument constructor or assigns it directly.
	/// </summary>
	[MessageContract(WrapperName = "GetAllTasks", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetAllTasksRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public bool IncludeDeleted;
	
		public GetAllTasksRequest() :
				base()
		{
		}

		public GetAllTasksRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		public GetAllTasksRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    bool includeDeleted
			) :
				base(soCredentials, timeZone)
		{
		    this.IncludeDeleted = includeDeleted;
		}
	}
	#endregion
	
	#region GetTicketPriority
	[MessageContract(WrapperName = "GetTicketPriority", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetTicketPriorityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// An int id at Order 0. A message built with the headers-only constructor sends 0 here.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int TicketPriorityId;
	
		public GetTicketPriorityRequest() :
				base()
		{
		}

		public GetTicketPriorityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		public GetTicketPriorityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    int ticketPriorityId
			) :
				base(soCredentials, timeZone)
		{
		    this.TicketPriorityId = ticketPriorityId;
		}
	}
	#endregion
	
	#region GetTicketPriorityList
	[MessageContract(WrapperName = "GetTicketPriorityList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetTicketPriorityListRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Same array rules as TaskIds: null by default, and the stored reference is shared with
		/// the caller.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int[] TicketPriorityIds;
	
		public GetTicketPriorityListRequest() :
				base()
		{
		}

		public GetTicketPriorityListRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		public GetTicketPriorityListRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    int[] ticketPriorityIds
			) :
				base(soCredentials, timeZone)
		{
		    // Keeps the caller's array reference without copying its elements.
		    this.TicketPriorityIds = ticketPriorityIds;
		}
	}
	#endregion
	
	#region GetTicketPriorities
	/// <summary>
	/// No body members. The headers passed to the base class are the whole of the request.
	/// </summary>
	[MessageContract(WrapperName = "GetTicketPriorities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetTicketPrioritiesRequest : SoWcfAuthenticatedRequest
	{
	
		public GetTicketPrioritiesRequest() :
				base()
		{
		}

		public GetTicketPrioritiesRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}
	}
	#endregion
		#region GetWebPanelEntity
	[MessageContract(WrapperName = "GetWebPanelEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetWebPanelEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// An int id at Order 0. It defaults to 0 when it is not supplied.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int WebPanelEntityId;
	
		public GetWebPanelEntityRequest() :
				base()
		{
		}

		public GetWebPanelEntityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		public GetWebPanelEntityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    int webPanelEntityId
			) :
				base(soCredentials, timeZone)
		{
		    this.WebPanelEntityId = webPanelEntityId;
		}
	}
	#endregion
	
	#region GenerateNavigationUrl
	/// <summary>
	/// The only message in this group whose body mixes a Navigation value with a string. Its two
	/// members are serialized in Order sequence.
	/// </summary>
	[MessageContract(WrapperName = "GenerateNavigationUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GenerateNavigationUrlRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 places VisibleIn before WindowName inside the wrapper. Swapping the Order values
		/// would change the element sequence the receiver expects.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public Navigation VisibleIn;
		/// <summary>
		/// The string defaults to null when this constructor path does not set it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public string WindowName;
	
		public GenerateNavigationUrlRequest() :
				base()
		{
		}

		public GenerateNavigationUrlRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}
	
		/// <summary>
		/// The parameters follow the same order as the Order values, VisibleIn first and then
		/// WindowName. Changing the parameter order would not change the wire order, because only
		/// Order decides that.
		/// </summary>
		public GenerateNavigationUrlRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    Navigation visibleIn
		,	string windowName
			) :
				base(soCredentials, timeZone)
		{
		    this.VisibleIn = visibleIn;
		    this.WindowName = windowName;
		}	
	}
	#endregion
	
	#region GetWebPanelList
	/// <summary>
	/// Carries no body fields, only the base headers.
	/// </summary>
	[MessageContract(WrapperName = "GetWebPanelList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetWebPanelListRequest : SoWcfAuthenticatedRequest
	{
	
		public GetWebPanelListRequest() :
				base()
		{
		}

		public GetWebPanelListRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}
	}
	#endregion
	
	#region DeleteWebPanel
	[MessageContract(WrapperName = "DeleteWebPanel", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteWebPanelRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The id is a plain int named Id at Order 0. Like the other int fields, it is 0 if not
		/// set.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int Id;
	
		public DeleteWebPanelRequest() :
				base()
		{
		}

		public DeleteWebPanelRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		public DeleteWebPanelRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    int id
			) :
				base(soCredentials, timeZone)
		{
		    this.Id = id;
		}
	}
	#endregion
	
	#region GetAppWebPanels
	/// <summary>
	/// Has no body members. It differs from GetWebPanelList only by its wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetAppWebPanels", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetAppWebPanelsRequest : SoWcfAuthenticatedRequest
	{
	
		public GetAppWebPanelsRequest() :
				base()
		{
		}

		public GetAppWebPanelsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}
	}
	#endregion
	
	#region DeleteAppWebPanels
	/// <summary>
	/// Also has no body members, so only the headers and the wrapper name travel with it.
	/// </summary>
	[MessageContract(WrapperName = "DeleteAppWebPanels", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteAppWebPanelsRequest : SoWcfAuthenticatedRequest
	{
	
		public DeleteAppWebPanelsRequest() :
				base()
		{
		}

		public DeleteAppWebPanelsRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}
	}
	#endregion
	
	#region GetWebPanelByProgId
	[MessageContract(WrapperName = "GetWebPanelByProgId", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetWebPanelByProgIdRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// The lookup key here is a string instead of an int. It is null unless the caller sets it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public string ProgId;
	
		public GetWebPanelByProgIdRequest() :
				base()
		{
		}

		public GetWebPanelByProgIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		public GetWebPanelByProgIdRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    string progId
			) :
				base(soCredentials, timeZone)
		{
		    this.ProgId = progId;
		}
	}
	#endregion
	
	#region GetExtAppEntity
	[MessageContract(WrapperName = "GetExtAppEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetExtAppEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// An int id at Order 0. It is 0 when the headers-only constructor is used.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int ExtAppEntityId;
	
		public GetExtAppEntityRequest() :
				base()
		{
		}

		public GetExtAppEntityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		public GetExtAppEntityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    int extAppEntityId
			) :
				base(soCredentials, timeZone)
		{
		    this.ExtAppEntityId = extAppEntityId;
		}
	}
	#endregion
	
	#region GetDocumentTemplateEntity
	[MessageContract(WrapperName = "GetDocumentTemplateEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDocumentTemplateEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// An int id at Order 0. It is 0 when it is not supplied.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DocumentTemplateEntityId;
	
		public GetDocumentTemplateEntityRequest() :
				base()
		{
		}

		public GetDocumentTemplateEntityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		public GetDocumentTemplateEntityRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    int documentTemplateEntityId
			) :
				base(soCredentials, timeZone)
		{
		    this.DocumentTemplateEntityId = documentTemplateEntityId;
		}
	}
	#endregion
	
	#region SetDocumentTemplateStream
	/// <summary>
	/// The largest body in this file has four members at Orders 0 through 3. The entity comes
	/// first, then the raw bytes, then the language code, then the plugin id.
	/// </summary>
	[MessageContract(WrapperName = "SetDocumentTemplateStream", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SetDocumentTemplateStreamRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public DocumentTemplateEntity DocumentTemplateEntity;
		/// <summary>
		/// The content is carried as a byte array in the message body, so the whole array is
		/// serialized with the request. The array is held by reference until then.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public byte[] Stream;
		/// <summary>
		/// The string defaults to null. The int PluginId after it defaults to 0.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public string LanguageCode;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 3)]
		public int PluginId;
	
		public SetDocumentTemplateStreamRequest() :
				base()
		{
		}

		public SetDocumentTemplateStreamRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// The constructor arguments follow the same sequence as Order 0 to 3. Keeping them aligned
		/// makes it easy to match each argument to its field.
		/// </summary>
		public SetDocumentTemplateStreamRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    DocumentTemplateEntity documentTemplateEntity
		,	byte[] stream
		,	string languageCode
		,	int pluginId
			) :
				base(soCredentials, timeZone)
		{
		    this.DocumentTemplateEntity = documentTemplateEntity;
		    // Only the array reference is copied into the field, not its contents.
		    this.Stream = stream;
		    this.LanguageCode = languageCode;
		    this.PluginId = pluginId;
		}	
	}
	#endregion
	
	#region GetDocumentTemplateUsedInSalesStage
	[MessageContract(WrapperName = "GetDocumentTemplateUsedInSalesStage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDocumentTemplateUsedInSalesStageRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This message has the same body shape as GetDocumentTemplateTask: one int
		/// DocumentTemplateId at Order 0. Only the wrapper name differs.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DocumentTemplateId;
	
		public GetDocumentTemplateUsedInSalesStageRequest() :
				base()
		{
		}

		public GetDocumentTemplateUsedInSalesStageRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		public GetDocumentTemplateUsedInSalesStageRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    int documentTemplateId
			) :
				base(soCredentials, timeZone)
		{
		    this.DocumentTemplateId = documentTemplateId;
		}
	}
	#endregion
	
	#region GetDocumentTemplateUsedInProjectStage
	[MessageContract(WrapperName = "GetDocumentTemplateUsedInProjectStage", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDocumentTemplateUsedInProjectStageRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This is the same single int field as the sales-stage variant and it defaults to 0. The
		/// two messages are told apart only by WrapperName.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DocumentTemplateId;
	
		public GetDocumentTemplateUsedInProjectStageRequest() :
				base()
		{
		}

		public GetDocumentTemplateUsedInProjectStageRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}

		public GetDocumentTemplateUsedInProjectStageRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    int documentTemplateId
			) :
				base(soCredentials, timeZone)
		{
		    this.DocumentTemplateId = documentTemplateId;
		}
	}
	#endregion
	
	#region GetDocumentTemplateUrl
	[MessageContract(WrapperName = "GetDocumentTemplateUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetDocumentTemplateUrlRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// This is the first of three ordered members: an int id, then a bool, then a string. If no
		/// constructor sets them, the id is sent as 0, WritableUrl as false and LanguageCode as
		/// null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int DocumentTemplateId;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
		public bool WritableUrl;
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 2)]
		public string LanguageCode;
	
		public GetDocumentTemplateUrlRequest() :
				base()
		{
		}

		public GetDocumentTemplateUrlRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone) :
				base(soCredentials, timeZone)
		{
		}
	
		/// <summary>
		/// Sets all three body fields after the base constructor has taken the headers. The
		/// parameter order matches Order 0, 1 and 2.
		/// </summary>
		public GetDocumentTemplateUrlRequest(
			SoCredentialsHeader soCredentials,
			SoTimeZoneHeader timeZone,
		    int documentTemplateId
		,	bool writableUrl
		,	string languageCode
			) :
				base(soCredentials, timeZone)
		{
		    this.DocumentTemplateId = documentTemplateId;
		    this.WritableUrl = writableUrl;
		    this.LanguageCode = languageCode;
		}	
	}
	#endregion
	
}
