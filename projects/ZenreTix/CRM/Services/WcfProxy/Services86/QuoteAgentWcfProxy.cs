/*
 * Implements IQuoteAgent as a client of a remote quote service, covering price lists, products,
 * quotes, alternatives, versions, lines, connections, line configurations and attachments. Every
 * method calls the inherited Execute helper with two lambdas: the first fills the generated
 * request object that Execute passes in, and the second calls the matching Wcf.IWcfQuoteService
 * operation with that request. The reply's Response value is then either mapped back into a
 * ZenreTix.CRM.Services type by a converter or, for strings, string arrays, Booleans and Int32
 * values, returned unchanged. Arguments are copied into the request without checks, so nulls,
 * zeros and empty strings reach the service exactly as given. The class declares no fields and no
 * method uses another's result, so this code puts no order on the calls.
 */
using System;
using System.Drawing;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Services86.Converters; 
using Wcf = ZenreTix.Services86.Wcf;
namespace ZenreTix.CRM.Services.WcfProxy.Services86 
{ 
	/// <summary>
	/// The attribute ties this proxy to the IQuoteAgent contract and the Services86 agent version.
	/// SoWcfClient, parameterised with the generated IWcfQuoteService contract, provides the
	/// Execute helper that every method here calls.
	/// </summary>
	[ AgentRemote( typeof( IQuoteAgent ), ServiceAgentVersion.Services86 ) ] 
	public class QuoteAgentWcfProxy : SoWcfClient<Wcf.IWcfQuoteService>, IQuoteAgent 
	{  
		#region IQuoteAgent Members

		/// <summary>
		/// The request lambda sets nothing, because this operation has no input. It is still
		/// passed, since Execute takes a request-filling step on every call. What the default price
		/// list contains is decided by the service, not here.
		/// </summary>
		public PriceList CreateDefaultPriceList()
		{
			var response = Execute<Wcf.WcfQuoteService.CreateDefaultPriceListRequest, Wcf.WcfQuoteService.CreateDefaultPriceListResponse>(
				request =>
				{
				},
				( service, request ) => service.CreateDefaultPriceList( request ) );

			// PriceListConverter.FromServices86 is also used for whole arrays in
			// GetActivePriceLists and the other list calls. The overload is chosen by the type of
			// response.Response.
			return PriceListConverter.FromServices86( response.Response );
		}

		public PriceList SavePriceList( PriceList priceList )
		{
			var response = Execute<Wcf.WcfQuoteService.SavePriceListRequest, Wcf.WcfQuoteService.SavePriceListResponse>(
				request =>
				{
					// The caller's PriceList is converted to wire form inside the lambda, so
					// ToServices86 runs only when Execute invokes this step.
					request.PriceList = priceList.ToServices86();
				},
				( service, request ) => service.SavePriceList( request ) );

			// Nothing is written back into the priceList argument. The state after saving is
			// available only as the newly converted object returned here, so callers should keep
			// that object rather than the one they passed in.
			return PriceListConverter.FromServices86( response.Response );
		}

		public void DeletePriceList( Int32 priceListId )
		{
			// The result of Execute is discarded, and the method returns when Execute returns. No
			// id check happens here, so a zero or negative id is sent as is. The same holds for
			// every other void delete in this class.
			Execute<Wcf.WcfQuoteService.DeletePriceListRequest, Wcf.WcfQuoteService.DeletePriceListResponse>(
				request =>
				{
					request.PriceListId = priceListId;
				},
				( service, request ) => service.DeletePriceList( request ) );
		}

		public Product CreateDefaultProduct()
		{
			// Same empty-request pattern as CreateDefaultPriceList, but the operation builds a
			// default Product.
			var response = Execute<Wcf.WcfQuoteService.CreateDefaultProductRequest, Wcf.WcfQuoteService.CreateDefaultProductResponse>(
				request =>
				{
				},
				( service, request ) => service.CreateDefaultProduct( request));

			// ProductConverter.FromServices86 maps single products here and whole arrays in
			// FindProduct, with the overload picked by the response type.
			return ProductConverter.FromServices86( response.Response );
		}

		public Product SaveProduct( Product product )
		{
			var response = Execute<Wcf.WcfQuoteService.SaveProductRequest, Wcf.WcfQuoteService.SaveProductResponse>(
				request =>
				{
					// The product is converted inside the lambda. As with SavePriceList, the saved
					// state comes back only through the return value.
					request.Product = product.ToServices86();
				},
				( service, request ) => service.SaveProduct( request ) );

			return ProductConverter.FromServices86( response.Response );
		}

		public void DeleteProduct( Int32 productId )
		{
			// DeleteProduct and RemoveProduct both send just a ProductId, but each calls its own
			// service operation, so the two are not interchangeable from this side.
			Execute<Wcf.WcfQuoteService.DeleteProductRequest, Wcf.WcfQuoteService.DeleteProductResponse>(
				request =>
				{
					request.ProductId = productId;
				},
				( service, request ) => service.DeleteProduct( request ) );
		}

		public QuoteAlternative CreateDefaultQuoteAlternative()
		{
			// Empty request. The service supplies the default alternative, which is mapped through
			// QuoteAlternativeConverter like the saved and fetched alternatives further down.
			var response = Execute<Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeRequest, Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeResponse>(
				request =>
				{
				},
				( service, request ) => service.CreateDefaultQuoteAlternative( request ) );

			return QuoteAlternativeConverter.FromServices86( response.Response );
		}

		public QuoteAlternative SaveQuoteAlternative( QuoteAlternative quoteAlternative )
		{
			var response = Execute<Wcf.WcfQuoteService.SaveQuoteAlternativeRequest, Wcf.WcfQuoteService.SaveQuoteAlternativeResponse>(
				request =>
				{
					// The whole alternative is converted to wire form. The argument itself is not
					// updated with what the service returns.
					request.QuoteAlternative = quoteAlternative.ToServices86();
				},
				( service, request ) => service.SaveQuoteAlternative( request ) );

			return QuoteAlternativeConverter.FromServices86( response.Response );
		}

		public FieldMetadataDictionary GetConfigurationFields( Int32 connectionId, String connectorName )
		{
			var response = Execute<Wcf.WcfQuoteService.GetConfigurationFieldsRequest, Wcf.WcfQuoteService.GetConfigurationFieldsResponse>(
				request =>
				{
					// Both the connection id and the connector name are sent. Neither is checked
					// here, so an empty connector name still reaches the service.
					request.ConnectionId = connectionId;
					request.ConnectorName = connectorName;
				},
				( service, request ) => service.GetConfigurationFields( request ) );

			// This CustomConverters.FromServices86 overload produces a FieldMetadataDictionary.
			// GetConnectionConfigFields uses a method of the same name that returns a
			// StringDictionary, with the wire type deciding which overload runs.
			return CustomConverters.FromServices86( response.Response );
		}

