/*
 * Defines the wrapped SOAP request messages for the operations named SaveX, CreateDefaultX,
 * DeleteResourceEntity, GetBusiness* and GetCategory*. Each class derives from
 * SoWcfAuthenticatedRequest and passes the credentials and time zone headers it receives on to
 * that base, so a caller builds a request from those two headers plus at most one body value. WCF
 * writes each class as a single element named by its WrapperName in the shared service namespace,
 * with the public field, where there is one, as its only child at Order 0. No state is shared
 * between the classes. No call order is needed beyond setting the fields before the message is
 * sent.
 */
using ZenreTix.Services84.Wcf.WcfListService;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfListService
{
	#pragma warning disable 108
	#pragma warning disable 1591

	/// <summary>
	/// IsWrapped = true makes WCF put every body member inside one element called
	/// SaveProjectTypeEntity. Changing WrapperName or WrapperNamespace changes the wire format, so
	/// the other side would no longer match it.
	/// </summary>
	[MessageContract(WrapperName = "SaveProjectTypeEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveProjectTypeEntityRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// This is the only body member of the message. Order = 0 puts it first inside the wrapper,
		/// and any member added later takes its place in the sequence by its own Order value.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.ProjectTypeEntity ProjectTypeEntity;
		
		/// <summary>
		/// Sets nothing, so ProjectTypeEntity stays null until it is assigned through the public
		/// field.
		/// </summary>
		public SaveProjectTypeEntityRequest()
		{
		}
		
		/// <summary>
		/// Hands only the two headers to the base constructor and leaves the body field null.
		/// </summary>
		public SaveProjectTypeEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// The full form: the headers go to the base first, then the entity is stored in the body
		/// field. A null argument is accepted without any check.
		/// </summary>
		public SaveProjectTypeEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ProjectTypeEntity projectTypeEntity) : 
				base(soCredentials, timeZone)
		{
			this.ProjectTypeEntity = projectTypeEntity;
		}
	}

	/// <summary>
	/// Has no body member, so the wrapper element goes out empty and the request carries only what
	/// the base class adds. The two constructors differ only in whether headers are supplied.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultResourceEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultResourceEntityRequest : SoWcfAuthenticatedRequest
	{
		
		public CreateDefaultResourceEntityRequest()
		{
		}
		
		public CreateDefaultResourceEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// Forms a pair with CreateDefaultResourceEntityRequest above: this message carries a
	/// ResourceEntity in its body, and that one carries nothing.
	/// </summary>
	[MessageContract(WrapperName = "SaveResourceEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveResourceEntityRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.ResourceEntity ResourceEntity;
		
		public SaveResourceEntityRequest()
		{
		}
		
		public SaveResourceEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SaveResourceEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ResourceEntity resourceEntity) : 
				base(soCredentials, timeZone)
		{
			this.ResourceEntity = resourceEntity;
		}
	}

	/// <summary>
	/// Unlike the Save messages, this one names its target by a plain int instead of carrying a
	/// whole entity.
	/// </summary>
	[MessageContract(WrapperName = "DeleteResourceEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class DeleteResourceEntityRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// Because this is a value type it can never be null. A message made with the two-argument
		/// constructor therefore sends 0 here rather than leaving the element out.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int ResourceEntityId;
		
		public DeleteResourceEntityRequest()
		{
		}
		
		public DeleteResourceEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// The given id is stored as is. Zero and negative values are not rejected in this class.
		/// </summary>
		public DeleteResourceEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int resourceEntityId) : 
				base(soCredentials, timeZone)
		{
			this.ResourceEntityId = resourceEntityId;
		}
	}

	/// <summary>
	/// Has an empty body like the other CreateDefault messages. Its wrapper name is the only thing
	/// that tells it apart from CreateDefaultSaleTypeEntity on the wire.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultSaleStageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultSaleStageEntityRequest : SoWcfAuthenticatedRequest
	{
		
		public CreateDefaultSaleStageEntityRequest()
		{
		}
		
		public CreateDefaultSaleStageEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// The body holds one SaleStageEntity under the SaveSaleStageEntity wrapper, in the same layout
	/// as the other Save messages.
	/// </summary>
	[MessageContract(WrapperName = "SaveSaleStageEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveSaleStageEntityRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.SaleStageEntity SaleStageEntity;
		
		public SaveSaleStageEntityRequest()
		{
		}
		
		public SaveSaleStageEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SaveSaleStageEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.SaleStageEntity saleStageEntity) : 
				base(soCredentials, timeZone)
		{
			this.SaleStageEntity = saleStageEntity;
		}
	}

	/// <summary>
	/// Has an empty body. The CreateDefault and Save classes come in pairs for each entity kind,
	/// and this class is the first of the SaleType pair.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultSaleTypeEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultSaleTypeEntityRequest : SoWcfAuthenticatedRequest
	{
		
		public CreateDefaultSaleTypeEntityRequest()
		{
		}
		
		public CreateDefaultSaleTypeEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// Carries one SaleTypeEntity at Order 0. The third constructor is the only one that fills it.
	/// </summary>
	[MessageContract(WrapperName = "SaveSaleTypeEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveSaleTypeEntityRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.SaleTypeEntity SaleTypeEntity;
		
		public SaveSaleTypeEntityRequest()
		{
		}
		
		public SaveSaleTypeEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SaveSaleTypeEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.SaleTypeEntity saleTypeEntity) : 
				base(soCredentials, timeZone)
		{
			this.SaleTypeEntity = saleTypeEntity;
		}
	}

	/// <summary>
	/// Has no body member, so a caller needs only the two headers to build a complete request.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultWebPanelEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultWebPanelEntityRequest : SoWcfAuthenticatedRequest
	{
		
		public CreateDefaultWebPanelEntityRequest()
		{
		}
		
		public CreateDefaultWebPanelEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// Carries a WebPanelEntity. If the two-argument constructor is used, the field must be set
	/// afterwards or it is sent as null.
	/// </summary>
	[MessageContract(WrapperName = "SaveWebPanelEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveWebPanelEntityRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.WebPanelEntity WebPanelEntity;
		
		public SaveWebPanelEntityRequest()
		{
		}
		
		public SaveWebPanelEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SaveWebPanelEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.WebPanelEntity webPanelEntity) : 
				base(soCredentials, timeZone)
		{
			this.WebPanelEntity = webPanelEntity;
		}
	}

	/// <summary>
	/// Like the other CreateDefault messages, this one carries nothing but the wrapper element and
	/// what the base class adds.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultExtAppEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultExtAppEntityRequest : SoWcfAuthenticatedRequest
	{
		
		public CreateDefaultExtAppEntityRequest()
		{
		}
		
		public CreateDefaultExtAppEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// Carries one ExtAppEntity in the body. The field element's namespace matches the wrapper
	/// namespace set in the attribute above.
	/// </summary>
	[MessageContract(WrapperName = "SaveExtAppEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveExtAppEntityRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.ExtAppEntity ExtAppEntity;
		
		public SaveExtAppEntityRequest()
		{
		}
		
		public SaveExtAppEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SaveExtAppEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.ExtAppEntity extAppEntity) : 
				base(soCredentials, timeZone)
		{
			this.ExtAppEntity = extAppEntity;
		}
	}

	/// <summary>
	/// Has an empty body; only WrapperName separates this request from the other parameterless
	/// ones.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultDocumentTemplateEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultDocumentTemplateEntityRequest : SoWcfAuthenticatedRequest
	{
		
		public CreateDefaultDocumentTemplateEntityRequest()
		{
		}
		
		public CreateDefaultDocumentTemplateEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// Carries a DocumentTemplateEntity at Order 0, which is assigned by the three-argument
	/// constructor.
	/// </summary>
	[MessageContract(WrapperName = "SaveDocumentTemplateEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveDocumentTemplateEntityRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.DocumentTemplateEntity DocumentTemplateEntity;
		
		public SaveDocumentTemplateEntityRequest()
		{
		}
		
		public SaveDocumentTemplateEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SaveDocumentTemplateEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.DocumentTemplateEntity documentTemplateEntity) : 
				base(soCredentials, timeZone)
		{
			this.DocumentTemplateEntity = documentTemplateEntity;
		}
	}

	/// <summary>
	/// Has an empty body; a caller supplies only the credentials and time zone headers.
	/// </summary>
	[MessageContract(WrapperName = "CreateDefaultRelationDefinitionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class CreateDefaultRelationDefinitionEntityRequest : SoWcfAuthenticatedRequest
	{
		
		public CreateDefaultRelationDefinitionEntityRequest()
		{
		}
		
		public CreateDefaultRelationDefinitionEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// Carries one RelationDefinitionEntity. It is the last of the Save messages in this file.
	/// </summary>
	[MessageContract(WrapperName = "SaveRelationDefinitionEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class SaveRelationDefinitionEntityRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public ZenreTix.Services84.RelationDefinitionEntity RelationDefinitionEntity;
		
		public SaveRelationDefinitionEntityRequest()
		{
		}
		
		public SaveRelationDefinitionEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public SaveRelationDefinitionEntityRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services84.RelationDefinitionEntity relationDefinitionEntity) : 
				base(soCredentials, timeZone)
		{
			this.RelationDefinitionEntity = relationDefinitionEntity;
		}
	}

	/// <summary>
	/// Looks up a single item. BusinessId is an int, so an id that is never set goes out as 0.
	/// </summary>
	[MessageContract(WrapperName = "GetBusiness", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetBusinessRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// Sent as the only child of the GetBusiness wrapper element.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int BusinessId;
		
		public GetBusinessRequest()
		{
		}
		
		public GetBusinessRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public GetBusinessRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int businessId) : 
				base(soCredentials, timeZone)
		{
			this.BusinessId = businessId;
		}
	}

	/// <summary>
	/// The batch form of GetBusiness: it carries an array of ids instead of a single one.
	/// </summary>
	[MessageContract(WrapperName = "GetBusinessList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetBusinessListRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// The array is stored as passed. Null, empty and duplicate ids are neither rejected nor
		/// removed here, so for example {3, 3, 7} goes out with all three entries.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int[] BusinessIds;
		
		public GetBusinessListRequest()
		{
		}
		
		public GetBusinessListRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		/// <summary>
		/// Keeps the caller's array reference, so changes the caller makes to that array before the
		/// message is serialized show up in what is sent.
		/// </summary>
		public GetBusinessListRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int[] businessIds) : 
				base(soCredentials, timeZone)
		{
			this.BusinessIds = businessIds;
		}
	}

	/// <summary>
	/// Has no body member at all, so unlike GetBusinessList it cannot limit the request to
	/// particular ids.
	/// </summary>
	[MessageContract(WrapperName = "GetBusinesses", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetBusinessesRequest : SoWcfAuthenticatedRequest
	{
		
		public GetBusinessesRequest()
		{
		}
		
		public GetBusinessesRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}

	/// <summary>
	/// The category counterpart of GetBusinessRequest, built the same way around a single int id
	/// that defaults to 0.
	/// </summary>
	[MessageContract(WrapperName = "GetCategory", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetCategoryRequest : SoWcfAuthenticatedRequest
	{
		
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int CategoryId;
		
		public GetCategoryRequest()
		{
		}
		
		public GetCategoryRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public GetCategoryRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int categoryId) : 
				base(soCredentials, timeZone)
		{
			this.CategoryId = categoryId;
		}
	}

	/// <summary>
	/// Carries several category ids in one array, following the same pattern as
	/// GetBusinessListRequest.
	/// </summary>
	[MessageContract(WrapperName = "GetCategoryList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetCategoryListRequest : SoWcfAuthenticatedRequest
	{
		
		/// <summary>
		/// May be null or empty, and nothing in this class checks for either case before the
		/// message is sent.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int[] CategoryIds;
		
		public GetCategoryListRequest()
		{
		}
		
		public GetCategoryListRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
		
		public GetCategoryListRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, int[] categoryIds) : 
				base(soCredentials, timeZone)
		{
			this.CategoryIds = categoryIds;
		}
	}

	/// <summary>
	/// Has no body member, so the request carries no filter; only the wrapper element and the base
	/// headers are sent.
	/// </summary>
	[MessageContract(WrapperName = "GetCategories", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
	public class GetCategoriesRequest : SoWcfAuthenticatedRequest
	{
		
		public GetCategoriesRequest()
		{
		}
		
		public GetCategoriesRequest(ZenreTix.Services84.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
				base(soCredentials, timeZone)
		{
		}
	}
}
