/*
 * Serves the list, heading and localized-text part of the IListAgent contract by relaying each
 * call to a WCF list service. Each method gives Execute two delegates: one copies the method's
 * arguments into a typed request, converting client entities with a ToServices84 converter where
 * needed, and the other passes that request to the matching IWcfListService operation. Methods
 * that return data hand the Response member of Execute's result to a FromServices84 converter, so
 * callers get ListItemEntity, HeadingEntity or LocalizedText objects rather than Services84 types.
 * Delete methods ignore what Execute returns. Most operations come in pairs that pick the target
 * list either by numeric definition id or by name.
 */
using ZenreTix;
using ZenreTix.CRM.Services;
using ZenreTix.Services84.Converters;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	public partial class ListAgentWcfProxy : SoWcfClient<IWcfListService>, ZenreTix.CRM.Services.IListAgent
	{
  	#region References (C#)

		 

		/// <summary>
		/// Fetches the items of the list named udListDefinitionName. includeDeleted is passed
		/// through unchanged, so the service decides which items it returns.
		/// </summary>
		public ListItemEntity[] GetAllFromListName( string udListDefinitionName, bool includeDeleted )
		{
			// The first delegate fills the request and the second forwards it to the service. The
			// converter then turns the response's Services84 items back into client ListItemEntity
			// objects.
			return ListItemEntityConverter.FromServices84( Execute<WcfListService.GetAllFromListNameRequest, WcfListService.GetAllFromListNameResponse>( delegate( WcfListService.GetAllFromListNameRequest request )
			{
				request.UdListDefinitionName = udListDefinitionName;
				request.IncludeDeleted = includeDeleted;
			}, delegate( IWcfListService service, WcfListService.GetAllFromListNameRequest request )
			{
				return service.GetAllFromListName( request );
			} ).Response );
		}
		/// <summary>
		/// Sends a whole item array for the list with id udListDefinitionId. The returned array is
		/// built from the service response, not from the items argument.
		/// </summary>
		public ListItemEntity[] SaveAllFromListDefinition( int udListDefinitionId, ListItemEntity[] items )
		{
			return ListItemEntityConverter.FromServices84( Execute<WcfListService.SaveAllFromListDefinitionRequest, WcfListService.SaveAllFromListDefinitionResponse>( delegate( WcfListService.SaveAllFromListDefinitionRequest request )
			{
				request.UdListDefinitionId = udListDefinitionId;
				// The request carries only Services84 items, never the client-side entities, so
				// every item passes through the converter before sending.
				request.Items = ListItemEntityConverter.ToServices84( items );
			}, delegate( IWcfListService service, WcfListService.SaveAllFromListDefinitionRequest request )
			{
				return service.SaveAllFromListDefinition( request );
			} ).Response );
		}
		/// <summary>
		/// Works like SaveAllFromListDefinition, but the list is chosen by its definition name
		/// instead of its id.
		/// </summary>
		public ListItemEntity[] SaveAllFromListName( string udListDefinitionName, ListItemEntity[] items )
		{
			return ListItemEntityConverter.FromServices84( Execute<WcfListService.SaveAllFromListNameRequest, WcfListService.SaveAllFromListNameResponse>( delegate( WcfListService.SaveAllFromListNameRequest request )
			{
				request.UdListDefinitionName = udListDefinitionName;
				request.Items = ListItemEntityConverter.ToServices84( items );
			}, delegate( IWcfListService service, WcfListService.SaveAllFromListNameRequest request )
			{
				return service.SaveAllFromListName( request );
			} ).Response );
		}
		/// <summary>
		/// Adds one converted item to the list with id udListDefinitionId. It returns the item from
		/// the response, converted back to a ListItemEntity.
		/// </summary>
		public ListItemEntity AddFromListDefinition( int udListDefinitionId, ListItemEntity item )
		{
			return ListItemEntityConverter.FromServices84( Execute<WcfListService.AddFromListDefinitionRequest, WcfListService.AddFromListDefinitionResponse>( delegate( WcfListService.AddFromListDefinitionRequest request )
			{
				request.UdListDefinitionId = udListDefinitionId;
				request.Item = ListItemEntityConverter.ToServices84( item );
			}, delegate( IWcfListService service, WcfListService.AddFromListDefinitionRequest request )
			{
				return service.AddFromListDefinition( request );
			} ).Response );
		}
		/// <summary>
		/// Name-based twin of AddFromListDefinition: the request carries UdListDefinitionName in
		/// place of the numeric list id.
		/// </summary>
		public ListItemEntity AddFromListName( string udListDefinitionName, ListItemEntity item )
		{
			return ListItemEntityConverter.FromServices84( Execute<WcfListService.AddFromListNameRequest, WcfListService.AddFromListNameResponse>( delegate( WcfListService.AddFromListNameRequest request )
			{
				request.UdListDefinitionName = udListDefinitionName;
				request.Item = ListItemEntityConverter.ToServices84( item );
			}, delegate( IWcfListService service, WcfListService.AddFromListNameRequest request )
			{
				return service.AddFromListName( request );
			} ).Response );
		}
		/// <summary>
		/// Clears a list chosen by id. The method returns nothing.
		/// </summary>
		public void DeleteAllFromListDefinition( int udListDefinitionId )
		{
			// Unlike the reading and saving methods, this one never touches .Response, so nothing
			// from the delete response is converted or returned.
			Execute<WcfListService.DeleteAllFromListDefinitionRequest, WcfListService.DeleteAllFromListDefinitionResponse>( delegate( WcfListService.DeleteAllFromListDefinitionRequest request )
			{
				request.UdListDefinitionId = udListDefinitionId;
			}, delegate( IWcfListService service, WcfListService.DeleteAllFromListDefinitionRequest request )
			{
				return service.DeleteAllFromListDefinition( request );
			} );
		}
		/// <summary>
		/// Name-based twin of DeleteAllFromListDefinition, also discarding the service response.
		/// </summary>
		public void DeleteAllFromListName( string udListDefinitionName )
		{
			Execute<WcfListService.DeleteAllFromListNameRequest, WcfListService.DeleteAllFromListNameResponse>( delegate( WcfListService.DeleteAllFromListNameRequest request )
			{
				request.UdListDefinitionName = udListDefinitionName;
			}, delegate( IWcfListService service, WcfListService.DeleteAllFromListNameRequest request )
			{
				return service.DeleteAllFromListName( request );
			} );
		}
		/// <summary>
		/// Reads a single item. The request carries both the item id and the list definition id, so
		/// the same id can be looked up in different lists.
		/// </summary>
		public ListItemEntity GetFromListDefinition( int id, int udListDefinitionId )
		{
			return ListItemEntityConverter.FromServices84( Execute<WcfListService.GetFromListDefinitionRequest, WcfListService.GetFromListDefinitionResponse>( delegate( WcfListService.GetFromListDefinitionRequest request )
			{
				request.Id = id;
				request.UdListDefinitionId = udListDefinitionId;
			}, delegate( IWcfListService service, WcfListService.GetFromListDefinitionRequest request )
			{
				return service.GetFromListDefinition( request );
			} ).Response );
		}
		/// <summary>
		/// Same single-item read as GetFromListDefinition, with the list given by definition name.
		/// </summary>
		public ListItemEntity GetFromListName( int id, string udListDefinitionName )
		{
			return ListItemEntityConverter.FromServices84( Execute<WcfListService.GetFromListNameRequest, WcfListService.GetFromListNameResponse>( delegate( WcfListService.GetFromListNameRequest request )
			{
				request.Id = id;
				request.UdListDefinitionName = udListDefinitionName;
			}, delegate( IWcfListService service, WcfListService.GetFromListNameRequest request )
			{
				return service.GetFromListName( request );
			} ).Response );
		}
		/// <summary>
		/// Sends the item id, the list id and the converted item together in one request. It
		/// returns the item from the response rather than the item argument.
		/// </summary>
		public ListItemEntity SaveFromListDefinition( int id, int udListDefinitionId, ListItemEntity item )
		{
			return ListItemEntityConverter.FromServices84( Execute<WcfListService.SaveFromListDefinitionRequest, WcfListService.SaveFromListDefinitionResponse>( delegate( WcfListService.SaveFromListDefinitionRequest request )
			{
				request.Id = id;
				request.UdListDefinitionId = udListDefinitionId;
				request.Item = ListItemEntityConverter.ToServices84( item );
			}, delegate( IWcfListService service, WcfListService.SaveFromListDefinitionRequest request )
			{
				return service.SaveFromListDefinition( request );
			} ).Response );
		}
		/// <summary>
		/// Name-based twin of SaveFromListDefinition. The item still goes through
		/// ListItemEntityConverter in both directions.
		/// </summary>
		public ListItemEntity SaveFromListName( int id, string udListDefinitionName, ListItemEntity item )
		{
			return ListItemEntityConverter.FromServices84( Execute<WcfListService.SaveFromListNameRequest, WcfListService.SaveFromListNameResponse>( delegate( WcfListService.SaveFromListNameRequest request )
			{
				request.Id = id;
				request.UdListDefinitionName = udListDefinitionName;
				request.Item = ListItemEntityConverter.ToServices84( item );
			}, delegate( IWcfListService service, WcfListService.SaveFromListNameRequest request )
			{
				return service.SaveFromListName( request );
			} ).Response );
		}
		/// <summary>
		/// Deletes one item, identified by item id plus list id. Execute's result is ignored.
		/// </summary>
		public void DeleteFromListDefinition( int id, int udListDefinitionId )
		{
			Execute<WcfListService.DeleteFromListDefinitionRequest, WcfListService.DeleteFromListDefinitionResponse>( delegate( WcfListService.DeleteFromListDefinitionRequest request )
			{
				request.Id = id;
				request.UdListDefinitionId = udListDefinitionId;
			}, delegate( IWcfListService service, WcfListService.DeleteFromListDefinitionRequest request )
			{
				return service.DeleteFromListDefinition( request );
			} );
		}
		/// <summary>
		/// Name-based twin of DeleteFromListDefinition.
		/// </summary>
		public void DeleteFromListName( int id, string udListDefinitionName )
		{
			Execute<WcfListService.DeleteFromListNameRequest, WcfListService.DeleteFromListNameResponse>( delegate( WcfListService.DeleteFromListNameRequest request )
			{
				request.Id = id;
				request.UdListDefinitionName = udListDefinitionName;
			}, delegate( IWcfListService service, WcfListService.DeleteFromListNameRequest request )
			{
				return service.DeleteFromListName( request );
			} );
		}
		/// <summary>
		/// Heading calls follow the same pattern but use HeadingEntityConverter. This one passes
		/// name as the request's Name; GetHeadingsFromListDefinition is its id-based counterpart.
		/// </summary>
		public HeadingEntity[] GetHeadingsFromName( string name )
		{
			return HeadingEntityConverter.FromServices84( Execute<WcfListService.GetHeadingsFromNameRequest, WcfListService.GetHeadingsFromNameResponse>( delegate( WcfListService.GetHeadingsFromNameRequest request )
			{
				request.Name = name;
			}, delegate( IWcfListService service, WcfListService.GetHeadingsFromNameRequest request )
			{
				return service.GetHeadingsFromName( request );
			} ).Response );
		}
		/// <summary>
		/// Reads headings by id. The id travels in the request's Id field, not in a
		/// UdListDefinitionId field as the item calls use.
		/// </summary>
		public HeadingEntity[] GetHeadingsFromListDefinition( int id )
		{
			return HeadingEntityConverter.FromServices84( Execute<WcfListService.GetHeadingsFromListDefinitionRequest, WcfListService.GetHeadingsFromListDefinitionResponse>( delegate( WcfListService.GetHeadingsFromListDefinitionRequest request )
			{
				request.Id = id;
			}, delegate( IWcfListService service, WcfListService.GetHeadingsFromListDefinitionRequest request )
			{
				return service.GetHeadingsFromListDefinition( request );
			} ).Response );
		}
		/// <summary>
		/// Converts the whole heading array, sends it with the name, and returns the heading array
		/// from the response, converted back to HeadingEntity.
		/// </summary>
		public HeadingEntity[] SaveHeadingsFromName( string name, HeadingEntity[] entities )
		{
			return HeadingEntityConverter.FromServices84( Execute<WcfListService.SaveHeadingsFromNameRequest, WcfListService.SaveHeadingsFromNameResponse>( delegate( WcfListService.SaveHeadingsFromNameRequest request )
			{
				request.Name = name;
				// Entities must be in Services84 form before they are put into the request, so the
				// full array is converted here.
				request.Entities = HeadingEntityConverter.ToServices84( entities );
			}, delegate( IWcfListService service, WcfListService.SaveHeadingsFromNameRequest request )
			{
				return service.SaveHeadingsFromName( request );
			} ).Response );
		}
		/// <summary>
		/// Id-based twin of SaveHeadingsFromName. It also returns the response's headings, not the
		/// entities argument.
		/// </summary>
		public HeadingEntity[] SaveHeadingsFromListDefinition( int id, HeadingEntity[] entities )
		{
			return HeadingEntityConverter.FromServices84( Execute<WcfListService.SaveHeadingsFromListDefinitionRequest, WcfListService.SaveHeadingsFromListDefinitionResponse>( delegate( WcfListService.SaveHeadingsFromListDefinitionRequest request )
			{
				request.Id = id;
				request.Entities = HeadingEntityConverter.ToServices84( entities );
			}, delegate( IWcfListService service, WcfListService.SaveHeadingsFromListDefinitionRequest request )
			{
				return service.SaveHeadingsFromListDefinition( request );
			} ).Response );
		}
		/// <summary>
		/// Saves a single heading by name. Both the outgoing entity and the returned one go through
		/// HeadingEntityConverter.
		/// </summary>
		public HeadingEntity SaveHeadingFromName( string name, HeadingEntity entity )
		{
			return HeadingEntityConverter.FromServices84( Execute<WcfListService.SaveHeadingFromNameRequest, WcfListService.SaveHeadingFromNameResponse>( delegate( WcfListService.SaveHeadingFromNameRequest request )
			{
				request.Name = name;
				request.Entity = HeadingEntityConverter.ToServices84( entity );
			}, delegate( IWcfListService service, WcfListService.SaveHeadingFromNameRequest request )
			{
				return service.SaveHeadingFromName( request );
			} ).Response );
		}
		/// <summary>
		/// Id-based twin of SaveHeadingFromName.
		/// </summary>
		public HeadingEntity SaveHeadingFromListDefinition( int id, HeadingEntity entity )
		{
			return HeadingEntityConverter.FromServices84( Execute<WcfListService.SaveHeadingFromListDefinitionRequest, WcfListService.SaveHeadingFromListDefinitionResponse>( delegate( WcfListService.SaveHeadingFromListDefinitionRequest request )
			{
				request.Id = id;
				request.Entity = HeadingEntityConverter.ToServices84( entity );
			}, delegate( IWcfListService service, WcfListService.SaveHeadingFromListDefinitionRequest request )
			{
				return service.SaveHeadingFromListDefinition( request );
			} ).Response );
		}
		/// <summary>
		/// Removes the headings selected by name. Nothing is converted or returned.
		/// </summary>
		public void DeleteAllHeadingsFromName( string name )
		{
			Execute<WcfListService.DeleteAllHeadingsFromNameRequest, WcfListService.DeleteAllHeadingsFromNameResponse>( delegate( WcfListService.DeleteAllHeadingsFromNameRequest request )
			{
				request.Name = name;
			}, delegate( IWcfListService service, WcfListService.DeleteAllHeadingsFromNameRequest request )
			{
				return service.DeleteAllHeadingsFromName( request );
			} );
		}
		/// <summary>
		/// Id-based twin of DeleteAllHeadingsFromName.
		/// </summary>
		public void DeleteAllHeadingsFromListDefinition( int id )
		{
			Execute<WcfListService.DeleteAllHeadingsFromListDefinitionRequest, WcfListService.DeleteAllHeadingsFromListDefinitionResponse>( delegate( WcfListService.DeleteAllHeadingsFromListDefinitionRequest request )
			{
				request.Id = id;
			}, delegate( IWcfListService service, WcfListService.DeleteAllHeadingsFromListDefinitionRequest request )
			{
				return service.DeleteAllHeadingsFromListDefinition( request );
			} );
		}
		/// <summary>
		/// Reads one localized text by its id. LocalizedTextConverter maps the response to the
		/// client LocalizedText type.
		/// </summary>
		public LocalizedText GetLocalizedText( int localizedTextId )
		{
			return LocalizedTextConverter.FromServices84( Execute<WcfListService.GetLocalizedTextRequest, WcfListService.GetLocalizedTextResponse>( delegate( WcfListService.GetLocalizedTextRequest request )
			{
				request.LocalizedTextId = localizedTextId;
			}, delegate( IWcfListService service, WcfListService.GetLocalizedTextRequest request )
			{
				return service.GetLocalizedText( request );
			} ).Response );
		}
		/// <summary>
		/// Picks a text by type, resource id and language id together rather than by its own id.
		/// </summary>
		public LocalizedText GetLocalizedTextByType( ZenreTix.Data.LocalizedTextType textType, int resourceId, int languageId )
		{
			return LocalizedTextConverter.FromServices84( Execute<WcfListService.GetLocalizedTextByTypeRequest, WcfListService.GetLocalizedTextByTypeResponse>( delegate( WcfListService.GetLocalizedTextByTypeRequest request )
			{
				// The client LocalizedTextType value is mapped to the Services84 enum by its
				// converter. resourceId and languageId are plain ints and are copied unchanged.
				request.TextType = LocalizedTextTypeConverter.ToServices84( textType );
				request.ResourceId = resourceId;
				request.LanguageId = languageId;
			}, delegate( IWcfListService service, WcfListService.GetLocalizedTextByTypeRequest request )
			{
				return service.GetLocalizedTextByType( request );
			} ).Response );
		}
		/// <summary>
		/// Batch read. The result array comes from the response and is converted as a whole.
		/// </summary>
		public LocalizedText[] GetLocalizedTextList( int[] localizedTextIds )
		{
			return LocalizedTextConverter.FromServices84( Execute<WcfListService.GetLocalizedTextListRequest, WcfListService.GetLocalizedTextListResponse>( delegate( WcfListService.GetLocalizedTextListRequest request )
			{
				// The id array is assigned directly with no converter, because the request field
				// takes int[] as it is.
				request.LocalizedTextIds = localizedTextIds;
			}, delegate( IWcfListService service, WcfListService.GetLocalizedTextListRequest request )
			{
				return service.GetLocalizedTextList( request );
			} ).Response );
		}
		/// <summary>
		/// Fetches localized texts with a request that carries no parameters.
		/// </summary>
		public LocalizedText[] GetLocalizedTexts( )
		{
			// The fill delegate is empty because this request has no fields to set, but Execute
			// still takes one.
			return LocalizedTextConverter.FromServices84( Execute<WcfListService.GetLocalizedTextsRequest, WcfListService.GetLocalizedTextsResponse>( delegate( WcfListService.GetLocalizedTextsRequest request )
			{
			}, delegate( IWcfListService service, WcfListService.GetLocalizedTextsRequest request )
			{
				return service.GetLocalizedTexts( request );
			} ).Response );
		}
		 
	#endregion
	}
	
}
