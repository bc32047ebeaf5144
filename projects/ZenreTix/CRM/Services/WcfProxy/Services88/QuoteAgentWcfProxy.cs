/*
 * Forwards each IQuoteAgent call to the Services88 WCF quote service and turns the replies into
 * CRM types. Every public method has the same shape. It calls the inherited Execute with two
 * delegates: the first writes the method's arguments onto a typed request, and the second passes
 * that request to the matching IWcfQuoteService operation. The reply's Response field is then
 * either returned directly or run through a Services88 converter, and entity arguments go out
 * through the matching ToServices88. The class declares no fields, so this code carries nothing
 * from one call to the next; any link between calls, such as saving an image and reading it back
 * by quote line id and rank, is kept by the service.
 */
using WcfQuoteService = ZenreTix.Services88.Wcf.WcfQuoteService;
using System;
using System.Linq;

using ZenreTix.CRM.Services.Reflection;

using ZenreTix.Services88.Wcf;
using ZenreTix.Services88.Converters;
using ZenreTix.CRM.Services.Util;
using ZenreTix.Data;
using System.Drawing;

namespace ZenreTix.CRM.Services.WcfProxy.Services88
{
    /// <summary>
    /// The attribute binds this class to IQuoteAgent at ServiceAgentVersion.Services88. Every converter
    /// below is a Services88 one, so the request and reply types used here must stay in step with
    /// that version of the service contract.
    /// </summary>
    [AgentRemote(typeof(IQuoteAgent), ServiceAgentVersion.Services88)]
    public class QuoteAgentWcfProxy : SoWcfClient<IWcfQuoteService>, IQuoteAgent
    {

        #region IQuoteAgent Members