		public PluginResponse TestConnection( String connectorName, System.Collections.Specialized.StringDictionary connectionData )
		{
			var response = Execute<Wcf.WcfQuoteService.TestConnectionRequest, Wcf.WcfQuoteService.TestConnectionResponse>(
				request =>
				{
					request.ConnectorName = connectorName;
					// A StringDictionary is converted by CustomConverters.ToServices86 before
					// sending, the same path SaveConnectionConfigFields uses for its field values.
					request.ConnectionData = CustomConverters.ToServices86( connectionData );
				},
				( service, request ) => service.TestConnection( request ) );

			// The outcome of the connection test comes back as a PluginResponse rather than a
			// Boolean, so callers read success or failure from that object.
			return PluginResponseConverter.FromServices86( response.Response );
		}

		public PriceList GetPriceList( Int32 priceListId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetPriceListRequest, Wcf.WcfQuoteService.GetPriceListResponse>(
				request =>
				{
					// Fetches one price list by its id. The single-object PriceListConverter
					// overload maps the reply.
					request.PriceListId = priceListId;
				},
				( service, request ) => service.GetPriceList( request ) );

			return PriceListConverter.FromServices86( response.Response );
		}

		public PriceList CopyZenreTixPriceList( Int32 originalPriceListId, String newName, DateTime validFrom, DateTime validTo, Int32 newCurrencyId, Boolean convertCurrency )
		{
			var response = Execute<Wcf.WcfQuoteService.CopyZenreTixPriceListRequest, Wcf.WcfQuoteService.CopyZenreTixPriceListResponse>(
				request =>
				{
					// All six arguments are copied field by field with no checks. A validTo
					// earlier than validFrom, or a currency id paired with a convertCurrency of
					// false, reaches the service unchanged.
					request.OriginalPriceListId = originalPriceListId;
					request.NewName = newName;
					request.ValidFrom = validFrom;
					request.ValidTo = validTo;
					request.NewCurrencyId = newCurrencyId;
					request.ConvertCurrency = convertCurrency;
				},
				( service, request ) => service.CopyZenreTixPriceList( request ) );

			// The returned PriceList is the copy as the service reports it, not the original list
			// identified by originalPriceListId.
			return PriceListConverter.FromServices86( response.Response );
		}

		public String GetProductImage( Int32 quoteConnectionId, String eRPProductKey, Int32 rank )
		{
			var response = Execute<Wcf.WcfQuoteService.GetProductImageRequest, Wcf.WcfQuoteService.GetProductImageResponse>(
				request =>
				{
					request.QuoteConnectionId = quoteConnectionId;
					request.ERPProductKey = eRPProductKey;
					// The connection id, ERP product key and rank are passed through. Rank is not
					// range-checked, so zero or negative values are sent as given.
					request.Rank = rank;
				},
				( service, request ) => service.GetProductImage( request ) );

			// The reply string is returned without conversion. GetQuoteLineImage, by contrast,
			// turns its reply into an Image, so callers of this method receive the raw wire
			// string.
			return response.Response;
		}

		public Product[] FindProduct( Int32 quoteAlternativeId, String userInput, String priceListKey )
		{
			var response = Execute<Wcf.WcfQuoteService.FindProductRequest, Wcf.WcfQuoteService.FindProductResponse>(
				request =>
				{
					request.QuoteAlternativeId = quoteAlternativeId;
					request.UserInput = userInput;
					// userInput goes to the service verbatim, with no trimming or empty check
					// here. The search behaviour for an empty string is therefore up to the
					// service.
					request.PriceListKey = priceListKey;
				},
				( service, request ) => service.FindProduct( request ) );

			// The array overload of ProductConverter maps every match, keeping the order of the
			// reply.
			return ProductConverter.FromServices86( response.Response );
		}

		public Product GetProduct( Int32 quoteConnectionId, String eRPProductKey )
		{
			var response = Execute<Wcf.WcfQuoteService.GetProductRequest, Wcf.WcfQuoteService.GetProductResponse>(
				request =>
				{
					request.QuoteConnectionId = quoteConnectionId;
					// Looks a product up by connection and ERP key. GetProductFromDbId below
					// reaches a product through a single database id instead, using a different
					// operation but the same converter.
					request.ERPProductKey = eRPProductKey;
				},
				( service, request ) => service.GetProduct( request ) );

			return ProductConverter.FromServices86( response.Response );
		}

		public Product GetProductFromDbId( Int32 productId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetProductFromDbIdRequest, Wcf.WcfQuoteService.GetProductFromDbIdResponse>(
				request =>
				{
					// Only the database id is sent. No connection id is needed for this lookup.
					request.ProductId = productId;
				},
				( service, request ) => service.GetProductFromDbId( request ) );

			return ProductConverter.FromServices86( response.Response );
		}

		public void RemoveProduct( Int32 productId )
		{
			Execute<Wcf.WcfQuoteService.RemoveProductRequest, Wcf.WcfQuoteService.RemoveProductResponse>(
				request =>
				{
					// Same request shape as DeleteProduct, but a separate operation, so the
					// service may treat the two differently.
					request.ProductId = productId;
				},
				( service, request ) => service.RemoveProduct( request ) );
		}

		public void ToggleProductInAssortment( Int32 productId )
		{
			Execute<Wcf.WcfQuoteService.ToggleProductInAssortmentRequest, Wcf.WcfQuoteService.ToggleProductInAssortmentResponse>(
				request =>
				{
					// Only the id is sent and no target state travels with it. The outcome
					// therefore depends on the state the service holds when the call arrives, and
					// calling it twice asks the service to toggle twice.
					request.ProductId = productId;
				},
				( service, request ) => service.ToggleProductInAssortment( request ) );
		}

		public Quote SaveQuote( Quote quote )
		{
			var response = Execute<Wcf.WcfQuoteService.SaveQuoteRequest, Wcf.WcfQuoteService.SaveQuoteResponse>(
				request =>
				{
					// The full Quote is converted. The saved result returns through QuoteConverter
					// and is not copied into the argument.
					request.Quote = quote.ToServices86();
				},
				( service, request ) => service.SaveQuote( request ) );

			return QuoteConverter.FromServices86( response.Response );
		}

		public Quote GetQuote( Int32 quoteId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteRequest, Wcf.WcfQuoteService.GetQuoteResponse>(
				request =>
				{
					// GetQuote and GetQuoteFromSaleId return the same Quote type through
					// QuoteConverter. They differ only in which id the service resolves.
					request.QuoteId = quoteId;
				},
				( service, request ) => service.GetQuote( request ) );

			return QuoteConverter.FromServices86( response.Response );
		}

