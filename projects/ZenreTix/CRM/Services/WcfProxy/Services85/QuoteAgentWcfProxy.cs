/*
 * Implements the quote agent contract as a client of a WCF quote service, translating each call
 * between the CRM-side model types and the Services85 wire types. Nearly every method has one
 * shape: it hands the inherited Execute two anonymous delegates, the first copying arguments onto
 * a typed request object and the second forwarding that request to the matching IWcfQuoteService
 * operation. The method then reads the Response property of what Execute returns. A model-typed
 * result goes through a per-type converter's FromServices85, while primitive results are returned
 * as they come. The class declares no fields, so nothing is shared between calls beyond what the
 * base client keeps. The two batch quote line operations at the end throw NotSupportedException
 * instead of calling the service.
 */
using System;
using System.Drawing;

using ZenreTix.CRM.Services.Reflection;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Services85;
using ZenreTix.Services85.Converters;
using ZenreTix.Services85.Wcf;

using ZenreTix.Data;
using QuoteVersionButtonAction = ZenreTix.Data.QuoteVersionButtonAction;

namespace ZenreTix.CRM.Services.WcfProxy.Services85
{
    /// <summary>
    /// The attribute ties this proxy to the IQuoteAgent contract and the Services85 value of
    /// ServiceAgentVersion. The base class is closed over IWcfQuoteService, which is the type the
    /// second delegate of every call receives as its service argument.
    /// </summary>
    [AgentRemote(typeof(IQuoteAgent), ServiceAgentVersion.Services85)]
    public class QuoteAgentWcfProxy : SoWcfClient<IWcfQuoteService>, IQuoteAgent
    {
        #region PriceList

        /// <summary>
        /// The fill delegate is empty, so the request goes out with no fields set by this class and
        /// the contents of the returned PriceList come entirely from the service reply.
        /// </summary>
        public PriceList CreateDefaultPriceList()
        {
            // FromServices85 wraps the whole Execute call, so conversion starts only after Execute
            // has returned; an exception thrown inside Execute propagates before any conversion is
            // attempted.
            return PriceListConverter.FromServices85(Execute(
                delegate(WcfQuoteService.CreateDefaultPriceListRequest request)
                { },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateDefaultPriceListRequest request)
                { return service.CreateDefaultPriceList(request); }
                ).Response);
        }
        /// <summary>
        /// Round trip: the CRM price list is converted to the wire type, sent, and the reply is
        /// converted back. The return value is built from the reply, not from the argument, so
        /// anything the service changed while saving is visible only through what this method
        /// returns.
        /// </summary>
        public PriceList SavePriceList(PriceList priceList)
        {
            return PriceListConverter.FromServices85(Execute(
                delegate(WcfQuoteService.SavePriceListRequest request)
                {
                    // The conversion sits inside the fill delegate, so it runs only when Execute
                    // invokes that delegate; an exception from ToServices85 therefore surfaces
                    // from within the Execute call rather than before it.
                    request.PriceList = PriceListConverter.ToServices85(priceList);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SavePriceListRequest request)
                { return service.SavePriceList(request); }
                ).Response);
        }
        /// <summary>
        /// A void operation: the value Execute returns is discarded, so the caller learns nothing
        /// back from this method beyond whatever Execute throws.
        /// </summary>
        public void DeletePriceList(int priceListId)
        {
            Execute(
                delegate(WcfQuoteService.DeletePriceListRequest request)
                {
                    // The id is captured by the anonymous method and copied unchanged; no range
                    // check happens here, so zero or negative ids reach the service as given.
                    request.PriceListId = priceListId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeletePriceListRequest request)
                { return service.DeletePriceList(request); }
                );
        }

        #endregion PriceList

        #region Product

        /// <summary>
        /// Same shape as CreateDefaultPriceList: an empty request, with the service's reply
        /// converted into a Product by the single-item overload of ProductConverter.FromServices85.
        /// </summary>
        public Product CreateDefaultProduct()
        {
            return ProductConverter.FromServices85(Execute(
                delegate (WcfQuoteService.CreateDefaultProductRequest request)
                { },
                delegate (IWcfQuoteService service, WcfQuoteService.CreateDefaultProductRequest request)
                { return service.CreateDefaultProduct(request); }
                ).Response);
        }
        /// <summary>
        /// Converts the product to the wire type, sends it to the SaveProduct operation and returns
        /// the converted reply rather than the argument.
        /// </summary>
        public Product SaveProduct(Product product)
        {
            return ProductConverter.FromServices85(Execute(
                delegate (WcfQuoteService.SaveProductRequest request)
                {
                    // request.Product holds the converted copy; the reply's Response is a separate
                    // wire object that ProductConverter turns back into the return value.
                    request.Product = ProductConverter.ToServices85(product);
                },
                delegate (IWcfQuoteService service, WcfQuoteService.SaveProductRequest request)
                { return service.SaveProduct(request); }
                ).Response);
        }

        /// <summary>
        /// Sends only the product id to the DeleteProduct operation. RemoveProduct below sends the
        /// same kind of id to a different operation, so the two are not interchangeable from this
        /// side.
        /// </summary>
        public void DeleteProduct(int productId)
        {
            Execute(
                delegate(WcfQuoteService.DeleteProductRequest request)
                {
                    request.ProductId = productId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteProductRequest request)
                { return service.DeleteProduct(request); }
                );
        }

        #endregion Product

        #region QuoteAlternative
        /// <summary>
        /// Empty request, like the other CreateDefault methods; the reply is converted with the
        /// single-item overload of QuoteAlternativeConverter.FromServices85.
        /// </summary>
        public QuoteAlternative CreateDefaultQuoteAlternative()
        {
            return QuoteAlternativeConverter.FromServices85(Execute(
                delegate (WcfQuoteService.CreateDefaultQuoteAlternativeRequest request)
                { },
                delegate (IWcfQuoteService service, WcfQuoteService.CreateDefaultQuoteAlternativeRequest request)
                { return service.CreateDefaultQuoteAlternative(request); }
                ).Response);
        }
        /// <summary>
        /// Converts the alternative to the wire type, saves it through the service and returns the
        /// converted reply, so values the service sets are read from the return value.
        /// </summary>
        public QuoteAlternative SaveQuoteAlternative(QuoteAlternative quoteAlternative)
        {
            return QuoteAlternativeConverter.FromServices85(Execute(
                delegate (WcfQuoteService.SaveQuoteAlternativeRequest request)
                {
                    request.QuoteAlternative = QuoteAlternativeConverter.ToServices85(quoteAlternative);
                },
                delegate (IWcfQuoteService service, WcfQuoteService.SaveQuoteAlternativeRequest request)
                { return service.SaveQuoteAlternative(request); }
                ).Response);
        }
        #endregion QuoteAlternative

