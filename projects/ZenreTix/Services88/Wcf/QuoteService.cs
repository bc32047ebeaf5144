/*
 * Adapts the quote operations of IWcfQuoteService onto the agent type given as the base class's
 * type argument. Every method passes its request object and a lambda to the inherited Execute, and
 * the lambda receives an agent. Inside the lambda, the method reads the request's fields in order,
 * passes them to one agent method with the same name, and stores that method's return value in the
 * matching response's Response property. Where the agent's result is not used, the lambda calls
 * the agent and then returns a new, empty response. The class declares no fields, so the agent
 * handed over by Execute is the only thing the operations share. Request fields are read only when
 * the lambda runs, not before Execute is entered.
 */
namespace ZenreTix.Services88.Wcf
{
    /// <summary>
    /// Web service class of IWcfQuoteService: each operation runs on the versioned QuoteAgent.
    /// </summary>
    public class QuoteService : SoWcfService<ZenreTix.Services88.QuoteAgent>, IWcfQuoteService
    {
        /// <summary>
        /// Reads no field from the request; the request object goes only to Execute. The lambda
        /// calls CreateDefaultPriceList with no arguments and puts its return value in Response.
        /// The other CreateDefault operations and the parameterless Get and Has operations further
        /// down use this same shape.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultPriceListResponse CreateDefaultPriceList(global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultPriceListRequest request)
        {
            // In an object initializer the response instance is constructed first, and the agent
            // call runs afterwards to fill Response. If the agent throws, that half-built instance
            // is discarded and never returned from this method.
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultPriceListResponse { Response = agent.CreateDefaultPriceList() });
        }

