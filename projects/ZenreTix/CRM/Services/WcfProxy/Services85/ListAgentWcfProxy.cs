/*
 * Implements the list agent over WCF for the Services85 protocol by wrapping each IWcfListService
 * operation in the inherited generic Execute helper. Every method passes Execute two anonymous
 * delegates: the first fills the typed request message, and the second forwards that request to
 * the matching service operation and returns its response message. Entities cross the boundary
 * through per-type converter classes. ToServices85 shapes an argument for the wire, and
 * FromServices85 turns the response payload back into the CRM entity type. The class declares no
 * fields, so its methods share no state beyond what the SoWcfClient base holds.
 */
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Wcf;
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;
using System.IdentityModel.Selectors;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    [AgentRemote(typeof(IListAgent), ServiceAgentVersion.Services85)]
    public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent, IAgent
    {
		/// <summary>
		/// Gets a currency entity from the CreateDefaultCurrencyEntity operation. No input is sent,
		/// so the request-filling delegate is empty.
		/// </summary>
		public CurrencyEntity CreateDefaultCurrencyEntity()
		{
			// Execute yields the whole response message, and only its Response property reaches
			// the converter, which builds the CRM CurrencyEntity from the Services85 shape.
			return CurrencyEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultCurrencyEntityRequest, WcfListService.CreateDefaultCurrencyEntityResponse > ( delegate( WcfListService.CreateDefaultCurrencyEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultCurrencyEntityRequest request )
			{
				// The service delegate takes the channel as a parameter instead of capturing one,
				// so it works with whichever IWcfListService instance Execute hands it.
				return service.CreateDefaultCurrencyEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Returns the entity converted from the response, not the argument, so callers should use
		/// the return value rather than the object they passed in.
		/// </summary>
		public CurrencyEntity SaveCurrencyEntity(CurrencyEntity currencyEntity)
		{
			return CurrencyEntityConverter.FromServices85( Execute< WcfListService.SaveCurrencyEntityRequest, WcfListService.SaveCurrencyEntityResponse > ( delegate( WcfListService.SaveCurrencyEntityRequest request )
			{
				// The conversion sits inside the fill delegate, so it runs only when Execute
				// invokes that delegate. The lambda captures currencyEntity from the enclosing
				// method.
				request.CurrencyEntity = CurrencyEntityConverter.ToServices85(currencyEntity);
			}, 
			delegate( IWcfListService service, WcfListService.SaveCurrencyEntityRequest request )
			{
				return service.SaveCurrencyEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Follows the same empty-request pattern as the currency method, with
		/// AmountClassEntityConverter mapping the result.
		/// </summary>
		public AmountClassEntity CreateDefaultAmountClassEntity()
		{
			return AmountClassEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultAmountClassEntityRequest, WcfListService.CreateDefaultAmountClassEntityResponse > ( delegate( WcfListService.CreateDefaultAmountClassEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultAmountClassEntityRequest request )
			{
				return service.CreateDefaultAmountClassEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Sends the amount class entity and returns a new one converted from the service's
		/// response.
		/// </summary>
		public AmountClassEntity SaveAmountClassEntity(AmountClassEntity amountClassEntity)
		{
			return AmountClassEntityConverter.FromServices85( Execute< WcfListService.SaveAmountClassEntityRequest, WcfListService.SaveAmountClassEntityResponse > ( delegate( WcfListService.SaveAmountClassEntityRequest request )
			{
				// The argument is converted to its Services85 form before it is placed on the
				// request.
				request.AmountClassEntity = AmountClassEntityConverter.ToServices85(amountClassEntity);
			}, 
			delegate( IWcfListService service, WcfListService.SaveAmountClassEntityRequest request )
			{
				return service.SaveAmountClassEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Requests a heading entity with nothing set on the request and converts the response
		/// payload back.
		/// </summary>
		public HeadingEntity CreateDefaultHeadingEntity()
		{
			return HeadingEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultHeadingEntityRequest, WcfListService.CreateDefaultHeadingEntityResponse > ( delegate( WcfListService.CreateDefaultHeadingEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultHeadingEntityRequest request )
			{
				return service.CreateDefaultHeadingEntity(request);
			} ).Response);
		}

		/// <summary>
		/// A heading entity goes out in Services85 form, and the result comes back through
		/// HeadingEntityConverter.
		/// </summary>
		public HeadingEntity SaveHeadingEntity(HeadingEntity headingEntity)
		{
			return HeadingEntityConverter.FromServices85( Execute< WcfListService.SaveHeadingEntityRequest, WcfListService.SaveHeadingEntityResponse > ( delegate( WcfListService.SaveHeadingEntityRequest request )
			{
				request.HeadingEntity = HeadingEntityConverter.ToServices85(headingEntity);
			}, 
			delegate( IWcfListService service, WcfListService.SaveHeadingEntityRequest request )
			{
				return service.SaveHeadingEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Gets a list entity from the service without sending any input.
		/// </summary>
		public ListEntity CreateDefaultListEntity()
		{
			return ListEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultListEntityRequest, WcfListService.CreateDefaultListEntityResponse > ( delegate( WcfListService.CreateDefaultListEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultListEntityRequest request )
			{
				return service.CreateDefaultListEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Saves a list entity, with the same round trip through ListEntityConverter in both
		/// directions.
		/// </summary>
		public ListEntity SaveListEntity(ListEntity listEntity)
		{
			return ListEntityConverter.FromServices85( Execute< WcfListService.SaveListEntityRequest, WcfListService.SaveListEntityResponse > ( delegate( WcfListService.SaveListEntityRequest request )
			{
				request.ListEntity = ListEntityConverter.ToServices85(listEntity);
			}, 
			delegate( IWcfListService service, WcfListService.SaveListEntityRequest request )
			{
				return service.SaveListEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Deletes by id only. The DeleteListEntityResponse that Execute returns is discarded, so
		/// the method reports no result, and a failure reaches the caller only if Execute throws.
		/// </summary>
		public void DeleteListEntity(int listEntityId)
		{
			Execute< WcfListService.DeleteListEntityRequest, WcfListService.DeleteListEntityResponse > ( delegate( WcfListService.DeleteListEntityRequest request )
			{
				// The id is copied onto the request unchanged, and this method applies no check
				// for zero or negative values.
				request.ListEntityId = listEntityId;
			}, 
			delegate( IWcfListService service, WcfListService.DeleteListEntityRequest request )
			{
				return service.DeleteListEntity(request);
			} );
		}

		/// <summary>
		/// List items get only a default-creation call in this class, with no save or delete
		/// counterpart here.
		/// </summary>
		public ListItemEntity CreateDefaultListItemEntity()
		{
			return ListItemEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultListItemEntityRequest, WcfListService.CreateDefaultListItemEntityResponse > ( delegate( WcfListService.CreateDefaultListItemEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultListItemEntityRequest request )
			{
				return service.CreateDefaultListItemEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Project types follow the create-default pattern: an empty request, with the response
		/// converted by ProjectTypeEntityConverter.
		/// </summary>
		public ProjectTypeEntity CreateDefaultProjectTypeEntity()
		{
			return ProjectTypeEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultProjectTypeEntityRequest, WcfListService.CreateDefaultProjectTypeEntityResponse > ( delegate( WcfListService.CreateDefaultProjectTypeEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultProjectTypeEntityRequest request )
			{
				return service.CreateDefaultProjectTypeEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Saves a project type and returns the converted response rather than the argument.
		/// </summary>
		public ProjectTypeEntity SaveProjectTypeEntity(ProjectTypeEntity projectTypeEntity)
		{
			return ProjectTypeEntityConverter.FromServices85( Execute< WcfListService.SaveProjectTypeEntityRequest, WcfListService.SaveProjectTypeEntityResponse > ( delegate( WcfListService.SaveProjectTypeEntityRequest request )
			{
				request.ProjectTypeEntity = ProjectTypeEntityConverter.ToServices85(projectTypeEntity);
			}, 
			delegate( IWcfListService service, WcfListService.SaveProjectTypeEntityRequest request )
			{
				return service.SaveProjectTypeEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Gets a resource entity from the service without sending any input.
		/// </summary>
		public ResourceEntity CreateDefaultResourceEntity()
		{
			return ResourceEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultResourceEntityRequest, WcfListService.CreateDefaultResourceEntityResponse > ( delegate( WcfListService.CreateDefaultResourceEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultResourceEntityRequest request )
			{
				return service.CreateDefaultResourceEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Resource entities round-trip through ResourceEntityConverter on the way out and on the
		/// way back.
		/// </summary>
		public ResourceEntity SaveResourceEntity(ResourceEntity resourceEntity)
		{
			return ResourceEntityConverter.FromServices85( Execute< WcfListService.SaveResourceEntityRequest, WcfListService.SaveResourceEntityResponse > ( delegate( WcfListService.SaveResourceEntityRequest request )
			{
				request.ResourceEntity = ResourceEntityConverter.ToServices85(resourceEntity);
			}, 
			delegate( IWcfListService service, WcfListService.SaveResourceEntityRequest request )
			{
				return service.SaveResourceEntity(request);
			} ).Response);
		}

		/// <summary>
		/// As with list deletion, only the id is sent and the response message is thrown away.
		/// </summary>
		public void DeleteResourceEntity(int resourceEntityId)
		{
			Execute< WcfListService.DeleteResourceEntityRequest, WcfListService.DeleteResourceEntityResponse > ( delegate( WcfListService.DeleteResourceEntityRequest request )
			{
				// The captured resourceEntityId is written into the request inside the fill
				// delegate.
				request.ResourceEntityId = resourceEntityId;
			}, 
			delegate( IWcfListService service, WcfListService.DeleteResourceEntityRequest request )
			{
				return service.DeleteResourceEntity(request);
			} );
		}

		/// <summary>
		/// Gets a sale stage entity with an empty request.
		/// </summary>
		public SaleStageEntity CreateDefaultSaleStageEntity()
		{
			return SaleStageEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultSaleStageEntityRequest, WcfListService.CreateDefaultSaleStageEntityResponse > ( delegate( WcfListService.CreateDefaultSaleStageEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultSaleStageEntityRequest request )
			{
				return service.CreateDefaultSaleStageEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Sends the converted sale stage and returns the entity built from the response payload.
		/// </summary>
		public SaleStageEntity SaveSaleStageEntity(SaleStageEntity saleStageEntity)
		{
			return SaleStageEntityConverter.FromServices85( Execute< WcfListService.SaveSaleStageEntityRequest, WcfListService.SaveSaleStageEntityResponse > ( delegate( WcfListService.SaveSaleStageEntityRequest request )
			{
				request.SaleStageEntity = SaleStageEntityConverter.ToServices85(saleStageEntity);
			}, 
			delegate( IWcfListService service, WcfListService.SaveSaleStageEntityRequest request )
			{
				return service.SaveSaleStageEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Gets a sale type entity without any request data.
		/// </summary>
		public SaleTypeEntity CreateDefaultSaleTypeEntity()
		{
			return SaleTypeEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultSaleTypeEntityRequest, WcfListService.CreateDefaultSaleTypeEntityResponse > ( delegate( WcfListService.CreateDefaultSaleTypeEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultSaleTypeEntityRequest request )
			{
				return service.CreateDefaultSaleTypeEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Saves a sale type. ToServices85 prepares the argument, and FromServices85 maps what
		/// comes back.
		/// </summary>
		public SaleTypeEntity SaveSaleTypeEntity(SaleTypeEntity saleTypeEntity)
		{
			return SaleTypeEntityConverter.FromServices85( Execute< WcfListService.SaveSaleTypeEntityRequest, WcfListService.SaveSaleTypeEntityResponse > ( delegate( WcfListService.SaveSaleTypeEntityRequest request )
			{
				request.SaleTypeEntity = SaleTypeEntityConverter.ToServices85(saleTypeEntity);
			}, 
			delegate( IWcfListService service, WcfListService.SaveSaleTypeEntityRequest request )
			{
				return service.SaveSaleTypeEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Gets a web panel entity through the same empty-request call.
		/// </summary>
		public WebPanelEntity CreateDefaultWebPanelEntity()
		{
			return WebPanelEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultWebPanelEntityRequest, WcfListService.CreateDefaultWebPanelEntityResponse > ( delegate( WcfListService.CreateDefaultWebPanelEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultWebPanelEntityRequest request )
			{
				return service.CreateDefaultWebPanelEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Saves a web panel entity, returning the converted response instead of the original
		/// object.
		/// </summary>
		public WebPanelEntity SaveWebPanelEntity(WebPanelEntity webPanelEntity)
		{
			return WebPanelEntityConverter.FromServices85( Execute< WcfListService.SaveWebPanelEntityRequest, WcfListService.SaveWebPanelEntityResponse > ( delegate( WcfListService.SaveWebPanelEntityRequest request )
			{
				request.WebPanelEntity = WebPanelEntityConverter.ToServices85(webPanelEntity);
			}, 
			delegate( IWcfListService service, WcfListService.SaveWebPanelEntityRequest request )
			{
				return service.SaveWebPanelEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Gets an ExtAppEntity from the service without sending input.
		/// </summary>
		public ExtAppEntity CreateDefaultExtAppEntity()
		{
			return ExtAppEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultExtAppEntityRequest, WcfListService.CreateDefaultExtAppEntityResponse > ( delegate( WcfListService.CreateDefaultExtAppEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultExtAppEntityRequest request )
			{
				return service.CreateDefaultExtAppEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Saves an ExtAppEntity, converting it in both directions around the service call.
		/// </summary>
		public ExtAppEntity SaveExtAppEntity(ExtAppEntity extAppEntity)
		{
			return ExtAppEntityConverter.FromServices85( Execute< WcfListService.SaveExtAppEntityRequest, WcfListService.SaveExtAppEntityResponse > ( delegate( WcfListService.SaveExtAppEntityRequest request )
			{
				request.ExtAppEntity = ExtAppEntityConverter.ToServices85(extAppEntity);
			}, 
			delegate( IWcfListService service, WcfListService.SaveExtAppEntityRequest request )
			{
				return service.SaveExtAppEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Gets a document template entity with nothing set on the request.
		/// </summary>
		public DocumentTemplateEntity CreateDefaultDocumentTemplateEntity()
		{
			return DocumentTemplateEntityConverter.FromServices85( Execute< WcfListService.CreateDefaultDocumentTemplateEntityRequest, WcfListService.CreateDefaultDocumentTemplateEntityResponse > ( delegate( WcfListService.CreateDefaultDocumentTemplateEntityRequest request )
			{
			}, 
			delegate( IWcfListService service, WcfListService.CreateDefaultDocumentTemplateEntityRequest request )
			{
				return service.CreateDefaultDocumentTemplateEntity(request);
			} ).Response);
		}

		/// <summary>
		/// Saves a document template and returns the entity that DocumentTemplateEntityConverter
		/// builds from the response.
		/// </summary>
		public DocumentTemplateEntity SaveDocumentTemplateEntity(DocumentTemplateEntity documentTemplateEntity)
		{
			return DocumentTemplateEntityConverter.FromServices85( Execute< WcfListService.SaveDocumentTemplateEntityRequest, WcfListService.SaveDocumentTemplateEntityResponse > ( delegate( WcfListService.SaveDocumentTemplateEntityRequest request )
			{
				// The captured argument is converted only when the fill delegate runs, and then
				// assigned to the request's DocumentTemplateEntity property.
				request.DocumentTemplateEntity = DocumentTemplateEntityConverter.ToServices85(documentTemplateEntity);
			}, 
			delegate( IWcfListService service, WcfListService.SaveDocumentTemplateEntityRequest request )
			{
				// Returns the service's response message to Execute, whose Response property feeds
				// the converter in the outer call.
				return service.SaveDocumentTemplateEntity(request);
			} ).Response);
		}
    }
}
