/*
 * Defines the request message contracts for a WCF list service, one class per operation. Each
 * class takes credentials and time-zone headers through the shared authenticated base class. Each
 * carries at most one body value: a single id, an id array, an include-deleted flag, or nothing. A
 * caller usually builds a request with a header-taking constructor and supplies the operation's
 * value, and WCF serializes it as a wrapped body element named after the operation. The only logic
 * here is storing constructor arguments in public fields, so the wire format is fixed entirely by
 * the attributes.
 */
using System.ServiceModel;
using System.ServiceModel.Description;
using ZenreTix.Services87.Wcf;

namespace ZenreTix.Services87.Wcf.WcfListService
{
	/// <summary>
	/// With IsWrapped true, the body members are written inside an element named by WrapperName in
	/// WrapperNamespace. Changing either string changes the XML that existing clients and the
	/// service must agree on.
	/// </summary>
	[MessageContract(WrapperName = "GetReasonStalled", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetReasonStalledRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Order 0 places this value first inside the wrapper. If a caller never assigns it, the
		/// int default 0 is what gets sent.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ReasonStalledId;

		/// <summary>
		/// Builds a request with no headers passed to the base and ReasonStalledId at 0, so the
		/// caller must fill both in before use.
		/// </summary>
		public GetReasonStalledRequest()
		{
		}

		/// <summary>
		/// Passes the headers up to the base constructor but leaves the id at 0, for callers that
		/// assign ReasonStalledId afterwards.
		/// </summary>
		public GetReasonStalledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Header arguments go to the base constructor first, then the id is stored, so the base is
		/// fully initialized before the body value is set.
		/// </summary>
		public GetReasonStalledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int reasonStalledId) : base(soCredentials, timeZone)
		{
			this.ReasonStalledId = reasonStalledId;
		}
	}

	/// <summary>
	/// Has no MessageBodyMember, so the GetAllReasonStalled wrapper element is serialized empty.
	/// Everything the request carries comes from the base class.
	/// </summary>
	[MessageContract(WrapperName = "GetAllReasonStalled", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAllReasonStalledRequest : SoWcfAuthenticatedRequest
	{
		public GetAllReasonStalledRequest()
		{
		}

		public GetAllReasonStalledRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "GetReasonStalledList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetReasonStalledListRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Holds the caller's id array for a batch lookup. It stays null unless a constructor or
		/// caller sets it, and a null or empty array is passed through as given.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int[] ReasonStalledIds;

		public GetReasonStalledListRequest()
		{
		}

		public GetReasonStalledListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		/// <summary>
		/// Stores the array reference itself, not a copy, so edits the caller makes to that array
		/// before the message is serialized are included in what is sent.
		/// </summary>
		public GetReasonStalledListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] reasonStalledIds) : base(soCredentials, timeZone)
		{
			this.ReasonStalledIds = reasonStalledIds;
		}
	}

	/// <summary>
	/// Same single-id wrapped shape as GetReasonStalledRequest, under the GetResourceEntity wrapper
	/// name.
	/// </summary>
	[MessageContract(WrapperName = "GetResourceEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetResourceEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Defaults to 0 when the header-only or parameterless constructor is used.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int ResourceEntityId;

		public GetResourceEntityRequest()
		{
		}

		public GetResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetResourceEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int resourceEntityId) : base(soCredentials, timeZone)
		{
			this.ResourceEntityId = resourceEntityId;
		}
	}

	/// <summary>
	/// Wrapper name GetSaleStageEntity must match the operation's expected request element for the
	/// message to be routed and deserialized.
	/// </summary>
	[MessageContract(WrapperName = "GetSaleStageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSaleStageEntityRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Int id sent first in the wrapper; 0 when unset.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int SaleStageEntityId;

		public GetSaleStageEntityRequest()
		{
		}

		public GetSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetSaleStageEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleStageEntityId) : base(soCredentials, timeZone)
		{
			this.SaleStageEntityId = saleStageEntityId;
		}
	}