        /// <summary>
        /// Reads request.PriceList inside the lambda, so the request is dereferenced only when
        /// Execute runs it. A null request would raise a NullReferenceException from inside that
        /// call, not before Execute is entered. The agent's return value goes into Response with no
        /// further handling here.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SavePriceListResponse SavePriceList(global::ZenreTix.Services88.Wcf.WcfQuoteService.SavePriceListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SavePriceListResponse { Response = agent.SavePriceList(request.PriceList) });
        }

        /// <summary>
        /// The agent's result is not used. The statement lambda calls DeletePriceList with
        /// request.PriceListId, then returns a DeletePriceListResponse built with its parameterless
        /// constructor and no properties set, so nothing from the agent reaches the caller. Every
        /// Delete operation here follows this shape, as do RemoveProduct, RestoreConnection,
        /// ToggleProductInAssortment, MoveQuoteLine and SaveQuoteLineImage.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.DeletePriceListResponse DeletePriceList(global::ZenreTix.Services88.Wcf.WcfQuoteService.DeletePriceListRequest request)
        {
            return Execute(request, agent => { agent.DeletePriceList(request.PriceListId); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.DeletePriceListResponse(); });
        }

        /// <summary>
        /// Same parameterless shape as CreateDefaultPriceList, calling the agent's
        /// CreateDefaultProduct. The lambda reads no request field.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultProductResponse CreateDefaultProduct(global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultProductRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultProductResponse { Response = agent.CreateDefaultProduct() });
        }

        /// <summary>
        /// Passes request.Product as the single argument and returns the agent's result in
        /// Response. No check, copy or change of the product is made at this layer, so any
        /// validation happens elsewhere.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveProductResponse SaveProduct(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveProductRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveProductResponse { Response = agent.SaveProduct(request.Product) });
        }

        /// <summary>
        /// Forwards only request.ProductId and returns the empty response shape described for
        /// DeletePriceList. RemoveProduct below reads the same field but calls a different agent
        /// method.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteProductResponse DeleteProduct(global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteProductRequest request)
        {
            return Execute(request, agent => { agent.DeleteProduct(request.ProductId); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteProductResponse(); });
        }

        /// <summary>
        /// Parameterless, like the other CreateDefault operations; only the agent method name
        /// differs.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeResponse CreateDefaultQuoteAlternative(global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateDefaultQuoteAlternativeResponse { Response = agent.CreateDefaultQuoteAlternative() });
        }

        /// <summary>
        /// Hands the whole request.QuoteAlternative object to the agent.
        /// RecalculateQuoteAlternative further down reads the same field name but calls a different
        /// agent method, so when editing, the two must not be swapped.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteAlternativeResponse SaveQuoteAlternative(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteAlternativeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteAlternativeResponse { Response = agent.SaveQuoteAlternative(request.QuoteAlternative) });
        }

        /// <summary>
        /// Argument order matters: request.ConnectionId goes first and request.ConnectorName
        /// second, bound by position to the agent's parameters. This operation reads ConnectionId,
        /// while most connection operations below read QuoteConnectionId, so the request contracts
        /// use different field names for the id.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConfigurationFieldsResponse GetConfigurationFields(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConfigurationFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConfigurationFieldsResponse { Response = agent.GetConfigurationFields(request.ConnectionId, request.ConnectorName) });
        }

        /// <summary>
        /// Passes ConnectorName, then ConnectionData. No connection id is forwarded, only the name
        /// and the data carried in the request.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.TestConnectionResponse TestConnection(global::ZenreTix.Services88.Wcf.WcfQuoteService.TestConnectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.TestConnectionResponse { Response = agent.TestConnection(request.ConnectorName, request.ConnectionData) });
        }

        /// <summary>
        /// Fetches one price list by request.PriceListId, the same field DeletePriceList forwards,
        /// so a client reads and deletes with matching ids.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetPriceListResponse GetPriceList(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetPriceListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetPriceListResponse { Response = agent.GetPriceList(request.PriceListId) });
        }

        /// <summary>
        /// Forwards six request fields in this order: OriginalPriceListId, NewName, ValidFrom,
        /// ValidTo, NewCurrencyId, ConvertCurrency. The call binds by position, so reordering them,
        /// or changing the agent's signature, would pair values with the wrong parameters without a
        /// compile error wherever neighbouring types match. ValidFrom and ValidTo, for example,
        /// would be swapped silently if they share a type.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CopyZenreTixPriceListResponse CopyZenreTixPriceList(global::ZenreTix.Services88.Wcf.WcfQuoteService.CopyZenreTixPriceListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CopyZenreTixPriceListResponse { Response = agent.CopyZenreTixPriceList(request.OriginalPriceListId, request.NewName, request.ValidFrom, request.ValidTo, request.NewCurrencyId, request.ConvertCurrency) });
        }

        /// <summary>
        /// Takes QuoteConnectionId, ERPProductKey and Rank in that order. Unlike GetQuoteLineImage,
        /// the agent's result goes into Response directly with no TypeConversion step. For this to
        /// compile, the agent's return type must already be assignable to the Response property.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetProductImageResponse GetProductImage(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetProductImageRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetProductImageResponse { Response = agent.GetProductImage(request.QuoteConnectionId, request.ERPProductKey, request.Rank) });
        }

        /// <summary>
        /// Arguments go as QuoteAlternativeId, UserInput, PriceListKey in that order. UserInput is
        /// forwarded untouched; this layer does no trimming and no check for empty input.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.FindProductResponse FindProduct(global::ZenreTix.Services88.Wcf.WcfQuoteService.FindProductRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.FindProductResponse { Response = agent.FindProduct(request.QuoteAlternativeId, request.UserInput, request.PriceListKey) });
        }

        /// <summary>
        /// Identifies the product by the pair QuoteConnectionId and ERPProductKey, the same pair
        /// GetProductImage passes before its Rank.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetProductResponse GetProduct(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetProductRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetProductResponse { Response = agent.GetProduct(request.QuoteConnectionId, request.ERPProductKey) });
        }

        /// <summary>
        /// Uses request.ProductId, the field DeleteProduct, RemoveProduct and
        /// ToggleProductInAssortment also forward, instead of the connection-and-key pair
        /// GetProduct takes.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetProductFromDbIdResponse GetProductFromDbId(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetProductFromDbIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetProductFromDbIdResponse { Response = agent.GetProductFromDbId(request.ProductId) });
        }

        /// <summary>
        /// Calls the agent's RemoveProduct, a separate method from DeleteProduct even though both
        /// take request.ProductId. The reply is an empty RemoveProductResponse.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.RemoveProductResponse RemoveProduct(global::ZenreTix.Services88.Wcf.WcfQuoteService.RemoveProductRequest request)
        {
            return Execute(request, agent => { agent.RemoveProduct(request.ProductId); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.RemoveProductResponse(); });
        }

        /// <summary>
        /// Returns an empty response, so the state after the toggle is not reported. A caller that
        /// needs it has to read the product again, for example through GetProductFromDbId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.ToggleProductInAssortmentResponse ToggleProductInAssortment(global::ZenreTix.Services88.Wcf.WcfQuoteService.ToggleProductInAssortmentRequest request)
        {
            return Execute(request, agent => { agent.ToggleProductInAssortment(request.ProductId); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.ToggleProductInAssortmentResponse(); });
        }

        /// <summary>
        /// Forwards request.Quote and returns the agent's result. SaveQuoteEntity further down is a
        /// separate operation that reads its own request field, QuoteEntity.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteResponse SaveQuote(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteResponse { Response = agent.SaveQuote(request.Quote) });
        }

        /// <summary>
        /// Reads by request.QuoteId. GetQuoteEntity takes a field with the same name but calls
        /// another agent method.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteResponse GetQuote(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteResponse { Response = agent.GetQuote(request.QuoteId) });
        }

        /// <summary>
        /// Looks up by request.SaleId instead of a quote id. Its entity counterpart is
        /// GetQuoteEntityFromSaleId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteFromSaleIdResponse GetQuoteFromSaleId(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteFromSaleIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteFromSaleIdResponse { Response = agent.GetQuoteFromSaleId(request.SaleId) });
        }

        /// <summary>
        /// Single-id lookup by request.QuoteAlternativeId, returned in Response as the agent gives
        /// it.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteAlternativeResponse GetQuoteAlternative(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteAlternativeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteAlternativeResponse { Response = agent.GetQuoteAlternative(request.QuoteAlternativeId) });
        }

        /// <summary>
        /// Sends the full request.QuoteAlternative object, not just an id, and returns whatever the
        /// agent produces. Nothing in this method stores or merges that result.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.RecalculateQuoteAlternativeResponse RecalculateQuoteAlternative(global::ZenreTix.Services88.Wcf.WcfQuoteService.RecalculateQuoteAlternativeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.RecalculateQuoteAlternativeResponse { Response = agent.RecalculateQuoteAlternative(request.QuoteAlternative) });
        }

        /// <summary>
        /// Lists alternatives by request.QuoteVersionId, the same key passed when creating or
        /// copying an alternative below.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteAlternativesResponse GetQuoteAlternatives(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteAlternativesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteAlternativesResponse { Response = agent.GetQuoteAlternatives(request.QuoteVersionId) });
        }

        /// <summary>
        /// Forwards QuoteLineId and Direction, then returns an empty response. The resulting line
        /// order is not returned, so a caller must fetch the lines again, for example with
        /// GetQuoteLines, to see it.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.MoveQuoteLineResponse MoveQuoteLine(global::ZenreTix.Services88.Wcf.WcfQuoteService.MoveQuoteLineRequest request)
        {
            return Execute(request, agent => { agent.MoveQuoteLine(request.QuoteLineId, request.Direction); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.MoveQuoteLineResponse(); });
        }

        /// <summary>
        /// Passes QuoteVersionId, QuoteAlternativeName and QuoteAlternativeDescription in that
        /// order. Name and description are forwarded as given, so swapping them here would swap
        /// them in the agent call where their types match.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteAlternativeResponse CreateQuoteAlternative(global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteAlternativeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteAlternativeResponse { Response = agent.CreateQuoteAlternative(request.QuoteVersionId, request.QuoteAlternativeName, request.QuoteAlternativeDescription) });
        }

        /// <summary>
        /// Order is QuoteVersionId, QuoteAlternativeId, QuoteAlternativeName. Unlike
        /// CreateQuoteAlternative, no description field is forwarded.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CopyQuoteAlternativeResponse CopyQuoteAlternative(global::ZenreTix.Services88.Wcf.WcfQuoteService.CopyQuoteAlternativeRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CopyQuoteAlternativeResponse { Response = agent.CopyQuoteAlternative(request.QuoteVersionId, request.QuoteAlternativeId, request.QuoteAlternativeName) });
        }

        /// <summary>
        /// Forwards request.QuoteAlternativeId and replies with an empty
        /// DeleteQuoteAlternativeResponse.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteAlternativeResponse DeleteQuoteAlternative(global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteAlternativeRequest request)
        {
            return Execute(request, agent => { agent.DeleteQuoteAlternative(request.QuoteAlternativeId); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteAlternativeResponse(); });
        }

        /// <summary>
        /// Parameterless agent call; the request object is used only as Execute's first argument.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.HasConnectionsResponse HasConnections(global::ZenreTix.Services88.Wcf.WcfQuoteService.HasConnectionsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.HasConnectionsResponse { Response = agent.HasConnections() });
        }

        /// <summary>
        /// One of three parameterless listing operations that sit next to each other. Each maps to
        /// the agent method of the same name, and they differ only in which agent method runs.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsResponse GetAllInstalledQuoteConnections(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllInstalledQuoteConnectionsResponse { Response = agent.GetAllInstalledQuoteConnections() });
        }

        /// <summary>
        /// Parameterless, like GetAllInstalledQuoteConnections; only the agent method differs.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsResponse GetAllAvailableQuoteConnections(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsResponse { Response = agent.GetAllAvailableQuoteConnections() });
        }

        /// <summary>
        /// Parameterless as well; the agent's result, whatever it holds, is placed in Response
        /// unchanged.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsResponse GetAllAvailableQuoteConnectionsWithPriceLists(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllAvailableQuoteConnectionsWithPriceListsResponse { Response = agent.GetAllAvailableQuoteConnectionsWithPriceLists() });
        }

        /// <summary>
        /// Builds from request.ConnectorName only. Nothing here saves the returned value;
        /// SaveConnection is the separate operation that forwards a connection object.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameResponse CreateConnectionFromConnectorName(global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateConnectionFromConnectorNameResponse { Response = agent.CreateConnectionFromConnectorName(request.ConnectorName) });
        }

        /// <summary>
        /// Reads one connection by request.QuoteConnectionId, the id most connection operations
        /// below also take.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionResponse GetConnection(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionResponse { Response = agent.GetConnection(request.QuoteConnectionId) });
        }

        /// <summary>
        /// Forwards request.Connection whole and returns the agent's result in Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveConnectionResponse SaveConnection(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveConnectionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveConnectionResponse { Response = agent.SaveConnection(request.Connection) });
        }

        /// <summary>
        /// Forwards request.QuoteConnectionId and returns an empty response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteConnectionResponse DeleteConnection(global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteConnectionRequest request)
        {
            return Execute(request, agent => { agent.DeleteConnection(request.QuoteConnectionId); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteConnectionResponse(); });
        }

        /// <summary>
        /// Pairs with DeleteConnection: both forward request.QuoteConnectionId and return an empty
        /// response, so neither reports the connection's resulting state.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.RestoreConnectionResponse RestoreConnection(global::ZenreTix.Services88.Wcf.WcfQuoteService.RestoreConnectionRequest request)
        {
            return Execute(request, agent => { agent.RestoreConnection(request.QuoteConnectionId); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.RestoreConnectionResponse(); });
        }

        /// <summary>
        /// Scoped by request.AssociateId instead of any connection id.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionsForAssociateResponse GetConnectionsForAssociate(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionsForAssociateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionsForAssociateResponse { Response = agent.GetConnectionsForAssociate(request.AssociateId) });
        }

        /// <summary>
        /// Passes QuoteConnectionId and request.Currency. GetActivePriceListsByCurrencyId below has
        /// the same shape but reads CurrencyId. The agent method that runs follows which operation
        /// is called, not what the request contains.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetActivePriceListsResponse GetActivePriceLists(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetActivePriceListsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetActivePriceListsResponse { Response = agent.GetActivePriceLists(request.QuoteConnectionId, request.Currency) });
        }

        /// <summary>
        /// Same as GetActivePriceLists except that the second argument is request.CurrencyId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdResponse GetActivePriceListsByCurrencyId(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetActivePriceListsByCurrencyIdResponse { Response = agent.GetActivePriceListsByCurrencyId(request.QuoteConnectionId, request.CurrencyId) });
        }

        /// <summary>
        /// Passes QuoteConnectionId and request.Currency to GetAllPriceLists; the by-id variant
        /// follows directly below.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllPriceListsResponse GetAllPriceLists(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllPriceListsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllPriceListsResponse { Response = agent.GetAllPriceLists(request.QuoteConnectionId, request.Currency) });
        }

        /// <summary>
        /// Same pair shape as GetAllPriceLists, with request.CurrencyId as the second argument.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdResponse GetAllPriceListsByCurrencyId(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllPriceListsByCurrencyIdResponse { Response = agent.GetAllPriceListsByCurrencyId(request.QuoteConnectionId, request.CurrencyId) });
        }

        /// <summary>
        /// Takes only request.QuoteConnectionId; compare GetConnectorCapabilities below, which
        /// takes the same id and calls a different agent method.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectorCapabilityNamesResponse GetConnectorCapabilityNames(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectorCapabilityNamesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectorCapabilityNamesResponse { Response = agent.GetConnectorCapabilityNames(request.QuoteConnectionId) });
        }

        /// <summary>
        /// Same single-id input as GetConnectorCapabilityNames.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectorCapabilitiesResponse GetConnectorCapabilities(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectorCapabilitiesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectorCapabilitiesResponse { Response = agent.GetConnectorCapabilities(request.QuoteConnectionId) });
        }

        /// <summary>
        /// Passes QuoteConnectionId and CapabilityName, and returns the agent's answer in Response
        /// with no conversion.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CanConnectorProvideCapabilityResponse CanConnectorProvideCapability(global::ZenreTix.Services88.Wcf.WcfQuoteService.CanConnectorProvideCapabilityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CanConnectorProvideCapabilityResponse { Response = agent.CanConnectorProvideCapability(request.QuoteConnectionId, request.CapabilityName) });
        }

        /// <summary>
        /// Parameterless, unlike GetConnectionStartupResponse below, which is scoped by
        /// QuoteConnectionId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionStartupErrorsResponse GetConnectionStartupErrors(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionStartupErrorsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionStartupErrorsResponse { Response = agent.GetConnectionStartupErrors() });
        }

        /// <summary>
        /// The doubled ResponseResponse in the type name comes from the naming used throughout:
        /// each response type is the operation name plus Response, and this operation's name
        /// already ends in Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionStartupResponseResponse GetConnectionStartupResponse(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionStartupResponseRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionStartupResponseResponse { Response = agent.GetConnectionStartupResponse(request.QuoteConnectionId) });
        }

        /// <summary>
        /// Reads config fields for one connection by request.QuoteConnectionId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionConfigFieldsResponse GetConnectionConfigFields(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionConfigFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetConnectionConfigFieldsResponse { Response = agent.GetConnectionConfigFields(request.QuoteConnectionId) });
        }

        /// <summary>
        /// Forwards QuoteConnectionId, then ConnectionConfigFields. The id comes first, matching
        /// the single argument of GetConnectionConfigFields.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveConnectionConfigFieldsResponse SaveConnectionConfigFields(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveConnectionConfigFieldsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveConnectionConfigFieldsResponse { Response = agent.SaveConnectionConfigFields(request.QuoteConnectionId, request.ConnectionConfigFields) });
        }

        /// <summary>
        /// Order is SaleId, ConnectionId, FirstAlternativeName. Like GetConfigurationFields, this
        /// reads ConnectionId, not QuoteConnectionId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteResponse CreateAndSaveQuote(global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteResponse { Response = agent.CreateAndSaveQuote(request.SaleId, request.ConnectionId, request.FirstAlternativeName) });
        }

        /// <summary>
        /// Reads by request.QuoteId, like GetQuote, but calls the agent's GetQuoteEntity.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteEntityResponse GetQuoteEntity(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteEntityResponse { Response = agent.GetQuoteEntity(request.QuoteId) });
        }

        /// <summary>
        /// Sale-id lookup for the entity form, mirroring GetQuoteFromSaleId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdResponse GetQuoteEntityFromSaleId(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteEntityFromSaleIdResponse { Response = agent.GetQuoteEntityFromSaleId(request.SaleId) });
        }

        /// <summary>
        /// Forwards request.QuoteEntity and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteEntityResponse SaveQuoteEntity(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteEntityRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteEntityResponse { Response = agent.SaveQuoteEntity(request.QuoteEntity) });
        }

        /// <summary>
        /// CopyFromSaleId goes before CopyToSaleId. Both are sale ids, so swapping them here would
        /// put each one in the other's parameter position.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleResponse CreateAndSaveQuoteFromSale(global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteFromSaleResponse { Response = agent.CreateAndSaveQuoteFromSale(request.CopyFromSaleId, request.CopyToSaleId) });
        }

        /// <summary>
        /// Forwards QuoteAlternativeId, MarkSaleAsSold, PoNumber, OrderComment and Culture in that
        /// order. No default is applied here when any of them is null or empty.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.PlaceOrderResponse PlaceOrder(global::ZenreTix.Services88.Wcf.WcfQuoteService.PlaceOrderRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.PlaceOrderResponse { Response = agent.PlaceOrder(request.QuoteAlternativeId, request.MarkSaleAsSold, request.PoNumber, request.OrderComment, request.Culture) });
        }

        /// <summary>
        /// Reads state by request.QuoteVersionId, whereas PlaceOrder above is addressed by a quote
        /// alternative id.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetOrderStateResponse GetOrderState(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetOrderStateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetOrderStateResponse { Response = agent.GetOrderState(request.QuoteVersionId) });
        }

        /// <summary>
        /// Forwards request.QuoteId and replies with an empty DeleteQuoteResponse.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteResponse DeleteQuote(global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteRequest request)
        {
            return Execute(request, agent => { agent.DeleteQuote(request.QuoteId); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteResponse(); });
        }

        /// <summary>
        /// Creates a line from QuoteAlternativeId and an ERPProductKey.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteLineResponse CreateQuoteLine(global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteLineRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteLineResponse { Response = agent.CreateQuoteLine(request.QuoteAlternativeId, request.ERPProductKey) });
        }

        /// <summary>
        /// Same target alternative as CreateQuoteLine, but passes a whole request.Product object
        /// instead of a product key.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteLineFromProductResponse CreateQuoteLineFromProduct(global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteLineFromProductRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateQuoteLineFromProductResponse { Response = agent.CreateQuoteLineFromProduct(request.QuoteAlternativeId, request.Product) });
        }

        /// <summary>
        /// Forwards a single request.QuoteLine.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineResponse SaveQuoteLine(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineResponse { Response = agent.SaveQuoteLine(request.QuoteLine) });
        }

        /// <summary>
        /// Hands request.QuoteLines to the agent in one call; this method does no iteration. An
        /// empty collection is forwarded as it is.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLinesResponse SaveQuoteLines(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLinesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLinesResponse { Response = agent.SaveQuoteLines(request.QuoteLines) });
        }

        /// <summary>
        /// Single-line lookup by request.QuoteLineId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineResponse GetQuoteLine(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineResponse { Response = agent.GetQuoteLine(request.QuoteLineId) });
        }

        /// <summary>
        /// Lists lines by request.QuoteAlternativeId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLinesResponse GetQuoteLines(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLinesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLinesResponse { Response = agent.GetQuoteLines(request.QuoteAlternativeId) });
        }

        /// <summary>
        /// Forwards request.QuoteLineId and returns an empty response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteLineResponse DeleteQuoteLine(global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteLineRequest request)
        {
            return Execute(request, agent => { agent.DeleteQuoteLine(request.QuoteLineId); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteLineResponse(); });
        }

        /// <summary>
        /// Passes request.QuoteLineIds in one call and returns an empty response. The collection is
        /// never inspected here, so an empty or null value reaches the agent unchanged.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteLinesResponse DeleteQuoteLines(global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteLinesRequest request)
        {
            return Execute(request, agent => { agent.DeleteQuoteLines(request.QuoteLineIds); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteQuoteLinesResponse(); });
        }

        /// <summary>
        /// Sends both the line and request.ChangedFields, so the agent receives the list of changed
        /// fields together with the line object. The agent's result is returned in Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.RecalculateQuoteLineResponse RecalculateQuoteLine(global::ZenreTix.Services88.Wcf.WcfQuoteService.RecalculateQuoteLineRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.RecalculateQuoteLineResponse { Response = agent.RecalculateQuoteLine(request.QuoteLine, request.ChangedFields) });
        }

        /// <summary>
        /// The only operation that reprocesses the agent's result. The value from
        /// GetQuoteLineImage(QuoteLineId, Rank) passes through
        /// TypeConversion.ConvertToSerializableType before it is stored in Response. The conversion
        /// runs inside the lambda, so a failure there occurs within Execute, just as an agent
        /// failure would.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineImageResponse GetQuoteLineImage(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineImageRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineImageResponse { Response = global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToSerializableType(agent.GetQuoteLineImage(request.QuoteLineId, request.Rank)) });
        }

        /// <summary>
        /// Counterpart of GetQuoteLineImage: request.Image goes through
        /// TypeConversion.ConvertToImage as an argument, so it is converted before the agent method
        /// is entered. Rank is passed last, after the image, whereas GetQuoteLineImage takes Rank
        /// second. The reply is an empty response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineImageResponse SaveQuoteLineImage(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineImageRequest request)
        {
            return Execute(request, agent => { agent.SaveQuoteLineImage(request.QuoteLineId, global::ZenreTix.CRM.Services.Util.TypeConversion.ConvertToImage(request.Image), request.Rank); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineImageResponse(); });
        }

        /// <summary>
        /// Forwards request.QuoteLineExtraData as the single argument.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetExtraInfoResponse GetExtraInfo(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetExtraInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetExtraInfoResponse { Response = agent.GetExtraInfo(request.QuoteLineExtraData) });
        }

        /// <summary>
        /// Reads one configuration by request.QuoteLineConfigurationId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineConfigurationResponse GetQuoteLineConfiguration(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineConfigurationRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineConfigurationResponse { Response = agent.GetQuoteLineConfiguration(request.QuoteLineConfigurationId) });
        }

        /// <summary>
        /// Looks up a configuration by request.FieldName instead of an id.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameResponse GetQuoteLineConfigurationFromFieldName(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteLineConfigurationFromFieldNameResponse { Response = agent.GetQuoteLineConfigurationFromFieldName(request.FieldName) });
        }

        /// <summary>
        /// Parameterless; GetInUseQuoteLineConfigurations below has the same shape with a different
        /// agent method.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsResponse GetAllQuoteLineConfigurations(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetAllQuoteLineConfigurationsResponse { Response = agent.GetAllQuoteLineConfigurations() });
        }

        /// <summary>
        /// Parameterless, like GetAllQuoteLineConfigurations.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsResponse GetInUseQuoteLineConfigurations(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetInUseQuoteLineConfigurationsResponse { Response = agent.GetInUseQuoteLineConfigurations() });
        }

        /// <summary>
        /// Saves a single request.QuoteLineConfiguration.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineConfigurationResponse SaveQuoteLineConfiguration(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineConfigurationRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineConfigurationResponse { Response = agent.SaveQuoteLineConfiguration(request.QuoteLineConfiguration) });
        }

        /// <summary>
        /// Batch form: request.QuoteLineConfigurations goes to the agent in one call, with no
        /// iteration here.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsResponse SaveQuoteLineConfigurations(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteLineConfigurationsResponse { Response = agent.SaveQuoteLineConfigurations(request.QuoteLineConfigurations) });
        }

        /// <summary>
        /// Selects the list by request.QuoteListType; the value is passed through without checks.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteListResponse GetQuoteList(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteListRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteListResponse { Response = agent.GetQuoteList(request.QuoteListType) });
        }

        /// <summary>
        /// Passes QuoteVersionId and request.Action, in that order, and returns the agent's result
        /// in Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.ValidateQuoteVersionResponse ValidateQuoteVersion(global::ZenreTix.Services88.Wcf.WcfQuoteService.ValidateQuoteVersionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.ValidateQuoteVersionResponse { Response = agent.ValidateQuoteVersion(request.QuoteVersionId, request.Action) });
        }

        /// <summary>
        /// Takes an existing QuoteVersionId as its only argument.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionResponse CreateAndSaveQuoteVersion(global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateAndSaveQuoteVersionResponse { Response = agent.CreateAndSaveQuoteVersion(request.QuoteVersionId) });
        }

        /// <summary>
        /// Single-version lookup by request.QuoteVersionId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionResponse GetQuoteVersion(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionResponse { Response = agent.GetQuoteVersion(request.QuoteVersionId) });
        }

        /// <summary>
        /// Lists versions by request.QuoteId, one level above the version id used by most
        /// operations below.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionsResponse GetQuoteVersions(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionsResponse { Response = agent.GetQuoteVersions(request.QuoteId) });
        }

        /// <summary>
        /// Forwards QuoteVersionId, ExpiryDate, FollowupDate, FollowupText and Culture in that
        /// order. ExpiryDate and FollowupDate sit next to each other, so a swap would go unnoticed
        /// if their types match.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SendQuoteVersionResponse SendQuoteVersion(global::ZenreTix.Services88.Wcf.WcfQuoteService.SendQuoteVersionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SendQuoteVersionResponse { Response = agent.SendQuoteVersion(request.QuoteVersionId, request.ExpiryDate, request.FollowupDate, request.FollowupText, request.Culture) });
        }

        /// <summary>
        /// Forwards the whole request.QuoteVersion object.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteVersionResponse SaveQuoteVersion(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteVersionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteVersionResponse { Response = agent.SaveQuoteVersion(request.QuoteVersion) });
        }

        /// <summary>
        /// Takes four arguments: QuoteVersionId, ApprovedByText, ApprovedByAssociateId,
        /// ApprovalText. RejectQuoteVersion below mirrors this order with its own Rejected fields.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.ApproveQuoteVersionResponse ApproveQuoteVersion(global::ZenreTix.Services88.Wcf.WcfQuoteService.ApproveQuoteVersionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.ApproveQuoteVersionResponse { Response = agent.ApproveQuoteVersion(request.QuoteVersionId, request.ApprovedByText, request.ApprovedByAssociateId, request.ApprovalText) });
        }

        /// <summary>
        /// Same four-argument order as ApproveQuoteVersion, reading RejectedByText,
        /// RejectedByAssociateId and RejectionText.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.RejectQuoteVersionResponse RejectQuoteVersion(global::ZenreTix.Services88.Wcf.WcfQuoteService.RejectQuoteVersionRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.RejectQuoteVersionResponse { Response = agent.RejectQuoteVersion(request.QuoteVersionId, request.RejectedByText, request.RejectedByAssociateId, request.RejectionText) });
        }

        /// <summary>
        /// Forwards six fields by position: QuoteVersionId, EmailBodyTemplateId,
        /// AttachMainDocument, QuotedProductsTemplateId, IncludeAttachments, RawMailSubject. The
        /// two template ids and the two flags alternate, so changing this order would be easy to
        /// miss where the types match.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GenerateQuoteDocumentsResponse GenerateQuoteDocuments(global::ZenreTix.Services88.Wcf.WcfQuoteService.GenerateQuoteDocumentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GenerateQuoteDocumentsResponse { Response = agent.GenerateQuoteDocuments(request.QuoteVersionId, request.EmailBodyTemplateId, request.AttachMainDocument, request.QuotedProductsTemplateId, request.IncludeAttachments, request.RawMailSubject) });
        }

        /// <summary>
        /// Passes QuoteVersionId and then ConfirmationTemplateId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetOrderConfirmationResponse GetOrderConfirmation(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetOrderConfirmationRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetOrderConfirmationResponse { Response = agent.GetOrderConfirmation(request.QuoteVersionId, request.ConfirmationTemplateId) });
        }

        /// <summary>
        /// Takes QuoteVersionId and QuoteAlternativeId, the same pair
        /// GetQuoteVersionWorkflowButtonStates uses.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateResponse GetQuoteVersionWorkflowState(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStateResponse { Response = agent.GetQuoteVersionWorkflowState(request.QuoteVersionId, request.QuoteAlternativeId) });
        }

        /// <summary>
        /// Takes only request.QuoteVersionId and returns the agent's result.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.UpdateQuoteVersionPricesResponse UpdateQuoteVersionPrices(global::ZenreTix.Services88.Wcf.WcfQuoteService.UpdateQuoteVersionPricesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.UpdateQuoteVersionPricesResponse { Response = agent.UpdateQuoteVersionPrices(request.QuoteVersionId) });
        }

        /// <summary>
        /// Passes QuoteVersionId and request.Number in that order.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteVersionNumberResponse SaveQuoteVersionNumber(global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteVersionNumberRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.SaveQuoteVersionNumberResponse { Response = agent.SaveQuoteVersionNumber(request.QuoteVersionId, request.Number) });
        }

        /// <summary>
        /// Scoped by QuoteVersionId alone, unlike the state and button-state operations, which also
        /// take an alternative id.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateResponse GetQuoteVersionWorkflowImageState(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowImageStateResponse { Response = agent.GetQuoteVersionWorkflowImageState(request.QuoteVersionId) });
        }

        /// <summary>
        /// Same id pair and order as GetQuoteVersionWorkflowState.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesResponse GetQuoteVersionWorkflowButtonStates(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowButtonStatesResponse { Response = agent.GetQuoteVersionWorkflowButtonStates(request.QuoteVersionId, request.QuoteAlternativeId) });
        }

        /// <summary>
        /// Takes only request.QuoteVersionId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoResponse GetQuoteVersionWorkflowStatusInfo(global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.GetQuoteVersionWorkflowStatusInfoResponse { Response = agent.GetQuoteVersionWorkflowStatusInfo(request.QuoteVersionId) });
        }

        /// <summary>
        /// Takes only request.QuoteVersionId; the agent's result comes back in Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsResponse CreateOrUpdateQuoteVersionAttachments(global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.CreateOrUpdateQuoteVersionAttachmentsResponse { Response = agent.CreateOrUpdateQuoteVersionAttachments(request.QuoteVersionId) });
        }

        /// <summary>
        /// Sets inclusion from the explicit request.Include value, with QuoteVersionId and
        /// DocumentId identifying the attachment. ToggleQuoteVersionAttachmentIncluded below
        /// instead takes only a QuoteVersionAttachmentId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentResponse IncludeQuoteVersionAttachment(global::ZenreTix.Services88.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.IncludeQuoteVersionAttachmentResponse { Response = agent.IncludeQuoteVersionAttachment(request.QuoteVersionId, request.DocumentId, request.Include) });
        }

        /// <summary>
        /// Unlike ToggleProductInAssortment, this toggle returns the agent's result in Response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse ToggleSaleTypeQuoteAttachmentDefaultIncluded(global::ZenreTix.Services88.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.ToggleSaleTypeQuoteAttachmentDefaultIncludedResponse { Response = agent.ToggleSaleTypeQuoteAttachmentDefaultIncluded(request.SaleTypeQuoteAttachmentId) });
        }

        /// <summary>
        /// Forwards SaleTypeId and then DocumentId.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentResponse AddSaleTypeQuoteAttachment(global::ZenreTix.Services88.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.AddSaleTypeQuoteAttachmentResponse { Response = agent.AddSaleTypeQuoteAttachment(request.SaleTypeId, request.DocumentId) });
        }

        /// <summary>
        /// Forwards request.SaleTypeQuoteAttachmentId and returns an empty response.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentResponse DeleteSaleTypeQuoteAttachment(global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentRequest request)
        {
            return Execute(request, agent => { agent.DeleteSaleTypeQuoteAttachment(request.SaleTypeQuoteAttachmentId); return new global::ZenreTix.Services88.Wcf.WcfQuoteService.DeleteSaleTypeQuoteAttachmentResponse(); });
        }

        /// <summary>
        /// Addressed by request.QuoteVersionAttachmentId, and returns the agent's result in
        /// Response, as the sale-type toggle above does.
        /// </summary>
        public global::ZenreTix.Services88.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedResponse ToggleQuoteVersionAttachmentIncluded(global::ZenreTix.Services88.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedRequest request)
        {
            return Execute(request, agent => new global::ZenreTix.Services88.Wcf.WcfQuoteService.ToggleQuoteVersionAttachmentIncludedResponse { Response = agent.ToggleQuoteVersionAttachmentIncluded(request.QuoteVersionAttachmentId) });
        }
    }
}