        #region QuoteConnection
        /// <summary>
        /// Sends both a connection id and a connector name. The reply passes through
        /// CustomConverters.FromServices85, and C# overload resolution on the Response type picks
        /// the overload that yields a FieldMetadataDictionary; the same name yields a
        /// StringDictionary in GetConnectionConfigFields.
        /// </summary>
        public FieldMetadataDictionary GetConfigurationFields(int connectionId, string connectorName)
        {
            return CustomConverters.FromServices85(Execute(
                delegate(WcfQuoteService.GetConfigurationFieldsRequest request)
                {
                    request.ConnectionId = connectionId;
                    request.ConnectorName = connectorName;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConfigurationFieldsRequest request)
                { return service.GetConfigurationFields(request); }
                ).Response);
        }
        /// <summary>
        /// Sends a connector name plus a dictionary of connection data to the TestConnection
        /// operation. The outcome comes back as a PluginResponse, so the caller reads it from that
        /// object rather than from an exception or a bool.
        /// </summary>
        public PluginResponse TestConnection(string connectorName, StringDictionary connectionData)
        {
            return PluginResponseConverter.FromServices85(Execute(
                delegate(WcfQuoteService.TestConnectionRequest request)
                {
                    request.ConnectorName = connectorName;
                    // The StringDictionary argument selects the matching
                    // CustomConverters.ToServices85 overload; conversion happens when Execute runs
                    // the fill delegate.
                    request.ConnectionData = CustomConverters.ToServices85(connectionData);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.TestConnectionRequest request)
                { return service.TestConnection(request); }
                ).Response);
        }

        #endregion QuoteConnection

        #region IQuoteAgent Members
        #region Price lists

