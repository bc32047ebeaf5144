/*
 * Implements the quote agent interface as a client of the Services87 WCF quote service, turning
 * each CRM-side call into one typed request and reply. Every service method makes the same
 * two-delegate call to the inherited Execute. The first delegate copies the method's arguments
 * into the request's fields, converting CRM objects, dictionaries, enums and images to their
 * Services87 forms. The second lambda passes the request to the service operation of the same
 * name. Non-void methods read Response from what Execute returns and map it back through a
 * FromServices87 converter, or return it unchanged when it is a string, bool, int or string array.
 * The class declares no fields, so its methods share nothing among themselves except the base
 * client they inherit.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Services87.Converters;
using ZenreTix.Services87.Wcf;
using System;
using System.Drawing;
using System.ServiceModel;
namespace ZenreTix.CRM.Services.WcfProxy.Services87
{
    using ZenreTix.CRM.Services;
    using ZenreTix.CRM.Services.WcfProxy.Services87;
    using System.Drawing;
    
    
    /// <summary>
    /// The attribute links this class to the IQuoteAgent interface and the Services87 version
    /// value. The generic base client is closed over IWcfQuoteService, the contract whose
    /// operations the call lambdas below invoke. Because the class also implements IQuoteAgent and
    /// is not abstract, every member of that interface must be met by a public method here, so
    /// adding an interface member means adding a matching proxy method.
    /// </summary>
    [ZenreTix.CRM.Services.Reflection.AgentRemoteAttribute(typeof(ZenreTix.CRM.Services.IQuoteAgent), ZenreTix.CRM.Services.Reflection.ServiceAgentVersion.Services87)]
    public class QuoteAgentWcfProxy : ZenreTix.CRM.Services.WcfProxy.Services87.SoWcfClient<ZenreTix.Services87.Wcf.IWcfQuoteService>, IQuoteAgent, IAgent
    {
        /// <summary>
        /// The fill delegate is empty, so the request goes out exactly as Execute supplies it, with
        /// no field set by this method. The service's reply is mapped back to a CRM PriceList by
        /// PriceListConverter.
        /// </summary>
        public ZenreTix.CRM.Services.PriceList CreateDefaultPriceList()
        {
            return PriceListConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CreateDefaultPriceListRequest request)
            {
            }
            , (service, request) =>
            {
                // Each call lambda returns the operation's reply object. The non-void proxy
                // methods read Response from what Execute returns, so adding a method means
                // pairing a request type with its service operation in this same way.
                return service.CreateDefaultPriceList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Round trip: the price list is converted to its Services87 form going out, and the
        /// method's result is built from the service's reply, not from the argument, so any values
        /// the service changes show up only in the returned object.
        /// </summary>
        public ZenreTix.CRM.Services.PriceList SavePriceList(ZenreTix.CRM.Services.PriceList priceList)
        {
            return PriceListConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SavePriceListRequest request)
            {
                // The conversion runs inside the fill delegate, so it happens only when Execute
                // invokes that delegate. An exception from the converter therefore surfaces from
                // within the Execute call rather than before it.
                request.PriceList = PriceListConverter.ToServices87(priceList);
            }
            , (service, request) =>
            {
                return service.SavePriceList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Void operation: the object Execute returns is discarded, so nothing in the reply reaches
        /// the caller, and the caller learns of a failure only if Execute throws.
        /// </summary>
        public void DeletePriceList(int priceListId)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.DeletePriceListRequest request)
            {
                // The id is captured by the anonymous delegate and copied into the request when
                // Execute runs it, not when DeletePriceList is entered.
                request.PriceListId = priceListId;
            }
            , (service, request) =>
            {
                return service.DeletePriceList(request);
            }
            );
        }
        
        /// <summary>
        /// As with CreateDefaultPriceList, no request field is set. The reply is mapped to a CRM
        /// Product by the single-object overload of ProductConverter.
        /// </summary>
        public ZenreTix.CRM.Services.Product CreateDefaultProduct()
        {
            return ProductConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CreateDefaultProductRequest request)
            {
            }
            , (service, request) =>
            {
                return service.CreateDefaultProduct(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The product travels both ways through ProductConverter: ToServices87 on the way out and
        /// FromServices87 on the reply, so the result reflects what the service sent back.
        /// </summary>
        public ZenreTix.CRM.Services.Product SaveProduct(ZenreTix.CRM.Services.Product product)
        {
            return ProductConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveProductRequest request)
            {
                // The conversion is deferred to Execute's call of this delegate, so a converter
                // exception surfaces from within Execute.
                request.Product = ProductConverter.ToServices87(product);
            }
            , (service, request) =>
            {
                return service.SaveProduct(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The reply is discarded, so only an exception from Execute tells the caller that the
        /// delete did not succeed.
        /// </summary>
        public void DeleteProduct(int productId)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteProductRequest request)
            {
                // The integer id is sent as is, with no check here; zero or negative ids reach the
                // service unchanged.
                request.ProductId = productId;
            }
            , (service, request) =>
            {
                return service.DeleteProduct(request);
            }
            );
        }
        
        /// <summary>
        /// Sends an empty request and returns the service's default alternative as a CRM
        /// QuoteAlternative, converted by the single-object overload of QuoteAlternativeConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternative CreateDefaultQuoteAlternative()
        {
            return QuoteAlternativeConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeRequest request)
            {
            }
            , (service, request) =>
            {
                return service.CreateDefaultQuoteAlternative(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Both directions go through QuoteAlternativeConverter, so a field the converter does not
        /// map is lost on the way out and cannot come back in the reply.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternative SaveQuoteAlternative(ZenreTix.CRM.Services.QuoteAlternative quoteAlternative)
        {
            return QuoteAlternativeConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteAlternativeRequest request)
            {
                request.QuoteAlternative = QuoteAlternativeConverter.ToServices87(quoteAlternative);
            }
            , (service, request) =>
            {
                return service.SaveQuoteAlternative(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Both arguments go out as plain fields. The reply becomes a FieldMetadataDictionary
        /// through CustomConverters, whose overload is chosen at compile time by the Services87
        /// response type; GetConnectionConfigFields uses the same class to produce a
        /// StringDictionary instead.
        /// </summary>
        public ZenreTix.CRM.Services.FieldMetadataDictionary GetConfigurationFields(int connectionId, string connectorName)
        {
            return CustomConverters.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetConfigurationFieldsRequest request)
            {
                request.ConnectionId = connectionId;
                request.ConnectorName = connectorName;
            }
            , (service, request) =>
            {
                return service.GetConfigurationFields(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The connector name is sent as is, while the dictionary is converted first. The reply is
        /// a single PluginResponse converted back, not a bool, so the outcome of the test is read
        /// from that object.
        /// </summary>
        public ZenreTix.CRM.Services.PluginResponse TestConnection(string connectorName, System.Collections.Specialized.StringDictionary connectionData)
        {
            return PluginResponseConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.TestConnectionRequest request)
            {
                request.ConnectorName = connectorName;
                // The StringDictionary is converted inside the fill delegate, so the conversion
                // runs when Execute invokes it; the service receives the Services87 form, not the
                // dictionary itself.
                request.ConnectionData = CustomConverters.ToServices87(connectionData);
            }
            , (service, request) =>
            {
                return service.TestConnection(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The price list is looked up by its integer id alone; no connection id is sent, unlike
        /// GetActivePriceLists and the other list queries.
        /// </summary>
        public ZenreTix.CRM.Services.PriceList GetPriceList(int priceListId)
        {
            return PriceListConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetPriceListRequest request)
            {
                request.PriceListId = priceListId;
            }
            , (service, request) =>
            {
                return service.GetPriceList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// All six arguments are copied into the request unchanged. The two DateTime values get no
        /// kind or time-zone adjustment in this method, and the currency switch is passed only as a
        /// flag for the service to act on.
        /// </summary>
        public ZenreTix.CRM.Services.PriceList CopyZenreTixPriceList(int originalPriceListId, string newName, System.DateTime validFrom, System.DateTime validTo, int newCurrencyId, bool convertCurrency)
        {
            return PriceListConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CopyZenreTixPriceListRequest request)
            {
                request.OriginalPriceListId = originalPriceListId;
                request.NewName = newName;
                request.ValidFrom = validFrom;
                request.ValidTo = validTo;
                request.NewCurrencyId = newCurrencyId;
                request.ConvertCurrency = convertCurrency;
            }
            , (service, request) =>
            {
                return service.CopyZenreTixPriceList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Unlike GetQuoteLineImage, no conversion is applied to the reply: the caller receives the
        /// service's string exactly as returned and must decode it, if needed, itself.
        /// </summary>
        public string GetProductImage(int quoteConnectionId, string eRPProductKey, int rank)
        {
            return this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetProductImageRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
                request.ERPProductKey = eRPProductKey;
                request.Rank = rank;
            }
            , (service, request) =>
            {
                return service.GetProductImage(request);
            }
            ).Response;
        }
        
        /// <summary>
        /// The response is an array, so the array overload of ProductConverter is chosen. All three
        /// search arguments reach the service unchanged, including a null or empty userInput or
        /// priceListKey.
        /// </summary>
        public ZenreTix.CRM.Services.Product[] FindProduct(int quoteAlternativeId, string userInput, string priceListKey)
        {
            return ProductConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.FindProductRequest request)
            {
                request.QuoteAlternativeId = quoteAlternativeId;
                request.UserInput = userInput;
                request.PriceListKey = priceListKey;
            }
            , (service, request) =>
            {
                return service.FindProduct(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The product is identified by a connection id plus a string product key, not by a
        /// database id; GetProductFromDbId covers the integer-id lookup.
        /// </summary>
        public ZenreTix.CRM.Services.Product GetProduct(int quoteConnectionId, string eRPProductKey)
        {
            return ProductConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetProductRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
                request.ERPProductKey = eRPProductKey;
            }
            , (service, request) =>
            {
                return service.GetProduct(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Counterpart to GetProduct that sends only the integer product id, so no connection or
        /// product key is needed.
        /// </summary>
        public ZenreTix.CRM.Services.Product GetProductFromDbId(int productId)
        {
            return ProductConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetProductFromDbIdRequest request)
            {
                request.ProductId = productId;
            }
            , (service, request) =>
            {
                return service.GetProductFromDbId(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Sends the same single ProductId field as DeleteProduct but calls a different service
        /// operation, so the two methods are not interchangeable even though their requests look
        /// alike.
        /// </summary>
        public void RemoveProduct(int productId)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.RemoveProductRequest request)
            {
                request.ProductId = productId;
            }
            , (service, request) =>
            {
                return service.RemoveProduct(request);
            }
            );
        }
        
        /// <summary>
        /// The reply is discarded, so this method does not tell the caller the resulting setting;
        /// reading it back needs a separate call such as GetProductFromDbId.
        /// </summary>
        public void ToggleProductInAssortment(int productId)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.ToggleProductInAssortmentRequest request)
            {
                request.ProductId = productId;
            }
            , (service, request) =>
            {
                return service.ToggleProductInAssortment(request);
            }
            );
        }
        
        /// <summary>
        /// The quote is converted out and the reply converted back through QuoteConverter, so the
        /// returned Quote comes from the service's answer rather than the argument.
        /// </summary>
        public ZenreTix.CRM.Services.Quote SaveQuote(ZenreTix.CRM.Services.Quote quote)
        {
            return QuoteConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteRequest request)
            {
                // The conversion runs when Execute invokes the fill delegate, inside the Execute
                // call.
                request.Quote = QuoteConverter.ToServices87(quote);
            }
            , (service, request) =>
            {
                return service.SaveQuote(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Fetches a quote by its id and maps the reply through QuoteConverter.
        /// </summary>
        public ZenreTix.CRM.Services.Quote GetQuote(int quoteId)
        {
            return QuoteConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteRequest request)
            {
                request.QuoteId = quoteId;
            }
            , (service, request) =>
            {
                return service.GetQuote(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Same reply handling as GetQuote, but the quote is located through its sale id, so the
        /// service does the sale-to-quote lookup.
        /// </summary>
        public ZenreTix.CRM.Services.Quote GetQuoteFromSaleId(int saleId)
        {
            return QuoteConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteFromSaleIdRequest request)
            {
                request.SaleId = saleId;
            }
            , (service, request) =>
            {
                return service.GetQuoteFromSaleId(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Returns a QuoteEntity rather than a Quote, so the result goes through
        /// QuoteEntityConverter. The three arguments are sent unchanged, including a null or empty
        /// first alternative name.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteEntity CreateAndSaveQuote(int saleId, int connectionId, string firstAlternativeName)
        {
            return QuoteEntityConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CreateAndSaveQuoteRequest request)
            {
                request.SaleId = saleId;
                request.ConnectionId = connectionId;
                request.FirstAlternativeName = firstAlternativeName;
            }
            , (service, request) =>
            {
                return service.CreateAndSaveQuote(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Entity-level counterpart to GetQuote: same id field, but a different operation and
        /// converter, so the two results are different CRM types.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteEntity GetQuoteEntity(int quoteId)
        {
            return QuoteEntityConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteEntityRequest request)
            {
                request.QuoteId = quoteId;
            }
            , (service, request) =>
            {
                return service.GetQuoteEntity(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Entity-level counterpart to GetQuoteFromSaleId, keyed by the sale id and converted
        /// through QuoteEntityConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteEntity GetQuoteEntityFromSaleId(int saleId)
        {
            return QuoteEntityConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdRequest request)
            {
                request.SaleId = saleId;
            }
            , (service, request) =>
            {
                return service.GetQuoteEntityFromSaleId(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The entity travels both ways through QuoteEntityConverter, so a field that converter
        /// does not map is dropped on the way out.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteEntity SaveQuoteEntity(ZenreTix.CRM.Services.QuoteEntity quoteEntity)
        {
            return QuoteEntityConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteEntityRequest request)
            {
                request.QuoteEntity = QuoteEntityConverter.ToServices87(quoteEntity);
            }
            , (service, request) =>
            {
                return service.SaveQuoteEntity(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Only the two sale ids are sent; no quote object leaves the client. The service's reply
        /// is returned as a QuoteEntity.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteEntity CreateAndSaveQuoteFromSale(int copyFromSaleId, int copyToSaleId)
        {
            return QuoteEntityConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request)
            {
                request.CopyFromSaleId = copyFromSaleId;
                request.CopyToSaleId = copyToSaleId;
            }
            , (service, request) =>
            {
                return service.CreateAndSaveQuoteFromSale(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The order is placed against a quote alternative id, while GetOrderState is keyed by a
        /// quote version id. The culture string is forwarded unvalidated; the reply is a
        /// PluginUrlResponse.
        /// </summary>
        public ZenreTix.CRM.Services.PluginUrlResponse PlaceOrder(int quoteAlternativeId, bool markSaleAsSold, string poNumber, string orderComment, string culture)
        {
            return PluginUrlResponseConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.PlaceOrderRequest request)
            {
                request.QuoteAlternativeId = quoteAlternativeId;
                request.MarkSaleAsSold = markSaleAsSold;
                request.PoNumber = poNumber;
                request.OrderComment = orderComment;
                request.Culture = culture;
            }
            , (service, request) =>
            {
                return service.PlaceOrder(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The reply goes through the same PluginUrlResponseConverter as PlaceOrder and
        /// SendQuoteVersion, so all three return the same CRM type.
        /// </summary>
        public ZenreTix.CRM.Services.PluginUrlResponse GetOrderState(int quoteVersionId)
        {
            return PluginUrlResponseConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetOrderStateRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
            }
            , (service, request) =>
            {
                return service.GetOrderState(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Void operation; the reply is ignored and only an exception from Execute signals failure.
        /// </summary>
        public void DeleteQuote(int quoteId)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteRequest request)
            {
                request.QuoteId = quoteId;
            }
            , (service, request) =>
            {
                return service.DeleteQuote(request);
            }
            );
        }
        
        /// <summary>
        /// Fetches one alternative by id; GetQuoteAlternatives returns all alternatives of a
        /// version through the array overload of the same converter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternative GetQuoteAlternative(int quoteAlternativeId)
        {
            return QuoteAlternativeConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteAlternativeRequest request)
            {
                request.QuoteAlternativeId = quoteAlternativeId;
            }
            , (service, request) =>
            {
                return service.GetQuoteAlternative(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Although the parameter is named like an object, it is an int, and it is written to the
        /// request's QuoteAlternative field. The reply is a QuoteAlternativeRecalculated, not a
        /// QuoteAlternative.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternativeRecalculated RecalculateQuoteAlternative(int quoteAlternative)
        {
            return QuoteAlternativeRecalculatedConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.RecalculateQuoteAlternativeRequest request)
            {
                // The integer goes into a field named QuoteAlternative, unlike
                // GetQuoteAlternative, which sends the same kind of value in QuoteAlternativeId.
                request.QuoteAlternative = quoteAlternative;
            }
            , (service, request) =>
            {
                return service.RecalculateQuoteAlternative(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The reply is an array, so the array overload of QuoteAlternativeConverter is used.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternative[] GetQuoteAlternatives(int quoteVersionId)
        {
            return QuoteAlternativeConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteAlternativesRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
            }
            , (service, request) =>
            {
                return service.GetQuoteAlternatives(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The bool is sent unchanged; which value moves the line which way is decided by the
        /// service, not here. The reply is ignored.
        /// </summary>
        public void MoveQuoteLine(int quoteLineId, bool direction)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.MoveQuoteLineRequest request)
            {
                request.QuoteLineId = quoteLineId;
                request.Direction = direction;
            }
            , (service, request) =>
            {
                return service.MoveQuoteLine(request);
            }
            );
        }
        
        /// <summary>
        /// The new alternative is created on the service side from an id and two strings; the
        /// method returns the service's alternative converted to the CRM type.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternative CreateQuoteAlternative(int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription)
        {
            return QuoteAlternativeConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CreateQuoteAlternativeRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.QuoteAlternativeName = quoteAlternativeName;
                request.QuoteAlternativeDescription = quoteAlternativeDescription;
            }
            , (service, request) =>
            {
                return service.CreateQuoteAlternative(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Copies an existing alternative into the given quote version under a new name; the
        /// returned object is the service's copy, converted.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternative CopyQuoteAlternative(int quoteVersionId, int quoteAlternativeId, string quoteAlternativeName)
        {
            return QuoteAlternativeConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CopyQuoteAlternativeRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.QuoteAlternativeId = quoteAlternativeId;
                request.QuoteAlternativeName = quoteAlternativeName;
            }
            , (service, request) =>
            {
                return service.CopyQuoteAlternative(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Void operation keyed by the alternative id; the reply is discarded.
        /// </summary>
        public void DeleteQuoteAlternative(int quoteAlternativeId)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteAlternativeRequest request)
            {
                request.QuoteAlternativeId = quoteAlternativeId;
            }
            , (service, request) =>
            {
                return service.DeleteQuoteAlternative(request);
            }
            );
        }
        
        /// <summary>
        /// Returns a PluginResponse rather than a bool, so the answer has to be read from that
        /// object; the request carries no fields.
        /// </summary>
        public ZenreTix.CRM.Services.PluginResponse HasConnections()
        {
            return PluginResponseConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.HasConnectionsRequest request)
            {
            }
            , (service, request) =>
            {
                return service.HasConnections(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// This method and the two after it send empty requests and share
        /// QuoteConnectionConverter's array overload; they differ only in the service operation
        /// they call.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection[] GetAllInstalledQuoteConnections()
        {
            return QuoteConnectionConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request)
            {
            }
            , (service, request) =>
            {
                return service.GetAllInstalledQuoteConnections(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Same request and conversion pattern as GetAllInstalledQuoteConnections, but a different
        /// operation.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection[] GetAllAvailableQuoteConnections()
        {
            return QuoteConnectionConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request)
            {
            }
            , (service, request) =>
            {
                return service.GetAllAvailableQuoteConnections(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Third member of that group, again with an empty request and the array overload of
        /// QuoteConnectionConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists()
        {
            return QuoteConnectionConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request)
            {
            }
            , (service, request) =>
            {
                return service.GetAllAvailableQuoteConnectionsWithPriceLists(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Only the connector name is sent. The service builds the connection, and the result is
        /// its reply converted to a single QuoteConnection.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection CreateConnectionFromConnectorName(string connectorName)
        {
            return QuoteConnectionConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameRequest request)
            {
                request.ConnectorName = connectorName;
            }
            , (service, request) =>
            {
                return service.CreateConnectionFromConnectorName(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Fetches one connection by id through the single-object overload of
        /// QuoteConnectionConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection GetConnection(int quoteConnectionId)
        {
            return QuoteConnectionConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
            }
            , (service, request) =>
            {
                return service.GetConnection(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The connection is converted both ways through QuoteConnectionConverter, so the returned
        /// object reflects the service's saved state.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection SaveConnection(ZenreTix.CRM.Services.QuoteConnection connection)
        {
            return QuoteConnectionConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveConnectionRequest request)
            {
                // The conversion runs only when Execute invokes the fill delegate, so a converter
                // exception surfaces from within Execute.
                request.Connection = QuoteConnectionConverter.ToServices87(connection);
            }
            , (service, request) =>
            {
                return service.SaveConnection(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Void operation; the reply is ignored.
        /// </summary>
        public void DeleteConnection(int quoteConnectionId)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteConnectionRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
            }
            , (service, request) =>
            {
                return service.DeleteConnection(request);
            }
            );
        }
        
        /// <summary>
        /// Sends the same single QuoteConnectionId field as DeleteConnection but calls
        /// RestoreConnection, and likewise ignores the reply.
        /// </summary>
        public void RestoreConnection(int quoteConnectionId)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.RestoreConnectionRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
            }
            , (service, request) =>
            {
                return service.RestoreConnection(request);
            }
            );
        }
        
        /// <summary>
        /// Sends only an associate id and returns all connections in the reply through the array
        /// overload of the converter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection[] GetConnectionsForAssociate(int associateId)
        {
            return QuoteConnectionConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionsForAssociateRequest request)
            {
                request.AssociateId = associateId;
            }
            , (service, request) =>
            {
                return service.GetConnectionsForAssociate(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Filters by a currency string. The CurrencyId variant below sends an int instead, and the
        /// two take different request types, so their filter values cannot be mixed.
        /// </summary>
        public ZenreTix.CRM.Services.PriceList[] GetActivePriceLists(int quoteConnectionId, string currency)
        {
            return PriceListConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetActivePriceListsRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
                request.Currency = currency;
            }
            , (service, request) =>
            {
                return service.GetActivePriceLists(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Integer-currency counterpart of GetActivePriceLists, with the same array conversion
        /// through PriceListConverter.
        /// </summary>
        public ZenreTix.CRM.Services.PriceList[] GetActivePriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            return PriceListConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
                request.CurrencyId = currencyId;
            }
            , (service, request) =>
            {
                return service.GetActivePriceListsByCurrencyId(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Same request shape as GetActivePriceLists but calls GetAllPriceLists; the proxy itself
        /// applies no filter.
        /// </summary>
        public ZenreTix.CRM.Services.PriceList[] GetAllPriceLists(int quoteConnectionId, string currency)
        {
            return PriceListConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllPriceListsRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
                request.Currency = currency;
            }
            , (service, request) =>
            {
                return service.GetAllPriceLists(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Integer-currency counterpart of GetAllPriceLists.
        /// </summary>
        public ZenreTix.CRM.Services.PriceList[] GetAllPriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            return PriceListConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
                request.CurrencyId = currencyId;
            }
            , (service, request) =>
            {
                return service.GetAllPriceListsByCurrencyId(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The string array in the reply is returned unchanged, with no converter, since it needs
        /// no mapping between the two sides.
        /// </summary>
        public string[] GetConnectorCapabilityNames(int quoteConnectionId)
        {
            return this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectorCapabilityNamesRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
            }
            , (service, request) =>
            {
                return service.GetConnectorCapabilityNames(request);
            }
            ).Response;
        }
        
        /// <summary>
        /// Same shape as GetConnectorCapabilityNames but calls a different operation; the array is
        /// returned as the service sent it.
        /// </summary>
        public string[] GetConnectorCapabilities(int quoteConnectionId)
        {
            return this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectorCapabilitiesRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
            }
            , (service, request) =>
            {
                return service.GetConnectorCapabilities(request);
            }
            ).Response;
        }
        
        /// <summary>
        /// The bool reply is returned directly. The capability name is sent as is, so matching it
        /// is entirely up to the service.
        /// </summary>
        public bool CanConnectorProvideCapability(int quoteConnectionId, string capabilityName)
        {
            return this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CanConnectorProvideCapabilityRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
                request.CapabilityName = capabilityName;
            }
            , (service, request) =>
            {
                return service.CanConnectorProvideCapability(request);
            }
            ).Response;
        }
        
        /// <summary>
        /// Sends an empty request and converts the reply with the array overload of
        /// PluginResponseConverter, one CRM PluginResponse per element.
        /// </summary>
        public ZenreTix.CRM.Services.PluginResponse[] GetConnectionStartupErrors()
        {
            return PluginResponseConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionStartupErrorsRequest request)
            {
            }
            , (service, request) =>
            {
                return service.GetConnectionStartupErrors(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Single-connection counterpart of GetConnectionStartupErrors, converted by the
        /// single-object overload.
        /// </summary>
        public ZenreTix.CRM.Services.PluginResponse GetConnectionStartupResponse(int quoteConnectionId)
        {
            return PluginResponseConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionStartupResponseRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
            }
            , (service, request) =>
            {
                return service.GetConnectionStartupResponse(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The reply is turned back into a StringDictionary by CustomConverters, the overload
        /// chosen by the response type.
        /// </summary>
        public System.Collections.Specialized.StringDictionary GetConnectionConfigFields(int quoteConnectionId)
        {
            return CustomConverters.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetConnectionConfigFieldsRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
            }
            , (service, request) =>
            {
                return service.GetConnectionConfigFields(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The dictionary is converted going out and the reply converted back, so the returned
        /// dictionary is the service's answer, not the argument.
        /// </summary>
        public System.Collections.Specialized.StringDictionary SaveConnectionConfigFields(int quoteConnectionId, System.Collections.Specialized.StringDictionary connectionConfigFields)
        {
            return CustomConverters.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveConnectionConfigFieldsRequest request)
            {
                request.QuoteConnectionId = quoteConnectionId;
                // The conversion happens when Execute runs the delegate, after the id field is
                // set.
                request.ConnectionConfigFields = CustomConverters.ToServices87(connectionConfigFields);
            }
            , (service, request) =>
            {
                return service.SaveConnectionConfigFields(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Creates a line from an alternative id and a string product key; the service builds the
        /// line and the proxy only converts its reply.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine CreateQuoteLine(int quoteAlternativeId, string eRPProductKey)
        {
            return QuoteLineConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CreateQuoteLineRequest request)
            {
                request.QuoteAlternativeId = quoteAlternativeId;
                request.ERPProductKey = eRPProductKey;
            }
            , (service, request) =>
            {
                return service.CreateQuoteLine(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Unlike CreateQuoteLine, a whole Product object is sent, converted by ProductConverter,
        /// while the reply is converted by QuoteLineConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine CreateQuoteLineFromProduct(int quoteAlternativeId, ZenreTix.CRM.Services.Product product)
        {
            return QuoteLineConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CreateQuoteLineFromProductRequest request)
            {
                request.QuoteAlternativeId = quoteAlternativeId;
                // The conversion runs inside the fill delegate, so a converter exception surfaces
                // from within Execute.
                request.Product = ProductConverter.ToServices87(product);
            }
            , (service, request) =>
            {
                return service.CreateQuoteLineFromProduct(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The line is converted both ways through QuoteLineConverter; the result comes from the
        /// service's reply.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine SaveQuoteLine(ZenreTix.CRM.Services.QuoteLine quoteLine)
        {
            return QuoteLineConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineRequest request)
            {
                request.QuoteLine = QuoteLineConverter.ToServices87(quoteLine);
            }
            , (service, request) =>
            {
                return service.SaveQuoteLine(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Batch form of SaveQuoteLine: the array overloads of QuoteLineConverter are used in both
        /// directions.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine[] SaveQuoteLines(ZenreTix.CRM.Services.QuoteLine[] quoteLines)
        {
            return QuoteLineConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLinesRequest request)
            {
                request.QuoteLines = QuoteLineConverter.ToServices87(quoteLines);
            }
            , (service, request) =>
            {
                return service.SaveQuoteLines(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Fetches one line by id through the single-object overload of QuoteLineConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine GetQuoteLine(int quoteLineId)
        {
            return QuoteLineConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLineRequest request)
            {
                request.QuoteLineId = quoteLineId;
            }
            , (service, request) =>
            {
                return service.GetQuoteLine(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Returns all lines of one alternative through the array overload of QuoteLineConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine[] GetQuoteLines(int quoteAlternativeId)
        {
            return QuoteLineConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLinesRequest request)
            {
                request.QuoteAlternativeId = quoteAlternativeId;
            }
            , (service, request) =>
            {
                return service.GetQuoteLines(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Void operation; the reply is ignored.
        /// </summary>
        public void DeleteQuoteLine(int quoteLineId)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteLineRequest request)
            {
                request.QuoteLineId = quoteLineId;
            }
            , (service, request) =>
            {
                return service.DeleteQuoteLine(request);
            }
            );
        }
        
        /// <summary>
        /// The id array is assigned to the request directly, with no conversion or copy made by
        /// this method; the reply is ignored.
        /// </summary>
        public void DeleteQuoteLines(int[] quoteLineIds)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteQuoteLinesRequest request)
            {
                request.QuoteLineIds = quoteLineIds;
            }
            , (service, request) =>
            {
                return service.DeleteQuoteLines(request);
            }
            );
        }
        
        /// <summary>
        /// The line is converted out, while the changed-field names are sent as the caller's string
        /// array. The reply is mapped back to a single QuoteLine.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine RecalculateQuoteLine(ZenreTix.CRM.Services.QuoteLine quoteLine, string[] changedFields)
        {
            return QuoteLineConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.RecalculateQuoteLineRequest request)
            {
                request.QuoteLine = QuoteLineConverter.ToServices87(quoteLine);
                // No check is made here that these names are valid fields of the line; they reach
                // the service unchanged.
                request.ChangedFields = changedFields;
            }
            , (service, request) =>
            {
                return service.RecalculateQuoteLine(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The reply is passed to TypeConversion.ConvertToImage, so callers get a
        /// System.Drawing.Image rather than the wire value. GetProductImage, by contrast, returns
        /// its string unconverted.
        /// </summary>
        public System.Drawing.Image GetQuoteLineImage(int quoteLineId, int rank)
        {
            return ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLineImageRequest request)
            {
                request.QuoteLineId = quoteLineId;
                request.Rank = rank;
            }
            , (service, request) =>
            {
                return service.GetQuoteLineImage(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Mirror of GetQuoteLineImage: the image is turned into a Base64 string before sending,
        /// and the reply is ignored.
        /// </summary>
        public void SaveQuoteLineImage(int quoteLineId, System.Drawing.Image image, int rank)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineImageRequest request)
            {
                request.QuoteLineId = quoteLineId;
                // The Base64 conversion runs when Execute invokes the delegate, so an exception
                // from it surfaces from within Execute.
                request.Image = ZenreTix.CRM.Services.Util.TypeConversion.ConvertToBase64String(image);
                request.Rank = rank;
            }
            , (service, request) =>
            {
                return service.SaveQuoteLineImage(request);
            }
            );
        }
        
        /// <summary>
        /// Sends one string and converts the reply with the array overload of
        /// ProductExtraDataFieldConverter.
        /// </summary>
        public ZenreTix.CRM.Services.ProductExtraDataField[] GetExtraInfo(string quoteLineExtraData)
        {
            return ProductExtraDataFieldConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetExtraInfoRequest request)
            {
                request.QuoteLineExtraData = quoteLineExtraData;
            }
            , (service, request) =>
            {
                return service.GetExtraInfo(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Fetches one configuration by id through the single-object overload of
        /// QuoteLineConfigurationConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration GetQuoteLineConfiguration(int quoteLineConfigurationId)
        {
            return QuoteLineConfigurationConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLineConfigurationRequest request)
            {
                request.QuoteLineConfigurationId = quoteLineConfigurationId;
            }
            , (service, request) =>
            {
                return service.GetQuoteLineConfiguration(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Looks up a configuration by field name instead of id; the name is sent unchanged.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName(string fieldName)
        {
            return QuoteLineConfigurationConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request)
            {
                request.FieldName = fieldName;
            }
            , (service, request) =>
            {
                return service.GetQuoteLineConfigurationFromFieldName(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Sends an empty request and converts every configuration in the reply through the array
        /// overload.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration[] GetAllQuoteLineConfigurations()
        {
            return QuoteLineConfigurationConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsRequest request)
            {
            }
            , (service, request) =>
            {
                return service.GetAllQuoteLineConfigurations(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Same shape as GetAllQuoteLineConfigurations but calls a different operation; the proxy
        /// does no filtering itself.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration[] GetInUseQuoteLineConfigurations()
        {
            return QuoteLineConfigurationConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request)
            {
            }
            , (service, request) =>
            {
                return service.GetInUseQuoteLineConfigurations(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The configuration is converted both ways, so the returned object comes from the
        /// service's reply.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration SaveQuoteLineConfiguration(ZenreTix.CRM.Services.QuoteLineConfiguration quoteLineConfiguration)
        {
            return QuoteLineConfigurationConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineConfigurationRequest request)
            {
                request.QuoteLineConfiguration = QuoteLineConfigurationConverter.ToServices87(quoteLineConfiguration);
            }
            , (service, request) =>
            {
                return service.SaveQuoteLineConfiguration(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Batch form of SaveQuoteLineConfiguration, using the array overloads in both directions.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration[] SaveQuoteLineConfigurations(ZenreTix.CRM.Services.QuoteLineConfiguration[] quoteLineConfigurations)
        {
            return QuoteLineConfigurationConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsRequest request)
            {
                request.QuoteLineConfigurations = QuoteLineConfigurationConverter.ToServices87(quoteLineConfigurations);
            }
            , (service, request) =>
            {
                return service.SaveQuoteLineConfigurations(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The list type is a free string sent unchanged; the reply is converted item by item
        /// through the array overload of QuoteListItemConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteListItem[] GetQuoteList(string quoteListType)
        {
            return QuoteListItemConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteListRequest request)
            {
                request.QuoteListType = quoteListType;
            }
            , (service, request) =>
            {
                return service.GetQuoteList(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The button action is a ZenreTix.Data enum and must be converted to its Services87 form
        /// before sending. Adding an enum member therefore also needs a converter mapping.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionValidated ValidateQuoteVersion(int quoteVersionId, ZenreTix.Data.QuoteVersionButtonAction action)
        {
            // The reply goes through the same QuoteVersionValidatedConverter that
            // UpdateQuoteVersionPrices uses, so both return a QuoteVersionValidated.
            return QuoteVersionValidatedConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.ValidateQuoteVersionRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.Action = QuoteVersionButtonActionConverter.ToServices87(action);
            }
            , (service, request) =>
            {
                return service.ValidateQuoteVersion(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Sends only the existing version's id; the service creates and saves the new version, and
        /// the reply is converted through QuoteVersionConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersion CreateAndSaveQuoteVersion(int quoteVersionId)
        {
            return QuoteVersionConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
            }
            , (service, request) =>
            {
                return service.CreateAndSaveQuoteVersion(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Fetches one version by id through the single-object overload of QuoteVersionConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersion GetQuoteVersion(int quoteVersionId)
        {
            return QuoteVersionConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
            }
            , (service, request) =>
            {
                return service.GetQuoteVersion(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Keyed by the quote id, not a version id; returns all versions through the array
        /// overload.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersion[] GetQuoteVersions(int quoteId)
        {
            return QuoteVersionConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionsRequest request)
            {
                request.QuoteId = quoteId;
            }
            , (service, request) =>
            {
                return service.GetQuoteVersions(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Both DateTime values are copied with no adjustment, and the culture string is forwarded
        /// unchecked. The reply is a PluginUrlResponse, the same type PlaceOrder returns.
        /// </summary>
        public ZenreTix.CRM.Services.PluginUrlResponse SendQuoteVersion(int quoteVersionId, System.DateTime expiryDate, System.DateTime followupDate, string followupText, string culture)
        {
            return PluginUrlResponseConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SendQuoteVersionRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.ExpiryDate = expiryDate;
                request.FollowupDate = followupDate;
                request.FollowupText = followupText;
                request.Culture = culture;
            }
            , (service, request) =>
            {
                return service.SendQuoteVersion(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The version is converted both ways through QuoteVersionConverter; the result reflects
        /// the service's reply.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersion SaveQuoteVersion(ZenreTix.CRM.Services.QuoteVersion quoteVersion)
        {
            return QuoteVersionConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteVersionRequest request)
            {
                request.QuoteVersion = QuoteVersionConverter.ToServices87(quoteVersion);
            }
            , (service, request) =>
            {
                return service.SaveQuoteVersion(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The approval fields are sent as given, including a free-text name alongside the
        /// associate id; the reply is converted through ApproveRejectResponseConverter.
        /// </summary>
        public ZenreTix.CRM.Services.ApproveRejectResponse ApproveQuoteVersion(int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText)
        {
            return ApproveRejectResponseConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.ApproveQuoteVersionRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.ApprovedByText = approvedByText;
                request.ApprovedByAssociateId = approvedByAssociateId;
                request.ApprovalText = approvalText;
            }
            , (service, request) =>
            {
                return service.ApproveQuoteVersion(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Mirror of ApproveQuoteVersion with rejection fields, returning the same
        /// ApproveRejectResponse type.
        /// </summary>
        public ZenreTix.CRM.Services.ApproveRejectResponse RejectQuoteVersion(int quoteVersionId, string rejectedByText, int rejectedByAssociateId, string rejectionText)
        {
            return ApproveRejectResponseConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.RejectQuoteVersionRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.RejectedByText = rejectedByText;
                request.RejectedByAssociateId = rejectedByAssociateId;
                request.RejectionText = rejectionText;
            }
            , (service, request) =>
            {
                return service.RejectQuoteVersion(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The six arguments are copied unchanged, including the two template ids and both flags.
        /// The generated documents come back as a QuotePublishDocuments object.
        /// </summary>
        public ZenreTix.CRM.Services.QuotePublishDocuments GenerateQuoteDocuments(int quoteVersionId, int emailBodyTemplateId, bool attachMainDocument, int quotedProductsTemplateId, bool includeAttachments, string rawMailSubject)
        {
            return QuotePublishDocumentsConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GenerateQuoteDocumentsRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.EmailBodyTemplateId = emailBodyTemplateId;
                request.AttachMainDocument = attachMainDocument;
                request.QuotedProductsTemplateId = quotedProductsTemplateId;
                request.IncludeAttachments = includeAttachments;
                request.RawMailSubject = rawMailSubject;
            }
            , (service, request) =>
            {
                return service.GenerateQuoteDocuments(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The string reply is returned as the service sent it, with no converter.
        /// </summary>
        public string GetOrderConfirmation(int quoteVersionId, int confirmationTemplateId)
        {
            return this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetOrderConfirmationRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.ConfirmationTemplateId = confirmationTemplateId;
            }
            , (service, request) =>
            {
                return service.GetOrderConfirmation(request);
            }
            ).Response;
        }
        
        /// <summary>
        /// Both ids are sent. The reply goes through QuoteVersionWorkflowStateConverter, shared
        /// with GetQuoteVersionWorkflowButtonStates, so the two methods return the same CRM type.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionWorkflowState GetQuoteVersionWorkflowState(int quoteVersionId, int quoteAlternativeId)
        {
            return QuoteVersionWorkflowStateConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.QuoteAlternativeId = quoteAlternativeId;
            }
            , (service, request) =>
            {
                return service.GetQuoteVersionWorkflowState(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Sends only the version id and returns a QuoteVersionValidated, so price updates are
        /// reported in the same form as ValidateQuoteVersion.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionValidated UpdateQuoteVersionPrices(int quoteVersionId)
        {
            return QuoteVersionValidatedConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.UpdateQuoteVersionPricesRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
            }
            , (service, request) =>
            {
                return service.UpdateQuoteVersionPrices(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// The bool reply is returned directly; the number is sent as a string, with no format
        /// check here.
        /// </summary>
        public bool SaveQuoteVersionNumber(int quoteVersionId, string number)
        {
            return this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.SaveQuoteVersionNumberRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.Number = number;
            }
            , (service, request) =>
            {
                return service.SaveQuoteVersionNumber(request);
            }
            ).Response;
        }
        
        /// <summary>
        /// Despite the image wording in its name, the reply is converted to a
        /// QuoteVersionButtonState, not to an Image.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionButtonState GetQuoteVersionWorkflowImageState(int quoteVersionId)
        {
            return QuoteVersionButtonStateConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
            }
            , (service, request) =>
            {
                return service.GetQuoteVersionWorkflowImageState(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Same request fields and converter as GetQuoteVersionWorkflowState but a different
        /// service operation.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(int quoteVersionId, int quoteAlternativeId)
        {
            return QuoteVersionWorkflowStateConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.QuoteAlternativeId = quoteAlternativeId;
            }
            , (service, request) =>
            {
                return service.GetQuoteVersionWorkflowButtonStates(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Sends only the version id and converts the reply through
        /// QuoteVersionStatusInformationConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(int quoteVersionId)
        {
            return QuoteVersionStatusInformationConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
            }
            , (service, request) =>
            {
                return service.GetQuoteVersionWorkflowStatusInfo(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// Sends only the version id; the returned attachments come back through the array overload
        /// of QuoteVersionAttachmentConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(int quoteVersionId)
        {
            return QuoteVersionAttachmentConverter.FromServices87(this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
            }
            , (service, request) =>
            {
                return service.CreateOrUpdateQuoteVersionAttachments(request);
            }
            ).Response);
        }
        
        /// <summary>
        /// All three values are sent unchanged and the bool reply is returned directly, with no
        /// converter.
        /// </summary>
        public bool IncludeQuoteVersionAttachment(int quoteVersionId, int documentId, bool include)
        {
            return this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentRequest request)
            {
                request.QuoteVersionId = quoteVersionId;
                request.DocumentId = documentId;
                request.Include = include;
            }
            , (service, request) =>
            {
                return service.IncludeQuoteVersionAttachment(request);
            }
            ).Response;
        }
        
        /// <summary>
        /// Returns the service's bool unchanged; the caller gets whatever value the service puts in
        /// Response.
        /// </summary>
        public bool ToggleSaleTypeQuoteAttachmentDefaultIncluded(int saleTypeQuoteAttachmentId)
        {
            return this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request)
            {
                request.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
            }
            , (service, request) =>
            {
                return service.ToggleSaleTypeQuoteAttachmentDefaultIncluded(request);
            }
            ).Response;
        }
        
        /// <summary>
        /// The int reply is returned as is, with no converter.
        /// </summary>
        public int AddSaleTypeQuoteAttachment(int saleTypeId, int documentId)
        {
            return this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request)
            {
                request.SaleTypeId = saleTypeId;
                request.DocumentId = documentId;
            }
            , (service, request) =>
            {
                return service.AddSaleTypeQuoteAttachment(request);
            }
            ).Response;
        }
        
        /// <summary>
        /// Void operation keyed by the attachment id; the reply is ignored.
        /// </summary>
        public void DeleteSaleTypeQuoteAttachment(int saleTypeQuoteAttachmentId)
        {
            this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request)
            {
                request.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
            }
            , (service, request) =>
            {
                return service.DeleteSaleTypeQuoteAttachment(request);
            }
            );
        }
        
        /// <summary>
        /// Like ToggleSaleTypeQuoteAttachmentDefaultIncluded, the bool reply is passed straight
        /// through.
        /// </summary>
        public bool ToggleQuoteVersionAttachmentIncluded(int quoteVersionAttachmentId)
        {
            return this.Execute(delegate(ZenreTix.Services87.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request)
            {
                request.QuoteVersionAttachmentId = quoteVersionAttachmentId;
            }
            , (service, request) =>
            {
                return service.ToggleQuoteVersionAttachmentIncluded(request);
            }
            ).Response;
        }
        
        /// <summary>
        /// The body is empty. C# calls the base client's parameterless constructor implicitly, so
        /// any setup happens there.
        /// </summary>
        public QuoteAgentWcfProxy()
        {
        }
    }
}