        /// <summary>
        /// Create a new price list with default values.
        /// </summary>
        /// <returns></returns>
        public ZenreTix.CRM.Services.PriceList CreateDefaultPriceList()
        {
            // Nothing needs to be set on the request. The service supplies the default values, and
            // the reply is converted to the CRM price list type.
            var response = this.Execute<WcfQuoteService.CreateDefaultPriceListRequest
                , WcfQuoteService.CreateDefaultPriceListResponse>(
                delegate(WcfQuoteService.CreateDefaultPriceListRequest request)
                {
                    //nothing to do
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateDefaultPriceListRequest request)
                {
                    // This second delegate is the only place that contacts the service. Its return
                    // value has the CreateDefaultPriceListResponse type named in the Execute type
                    // arguments, and that is the type whose Response field is read below.
                    return service.CreateDefaultPriceList(request);
                });
            // PriceListConverter.FromServices88 maps the wire price list to the CRM PriceList.
            // GetPriceList, SavePriceList, CopyZenreTixPriceList and the price list lookups also
            // use it, so changing this mapping changes what all of them return.
            return PriceListConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Save a price list. This will overwrite any existing price list with the same id.
        /// </summary>
        /// <param name="priceList"></param>
        /// <returns></returns>
        public ZenreTix.CRM.Services.PriceList SavePriceList(ZenreTix.CRM.Services.PriceList priceList)
        {
            // Per the summary, this overwrites an existing price list with the same id. The
            // converted reply is the saved list as returned by the server.
            var response = this.Execute<WcfQuoteService.SavePriceListRequest
                , WcfQuoteService.SavePriceListResponse>(
                delegate(WcfQuoteService.SavePriceListRequest request)
                {
                    // The anonymous delegate captures priceList, so the object as it stands when
                    // Execute runs the delegate is what gets converted. The method writes nothing
                    // back into priceList, so callers must take server-side values from the
                    // returned list.
                    request.PriceList = PriceListConverter.ToServices88(priceList);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SavePriceListRequest request)
                {
                    // Its return value has the SavePriceListResponse type named in the Execute
                    // type arguments, and that type's Response field is converted below.
                    return service.SavePriceList(request);
                });
            // The reply is converted and returned, not the argument. Any values the server set
            // during the save, such as a new id, appear only in this result.
            return PriceListConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Delete a price list.
        /// </summary>
        /// <param name="priceListId"></param>
        public void DeletePriceList(System.Int32 priceListId)
        {
            // Only an integer id goes to the service, so no converter is involved. Nothing here
            // checks that the id exists; any error for a missing list has to come from the service
            // or from Execute.
            var response = this.Execute<WcfQuoteService.DeletePriceListRequest
                , WcfQuoteService.DeletePriceListResponse>(
                delegate(WcfQuoteService.DeletePriceListRequest request)
                {
                    // The id is copied without any range check, so zero or a negative value is
                    // sent as given.
                    request.PriceListId = priceListId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeletePriceListRequest request)
                {
                    // The delegate's return value is not used, and the method returns nothing to
                    // its caller.
                    return service.DeletePriceList(request);
                });
        }

        /// <summary>
        /// Create a new product entity with default values.
        /// </summary>
        /// <returns></returns>
        public ZenreTix.CRM.Services.Product CreateDefaultProduct()
        {
            // As with CreateDefaultPriceList, the request carries no data and every default comes
            // from the server. The result is a new CRM Product built by the converter, and nothing
            // is saved by this call on its own side.
            var response = this.Execute<WcfQuoteService.CreateDefaultProductRequest
                , WcfQuoteService.CreateDefaultProductResponse>(
                delegate(WcfQuoteService.CreateDefaultProductRequest request)
                {
                    //nothing to do
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateDefaultProductRequest request)
                {
                    // The CreateDefaultProductResponse returned here is the reply whose Response
                    // field is converted next.
                    return service.CreateDefaultProduct(request);
                });
            // ProductConverter also maps the replies of SaveProduct, FindProduct, GetProduct and
            // GetProductFromDbId, so all product reads share this one mapping.
            return ProductConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Save a Product to the database. This is used primarily for actions in the price list editor, but could be used to save an arbitrary product.
        /// </summary>
        /// <param name="product"></param>
        /// <returns></returns>
        public ZenreTix.CRM.Services.Product SaveProduct(ZenreTix.CRM.Services.Product product)
        {
            // The product goes out through ProductConverter.ToServices88 and the saved product
            // comes back through FromServices88. Both directions must map the same fields, or
            // values would be lost on a save and reload.
            var response = this.Execute<WcfQuoteService.SaveProductRequest
                , WcfQuoteService.SaveProductResponse>(
                delegate(WcfQuoteService.SaveProductRequest request)
                {
                    // The argument is converted at the moment Execute runs this delegate, and the
                    // caller's Product itself is not written back into.
                    request.Product = ProductConverter.ToServices88(product);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveProductRequest request)
                {
                    // This forwards the filled request unchanged to the SaveProduct operation.
                    return service.SaveProduct(request);
                });
            // The server's saved copy, not the argument, is what the caller receives.
            return ProductConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Delete a product entity. This is used primarily for actions in the price list editor, but could be used to delete an arbitrary Product.
        /// </summary>
        /// <param name="productId"></param>
        public void DeleteProduct(System.Int32 productId)
        {
            // Only the product id is sent. RemoveProduct and ToggleProductInAssortment below also
            // send a lone ProductId but call different service operations, so mixing them up would
            // not raise a type error.
            var response = this.Execute<WcfQuoteService.DeleteProductRequest
                , WcfQuoteService.DeleteProductResponse>(
                delegate(WcfQuoteService.DeleteProductRequest request)
                {
                    // The id is sent without any check, so its validity is left to the service.
                    request.ProductId = productId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteProductRequest request)
                {
                    // This calls the DeleteProduct operation. No result reaches the caller,
                    // because the method is void.
                    return service.DeleteProduct(request);
                });
        }

        /// <summary>
        /// Create a new Quote Alternative object.
        /// </summary>
        /// <returns></returns>
        public ZenreTix.CRM.Services.QuoteAlternative CreateDefaultQuoteAlternative()
        {
            // The request is empty, so the new alternative's values come wholly from the server.
            // The returned object is converted like every other single QuoteAlternative in this
            // class.
            var response = this.Execute<WcfQuoteService.CreateDefaultQuoteAlternativeRequest
                , WcfQuoteService.CreateDefaultQuoteAlternativeResponse>(
                delegate(WcfQuoteService.CreateDefaultQuoteAlternativeRequest request)
                {
                    //nothing to do
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateDefaultQuoteAlternativeRequest request)
                {
                    // The CreateDefaultQuoteAlternativeResponse returned here feeds the conversion
                    // below.
                    return service.CreateDefaultQuoteAlternative(request);
                });
            // QuoteAlternativeConverter.FromServices88 also serves SaveQuoteAlternative,
            // GetQuoteAlternative, CreateQuoteAlternative and CopyQuoteAlternative, and its array
            // form serves GetQuoteAlternatives.
            return QuoteAlternativeConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Save a quote alternative object.
        /// </summary>
        /// <param name="quoteAlternative">The quote alternative to save.</param>
        /// <returns></returns>
        public ZenreTix.CRM.Services.QuoteAlternative SaveQuoteAlternative(ZenreTix.CRM.Services.QuoteAlternative quoteAlternative)
        {
            // This follows the same round trip as SaveProduct: convert out, save on the server,
            // and convert the reply back.
            var response = this.Execute<WcfQuoteService.SaveQuoteAlternativeRequest
                , WcfQuoteService.SaveQuoteAlternativeResponse>(
                delegate(WcfQuoteService.SaveQuoteAlternativeRequest request)
                {
                    // The conversion runs inside the delegate, so it happens when Execute invokes
                    // it and not before.
                    request.QuoteAlternative = QuoteAlternativeConverter.ToServices88(quoteAlternative);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteAlternativeRequest request)
                {
                    // The filled request goes unchanged to the SaveQuoteAlternative operation.
                    return service.SaveQuoteAlternative(request);
                });
            // The caller gets the server's stored version of the alternative, which may differ
            // from the one sent.
            return QuoteAlternativeConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The connection id and connector name are both sent. The reply is converted by
        /// CustomConverters into a FieldMetadataDictionary.
        /// </summary>
        public FieldMetadataDictionary GetConfigurationFields(System.Int32 connectionId, System.String connectorName)
        {
            // Unlike most methods here, the reply is mapped by CustomConverters rather than a
            // type-named converter. The same class also maps StringDictionary values for
            // TestConnection and the connection config field methods.
            var response = this.Execute<WcfQuoteService.GetConfigurationFieldsRequest
                , WcfQuoteService.GetConfigurationFieldsResponse>(
                delegate(WcfQuoteService.GetConfigurationFieldsRequest request)
                {
                    // This is an integer connection id. TestConnection, by contrast, names the
                    // connector but carries no connection id.
                    request.ConnectionId = connectionId;
                    // Both values are copied as given; which of the two the service relies on is
                    // not decided here.
                    request.ConnectorName = connectorName;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConfigurationFieldsRequest request)
                {
                    // The GetConfigurationFieldsResponse returned here is what CustomConverters
                    // reads below.
                    return service.GetConfigurationFields(request);
                });
            return CustomConverters.FromServices88(response.Response);
        }

        /// <summary>
        /// The connection data StringDictionary is converted to the Services88 form before it is
        /// sent. The plugin's answer comes back as a PluginResponse.
        /// </summary>
        public ZenreTix.CRM.Services.PluginResponse TestConnection(System.String connectorName, ZenreTix.CRM.Services.StringDictionary connectionData)
        {
            // The request is driven only by the connector name and the data passed in, so no
            // stored connection id takes part in the test.
            var response = this.Execute<WcfQuoteService.TestConnectionRequest
                , WcfQuoteService.TestConnectionResponse>(
                delegate(WcfQuoteService.TestConnectionRequest request)
                {
                    // The connector name is sent unchanged, with no null or empty check here.
                    request.ConnectorName = connectorName;
                    // StringDictionary is not sent directly; CustomConverters produces the wire
                    // form.
                    request.ConnectionData = CustomConverters.ToServices88(connectionData);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.TestConnectionRequest request)
                {
                    // This sends the filled request to the TestConnection operation.
                    return service.TestConnection(request);
                });
            // PluginResponseConverter also maps the replies of HasConnections,
            // GetConnectionStartupErrors and GetConnectionStartupResponse, so every PluginResponse
            // in this class goes through one mapping.
            return PluginResponseConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads one price list by id and converts it with the same PriceListConverter that
        /// SavePriceList uses. A list read here has the type SavePriceList takes, so it can be
        /// edited and passed back.
        /// </summary>
        public ZenreTix.CRM.Services.PriceList GetPriceList(System.Int32 priceListId)
        {
            var response = this.Execute<WcfQuoteService.GetPriceListRequest
                , WcfQuoteService.GetPriceListResponse>(
                delegate(WcfQuoteService.GetPriceListRequest request)
                {
                    // The anonymous delegate captures priceListId, and the value is sent
                    // unchecked.
                    request.PriceListId = priceListId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetPriceListRequest request)
                {
                    // This sends the filled request to the GetPriceList operation.
                    return service.GetPriceList(request);
                });
            // The reply is converted exactly as in CreateDefaultPriceList and SavePriceList.
            return PriceListConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Convenience method to copy a price list.
        /// </summary>
        /// <param name="originalPriceListId">The original price list id.</param>
        /// <param name="newName">The name of the new price list.</param>
        /// <param name="validFrom">The valid from date of the new price list.</param>
        /// <param name="validTo">The valid to date of the new price list.</param>
        /// <param name="newCurrencyId">The currency id of the new price list.</param>
        /// <param name="convertCurrency">If set to true the new price list is created with the currency set, but the price between lines are converted.
        /// <para>If false only the currency id will be set.</para></param>
        /// <returns>
        /// The new price list.
        /// </returns>
        public ZenreTix.CRM.Services.PriceList CopyZenreTixPriceList(int originalPriceListId, string newName, DateTime validFrom, DateTime validTo, int newCurrencyId, bool convertCurrency)
        {
            // All six arguments are copied unchanged into the request. The service alone decides
            // whether prices are converted to the new currency, based on convertCurrency.
            var response = this.Execute<WcfQuoteService.CopyZenreTixPriceListRequest
                , WcfQuoteService.CopyZenreTixPriceListResponse>(
                delegate(WcfQuoteService.CopyZenreTixPriceListRequest request)
                {
                    // The source list is named only by id. The client never loads it, so all
                    // copying happens on the server.
                    request.OriginalPriceListId = originalPriceListId;
                    // The new name is sent as given. Whether a duplicate or empty name is accepted
                    // is up to the service.
                    request.NewName = newName;
                    // The validity dates are sent as DateTime values exactly as passed. Nothing
                    // here checks that validFrom comes before validTo.
                    request.ValidFrom = validFrom;
                    request.ValidTo = validTo;
                    // This is a currency id, not the currency string that GetActivePriceLists and
                    // GetAllPriceLists take.
                    request.NewCurrencyId = newCurrencyId;
                    request.ConvertCurrency = convertCurrency;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CopyZenreTixPriceListRequest request)
                {
                    // This calls the service's CopyZenreTixPriceList operation with all six values
                    // in place.
                    return service.CopyZenreTixPriceList(request);
                });
            // The converted result is the new list. The source list id is not returned.
            return PriceListConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Unlike GetQuoteLineImage, this method hands back the service's string reply as it is,
        /// without converting it to an Image.
        /// </summary>
        public string GetProductImage(int quoteConnectionId, string eRPProductKey, int rank)
        {
            // Here Execute's result is read for its Response field in the same expression, with no
            // local variable in between.
            return Execute<WcfQuoteService.GetProductImageRequest, WcfQuoteService.GetProductImageResponse>(
                delegate(WcfQuoteService.GetProductImageRequest request)
                {
                    // The product image is located by connection id, ERP product key and rank. All
                    // three are copied without checks.
                    request.QuoteConnectionId = quoteConnectionId;
                    request.ERPProductKey = eRPProductKey;
                    // The rank picks among several images of one product. Its base and valid range
                    // are defined by the service, not here.
                    request.Rank = rank;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetProductImageRequest request)
                {
                    // The reply string is passed through unchanged.
                    return service.GetProductImage(request);
                }
                ).Response;
        }

        /// <summary>
        /// Searches for products in the context of one quote alternative, using the user's typed
        /// text and a price list key. All three values are sent unchanged, so trimming or matching
        /// rules belong to the service.
        /// </summary>
        public ZenreTix.CRM.Services.Product[] FindProduct(System.Int32 quoteAlternativeId, System.String userInput, System.String priceListKey)
        {
            var response = this.Execute<WcfQuoteService.FindProductRequest
                , WcfQuoteService.FindProductResponse>(
                delegate(WcfQuoteService.FindProductRequest request)
                {
                    // The alternative id goes first onto the request. Field order makes no
                    // difference here, since all three are set before the service is called.
                    request.QuoteAlternativeId = quoteAlternativeId;
                    // The raw user input is sent as typed, with no escaping or trimming in this
                    // method.
                    request.UserInput = userInput;
                    // The price list is named by a string key here, not by the integer ids used
                    // elsewhere in this class.
                    request.PriceListKey = priceListKey;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.FindProductRequest request)
                {
                    // This calls the FindProduct operation, which returns the array reply
                    // converted below.
                    return service.FindProduct(request);
                });
            // The array form of ProductConverter.FromServices88 is used, because the reply holds a
            // list of matches.
            return ProductConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Looks up a product by its ERP key within one quote connection. GetProductFromDbId takes
        /// a database id instead, so the two keys are not interchangeable.
        /// </summary>
        public ZenreTix.CRM.Services.Product GetProduct(int quoteConnectionId, string eRPProductKey)
        {
            var response = this.Execute<WcfQuoteService.GetProductRequest
                , WcfQuoteService.GetProductResponse>(
                delegate(WcfQuoteService.GetProductRequest request)
                {
                    // The connection id scopes the ERP key, because the same key can be sent with
                    // different connections.
                    request.QuoteConnectionId = quoteConnectionId;
                    // The key string is sent as given, without a null check.
                    request.ERPProductKey = eRPProductKey;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetProductRequest request)
                {
                    // This calls the GetProduct operation with both values set.
                    return service.GetProduct(request);
                });
            // The result is converted with the same mapping as the other product reads.
            return ProductConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Finds a product by its database id rather than by ERP key. The reply is converted like
        /// GetProduct's.
        /// </summary>
        public ZenreTix.CRM.Services.Product GetProductFromDbId(int productId)
        {
            var response = this.Execute<WcfQuoteService.GetProductFromDbIdRequest
                , WcfQuoteService.GetProductFromDbIdResponse>(
                delegate(WcfQuoteService.GetProductFromDbIdRequest request)
                {
                    // The captured productId is copied without validation.
                    request.ProductId = productId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetProductFromDbIdRequest request)
                {
                    // This calls the GetProductFromDbId operation.
                    return service.GetProductFromDbId(request);
                });
            // The same ProductConverter mapping applies as in GetProduct.
            return ProductConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Sends a product id to RemoveProduct, an operation separate from DeleteProduct. How
        /// removing differs from deleting is decided on the server.
        /// </summary>
        public void RemoveProduct(System.Int32 productId)
        {
            var response = this.Execute<WcfQuoteService.RemoveProductRequest
                , WcfQuoteService.RemoveProductResponse>(
                delegate(WcfQuoteService.RemoveProductRequest request)
                {
                    // The single id is the whole request, as in DeleteProduct.
                    request.ProductId = productId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.RemoveProductRequest request)
                {
                    // This calls the RemoveProduct operation, and nothing is returned to the
                    // caller.
                    return service.RemoveProduct(request);
                });
        }

        /// <summary>
        /// The request carries only the product id and no target state. The resulting state is
        /// chosen by the service, and calling twice sends two identical requests.
        /// </summary>
        public void ToggleProductInAssortment(int productId)
        {
            var response = this.Execute<WcfQuoteService.ToggleProductInAssortmentRequest
                , WcfQuoteService.ToggleProductInAssortmentResponse>(
                delegate(WcfQuoteService.ToggleProductInAssortmentRequest request)
                {
                    // Only the product id is written, so there is no flag here for the caller to
                    // set.
                    request.ProductId = productId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.ToggleProductInAssortmentRequest request)
                {
                    // This calls ToggleProductInAssortment. The method is void, so the caller is
                    // not told the new state.
                    return service.ToggleProductInAssortment(request);
                });
        }

        /// <summary>
        /// The whole quote is converted with QuoteConverter, sent, and the server's reply converted
        /// back with the same converter. The pair must stay symmetric for saved values to survive a
        /// round trip.
        /// </summary>
        public ZenreTix.CRM.Services.Quote SaveQuote(ZenreTix.CRM.Services.Quote quote)
        {
            var response = this.Execute<WcfQuoteService.SaveQuoteRequest
                , WcfQuoteService.SaveQuoteResponse>(
                delegate(WcfQuoteService.SaveQuoteRequest request)
                {
                    // Conversion happens when Execute runs this delegate, using the quote as it is
                    // at that moment.
                    request.Quote = QuoteConverter.ToServices88(quote);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteRequest request)
                {
                    // This calls the SaveQuote operation with the converted quote.
                    return service.SaveQuote(request);
                });
            // The returned Quote is a new object from the reply. The argument is not updated by
            // this method.
            return QuoteConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads a quote by id and converts it with the same QuoteConverter used by SaveQuote.
        /// </summary>
        public ZenreTix.CRM.Services.Quote GetQuote(System.Int32 quoteId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteRequest
                , WcfQuoteService.GetQuoteResponse>(
                delegate(WcfQuoteService.GetQuoteRequest request)
                {
                    // The quote id is sent unchecked.
                    request.QuoteId = quoteId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteRequest request)
                {
                    // This calls the GetQuote operation.
                    return service.GetQuote(request);
                });
            // The conversion is the same as in SaveQuote and GetQuoteFromSaleId.
            return QuoteConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Finds the quote through its sale id instead of its own id. GetQuoteEntityFromSaleId
        /// takes the same key but returns a QuoteEntity instead of a Quote.
        /// </summary>
        public ZenreTix.CRM.Services.Quote GetQuoteFromSaleId(System.Int32 saleId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteFromSaleIdRequest
                , WcfQuoteService.GetQuoteFromSaleIdResponse>(
                delegate(WcfQuoteService.GetQuoteFromSaleIdRequest request)
                {
                    // Only the sale id is sent.
                    request.SaleId = saleId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteFromSaleIdRequest request)
                {
                    // This calls the GetQuoteFromSaleId operation.
                    return service.GetQuoteFromSaleId(request);
                });
            // The reply goes through QuoteConverter, so the result has the same shape as
            // GetQuote's.
            return QuoteConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads one alternative by id, converted like the other single QuoteAlternative replies.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternative GetQuoteAlternative(System.Int32 quoteAlternativeId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteAlternativeRequest
                , WcfQuoteService.GetQuoteAlternativeResponse>(
                delegate(WcfQuoteService.GetQuoteAlternativeRequest request)
                {
                    // The id is copied without checks.
                    request.QuoteAlternativeId = quoteAlternativeId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteAlternativeRequest request)
                {
                    // This calls the GetQuoteAlternative operation.
                    return service.GetQuoteAlternative(request);
                });
            // The single-object form of QuoteAlternativeConverter is used here.
            return QuoteAlternativeConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Despite its name, the parameter is an integer id, not a QuoteAlternative object. It is
        /// copied straight into the request field of the same name.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternativeRecalculated RecalculateQuoteAlternative(System.Int32 quoteAlternative)
        {
            // The reply is a QuoteAlternativeRecalculated with its own converter, not a plain
            // QuoteAlternative, so callers read the recalculated results through that type.
            var response = this.Execute<WcfQuoteService.RecalculateQuoteAlternativeRequest
                , WcfQuoteService.RecalculateQuoteAlternativeResponse>(
                delegate(WcfQuoteService.RecalculateQuoteAlternativeRequest request)
                {
                    // The request field is an integer too, so the id passes straight across.
                    request.QuoteAlternative = quoteAlternative;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.RecalculateQuoteAlternativeRequest request)
                {
                    // This calls the RecalculateQuoteAlternative operation.
                    return service.RecalculateQuoteAlternative(request);
                });
            // The reply is converted by QuoteAlternativeRecalculatedConverter, which no other
            // method here uses.
            return QuoteAlternativeRecalculatedConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Lists the alternatives of one quote version. The reply array is mapped by the array form
        /// of QuoteAlternativeConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternative[] GetQuoteAlternatives(System.Int32 quoteVersionId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteAlternativesRequest
                , WcfQuoteService.GetQuoteAlternativesResponse>(
                delegate(WcfQuoteService.GetQuoteAlternativesRequest request)
                {
                    // The version id is the only input.
                    request.QuoteVersionId = quoteVersionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteAlternativesRequest request)
                {
                    // This calls the GetQuoteAlternatives operation.
                    return service.GetQuoteAlternatives(request);
                });
            // This is the array counterpart of the single-alternative conversions above.
            return QuoteAlternativeConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The direction flag is forwarded to the service unchanged. Its meaning is decided on the
        /// server, not here.
        /// </summary>
        public void MoveQuoteLine(System.Int32 quoteLineId, System.Boolean direction)
        {
            // Only the line id and a bool are sent. No position or index is given, so each call is
            // one step whose size is decided by the service.
            var response = this.Execute<WcfQuoteService.MoveQuoteLineRequest
                , WcfQuoteService.MoveQuoteLineResponse>(
                delegate(WcfQuoteService.MoveQuoteLineRequest request)
                {
                    // The line to move is named by id alone.
                    request.QuoteLineId = quoteLineId;
                    // The bool is copied as is; this method attaches no meaning to true or false.
                    request.Direction = direction;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.MoveQuoteLineRequest request)
                {
                    // This calls the MoveQuoteLine operation, and the caller receives no result.
                    return service.MoveQuoteLine(request);
                });
        }

        /// <summary>
        /// Creates an alternative under a quote version with the given name and description. The
        /// new alternative comes back converted like the others.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternative CreateQuoteAlternative(System.Int32 quoteVersionId, System.String quoteAlternativeName, System.String quoteAlternativeDescription)
        {
            var response = this.Execute<WcfQuoteService.CreateQuoteAlternativeRequest
                , WcfQuoteService.CreateQuoteAlternativeResponse>(
                delegate(WcfQuoteService.CreateQuoteAlternativeRequest request)
                {
                    // The parent version id decides where the new alternative belongs.
                    request.QuoteVersionId = quoteVersionId;
                    // The name and description are sent without checks for null or empty values.
                    request.QuoteAlternativeName = quoteAlternativeName;
                    request.QuoteAlternativeDescription = quoteAlternativeDescription;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateQuoteAlternativeRequest request)
                {
                    // This calls the CreateQuoteAlternative operation.
                    return service.CreateQuoteAlternative(request);
                });
            // The converted result is the newly created alternative as the server stored it.
            return QuoteAlternativeConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Sends a version id, the id of an existing alternative, and a name. How the copy is
        /// placed from these values is decided by the service.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteAlternative CopyQuoteAlternative(System.Int32 quoteVersionId, System.Int32 quoteAlternativeId, System.String quoteAlternativeName)
        {
            var response = this.Execute<WcfQuoteService.CopyQuoteAlternativeRequest
                , WcfQuoteService.CopyQuoteAlternativeResponse>(
                delegate(WcfQuoteService.CopyQuoteAlternativeRequest request)
                {
                    // The version id and the alternative id are separate request fields, so
                    // passing them in the wrong order is not caught at compile time.
                    request.QuoteVersionId = quoteVersionId;
                    request.QuoteAlternativeId = quoteAlternativeId;
                    // The name for the copy is sent as given.
                    request.QuoteAlternativeName = quoteAlternativeName;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CopyQuoteAlternativeRequest request)
                {
                    // This calls the CopyQuoteAlternative operation.
                    return service.CopyQuoteAlternative(request);
                });
            // The result is the copy returned by the server.
            return QuoteAlternativeConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Deletes an alternative by id. Like the other deletes here, it sends one integer and
        /// returns nothing.
        /// </summary>
        public void DeleteQuoteAlternative(System.Int32 quoteAlternativeId)
        {
            var response = this.Execute<WcfQuoteService.DeleteQuoteAlternativeRequest
                , WcfQuoteService.DeleteQuoteAlternativeResponse>(
                delegate(WcfQuoteService.DeleteQuoteAlternativeRequest request)
                {
                    // The id is copied unchecked.
                    request.QuoteAlternativeId = quoteAlternativeId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteQuoteAlternativeRequest request)
                {
                    // This calls the DeleteQuoteAlternative operation.
                    return service.DeleteQuoteAlternative(request);
                });
        }

        /// <summary>
        /// The request is empty. The answer comes back as a PluginResponse rather than a bool, so
        /// callers read the outcome from that object.
        /// </summary>
        public ZenreTix.CRM.Services.PluginResponse HasConnections()
        {
            var response = this.Execute<WcfQuoteService.HasConnectionsRequest
                , WcfQuoteService.HasConnectionsResponse>(
                delegate(WcfQuoteService.HasConnectionsRequest request)
                {
                    //nothing to do
                },
                delegate(IWcfQuoteService service, WcfQuoteService.HasConnectionsRequest request)
                {
                    // This calls the HasConnections operation with an empty request.
                    return service.HasConnections(request);
                });
            // This uses the same PluginResponse mapping as TestConnection.
            return PluginResponseConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Sends an empty request and converts the reply with the array form of
        /// QuoteConnectionConverter. The two GetAllAvailable methods below have the same shape and
        /// differ only in the operation they call.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection[] GetAllInstalledQuoteConnections()
        {
            var response = this.Execute<WcfQuoteService.GetAllInstalledQuoteConnectionsRequest
                , WcfQuoteService.GetAllInstalledQuoteConnectionsResponse>(
                delegate(WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request)
                {
                    //nothing to do
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request)
                {
                    // This calls the GetAllInstalledQuoteConnections operation.
                    return service.GetAllInstalledQuoteConnections(request);
                });
            // The array form of QuoteConnectionConverter is used here.
            return QuoteConnectionConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// This has the same shape as GetAllInstalledQuoteConnections; which connections count as
        /// available is decided by the service.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection[] GetAllAvailableQuoteConnections()
        {
            var response = this.Execute<WcfQuoteService.GetAllAvailableQuoteConnectionsRequest
                , WcfQuoteService.GetAllAvailableQuoteConnectionsResponse>(
                delegate(WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request)
                {
                    //nothing to do
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request)
                {
                    // This calls the GetAllAvailableQuoteConnections operation.
                    return service.GetAllAvailableQuoteConnections(request);
                });
            return QuoteConnectionConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// This is the third empty-request connection list. Its own service operation decides which
        /// price list data comes with each connection.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection[] GetAllAvailableQuoteConnectionsWithPriceLists()
        {
            var response = this.Execute<WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest
                , WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsResponse>(
                delegate(WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request)
                {
                    //nothing to do
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request)
                {
                    // This calls GetAllAvailableQuoteConnectionsWithPriceLists.
                    return service.GetAllAvailableQuoteConnectionsWithPriceLists(request);
                });
            // Price list data travels inside each QuoteConnection, so QuoteConnectionConverter has
            // to map it for it to reach the caller.
            return QuoteConnectionConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Builds a connection from a connector name alone. The result is converted like any other
        /// single QuoteConnection.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection CreateConnectionFromConnectorName(System.String connectorName)
        {
            var response = this.Execute<WcfQuoteService.CreateConnectionFromConnectorNameRequest
                , WcfQuoteService.CreateConnectionFromConnectorNameResponse>(
                delegate(WcfQuoteService.CreateConnectionFromConnectorNameRequest request)
                {
                    // The name is sent without checks, so an unknown name is left to the service.
                    request.ConnectorName = connectorName;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateConnectionFromConnectorNameRequest request)
                {
                    // This calls the CreateConnectionFromConnectorName operation.
                    return service.CreateConnectionFromConnectorName(request);
                });
            // The single-object form of QuoteConnectionConverter is used here.
            return QuoteConnectionConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads one connection by id.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection GetConnection(System.Int32 quoteConnectionId)
        {
            var response = this.Execute<WcfQuoteService.GetConnectionRequest
                , WcfQuoteService.GetConnectionResponse>(
                delegate(WcfQuoteService.GetConnectionRequest request)
                {
                    // The id is copied unchecked.
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionRequest request)
                {
                    // This calls the GetConnection operation.
                    return service.GetConnection(request);
                });
            // The reply goes through the same mapping that SaveConnection uses on its reply.
            return QuoteConnectionConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The connection goes out through QuoteConnectionConverter.ToServices88 and comes back
        /// through FromServices88. Both directions must cover the same fields for a save and reload
        /// to preserve values.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection SaveConnection(ZenreTix.CRM.Services.QuoteConnection connection)
        {
            var response = this.Execute<WcfQuoteService.SaveConnectionRequest
                , WcfQuoteService.SaveConnectionResponse>(
                delegate(WcfQuoteService.SaveConnectionRequest request)
                {
                    // Conversion happens when Execute runs this delegate.
                    request.Connection = QuoteConnectionConverter.ToServices88(connection);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveConnectionRequest request)
                {
                    // This calls the SaveConnection operation.
                    return service.SaveConnection(request);
                });
            // The caller receives the server's stored connection, not the argument.
            return QuoteConnectionConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Deletes a connection by id. RestoreConnection below sends the same single id to a
        /// separate operation.
        /// </summary>
        public void DeleteConnection(System.Int32 quoteConnectionId)
        {
            var response = this.Execute<WcfQuoteService.DeleteConnectionRequest
                , WcfQuoteService.DeleteConnectionResponse>(
                delegate(WcfQuoteService.DeleteConnectionRequest request)
                {
                    // Only the connection id is sent.
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteConnectionRequest request)
                {
                    // This calls the DeleteConnection operation, and the caller receives no
                    // result.
                    return service.DeleteConnection(request);
                });
        }

        /// <summary>
        /// Sends the id of a connection to RestoreConnection. The request matches
        /// DeleteConnection's exactly, so the two differ only in which operation runs.
        /// </summary>
        public void RestoreConnection(System.Int32 quoteConnectionId)
        {
            var response = this.Execute<WcfQuoteService.RestoreConnectionRequest
                , WcfQuoteService.RestoreConnectionResponse>(
                delegate(WcfQuoteService.RestoreConnectionRequest request)
                {
                    // The id is copied without checks.
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.RestoreConnectionRequest request)
                {
                    // This calls the RestoreConnection operation.
                    return service.RestoreConnection(request);
                });
        }

        /// <summary>
        /// Lists the connections for one associate id, converted with the array form of
        /// QuoteConnectionConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteConnection[] GetConnectionsForAssociate(System.Int32 associateId)
        {
            var response = this.Execute<WcfQuoteService.GetConnectionsForAssociateRequest
                , WcfQuoteService.GetConnectionsForAssociateResponse>(
                delegate(WcfQuoteService.GetConnectionsForAssociateRequest request)
                {
                    // The associate id is sent as given.
                    request.AssociateId = associateId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionsForAssociateRequest request)
                {
                    // This calls the GetConnectionsForAssociate operation.
                    return service.GetConnectionsForAssociate(request);
                });
            // The array conversion is the same as in the GetAll connection methods.
            return QuoteConnectionConverter.FromServices88(response.Response);
        }

        ///<summary>Get all quote pricelists that are active for the current associate. 
        ///Active pricelists are those that are valid and not blocked right now. 
        ///The validity and blocking is specified as properties on the 
        ///pricelist entity. An associate may have custom pricelists. 
        ///These are defined per user through the Users & security dialog 
        ///("Allow users to select a custom price list?" and "Manage users custom price lists"). 
        ///This is identified at runtime with the usage of the associateId on the quote version. 
        ///Pricelists defined for all users will have an empty associateId field.</summary>
        public ZenreTix.CRM.Services.PriceList[] GetActivePriceLists(int quoteConnectionId, string currency)
        {
            // This overload takes the currency as a string. GetActivePriceListsByCurrencyId sends
            // an integer currency id to a separate service operation instead.
            WcfQuoteService.GetActivePriceListsResponse response = this.Execute<WcfQuoteService.GetActivePriceListsRequest, WcfQuoteService.GetActivePriceListsResponse>(
                delegate(WcfQuoteService.GetActivePriceListsRequest request)
                {
                    // The connection id scopes the lookup to one quote connection.
                    request.QuoteConnectionId = quoteConnectionId;
                    // The currency string is copied as given. Its format and case rules belong to
                    // the service.
                    request.Currency = currency;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetActivePriceListsRequest request)
                {
                    // This calls the GetActivePriceLists operation.
                    return service.GetActivePriceLists(request);
                });
            // The array form of PriceListConverter maps the reply.
            return PriceListConverter.FromServices88(response.Response);
        }

        ///<summary>Get all quote pricelists that are active for the current associate. 
        ///Active pricelists are those that are valid and not blocked right now. 
        ///The validity and blocking is specified as properties on the 
        ///pricelist entity. An associate may have custom pricelists. 
        ///These are defined per user through the Users & security dialog 
        ///("Allow users to select a custom price list?" and "Manage users custom price lists"). 
        ///This is identified at runtime with the usage of the associateId on the quote version. 
        ///Pricelists defined for all users will have an empty associateId field.</summary>
        public ZenreTix.CRM.Services.PriceList[] GetActivePriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            // This is the same lookup as GetActivePriceLists, but keyed by currency id rather than
            // currency string.
            WcfQuoteService.GetActivePriceListsByCurrencyIdResponse response = this.Execute<WcfQuoteService.GetActivePriceListsByCurrencyIdRequest, WcfQuoteService.GetActivePriceListsByCurrencyIdResponse>(
                delegate(WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request)
                {
                    // Apart from the currency being an int, this request has the same two fields
                    // as GetActivePriceLists.
                    request.QuoteConnectionId = quoteConnectionId;
                    // The currency id is sent without validation.
                    request.CurrencyId = currencyId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request)
                {
                    // This calls the GetActivePriceListsByCurrencyId operation.
                    return service.GetActivePriceListsByCurrencyId(request);
                });
            // The reply is converted the same way as in GetActivePriceLists.
            return PriceListConverter.FromServices88(response.Response);
        }

        ///<summary>Get all quote pricelists for the current associate</summary>
        public ZenreTix.CRM.Services.PriceList[] GetAllPriceLists(int quoteConnectionId, string currency)
        {
            // The currency is sent as a string. The id-based variant follows below.
            WcfQuoteService.GetAllPriceListsResponse response = this.Execute<WcfQuoteService.GetAllPriceListsRequest, WcfQuoteService.GetAllPriceListsResponse>(
                delegate(WcfQuoteService.GetAllPriceListsRequest request)
                {
                    // Both values are copied as given.
                    request.QuoteConnectionId = quoteConnectionId;
                    // The currency string is sent unchanged, as in GetActivePriceLists.
                    request.Currency = currency;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllPriceListsRequest request)
                {
                    // This calls the GetAllPriceLists operation.
                    return service.GetAllPriceLists(request);
                });
            // The array form of PriceListConverter is used here.
            return PriceListConverter.FromServices88(response.Response);
        }

        ///<summary>Get all quote pricelists for the current associate</summary>
        public ZenreTix.CRM.Services.PriceList[] GetAllPriceListsByCurrencyId(int quoteConnectionId, int currencyId)
        {
            // This mirrors GetAllPriceLists but keys the currency by integer id, as
            // GetActivePriceListsByCurrencyId does for the active lists.
            WcfQuoteService.GetAllPriceListsByCurrencyIdResponse response = this.Execute<WcfQuoteService.GetAllPriceListsByCurrencyIdRequest, WcfQuoteService.GetAllPriceListsByCurrencyIdResponse>(
                delegate(WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request)
                {
                    // The connection id scopes the lookup.
                    request.QuoteConnectionId = quoteConnectionId;
                    // The currency id is copied unchecked.
                    request.CurrencyId = currencyId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request)
                {
                    // This calls the GetAllPriceListsByCurrencyId operation.
                    return service.GetAllPriceListsByCurrencyId(request);
                });
            // The same array conversion applies as in the other price list lookups.
            return PriceListConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The string array reply is returned without conversion.
        /// </summary>
        public string[] GetConnectorCapabilityNames(int quoteConnectionId)
        {
            // The Response field is read in the same expression that calls Execute.
            return Execute<WcfQuoteService.GetConnectorCapabilityNamesRequest, WcfQuoteService.GetConnectorCapabilityNamesResponse>(
                delegate(WcfQuoteService.GetConnectorCapabilityNamesRequest request)
                {
                    // The connection id is the only input.
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectorCapabilityNamesRequest request)
                {
                    // This calls the GetConnectorCapabilityNames operation.
                    return service.GetConnectorCapabilityNames(request);
                }
                ).Response;
        }

        /// <summary>
        /// This calls a separate service operation from GetConnectorCapabilityNames, and its array
        /// reply is likewise returned unchanged.
        /// </summary>
        public string[] GetConnectorCapabilities(int quoteConnectionId)
        {
            // This reads Response directly, as GetConnectorCapabilityNames does.
            return Execute<WcfQuoteService.GetConnectorCapabilitiesRequest, WcfQuoteService.GetConnectorCapabilitiesResponse>(
                delegate(WcfQuoteService.GetConnectorCapabilitiesRequest request)
                {
                    // The connection id is sent unchecked.
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectorCapabilitiesRequest request)
                {
                    // This calls the GetConnectorCapabilities operation.
                    return service.GetConnectorCapabilities(request);
                }
                ).Response;
        }

        /// <summary>
        /// The boolean reply from the service is returned directly.
        /// </summary>
        public bool CanConnectorProvideCapability(int quoteConnectionId, string capabilityName)
        {
            // Asks whether one named capability is available for a connection. The name is sent as
            // given, so its spelling and case must match what the service expects.
            return Execute<WcfQuoteService.CanConnectorProvideCapabilityRequest, WcfQuoteService.CanConnectorProvideCapabilityResponse>(
                delegate(WcfQuoteService.CanConnectorProvideCapabilityRequest request)
                {
                    // The connection id and capability name together form the whole question.
                    request.QuoteConnectionId = quoteConnectionId;
                    // The capability name is copied without any check.
                    request.CapabilityName = capabilityName;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CanConnectorProvideCapabilityRequest request)
                {
                    // This calls the CanConnectorProvideCapability operation.
                    return service.CanConnectorProvideCapability(request);
                }
                ).Response;
        }

        /// <summary>
        /// The request is empty, and the array reply goes through the array form of
        /// PluginResponseConverter.
        /// </summary>
        public ZenreTix.CRM.Services.PluginResponse[] GetConnectionStartupErrors()
        {
            var response = this.Execute<WcfQuoteService.GetConnectionStartupErrorsRequest
                , WcfQuoteService.GetConnectionStartupErrorsResponse>(
                delegate(WcfQuoteService.GetConnectionStartupErrorsRequest request)
                {
                    //nothing to do
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionStartupErrorsRequest request)
                {
                    // This calls the GetConnectionStartupErrors operation.
                    return service.GetConnectionStartupErrors(request);
                });
            // Each error in the reply is mapped with the same PluginResponse conversion used
            // elsewhere in this class.
            return PluginResponseConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// This is the single-connection counterpart to GetConnectionStartupErrors, and it returns
        /// one PluginResponse.
        /// </summary>
        public ZenreTix.CRM.Services.PluginResponse GetConnectionStartupResponse(int quoteConnectionId)
        {
            var response = this.Execute<WcfQuoteService.GetConnectionStartupResponseRequest
                , WcfQuoteService.GetConnectionStartupResponseResponse>(
                delegate(WcfQuoteService.GetConnectionStartupResponseRequest request)
                {
                    // The connection id is sent unchecked.
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionStartupResponseRequest request)
                {
                    // This calls the GetConnectionStartupResponse operation.
                    return service.GetConnectionStartupResponse(request);
                });
            // The single-object form of PluginResponseConverter is used here.
            return PluginResponseConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads a connection's config fields as a StringDictionary. CustomConverters maps the
        /// reply, as in SaveConnectionConfigFields.
        /// </summary>
        public ZenreTix.CRM.Services.StringDictionary GetConnectionConfigFields(int quoteConnectionId)
        {
            var response = this.Execute<WcfQuoteService.GetConnectionConfigFieldsRequest
                , WcfQuoteService.GetConnectionConfigFieldsResponse>(
                delegate(WcfQuoteService.GetConnectionConfigFieldsRequest request)
                {
                    // The connection id is the only input.
                    request.QuoteConnectionId = quoteConnectionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetConnectionConfigFieldsRequest request)
                {
                    // This calls the GetConnectionConfigFields operation.
                    return service.GetConnectionConfigFields(request);
                });
            // The same conversion is used on SaveConnectionConfigFields' reply, so a dictionary
            // read here can be edited and saved back.
            return CustomConverters.FromServices88(response.Response);
        }

        /// <summary>
        /// The fields are sent in the converted form, and the returned dictionary is the server's
        /// version of them after the save. It is converted back the same way.
        /// </summary>
        public ZenreTix.CRM.Services.StringDictionary SaveConnectionConfigFields(int quoteConnectionId, ZenreTix.CRM.Services.StringDictionary connectionConfigFields)
        {
            // The request carries both the id and the converted dictionary, and the reply is
            // converted back by the same class.
            var response = this.Execute<WcfQuoteService.SaveConnectionConfigFieldsRequest
                , WcfQuoteService.SaveConnectionConfigFieldsResponse>(
                delegate(WcfQuoteService.SaveConnectionConfigFieldsRequest request)
                {
                    // The connection id names which connection's fields are saved.
                    request.QuoteConnectionId = quoteConnectionId;
                    // The dictionary is converted when Execute runs this delegate. The caller's
                    // dictionary is not written back into by this method.
                    request.ConnectionConfigFields = CustomConverters.ToServices88(connectionConfigFields);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveConnectionConfigFieldsRequest request)
                {
                    // This calls the SaveConnectionConfigFields operation.
                    return service.SaveConnectionConfigFields(request);
                });
            return CustomConverters.FromServices88(response.Response);
        }

        /// <summary>
        /// The connection id and the first alternative name are sent along with the sale id. The
        /// created quote comes back as a QuoteEntity.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteEntity CreateAndSaveQuote(System.Int32 saleId, System.Int32 connectionId, System.String firstAlternativeName)
        {
            // Creates and saves a quote in one call and returns it as a QuoteEntity. It does not
            // return a Quote, so QuoteConverter is not used here.
            var response = this.Execute<WcfQuoteService.CreateAndSaveQuoteRequest
                , WcfQuoteService.CreateAndSaveQuoteResponse>(
                delegate(WcfQuoteService.CreateAndSaveQuoteRequest request)
                {
                    // The sale id ties the new quote to a sale.
                    request.SaleId = saleId;
                    request.ConnectionId = connectionId;
                    // The first alternative's name is sent as given.
                    request.FirstAlternativeName = firstAlternativeName;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateAndSaveQuoteRequest request)
                {
                    // This calls the CreateAndSaveQuote operation.
                    return service.CreateAndSaveQuote(request);
                });
            // QuoteEntityConverter maps the reply, as it does for the other QuoteEntity methods
            // below.
            return QuoteEntityConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads a quote as a QuoteEntity by quote id. GetQuote takes the same id but returns a
        /// Quote.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteEntity GetQuoteEntity(int quoteId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteEntityRequest
                , WcfQuoteService.GetQuoteEntityResponse>(
                delegate(WcfQuoteService.GetQuoteEntityRequest request)
                {
                    // The quote id is sent unchecked.
                    request.QuoteId = quoteId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteEntityRequest request)
                {
                    // This calls the GetQuoteEntity operation.
                    return service.GetQuoteEntity(request);
                });
            // The reply is converted by QuoteEntityConverter.
            return QuoteEntityConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads a QuoteEntity by sale id. It pairs with GetQuoteFromSaleId, which returns a Quote
        /// for the same key.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteEntity GetQuoteEntityFromSaleId(int saleId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteEntityFromSaleIdRequest
                , WcfQuoteService.GetQuoteEntityFromSaleIdResponse>(
                delegate(WcfQuoteService.GetQuoteEntityFromSaleIdRequest request)
                {
                    // Only the sale id is sent.
                    request.SaleId = saleId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteEntityFromSaleIdRequest request)
                {
                    // This calls the GetQuoteEntityFromSaleId operation.
                    return service.GetQuoteEntityFromSaleId(request);
                });
            // The reply goes through the same QuoteEntity mapping as GetQuoteEntity.
            return QuoteEntityConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The entity goes out through QuoteEntityConverter.ToServices88 and comes back through
        /// FromServices88. Both directions must agree for values to survive a save.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteEntity SaveQuoteEntity(ZenreTix.CRM.Services.QuoteEntity quoteEntity)
        {
            var response = this.Execute<WcfQuoteService.SaveQuoteEntityRequest
                , WcfQuoteService.SaveQuoteEntityResponse>(
                delegate(WcfQuoteService.SaveQuoteEntityRequest request)
                {
                    // Conversion happens when Execute runs this delegate.
                    request.QuoteEntity = QuoteEntityConverter.ToServices88(quoteEntity);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteEntityRequest request)
                {
                    // This calls the SaveQuoteEntity operation.
                    return service.SaveQuoteEntity(request);
                });
            // The result is the server's stored entity, not the argument.
            return QuoteEntityConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Two sale ids are sent: the one to copy from and the one to copy to. Both are passed
        /// unchanged.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteEntity CreateAndSaveQuoteFromSale(int copyFromSaleId, int copyToSaleId)
        {
            // Creates and saves a quote by copying from one sale to another. The server does the
            // copy, and the client sends only the two ids.
            var response = this.Execute<WcfQuoteService.CreateAndSaveQuoteFromSaleRequest
                , WcfQuoteService.CreateAndSaveQuoteFromSaleResponse>(
                delegate(WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request)
                {
                    // The source sale id is a separate field from the target, so swapping the two
                    // arguments would copy in the opposite direction without any error here.
                    request.CopyFromSaleId = copyFromSaleId;
                    request.CopyToSaleId = copyToSaleId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request)
                {
                    // This calls the CreateAndSaveQuoteFromSale operation.
                    return service.CreateAndSaveQuoteFromSale(request);
                });
            // The new quote comes back as a QuoteEntity through the shared converter.
            return QuoteEntityConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Every argument, including the culture string, is copied unchanged. The outcome comes
        /// back as a PluginUrlResponse.
        /// </summary>
        public ZenreTix.CRM.Services.PluginUrlResponse PlaceOrder(int quoteAlternativeId, bool markSaleAsSold, string poNumber, string orderComment, string culture)
        {
            // Places an order for one alternative. The outcome is mapped by
            // PluginUrlResponseConverter, which GetOrderState and SendQuoteVersion also use.
            var response = this.Execute<WcfQuoteService.PlaceOrderRequest
                , WcfQuoteService.PlaceOrderResponse>(
                delegate(WcfQuoteService.PlaceOrderRequest request)
                {
                    // The order is placed for one alternative, named by id.
                    request.QuoteAlternativeId = quoteAlternativeId;
                    // The bool is forwarded as is. Whether the sale is changed is left to the
                    // service.
                    request.MarkSaleAsSold = markSaleAsSold;
                    // The PO number and order comment are free text and are sent without checks.
                    request.PoNumber = poNumber;
                    request.OrderComment = orderComment;
                    // The culture string is not parsed here, so an empty or unknown value is
                    // passed through to the service.
                    request.Culture = culture;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.PlaceOrderRequest request)
                {
                    // This calls the PlaceOrder operation.
                    return service.PlaceOrder(request);
                });
            // The reply is a PluginUrlResponse, converted the same way as in GetOrderState and
            // SendQuoteVersion.
            return PluginUrlResponseConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads the order state for a quote version. Its reply type and converter match
        /// PlaceOrder's.
        /// </summary>
        public ZenreTix.CRM.Services.PluginUrlResponse GetOrderState(int quoteVersionId)
        {
            var response = this.Execute<WcfQuoteService.GetOrderStateRequest
                , WcfQuoteService.GetOrderStateResponse>(
                delegate(WcfQuoteService.GetOrderStateRequest request)
                {
                    // The version id is the only input.
                    request.QuoteVersionId = quoteVersionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetOrderStateRequest request)
                {
                    // This calls the GetOrderState operation.
                    return service.GetOrderState(request);
                });
            // The same PluginUrlResponse mapping as PlaceOrder applies.
            return PluginUrlResponseConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Deletes a whole quote by id, with no conversion and no result.
        /// </summary>
        public void DeleteQuote(System.Int32 quoteId)
        {
            var response = this.Execute<WcfQuoteService.DeleteQuoteRequest
                , WcfQuoteService.DeleteQuoteResponse>(
                delegate(WcfQuoteService.DeleteQuoteRequest request)
                {
                    // The quote id is copied unchecked.
                    request.QuoteId = quoteId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteQuoteRequest request)
                {
                    // This calls the DeleteQuote operation.
                    return service.DeleteQuote(request);
                });
        }

        /// <summary>
        /// Creates a quote line from an ERP product key, with no product object involved. The new
        /// line is mapped by QuoteLineConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine CreateQuoteLine(System.Int32 quoteAlternativeId, System.String eRPProductKey)
        {
            var response = this.Execute<WcfQuoteService.CreateQuoteLineRequest
                , WcfQuoteService.CreateQuoteLineResponse>(
                delegate(WcfQuoteService.CreateQuoteLineRequest request)
                {
                    // The alternative id says which alternative receives the line.
                    request.QuoteAlternativeId = quoteAlternativeId;
                    // The key is sent as given, without a null or empty check.
                    request.ERPProductKey = eRPProductKey;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateQuoteLineRequest request)
                {
                    // This calls the CreateQuoteLine operation.
                    return service.CreateQuoteLine(request);
                });
            // The created line is converted by QuoteLineConverter, as all quote line replies here
            // are.
            return QuoteLineConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The product is converted to its Services88 form and sent with the alternative id.
        /// CreateQuoteLine, by contrast, sends only a product key.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine CreateQuoteLineFromProduct(System.Int32 quoteAlternativeId, ZenreTix.CRM.Services.Product product)
        {
            // The product's fields reach the server only through ProductConverter.ToServices88, so
            // fields the converter skips cannot affect the new line.
            var response = this.Execute<WcfQuoteService.CreateQuoteLineFromProductRequest
                , WcfQuoteService.CreateQuoteLineFromProductResponse>(
                delegate(WcfQuoteService.CreateQuoteLineFromProductRequest request)
                {
                    request.QuoteAlternativeId = quoteAlternativeId;
                    // Conversion runs when Execute invokes this delegate.
                    request.Product = ProductConverter.ToServices88(product);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateQuoteLineFromProductRequest request)
                {
                    // This calls the CreateQuoteLineFromProduct operation.
                    return service.CreateQuoteLineFromProduct(request);
                });
            // The new line comes back through the same QuoteLineConverter mapping as
            // CreateQuoteLine.
            return QuoteLineConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The single quote line is converted out and back with QuoteLineConverter. SaveQuoteLines
        /// does the same for an array.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine SaveQuoteLine(ZenreTix.CRM.Services.QuoteLine quoteLine)
        {
            var response = this.Execute<WcfQuoteService.SaveQuoteLineRequest
                , WcfQuoteService.SaveQuoteLineResponse>(
                delegate(WcfQuoteService.SaveQuoteLineRequest request)
                {
                    // Conversion happens when Execute runs this delegate.
                    request.QuoteLine = QuoteLineConverter.ToServices88(quoteLine);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineRequest request)
                {
                    // This calls the SaveQuoteLine operation.
                    return service.SaveQuoteLine(request);
                });
            // The server's stored line is returned, not the argument.
            return QuoteLineConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Every line in the array is converted before sending, and the server's reply array is
        /// converted back.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine[] SaveQuoteLines(ZenreTix.CRM.Services.QuoteLine[] quoteLines)
        {
            // The array form of QuoteLineConverter is used in both directions. Positions in the
            // reply are whatever the server sends, with no matching back to the input done here.
            var response = this.Execute<WcfQuoteService.SaveQuoteLinesRequest
                , WcfQuoteService.SaveQuoteLinesResponse>(
                delegate(WcfQuoteService.SaveQuoteLinesRequest request)
                {
                    // The whole array is converted in one call when the delegate runs.
                    request.QuoteLines = QuoteLineConverter.ToServices88(quoteLines);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLinesRequest request)
                {
                    // This calls the SaveQuoteLines operation.
                    return service.SaveQuoteLines(request);
                });
            // The array form of QuoteLineConverter.FromServices88 is used here.
            return QuoteLineConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads one quote line by id.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine GetQuoteLine(System.Int32 quoteLineId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteLineRequest
                , WcfQuoteService.GetQuoteLineResponse>(
                delegate(WcfQuoteService.GetQuoteLineRequest request)
                {
                    // The id is sent unchecked.
                    request.QuoteLineId = quoteLineId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineRequest request)
                {
                    // This calls the GetQuoteLine operation.
                    return service.GetQuoteLine(request);
                });
            // The single-line form of QuoteLineConverter is used here.
            return QuoteLineConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Lists the lines of one quote alternative. The reply array goes through
        /// QuoteLineConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine[] GetQuoteLines(System.Int32 quoteAlternativeId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteLinesRequest
                , WcfQuoteService.GetQuoteLinesResponse>(
                delegate(WcfQuoteService.GetQuoteLinesRequest request)
                {
                    // The alternative id is the only input.
                    request.QuoteAlternativeId = quoteAlternativeId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLinesRequest request)
                {
                    // This calls the GetQuoteLines operation.
                    return service.GetQuoteLines(request);
                });
            // The array conversion is the same one used by SaveQuoteLines' reply.
            return QuoteLineConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Deletes one quote line by id. DeleteQuoteLines below takes an array of ids instead.
        /// </summary>
        public void DeleteQuoteLine(System.Int32 quoteLineId)
        {
            var response = this.Execute<WcfQuoteService.DeleteQuoteLineRequest
                , WcfQuoteService.DeleteQuoteLineResponse>(
                delegate(WcfQuoteService.DeleteQuoteLineRequest request)
                {
                    // The id is copied without checks.
                    request.QuoteLineId = quoteLineId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteQuoteLineRequest request)
                {
                    // This calls the DeleteQuoteLine operation.
                    return service.DeleteQuoteLine(request);
                });
        }

        /// <summary>
        /// The id array goes into the request as it is, with no conversion or copy.
        /// </summary>
        public void DeleteQuoteLines(System.Int32[] quoteLineIds)
        {
            // Sends all ids in one request, so the service receives them together rather than as
            // separate DeleteQuoteLine calls.
            var response = this.Execute<WcfQuoteService.DeleteQuoteLinesRequest
                , WcfQuoteService.DeleteQuoteLinesResponse>(
                delegate(WcfQuoteService.DeleteQuoteLinesRequest request)
                {
                    // Duplicate or missing ids in the array are sent exactly as given.
                    request.QuoteLineIds = quoteLineIds;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteQuoteLinesRequest request)
                {
                    // This calls the DeleteQuoteLines operation.
                    return service.DeleteQuoteLines(request);
                });
        }

        /// <summary>
        /// The changed field names are sent as given, together with the converted line, so the
        /// server knows which fields the caller edited. The recalculated line comes back as a new
        /// converted object.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLine RecalculateQuoteLine(ZenreTix.CRM.Services.QuoteLine quoteLine, string[] changedFields)
        {
            // Both the converted line and the list of changed field names go in one request, so
            // the server gets the edited values together with the names of the fields the caller
            // changed.
            var response = this.Execute<WcfQuoteService.RecalculateQuoteLineRequest
                , WcfQuoteService.RecalculateQuoteLineResponse>(
                delegate(WcfQuoteService.RecalculateQuoteLineRequest request)
                {
                    // The line is converted with the same QuoteLineConverter as SaveQuoteLine.
                    request.QuoteLine = QuoteLineConverter.ToServices88(quoteLine);
                    // This array is passed through without conversion, unlike the quote line.
                    request.ChangedFields = changedFields;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.RecalculateQuoteLineRequest request)
                {
                    // This calls the RecalculateQuoteLine operation.
                    return service.RecalculateQuoteLine(request);
                });
            // The returned line is a separate object. The argument is not updated with the
            // recalculated values.
            return QuoteLineConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads a stored line image and converts it to a System.Drawing.Image. This is the read
        /// side of SaveQuoteLineImage.
        /// </summary>
        public System.Drawing.Image GetQuoteLineImage(int quoteLineId, int rank)
        {
            // Execute is called without explicit type arguments, so C# infers the request and
            // reply types from the delegate parameters and return value. The reply string is
            // turned into an Image by TypeConversion before it is returned.
            Image quoteLineImage = TypeConversion.ConvertToImage(Execute(
                delegate(WcfQuoteService.GetQuoteLineImageRequest request)
                {
                    // The line id and rank given here must be the ones that were used when the
                    // image was saved.
                    request.QuoteLineId = quoteLineId;
                    // Rank is sent as given. Its range is defined by the service.
                    request.Rank = rank;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineImageRequest request)
                {
                    // This delegate's return value determines the inferred reply type whose
                    // Response field is passed to ConvertToImage.
                    return service.GetQuoteLineImage(request);
                }
                ).Response);
            // The image built by TypeConversion is returned without further checks.
            return quoteLineImage;
        }

        /// <summary>
        /// Writes one image for a quote line at a given rank. GetQuoteLineImage reads it back with
        /// the same pair.
        /// </summary>
        public void SaveQuoteLineImage(int quoteLineId, System.Drawing.Image image, int rank)
        {
            // The reply is not used. Errors only surface through Execute itself.
            Execute(
                delegate(WcfQuoteService.SaveQuoteLineImageRequest request)
                {
                    request.QuoteLineId = quoteLineId;
                    // The image is sent as a Base64 string produced by TypeConversion, so it has
                    // to be in a form that TypeConversion.ConvertToImage can read back in
                    // GetQuoteLineImage.
                    request.Image = TypeConversion.ConvertToBase64String(image);
                    // The rank is sent together with the quote line id, and the same pair is used
                    // when the image is read back.
                    request.Rank = rank;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineImageRequest request)
                {
                    // This calls the SaveQuoteLineImage operation with the Base64 image in place.
                    return service.SaveQuoteLineImage(request);
                }
            );
        }

        /// <summary>
        /// The raw extra-data string is sent, and the reply is converted to an array of
        /// ProductExtraDataField.
        /// </summary>
        public ZenreTix.CRM.Services.ProductExtraDataField[] GetExtraInfo(System.String quoteLineExtraData)
        {
            // The extra-data string is sent without parsing, so its format is known only to the
            // service and the converter.
            var response = this.Execute<WcfQuoteService.GetExtraInfoRequest
                , WcfQuoteService.GetExtraInfoResponse>(
                delegate(WcfQuoteService.GetExtraInfoRequest request)
                {
                    // The string is copied as given, with no null check.
                    request.QuoteLineExtraData = quoteLineExtraData;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetExtraInfoRequest request)
                {
                    // This calls the GetExtraInfo operation.
                    return service.GetExtraInfo(request);
                });
            // Each field in the reply is mapped by ProductExtraDataFieldConverter, which no other
            // method here uses.
            return ProductExtraDataFieldConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads one quote line configuration by its id. GetQuoteLineConfigurationFromFieldName
        /// finds one by field name instead.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration GetQuoteLineConfiguration(System.Int32 quoteLineConfigurationId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteLineConfigurationRequest
                , WcfQuoteService.GetQuoteLineConfigurationResponse>(
                delegate(WcfQuoteService.GetQuoteLineConfigurationRequest request)
                {
                    // The configuration id is sent unchecked.
                    request.QuoteLineConfigurationId = quoteLineConfigurationId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineConfigurationRequest request)
                {
                    // This calls the GetQuoteLineConfiguration operation.
                    return service.GetQuoteLineConfiguration(request);
                });
            // The single-object form of QuoteLineConfigurationConverter is used here.
            return QuoteLineConfigurationConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Looks a configuration up by field name. The name is sent as given, so case and spelling
        /// rules belong to the service.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration GetQuoteLineConfigurationFromFieldName(System.String fieldName)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest
                , WcfQuoteService.GetQuoteLineConfigurationFromFieldNameResponse>(
                delegate(WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request)
                {
                    // Only the field name is sent.
                    request.FieldName = fieldName;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request)
                {
                    // This calls the GetQuoteLineConfigurationFromFieldName operation.
                    return service.GetQuoteLineConfigurationFromFieldName(request);
                });
            // The reply is converted the same way as GetQuoteLineConfiguration's.
            return QuoteLineConfigurationConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Sends an empty request and maps the array reply. GetInUseQuoteLineConfigurations has the
        /// same shape and calls a different operation.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration[] GetAllQuoteLineConfigurations()
        {
            var response = this.Execute<WcfQuoteService.GetAllQuoteLineConfigurationsRequest
                , WcfQuoteService.GetAllQuoteLineConfigurationsResponse>(
                delegate(WcfQuoteService.GetAllQuoteLineConfigurationsRequest request)
                {
                    //nothing to do
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetAllQuoteLineConfigurationsRequest request)
                {
                    // This calls the GetAllQuoteLineConfigurations operation.
                    return service.GetAllQuoteLineConfigurations(request);
                });
            // The array form of QuoteLineConfigurationConverter is used here.
            return QuoteLineConfigurationConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// This has the same empty request and converter as GetAllQuoteLineConfigurations. Which
        /// configurations count as in use is decided by the service.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration[] GetInUseQuoteLineConfigurations()
        {
            var response = this.Execute<WcfQuoteService.GetInUseQuoteLineConfigurationsRequest
                , WcfQuoteService.GetInUseQuoteLineConfigurationsResponse>(
                delegate(WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request)
                {
                    //nothing to do
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request)
                {
                    // This calls the GetInUseQuoteLineConfigurations operation.
                    return service.GetInUseQuoteLineConfigurations(request);
                });
            // The array conversion is the same as in GetAllQuoteLineConfigurations.
            return QuoteLineConfigurationConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The configuration goes out and comes back through QuoteLineConfigurationConverter, so
        /// both directions must map the same fields.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration SaveQuoteLineConfiguration(ZenreTix.CRM.Services.QuoteLineConfiguration quoteLineConfiguration)
        {
            var response = this.Execute<WcfQuoteService.SaveQuoteLineConfigurationRequest
                , WcfQuoteService.SaveQuoteLineConfigurationResponse>(
                delegate(WcfQuoteService.SaveQuoteLineConfigurationRequest request)
                {
                    // Conversion happens when Execute runs this delegate.
                    request.QuoteLineConfiguration = QuoteLineConfigurationConverter.ToServices88(quoteLineConfiguration);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineConfigurationRequest request)
                {
                    // This calls the SaveQuoteLineConfiguration operation.
                    return service.SaveQuoteLineConfiguration(request);
                });
            // The caller gets the server's stored configuration, not the argument.
            return QuoteLineConfigurationConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// This is the array counterpart of SaveQuoteLineConfiguration, and it uses the same
        /// converter in both directions.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteLineConfiguration[] SaveQuoteLineConfigurations(ZenreTix.CRM.Services.QuoteLineConfiguration[] quoteLineConfigurations)
        {
            var response = this.Execute<WcfQuoteService.SaveQuoteLineConfigurationsRequest
                , WcfQuoteService.SaveQuoteLineConfigurationsResponse>(
                delegate(WcfQuoteService.SaveQuoteLineConfigurationsRequest request)
                {
                    // The whole array is converted in one call.
                    request.QuoteLineConfigurations = QuoteLineConfigurationConverter.ToServices88(quoteLineConfigurations);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteLineConfigurationsRequest request)
                {
                    // This calls the SaveQuoteLineConfigurations operation.
                    return service.SaveQuoteLineConfigurations(request);
                });
            return QuoteLineConfigurationConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The list type string is passed to the service unchanged.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteListItem[] GetQuoteList(System.String quoteListType)
        {
            // The reply is mapped by QuoteListItemConverter into list items, not full Quote
            // objects.
            var response = this.Execute<WcfQuoteService.GetQuoteListRequest
                , WcfQuoteService.GetQuoteListResponse>(
                delegate(WcfQuoteService.GetQuoteListRequest request)
                {
                    // The list type string is the only input.
                    request.QuoteListType = quoteListType;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteListRequest request)
                {
                    // This calls the GetQuoteList operation.
                    return service.GetQuoteList(request);
                });
            // Each reply item is converted by QuoteListItemConverter, which only this method uses.
            return QuoteListItemConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The button action is a ZenreTix.Data enum. It is mapped to its Services88 counterpart
        /// before sending, so the two enums must stay aligned.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionValidated ValidateQuoteVersion(System.Int32 quoteVersionId, ZenreTix.Data.QuoteVersionButtonAction action)
        {
            // The reply is a QuoteVersionValidated, the same type that UpdateQuoteVersionPrices
            // returns.
            var response = this.Execute<WcfQuoteService.ValidateQuoteVersionRequest
                , WcfQuoteService.ValidateQuoteVersionResponse>(
                delegate(WcfQuoteService.ValidateQuoteVersionRequest request)
                {
                    // The version id is copied unchecked.
                    request.QuoteVersionId = quoteVersionId;
                    // The enum is mapped rather than cast, so a new action value needs a matching
                    // entry in the converter.
                    request.Action = QuoteVersionButtonActionConverter.ToServices88(action);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.ValidateQuoteVersionRequest request)
                {
                    // This calls the ValidateQuoteVersion operation.
                    return service.ValidateQuoteVersion(request);
                });
            // QuoteVersionValidatedConverter maps the reply here and in UpdateQuoteVersionPrices.
            return QuoteVersionValidatedConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Sends a single version id and gets back a QuoteVersion. How the new version relates to
        /// the given id is decided by the service.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersion CreateAndSaveQuoteVersion(System.Int32 quoteVersionId)
        {
            var response = this.Execute<WcfQuoteService.CreateAndSaveQuoteVersionRequest
                , WcfQuoteService.CreateAndSaveQuoteVersionResponse>(
                delegate(WcfQuoteService.CreateAndSaveQuoteVersionRequest request)
                {
                    // The given version id is the only input.
                    request.QuoteVersionId = quoteVersionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateAndSaveQuoteVersionRequest request)
                {
                    // This calls the CreateAndSaveQuoteVersion operation.
                    return service.CreateAndSaveQuoteVersion(request);
                });
            // The result is converted by QuoteVersionConverter, as in GetQuoteVersion and
            // SaveQuoteVersion.
            return QuoteVersionConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads one quote version by id.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersion GetQuoteVersion(System.Int32 quoteVersionId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteVersionRequest
                , WcfQuoteService.GetQuoteVersionResponse>(
                delegate(WcfQuoteService.GetQuoteVersionRequest request)
                {
                    // The id is sent unchecked.
                    request.QuoteVersionId = quoteVersionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionRequest request)
                {
                    // This calls the GetQuoteVersion operation.
                    return service.GetQuoteVersion(request);
                });
            // The single-object form of QuoteVersionConverter is used here.
            return QuoteVersionConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Lists every version of a quote, mapped with the array form of QuoteVersionConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersion[] GetQuoteVersions(System.Int32 quoteId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteVersionsRequest
                , WcfQuoteService.GetQuoteVersionsResponse>(
                delegate(WcfQuoteService.GetQuoteVersionsRequest request)
                {
                    // The quote id, not a version id, is sent here.
                    request.QuoteId = quoteId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionsRequest request)
                {
                    // This calls the GetQuoteVersions operation.
                    return service.GetQuoteVersions(request);
                });
            // The array conversion mirrors GetQuoteVersion's single-object one.
            return QuoteVersionConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The dates, follow-up text and culture are passed as given. The reply is a
        /// PluginUrlResponse and is converted like the one from PlaceOrder.
        /// </summary>
        public ZenreTix.CRM.Services.PluginUrlResponse SendQuoteVersion(System.Int32 quoteVersionId, System.DateTime expiryDate, System.DateTime followupDate, System.String followupText, string culture)
        {
            // Both dates are sent as DateTime values exactly as passed. Nothing here checks how
            // expiry and follow-up relate to each other.
            var response = this.Execute<WcfQuoteService.SendQuoteVersionRequest
                , WcfQuoteService.SendQuoteVersionResponse>(
                delegate(WcfQuoteService.SendQuoteVersionRequest request)
                {
                    // The version id names which version is sent.
                    request.QuoteVersionId = quoteVersionId;
                    request.ExpiryDate = expiryDate;
                    request.FollowupDate = followupDate;
                    request.FollowupText = followupText;
                    // The culture string is passed on unparsed, as in PlaceOrder.
                    request.Culture = culture;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SendQuoteVersionRequest request)
                {
                    // This calls the SendQuoteVersion operation.
                    return service.SendQuoteVersion(request);
                });
            return PluginUrlResponseConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The version goes out and comes back through QuoteVersionConverter, so both directions
        /// must agree on the fields.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersion SaveQuoteVersion(ZenreTix.CRM.Services.QuoteVersion quoteVersion)
        {
            var response = this.Execute<WcfQuoteService.SaveQuoteVersionRequest
                , WcfQuoteService.SaveQuoteVersionResponse>(
                delegate(WcfQuoteService.SaveQuoteVersionRequest request)
                {
                    // Conversion happens when Execute runs this delegate.
                    request.QuoteVersion = QuoteVersionConverter.ToServices88(quoteVersion);
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteVersionRequest request)
                {
                    // This calls the SaveQuoteVersion operation.
                    return service.SaveQuoteVersion(request);
                });
            // The server's stored version is returned, not the argument.
            return QuoteVersionConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Both the free-text approver and the associate id are sent. The service decides how they
        /// are used.
        /// </summary>
        public ZenreTix.CRM.Services.ApproveRejectResponse ApproveQuoteVersion(System.Int32 quoteVersionId, System.String approvedByText, System.Int32 approvedByAssociateId, System.String approvalText)
        {
            // The reply shares ApproveRejectResponseConverter with RejectQuoteVersion.
            var response = this.Execute<WcfQuoteService.ApproveQuoteVersionRequest
                , WcfQuoteService.ApproveQuoteVersionResponse>(
                delegate(WcfQuoteService.ApproveQuoteVersionRequest request)
                {
                    // The version id names the version being approved.
                    request.QuoteVersionId = quoteVersionId;
                    // The approver text and the approval text are free text, sent without checks.
                    request.ApprovedByText = approvedByText;
                    // The associate id is copied as given, even when approvedByText is also set.
                    request.ApprovedByAssociateId = approvedByAssociateId;
                    request.ApprovalText = approvalText;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.ApproveQuoteVersionRequest request)
                {
                    // This calls the ApproveQuoteVersion operation.
                    return service.ApproveQuoteVersion(request);
                });
            // The reply is converted the same way as RejectQuoteVersion's.
            return ApproveRejectResponseConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// This mirrors ApproveQuoteVersion and shares its response converter.
        /// </summary>
        public ZenreTix.CRM.Services.ApproveRejectResponse RejectQuoteVersion(System.Int32 quoteVersionId, System.String rejectedByText, System.Int32 rejectedByAssociateId, System.String rejectionText)
        {
            // The request fields match ApproveQuoteVersion's one for one, with rejection names in
            // place of approval ones.
            var response = this.Execute<WcfQuoteService.RejectQuoteVersionRequest
                , WcfQuoteService.RejectQuoteVersionResponse>(
                delegate(WcfQuoteService.RejectQuoteVersionRequest request)
                {
                    // The version id names the version being rejected.
                    request.QuoteVersionId = quoteVersionId;
                    request.RejectedByText = rejectedByText;
                    // The associate id is sent alongside the free-text name, both unchanged.
                    request.RejectedByAssociateId = rejectedByAssociateId;
                    request.RejectionText = rejectionText;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.RejectQuoteVersionRequest request)
                {
                    // This calls the RejectQuoteVersion operation.
                    return service.RejectQuoteVersion(request);
                });
            // This uses the same ApproveRejectResponse mapping as ApproveQuoteVersion.
            return ApproveRejectResponseConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The template ids and flags are forwarded unchanged. The mail subject is sent raw, as its
        /// name says.
        /// </summary>
        public ZenreTix.CRM.Services.QuotePublishDocuments GenerateQuoteDocuments(System.Int32 quoteVersionId, System.Int32 emailBodyTemplateId, System.Boolean attachMainDocument, System.Int32 quotedProductsTemplateId, System.Boolean includeAttachments, string rawMailSubject)
        {
            // The reply is mapped by QuotePublishDocumentsConverter, which only this method uses.
            var response = this.Execute<WcfQuoteService.GenerateQuoteDocumentsRequest
                , WcfQuoteService.GenerateQuoteDocumentsResponse>(
                delegate(WcfQuoteService.GenerateQuoteDocumentsRequest request)
                {
                    // The version id names which version's documents are generated.
                    request.QuoteVersionId = quoteVersionId;
                    // Both template ids are plain integers, so passing one in the other's place is
                    // not caught here.
                    request.EmailBodyTemplateId = emailBodyTemplateId;
                    // The two bools decide whether the main document and the attachments are
                    // included, and both are forwarded as given.
                    request.AttachMainDocument = attachMainDocument;
                    request.QuotedProductsTemplateId = quotedProductsTemplateId;
                    request.IncludeAttachments = includeAttachments;
                    // The subject text is not processed on the client.
                    request.RawMailSubject = rawMailSubject;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GenerateQuoteDocumentsRequest request)
                {
                    // This calls the GenerateQuoteDocuments operation.
                    return service.GenerateQuoteDocuments(request);
                });
            return QuotePublishDocumentsConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The reply string is returned as it is, without conversion.
        /// </summary>
        public string GetOrderConfirmation(System.Int32 quoteVersionId, System.Int32 confirmationTemplateId)
        {
            // Response is read in the same expression that calls Execute, so no converter is
            // involved.
            return this.Execute<WcfQuoteService.GetOrderConfirmationRequest
                , WcfQuoteService.GetOrderConfirmationResponse>(
                delegate(WcfQuoteService.GetOrderConfirmationRequest request)
                {
                    // The version id and template id are both sent unchecked.
                    request.QuoteVersionId = quoteVersionId;
                    request.ConfirmationTemplateId = confirmationTemplateId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetOrderConfirmationRequest request)
                {
                    // This calls the GetOrderConfirmation operation.
                    return service.GetOrderConfirmation(request);
                }).Response;
        }

        /// <summary>
        /// Both the version id and the alternative id are sent. GetQuoteVersionWorkflowButtonStates
        /// takes the same inputs and uses the same converter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionWorkflowState GetQuoteVersionWorkflowState(System.Int32 quoteVersionId, System.Int32 quoteAlternativeId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteVersionWorkflowStateRequest
                , WcfQuoteService.GetQuoteVersionWorkflowStateResponse>(
                delegate(WcfQuoteService.GetQuoteVersionWorkflowStateRequest request)
                {
                    // The version id is sent first; the request also carries the alternative id
                    // below.
                    request.QuoteVersionId = quoteVersionId;
                    // The alternative id is copied as given.
                    request.QuoteAlternativeId = quoteAlternativeId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowStateRequest request)
                {
                    // This calls the GetQuoteVersionWorkflowState operation.
                    return service.GetQuoteVersionWorkflowState(request);
                });
            // QuoteVersionWorkflowStateConverter maps this reply and
            // GetQuoteVersionWorkflowButtonStates' reply.
            return QuoteVersionWorkflowStateConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The reply has the same validated type as ValidateQuoteVersion, not a QuoteVersion.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionValidated UpdateQuoteVersionPrices(System.Int32 quoteVersionId)
        {
            var response = this.Execute<WcfQuoteService.UpdateQuoteVersionPricesRequest
                , WcfQuoteService.UpdateQuoteVersionPricesResponse>(
                delegate(WcfQuoteService.UpdateQuoteVersionPricesRequest request)
                {
                    // Only the version id is sent; no price data travels from the client.
                    request.QuoteVersionId = quoteVersionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.UpdateQuoteVersionPricesRequest request)
                {
                    // This calls the UpdateQuoteVersionPrices operation.
                    return service.UpdateQuoteVersionPrices(request);
                });
            // The reply is converted as in ValidateQuoteVersion.
            return QuoteVersionValidatedConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The boolean reply from the service is returned directly.
        /// </summary>
        public bool SaveQuoteVersionNumber(int quoteVersionId, string number)
        {
            // Response is returned straight from the Execute call.
            return this.Execute<WcfQuoteService.SaveQuoteVersionNumberRequest
                , WcfQuoteService.SaveQuoteVersionNumberResponse>(
                delegate(WcfQuoteService.SaveQuoteVersionNumberRequest request)
                {
                    // The version id names which version gets the number.
                    request.QuoteVersionId = quoteVersionId;
                    // The number is a string and is sent without checks, so its format rules
                    // belong to the service.
                    request.Number = number;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.SaveQuoteVersionNumberRequest request)
                {
                    // This calls the SaveQuoteVersionNumber operation.
                    return service.SaveQuoteVersionNumber(request);
                }).Response;
        }

        /// <summary>
        /// Only the version id is sent. The reply is converted as a QuoteVersionButtonState.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionButtonState GetQuoteVersionWorkflowImageState(System.Int32 quoteVersionId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest
                , WcfQuoteService.GetQuoteVersionWorkflowImageStateResponse>(
                delegate(WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request)
                {
                    // The version id is the only input.
                    request.QuoteVersionId = quoteVersionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request)
                {
                    // This calls the GetQuoteVersionWorkflowImageState operation.
                    return service.GetQuoteVersionWorkflowImageState(request);
                });
            // QuoteVersionButtonStateConverter is used only here.
            return QuoteVersionButtonStateConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// This takes the same inputs as GetQuoteVersionWorkflowState and returns the same
        /// QuoteVersionWorkflowState type, but calls a different service operation.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionWorkflowState GetQuoteVersionWorkflowButtonStates(System.Int32 quoteVersionId, System.Int32 quoteAlternativeId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest
                , WcfQuoteService.GetQuoteVersionWorkflowButtonStatesResponse>(
                delegate(WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request)
                {
                    // The same two ids as GetQuoteVersionWorkflowState are sent.
                    request.QuoteVersionId = quoteVersionId;
                    request.QuoteAlternativeId = quoteAlternativeId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request)
                {
                    // This calls the GetQuoteVersionWorkflowButtonStates operation.
                    return service.GetQuoteVersionWorkflowButtonStates(request);
                });
            // The shared QuoteVersionWorkflowState mapping is used here.
            return QuoteVersionWorkflowStateConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Reads status information for one version and maps it with
        /// QuoteVersionStatusInformationConverter, which no other method here uses.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionStatusInformation GetQuoteVersionWorkflowStatusInfo(int quoteVersionId)
        {
            var response = this.Execute<WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest
                , WcfQuoteService.GetQuoteVersionWorkflowStatusInfoResponse>(
                delegate(WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request)
                {
                    // The version id is sent unchecked.
                    request.QuoteVersionId = quoteVersionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request)
                {
                    // This calls the GetQuoteVersionWorkflowStatusInfo operation.
                    return service.GetQuoteVersionWorkflowStatusInfo(request);
                });
                // The reply is converted into a QuoteVersionStatusInformation.
                return QuoteVersionStatusInformationConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// Sends only a version id. Whether attachments are created or updated is decided on the
        /// server, and the resulting array is mapped by QuoteVersionAttachmentConverter.
        /// </summary>
        public ZenreTix.CRM.Services.QuoteVersionAttachment[] CreateOrUpdateQuoteVersionAttachments(int quoteVersionId)
        {
            var response = this.Execute<WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest
                , WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsResponse>(
                delegate(WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request)
                {
                    // The version id is the only input.
                    request.QuoteVersionId = quoteVersionId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request)
                {
                    // This calls the CreateOrUpdateQuoteVersionAttachments operation.
                    return service.CreateOrUpdateQuoteVersionAttachments(request);
                });
            // The array form of QuoteVersionAttachmentConverter is used here.
            return QuoteVersionAttachmentConverter.FromServices88(response.Response);
        }

        /// <summary>
        /// The boolean reply is returned directly. Only the service decides what it reports.
        /// </summary>
        public bool IncludeQuoteVersionAttachment(int quoteVersionId, int documentId, bool include)
        {
            // Response is read directly from the Execute result.
            return this.Execute<WcfQuoteService.IncludeQuoteVersionAttachmentRequest
                , WcfQuoteService.IncludeQuoteVersionAttachmentResponse>(
                delegate(WcfQuoteService.IncludeQuoteVersionAttachmentRequest request)
                {
                    // The version id and document id together name the attachment.
                    request.QuoteVersionId = quoteVersionId;
                    request.DocumentId = documentId;
                    // Unlike the toggle methods below, this call carries the desired state
                    // explicitly.
                    request.Include = include;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.IncludeQuoteVersionAttachmentRequest request)
                {
                    // This calls the IncludeQuoteVersionAttachment operation.
                    return service.IncludeQuoteVersionAttachment(request);
                }).Response;
        }

        /// <summary>
        /// The service flips the flag, and the boolean it returns is passed back unchanged.
        /// </summary>
        public bool ToggleSaleTypeQuoteAttachmentDefaultIncluded(int saleTypeQuoteAttachmentId)
        {
            // The request has no target state, so the result depends on the state held by the
            // service at the time of the call.
            return this.Execute<WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest
                , WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse>(
                delegate(WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request)
                {
                    // Only the attachment id is sent.
                    request.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request)
                {
                    // This calls the ToggleSaleTypeQuoteAttachmentDefaultIncluded operation.
                    return service.ToggleSaleTypeQuoteAttachmentDefaultIncluded(request);
                }).Response;
        }

        /// <summary>
        /// The integer reply from the service is returned as given.
        /// </summary>
        public int AddSaleTypeQuoteAttachment(int saleTypeId, int documentId)
        {
            // Response is read in the same expression as the Execute call.
            return this.Execute<WcfQuoteService.AddSaleTypeQuoteAttachmentRequest
                , WcfQuoteService.AddSaleTypeQuoteAttachmentResponse>(
                delegate(WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request)
                {
                    // The sale type id and document id are sent as given, with no duplicate check
                    // here.
                    request.SaleTypeId = saleTypeId;
                    request.DocumentId = documentId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request)
                {
                    // This calls the AddSaleTypeQuoteAttachment operation.
                    return service.AddSaleTypeQuoteAttachment(request);
                }).Response;
        }

        /// <summary>
        /// Deletes one sale type attachment by id, the same id that the toggle for it takes.
        /// </summary>
        public void DeleteSaleTypeQuoteAttachment(int saleTypeQuoteAttachmentId)
        {
            var response = this.Execute<WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest
                , WcfQuoteService.DeleteSaleTypeQuoteAttachmentResponse>(
                delegate(WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request)
                {
                    // The id is copied unchecked.
                    request.SaleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request)
                {
                    // This calls the DeleteSaleTypeQuoteAttachment operation, and the caller
                    // receives no result.
                    return service.DeleteSaleTypeQuoteAttachment(request);
                });
        }

        /// <summary>
        /// The service performs the toggle, and its boolean reply is returned as it is.
        /// </summary>
        public bool ToggleQuoteVersionAttachmentIncluded(int quoteVersionAttachmentId)
        {
            // Response is returned directly, as in the other bool methods here.
            return this.Execute<WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest
                , WcfQuoteService.ToggleQuoteVersionAttachmentIncludedResponse>(
                delegate(WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request)
                {
                    // Only the attachment id is sent, so no desired state travels with the
                    // request.
                    request.QuoteVersionAttachmentId = quoteVersionAttachmentId;
                },
                delegate(IWcfQuoteService service, WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request)
                {
                    // This calls the ToggleQuoteVersionAttachmentIncluded operation.
                    return service.ToggleQuoteVersionAttachmentIncluded(request);
                }).Response;
        }

        #endregion
    }
}