	/// <summary>
	/// GetSaleType and GetSaleTypeEntity have separate request classes with distinct wrapper names,
	/// so each operation's element name stays unique on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetSaleType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSaleTypeRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int SaleTypeId;

		public GetSaleTypeRequest()
		{
		}

		public GetSaleTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetSaleTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeId) : base(soCredentials, timeZone)
		{
			this.SaleTypeId = saleTypeId;
		}
	}

	/// <summary>
	/// Same shape as GetSaleTypeRequest, but the body field is named SaleTypeEntityId, so the
	/// serialized child element differs as well as the wrapper.
	/// </summary>
	[MessageContract(WrapperName = "GetSaleTypeEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSaleTypeEntityRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int SaleTypeEntityId;

		public GetSaleTypeEntityRequest()
		{
		}

		public GetSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetSaleTypeEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int saleTypeEntityId) : base(soCredentials, timeZone)
		{
			this.SaleTypeEntityId = saleTypeEntityId;
		}
	}

	/// <summary>
	/// Batch form for sale types: one int array body member instead of a single id.
	/// </summary>
	[MessageContract(WrapperName = "GetSaleTypeList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSaleTypeListRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int[] SaleTypeIds;

		public GetSaleTypeListRequest()
		{
		}

		public GetSaleTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetSaleTypeListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] saleTypeIds) : base(soCredentials, timeZone)
		{
			// Assigns the caller's array by reference; passing null leaves SaleTypeIds null.
			this.SaleTypeIds = saleTypeIds;
		}
	}

	/// <summary>
	/// Empty-body request under the GetAllSaleType wrapper. Only the base class headers distinguish
	/// one call from another.
	/// </summary>
	[MessageContract(WrapperName = "GetAllSaleType", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAllSaleTypeRequest : SoWcfAuthenticatedRequest
	{
		public GetAllSaleTypeRequest()
		{
		}

		public GetAllSaleTypeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// The one sale-type request that carries a flag rather than ids. It is wrapped as
	/// GetAllSaleTypeEntities.
	/// </summary>
	[MessageContract(WrapperName = "GetAllSaleTypeEntities", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAllSaleTypeEntitiesRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// A bool field defaults to false, so a request built without the three-argument
		/// constructor asks with IncludeDeleted false.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool IncludeDeleted;

		public GetAllSaleTypeEntitiesRequest()
		{
		}

		public GetAllSaleTypeEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetAllSaleTypeEntitiesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : base(soCredentials, timeZone)
		{
			this.IncludeDeleted = includeDeleted;
		}
	}

	/// <summary>
	/// Single-id request for selection categories, following the same three-constructor pattern as
	/// the other get-by-id contracts.
	/// </summary>
	[MessageContract(WrapperName = "GetSelectionCategory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSelectionCategoryRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int SelectionCategoryId;

		public GetSelectionCategoryRequest()
		{
		}

		public GetSelectionCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetSelectionCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int selectionCategoryId) : base(soCredentials, timeZone)
		{
			this.SelectionCategoryId = selectionCategoryId;
		}
	}

	/// <summary>
	/// No body member, so the serialized wrapper is empty.
	/// </summary>
	[MessageContract(WrapperName = "GetAllSelectionCategory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAllSelectionCategoryRequest : SoWcfAuthenticatedRequest
	{
		public GetAllSelectionCategoryRequest()
		{
		}

		public GetAllSelectionCategoryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}

	[MessageContract(WrapperName = "GetSelectionCategoryList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSelectionCategoryListRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Array of selection category ids, stored by reference through the three-argument
		/// constructor or left null.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int[] SelectionCategoryIds;

		public GetSelectionCategoryListRequest()
		{
		}

		public GetSelectionCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetSelectionCategoryListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] selectionCategoryIds) : base(soCredentials, timeZone)
		{
			this.SelectionCategoryIds = selectionCategoryIds;
		}
	}

	/// <summary>
	/// Single-id request for a source; SourceId is 0 unless set.
	/// </summary>
	[MessageContract(WrapperName = "GetSource", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSourceRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int SourceId;

		public GetSourceRequest()
		{
		}

		public GetSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetSourceRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int sourceId) : base(soCredentials, timeZone)
		{
			this.SourceId = sourceId;
		}
	}

	/// <summary>
	/// Batch variant of GetSourceRequest, carrying SourceIds as the only body member.
	/// </summary>
	[MessageContract(WrapperName = "GetSourceList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSourceListRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int[] SourceIds;

		public GetSourceListRequest()
		{
		}

		public GetSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetSourceListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] sourceIds) : base(soCredentials, timeZone)
		{
			this.SourceIds = sourceIds;
		}
	}

	/// <summary>
	/// GetSources takes no ids at all, unlike GetSourceList. Its wrapper carries no body content,
	/// only what the base class adds.
	/// </summary>
	[MessageContract(WrapperName = "GetSources", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSourcesRequest : SoWcfAuthenticatedRequest
	{
		public GetSourcesRequest()
		{
		}

		public GetSourcesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// Single-id request for a task, wrapped as GetTask.
	/// </summary>
	[MessageContract(WrapperName = "GetTask", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetTaskRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int TaskId;

		public GetTaskRequest()
		{
		}

		public GetTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int taskId) : base(soCredentials, timeZone)
		{
			this.TaskId = taskId;
		}
	}

	/// <summary>
	/// Keyed by DocumentTemplateId rather than a task id, so the child element inside the
	/// GetDocumentTemplateTask wrapper is named DocumentTemplateId.
	/// </summary>
	[MessageContract(WrapperName = "GetDocumentTemplateTask", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetDocumentTemplateTaskRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Int template id placed first in the wrapper; 0 when the caller does not supply it.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int DocumentTemplateId;

		public GetDocumentTemplateTaskRequest()
		{
		}

		public GetDocumentTemplateTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetDocumentTemplateTaskRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int documentTemplateId) : base(soCredentials, timeZone)
		{
			this.DocumentTemplateId = documentTemplateId;
		}
	}

	/// <summary>
	/// Batch task request: TaskIds is serialized as the single body member.
	/// </summary>
	[MessageContract(WrapperName = "GetTaskList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetTaskListRequest : SoWcfAuthenticatedRequest
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public int[] TaskIds;

		public GetTaskListRequest()
		{
		}

		public GetTaskListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetTaskListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] taskIds) : base(soCredentials, timeZone)
		{
			// Keeps the caller's array reference, so the same array instance is what gets
			// serialized.
			this.TaskIds = taskIds;
		}
	}

	/// <summary>
	/// Empty-body request under the GetTasks wrapper, distinct from GetAllTasks, which adds a flag.
	/// </summary>
	[MessageContract(WrapperName = "GetTasks", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetTasksRequest : SoWcfAuthenticatedRequest
	{
		public GetTasksRequest()
		{
		}

		public GetTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// Another empty-body request. Its wrapper name GetDocumentTemplatesTasks is the only thing
	/// setting it apart from GetTasksRequest on the wire.
	/// </summary>
	[MessageContract(WrapperName = "GetDocumentTemplatesTasks", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetDocumentTemplatesTasksRequest : SoWcfAuthenticatedRequest
	{
		public GetDocumentTemplatesTasksRequest()
		{
		}

		public GetDocumentTemplatesTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// Task counterpart of GetAllSaleTypeEntitiesRequest: the same bool-flag shape under the
	/// GetAllTasks wrapper.
	/// </summary>
	[MessageContract(WrapperName = "GetAllTasks", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetAllTasksRequest : SoWcfAuthenticatedRequest
	{
		/// <summary>
		/// Sent as false unless the three-argument constructor or the caller sets it to true.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public bool IncludeDeleted;

		public GetAllTasksRequest()
		{
		}

		public GetAllTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
		{
		}

		public GetAllTasksRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, bool includeDeleted) : base(soCredentials, timeZone)
		{
			// Copies the flag after the base constructor has taken the headers, completing the
			// request in one call.
			this.IncludeDeleted = includeDeleted;
		}
	}
}
