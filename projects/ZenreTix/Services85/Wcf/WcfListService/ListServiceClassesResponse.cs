/*
 * Defines the reply messages of a WCF list service, one class per operation result, each deriving
 * from SoWcfResponse and carrying at most one body member named Response. Every class is a wrapped
 * message contract: its body is written inside an element named by WrapperName in the shared
 * service namespace, so those names and that namespace make up the XML that clients bind to. A
 * service method builds a reply through the two-argument constructor, which passes the time zone
 * header to the base class and then stores the result as given, with no copy and no null check.
 * Single-item replies hold one object, list replies an array, and DeleteProjectStatusResponse
 * holds no body member.
 */
namespace ZenreTix.Services85.Wcf.WcfListService
{
	using System.Web.Services;
	using System.Xml.Serialization;
	using System.ServiceModel;

    /// <summary>
    /// IsWrapped = true puts the Response element inside a GetMrMrsResponse element, so renaming
    /// the wrapper or changing its namespace changes the XML that existing clients expect.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetMrMrsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetMrMrsResponse : SoWcfResponse
	{
		
		/// <summary>
		/// Order = 0 makes this the first body element; it is the only one here, so any member
		/// added beside it needs a higher Order for Response to stay first.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public MrMrs Response;
		
		/// <summary>
		/// The compiler chains this to SoWcfResponse's parameterless constructor, so Response stays
		/// null until it is set; this form lets the reply be created empty, for example before its
		/// members are filled from a message.
		/// </summary>
		public GetMrMrsResponse()
		{
		}
		
		/// <summary>
		/// The base constructor receives the header before the body runs, so the reply's base state
		/// is set before Response is stored.
		/// </summary>
		public GetMrMrsResponse(SoTimeZoneHeader timeZone, MrMrs response) : 
				base(timeZone)
		{
			// Stores the object as passed; a null argument gives a reply with no MrMrs value.
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Carries an MrMrs array under the GetMrMrsListResponse wrapper; nothing checks the argument,
	/// so an empty array and a null array are both accepted.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetMrMrsListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetMrMrsListResponse : SoWcfResponse
	{
		
		/// <summary>
		/// The array is written as the Response element with one child element per item, in array
		/// order.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public MrMrs[] Response;
		
		public GetMrMrsListResponse()
		{
		}
		
		public GetMrMrsListResponse(SoTimeZoneHeader timeZone, MrMrs[] response) : 
				base(timeZone)
		{
			// The array is stored by reference, so changing its items before the reply is
			// serialized changes what is sent.
			this.Response = response;
		}
	}

    /// <summary>
    /// Same shape as GetMrMrsListResponse; only the wrapper element name sets the two replies apart
    /// on the wire, so merging them would change the contract for one of the operations.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetMrMrsesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetMrMrsesResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public MrMrs[] Response;
		
		public GetMrMrsesResponse()
		{
		}
		
		public GetMrMrsesResponse(SoTimeZoneHeader timeZone, MrMrs[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

    /// <summary>
    /// Single-item Position reply, built the same way as GetMrMrsResponse.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPositionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetPositionResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public Position Response;
		
		public GetPositionResponse()
		{
		}
		
		public GetPositionResponse(SoTimeZoneHeader timeZone, Position response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Position array reply under the list wrapper name; its body matches GetPositionsResponse
	/// below.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetPositionListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetPositionListResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public Position[] Response;
		
		public GetPositionListResponse()
		{
		}
		
		public GetPositionListResponse(SoTimeZoneHeader timeZone, Position[] response) : 
				base(timeZone)
		{
			// The array reference is kept as passed, with no copy.
			this.Response = response;
		}
	}

    /// <summary>
    /// Differs from GetPositionListResponse only in WrapperName, which is the element name clients
    /// look for.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPositionsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetPositionsResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public Position[] Response;
		
		public GetPositionsResponse()
		{
		}
		
		public GetPositionsResponse(SoTimeZoneHeader timeZone, Position[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

    /// <summary>
    /// Single-item Priority reply; a null Priority is sent as a reply with an empty Response.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPriorityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetPriorityResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public Priority Response;
		
		public GetPriorityResponse()
		{
		}
		
		public GetPriorityResponse(SoTimeZoneHeader timeZone, Priority response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Priority array reply under the list wrapper; GetPrioritiesResponse carries the same array
	/// type under another name.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetPriorityListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetPriorityListResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public Priority[] Response;
		
		public GetPriorityListResponse()
		{
		}
		
		public GetPriorityListResponse(SoTimeZoneHeader timeZone, Priority[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

    /// <summary>
    /// Plural Priority reply, distinguished from GetPriorityListResponse only by its wrapper
    /// element name.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetPrioritiesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetPrioritiesResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public Priority[] Response;
		
		public GetPrioritiesResponse()
		{
		}
		
		public GetPrioritiesResponse(SoTimeZoneHeader timeZone, Priority[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

    /// <summary>
    /// Single-item ProductCategory reply.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetProductCategoryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProductCategoryResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProductCategory Response;
		
		public GetProductCategoryResponse()
		{
		}
		
		public GetProductCategoryResponse(SoTimeZoneHeader timeZone, ProductCategory response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Unlike MrMrs, Position and Priority, product categories have only this one array reply, so
	/// there is no list/plural pair to keep in step.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetProductCategoriesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProductCategoriesResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProductCategory[] Response;
		
		public GetProductCategoriesResponse()
		{
		}
		
		public GetProductCategoriesResponse(SoTimeZoneHeader timeZone, ProductCategory[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

    /// <summary>
    /// Single-item ProductFamily reply, same pattern as the others.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetProductFamilyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProductFamilyResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProductFamily Response;
		
		public GetProductFamilyResponse()
		{
		}
		
		public GetProductFamilyResponse(SoTimeZoneHeader timeZone, ProductFamily response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Only array reply for product families.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetProductFamiliesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProductFamiliesResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProductFamily[] Response;
		
		public GetProductFamiliesResponse()
		{
		}
		
		public GetProductFamiliesResponse(SoTimeZoneHeader timeZone, ProductFamily[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

    /// <summary>
    /// Single-item ProductType reply.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetProductTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProductTypeResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProductType Response;
		
		public GetProductTypeResponse()
		{
		}
		
		public GetProductTypeResponse(SoTimeZoneHeader timeZone, ProductType response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Only array reply for product types.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetProductTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProductTypesResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProductType[] Response;
		
		public GetProductTypesResponse()
		{
		}
		
		public GetProductTypesResponse(SoTimeZoneHeader timeZone, ProductType[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

    /// <summary>
    /// Single-item ProjectStatus reply.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetProjectStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProjectStatusResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProjectStatus Response;
		
		public GetProjectStatusResponse()
		{
		}
		
		public GetProjectStatusResponse(SoTimeZoneHeader timeZone, ProjectStatus response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Has no MessageBodyMember, so the wrapper element is written empty and the reply carries only
	/// what SoWcfResponse contributes; the delete returns no data.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "DeleteProjectStatusResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteProjectStatusResponse : SoWcfResponse
	{
		
		public DeleteProjectStatusResponse()
		{
		}
		
		/// <summary>
		/// Only forwards the time zone header, since there is no result to store.
		/// </summary>
		public DeleteProjectStatusResponse(SoTimeZoneHeader timeZone) : 
				base(timeZone)
		{
		}
	}
	
	/// <summary>
	/// ProjectStatus array reply under the list wrapper; GetProjectStatusesResponse has the same
	/// body type.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetProjectStatusListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProjectStatusListResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProjectStatus[] Response;
		
		public GetProjectStatusListResponse()
		{
		}
		
		public GetProjectStatusListResponse(SoTimeZoneHeader timeZone, ProjectStatus[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

    /// <summary>
    /// Plural ProjectStatus reply, told apart from the list reply only by WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetProjectStatusesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProjectStatusesResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProjectStatus[] Response;
		
		public GetProjectStatusesResponse()
		{
		}
		
		public GetProjectStatusesResponse(SoTimeZoneHeader timeZone, ProjectStatus[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}

    /// <summary>
    /// Single-item ProjectType reply.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetProjectTypeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProjectTypeResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProjectType Response;
		
		public GetProjectTypeResponse()
		{
		}
		
		public GetProjectTypeResponse(SoTimeZoneHeader timeZone, ProjectType response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Carries a ProjectTypeEntity rather than a ProjectType, so this reply's body type differs
	/// from GetProjectTypeResponse's even though both names begin with GetProjectType.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetProjectTypeEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProjectTypeEntityResponse : SoWcfResponse
	{
		
		/// <summary>
		/// Typed as ProjectTypeEntity; passing data from a ProjectType needs whatever conversion
		/// the caller provides, since none happens here.
		/// </summary>
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProjectTypeEntity Response;
		
		public GetProjectTypeEntityResponse()
		{
		}
		
		public GetProjectTypeEntityResponse(SoTimeZoneHeader timeZone, ProjectTypeEntity response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// ProjectType array reply under the list wrapper, with the same body as
	/// GetProjectTypesResponse.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetProjectTypeListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProjectTypeListResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProjectType[] Response;
		
		public GetProjectTypeListResponse()
		{
		}
		
		public GetProjectTypeListResponse(SoTimeZoneHeader timeZone, ProjectType[] response) : 
				base(timeZone)
		{
			this.Response = response;
		}
	}
	
	/// <summary>
	/// Plural ProjectType reply, differing from GetProjectTypeListResponse only in its wrapper
	/// element name.
	/// </summary>
	[System.ServiceModel.MessageContract(WrapperName = "GetProjectTypesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetProjectTypesResponse : SoWcfResponse
	{
		
		[System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ProjectType[] Response;
		
		public GetProjectTypesResponse()
		{
		}
		
		/// <summary>
		/// Like every two-argument constructor here, the header goes to the base class first and
		/// the array is stored afterwards.
		/// </summary>
		public GetProjectTypesResponse(SoTimeZoneHeader timeZone, ProjectType[] response) : 
				base(timeZone)
		{
			// The array is stored by reference as passed, so a null array gives an empty Response
			// element and later changes to the caller's array show in the reply.
			this.Response = response;
		}
	}
}