		public Quote GetQuoteFromSaleId( Int32 saleId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteFromSaleIdRequest, Wcf.WcfQuoteService.GetQuoteFromSaleIdResponse>(
				request =>
				{
					// Looks the quote up by the sale it belongs to rather than by its own id.
					request.SaleId = saleId;
				},
				( service, request ) => service.GetQuoteFromSaleId( request ) );

			return QuoteConverter.FromServices86( response.Response );
		}

		public QuoteEntity CreateAndSaveQuote( Int32 saleId, Int32 connectionId, String firstAlternativeName )
		{
			var response = Execute<Wcf.WcfQuoteService.CreateAndSaveQuoteRequest, Wcf.WcfQuoteService.CreateAndSaveQuoteResponse>(
				request =>
				{
					request.SaleId = saleId;
					request.ConnectionId = connectionId;
					// The name for the first alternative is sent verbatim. The result is a
					// QuoteEntity rather than a Quote, mapped by QuoteEntityConverter.
					request.FirstAlternativeName = firstAlternativeName;
				},
				( service, request ) => service.CreateAndSaveQuote( request ) );

			return QuoteEntityConverter.FromServices86( response.Response );
		}

		public QuoteEntity GetQuoteEntity( Int32 quoteId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteEntityRequest, Wcf.WcfQuoteService.GetQuoteEntityResponse>(
				request =>
				{
					// The entity-level counterparts of GetQuote and GetQuoteFromSaleId. They
					// return QuoteEntity through QuoteEntityConverter.
					request.QuoteId = quoteId;
				},
				( service, request ) => service.GetQuoteEntity( request ) );

			return QuoteEntityConverter.FromServices86( response.Response );
		}

		public QuoteEntity GetQuoteEntityFromSaleId( Int32 saleId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdRequest, Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdResponse>(
				request =>
				{
					request.SaleId = saleId;
				},
				( service, request ) => service.GetQuoteEntityFromSaleId( request ) );

			return QuoteEntityConverter.FromServices86( response.Response );
		}

		public QuoteEntity SaveQuoteEntity( QuoteEntity quoteEntity )
		{
			var response = Execute<Wcf.WcfQuoteService.SaveQuoteEntityRequest, Wcf.WcfQuoteService.SaveQuoteEntityResponse>(
				request =>
				{
					// The entity is converted inside the lambda. The saved version is available
					// only as the returned object.
					request.QuoteEntity = quoteEntity.ToServices86();
				},
				( service, request ) => service.SaveQuoteEntity( request ) );

			return QuoteEntityConverter.FromServices86( response.Response);
		}

		public QuoteEntity CreateAndSaveQuoteFromSale( Int32 copyFromSaleId, Int32 copyToSaleId )
		{
			var response = Execute<Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleRequest, Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleResponse>(
				request =>
				{
					// The order of the two ids matters: the first argument fills CopyFromSaleId
					// and the second fills CopyToSaleId, so swapping them copies in the opposite
					// direction.
					request.CopyFromSaleId = copyFromSaleId;
					request.CopyToSaleId = copyToSaleId;
				},
				( service, request ) => service.CreateAndSaveQuoteFromSale( request ) );

			return QuoteEntityConverter.FromServices86( response.Response );
		}

		public PluginUrlResponse PlaceOrder( Int32 quoteAlternativeId, Boolean markSaleAsSold, String poNumber, String orderComment, String culture )
		{
			var response = Execute<Wcf.WcfQuoteService.PlaceOrderRequest, Wcf.WcfQuoteService.PlaceOrderResponse>(
				request =>
				{
					request.QuoteAlternativeId = quoteAlternativeId;
					request.MarkSaleAsSold = markSaleAsSold;
					request.PoNumber = poNumber;
					request.OrderComment = orderComment;
					// All five values are copied unchanged, including the culture string, which is
					// not validated here.
					request.Culture = culture;
				},
				( service, request ) => service.PlaceOrder( request ) );

			// PlaceOrder, GetOrderState and SendQuoteVersion all map their reply through
			// PluginUrlResponseConverter, so callers handle the three results the same way.
			return PluginUrlResponseConverter.FromServices86( response.Response );
		}

		public PluginUrlResponse GetOrderState( Int32 quoteVersionId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetOrderStateRequest, Wcf.WcfQuoteService.GetOrderStateResponse>(
				request =>
				{
					// Order state is requested by quote version id, while PlaceOrder is keyed by
					// quote alternative id.
					request.QuoteVersionId = quoteVersionId;
				},
				( service, request ) => service.GetOrderState( request ) );

			return PluginUrlResponseConverter.FromServices86( response.Response );
		}

		public void DeleteQuote( Int32 quoteId )
		{
			Execute<Wcf.WcfQuoteService.DeleteQuoteRequest, Wcf.WcfQuoteService.DeleteQuoteResponse>(
				request =>
				{
					// Deletes by quote id. As with the other void calls, the reply is not read.
					request.QuoteId = quoteId;
				},
				( service, request ) => service.DeleteQuote( request ) );
		}

		public QuoteAlternative GetQuoteAlternative( Int32 quoteAlternativeId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteAlternativeRequest, Wcf.WcfQuoteService.GetQuoteAlternativeResponse>(
				request =>
				{
					// Single-alternative lookup. The same converter maps the array from
					// GetQuoteAlternatives through its array overload.
					request.QuoteAlternativeId = quoteAlternativeId;
				},
				( service, request ) => service.GetQuoteAlternative( request ) );

			return QuoteAlternativeConverter.FromServices86( response.Response );
		}

		public QuoteAlternativeRecalculated RecalculateQuoteAlternative( Int32 quoteAlternative )
		{
			var response = Execute<Wcf.WcfQuoteService.RecalculateQuoteAlternativeRequest, Wcf.WcfQuoteService.RecalculateQuoteAlternativeResponse>(
				request =>
				{
					// The Int32 parameter is copied as is into the request's QuoteAlternative
					// field.
					request.QuoteAlternative = quoteAlternative;
				},
				( service, request ) => service.RecalculateQuoteAlternative( request ) );

			// The result is a QuoteAlternativeRecalculated rather than a QuoteAlternative, mapped
			// by its own converter.
			return QuoteAlternativeRecalculatedConverter.FromServices86( response.Response );
		}

		public QuoteAlternative[] GetQuoteAlternatives( Int32 quoteVersionId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteAlternativesRequest, Wcf.WcfQuoteService.GetQuoteAlternativesResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
				},
				( service, request ) => service.GetQuoteAlternatives( request ) );

