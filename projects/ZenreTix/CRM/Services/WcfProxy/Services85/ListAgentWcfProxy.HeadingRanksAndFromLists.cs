/*
 * Forwards list-agent calls about list items, headings and ranks to a WCF list service, making one
 * remote call per method. Each method hands Execute, from the SoWcfClient base, two lambdas: the
 * first copies the method's arguments onto a typed request object, and the second passes that
 * request to the matching IWcfListService operation. Methods that return entities read the
 * Response of Execute's result and turn it into CRM.Services types with the Services85 converters.
 * Methods that send entities convert them the other way before the request goes out. Most
 * operations come in pairs, one addressing the list by definition id and one by definition name.
 */
using System.ServiceModel;
using ZenreTix.Services85.Wcf;
using ZenreTix.Utilities;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using Services85Converters = ZenreTix.Services85.Converters;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
	public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, IListAgent
	{
		/// <summary>
		/// The listItemIds array is assigned to the request as the same object, not a copy, and a
		/// single enable flag is sent for the whole set of items under the one heading.
		/// </summary>
		public void SetListItemsForHeading(int udListDefinitionId, int headingId, int[] listItemIds, bool enable)
		{
			// The explicit request type on the first lambda's parameter is what ties this call to
			// the SetListItemsForHeading operation; the second lambda then receives that filled
			// request.
			Execute((WcfListService.SetListItemsForHeadingRequest request) =>
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.HeadingId = headingId;
				request.ListItemIds = listItemIds;
				request.Enable = enable;
			}, (service, request) =>
			{
				// The value Execute returns is discarded by this void method, so nothing in the
				// service's reply reaches the caller.
				return service.SetListItemsForHeading(request);
			});
		}


		/// <summary>
		/// Same request shape as SetListItemsForHeading, except that the list is named by its
		/// definition name instead of its numeric id.
		/// </summary>
		public void SetListItemsForHeadingFromListName(string udListDefinitionName, int headingId, int[] listItemIds, bool enable)
		{
			Execute((WcfListService.SetListItemsForHeadingFromListNameRequest request) =>
			{
				request.UdListDefinitionName = udListDefinitionName;
				request.HeadingId = headingId;
				request.ListItemIds = listItemIds;
				request.Enable = enable;
			}, (service, request) =>
			{
				return service.SetListItemsForHeadingFromListName(request);
			});
		}


		/// <summary>
		/// Mirror of SetListItemsForHeading: one list item and many headings, with one enable flag
		/// sent for every heading id in the array.
		/// </summary>
		public void SetHeadingsForListItem(int udListDefinitionId, int listItemId, int[] headingIds, bool enable)
		{
			Execute((WcfListService.SetHeadingsForListItemRequest request) =>
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.ListItemId = listItemId;
				request.HeadingIds = headingIds;
				request.Enable = enable;
			}, (service, request) =>
			{
				return service.SetHeadingsForListItem(request);
			});
		}

		/// <summary>
		/// Only the list definition id and the heading ids are sent, and no rank numbers travel
		/// with them. The order of headingIds as the caller gives it is therefore all the service
		/// receives about ranking.
		/// </summary>
		public void SetRankOnHeadings(int udListDefinitionId, int[] headingIds)
		{
			Execute((WcfListService.SetRankOnHeadingsRequest request) =>
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.HeadingIds = headingIds;
			}, (service, request) =>
			{
				return service.SetRankOnHeadings(request);
			});
		}

		/// <summary>
		/// Scoped by a sale type stage link id rather than a list definition. Like the other rank
		/// setters, it sends itemsIds unchanged and returns nothing.
		/// </summary>
		public void SetRankOnSaleActivity(int saleTypeStageLinkId, int[] itemsIds)
		{
				Execute((WcfListService.SetRankOnSaleActivityRequest request) =>
				{
					request.SaleTypeStageLinkId = saleTypeStageLinkId;
					request.ItemsIds = itemsIds;
				},(service,request)=>{
					return service.SetRankOnSaleActivity(request);
				});
		}

		/// <summary>
		/// Same shape as SetRankOnSaleActivity, sent to the sale document operation with the same
		/// link id.
		/// </summary>
		public void SetRankOnSaleDocument(int saleTypeStageLinkId, int[] itemsIds)
		{
				Execute((WcfListService.SetRankOnSaleDocumentRequest request) =>
				{
					request.SaleTypeStageLinkId = saleTypeStageLinkId;
					request.ItemsIds = itemsIds;
				},(service,request)=>{
					return service.SetRankOnSaleDocument(request);
				});
		}

		/// <summary>
		/// Project counterpart of the sale rank setters, keyed by a project type status link id
		/// instead.
		/// </summary>
		public void SetRankOnProjectActivity(int projectTypeStatusLinkId, int[] itemsIds)
		{
				Execute((WcfListService.SetRankOnProjectActivityRequest request) =>
				{
					request.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
					request.ItemsIds = itemsIds;
				},(service,request)=>{
					return service.SetRankOnProjectActivity(request);
				});
		}

		/// <summary>
		/// Same as SetRankOnProjectActivity but for the project document operation.
		/// </summary>
		public void SetRankOnProjectDocument(int projectTypeStatusLinkId, int[] itemsIds)
		{
				Execute((WcfListService.SetRankOnProjectDocumentRequest request) =>
				{
					request.ProjectTypeStatusLinkId = projectTypeStatusLinkId;
					request.ItemsIds = itemsIds;
				},(service,request)=>{
					return service.SetRankOnProjectDocument(request);
				});
		}

		/// <summary>
		/// includeDeleted is forwarded as given, and the proxy filters nothing itself. The whole
		/// Response array goes through the converter in one call.
		/// </summary>
		public CRM.Services.ListItemEntity[] GetAllFromListDefinition(int udListDefinitionId, bool includeDeleted)
		{
				return Services85Converters.ListItemEntityConverter.FromServices85(Execute((WcfListService.GetAllFromListDefinitionRequest request) =>
				{
					request.UdListDefinitionId = udListDefinitionId;
					request.IncludeDeleted = includeDeleted;
				},(service,request)=>{
					return service.GetAllFromListDefinition(request);
				}).Response);
		}

		/// <summary>
		/// Name-keyed twin of GetAllFromListDefinition, with the same conversion of the response.
		/// </summary>
		public CRM.Services.ListItemEntity[] GetAllFromListName(string udListDefinitionName, bool includeDeleted)
		{
				return Services85Converters.ListItemEntityConverter.FromServices85(Execute((WcfListService.GetAllFromListNameRequest request) =>
				{
					request.UdListDefinitionName = udListDefinitionName;
					request.IncludeDeleted = includeDeleted;
				},(service,request)=>{
					return service.GetAllFromListName(request);
				}).Response);
		}

		/// <summary>
		/// Items are converted to Services85 types before sending. The array returned is built from
		/// the service's response, not from the caller's items, so any values the service sets
		/// appear only in the result.
		/// </summary>
		public CRM.Services.ListItemEntity[] SaveAllFromListDefinition(int udListDefinitionId, CRM.Services.ListItemEntity[] items)
		{
				return Services85Converters.ListItemEntityConverter.FromServices85(Execute((WcfListService.SaveAllFromListDefinitionRequest request) =>
				{
					request.UdListDefinitionId = udListDefinitionId;
					request.Items = Services85Converters.ListItemEntityConverter.ToServices85(items);
				},(service,request)=>{
					return service.SaveAllFromListDefinition(request);
				}).Response);
		}

		/// <summary>
		/// Name-keyed twin of SaveAllFromListDefinition, with the same conversion in both
		/// directions.
		/// </summary>
		public CRM.Services.ListItemEntity[] SaveAllFromListName(string udListDefinitionName, CRM.Services.ListItemEntity[] items)
		{
				return Services85Converters.ListItemEntityConverter.FromServices85(Execute((WcfListService.SaveAllFromListNameRequest request) =>
				{
					request.UdListDefinitionName = udListDefinitionName;
					request.Items = Services85Converters.ListItemEntityConverter.ToServices85(items);
				},(service,request)=>{
					return service.SaveAllFromListName(request);
				}).Response);
		}

		/// <summary>
		/// Single-item form: the one entity is converted for the request, and the entity in the
		/// response is converted back and returned.
		/// </summary>
		public CRM.Services.ListItemEntity AddFromListDefinition(int udListDefinitionId, CRM.Services.ListItemEntity item)
		{
				return Services85Converters.ListItemEntityConverter.FromServices85(Execute((WcfListService.AddFromListDefinitionRequest request) =>
				{
					request.UdListDefinitionId = udListDefinitionId;
					request.Item = Services85Converters.ListItemEntityConverter.ToServices85(item);
				},(service,request)=>{
					return service.AddFromListDefinition(request);
				}).Response);
		}

		/// <summary>
		/// Same as AddFromListDefinition, with the list addressed by definition name.
		/// </summary>
		public CRM.Services.ListItemEntity AddFromListName(string udListDefinitionName, CRM.Services.ListItemEntity item)
		{
				return Services85Converters.ListItemEntityConverter.FromServices85(Execute((WcfListService.AddFromListNameRequest request) =>
				{
					request.UdListDefinitionName = udListDefinitionName;
					request.Item = Services85Converters.ListItemEntityConverter.ToServices85(item);
				},(service,request)=>{
					return service.AddFromListName(request);
				}).Response);
		}

		/// <summary>
		/// Sends only the list definition id. The reply is discarded, so the caller gets no count
		/// or list of removed items.
		/// </summary>
		public void DeleteAllFromListDefinition(int udListDefinitionId)
		{
				Execute((WcfListService.DeleteAllFromListDefinitionRequest request) =>
				{
					request.UdListDefinitionId = udListDefinitionId;
				},(service,request)=>{
					return service.DeleteAllFromListDefinition(request);
				});
		}

		/// <summary>
		/// Name-keyed twin of DeleteAllFromListDefinition.
		/// </summary>
		public void DeleteAllFromListName(string udListDefinitionName)
		{
				Execute((WcfListService.DeleteAllFromListNameRequest request) =>
				{
					request.UdListDefinitionName = udListDefinitionName;
				},(service,request)=>{
					return service.DeleteAllFromListName(request);
				});
		}


		/// <summary>
		/// The item id comes first and the list key second, the reverse of the argument order used
		/// by the list-wide methods above.
		/// </summary>
		public CRM.Services.ListItemEntity GetFromListDefinition(int id, int udListDefinitionId)
		{
				return Services85Converters.ListItemEntityConverter.FromServices85(Execute((WcfListService.GetFromListDefinitionRequest request) =>
				{
					request.Id = id;
					request.UdListDefinitionId = udListDefinitionId;
				},(service,request)=>{
					return service.GetFromListDefinition(request);
				}).Response);
		}

		/// <summary>
		/// Same as GetFromListDefinition, with the list given by definition name.
		/// </summary>
		public CRM.Services.ListItemEntity GetFromListName(int id, string udListDefinitionName)
		{
				return Services85Converters.ListItemEntityConverter.FromServices85(Execute((WcfListService.GetFromListNameRequest request) =>
				{
					request.Id = id;
					request.UdListDefinitionName = udListDefinitionName;
				},(service,request)=>{
					return service.GetFromListName(request);
				}).Response);
		}

		/// <summary>
		/// The id, list definition id and converted item are sent together, and the entity returned
		/// is the converted response, not the item passed in.
		/// </summary>
		public CRM.Services.ListItemEntity SaveFromListDefinition(int id, int udListDefinitionId, CRM.Services.ListItemEntity item)
		{
				return Services85Converters.ListItemEntityConverter.FromServices85(Execute((WcfListService.SaveFromListDefinitionRequest request) =>
				{
					request.Id = id;
					request.UdListDefinitionId = udListDefinitionId;
					request.Item = Services85Converters.ListItemEntityConverter.ToServices85(item);
				},(service,request)=>{
					return service.SaveFromListDefinition(request);
				}).Response);
		}

		/// <summary>
		/// Name-keyed twin of SaveFromListDefinition.
		/// </summary>
		public CRM.Services.ListItemEntity SaveFromListName(int id, string udListDefinitionName, CRM.Services.ListItemEntity item)
		{
				return Services85Converters.ListItemEntityConverter.FromServices85(Execute((WcfListService.SaveFromListNameRequest request) =>
				{
					request.Id = id;
					request.UdListDefinitionName = udListDefinitionName;
					request.Item = Services85Converters.ListItemEntityConverter.ToServices85(item);
				},(service,request)=>{
					return service.SaveFromListName(request);
				}).Response);
		}

		/// <summary>
		/// Removes one item by id within the given list. The reply is dropped like in the other
		/// void methods.
		/// </summary>
		public void DeleteFromListDefinition(int id, int udListDefinitionId)
		{
				Execute((WcfListService.DeleteFromListDefinitionRequest request) =>
				{
					request.Id = id;
					request.UdListDefinitionId = udListDefinitionId;
				},(service,request)=>{
					return service.DeleteFromListDefinition(request);
				});
		}

		/// <summary>
		/// Name-keyed twin of DeleteFromListDefinition.
		/// </summary>
		public void DeleteFromListName(int id, string udListDefinitionName)
		{
				Execute((WcfListService.DeleteFromListNameRequest request) =>
				{
					request.Id = id;
					request.UdListDefinitionName = udListDefinitionName;
				},(service,request)=>{
					return service.DeleteFromListName(request);
				});
		}

		/// <summary>
		/// Headings come back as a Services85 array and are turned into CRM.Services HeadingEntity
		/// objects by HeadingEntityConverter, not the list item converter.
		/// </summary>
		public CRM.Services.HeadingEntity[] GetHeadingsFromName(string name)
		{
				return Services85Converters.HeadingEntityConverter.FromServices85(Execute((WcfListService.GetHeadingsFromNameRequest request) =>
				{
					request.Name = name;
				},(service,request)=>{
					return service.GetHeadingsFromName(request);
				}).Response);
		}

		/// <summary>
		/// The single id is copied to request.Id and sent to the list-definition headings
		/// operation. The result is converted the same way as in GetHeadingsFromName.
		/// </summary>
		public CRM.Services.HeadingEntity[] GetHeadingsFromListDefinition(int id)
		{
				return Services85Converters.HeadingEntityConverter.FromServices85(Execute((WcfListService.GetHeadingsFromListDefinitionRequest request) =>
				{
					request.Id = id;
				},(service,request)=>{
					return service.GetHeadingsFromListDefinition(request);
				}).Response);
		}

		/// <summary>
		/// The headings are converted with HeadingEntityConverter before sending. The array
		/// returned is rebuilt from the service's response by the same converter.
		/// </summary>
		public CRM.Services.HeadingEntity[] SaveHeadingsFromName(string name, CRM.Services.HeadingEntity[] entities)
		{
				return Services85Converters.HeadingEntityConverter.FromServices85(Execute((WcfListService.SaveHeadingsFromNameRequest request) =>
				{
					request.Name = name;
					request.Entities = Services85Converters.HeadingEntityConverter.ToServices85(entities);
				},(service,request)=>{
					return service.SaveHeadingsFromName(request);
				}).Response);
		}
	}
}
