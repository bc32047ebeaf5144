/*
 * Presents the IQuoteAgent operations to callers over a WCF client for the Services84
 * IWcfQuoteService contract. A public method takes plain arguments or domain objects and captures
 * them in anonymous delegates, which Execute from the SoWcfClient base receives along with a
 * second delegate that calls the matching service operation. The Response that comes back is
 * either turned into a domain type by a Services84 converter or handed back as is, and void
 * methods drop it. The class declares no fields, so the only state a call can share with others
 * lives in the base class. Because each converter call wraps Execute as an argument, conversion of
 * a reply starts only after Execute has returned.
 */
using System;
using System.Drawing;
using System.ServiceModel;

using ZenreTix.CRM.Services;
using ZenreTix.CRM.Services.Util;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Services84.Wcf;

namespace ZenreTix.CRM.Services.WcfProxy.Services84
{
	/// <summary>
	/// The attribute ties this class to IQuoteAgent at ServiceAgentVersion.Services84, so the
	/// request and response types and the converters used here must all be the Services84 ones. A
	/// converter from another version would not fit the request fields it fills.
	/// </summary>
	[AgentRemote(typeof(IQuoteAgent), ServiceAgentVersion.Services84)]
	public class QuoteAgentWcfProxy : SoWcfClient<IWcfQuoteService>, IQuoteAgent
	{
			/// <summary>
			/// Every member follows one pattern. The first delegate fills the request, and the
			/// second calls the matching operation on IWcfQuoteService. Where the method returns a
			/// value, the Response is then converted back from the Services84 form. An empty first
			/// delegate means the request carries no fields.
			/// </summary>
			public PriceList CreateDefaultPriceList()
			{
				// FromServices84 takes the value of Execute(...).Response as its argument, so C#
				// evaluates the whole service round trip first and converts afterwards; if Execute
				// does not return, no conversion happens. The empty fill delegate is still passed
				// because Execute takes both delegates, and the request keeps whatever values its
				// type starts with.
				return ZenreTix.Services84.Converters.PriceListConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CreateDefaultPriceListRequest request)
					{
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CreateDefaultPriceListRequest request)
					{
						// The operation's whole response object is returned, not just its payload,
						// so that Execute's result exposes the Response property that the outer
						// converter reads.
						return service.CreateDefaultPriceList(request);
					}).Response);
			}

			/// <summary>
			/// The price list is converted to the Services84 form inside the fill delegate. The
			/// converted result of the service reply is returned, not the object passed in.
			/// </summary>
			public PriceList SavePriceList(PriceList priceList)
			{
				// The argument is converted inside the fill delegate, so ToServices84 runs only
				// when Execute invokes that delegate, not when SavePriceList is entered.
				return ZenreTix.Services84.Converters.PriceListConverter.FromServices84(Execute(
					delegate(WcfQuoteService.SavePriceListRequest request)
					{
						// The service gets the object built by the Services84 PriceListConverter,
						// never the caller's PriceList itself, because the request field has the
						// Services84 type.
						request.PriceList = ZenreTix.Services84.Converters.PriceListConverter.ToServices84(priceList);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SavePriceListRequest request)
					{
						// Any changes the service makes while saving, such as assigned ids, can
						// reach the caller only through the Response returned here.
						return service.SavePriceList(request);
					}).Response);
			}

			/// <summary>
			/// Void methods use the same Execute pattern but ignore its result. Nothing from the
			/// reply is converted or returned.
			/// </summary>
			public void DeletePriceList(Int32 priceListId)
			{
				// Execute's result is thrown away, so the caller gets no confirmation value, and
				// any error can reach it only as an exception from Execute or the delegates.
				Execute(
					delegate(WcfQuoteService.DeletePriceListRequest request)
					{
						// The id is captured by the anonymous method; since priceListId is never
						// reassigned, the value sent equals the caller's argument.
						request.PriceListId = priceListId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.DeletePriceListRequest request)
					{
						// Even for a void operation the delegate returns the service's response
						// object, because the second delegate has to produce a value for Execute.
						return service.DeletePriceList(request);
					});
			}

			/// <summary>
			/// The new Product is built by the service and converted by ProductConverter; no
			/// argument goes into the request.
			/// </summary>
			public Product CreateDefaultProduct()
			{
				// ProductConverter.FromServices84 has a single-item overload used here and an
				// array overload used by FindProduct; C# picks between them from the static type
				// of Response.
				return ZenreTix.Services84.Converters.ProductConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CreateDefaultProductRequest request)
					{
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CreateDefaultProductRequest request)
					{
						// The service operation gets the request that Execute passes in, not one
						// built in this delegate.
						return service.CreateDefaultProduct(request);
					}).Response);
			}

			/// <summary>
			/// This has the same save shape as SavePriceList, with ProductConverter used in both
			/// directions.
			/// </summary>
			public Product SaveProduct(Product product)
			{
				// The saved product returned to the caller is the converted reply, so values
				// filled in on the service side appear in that object and not in the argument.
				return ZenreTix.Services84.Converters.ProductConverter.FromServices84(Execute(
					delegate(WcfQuoteService.SaveProductRequest request)
					{
						// ProductConverter.ToServices84 maps the domain Product to the request's
						// Services84 product type; a converter from another Services version would
						// not fit this field.
						request.Product = ZenreTix.Services84.Converters.ProductConverter.ToServices84(product);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveProductRequest request)
					{
						return service.SaveProduct(request);
					}).Response);
			}

			/// <summary>
			/// DeleteProduct sends the id to the DeleteProduct operation; RemoveProduct uses a
			/// different request type and operation for the same id.
			/// </summary>
			public void DeleteProduct(Int32 productId)
			{
				Execute(
					delegate(WcfQuoteService.DeleteProductRequest request)
					{
						// The only request field set is the product id, so the service identifies
						// the product by id alone.
						request.ProductId = productId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.DeleteProductRequest request)
					{
						// The response object is returned to satisfy the delegate's shape, and
						// DeleteProduct then ignores Execute's result.
						return service.DeleteProduct(request);
					});
			}

			/// <summary>
			/// A blank QuoteAlternative is produced by the service from an empty request and
			/// converted back with QuoteAlternativeConverter.
			/// </summary>
			public QuoteAlternative CreateDefaultQuoteAlternative()
			{
				// The single-item QuoteAlternativeConverter overload is chosen here;
				// GetQuoteAlternatives uses the array overload of the same converter.
				return ZenreTix.Services84.Converters.QuoteAlternativeConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CreateDefaultQuoteAlternativeRequest request)
					{
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CreateDefaultQuoteAlternativeRequest request)
					{
						return service.CreateDefaultQuoteAlternative(request);
					}).Response);
			}

			/// <summary>
			/// The argument goes out through QuoteAlternativeConverter.ToServices84 and the reply
			/// comes back through FromServices84, so the two directions must stay matched.
			/// </summary>
			public QuoteAlternative SaveQuoteAlternative(QuoteAlternative quoteAlternative)
			{
				return ZenreTix.Services84.Converters.QuoteAlternativeConverter.FromServices84(Execute(
					delegate(WcfQuoteService.SaveQuoteAlternativeRequest request)
					{
						// The conversion happens inside the fill delegate, so the caller's object
						// is read when Execute runs the delegate.
						request.QuoteAlternative = ZenreTix.Services84.Converters.QuoteAlternativeConverter.ToServices84(quoteAlternative);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteAlternativeRequest request)
					{
						return service.SaveQuoteAlternative(request);
					}).Response);
			}

			/// <summary>
			/// The result is a FieldMetadataDictionary built by CustomConverters. StringDictionary
			/// values in TestConnection and the connection config field methods go through the same
			/// class, in both directions.
			/// </summary>
			public FieldMetadataDictionary GetConfigurationFields(Int32 connectionId, String connectorName)
			{
				// CustomConverters.FromServices84 receives the reply's Response, and the overload
				// used is the one that yields a FieldMetadataDictionary for this Response type.
				return ZenreTix.Services84.Converters.CustomConverters.FromServices84(Execute(
					delegate(WcfQuoteService.GetConfigurationFieldsRequest request)
					{
						// The connection id and the connector name are both placed in the request,
						// and this method does not check that they refer to the same connector.
						request.ConnectionId = connectionId;
						request.ConnectorName = connectorName;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetConfigurationFieldsRequest request)
					{
						return service.GetConfigurationFields(request);
					}).Response);
			}

			/// <summary>
			/// Connection data is converted before sending, and the reply is returned as a
			/// PluginResponse converted by PluginResponseConverter.
			/// </summary>
			public PluginResponse TestConnection(String connectorName, StringDictionary connectionData)
			{
				// Because PluginResponseConverter wraps Execute, the connection test has finished
				// on the service side before its result is converted.
				return ZenreTix.Services84.Converters.PluginResponseConverter.FromServices84(Execute(
					delegate(WcfQuoteService.TestConnectionRequest request)
					{
						request.ConnectorName = connectorName;
						// The StringDictionary cannot be assigned directly;
						// CustomConverters.ToServices84 turns it into the request's Services84
						// dictionary type.
						request.ConnectionData = ZenreTix.Services84.Converters.CustomConverters.ToServices84(connectionData);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.TestConnectionRequest request)
					{
						return service.TestConnection(request);
					}).Response);
			}

			/// <summary>
			/// The price list is looked up by id alone and converted with the same single-item
			/// PriceListConverter overload that SavePriceList uses.
			/// </summary>
			public PriceList GetPriceList(Int32 priceListId)
			{
				return ZenreTix.Services84.Converters.PriceListConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetPriceListRequest request)
					{
						request.PriceListId = priceListId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetPriceListRequest request)
					{
						return service.GetPriceList(request);
					}).Response);
			}

			/// <summary>
			/// All six arguments are copied into the request as they are. The dates, the currency
			/// id and convertCurrency are not checked here.
			/// </summary>
			public PriceList CopyZenreTixPriceList(Int32 originalPriceListId, String newName, DateTime validFrom, DateTime validTo, Int32 newCurrencyId, Boolean convertCurrency)
			{
				// The reply is the copied price list, converted back with PriceListConverter; the
				// original list id is sent only as input.
				return ZenreTix.Services84.Converters.PriceListConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CopyZenreTixPriceListRequest request)
					{
						// The source list is named by id, and the copy's name, validity dates and
						// currency settings follow in the next fields.
						request.OriginalPriceListId = originalPriceListId;
						request.NewName = newName;
						request.ValidFrom = validFrom;
						request.ValidTo = validTo;
						request.NewCurrencyId = newCurrencyId;
						// convertCurrency is a separate flag from newCurrencyId, so both values
						// reach the service whatever they are.
						request.ConvertCurrency = convertCurrency;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CopyZenreTixPriceListRequest request)
					{
						return service.CopyZenreTixPriceList(request);
					}).Response);
			}

			/// <summary>
			/// This returns the product image as the raw Response string, with no conversion.
			/// GetQuoteLineImage, by contrast, decodes its result into an Image.
			/// </summary>
			public String GetProductImage(Int32 quoteConnectionId, String eRPProductKey, Int32 rank)
			{
				// Response is returned without TypeConversion.ConvertToImage, so callers receive
				// the string and must decode it themselves if they need an Image.
				return Execute(
					delegate(WcfQuoteService.GetProductImageRequest request)
					{
						// The product is identified by connection id, ERP product key and rank
						// together, and all three are forwarded unchanged.
						request.QuoteConnectionId = quoteConnectionId;
						request.ERPProductKey = eRPProductKey;
						request.Rank = rank;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetProductImageRequest request)
					{
						return service.GetProductImage(request);
					}).Response;
			}

			/// <summary>
			/// Arrays come back through the array overload of ProductConverter.FromServices84. The
			/// other array-returning members follow the same rule with their own converters.
			/// </summary>
			public Product[] FindProduct(Int32 quoteAlternativeId, String userInput, String priceListKey)
			{
				// Response here is an array, so overload resolution picks the array form of
				// ProductConverter.FromServices84 and the method can return Product[].
				return ZenreTix.Services84.Converters.ProductConverter.FromServices84(Execute(
					delegate(WcfQuoteService.FindProductRequest request)
					{
						// The quote alternative id, the user's search text and the price list key
						// are sent as given; how matching is done is left to the service.
						request.QuoteAlternativeId = quoteAlternativeId;
						request.UserInput = userInput;
						request.PriceListKey = priceListKey;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.FindProductRequest request)
					{
						return service.FindProduct(request);
					}).Response);
			}

			/// <summary>
			/// A product is fetched by connection id and ERP key, whereas GetProductFromDbId
			/// fetches one by its database id.
			/// </summary>
			public Product GetProduct(Int32 quoteConnectionId, String eRPProductKey)
			{
				// Only the single-item ProductConverter overload is used, so one Product comes
				// back per call.
				return ZenreTix.Services84.Converters.ProductConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetProductRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
						request.ERPProductKey = eRPProductKey;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetProductRequest request)
					{
						return service.GetProduct(request);
					}).Response);
			}

			/// <summary>
			/// GetProductFromDbId sends only the product id, and the reply is converted like every
			/// other single Product.
			/// </summary>
			public Product GetProductFromDbId(Int32 productId)
			{
				return ZenreTix.Services84.Converters.ProductConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetProductFromDbIdRequest request)
					{
						request.ProductId = productId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetProductFromDbIdRequest request)
					{
						return service.GetProductFromDbId(request);
					}).Response);
			}

			/// <summary>
			/// RemoveProduct and DeleteProduct take the same productId but call different service
			/// operations. They are not interchangeable here.
			/// </summary>
			public void RemoveProduct(Int32 productId)
			{
				// Execute's result is discarded, so the caller learns nothing from the reply of
				// RemoveProduct.
				Execute(
					delegate(WcfQuoteService.RemoveProductRequest request)
					{
						request.ProductId = productId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.RemoveProductRequest request)
					{
						return service.RemoveProduct(request);
					});
			}

			/// <summary>
			/// Each call flips the product's assortment state on the service side. Calling it twice
			/// sends two toggles.
			/// </summary>
			public void ToggleProductInAssortment(Int32 productId)
			{
				// ToggleProductInAssortment sends only the product id, so the request carries no
				// target state and the result depends on the state stored by the service.
				Execute(
					delegate(WcfQuoteService.ToggleProductInAssortmentRequest request)
					{
						request.ProductId = productId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.ToggleProductInAssortmentRequest request)
					{
						return service.ToggleProductInAssortment(request);
					});
			}

			/// <summary>
			/// The quote goes out through QuoteConverter.ToServices84 and the saved quote returns
			/// through QuoteConverter.FromServices84.
			/// </summary>
			public Quote SaveQuote(Quote quote)
			{
				return ZenreTix.Services84.Converters.QuoteConverter.FromServices84(Execute(
					delegate(WcfQuoteService.SaveQuoteRequest request)
					{
						// The caller's Quote is not placed in the request; the converter's
						// Services84 result is.
						request.Quote = ZenreTix.Services84.Converters.QuoteConverter.ToServices84(quote);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteRequest request)
					{
						return service.SaveQuote(request);
					}).Response);
			}

			/// <summary>
			/// GetQuote and GetQuoteFromSaleId both return a Quote through QuoteConverter and
			/// differ only in the key they send.
			/// </summary>
			public Quote GetQuote(Int32 quoteId)
			{
				return ZenreTix.Services84.Converters.QuoteConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteRequest request)
					{
						request.QuoteId = quoteId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteRequest request)
					{
						return service.GetQuote(request);
					}).Response);
			}

			/// <summary>
			/// Here the quote is found by sale id instead of quote id, and the same QuoteConverter
			/// builds the result.
			/// </summary>
			public Quote GetQuoteFromSaleId(Int32 saleId)
			{
				return ZenreTix.Services84.Converters.QuoteConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteFromSaleIdRequest request)
					{
						request.SaleId = saleId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteFromSaleIdRequest request)
					{
						return service.GetQuoteFromSaleId(request);
					}).Response);
			}

			/// <summary>
			/// This creates and saves the quote in a single service call, and returns the
			/// QuoteEntity converted from the reply.
			/// </summary>
			public QuoteEntity CreateAndSaveQuote(Int32 saleId, Int32 connectionId, String firstAlternativeName)
			{
				// QuoteEntityConverter, not QuoteConverter, builds the result, so this returns the
				// entity form even though a quote is created.
				return ZenreTix.Services84.Converters.QuoteEntityConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CreateAndSaveQuoteRequest request)
					{
						// The sale, the connection and the name of the first alternative are all
						// forwarded without checks in this method.
						request.SaleId = saleId;
						request.ConnectionId = connectionId;
						request.FirstAlternativeName = firstAlternativeName;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CreateAndSaveQuoteRequest request)
					{
						return service.CreateAndSaveQuote(request);
					}).Response);
			}

			/// <summary>
			/// GetQuoteEntity uses the same quote id as GetQuote but returns the QuoteEntity form
			/// through QuoteEntityConverter.
			/// </summary>
			public QuoteEntity GetQuoteEntity(Int32 quoteId)
			{
				return ZenreTix.Services84.Converters.QuoteEntityConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteEntityRequest request)
					{
						request.QuoteId = quoteId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteEntityRequest request)
					{
						return service.GetQuoteEntity(request);
					}).Response);
			}

			/// <summary>
			/// The entity is looked up by sale id and converted like the other QuoteEntity results.
			/// </summary>
			public QuoteEntity GetQuoteEntityFromSaleId(Int32 saleId)
			{
				return ZenreTix.Services84.Converters.QuoteEntityConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteEntityFromSaleIdRequest request)
					{
						request.SaleId = saleId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteEntityFromSaleIdRequest request)
					{
						return service.GetQuoteEntityFromSaleId(request);
					}).Response);
			}

			/// <summary>
			/// The entity is converted out and back with QuoteEntityConverter, and the converted
			/// reply is what the caller receives.
			/// </summary>
			public QuoteEntity SaveQuoteEntity(QuoteEntity quoteEntity)
			{
				return ZenreTix.Services84.Converters.QuoteEntityConverter.FromServices84(Execute(
					delegate(WcfQuoteService.SaveQuoteEntityRequest request)
					{
						request.QuoteEntity = ZenreTix.Services84.Converters.QuoteEntityConverter.ToServices84(quoteEntity);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteEntityRequest request)
					{
						return service.SaveQuoteEntity(request);
					}).Response);
			}

			/// <summary>
			/// Both sale ids are forwarded unchanged, the source as CopyFromSaleId and the target
			/// as CopyToSaleId. Swapping them would copy in the other direction.
			/// </summary>
			public QuoteEntity CreateAndSaveQuoteFromSale(Int32 copyFromSaleId, Int32 copyToSaleId)
			{
				// The result is the QuoteEntity the service created for the target sale, converted
				// by QuoteEntityConverter.
				return ZenreTix.Services84.Converters.QuoteEntityConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request)
					{
						request.CopyFromSaleId = copyFromSaleId;
						request.CopyToSaleId = copyToSaleId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request)
					{
						return service.CreateAndSaveQuoteFromSale(request);
					}).Response);
			}

			/// <summary>
			/// The culture string and the order details are sent as given. The PluginUrlResponse
			/// comes from the service's reply.
			/// </summary>
			public PluginUrlResponse PlaceOrder(Int32 quoteAlternativeId, Boolean markSaleAsSold, String poNumber, String orderComment, String culture)
			{
				// PlaceOrder converts the reply with PluginUrlResponseConverter, the converter
				// that GetOrderState and SendQuoteVersion also use.
				return ZenreTix.Services84.Converters.PluginUrlResponseConverter.FromServices84(Execute(
					delegate(WcfQuoteService.PlaceOrderRequest request)
					{
						// The alternative being ordered is named by id, and markSaleAsSold is a
						// separate flag sent as given.
						request.QuoteAlternativeId = quoteAlternativeId;
						request.MarkSaleAsSold = markSaleAsSold;
						request.PoNumber = poNumber;
						request.OrderComment = orderComment;
						request.Culture = culture;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.PlaceOrderRequest request)
					{
						return service.PlaceOrder(request);
					}).Response);
			}

			/// <summary>
			/// The order state is asked for by quote version id, not by quote alternative id, and
			/// it returns the same PluginUrlResponse type as PlaceOrder.
			/// </summary>
			public PluginUrlResponse GetOrderState(Int32 quoteVersionId)
			{
				return ZenreTix.Services84.Converters.PluginUrlResponseConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetOrderStateRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetOrderStateRequest request)
					{
						return service.GetOrderState(request);
					}).Response);
			}

			/// <summary>
			/// The quote id is the only input, and the reply to the delete is discarded.
			/// </summary>
			public void DeleteQuote(Int32 quoteId)
			{
				Execute(
					delegate(WcfQuoteService.DeleteQuoteRequest request)
					{
						request.QuoteId = quoteId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.DeleteQuoteRequest request)
					{
						return service.DeleteQuote(request);
					});
			}

			/// <summary>
			/// The single-item QuoteAlternativeConverter overload builds the result from the reply.
			/// </summary>
			public QuoteAlternative GetQuoteAlternative(Int32 quoteAlternativeId)
			{
				return ZenreTix.Services84.Converters.QuoteAlternativeConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteAlternativeRequest request)
					{
						request.QuoteAlternativeId = quoteAlternativeId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteAlternativeRequest request)
					{
						return service.GetQuoteAlternative(request);
					}).Response);
			}

			/// <summary>
			/// The parameter is named quoteAlternative but holds an Int32. It is sent as the
			/// request's QuoteAlternative field without conversion.
			/// </summary>
			public QuoteAlternativeRecalculated RecalculateQuoteAlternative(Int32 quoteAlternative)
			{
				// The Int32 argument is placed in the request unchanged, while the reply goes
				// through QuoteAlternativeRecalculatedConverter.
				return ZenreTix.Services84.Converters.QuoteAlternativeRecalculatedConverter.FromServices84(Execute(
					delegate(WcfQuoteService.RecalculateQuoteAlternativeRequest request)
					{
						request.QuoteAlternative = quoteAlternative;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.RecalculateQuoteAlternativeRequest request)
					{
						return service.RecalculateQuoteAlternative(request);
					}).Response);
			}

			/// <summary>
			/// Response is an array here, so QuoteAlternativeConverter's array overload runs and a
			/// QuoteAlternative[] is returned.
			/// </summary>
			public QuoteAlternative[] GetQuoteAlternatives(Int32 quoteVersionId)
			{
				return ZenreTix.Services84.Converters.QuoteAlternativeConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteAlternativesRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteAlternativesRequest request)
					{
						return service.GetQuoteAlternatives(request);
					}).Response);
			}

			/// <summary>
			/// Direction is a Boolean, and it is forwarded unchanged. Which value moves the line
			/// which way is decided by the service.
			/// </summary>
			public void MoveQuoteLine(Int32 quoteLineId, Boolean direction)
			{
				// The line's new position is decided by the service from the line id and the
				// Boolean, and no result is read back.
				Execute(
					delegate(WcfQuoteService.MoveQuoteLineRequest request)
					{
						request.QuoteLineId = quoteLineId;
						request.Direction = direction;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.MoveQuoteLineRequest request)
					{
						return service.MoveQuoteLine(request);
					});
			}

			/// <summary>
			/// Name and description are sent as given, and the created alternative returns through
			/// QuoteAlternativeConverter.
			/// </summary>
			public QuoteAlternative CreateQuoteAlternative(Int32 quoteVersionId, String quoteAlternativeName, String quoteAlternativeDescription)
			{
				return ZenreTix.Services84.Converters.QuoteAlternativeConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CreateQuoteAlternativeRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
						request.QuoteAlternativeName = quoteAlternativeName;
						request.QuoteAlternativeDescription = quoteAlternativeDescription;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CreateQuoteAlternativeRequest request)
					{
						return service.CreateQuoteAlternative(request);
					}).Response);
			}

			/// <summary>
			/// CopyQuoteAlternative sends both a version id and an alternative id, so the source
			/// alternative and the version it goes into are named separately.
			/// </summary>
			public QuoteAlternative CopyQuoteAlternative(Int32 quoteVersionId, Int32 quoteAlternativeId, String quoteAlternativeName)
			{
				return ZenreTix.Services84.Converters.QuoteAlternativeConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CopyQuoteAlternativeRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
						request.QuoteAlternativeId = quoteAlternativeId;
						// The copy's name comes from the caller and is not checked against
						// existing names here.
						request.QuoteAlternativeName = quoteAlternativeName;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CopyQuoteAlternativeRequest request)
					{
						return service.CopyQuoteAlternative(request);
					}).Response);
			}

			/// <summary>
			/// Only the alternative id is sent, and the reply to the delete is not used.
			/// </summary>
			public void DeleteQuoteAlternative(Int32 quoteAlternativeId)
			{
				Execute(
					delegate(WcfQuoteService.DeleteQuoteAlternativeRequest request)
					{
						request.QuoteAlternativeId = quoteAlternativeId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.DeleteQuoteAlternativeRequest request)
					{
						return service.DeleteQuoteAlternative(request);
					});
			}

			/// <summary>
			/// The empty request carries no connection id, so the answer concerns connections in
			/// general and is returned as one PluginResponse.
			/// </summary>
			public PluginResponse HasConnections()
			{
				return ZenreTix.Services84.Converters.PluginResponseConverter.FromServices84(Execute(
					delegate(WcfQuoteService.HasConnectionsRequest request)
					{
					},
					delegate(IWcfQuoteService service, WcfQuoteService.HasConnectionsRequest request)
					{
						return service.HasConnections(request);
					}).Response);
			}

			/// <summary>
			/// The array overload of QuoteConnectionConverter.FromServices84 turns the reply into
			/// QuoteConnection[].
			/// </summary>
			public QuoteConnection[] GetAllInstalledQuoteConnections()
			{
				return ZenreTix.Services84.Converters.QuoteConnectionConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request)
					{
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request)
					{
						return service.GetAllInstalledQuoteConnections(request);
					}).Response);
			}

			/// <summary>
			/// GetAllAvailableQuoteConnections calls a different operation from
			/// GetAllInstalledQuoteConnections, though both send an empty request and use the same
			/// converter.
			/// </summary>
			public QuoteConnection[] GetAllAvailableQuoteConnections()
			{
				return ZenreTix.Services84.Converters.QuoteConnectionConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request)
					{
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request)
					{
						return service.GetAllAvailableQuoteConnections(request);
					}).Response);
			}

			/// <summary>
			/// The WithPriceLists variant differs only in the operation it calls; its conversion is
			/// the same array conversion.
			/// </summary>
			public QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists()
			{
				return ZenreTix.Services84.Converters.QuoteConnectionConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request)
					{
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request)
					{
						return service.GetAllAvailableQuoteConnectionsWithPriceLists(request);
					}).Response);
			}

			/// <summary>
			/// The connector name is the only input, and the new connection returns through the
			/// single-item QuoteConnectionConverter overload.
			/// </summary>
			public QuoteConnection CreateConnectionFromConnectorName(String connectorName)
			{
				return ZenreTix.Services84.Converters.QuoteConnectionConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CreateConnectionFromConnectorNameRequest request)
					{
						request.ConnectorName = connectorName;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CreateConnectionFromConnectorNameRequest request)
					{
						return service.CreateConnectionFromConnectorName(request);
					}).Response);
			}

			/// <summary>
			/// A single connection is fetched by id and converted with the same single-item
			/// QuoteConnectionConverter overload.
			/// </summary>
			public QuoteConnection GetConnection(Int32 quoteConnectionId)
			{
				return ZenreTix.Services84.Converters.QuoteConnectionConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetConnectionRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionRequest request)
					{
						return service.GetConnection(request);
					}).Response);
			}

			/// <summary>
			/// The connection is converted out and back with QuoteConnectionConverter, and the
			/// caller receives the converted reply, not its own object.
			/// </summary>
			public QuoteConnection SaveConnection(QuoteConnection connection)
			{
				return ZenreTix.Services84.Converters.QuoteConnectionConverter.FromServices84(Execute(
					delegate(WcfQuoteService.SaveConnectionRequest request)
					{
						// The request field is named Connection, not QuoteConnection, and it takes
						// the converter's Services84 object.
						request.Connection = ZenreTix.Services84.Converters.QuoteConnectionConverter.ToServices84(connection);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveConnectionRequest request)
					{
						return service.SaveConnection(request);
					}).Response);
			}

			/// <summary>
			/// DeleteConnection and RestoreConnection send the same id field to different
			/// operations, and both ignore the reply.
			/// </summary>
			public void DeleteConnection(Int32 quoteConnectionId)
			{
				Execute(
					delegate(WcfQuoteService.DeleteConnectionRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.DeleteConnectionRequest request)
					{
						return service.DeleteConnection(request);
					});
			}

			/// <summary>
			/// Restore sends only the connection id, so whatever the service restores is chosen by
			/// the service from that id.
			/// </summary>
			public void RestoreConnection(Int32 quoteConnectionId)
			{
				Execute(
					delegate(WcfQuoteService.RestoreConnectionRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.RestoreConnectionRequest request)
					{
						return service.RestoreConnection(request);
					});
			}

			/// <summary>
			/// The associate id is the only filter, and the matching connections come back as an
			/// array.
			/// </summary>
			public QuoteConnection[] GetConnectionsForAssociate(Int32 associateId)
			{
				return ZenreTix.Services84.Converters.QuoteConnectionConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetConnectionsForAssociateRequest request)
					{
						request.AssociateId = associateId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionsForAssociateRequest request)
					{
						return service.GetConnectionsForAssociate(request);
					}).Response);
			}

			/// <summary>
			/// The currency is a String here, while GetActivePriceListsByCurrencyId takes an Int32
			/// id; the two overloads map to different request types.
			/// </summary>
			public PriceList[] GetActivePriceLists(Int32 quoteConnectionId, String currency)
			{
				return ZenreTix.Services84.Converters.PriceListConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetActivePriceListsRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
						// The currency string is forwarded as is, with no lookup or normalisation
						// in this method.
						request.Currency = currency;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetActivePriceListsRequest request)
					{
						return service.GetActivePriceLists(request);
					}).Response);
			}

			/// <summary>
			/// The currency id is sent in place of a currency string, and the reply uses the same
			/// PriceListConverter array overload.
			/// </summary>
			public PriceList[] GetActivePriceListsByCurrencyId(Int32 quoteConnectionId, Int32 currencyId)
			{
				return ZenreTix.Services84.Converters.PriceListConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
						request.CurrencyId = currencyId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request)
					{
						return service.GetActivePriceListsByCurrencyId(request);
					}).Response);
			}

			/// <summary>
			/// GetAllPriceLists calls a different operation from GetActivePriceLists, so any active
			/// filter is applied by the service.
			/// </summary>
			public PriceList[] GetAllPriceLists(Int32 quoteConnectionId, String currency)
			{
				return ZenreTix.Services84.Converters.PriceListConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetAllPriceListsRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
						request.Currency = currency;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetAllPriceListsRequest request)
					{
						return service.GetAllPriceLists(request);
					}).Response);
			}

			/// <summary>
			/// The id-based variant of GetAllPriceLists sends CurrencyId instead of Currency.
			/// </summary>
			public PriceList[] GetAllPriceListsByCurrencyId(Int32 quoteConnectionId, Int32 currencyId)
			{
				return ZenreTix.Services84.Converters.PriceListConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
						request.CurrencyId = currencyId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request)
					{
						return service.GetAllPriceListsByCurrencyId(request);
					}).Response);
			}

			/// <summary>
			/// The capability names and capabilities are returned as the raw String arrays of the
			/// Response, with no converter.
			/// </summary>
			public String[] GetConnectorCapabilityNames(Int32 quoteConnectionId)
			{
				// The String[] Response is returned as the same array object that Execute's result
				// holds.
				return Execute(
					delegate(WcfQuoteService.GetConnectorCapabilityNamesRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetConnectorCapabilityNamesRequest request)
					{
						return service.GetConnectorCapabilityNames(request);
					}).Response;
			}

			/// <summary>
			/// The result is the operation's String[] Response, returned unchanged like
			/// GetConnectorCapabilityNames.
			/// </summary>
			public String[] GetConnectorCapabilities(Int32 quoteConnectionId)
			{
				return Execute(
					delegate(WcfQuoteService.GetConnectorCapabilitiesRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetConnectorCapabilitiesRequest request)
					{
						return service.GetConnectorCapabilities(request);
					}).Response;
			}

			/// <summary>
			/// The capability name is sent as given, and the Boolean Response is returned directly,
			/// with no converter.
			/// </summary>
			public Boolean CanConnectorProvideCapability(Int32 quoteConnectionId, String capabilityName)
			{
				return Execute(
					delegate(WcfQuoteService.CanConnectorProvideCapabilityRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
						request.CapabilityName = capabilityName;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CanConnectorProvideCapabilityRequest request)
					{
						return service.CanConnectorProvideCapability(request);
					}).Response;
			}

			/// <summary>
			/// The array overload of PluginResponseConverter builds PluginResponse[] from the
			/// reply.
			/// </summary>
			public PluginResponse[] GetConnectionStartupErrors()
			{
				return ZenreTix.Services84.Converters.PluginResponseConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetConnectionStartupErrorsRequest request)
					{
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionStartupErrorsRequest request)
					{
						return service.GetConnectionStartupErrors(request);
					}).Response);
			}

			/// <summary>
			/// This asks about one connection by id, and the single-item PluginResponseConverter
			/// overload builds the answer.
			/// </summary>
			public PluginResponse GetConnectionStartupResponse(Int32 quoteConnectionId)
			{
				return ZenreTix.Services84.Converters.PluginResponseConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetConnectionStartupResponseRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionStartupResponseRequest request)
					{
						return service.GetConnectionStartupResponse(request);
					}).Response);
			}

			/// <summary>
			/// Here CustomConverters.FromServices84 yields a StringDictionary, a different overload
			/// from the one GetConfigurationFields uses.
			/// </summary>
			public StringDictionary GetConnectionConfigFields(Int32 quoteConnectionId)
			{
				return ZenreTix.Services84.Converters.CustomConverters.FromServices84(Execute(
					delegate(WcfQuoteService.GetConnectionConfigFieldsRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionConfigFieldsRequest request)
					{
						return service.GetConnectionConfigFields(request);
					}).Response);
			}

			/// <summary>
			/// The saved fields go out through CustomConverters.ToServices84, and the service's
			/// reply comes back through FromServices84. The caller gets the returned dictionary,
			/// not its own argument.
			/// </summary>
			public StringDictionary SaveConnectionConfigFields(Int32 quoteConnectionId, StringDictionary connectionConfigFields)
			{
				return ZenreTix.Services84.Converters.CustomConverters.FromServices84(Execute(
					delegate(WcfQuoteService.SaveConnectionConfigFieldsRequest request)
					{
						request.QuoteConnectionId = quoteConnectionId;
						// CustomConverters.ToServices84 turns the caller's StringDictionary into
						// the request's Services84 dictionary type.
						request.ConnectionConfigFields = ZenreTix.Services84.Converters.CustomConverters.ToServices84(connectionConfigFields);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveConnectionConfigFieldsRequest request)
					{
						return service.SaveConnectionConfigFields(request);
					}).Response);
			}

			/// <summary>
			/// The line is made from an ERP product key; CreateQuoteLineFromProduct takes a full
			/// Product instead.
			/// </summary>
			public QuoteLine CreateQuoteLine(Int32 quoteAlternativeId, String eRPProductKey)
			{
				return ZenreTix.Services84.Converters.QuoteLineConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CreateQuoteLineRequest request)
					{
						request.QuoteAlternativeId = quoteAlternativeId;
						request.ERPProductKey = eRPProductKey;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CreateQuoteLineRequest request)
					{
						return service.CreateQuoteLine(request);
					}).Response);
			}

			/// <summary>
			/// The product is converted to the Services84 form and sent along with the alternative
			/// id.
			/// </summary>
			public QuoteLine CreateQuoteLineFromProduct(Int32 quoteAlternativeId, Product product)
			{
				// Two converters take part: ProductConverter prepares the request, and
				// QuoteLineConverter builds the result.
				return ZenreTix.Services84.Converters.QuoteLineConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CreateQuoteLineFromProductRequest request)
					{
						request.QuoteAlternativeId = quoteAlternativeId;
						request.Product = ZenreTix.Services84.Converters.ProductConverter.ToServices84(product);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CreateQuoteLineFromProductRequest request)
					{
						return service.CreateQuoteLineFromProduct(request);
					}).Response);
			}

			/// <summary>
			/// The line goes out through QuoteLineConverter.ToServices84 and the reply returns
			/// through QuoteLineConverter.FromServices84.
			/// </summary>
			public QuoteLine SaveQuoteLine(QuoteLine quoteLine)
			{
				return ZenreTix.Services84.Converters.QuoteLineConverter.FromServices84(Execute(
					delegate(WcfQuoteService.SaveQuoteLineRequest request)
					{
						request.QuoteLine = ZenreTix.Services84.Converters.QuoteLineConverter.ToServices84(quoteLine);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineRequest request)
					{
						return service.SaveQuoteLine(request);
					}).Response);
			}

			/// <summary>
			/// A single quote line is fetched by id and converted back with QuoteLineConverter.
			/// </summary>
			public QuoteLine GetQuoteLine(Int32 quoteLineId)
			{
				return ZenreTix.Services84.Converters.QuoteLineConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteLineRequest request)
					{
						request.QuoteLineId = quoteLineId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineRequest request)
					{
						return service.GetQuoteLine(request);
					}).Response);
			}

			/// <summary>
			/// Response is an array here, so the array overload of
			/// QuoteLineConverter.FromServices84 builds QuoteLine[].
			/// </summary>
			public QuoteLine[] GetQuoteLines(Int32 quoteAlternativeId)
			{
				return ZenreTix.Services84.Converters.QuoteLineConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteLinesRequest request)
					{
						request.QuoteAlternativeId = quoteAlternativeId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLinesRequest request)
					{
						return service.GetQuoteLines(request);
					}).Response);
			}

			/// <summary>
			/// The line id is the only input, and Execute's result is discarded.
			/// </summary>
			public void DeleteQuoteLine(Int32 quoteLineId)
			{
				Execute(
					delegate(WcfQuoteService.DeleteQuoteLineRequest request)
					{
						request.QuoteLineId = quoteLineId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.DeleteQuoteLineRequest request)
					{
						return service.DeleteQuoteLine(request);
					});
			}

			/// <summary>
			/// The changed field names are passed through as the same array, not converted. The
			/// service receives only the names the caller supplies, along with the converted line.
			/// </summary>
			public QuoteLine RecalculateQuoteLine(QuoteLine quoteLine, String[] changedFields)
			{
				// The caller receives the recalculated line from the reply, and its own quoteLine
				// argument is not updated here.
				return ZenreTix.Services84.Converters.QuoteLineConverter.FromServices84(Execute(
					delegate(WcfQuoteService.RecalculateQuoteLineRequest request)
					{
						// The line is converted first and the changed names are set next; the two
						// fields are independent, so their order does not matter.
						request.QuoteLine = ZenreTix.Services84.Converters.QuoteLineConverter.ToServices84(quoteLine);
						request.ChangedFields = changedFields;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.RecalculateQuoteLineRequest request)
					{
						return service.RecalculateQuoteLine(request);
					}).Response);
			}

			/// <summary>
			/// Images travel as a string in the service format. TypeConversion.ConvertToImage turns
			/// the returned Response back into an Image, and SaveQuoteLineImage uses the matching
			/// ConvertToBase64String. If either side changes its encoding, the other must change
			/// with it.
			/// </summary>
			public Image GetQuoteLineImage(Int32 quoteLineId, Int32 rank)
			{
				// ConvertToImage receives the string Response only after the service call has
				// returned.
				return TypeConversion.ConvertToImage(Execute(
					delegate(WcfQuoteService.GetQuoteLineImageRequest request)
					{
						request.QuoteLineId = quoteLineId;
						request.Rank = rank;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineImageRequest request)
					{
						return service.GetQuoteLineImage(request);
					}).Response);
			}

			public void SaveQuoteLineImage(Int32 quoteLineId, Image image, Int32 rank)
			{
				// Execute's result is dropped, so the caller gets no confirmation that the image
				// was stored.
				Execute(
					delegate(WcfQuoteService.SaveQuoteLineImageRequest request)
					{
						// The line id and rank together pick the image slot; GetQuoteLineImage
						// reads back with the same pair.
						request.QuoteLineId = quoteLineId;
						// The image is encoded before the call. The service contract carries a
						// string, not a System.Drawing.Image, so the Image object itself is never
						// sent.
						request.Image = TypeConversion.ConvertToBase64String(image);
						request.Rank = rank;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineImageRequest request)
					{
						return service.SaveQuoteLineImage(request);
					});
			}

			/// <summary>
			/// The extra-data string is sent as given, and the array overload of
			/// ProductExtraDataFieldConverter builds the result.
			/// </summary>
			public ProductExtraDataField[] GetExtraInfo(String quoteLineExtraData)
			{
				return ZenreTix.Services84.Converters.ProductExtraDataFieldConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetExtraInfoRequest request)
					{
						request.QuoteLineExtraData = quoteLineExtraData;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetExtraInfoRequest request)
					{
						return service.GetExtraInfo(request);
					}).Response);
			}

			/// <summary>
			/// The configuration is looked up by its id; GetQuoteLineConfigurationFromFieldName
			/// looks it up by field name instead.
			/// </summary>
			public QuoteLineConfiguration GetQuoteLineConfiguration(Int32 quoteLineConfigurationId)
			{
				return ZenreTix.Services84.Converters.QuoteLineConfigurationConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteLineConfigurationRequest request)
					{
						request.QuoteLineConfigurationId = quoteLineConfigurationId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineConfigurationRequest request)
					{
						return service.GetQuoteLineConfiguration(request);
					}).Response);
			}

			/// <summary>
			/// The field name is forwarded unchanged, and the single-item
			/// QuoteLineConfigurationConverter overload builds the result.
			/// </summary>
			public QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName(String fieldName)
			{
				return ZenreTix.Services84.Converters.QuoteLineConfigurationConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request)
					{
						request.FieldName = fieldName;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request)
					{
						return service.GetQuoteLineConfigurationFromFieldName(request);
					}).Response);
			}

			/// <summary>
			/// The array overload of QuoteLineConfigurationConverter converts the full list, and no
			/// filter is sent.
			/// </summary>
			public QuoteLineConfiguration[] GetAllQuoteLineConfigurations()
			{
				return ZenreTix.Services84.Converters.QuoteLineConfigurationConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetAllQuoteLineConfigurationsRequest request)
					{
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetAllQuoteLineConfigurationsRequest request)
					{
						return service.GetAllQuoteLineConfigurations(request);
					}).Response);
			}

			/// <summary>
			/// GetInUseQuoteLineConfigurations calls a different operation from
			/// GetAllQuoteLineConfigurations, so the in-use selection is made by the service.
			/// </summary>
			public QuoteLineConfiguration[] GetInUseQuoteLineConfigurations()
			{
				return ZenreTix.Services84.Converters.QuoteLineConfigurationConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request)
					{
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request)
					{
						return service.GetInUseQuoteLineConfigurations(request);
					}).Response);
			}

			/// <summary>
			/// The configuration is converted out and back with QuoteLineConfigurationConverter,
			/// and the caller receives the converted reply.
			/// </summary>
			public QuoteLineConfiguration SaveQuoteLineConfiguration(QuoteLineConfiguration quoteLineConfiguration)
			{
				return ZenreTix.Services84.Converters.QuoteLineConfigurationConverter.FromServices84(Execute(
					delegate(WcfQuoteService.SaveQuoteLineConfigurationRequest request)
					{
						request.QuoteLineConfiguration = ZenreTix.Services84.Converters.QuoteLineConfigurationConverter.ToServices84(quoteLineConfiguration);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineConfigurationRequest request)
					{
						return service.SaveQuoteLineConfiguration(request);
					}).Response);
			}

			/// <summary>
			/// The whole array is converted in one call and saved in one request. The reply array
			/// is converted back the same way.
			/// </summary>
			public QuoteLineConfiguration[] SaveQuoteLineConfigurations(QuoteLineConfiguration[] quoteLineConfigurations)
			{
				return ZenreTix.Services84.Converters.QuoteLineConfigurationConverter.FromServices84(Execute(
					delegate(WcfQuoteService.SaveQuoteLineConfigurationsRequest request)
					{
						// The array form of QuoteLineConfigurationConverter.ToServices84 is chosen
						// because the argument is QuoteLineConfiguration[].
						request.QuoteLineConfigurations = ZenreTix.Services84.Converters.QuoteLineConfigurationConverter.ToServices84(quoteLineConfigurations);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineConfigurationsRequest request)
					{
						return service.SaveQuoteLineConfigurations(request);
					}).Response);
			}

			/// <summary>
			/// The list type is a free String passed unchanged, and the resulting items come back
			/// through QuoteListItemConverter's array overload.
			/// </summary>
			public QuoteListItem[] GetQuoteList(String quoteListType)
			{
				return ZenreTix.Services84.Converters.QuoteListItemConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteListRequest request)
					{
						request.QuoteListType = quoteListType;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteListRequest request)
					{
						return service.GetQuoteList(request);
					}).Response);
			}

			/// <summary>
			/// The action is a ZenreTix.Data enum value and must be mapped to the Services84 enum
			/// before it is sent. Assigning it directly would not match the request's field type.
			/// </summary>
			public QuoteVersionValidated ValidateQuoteVersion(Int32 quoteVersionId, ZenreTix.Data.QuoteVersionButtonAction action)
			{
				return ZenreTix.Services84.Converters.QuoteVersionValidatedConverter.FromServices84(Execute(
					delegate(WcfQuoteService.ValidateQuoteVersionRequest request)
					{
						// The version id is sent together with the converted action.
						request.QuoteVersionId = quoteVersionId;
						request.Action = ZenreTix.Services84.Converters.QuoteVersionButtonActionConverter.ToServices84(action);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.ValidateQuoteVersionRequest request)
					{
						return service.ValidateQuoteVersion(request);
					}).Response);
			}

			/// <summary>
			/// Only the existing version id is sent; the reply is converted with
			/// QuoteVersionConverter and returned.
			/// </summary>
			public QuoteVersion CreateAndSaveQuoteVersion(Int32 quoteVersionId)
			{
				return ZenreTix.Services84.Converters.QuoteVersionConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CreateAndSaveQuoteVersionRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CreateAndSaveQuoteVersionRequest request)
					{
						return service.CreateAndSaveQuoteVersion(request);
					}).Response);
			}

			/// <summary>
			/// One version is fetched by id and converted with the single-item
			/// QuoteVersionConverter overload.
			/// </summary>
			public QuoteVersion GetQuoteVersion(Int32 quoteVersionId)
			{
				return ZenreTix.Services84.Converters.QuoteVersionConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteVersionRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionRequest request)
					{
						return service.GetQuoteVersion(request);
					}).Response);
			}

			/// <summary>
			/// Versions are listed by quote id, and the array overload of QuoteVersionConverter
			/// builds the result.
			/// </summary>
			public QuoteVersion[] GetQuoteVersions(Int32 quoteId)
			{
				return ZenreTix.Services84.Converters.QuoteVersionConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteVersionsRequest request)
					{
						request.QuoteId = quoteId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionsRequest request)
					{
						return service.GetQuoteVersions(request);
					}).Response);
			}

			/// <summary>
			/// The expiry date, follow-up date, follow-up text and culture are forwarded without
			/// any check.
			/// </summary>
			public PluginUrlResponse SendQuoteVersion(Int32 quoteVersionId, DateTime expiryDate, DateTime followupDate, String followupText, String culture)
			{
				// The reply is a PluginUrlResponse, converted with the converter that PlaceOrder
				// also uses.
				return ZenreTix.Services84.Converters.PluginUrlResponseConverter.FromServices84(Execute(
					delegate(WcfQuoteService.SendQuoteVersionRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
						request.ExpiryDate = expiryDate;
						request.FollowupDate = followupDate;
						request.FollowupText = followupText;
						request.Culture = culture;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SendQuoteVersionRequest request)
					{
						return service.SendQuoteVersion(request);
					}).Response);
			}

			/// <summary>
			/// The version is converted out and back with QuoteVersionConverter, and the converted
			/// reply is what the caller gets.
			/// </summary>
			public QuoteVersion SaveQuoteVersion(QuoteVersion quoteVersion)
			{
				return ZenreTix.Services84.Converters.QuoteVersionConverter.FromServices84(Execute(
					delegate(WcfQuoteService.SaveQuoteVersionRequest request)
					{
						request.QuoteVersion = ZenreTix.Services84.Converters.QuoteVersionConverter.ToServices84(quoteVersion);
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteVersionRequest request)
					{
						return service.SaveQuoteVersion(request);
					}).Response);
			}

			/// <summary>
			/// The approval and rejection calls share ApproveRejectResponseConverter for their
			/// replies.
			/// </summary>
			public ApproveRejectResponse ApproveQuoteVersion(Int32 quoteVersionId, String approvedByText, Int32 approvedByAssociateId, String approvalText)
			{
				// The approver is sent both as free text and as an associate id, and the two are
				// not checked against each other here.
				return ZenreTix.Services84.Converters.ApproveRejectResponseConverter.FromServices84(Execute(
					delegate(WcfQuoteService.ApproveQuoteVersionRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
						request.ApprovedByText = approvedByText;
						request.ApprovedByAssociateId = approvedByAssociateId;
						request.ApprovalText = approvalText;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.ApproveQuoteVersionRequest request)
					{
						return service.ApproveQuoteVersion(request);
					}).Response);
			}

			/// <summary>
			/// Rejection mirrors approval: it has the same four-part request shape and the same
			/// reply converter.
			/// </summary>
			public ApproveRejectResponse RejectQuoteVersion(Int32 quoteVersionId, String rejectedByText, Int32 rejectedByAssociateId, String rejectionText)
			{
				return ZenreTix.Services84.Converters.ApproveRejectResponseConverter.FromServices84(Execute(
					delegate(WcfQuoteService.RejectQuoteVersionRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
						request.RejectedByText = rejectedByText;
						request.RejectedByAssociateId = rejectedByAssociateId;
						request.RejectionText = rejectionText;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.RejectQuoteVersionRequest request)
					{
						return service.RejectQuoteVersion(request);
					}).Response);
			}

			/// <summary>
			/// All six document options are copied into the request unchanged. rawMailSubject is
			/// sent as given.
			/// </summary>
			public QuotePublishDocuments GenerateQuoteDocuments(Int32 quoteVersionId, Int32 emailBodyTemplateId, Boolean attachMainDocument, Int32 quotedProductsTemplateId, Boolean includeAttachments, String rawMailSubject)
			{
				// The templates are named by id, the two Boolean options pick what is included,
				// and QuotePublishDocumentsConverter builds the result.
				return ZenreTix.Services84.Converters.QuotePublishDocumentsConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GenerateQuoteDocumentsRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
						request.EmailBodyTemplateId = emailBodyTemplateId;
						request.AttachMainDocument = attachMainDocument;
						request.QuotedProductsTemplateId = quotedProductsTemplateId;
						request.IncludeAttachments = includeAttachments;
						request.RawMailSubject = rawMailSubject;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GenerateQuoteDocumentsRequest request)
					{
						return service.GenerateQuoteDocuments(request);
					}).Response);
			}

			/// <summary>
			/// The order confirmation is returned as the raw String Response.
			/// </summary>
			public String GetOrderConfirmation(Int32 quoteVersionId, Int32 confirmationTemplateId)
			{
				// The quote version and the confirmation template are both named by id, and no
				// conversion is applied to the result.
				return Execute(
					delegate(WcfQuoteService.GetOrderConfirmationRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
						request.ConfirmationTemplateId = confirmationTemplateId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetOrderConfirmationRequest request)
					{
						return service.GetOrderConfirmation(request);
					}).Response;
			}

			/// <summary>
			/// Both ids are forwarded, and QuoteVersionWorkflowStateConverter builds the result.
			/// </summary>
			public QuoteVersionWorkflowState GetQuoteVersionWorkflowState(Int32 quoteVersionId, Int32 quoteAlternativeId)
			{
				return ZenreTix.Services84.Converters.QuoteVersionWorkflowStateConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteVersionWorkflowStateRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
						request.QuoteAlternativeId = quoteAlternativeId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowStateRequest request)
					{
						return service.GetQuoteVersionWorkflowState(request);
					}).Response);
			}

			/// <summary>
			/// The reply has the same QuoteVersionValidated type as ValidateQuoteVersion and uses
			/// the same converter.
			/// </summary>
			public QuoteVersionValidated UpdateQuoteVersionPrices(Int32 quoteVersionId)
			{
				return ZenreTix.Services84.Converters.QuoteVersionValidatedConverter.FromServices84(Execute(
					delegate(WcfQuoteService.UpdateQuoteVersionPricesRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.UpdateQuoteVersionPricesRequest request)
					{
						return service.UpdateQuoteVersionPrices(request);
					}).Response);
			}

			/// <summary>
			/// The Boolean result is the service's Response, passed through unchanged. The same
			/// holds for the other Boolean and Int32 returns in this class.
			/// </summary>
			public Boolean SaveQuoteVersionNumber(Int32 quoteVersionId, String number)
			{
				// The number is a String and is sent unchanged.
				return Execute(
					delegate(WcfQuoteService.SaveQuoteVersionNumberRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
						request.Number = number;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteVersionNumberRequest request)
					{
						return service.SaveQuoteVersionNumber(request);
					}).Response;
			}

			/// <summary>
			/// The result type is QuoteVersionButtonState, built by its own converter rather than
			/// the workflow-state converter.
			/// </summary>
			public QuoteVersionButtonState GetQuoteVersionWorkflowImageState(Int32 quoteVersionId)
			{
				return ZenreTix.Services84.Converters.QuoteVersionButtonStateConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request)
					{
						return service.GetQuoteVersionWorkflowImageState(request);
					}).Response);
			}

			/// <summary>
			/// This uses the same state converter as GetQuoteVersionWorkflowState but calls a
			/// different service operation.
			/// </summary>
			public QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(Int32 quoteVersionId, Int32 quoteAlternativeId)
			{
				return ZenreTix.Services84.Converters.QuoteVersionWorkflowStateConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
						request.QuoteAlternativeId = quoteAlternativeId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request)
					{
						return service.GetQuoteVersionWorkflowButtonStates(request);
					}).Response);
			}

			/// <summary>
			/// Only the version id is sent, and QuoteVersionStatusInformationConverter builds the
			/// result.
			/// </summary>
			public QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(Int32 quoteVersionId)
			{
				return ZenreTix.Services84.Converters.QuoteVersionStatusInformationConverter.FromServices84(Execute(
					delegate(WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request)
					{
						return service.GetQuoteVersionWorkflowStatusInfo(request);
					}).Response);
			}

			/// <summary>
			/// The attachments come back as an array through the array overload of
			/// QuoteVersionAttachmentConverter.
			/// </summary>
			public QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(Int32 quoteVersionId)
			{
				return ZenreTix.Services84.Converters.QuoteVersionAttachmentConverter.FromServices84(Execute(
					delegate(WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request)
					{
						return service.CreateOrUpdateQuoteVersionAttachments(request);
					}).Response);
			}

			/// <summary>
			/// The include flag is sent as given, and the service's Boolean reply is returned.
			/// </summary>
			public Boolean IncludeQuoteVersionAttachment(Int32 quoteVersionId, Int32 documentId, Boolean include)
			{
				// The version and the document are named by id, and the include flag goes along
				// unchanged.
				return Execute(
					delegate(WcfQuoteService.IncludeQuoteVersionAttachmentRequest request)
					{
						request.QuoteVersionId = quoteVersionId;
						request.DocumentId = documentId;
						request.Include = include;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.IncludeQuoteVersionAttachmentRequest request)
					{
						return service.IncludeQuoteVersionAttachment(request);
					}).Response;
			}

			/// <summary>
			/// Each call flips the default-included flag on the service side. The returned Boolean
			/// comes from the service.
			/// </summary>
			public Boolean ToggleSaleTypeQuoteAttachmentDefaultIncluded(Int32 saleTypeQuoteAttachmentId)
			{
				// Only the attachment id is sent, so the flag's new value depends on the state
				// stored by the service.
				return Execute(
					delegate(WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request)
					{
						request.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request)
					{
						return service.ToggleSaleTypeQuoteAttachmentDefaultIncluded(request);
					}).Response;
			}

			/// <summary>
			/// This returns the Int32 Response from the service as is. No converter runs on it.
			/// </summary>
			public Int32 AddSaleTypeQuoteAttachment(Int32 saleTypeId, Int32 documentId)
			{
				// The sale type and the document are both named by id.
				return Execute(
					delegate(WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request)
					{
						request.SaleTypeId = saleTypeId;
						request.DocumentId = documentId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request)
					{
						return service.AddSaleTypeQuoteAttachment(request);
					}).Response;
			}

			/// <summary>
			/// The reply to the delete is discarded, so there is no Boolean or Int32 result, unlike
			/// the toggle and add calls.
			/// </summary>
			public void DeleteSaleTypeQuoteAttachment(Int32 saleTypeQuoteAttachmentId)
			{
				Execute(
					delegate(WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request)
					{
						request.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request)
					{
						return service.DeleteSaleTypeQuoteAttachment(request);
					});
			}

			/// <summary>
			/// Each call flips the attachment's included flag on the service side, and the
			/// service's Boolean reply is returned.
			/// </summary>
			public Boolean ToggleQuoteVersionAttachmentIncluded(Int32 quoteVersionAttachmentId)
			{
				// Only the attachment id is sent, with no target value, so the outcome depends on
				// the state stored by the service.
				return Execute(
					delegate(WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request)
					{
						request.QuoteVersionAttachmentId = quoteVersionAttachmentId;
					},
					delegate(IWcfQuoteService service, WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request)
					{
						return service.ToggleQuoteVersionAttachmentIncluded(request);
					}).Response;
			}

	}
}