			// The array overload of QuoteAlternativeConverter maps every alternative of the
			// version in reply order.
			return QuoteAlternativeConverter.FromServices86( response.Response );
		}

		public void MoveQuoteLine( Int32 quoteLineId, Boolean direction )
		{
			Execute<Wcf.WcfQuoteService.MoveQuoteLineRequest, Wcf.WcfQuoteService.MoveQuoteLineResponse>(
				request =>
				{
					request.QuoteLineId = quoteLineId;
					// The Boolean is copied unchanged. Its meaning as a direction is applied by
					// the service, not by this code.
					request.Direction = direction;
				},
				( service, request ) => service.MoveQuoteLine( request ) );
		}

		public QuoteAlternative CreateQuoteAlternative( Int32 quoteVersionId, String quoteAlternativeName, String quoteAlternativeDescription )
		{
			var response = Execute<Wcf.WcfQuoteService.CreateQuoteAlternativeRequest, Wcf.WcfQuoteService.CreateQuoteAlternativeResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					request.QuoteAlternativeName = quoteAlternativeName;
					// Name and description are sent verbatim. The created alternative comes back
					// mapped by QuoteAlternativeConverter.
					request.QuoteAlternativeDescription = quoteAlternativeDescription;
				},
				( service, request ) => service.CreateQuoteAlternative( request ) );

			return QuoteAlternativeConverter.FromServices86( response.Response );
		}

		public QuoteAlternative CopyQuoteAlternative( Int32 quoteVersionId, Int32 quoteAlternativeId, String quoteAlternativeName )
		{
			var response = Execute<Wcf.WcfQuoteService.CopyQuoteAlternativeRequest, Wcf.WcfQuoteService.CopyQuoteAlternativeResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					request.QuoteAlternativeId = quoteAlternativeId;
					// The version id, the id of the alternative to copy and the new name all
					// travel together. No check here ties the alternative to that version.
					request.QuoteAlternativeName = quoteAlternativeName;
				},
				( service, request ) => service.CopyQuoteAlternative( request ) );

			return QuoteAlternativeConverter.FromServices86( response.Response );
		}

		public void DeleteQuoteAlternative( Int32 quoteAlternativeId )
		{
			Execute<Wcf.WcfQuoteService.DeleteQuoteAlternativeRequest, Wcf.WcfQuoteService.DeleteQuoteAlternativeResponse>(
				request =>
				{
					// Deletes one alternative by id. The reply is discarded.
					request.QuoteAlternativeId = quoteAlternativeId;
				},
				( service, request ) => service.DeleteQuoteAlternative( request ) );
		}

		public PluginResponse HasConnections()
		{
			// Empty request, with the answer wrapped in a PluginResponse rather than returned as a
			// plain Boolean.
			var response = Execute<Wcf.WcfQuoteService.HasConnectionsRequest, Wcf.WcfQuoteService.HasConnectionsResponse>(
				request =>
				{
				},
				( service, request ) => service.HasConnections( request ) );

			return PluginResponseConverter.FromServices86( response.Response );
		}

		public QuoteConnection[] GetAllInstalledQuoteConnections()
		{
			// GetAllInstalledQuoteConnections, GetAllAvailableQuoteConnections and
			// GetAllAvailableQuoteConnectionsWithPriceLists all send empty requests. They differ
			// only in the operation called, and all three map arrays through
			// QuoteConnectionConverter.
			var response = Execute<Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsRequest, Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsResponse>(
				request =>
				{
				},
				( service, request ) => service.GetAllInstalledQuoteConnections( request ) );

			return QuoteConnectionConverter.FromServices86( response.Response );
		}

		public QuoteConnection[] GetAllAvailableQuoteConnections()
		{
			var response = Execute<Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsRequest, Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsResponse>(
				request =>
				{
				},
				( service, request ) => service.GetAllAvailableQuoteConnections( request ) );

			return QuoteConnectionConverter.FromServices86( response.Response );
		}

		public QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists()
		{
			var response = Execute<Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest, Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsResponse>(
				request =>
				{
				},
				( service, request ) => service.GetAllAvailableQuoteConnectionsWithPriceLists( request ) );

			return QuoteConnectionConverter.FromServices86( response.Response );
		}

		public QuoteConnection CreateConnectionFromConnectorName( String connectorName )
		{
			var response = Execute<Wcf.WcfQuoteService.CreateConnectionFromConnectorNameRequest, Wcf.WcfQuoteService.CreateConnectionFromConnectorNameResponse>(
				request =>
				{
					// The connector name is the only input. The new connection is mapped with the
					// single-object QuoteConnectionConverter overload.
					request.ConnectorName = connectorName;
				},
				( service, request ) => service.CreateConnectionFromConnectorName( request ) );

			return QuoteConnectionConverter.FromServices86( response.Response );
		}

		public QuoteConnection GetConnection( Int32 quoteConnectionId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetConnectionRequest, Wcf.WcfQuoteService.GetConnectionResponse>(
				request =>
				{
					// Fetches one connection by id.
					request.QuoteConnectionId = quoteConnectionId;
				},
				( service, request ) => service.GetConnection( request ) );

			return QuoteConnectionConverter.FromServices86( response.Response ); 
		}

		public QuoteConnection SaveConnection( QuoteConnection connection )
		{
			var response = Execute<Wcf.WcfQuoteService.SaveConnectionRequest, Wcf.WcfQuoteService.SaveConnectionResponse>(
				request =>
				{
					// The connection is converted inside the lambda. The saved state comes back
					// only through the return value.
					request.Connection = connection.ToServices86();
				},
				( service, request ) => service.SaveConnection( request ) );

			return QuoteConnectionConverter.FromServices86( response.Response );
		}

		public void DeleteConnection( Int32 quoteConnectionId )
		{
			Execute<Wcf.WcfQuoteService.DeleteConnectionRequest, Wcf.WcfQuoteService.DeleteConnectionResponse>(
				request =>
				{
					// DeleteConnection and RestoreConnection send the same single field to
					// different operations.
					request.QuoteConnectionId = quoteConnectionId;
				},
				( service, request ) => service.DeleteConnection( request ) );
		}

		public void RestoreConnection( Int32 quoteConnectionId )
		{
			Execute<Wcf.WcfQuoteService.RestoreConnectionRequest, Wcf.WcfQuoteService.RestoreConnectionResponse>(
				request =>
				{
					request.QuoteConnectionId = quoteConnectionId;
				},
				( service, request ) => service.RestoreConnection( request ) );
		}

		public QuoteConnection[] GetConnectionsForAssociate( Int32 associateId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetConnectionsForAssociateRequest, Wcf.WcfQuoteService.GetConnectionsForAssociateResponse>(
				request =>
				{
					// Lists the connections tied to one associate id, mapped with the array
					// overload.
					request.AssociateId = associateId;
				},
				( service, request ) => service.GetConnectionsForAssociate( request ) );

			return QuoteConnectionConverter.FromServices86( response.Response );
		}

		public PriceList[] GetActivePriceLists( Int32 quoteConnectionId, String currency )
		{
			var response = Execute<Wcf.WcfQuoteService.GetActivePriceListsRequest, Wcf.WcfQuoteService.GetActivePriceListsResponse>(
				request =>
				{
					// Active and All price list lookups each come in two forms: a currency given
					// as a string, or as an integer id. All four map arrays through
					// PriceListConverter.
					request.QuoteConnectionId = quoteConnectionId;
					request.Currency = currency;
				},
				( service, request ) => service.GetActivePriceLists( request ) );

			return PriceListConverter.FromServices86( response.Response );
		}

		public PriceList[] GetActivePriceListsByCurrencyId( Int32 quoteConnectionId, Int32 currencyId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdRequest, Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdResponse>(
				request =>
				{
					// Same lookup as GetActivePriceLists, but the currency is identified by id
					// instead of by string.
					request.QuoteConnectionId = quoteConnectionId;
					request.CurrencyId = currencyId;
				},
				( service, request ) => service.GetActivePriceListsByCurrencyId( request ) );

			return PriceListConverter.FromServices86( response.Response );
		}

		public PriceList[] GetAllPriceLists( Int32 quoteConnectionId, String currency )
		{
			var response = Execute<Wcf.WcfQuoteService.GetAllPriceListsRequest, Wcf.WcfQuoteService.GetAllPriceListsResponse>(
				request =>
				{
					// Same inputs as GetActivePriceLists. It calls the operation that returns
					// every price list rather than only the active ones.
					request.QuoteConnectionId = quoteConnectionId;
					request.Currency = currency;
				},
				( service, request ) => service.GetAllPriceLists( request ) );

			return PriceListConverter.FromServices86( response.Response );
		}

		public PriceList[] GetAllPriceListsByCurrencyId( Int32 quoteConnectionId, Int32 currencyId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdRequest, Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdResponse>(
				request =>
				{
					// The integer-currency form of GetAllPriceLists.
					request.QuoteConnectionId = quoteConnectionId;
					request.CurrencyId = currencyId;
				},
				( service, request ) => service.GetAllPriceListsByCurrencyId( request ) );

			return PriceListConverter.FromServices86( response.Response );
		}

		public String[] GetConnectorCapabilityNames( Int32 quoteConnectionId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetConnectorCapabilityNamesRequest, Wcf.WcfQuoteService.GetConnectorCapabilityNamesResponse>(
				request =>
				{
					// The string array in the reply is returned directly, because no conversion is
					// needed for String[].
					request.QuoteConnectionId = quoteConnectionId;
				},
				( service, request ) => service.GetConnectorCapabilityNames( request ) );

			return response.Response;
		}

		public String[] GetConnectorCapabilities( Int32 quoteConnectionId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetConnectorCapabilitiesRequest, Wcf.WcfQuoteService.GetConnectorCapabilitiesResponse>(
				request =>
				{
					// Same shape as GetConnectorCapabilityNames but a separate operation. The
					// array is returned as received.
					request.QuoteConnectionId = quoteConnectionId;
				},
				( service, request ) => service.GetConnectorCapabilities( request ) );

			return response.Response;
		}

		public Boolean CanConnectorProvideCapability( Int32 quoteConnectionId, String capabilityName )
		{
			var response = Execute<Wcf.WcfQuoteService.CanConnectorProvideCapabilityRequest, Wcf.WcfQuoteService.CanConnectorProvideCapabilityResponse>(
				request =>
				{
					request.QuoteConnectionId = quoteConnectionId;
					request.CapabilityName = capabilityName;
				},
				( service, request ) => service.CanConnectorProvideCapability( request ) );

			// The Boolean reply is returned directly. capabilityName is sent verbatim, with no
			// check against the names the two calls above return.
			return response.Response;
		}

		public PluginResponse[] GetConnectionStartupErrors()
		{
			// Empty request. The array overload of PluginResponseConverter maps each startup error
			// the service reports.
			var response = Execute<Wcf.WcfQuoteService.GetConnectionStartupErrorsRequest, Wcf.WcfQuoteService.GetConnectionStartupErrorsResponse>(
				request =>
				{
				},
				( service, request ) => service.GetConnectionStartupErrors( request ) );

			return PluginResponseConverter.FromServices86( response.Response );
		}

		public PluginResponse GetConnectionStartupResponse( Int32 quoteConnectionId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetConnectionStartupResponseRequest, Wcf.WcfQuoteService.GetConnectionStartupResponseResponse>(
				request =>
				{
					// The per-connection counterpart of GetConnectionStartupErrors, returning a
					// single PluginResponse.
					request.QuoteConnectionId = quoteConnectionId;
				},
				( service, request ) => service.GetConnectionStartupResponse( request ) );

			return PluginResponseConverter.FromServices86( response.Response );
		}

		public System.Collections.Specialized.StringDictionary GetConnectionConfigFields( Int32 quoteConnectionId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetConnectionConfigFieldsRequest, Wcf.WcfQuoteService.GetConnectionConfigFieldsResponse>(
				request =>
				{
					request.QuoteConnectionId = quoteConnectionId;
				},
				( service, request ) => service.GetConnectionConfigFields( request ) );

			// This CustomConverters.FromServices86 overload yields a StringDictionary, unlike the
			// FieldMetadataDictionary produced in GetConfigurationFields.
			return CustomConverters.FromServices86( response.Response );
		}

		public System.Collections.Specialized.StringDictionary SaveConnectionConfigFields( Int32 quoteConnectionId, System.Collections.Specialized.StringDictionary connectionConfigFields )
		{
			var response = Execute<Wcf.WcfQuoteService.SaveConnectionConfigFieldsRequest, Wcf.WcfQuoteService.SaveConnectionConfigFieldsResponse>(
				request =>
				{
					request.QuoteConnectionId = quoteConnectionId;
					// The fields go out through CustomConverters.ToServices86, as in
					// TestConnection.
					request.ConnectionConfigFields = CustomConverters.ToServices86( connectionConfigFields );
				},
				( service, request ) => service.SaveConnectionConfigFields( request ) );

			// The stored fields come back as a new StringDictionary. The connectionConfigFields
			// argument is not updated.
			return CustomConverters.FromServices86( response.Response );
		}

		public QuoteLine CreateQuoteLine( Int32 quoteAlternativeId, String eRPProductKey )
		{
			var response = Execute<Wcf.WcfQuoteService.CreateQuoteLineRequest, Wcf.WcfQuoteService.CreateQuoteLineResponse>(
				request =>
				{
					request.QuoteAlternativeId = quoteAlternativeId;
					// Creates a line from an ERP product key. CreateQuoteLineFromProduct sends a
					// whole converted Product instead.
					request.ERPProductKey = eRPProductKey;
				},
				( service, request ) => service.CreateQuoteLine( request ) );

			return QuoteLineConverter.FromServices86( response.Response );
		}

		public QuoteLine CreateQuoteLineFromProduct( Int32 quoteAlternativeId, Product product )
		{
			var response = Execute<Wcf.WcfQuoteService.CreateQuoteLineFromProductRequest, Wcf.WcfQuoteService.CreateQuoteLineFromProductResponse>(
				request =>
				{
					request.QuoteAlternativeId = quoteAlternativeId;
					// The full Product is converted to wire form alongside the alternative id.
					request.Product = product.ToServices86();
				},
				( service, request ) => service.CreateQuoteLineFromProduct( request ) );

			return QuoteLineConverter.FromServices86( response.Response );
		}

		public QuoteLine SaveQuoteLine( QuoteLine quoteLine )
		{
			var response = Execute<Wcf.WcfQuoteService.SaveQuoteLineRequest, Wcf.WcfQuoteService.SaveQuoteLineResponse>(
				request =>
				{
					// Saves the converted line. The reply is mapped by QuoteLineConverter and not
					// written back into the argument.
					request.QuoteLine = quoteLine.ToServices86();
				},
				( service, request ) => service.SaveQuoteLine( request ) );

			return QuoteLineConverter.FromServices86( response.Response );
		}

		public QuoteLine GetQuoteLine( Int32 quoteLineId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteLineRequest, Wcf.WcfQuoteService.GetQuoteLineResponse>(
				request =>
				{
					// Single-line lookup. GetQuoteLines uses the array overload of the same
					// converter.
					request.QuoteLineId = quoteLineId;
				},
				( service, request ) => service.GetQuoteLine( request ) );

			return QuoteLineConverter.FromServices86( response.Response );
		}

		public QuoteLine[] GetQuoteLines( Int32 quoteAlternativeId)
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteLinesRequest, Wcf.WcfQuoteService.GetQuoteLinesResponse>(
				request =>
				{
					// Returns every line of one alternative in the order of the reply.
					request.QuoteAlternativeId = quoteAlternativeId;
				},
				( service, request ) => service.GetQuoteLines( request ) );

			return QuoteLineConverter.FromServices86( response.Response );
		}

		public void DeleteQuoteLine( Int32 quoteLineId )
		{
			Execute<Wcf.WcfQuoteService.DeleteQuoteLineRequest, Wcf.WcfQuoteService.DeleteQuoteLineResponse>(
				request =>
				{
					// Deletes one line by id. The reply is discarded.
					request.QuoteLineId = quoteLineId;
				},
				( service, request ) => service.DeleteQuoteLine( request ) );
		}

		public QuoteLine RecalculateQuoteLine( QuoteLine quoteLine, String[] changedFields )
		{
			var response = Execute<Wcf.WcfQuoteService.RecalculateQuoteLineRequest, Wcf.WcfQuoteService.RecalculateQuoteLineResponse>(
				request =>
				{
					// The line is converted, and changedFields is sent as the raw string array. A
					// null or empty array passes through untouched.
					request.QuoteLine = quoteLine.ToServices86();
					request.ChangedFields = changedFields;
				},
				( service, request ) => service.RecalculateQuoteLine( request ) );

			// The recalculated line is a new object from QuoteLineConverter. The quoteLine
			// argument keeps its old values.
			return QuoteLineConverter.FromServices86( response.Response );
		}

		public Image GetQuoteLineImage( Int32 quoteLineId, Int32 rank )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteLineImageRequest, Wcf.WcfQuoteService.GetQuoteLineImageResponse>(
				request =>
				{
					request.QuoteLineId = quoteLineId;
					request.Rank = rank;
				},
				( service, request ) => service.GetQuoteLineImage( request ) );
			// TypeConversion.ConvertToImage turns the reply into an Image, the reverse of the
			// ConvertToBase64String step in SaveQuoteLineImage.
			return TypeConversion.ConvertToImage(response.Response);
		}

		public void SaveQuoteLineImage( Int32 quoteLineId, Image image, Int32 rank )
		{
			Execute<Wcf.WcfQuoteService.SaveQuoteLineImageRequest, Wcf.WcfQuoteService.SaveQuoteLineImageResponse>(
				request =>
				{
					request.QuoteLineId = quoteLineId;
					// The image becomes a base64 string inside the lambda, so that conversion runs
					// only when Execute invokes this step.
					request.Image = TypeConversion.ConvertToBase64String(image);
					request.Rank = rank;
				},
				( service, request ) => service.SaveQuoteLineImage( request ) );
		}

		public ProductExtraDataField[] GetExtraInfo( String quoteLineExtraData )
		{
			var response = Execute<Wcf.WcfQuoteService.GetExtraInfoRequest, Wcf.WcfQuoteService.GetExtraInfoResponse>(
				request =>
				{
					// The extra-data string is sent verbatim. The service parses it into the field
					// array returned below.
					request.QuoteLineExtraData = quoteLineExtraData;
				},
				( service, request ) => service.GetExtraInfo( request ) );

			// The array overload of ProductExtraDataFieldConverter maps every field in reply
			// order.
			return ProductExtraDataFieldConverter.FromServices86( response.Response );
		}

		public QuoteLineConfiguration GetQuoteLineConfiguration( Int32 quoteLineConfigurationId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteLineConfigurationRequest, Wcf.WcfQuoteService.GetQuoteLineConfigurationResponse>(
				request =>
				{
					// Looks a configuration up by id. GetQuoteLineConfigurationFromFieldName
					// reaches one by field name and returns the same type.
					request.QuoteLineConfigurationId = quoteLineConfigurationId;
				},
				( service, request ) => service.GetQuoteLineConfiguration( request ) );

			return QuoteLineConfigurationConverter.FromServices86( response.Response );
		}

		public QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName( String fieldName )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest, Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameResponse>(
				request =>
				{
					// The field name is sent verbatim, with no case or empty check here.
					request.FieldName = fieldName;
				},
				( service, request ) => service.GetQuoteLineConfigurationFromFieldName( request ) );

			return QuoteLineConfigurationConverter.FromServices86( response.Response );
		}

		public QuoteLineConfiguration[] GetAllQuoteLineConfigurations()
		{
			// GetAllQuoteLineConfigurations and GetInUseQuoteLineConfigurations both send empty
			// requests. They differ only in the operation called and share the array converter.
			var response = Execute<Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsRequest, Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsResponse>(
				request =>
				{
				},
				( service, request ) => service.GetAllQuoteLineConfigurations( request ) );

			return QuoteLineConfigurationConverter.FromServices86( response.Response );
		}

		public QuoteLineConfiguration[] GetInUseQuoteLineConfigurations()
		{
			var response = Execute<Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsRequest, Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsResponse>(
				request =>
				{
				},
				( service, request ) => service.GetInUseQuoteLineConfigurations( request ) );

			return QuoteLineConfigurationConverter.FromServices86( response.Response );
		}

		public QuoteLineConfiguration SaveQuoteLineConfiguration( QuoteLineConfiguration quoteLineConfiguration )
		{
			var response = Execute<Wcf.WcfQuoteService.SaveQuoteLineConfigurationRequest, Wcf.WcfQuoteService.SaveQuoteLineConfigurationResponse>(
				request =>
				{
					// Single-object save. SaveQuoteLineConfigurations converts a whole array in
					// one request instead.
					request.QuoteLineConfiguration = quoteLineConfiguration.ToServices86();
				},
				( service, request ) => service.SaveQuoteLineConfiguration( request ) );

			return QuoteLineConfigurationConverter.FromServices86( response.Response );
		}

		public QuoteLineConfiguration[] SaveQuoteLineConfigurations( QuoteLineConfiguration[] quoteLineConfigurations )
		{
			var response = Execute<Wcf.WcfQuoteService.SaveQuoteLineConfigurationsRequest, Wcf.WcfQuoteService.SaveQuoteLineConfigurationsResponse>(
				request =>
				{
					// The array ToServices86 extension converts every element, so the whole batch
					// goes out in one call.
					request.QuoteLineConfigurations = quoteLineConfigurations.ToServices86();
				},
				( service, request ) => service.SaveQuoteLineConfigurations( request ) );

			return QuoteLineConfigurationConverter.FromServices86( response.Response );
		}

		public QuoteListItem[] GetQuoteList( String quoteListType )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteListRequest, Wcf.WcfQuoteService.GetQuoteListResponse>(
				request =>
				{
					// The list type is a free string sent verbatim. The array is mapped by
					// QuoteListItemConverter.
					request.QuoteListType = quoteListType;
				},
				( service, request ) => service.GetQuoteList( request ) );

			return QuoteListItemConverter.FromServices86( response.Response );
		}

		/// <summary>
		/// The action is a ZenreTix.Data enum, not the wire enum. QuoteVersionButtonActionConverter
		/// maps it, so a new action value must also be handled by that converter before it can be
		/// sent.
		/// </summary>
		public QuoteVersionValidated ValidateQuoteVersion( Int32 quoteVersionId, ZenreTix.Data.QuoteVersionButtonAction action )
		{
			var response = Execute<Wcf.WcfQuoteService.ValidateQuoteVersionRequest, Wcf.WcfQuoteService.ValidateQuoteVersionResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					request.Action = QuoteVersionButtonActionConverter.ToServices86( action );
				},
				( service, request ) => service.ValidateQuoteVersion( request ) );

			// The result is mapped by QuoteVersionValidatedConverter, the same type
			// UpdateQuoteVersionPrices returns.
			return QuoteVersionValidatedConverter.FromServices86( response.Response );
		}

		public QuoteVersion CreateAndSaveQuoteVersion( Int32 quoteVersionId )
		{
			var response = Execute<Wcf.WcfQuoteService.CreateAndSaveQuoteVersionRequest, Wcf.WcfQuoteService.CreateAndSaveQuoteVersionResponse>(
				request =>
				{
					// The new version is derived from the version id given. The result is mapped
					// by QuoteVersionConverter.
					request.QuoteVersionId = quoteVersionId;
				},
				( service, request ) => service.CreateAndSaveQuoteVersion( request ) );

			return QuoteVersionConverter.FromServices86( response.Response );
		}

		public QuoteVersion GetQuoteVersion( Int32 quoteVersionId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteVersionRequest, Wcf.WcfQuoteService.GetQuoteVersionResponse>(
				request =>
				{
					// Single-version lookup. GetQuoteVersions returns all versions of a quote
					// through the array overload.
					request.QuoteVersionId = quoteVersionId;
				},
				( service, request ) => service.GetQuoteVersion( request ) );

			return QuoteVersionConverter.FromServices86( response.Response );
		}

		public QuoteVersion[] GetQuoteVersions( Int32 quoteId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteVersionsRequest, Wcf.WcfQuoteService.GetQuoteVersionsResponse>(
				request =>
				{
					request.QuoteId = quoteId;
				},
				( service, request ) => service.GetQuoteVersions( request ) );

			return QuoteVersionConverter.FromServices86( response.Response );
		}

		/// <summary>
		/// expiryDate and followupDate are sent as given. As in CopyZenreTixPriceList, their
		/// DateTime Kind decides how they are written on the wire. Both are non-nullable, so a
		/// caller cannot leave either one unset.
		/// </summary>
		public PluginUrlResponse SendQuoteVersion( Int32 quoteVersionId, DateTime expiryDate, DateTime followupDate, String followupText, String culture )
		{
			var response = Execute<Wcf.WcfQuoteService.SendQuoteVersionRequest, Wcf.WcfQuoteService.SendQuoteVersionResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					request.ExpiryDate = expiryDate;
					request.FollowupDate = followupDate;
					request.FollowupText = followupText;
					// followupText and culture are copied unchanged, with no empty or format check
					// here.
					request.Culture = culture;
				},
				( service, request ) => service.SendQuoteVersion( request ) );

			return PluginUrlResponseConverter.FromServices86( response.Response );
		}

		public QuoteVersion SaveQuoteVersion( QuoteVersion quoteVersion )
		{
			var response = Execute<Wcf.WcfQuoteService.SaveQuoteVersionRequest, Wcf.WcfQuoteService.SaveQuoteVersionResponse>(
				request =>
				{
					// The version is converted inside the lambda. The saved state returns only
					// through the return value.
					request.QuoteVersion = quoteVersion.ToServices86();
				},
				( service, request ) => service.SaveQuoteVersion( request ) );

			return QuoteVersionConverter.FromServices86( response.Response );
		}

		public ApproveRejectResponse ApproveQuoteVersion( Int32 quoteVersionId, String approvedByText, Int32 approvedByAssociateId, String approvalText )
		{
			var response = Execute<Wcf.WcfQuoteService.ApproveQuoteVersionRequest, Wcf.WcfQuoteService.ApproveQuoteVersionResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					request.ApprovedByText = approvedByText;
					request.ApprovedByAssociateId = approvedByAssociateId;
					// The approver's text, associate id and approval text travel together. Nothing
					// here checks that the text matches the associate.
					request.ApprovalText = approvalText;
				},
				( service, request ) => service.ApproveQuoteVersion( request ) );

			return ApproveRejectResponseConverter.FromServices86( response.Response );
		}

		public ApproveRejectResponse RejectQuoteVersion( Int32 quoteVersionId, String rejectedByText, Int32 rejectedByAssociateId, String rejectionText )
		{
			var response = Execute<Wcf.WcfQuoteService.RejectQuoteVersionRequest, Wcf.WcfQuoteService.RejectQuoteVersionResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					request.RejectedByText = rejectedByText;
					request.RejectedByAssociateId = rejectedByAssociateId;
					// Mirrors ApproveQuoteVersion field for field. Both map their reply through
					// ApproveRejectResponseConverter.
					request.RejectionText = rejectionText;
				},
				( service, request ) => service.RejectQuoteVersion( request ) );

			return ApproveRejectResponseConverter.FromServices86( response.Response );
		}

		public QuotePublishDocuments GenerateQuoteDocuments( Int32 quoteVersionId, Int32 emailBodyTemplateId, Boolean attachMainDocument, Int32 quotedProductsTemplateId, Boolean includeAttachments, String rawMailSubject )
		{
			var response = Execute<Wcf.WcfQuoteService.GenerateQuoteDocumentsRequest, Wcf.WcfQuoteService.GenerateQuoteDocumentsResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					request.EmailBodyTemplateId = emailBodyTemplateId;
					request.AttachMainDocument = attachMainDocument;
					request.QuotedProductsTemplateId = quotedProductsTemplateId;
					request.IncludeAttachments = includeAttachments;
					// The six values are copied unchanged. Template ids are not checked, and
					// rawMailSubject is sent without processing.
					request.RawMailSubject = rawMailSubject;
				},
				( service, request ) => service.GenerateQuoteDocuments( request ) );

			return QuotePublishDocumentsConverter.FromServices86( response.Response );
		}

		public String GetOrderConfirmation( Int32 quoteVersionId, Int32 confirmationTemplateId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetOrderConfirmationRequest, Wcf.WcfQuoteService.GetOrderConfirmationResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					request.ConfirmationTemplateId = confirmationTemplateId;
				},
				( service, request ) => service.GetOrderConfirmation( request ) );

			// The reply string is returned directly, without conversion.
			return response.Response;
		}

		public QuoteVersionWorkflowState GetQuoteVersionWorkflowState( Int32 quoteVersionId, Int32 quoteAlternativeId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateRequest, Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					// GetQuoteVersionWorkflowState and GetQuoteVersionWorkflowButtonStates take
					// the same two ids and return the same type through
					// QuoteVersionWorkflowStateConverter. They call different operations.
					request.QuoteAlternativeId = quoteAlternativeId;
				},
				( service, request ) => service.GetQuoteVersionWorkflowState( request ) );

			return QuoteVersionWorkflowStateConverter.FromServices86( response.Response );
		}

		public QuoteVersionValidated UpdateQuoteVersionPrices( Int32 quoteVersionId )
		{
			var response = Execute<Wcf.WcfQuoteService.UpdateQuoteVersionPricesRequest, Wcf.WcfQuoteService.UpdateQuoteVersionPricesResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
				},
				( service, request ) => service.UpdateQuoteVersionPrices( request ) );

			// Shares its result type with ValidateQuoteVersion, so callers can handle both replies
			// the same way.
			return QuoteVersionValidatedConverter.FromServices86(response.Response);
		}

		public Boolean SaveQuoteVersionNumber( Int32 quoteVersionId, String number )
		{
			var response = Execute<Wcf.WcfQuoteService.SaveQuoteVersionNumberRequest, Wcf.WcfQuoteService.SaveQuoteVersionNumberResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					request.Number = number;
				},
				( service, request ) => service.SaveQuoteVersionNumber( request ) );

			// The Boolean reply is returned directly. number is sent verbatim.
			return response.Response;
		}

		public QuoteVersionButtonState GetQuoteVersionWorkflowImageState( Int32 quoteVersionId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest, Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
				},
				( service, request ) => service.GetQuoteVersionWorkflowImageState( request ) );

			// Only the version id is sent. The reply is mapped by
			// QuoteVersionButtonStateConverter.
			return QuoteVersionButtonStateConverter.FromServices86( response.Response );
		}

		public QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates( Int32 quoteVersionId, Int32 quoteAlternativeId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest, Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					request.QuoteAlternativeId = quoteAlternativeId;
				},
				( service, request ) => service.GetQuoteVersionWorkflowButtonStates( request ) );

			return QuoteVersionWorkflowStateConverter.FromServices86( response.Response );
		}

		public QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo( int quoteVersionId )
		{
			var response = Execute<Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest, Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
				},
				( service, request ) => service.GetQuoteVersionWorkflowStatusInfo( request ) );

			// The reply is mapped by QuoteVersionStatusInformationConverter. No alternative id is
			// sent here, unlike the two workflow state calls.
			return QuoteVersionStatusInformationConverter.FromServices86( response.Response );
		}

		public QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(int quoteVersionId)
		{
			var response = Execute<Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest, Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
				},
				( service, request ) => service.CreateOrUpdateQuoteVersionAttachments( request ) );

			// The array overload of QuoteVersionAttachmentConverter maps every attachment the
			// service reports for the version.
			return QuoteVersionAttachmentConverter.FromServices86( response.Response );
		}

		public Boolean IncludeQuoteVersionAttachment(int quoteVersionId, int documentId, Boolean include)
		{
			var response = Execute<Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentRequest, Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentResponse>(
				request =>
				{
					request.QuoteVersionId = quoteVersionId;
					request.DocumentId = documentId;
					// The include flag is sent as given, so this sets a state rather than toggling
					// one. The Boolean reply is returned directly.
					request.Include = include;
				},
				( service, request ) => service.IncludeQuoteVersionAttachment( request ) );

			return response.Response;
		}

		public Boolean ToggleSaleTypeQuoteAttachmentDefaultIncluded(int saleTypeQuoteAttachmentId)
		{
			var response = Execute<Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest, Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse>(
				request =>
				{
					// Only the id is sent. As with ToggleProductInAssortment, the result depends
					// on the state the service currently holds.
					request.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
				},
				( service, request ) => service.ToggleSaleTypeQuoteAttachmentDefaultIncluded( request ) );

			return response.Response;
		}

		public Int32 AddSaleTypeQuoteAttachment(int saleTypeId, int documentId)
		{
			var response = Execute<Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentRequest, Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentResponse>(
				request =>
				{
					request.SaleTypeId = saleTypeId;
					request.DocumentId = documentId;
				},
				( service, request ) => service.AddSaleTypeQuoteAttachment( request ) );

			// The Int32 reply is returned directly, without conversion.
			return response.Response;
		}

		public void DeleteSaleTypeQuoteAttachment(int saleTypeQuoteAttachmentId)
		{
			Execute<Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest, Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentResponse>(
				request =>
				{
					// Deletes by attachment link id. The reply is discarded.
					request.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
				},
				( service, request ) => service.DeleteSaleTypeQuoteAttachment( request ) );
		}

		public Boolean ToggleQuoteVersionAttachmentIncluded(int quoteVersionAttachmentId)
		{
			var response = Execute<Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest, Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedResponse>(
				request =>
				{
					// A toggle keyed only by attachment id, unlike IncludeQuoteVersionAttachment,
					// which sends the desired state explicitly.
					request.QuoteVersionAttachmentId = quoteVersionAttachmentId;
				},
				( service, request ) => service.ToggleQuoteVersionAttachmentIncluded( request ) );

			return response.Response;
		}

		#endregion
	} 
} 