        /// <summary>
        /// Looks up a single price list by id and converts the reply with the single-item
        /// PriceListConverter overload.
        /// </summary>
        public PriceList GetPriceList(int priceListId)
        {

            return PriceListConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetPriceListRequest request)
                {
                    request.PriceListId = priceListId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetPriceListRequest request)
                { return service.GetPriceList(request); }
                ).Response);
        }

        /// <summary>
        /// All six arguments are copied one-to-one into the request. The DateTime values travel
        /// without any Kind or time-zone adjustment here, and how convertCurrency and newCurrencyId
        /// combine is left to the service.
        /// </summary>
        public PriceList CopyZenreTixPriceList(int originalPriceListId, string newName, DateTime validFrom, DateTime validTo, int newCurrencyId, bool convertCurrency)
        {

            return PriceListConverter.FromServices85(Execute(
                delegate(WcfQuoteService.CopyZenreTixPriceListRequest request)
                {
                    request.OriginalPriceListId = originalPriceListId;
                    request.NewName = newName;
                    request.ValidFrom = validFrom;
                    request.ValidTo = validTo;
                    request.NewCurrencyId = newCurrencyId;
                    request.ConvertCurrency = convertCurrency;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CopyZenreTixPriceListRequest request)
                { return service.CopyZenreTixPriceList(request); }
                ).Response);
        }
        #endregion Price lists

        #region Products

        /// <summary>
        /// Returns the Response string as it comes, with no conversion. GetQuoteLineImage, by
        /// contrast, turns its reply into an Image through TypeConversion.ConvertToImage.
        /// </summary>
        public string GetProductImage(int quoteConnectionId, string eRPProductKey, int rank)
        {
            return Execute(
                delegate(WcfQuoteService.GetProductImageRequest request)
                {
                    request.QuoteConnectionId = quoteConnectionId;
                    request.ERPProductKey = eRPProductKey;
                    // The rank is forwarded as given; no bounds check happens in this proxy.
                    request.Rank = rank;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetProductImageRequest request)
                { return service.GetProductImage(request); }
                ).Response;
        }

        /// <summary>
        /// Response is an array here, so overload resolution picks the array form of
        /// ProductConverter.FromServices85, whereas GetProduct and GetProductFromDbId use the
        /// single-item form.
        /// </summary>
        public Product[] FindProduct(int quoteAlternativeId, string userInput, string priceListKey)
        {

            return ProductConverter.FromServices85(Execute(
                delegate(WcfQuoteService.FindProductRequest request)
                {
                    request.QuoteAlternativeId = quoteAlternativeId;
                    request.UserInput = userInput;
                    request.PriceListKey = priceListKey;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.FindProductRequest request)
                { return service.FindProduct(request); }
                ).Response);
        }

        /// <summary>
        /// Looks a product up by connection id plus ERP key, as opposed to GetProductFromDbId,
        /// which takes a single database id.
        /// </summary>
        public Product GetProduct(int quoteConnectionId, string eRPProductKey)
        {

            return ProductConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetProductRequest request)
                {
                    request.QuoteConnectionId = quoteConnectionId;
                    request.ERPProductKey = eRPProductKey;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetProductRequest request)
                { return service.GetProduct(request); }
                ).Response);
        }
        /// <summary>
        /// Sends only the database product id; the reply is converted with the single-item
        /// ProductConverter overload.
        /// </summary>
        public Product GetProductFromDbId(int productId)
        {

            return ProductConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetProductFromDbIdRequest request)
                {
                    request.ProductId = productId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetProductFromDbIdRequest request)
                { return service.GetProductFromDbId(request); }
                ).Response);
        }

        /// <summary>
        /// Sends only the id to the RemoveProduct operation and discards the reply, so nothing
        /// confirms the outcome to the caller unless Execute throws.
        /// </summary>
        public void RemoveProduct(int productId)
        {
            Execute(
                delegate(WcfQuoteService.RemoveProductRequest request)
                {
                    request.ProductId = productId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.RemoveProductRequest request)
                { return service.RemoveProduct(request); }
                );
        }
        /// <summary>
        /// The request carries only the product id and no desired value, so the caller cannot state
        /// which way the toggle should end. Nothing is returned to confirm the resulting state.
        /// </summary>
        public void ToggleProductInAssortment(int productId)
        {
            Execute(
                delegate(WcfQuoteService.ToggleProductInAssortmentRequest request)
                {
                    request.ProductId = productId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.ToggleProductInAssortmentRequest request)
                { return service.ToggleProductInAssortment(request); }
                );
        }
        #endregion Products

        #region Quote

        /// <summary>
        /// Parameter and return use the fully qualified ZenreTix.CRM.Services.Quote type. The quote
        /// is converted to the wire form, saved, and the converted reply is returned.
        /// </summary>
        public ZenreTix.CRM.Services.Quote SaveQuote(ZenreTix.CRM.Services.Quote quote)
        {
            return QuoteConverter.FromServices85(Execute(
                delegate(WcfQuoteService.SaveQuoteRequest request)
                {
                    request.Quote = QuoteConverter.ToServices85(quote);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteRequest request)
                { return service.SaveQuote(request); }
                ).Response);
        }

        /// <summary>
        /// Fetches a quote by its own id; GetQuoteFromSaleId below reaches the same type through a
        /// sale id instead.
        /// </summary>
        public ZenreTix.CRM.Services.Quote GetQuote(int quoteId)
        {
            return QuoteConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetQuoteRequest request)
                {
                    request.QuoteId = quoteId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteRequest request)
                { return service.GetQuote(request); }
                ).Response);
        }

        /// <summary>
        /// Sends the sale id to a separate operation. The reply converts through the same
        /// QuoteConverter as GetQuote, so both lookups yield the same model type.
        /// </summary>
        public ZenreTix.CRM.Services.Quote GetQuoteFromSaleId(int saleId)
        {
            return QuoteConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetQuoteFromSaleIdRequest request)
                {
                    request.SaleId = saleId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteFromSaleIdRequest request)
                { return service.GetQuoteFromSaleId(request); }
                ).Response);
        }

        /// <summary>
        /// Returns a QuoteEntity, not a Quote, through QuoteEntityConverter. The three arguments
        /// are copied verbatim, including the name of the first alternative.
        /// </summary>
        public QuoteEntity CreateAndSaveQuote(int saleId, int connectionId, string firstAlternativeName)
        {
            return QuoteEntityConverter.FromServices85(Execute(
                delegate(WcfQuoteService.CreateAndSaveQuoteRequest request)
                {
                    request.SaleId = saleId;
                    request.ConnectionId = connectionId;
                    request.FirstAlternativeName = firstAlternativeName;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateAndSaveQuoteRequest request)
                { return service.CreateAndSaveQuote(request); }
                ).Response);
        }

        /// <summary>
        /// Entity-level counterpart of GetQuote: same quote id input, but the reply is converted
        /// with QuoteEntityConverter.
        /// </summary>
        public QuoteEntity GetQuoteEntity(int quoteId)
        {
            return QuoteEntityConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetQuoteEntityRequest request)
                {
                    request.QuoteId = quoteId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteEntityRequest request)
                { return service.GetQuoteEntity(request); }
                ).Response);
        }
        /// <summary>
        /// Entity-level lookup through a sale id rather than a quote id.
        /// </summary>
        public QuoteEntity GetQuoteEntityFromSaleId(int saleId)
        {
            return QuoteEntityConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetQuoteEntityFromSaleIdRequest request)
                {
                    request.SaleId = saleId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteEntityFromSaleIdRequest request)
                { return service.GetQuoteEntityFromSaleId(request); }
                ).Response);
        }

        /// <summary>
        /// Converts the entity to the wire type, saves it, and returns the converted reply.
        /// </summary>
        public QuoteEntity SaveQuoteEntity(QuoteEntity quoteEntity)
        {
            return QuoteEntityConverter.FromServices85(Execute(
                delegate(WcfQuoteService.SaveQuoteEntityRequest request)
                {
                    request.QuoteEntity = QuoteEntityConverter.ToServices85(quoteEntity);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteEntityRequest request)
                { return service.SaveQuoteEntity(request); }
                ).Response);
        }

        /// <summary>
        /// Takes two sale ids. The order matters: copyFromSaleId and copyToSaleId are both plain
        /// ints, so swapping them at a call site compiles without complaint.
        /// </summary>
        public QuoteEntity CreateAndSaveQuoteFromSale(int copyFromSaleId, int copyToSaleId)
        {
            return QuoteEntityConverter.FromServices85(Execute(
                delegate(WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request)
                {
                    request.CopyFromSaleId = copyFromSaleId;
                    request.CopyToSaleId = copyToSaleId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request)
                { return service.CreateAndSaveQuoteFromSale(request); }
                ).Response);
        }

        /// <summary>
        /// Five values go out unchanged, including the culture string and the flag for marking the
        /// sale sold. The reply is converted into a PluginUrlResponse, so order placement results
        /// come back in that object.
        /// </summary>
        public PluginUrlResponse PlaceOrder(int quoteAlternativeId, bool markSaleAsSold, string poNumber, string orderComment, string culture)
        {
            return PluginUrlResponseConverter.FromServices85(Execute(
                delegate(WcfQuoteService.PlaceOrderRequest request)
                {
                    request.QuoteAlternativeId = quoteAlternativeId;
                    request.MarkSaleAsSold = markSaleAsSold;
                    request.PoNumber = poNumber;
                    request.OrderComment = orderComment;
                    request.Culture = culture;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.PlaceOrderRequest request)
                { return service.PlaceOrder(request); }
                ).Response);
        }

        /// <summary>
        /// Keyed by quote version id, whereas PlaceOrder takes a quote alternative id. The reply
        /// uses the same PluginUrlResponseConverter as PlaceOrder.
        /// </summary>
        public PluginUrlResponse GetOrderState(int quoteVersionId)
        {
            return PluginUrlResponseConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetOrderStateRequest request)
                {
                    request.QuoteVersionId = quoteVersionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetOrderStateRequest request)
                { return service.GetOrderState(request); }
                ).Response);
        }

        /// <summary>
        /// Sends only the quote id to the DeleteQuote operation; the reply is discarded.
        /// </summary>
        public void DeleteQuote(int quoteId)
        {
            Execute(
                delegate(WcfQuoteService.DeleteQuoteRequest request)
                {
                    request.QuoteId = quoteId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteQuoteRequest request)
                { return service.DeleteQuote(request); }
                );
        }
        #endregion Quote

        #region QuoteAlternative

        /// <summary>
        /// Fetches one alternative by id with the single-item QuoteAlternativeConverter overload.
        /// </summary>
        public QuoteAlternative GetQuoteAlternative(int quoteAlternativeId)
        {
            return QuoteAlternativeConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetQuoteAlternativeRequest request)
                {
                    request.QuoteAlternativeId = quoteAlternativeId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteAlternativeRequest request)
                { return service.GetQuoteAlternative(request); }
                ).Response);
        }
        /// <summary>
        /// The int parameter named quoteAlternative is copied into request.QuoteAlternative. The
        /// reply has its own type and goes through QuoteAlternativeRecalculatedConverter rather
        /// than QuoteAlternativeConverter.
        /// </summary>
        public QuoteAlternativeRecalculated RecalculateQuoteAlternative(
            int quoteAlternative)
        {
            return QuoteAlternativeRecalculatedConverter.FromServices85(Execute(
                delegate(WcfQuoteService.RecalculateQuoteAlternativeRequest request)
                {
                    request.QuoteAlternative = quoteAlternative;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.RecalculateQuoteAlternativeRequest request)
                { return service.RecalculateQuoteAlternative(request); }
                ).Response);
        }
        /// <summary>
        /// Response is an array here, so the array overload of
        /// QuoteAlternativeConverter.FromServices85 is used for every alternative of the given
        /// version.
        /// </summary>
        public QuoteAlternative[] GetQuoteAlternatives(int quoteVersionId)
        {

            return QuoteAlternativeConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetQuoteAlternativesRequest request)
                {
                    request.QuoteVersionId = quoteVersionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteAlternativesRequest request)
                { return service.GetQuoteAlternatives(request); }
                ).Response);
        }

        /// <summary>
        /// The bool is forwarded as is; which value moves the line which way is decided by the
        /// service, not by this proxy. Nothing comes back to report the new position.
        /// </summary>
        public void MoveQuoteLine(int quoteLineId, bool direction)
        {
            Execute(
                delegate(WcfQuoteService.MoveQuoteLineRequest request)
                {
                    request.QuoteLineId = quoteLineId;
                    request.Direction = direction;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.MoveQuoteLineRequest request)
                { return service.MoveQuoteLine(request); }
                );
        }

        /// <summary>
        /// Three values are copied verbatim; the created alternative is read back from the reply
        /// through the single-item converter.
        /// </summary>
        public QuoteAlternative CreateQuoteAlternative(int quoteVersionId, string quoteAlternativeName, string quoteAlternativeDescription)
        {
            return QuoteAlternativeConverter.FromServices85(Execute(
                delegate(WcfQuoteService.CreateQuoteAlternativeRequest request)
                {
                    request.QuoteVersionId = quoteVersionId;
                    request.QuoteAlternativeName = quoteAlternativeName;
                    request.QuoteAlternativeDescription = quoteAlternativeDescription;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateQuoteAlternativeRequest request)
                { return service.CreateQuoteAlternative(request); }
                ).Response);
        }

        /// <summary>
        /// Copies a quote alternative including quote lines. 
        /// The new quote alternative will be a member of the specified quote version.
        /// </summary>
        /// <param name="quoteVersionId">The quote version the new quote alternative should be a member of.</param>
        /// <param name="quoteAlternativeId">The id of the quote alternative to copy.</param>
        /// <param name="quoteAlternativeName">Name for the new quote alternative.</param>
        /// <returns>The new quote alternative.</returns>
        public QuoteAlternative CopyQuoteAlternative(int quoteVersionId, int quoteAlternativeId, string quoteAlternativeName)
        {
            // quoteVersionId and quoteAlternativeId are both plain ints next to each other, so
            // swapping them at a call site compiles and is caught, if at all, only by the service.
            return QuoteAlternativeConverter.FromServices85(Execute(
                delegate(WcfQuoteService.CopyQuoteAlternativeRequest request)
                {
                    request.QuoteVersionId = quoteVersionId;
                    request.QuoteAlternativeId = quoteAlternativeId;
                    request.QuoteAlternativeName = quoteAlternativeName;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CopyQuoteAlternativeRequest request)
                { return service.CopyQuoteAlternative(request); }
                ).Response);
        }

        /// <summary>
        /// Sends only the alternative id to the DeleteQuoteAlternative operation; the reply is
        /// discarded.
        /// </summary>
        public void DeleteQuoteAlternative(int quoteAlternativeId)
        {
            Execute(
                delegate(WcfQuoteService.DeleteQuoteAlternativeRequest request)
                {
                    request.QuoteAlternativeId = quoteAlternativeId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteQuoteAlternativeRequest request)
                { return service.DeleteQuoteAlternative(request); }
                );
        }

        #endregion QuoteAlternative

        #region QuoteConnection

        /// <summary>
        /// Empty request. The answer comes back as a PluginResponse rather than a bool, so the
        /// caller has to read the result from that object.
        /// </summary>
        public PluginResponse HasConnections()
        {
            return PluginResponseConverter.FromServices85(
                    Execute(
                        delegate(WcfQuoteService.HasConnectionsRequest request)
                        { },
                        delegate(IWcfQuoteService service, WcfQuoteService.HasConnectionsRequest request)
                        { return service.HasConnections(request); }
                ).Response);
        }

        /// <summary>
        /// Gets all the Quotes connections installed on the server. 
        /// This inludes both active (<see cref="QuoteConnection.Disabled"/>=<c>false</c>) and disabled connections (<see cref="QuoteConnection.Disabled"/>=<c>true</c>).
        /// </summary>
        /// <returns>Array of the <see cref="QuoteConnection"/>s found.</returns>
        public QuoteConnection[] GetAllInstalledQuoteConnections()
        {
            // The array overload of QuoteConnectionConverter.FromServices85 converts every
            // connection in the reply.
            return QuoteConnectionConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request)
                { },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request)
                { return service.GetAllInstalledQuoteConnections(request); }
                ).Response);
        }

        /// <summary>
        /// Gets all the Quote connections that can be added to the system. 
        /// The result does not contain disabled connections (<see cref="QuoteConnection.Disabled"/>=<c>true</c>) and 
        /// only those Quote connections that have been added to ZenreTix will be returned.
        /// </summary>
        /// <returns>Array of the <see cref="QuoteConnection"/>s found.</returns>
        public QuoteConnection[] GetAllAvailableQuoteConnections()
        {
            // Same empty-request, array-reply shape as GetAllInstalledQuoteConnections; only the
            // operation called differs.
            return QuoteConnectionConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request)
                { },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request)
                { return service.GetAllAvailableQuoteConnections(request); }
                ).Response);
        }

        /// <summary>
        /// Gets all the Quote Connections that can be added to the system, as well as a list of their Price Lists.
        /// This method takes a long time to execute.
        /// </summary>
        /// <returns>Array of the <see cref="QuoteConnection"/>s found.</returns>
        public QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists()
        {
            // Uses the same array converter as the two methods above, so any price lists in the
            // reply reach the caller only as far as QuoteConnectionConverter carries them.
            return QuoteConnectionConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request)
                { },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request)
                { return service.GetAllAvailableQuoteConnectionsWithPriceLists(request); }
                ).Response);
        }

        /// <summary>
        /// Creates a new Quote Connection from the given connector name.
        /// The connection is not persisted.
        /// </summary>
        /// <param name="connectorName">Name of the connection to create</param>
        /// <returns>The new connection or <c>null</c> if the connector name could not be found.</returns>
        public QuoteConnection CreateConnectionFromConnectorName(string connectorName)
        {

            // The connector name is sent verbatim, and the reply is converted with the single-item
            // QuoteConnectionConverter overload.
            return QuoteConnectionConverter.FromServices85(Execute(
                delegate(WcfQuoteService.CreateConnectionFromConnectorNameRequest request)
                {
                    request.ConnectorName = connectorName;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateConnectionFromConnectorNameRequest request)
                { return service.CreateConnectionFromConnectorName(request); }
                ).Response);
        }
        /// <summary>
        /// Fetches one connection by id with the single-item converter.
        /// </summary>
        public QuoteConnection GetConnection(int quoteConnectionId)
        {

            return QuoteConnectionConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetConnectionRequest request)
                {
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionRequest request)
                { return service.GetConnection(request); }
                ).Response);
        }

        /// <summary>
        /// Converts the connection to the wire type, saves it and returns the converted reply
        /// rather than the argument.
        /// </summary>
        public QuoteConnection SaveConnection(QuoteConnection connection)
        {
            return QuoteConnectionConverter.FromServices85(Execute(
                delegate(WcfQuoteService.SaveConnectionRequest request)
                {
                    request.Connection = QuoteConnectionConverter.ToServices85(connection);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveConnectionRequest request)
                { return service.SaveConnection(request); }
                ).Response);
        }

        /// <summary>
        /// Sends only the connection id to DeleteConnection; RestoreConnection below uses the same
        /// request shape against a different operation.
        /// </summary>
        public void DeleteConnection(int quoteConnectionId)
        {
            Execute(
                delegate(WcfQuoteService.DeleteConnectionRequest request)
                {
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteConnectionRequest request)
                { return service.DeleteConnection(request); }
                );
        }

        /// <summary>
        /// Counterpart of DeleteConnection: only the id is sent and the reply is discarded.
        /// </summary>
        public void RestoreConnection(int quoteConnectionId)
        {
            Execute(
                delegate(WcfQuoteService.RestoreConnectionRequest request)
                {
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.RestoreConnectionRequest request)
                { return service.RestoreConnection(request); }
                );
        }

        /// <summary>
        /// Returns the connections for one associate id, converted with the array overload.
        /// </summary>
        public QuoteConnection[] GetConnectionsForAssociate(int associateId)
        {

            return QuoteConnectionConverter.FromServices85(Execute(
                delegate(WcfQuoteService.GetConnectionsForAssociateRequest request)
                {
                    request.AssociateId = associateId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionsForAssociateRequest request)
                { return service.GetConnectionsForAssociate(request); }
                ).Response);
        }


        /// <summary>
        /// Identifies the currency by string; GetActivePriceListsByCurrencyId below does the same
        /// lookup by numeric currency id.
        /// </summary>
        public PriceList[] GetActivePriceLists(int quoteConnectionId, string currency)
        {
            return PriceListConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetActivePriceListsRequest request)
                 {
                     request.QuoteConnectionId = quoteConnectionId;
                     request.Currency = currency;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetActivePriceListsRequest request)
                { return service.GetActivePriceLists(request); }
                ).Response);
        }
        /// <summary>
        /// Numeric currency id variant of GetActivePriceLists; the reply uses the same array
        /// converter.
        /// </summary>
        public PriceList[] GetActivePriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {

            return PriceListConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request)
                 {
                     request.QuoteConnectionId = quoteConnectionId;
                     request.CurrencyId = currencyId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request)
                { return service.GetActivePriceListsByCurrencyId(request); }
                ).Response);
        }

        /// <summary>
        /// Gets all price lists for the given quote connection and valid for the given currency.
        /// </summary>
        /// <param name="quoteConnectionId">The ID of the Quote Connection to get the price lists for.</param>
        /// <param name="currency">The currency to get the price lists for, in the form "SEK, ISO 4217, 3, SE, Swedish Krona, " 
        /// (generated with the <c>ToString()</c> function of the Currency class).</param>
        /// <returns>An array of PriceLists.</returns>
        public PriceList[] GetAllPriceLists(int quoteConnectionId, string currency)
        {
            // Both fields are forwarded verbatim; the currency string format described above is
            // not checked here.
            return PriceListConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetAllPriceListsRequest request)
                 {
                     request.QuoteConnectionId = quoteConnectionId;
                     request.Currency = currency;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllPriceListsRequest request)
                { return service.GetAllPriceLists(request); }
                ).Response);
        }
        /// <summary>
        /// Numeric currency id variant of GetAllPriceLists; the reply is converted with the array
        /// PriceListConverter overload.
        /// </summary>
        public PriceList[] GetAllPriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            return PriceListConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request)
                 {
                     request.QuoteConnectionId = quoteConnectionId;
                     request.CurrencyId = currencyId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request)
                { return service.GetAllPriceListsByCurrencyId(request); }
                ).Response);
        }

        /// <summary>
        /// Returns the string array from the reply without conversion.
        /// </summary>
        public string[] GetConnectorCapabilityNames(int quoteConnectionId)
        {
            return Execute(
                delegate(WcfQuoteService.GetConnectorCapabilityNamesRequest request)
                {
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectorCapabilityNamesRequest request)
                { return service.GetConnectorCapabilityNames(request); }
                ).Response;
        }
        /// <summary>
        /// Same request and return shape as GetConnectorCapabilityNames, but it calls a different
        /// service operation, so the two results need not match.
        /// </summary>
        public string[] GetConnectorCapabilities(int quoteConnectionId)
        {
            return Execute(
                delegate (WcfQuoteService.GetConnectorCapabilitiesRequest request)
                {
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate (IWcfQuoteService service, WcfQuoteService.GetConnectorCapabilitiesRequest request)
                { return service.GetConnectorCapabilities(request); }
                ).Response;
        }
        /// <summary>
        /// The bool Response is returned directly; the capability name is sent verbatim.
        /// </summary>
        public bool CanConnectorProvideCapability(int quoteConnectionId, string capabilityName)
        {
            return Execute(
                delegate(WcfQuoteService.CanConnectorProvideCapabilityRequest request)
                {
                    request.QuoteConnectionId = quoteConnectionId;
                    request.CapabilityName = capabilityName;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CanConnectorProvideCapabilityRequest request)
                { return service.CanConnectorProvideCapability(request); }
                ).Response;
        }

        /// <summary>
        /// No arguments. The reply is an array, so the array overload of
        /// PluginResponseConverter.FromServices85 applies.
        /// </summary>
        public PluginResponse[] GetConnectionStartupErrors()
        {
            return PluginResponseConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetConnectionStartupErrorsRequest request)
                 { },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionStartupErrorsRequest request)
                { return service.GetConnectionStartupErrors(request); }
                ).Response);
        }
        /// <summary>
        /// Single-connection form of GetConnectionStartupErrors, converted with the single-item
        /// PluginResponse overload.
        /// </summary>
        public PluginResponse GetConnectionStartupResponse(int quoteConnectionId)
        {
            return PluginResponseConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetConnectionStartupResponseRequest request)
                 {
                     request.QuoteConnectionId = quoteConnectionId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionStartupResponseRequest request)
                { return service.GetConnectionStartupResponse(request); }
                ).Response);
        }
        /// <summary>
        /// Keyed by connection id and returns a StringDictionary, unlike GetConfigurationFields,
        /// which takes a connector name and returns a FieldMetadataDictionary.
        /// </summary>
        public StringDictionary GetConnectionConfigFields(int quoteConnectionId)
        {

            return CustomConverters.FromServices85(Execute(
                delegate(WcfQuoteService.GetConnectionConfigFieldsRequest request)
                {
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionConfigFieldsRequest request)
                { return service.GetConnectionConfigFields(request); }
                ).Response);
        }
        /// <summary>
        /// A StringDictionary goes out and a StringDictionary comes back, both through
        /// CustomConverters. The returned dictionary is built from the reply, not from the
        /// argument.
        /// </summary>
        public StringDictionary SaveConnectionConfigFields(int quoteConnectionId, StringDictionary connectionConfigFields)
        {
            return CustomConverters.FromServices85(Execute(
                delegate(WcfQuoteService.SaveConnectionConfigFieldsRequest request)
                {
                    request.QuoteConnectionId = quoteConnectionId;
                    request.ConnectionConfigFields = CustomConverters.ToServices85(connectionConfigFields);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveConnectionConfigFieldsRequest request)
                { return service.SaveConnectionConfigFields(request); }
                ).Response);
        }

        #endregion QuoteConnection

        #region QuoteLine

        /// <summary>
        /// Creates a line from an alternative id and an ERP product key; CreateQuoteLineFromProduct
        /// below takes a whole Product instead.
        /// </summary>
        public QuoteLine CreateQuoteLine(int quoteAlternativeId, string eRPProductKey)
        {
            return QuoteLineConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.CreateQuoteLineRequest request)
                 {
                     request.QuoteAlternativeId = quoteAlternativeId;
                     request.ERPProductKey = eRPProductKey;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateQuoteLineRequest request)
                { return service.CreateQuoteLine(request); }
                ).Response);
        }
        /// <summary>
        /// Sends a full converted product rather than a key, alongside the alternative id.
        /// </summary>
        public QuoteLine CreateQuoteLineFromProduct(int quoteAlternativeId, Product product)
        {
            return QuoteLineConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.CreateQuoteLineFromProductRequest request)
                 {
                     request.QuoteAlternativeId = quoteAlternativeId;
                     // ProductConverter.ToServices85 runs inside the fill delegate, when Execute
                     // invokes it.
                     request.Product = ProductConverter.ToServices85(product);
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateQuoteLineFromProductRequest request)
                { return service.CreateQuoteLineFromProduct(request); }
                ).Response);
        }


        /// <summary>
        /// Converts the line, saves it and returns the converted reply.
        /// </summary>
        public QuoteLine SaveQuoteLine(QuoteLine quoteLine)
        {

            return QuoteLineConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.SaveQuoteLineRequest request)
                 {
                     request.QuoteLine = QuoteLineConverter.ToServices85(quoteLine);
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineRequest request)
                { return service.SaveQuoteLine(request); }
                ).Response);
        }
        /// <summary>
        /// Fetches one line by id with the single-item QuoteLineConverter overload.
        /// </summary>
        public QuoteLine GetQuoteLine(int quoteLineId)
        {
            return QuoteLineConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetQuoteLineRequest request)
                 {
                     request.QuoteLineId = quoteLineId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineRequest request)
                { return service.GetQuoteLine(request); }
                ).Response);
        }
        /// <summary>
        /// Returns all lines of one alternative through the array overload of
        /// QuoteLineConverter.FromServices85.
        /// </summary>
        public QuoteLine[] GetQuoteLines(int quoteAlternativeId)
        {
            return QuoteLineConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetQuoteLinesRequest request)
                 {
                     request.QuoteAlternativeId = quoteAlternativeId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLinesRequest request)
                { return service.GetQuoteLines(request); }
                ).Response);
        }
        /// <summary>
        /// Sends only the line id to DeleteQuoteLine; the reply is discarded.
        /// </summary>
        public void DeleteQuoteLine(int quoteLineId)
        {
            Execute(
                delegate(WcfQuoteService.DeleteQuoteLineRequest request)
                {
                    request.QuoteLineId = quoteLineId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteQuoteLineRequest request)
                { return service.DeleteQuoteLine(request); }
                );
        }
        
        /// <summary>
        /// The line is converted, while changedFields is assigned by reference with no conversion
        /// or check. An empty or null array is therefore forwarded as given.
        /// </summary>
        public QuoteLine RecalculateQuoteLine(QuoteLine quoteLine, string[] changedFields)
        {

            return QuoteLineConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.RecalculateQuoteLineRequest request)
                 {
                     request.QuoteLine = QuoteLineConverter.ToServices85(quoteLine);
                     request.ChangedFields = changedFields;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.RecalculateQuoteLineRequest request)
                { return service.RecalculateQuoteLine(request); }
                ).Response);
        }
        /// <summary>
        /// The reply passes through TypeConversion.ConvertToImage to become an Image, unlike
        /// GetProductImage, which returns its string untouched.
        /// </summary>
        public Image GetQuoteLineImage(int quoteLineId, int rank)
        {
            return TypeConversion.ConvertToImage(Execute(
                 delegate(WcfQuoteService.GetQuoteLineImageRequest request)
                 {
                     request.QuoteLineId = quoteLineId;
                     request.Rank = rank;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineImageRequest request)
                { return service.GetQuoteLineImage(request); }
                ).Response);
        }
        /// <summary>
        /// The image is turned into a string by TypeConversion.ConvertToBase64String inside the
        /// fill delegate; the reply is discarded.
        /// </summary>
        public void SaveQuoteLineImage(int quoteLineId, Image image, int rank)
        {
            Execute(
                 delegate (WcfQuoteService.SaveQuoteLineImageRequest request)
                 {
                     request.QuoteLineId = quoteLineId;
                     request.Image = TypeConversion.ConvertToBase64String(image);
                     request.Rank = rank;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineImageRequest request)
                { return service.SaveQuoteLineImage(request); }
                );
        }

        /// <summary>
        /// Sends a raw extra-data string and converts the reply into an array of
        /// ProductExtraDataField.
        /// </summary>
        public ProductExtraDataField[] GetExtraInfo(string quoteLineExtraData)
        {
            return ProductExtraDataFieldConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetExtraInfoRequest request)
                 {
                     request.QuoteLineExtraData = quoteLineExtraData;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetExtraInfoRequest request)
                { return service.GetExtraInfo(request); }
                ).Response);
        }

        /// <summary>
        /// Looks a configuration up by id; GetQuoteLineConfigurationFromFieldName below looks one
        /// up by field name.
        /// </summary>
        public QuoteLineConfiguration GetQuoteLineConfiguration(int quoteLineConfigurationId)
        {

            return QuoteLineConfigurationConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetQuoteLineConfigurationRequest request)
                 {
                     request.QuoteLineConfigurationId = quoteLineConfigurationId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineConfigurationRequest request)
                { return service.GetQuoteLineConfiguration(request); }
                ).Response);
        }
        /// <summary>
        /// The field name is sent verbatim; the reply uses the single-item
        /// QuoteLineConfigurationConverter overload.
        /// </summary>
        public QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName(string fieldName)
        {

            return QuoteLineConfigurationConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request)
                 {
                     request.FieldName = fieldName;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request)
                { return service.GetQuoteLineConfigurationFromFieldName(request); }
                ).Response);
        }

        /// <summary>
        /// Empty request; GetInUseQuoteLineConfigurations below has the same shape but calls a
        /// different operation.
        /// </summary>
        public QuoteLineConfiguration[] GetAllQuoteLineConfigurations()
        {

            return QuoteLineConfigurationConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetAllQuoteLineConfigurationsRequest request)
                 { },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllQuoteLineConfigurationsRequest request)
                { return service.GetAllQuoteLineConfigurations(request); }
                ).Response);
        }
        /// <summary>
        /// Empty request, converted with the array overload.
        /// </summary>
        public QuoteLineConfiguration[] GetInUseQuoteLineConfigurations()
        {

            return QuoteLineConfigurationConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request)
                 { },
                delegate(IWcfQuoteService service, WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request)
                { return service.GetInUseQuoteLineConfigurations(request); }
                ).Response);
        }

        /// <summary>
        /// Single-item save: converts one configuration, saves it and returns the converted reply.
        /// </summary>
        public QuoteLineConfiguration SaveQuoteLineConfiguration(QuoteLineConfiguration quoteLineConfiguration)
        {

            return QuoteLineConfigurationConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.SaveQuoteLineConfigurationRequest request)
                 {
                     request.QuoteLineConfiguration = QuoteLineConfigurationConverter.ToServices85(quoteLineConfiguration);
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineConfigurationRequest request)
                { return service.SaveQuoteLineConfiguration(request); }
                ).Response);
        }
        /// <summary>
        /// Batch save: the array overloads of QuoteLineConfigurationConverter convert in both
        /// directions. Unlike SaveQuoteLines, this batch form is supported.
        /// </summary>
        public QuoteLineConfiguration[] SaveQuoteLineConfigurations(QuoteLineConfiguration[] quoteLineConfigurations)
        {
            return QuoteLineConfigurationConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.SaveQuoteLineConfigurationsRequest request)
                 {
                     request.QuoteLineConfigurations = QuoteLineConfigurationConverter.ToServices85(quoteLineConfigurations);
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineConfigurationsRequest request)
                { return service.SaveQuoteLineConfigurations(request); }
                ).Response);
        }

        #endregion QuoteLine

        #region QuoteList


        /// <summary>
        /// Returns a list of quotes. Note that this method does not return things like products, connections, price list etc
        /// </summary>
        /// <param name="quoteListType">The type of list to retrieve. Must be "FollowUpList", "OpenQuoteList" or "SentQuoteList"</param>
        public QuoteListItem[] GetQuoteList(string quoteListType)
        {
            // The list type string is forwarded without validation; the accepted values named
            // above are enforced, if at all, only by the service.
            return QuoteListItemConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetQuoteListRequest request)
                 {
                     request.QuoteListType = quoteListType;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteListRequest request)
                { return service.GetQuoteList(request); }
                ).Response);
        }

        #endregion QuoteList

        #region QuoteVersion
        /// <summary>
        /// The action parameter binds to ZenreTix.Data.QuoteVersionButtonAction through the alias
        /// at the top of the file, and it is converted before sending.
        /// </summary>
        public QuoteVersionValidated ValidateQuoteVersion(int quoteVersionId, QuoteVersionButtonAction action)
        {
            return QuoteVersionValidatedConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.ValidateQuoteVersionRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                     // QuoteVersionButtonActionConverter.ToServices85 maps the CRM action value
                     // onto the wire type inside the fill delegate.
                     request.Action = QuoteVersionButtonActionConverter.ToServices85(action);
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.ValidateQuoteVersionRequest request)
                { return service.ValidateQuoteVersion(request); }
                ).Response);
        }

        /// <summary>
        /// Takes an existing quote version id rather than a quote id; the created version is read
        /// back from the reply.
        /// </summary>
        public QuoteVersion CreateAndSaveQuoteVersion(int quoteVersionId)
        {
            return QuoteVersionConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.CreateAndSaveQuoteVersionRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateAndSaveQuoteVersionRequest request)
                { return service.CreateAndSaveQuoteVersion(request); }
                ).Response);
        }
        /// <summary>
        /// Fetches one version with the single-item QuoteVersionConverter overload.
        /// </summary>
        public QuoteVersion GetQuoteVersion(int quoteVersionId)
        {
            return QuoteVersionConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetQuoteVersionRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionRequest request)
                { return service.GetQuoteVersion(request); }
                ).Response);
        }
        /// <summary>
        /// Returns all versions of a quote through the array overload.
        /// </summary>
        public QuoteVersion[] GetQuoteVersions(int quoteId)
        {
            return QuoteVersionConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetQuoteVersionsRequest request)
                 {
                     request.QuoteId = quoteId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionsRequest request)
                { return service.GetQuoteVersions(request); }
                ).Response);
        }

        /// <summary>
        /// Two dates, a text and a culture string are copied verbatim, with no Kind or time-zone
        /// adjustment on the dates. The outcome comes back as a PluginUrlResponse.
        /// </summary>
        public PluginUrlResponse SendQuoteVersion(int quoteVersionId, DateTime expiryDate,
                                                  DateTime followupDate, string followupText, string culture)
        {
            return PluginUrlResponseConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.SendQuoteVersionRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                     request.ExpiryDate = expiryDate;
                     request.FollowupDate = followupDate;
                     request.FollowupText = followupText;
                     request.Culture = culture;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.SendQuoteVersionRequest request)
                { return service.SendQuoteVersion(request); }
                ).Response);
        }

        /// <summary>
        /// Converts the version, saves it and returns the converted reply rather than the argument.
        /// </summary>
        public QuoteVersion SaveQuoteVersion(QuoteVersion quoteVersion)
        {
            return QuoteVersionConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.SaveQuoteVersionRequest request)
                 {
                     request.QuoteVersion = QuoteVersionConverter.ToServices85(quoteVersion);
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteVersionRequest request)
                { return service.SaveQuoteVersion(request); }
                ).Response);
        }

        /// <summary>
        /// Mirrors RejectQuoteVersion field for field: a display text and an associate id for who
        /// acted, plus a free text. Both results use ApproveRejectResponseConverter.
        /// </summary>
        public ApproveRejectResponse ApproveQuoteVersion(int quoteVersionId, string approvedByText, int approvedByAssociateId, string approvalText)
        {
            return ApproveRejectResponseConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.ApproveQuoteVersionRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                     request.ApprovedByText = approvedByText;
                     request.ApprovedByAssociateId = approvedByAssociateId;
                     request.ApprovalText = approvalText;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.ApproveQuoteVersionRequest request)
                { return service.ApproveQuoteVersion(request); }
                ).Response);
        }

        /// <summary>
        /// The rejection counterpart; only the operation and field names differ from
        /// ApproveQuoteVersion.
        /// </summary>
        public ApproveRejectResponse RejectQuoteVersion(int quoteVersionId, string rejectedByText, 
                                                        int rejectedByAssociateId, string rejectionText)
        {
            return ApproveRejectResponseConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.RejectQuoteVersionRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                     request.RejectedByText = rejectedByText;
                     request.RejectedByAssociateId = rejectedByAssociateId;
                     request.RejectionText = rejectionText;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.RejectQuoteVersionRequest request)
                { return service.RejectQuoteVersion(request); }
                ).Response);
        }

        /// <summary>
        /// Six values are forwarded verbatim, including two template ids, two inclusion flags and
        /// the raw mail subject; the generated documents come back through
        /// QuotePublishDocumentsConverter.
        /// </summary>
        public QuotePublishDocuments GenerateQuoteDocuments(int quoteVersionId, int emailBodyTemplateId, 
                                                            bool attachMainDocument, int quotedProductsTemplateId, 
                                                            bool includeAttachments, string rawMailSubject)
        {
            return QuotePublishDocumentsConverter.FromServices85(Execute(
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
                { return service.GenerateQuoteDocuments(request); }
                ).Response);
        }

        /// <summary>
        /// Returns the Response string without conversion.
        /// </summary>
        public string GetOrderConfirmation(int quoteVersionId, int confirmationTemplateId)
        {
            return Execute(
                 delegate(WcfQuoteService.GetOrderConfirmationRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                     request.ConfirmationTemplateId = confirmationTemplateId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetOrderConfirmationRequest request)
                { return service.GetOrderConfirmation(request); }
                ).Response;
        }
        /// <summary>
        /// Shares its return type and converter with GetQuoteVersionWorkflowButtonStates, but calls
        /// a different operation.
        /// </summary>
        public QuoteVersionWorkflowState GetQuoteVersionWorkflowState(int quoteVersionId, int quoteAlternativeId)
        {

            return QuoteVersionWorkflowStateConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetQuoteVersionWorkflowStateRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                     request.QuoteAlternativeId = quoteAlternativeId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowStateRequest request)
                { return service.GetQuoteVersionWorkflowState(request); }
                ).Response);
        }
        /// <summary>
        /// Returns a QuoteVersionValidated, the same type that ValidateQuoteVersion yields, through
        /// the same converter.
        /// </summary>
        public QuoteVersionValidated UpdateQuoteVersionPrices(int quoteVersionId)
        {

            return QuoteVersionValidatedConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.UpdateQuoteVersionPricesRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.UpdateQuoteVersionPricesRequest request)
                { return service.UpdateQuoteVersionPrices(request); }
                ).Response);
        }
        /// <summary>
        /// The bool Response is returned directly; the number is sent as a string, verbatim.
        /// </summary>
        public bool SaveQuoteVersionNumber(int quoteVersionId, string number)
        {
            return Execute(
                 delegate(WcfQuoteService.SaveQuoteVersionNumberRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                     request.Number = number;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteVersionNumberRequest request)
                { return service.SaveQuoteVersionNumber(request); }
                ).Response;
        }
        /// <summary>
        /// Converts the reply through QuoteVersionButtonStateConverter, a different type from the
        /// workflow state methods around it.
        /// </summary>
        public QuoteVersionButtonState GetQuoteVersionWorkflowImageState(int quoteVersionId)
        {

            return QuoteVersionButtonStateConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request)
                { return service.GetQuoteVersionWorkflowImageState(request); }
                ).Response);
        }

        /// <summary>
        /// Same inputs and return type as GetQuoteVersionWorkflowState, but it calls a different
        /// service operation.
        /// </summary>
        public QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(int quoteVersionId, int quoteAlternativeId)
        {

            return QuoteVersionWorkflowStateConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                     request.QuoteAlternativeId = quoteAlternativeId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request)
                { return service.GetQuoteVersionWorkflowButtonStates(request); }
                ).Response);
        }


        /// <summary>
        /// Single-version status lookup, converted with QuoteVersionStatusInformationConverter.
        /// </summary>
        public QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(int quoteVersionId)
        {
            return QuoteVersionStatusInformationConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request)
                { return service.GetQuoteVersionWorkflowStatusInfo(request); }
                ).Response);
        }
        /// <summary>
        /// Sends a version id and returns the attachments from the reply through the array overload
        /// of QuoteVersionAttachmentConverter.
        /// </summary>
        public QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(int quoteVersionId)
        {
            return QuoteVersionAttachmentConverter.FromServices85(Execute(
                 delegate(WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request)
                { return service.CreateOrUpdateQuoteVersionAttachments(request); }
                ).Response);
        }
        /// <summary>
        /// Unlike the toggle methods below, this one sends an explicit include value, so the caller
        /// states the wanted state; the bool reply is returned as is.
        /// </summary>
        public bool IncludeQuoteVersionAttachment(int quoteVersionId, int documentId, bool include)
        {
            return Execute(
                 delegate(WcfQuoteService.IncludeQuoteVersionAttachmentRequest request)
                 {
                     request.QuoteVersionId = quoteVersionId;
                     request.DocumentId = documentId;
                     request.Include = include;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.IncludeQuoteVersionAttachmentRequest request)
                { return service.IncludeQuoteVersionAttachment(request); }
                ).Response;
        }

        /// <summary>
        /// Sends only an id with no wanted state; the bool Response is returned directly.
        /// </summary>
        public bool ToggleSaleTypeQuoteAttachmentDefaultIncluded(int saleTypeQuoteAttachmentId)
        {
            return Execute(
                 delegate(WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request)
                 {
                     request.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request)
                { return service.ToggleSaleTypeQuoteAttachmentDefaultIncluded(request); }
                ).Response;
        }
        /// <summary>
        /// Returns the int from the reply without conversion.
        /// </summary>
        public int AddSaleTypeQuoteAttachment(int saleTypeId, int documentId)
        {
            return Execute(
                 delegate(WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request)
                 {
                     request.SaleTypeId = saleTypeId;
                     request.DocumentId = documentId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request)
                { return service.AddSaleTypeQuoteAttachment(request); }
                ).Response;
        }

        /// <summary>
        /// Sends only the id and discards the reply.
        /// </summary>
        public void DeleteSaleTypeQuoteAttachment(int saleTypeQuoteAttachmentId)
        {
            Execute(
                 delegate(WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request)
                 {
                     request.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request)
                { return service.DeleteSaleTypeQuoteAttachment(request); }
                );
        }
        /// <summary>
        /// Sends only the attachment id; the bool Response is returned as is.
        /// </summary>
        public bool ToggleQuoteVersionAttachmentIncluded(int quoteVersionAttachmentId)
        {
            return Execute(
                 delegate(WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request)
                 {
                     request.QuoteVersionAttachmentId = quoteVersionAttachmentId;
                 },
                delegate(IWcfQuoteService service, WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request)
                { return service.ToggleQuoteVersionAttachmentIncluded(request); }
                ).Response;
        }
        #endregion QuoteVersion
        #endregion IQuoteAgent Members

        #region Not supported

        /// <summary>
        /// Never contacts the service. Callers of the batch form on this proxy get an exception and
        /// have to save lines one at a time with SaveQuoteLine.
        /// </summary>
        public QuoteLine[] SaveQuoteLines(QuoteLine[] quoteLines)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Never contacts the service. Single deletes go through DeleteQuoteLine instead.
        /// </summary>
        public void DeleteQuoteLines(int[] quoteLineIds)
        {
            throw new NotSupportedException();
        }

        #endregion Not supported
    }
}
