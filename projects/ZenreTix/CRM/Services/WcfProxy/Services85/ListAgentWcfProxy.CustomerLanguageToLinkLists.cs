#pragma warning disable 1591
#pragma warning disable 1573
namespace ZenreTix.CRM.Services.WcfProxy.Services85 {
    
    
    public partial class ListAgentWcfProxy : ZenreTix.CRM.Services.WcfProxy.Services85.SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>, ZenreTix.CRM.Services.IListAgent {
        
        /// <summary>
        /// Fetches the currency list with no arguments and returns CRM Currency objects. Compare
        /// GetAllCurrencies, which goes through a different operation and converter and yields
        /// CurrencyEntity instead.
        /// </summary>
        public ZenreTix.CRM.Services.Currency[] GetCurrencies() {
            // Both generic arguments of Execute are spelled out, and each lambda is cast to the
            // base class's nested delegate type for that exact request/response pair. The prepare
            // lambda is empty because this operation takes no input, so the request goes out
            // carrying no caller values. If Execute ever returned null, reading Response would
            // throw NullReferenceException before the converter runs.
            return ZenreTix.Services85.Converters.CurrencyConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCurrenciesRequest, ZenreTix.Services85.Wcf.WcfListService.GetCurrenciesResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetCurrenciesRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetCurrenciesRequest request) => {
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetCurrenciesRequest, ZenreTix.Services85.Wcf.WcfListService.GetCurrenciesResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCurrenciesRequest request) => {
                            // The execute delegate gets the service channel as a parameter rather
                            // than from a field, and it returns the operation's response
                            // unchanged. Any wrapping or error handling belongs to Execute, not to
                            // this method.
                            return service.GetCurrencies(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Returns CurrencyEntity records built by CurrencyEntityConverter rather than the Currency
        /// shape from GetCurrencies. Pick the method by the type the caller needs, not by the word
        /// "All" alone.
        /// </summary>
        public ZenreTix.CRM.Services.CurrencyEntity[] GetAllCurrencies(bool includeDeleted) {
            // The converter's input is the Response property of whatever Execute returns for
            // GetAllCurrenciesResponse. Changing either generic argument here requires changing
            // the matching delegate casts below in step.
            return ZenreTix.Services85.Converters.CurrencyEntityConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetAllCurrenciesRequest, ZenreTix.Services85.Wcf.WcfListService.GetAllCurrenciesResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetAllCurrenciesRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetAllCurrenciesRequest request) => {
                            // The flag is forwarded unchanged. This method does no filtering of
                            // deleted rows in either case; false and true both reach the operation
                            // as given.
                            request.IncludeDeleted = includeDeleted;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetAllCurrenciesRequest, ZenreTix.Services85.Wcf.WcfListService.GetAllCurrenciesResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetAllCurrenciesRequest request) => {
                            // The lambda's request parameter is the same object the prepare
                            // delegate filled, as long as Execute hands both delegates one
                            // instance.
                            return service.GetAllCurrencies(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Looks up a single customer language by id and returns one CRM CustomerLanguage rather
        /// than an array.
        /// </summary>
        public ZenreTix.CRM.Services.CustomerLanguage GetCustomerLanguage(int customerLanguageId) {
            // Uses the same CustomerLanguageConverter as the list methods below. C# overload
            // resolution on the type of Response picks the single-object FromServices85 here,
            // because this method returns a single CustomerLanguage.
            return ZenreTix.Services85.Converters.CustomerLanguageConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageRequest, ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageRequest request) => {
                            // No range check happens here, so 0, a negative id or an unknown id is
                            // sent exactly as given. What comes back for such ids depends on the
                            // service and the converter.
                            request.CustomerLanguageId = customerLanguageId;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageRequest, ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageRequest request) => {
                            // Calls the single-item operation; the list variant below uses
                            // GetCustomerLanguageList with an id array instead.
                            return service.GetCustomerLanguage(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Fetches several customer languages in one service call by passing all ids together
        /// instead of calling GetCustomerLanguage once per id.
        /// </summary>
        public ZenreTix.CRM.Services.CustomerLanguage[] GetCustomerLanguageList(int[] customerLanguageIds) {
            // Because this method returns an array, the FromServices85 overload chosen for this
            // Response must produce CustomerLanguage[], unlike the one used in
            // GetCustomerLanguage.
            return ZenreTix.Services85.Converters.CustomerLanguageConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageListRequest, ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageListResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageListRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageListRequest request) => {
                            // The id array is assigned as given. Null, empty or
                            // duplicate-containing arrays are not checked or deduplicated here;
                            // for example, {3, 3, 7} reaches the service with all three entries.
                            request.CustomerLanguageIds = customerLanguageIds;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageListRequest, ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageListResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguageListRequest request) => {
                            // Only the operation name differs from the single-item path; the
                            // prepare/execute/convert structure is identical.
                            return service.GetCustomerLanguageList(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Takes no ids and asks for the full customer language list, converting with the same
        /// converter as the id-based lookups.
        /// </summary>
        public ZenreTix.CRM.Services.CustomerLanguage[] GetCustomerLanguages() {
            // The empty prepare lambda keeps the request at whatever state Execute creates it in,
            // since there is nothing to pass.
            return ZenreTix.Services85.Converters.CustomerLanguageConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguagesRequest, ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguagesResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguagesRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguagesRequest request) => {
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguagesRequest, ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguagesResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetCustomerLanguagesRequest request) => {
                            // Sends the unmodified request to GetCustomerLanguages and returns its
                            // response for Execute to pass back.
                            return service.GetCustomerLanguages(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Returns one CRM DeliveryTerm for the given id through DeliveryTermConverter.
        /// </summary>
        public ZenreTix.CRM.Services.DeliveryTerm GetDeliveryTerm(int deliveryTermId) {
            // Response type and converter must agree: GetDeliveryTermResponse feeds the
            // single-item overload, while GetDeliveryTermsResponse in the next method feeds the
            // array overload.
            return ZenreTix.Services85.Converters.DeliveryTermConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermRequest, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermRequest request) => {
                            // The id is set on the request inside the prepare callback rather than
                            // before the call, so the value reaches the request only when Execute
                            // invokes this delegate.
                            request.DeliveryTermId = deliveryTermId;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermRequest, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermRequest request) => {
                            // Forwards to the single delivery term operation with the prepared
                            // request.
                            return service.GetDeliveryTerm(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Lists every delivery term the service returns, with no filter argument, as a
        /// DeliveryTerm array.
        /// </summary>
        public ZenreTix.CRM.Services.DeliveryTerm[] GetDeliveryTerms() {
            // Same converter class as GetDeliveryTerm; only the Response type and the array result
            // differ.
            return ZenreTix.Services85.Converters.DeliveryTermConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermsRequest, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermsResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermsRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermsRequest request) => {
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermsRequest, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermsResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTermsRequest request) => {
                            // Sends the argument-free request to GetDeliveryTerms.
                            return service.GetDeliveryTerms(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Returns a single CRM DeliveryType for the id, converted by DeliveryTypeConverter.
        /// </summary>
        public ZenreTix.CRM.Services.DeliveryType GetDeliveryType(int deliveryTypeId) {
            // A null Execute result would fault at the Response access, so the converter never
            // sees a null response object from this line.
            return ZenreTix.Services85.Converters.DeliveryTypeConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypeRequest, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypeResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypeRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypeRequest request) => {
                            // The id is passed through without validation; a zero id is sent as
                            // zero.
                            request.DeliveryTypeId = deliveryTypeId;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypeRequest, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypeResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypeRequest request) => {
                            // Forwards to the single delivery type operation.
                            return service.GetDeliveryType(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Fetches all delivery types with no arguments and returns them as a DeliveryType array.
        /// </summary>
        public ZenreTix.CRM.Services.DeliveryType[] GetDeliveryTypes() {
            // Uses the array-producing FromServices85 of DeliveryTypeConverter, chosen by the type
            // of GetDeliveryTypesResponse.Response.
            return ZenreTix.Services85.Converters.DeliveryTypeConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypesRequest, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypesResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypesRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypesRequest request) => {
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypesRequest, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypesResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetDeliveryTypesRequest request) => {
                            // Passes the request, untouched by the empty prepare step, to
                            // GetDeliveryTypes.
                            return service.GetDeliveryTypes(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Returns one CRM PaymentTerm for the id through PaymentTermConverter.
        /// </summary>
        public ZenreTix.CRM.Services.PaymentTerm GetPaymentTerm(int paymentTermId) {
            // Follows the same request, execute and convert sequence as the other single-item
            // lookups. Only the request type, the operation and the converter change.
            return ZenreTix.Services85.Converters.PaymentTermConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermRequest, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermRequest request) => {
                            // Copies the caller's id onto the request with no range check.
                            request.PaymentTermId = paymentTermId;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermRequest, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermRequest request) => {
                            // Calls the single payment term operation with the prepared request.
                            return service.GetPaymentTerm(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Lists all payment terms with no filtering parameter and returns them as a PaymentTerm
        /// array.
        /// </summary>
        public ZenreTix.CRM.Services.PaymentTerm[] GetPaymentTerms() {
            // Array result comes from the same PaymentTermConverter used for the single lookup.
            return ZenreTix.Services85.Converters.PaymentTermConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermsRequest, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermsResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermsRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermsRequest request) => {
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermsRequest, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermsResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTermsRequest request) => {
                            // Sends the argument-free request to GetPaymentTerms.
                            return service.GetPaymentTerms(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Returns one CRM PaymentType for the id through PaymentTypeConverter.
        /// </summary>
        public ZenreTix.CRM.Services.PaymentType GetPaymentType(int paymentTypeId) {
            // The explicit delegate casts pin each lambda to the signature Execute expects for
            // this request/response pair, so a mismatched lambda fails to build rather than at run
            // time.
            return ZenreTix.Services85.Converters.PaymentTypeConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypeRequest, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypeResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypeRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypeRequest request) => {
                            // The id goes through unchanged; negative values are not rejected
                            // here.
                            request.PaymentTypeId = paymentTypeId;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypeRequest, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypeResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypeRequest request) => {
                            // Forwards to the single payment type operation.
                            return service.GetPaymentType(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Fetches every payment type and returns them as a PaymentType array.
        /// </summary>
        public ZenreTix.CRM.Services.PaymentType[] GetPaymentTypes() {
            // PaymentTypeConverter's array overload handles this Response, mirroring the
            // single-item call above.
            return ZenreTix.Services85.Converters.PaymentTypeConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypesRequest, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypesResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypesRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypesRequest request) => {
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypesRequest, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypesResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetPaymentTypesRequest request) => {
                            // Sends the unmodified request to GetPaymentTypes.
                            return service.GetPaymentTypes(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Returns a single CRM Department for the id through DepartmentConverter.
        /// </summary>
        public ZenreTix.CRM.Services.Department GetDepartment(int departmentId) {
            // Uses the same converter class as GetDepartmentList and GetDepartments; overload
            // choice follows the Response type.
            return ZenreTix.Services85.Converters.DepartmentConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetDepartmentRequest, ZenreTix.Services85.Wcf.WcfListService.GetDepartmentResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetDepartmentRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetDepartmentRequest request) => {
                            // The department id is passed without checks; an unknown id is not
                            // detected in this method.
                            request.DepartmentId = departmentId;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetDepartmentRequest, ZenreTix.Services85.Wcf.WcfListService.GetDepartmentResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetDepartmentRequest request) => {
                            // Calls the single department operation with the prepared request.
                            return service.GetDepartment(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Fetches several departments in one service round trip by sending all ids in one request.
        /// </summary>
        public ZenreTix.CRM.Services.Department[] GetDepartmentList(int[] departmentIds) {
            // The array-returning FromServices85 overload is selected here, because this method's
            // return type is Department[].
            return ZenreTix.Services85.Converters.DepartmentConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetDepartmentListRequest, ZenreTix.Services85.Wcf.WcfListService.GetDepartmentListResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetDepartmentListRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetDepartmentListRequest request) => {
                            // The array is not checked for null, emptiness or duplicates before it
                            // is set, so {2, 2} is sent with both entries.
                            request.DepartmentIds = departmentIds;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetDepartmentListRequest, ZenreTix.Services85.Wcf.WcfListService.GetDepartmentListResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetDepartmentListRequest request) => {
                            // Forwards the id list to GetDepartmentList.
                            return service.GetDepartmentList(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Lists all departments with no arguments, without going through the id-based list call.
        /// </summary>
        public ZenreTix.CRM.Services.Department[] GetDepartments() {
            // The empty prepare lambda means the request carries no filter from this method.
            return ZenreTix.Services85.Converters.DepartmentConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetDepartmentsRequest, ZenreTix.Services85.Wcf.WcfListService.GetDepartmentsResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetDepartmentsRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetDepartmentsRequest request) => {
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetDepartmentsRequest, ZenreTix.Services85.Wcf.WcfListService.GetDepartmentsResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetDepartmentsRequest request) => {
                            // Sends the request to GetDepartments and returns its response to
                            // Execute.
                            return service.GetDepartments(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Returns one CRM DocumentTemplate for the id through DocumentTemplateConverter.
        /// </summary>
        public ZenreTix.CRM.Services.DocumentTemplate GetDocumentTemplate(int documentTemplateId) {
            // The same converter backs the single, id-list and full-list template methods, but not
            // GetAllDocumentTemplates, which uses DocumentTemplateEntityConverter.
            return ZenreTix.Services85.Converters.DocumentTemplateConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateRequest, ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateRequest request) => {
                            // The template id is forwarded without validation.
                            request.DocumentTemplateId = documentTemplateId;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateRequest, ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateRequest request) => {
                            // Calls the single document template operation.
                            return service.GetDocumentTemplate(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Fetches several document templates in one call from an array of ids.
        /// </summary>
        public ZenreTix.CRM.Services.DocumentTemplate[] GetDocumentTemplateList(int[] documentTemplateIds) {
            // The array overload of DocumentTemplateConverter is picked by the Response type of
            // GetDocumentTemplateListResponse.
            return ZenreTix.Services85.Converters.DocumentTemplateConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateListRequest, ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateListResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateListRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateListRequest request) => {
                            // The id array goes onto the request as given; this method neither
                            // copies, sorts nor deduplicates it.
                            request.DocumentTemplateIds = documentTemplateIds;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateListRequest, ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateListResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplateListRequest request) => {
                            // Forwards the id list to GetDocumentTemplateList.
                            return service.GetDocumentTemplateList(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Lists document templates with no arguments, returned as DocumentTemplate rather than the
        /// entity type.
        /// </summary>
        public ZenreTix.CRM.Services.DocumentTemplate[] GetDocumentTemplates() {
            // Unlike GetAllDocumentTemplates, this call has no includeDeleted flag to set, so the
            // prepare step is empty.
            return ZenreTix.Services85.Converters.DocumentTemplateConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatesRequest, ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatesResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatesRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatesRequest request) => {
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatesRequest, ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatesResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetDocumentTemplatesRequest request) => {
                            // Sends the argument-free request to GetDocumentTemplates.
                            return service.GetDocumentTemplates(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Returns DocumentTemplateEntity records through DocumentTemplateEntityConverter, the
        /// entity-shaped counterpart of GetDocumentTemplates.
        /// </summary>
        public ZenreTix.CRM.Services.DocumentTemplateEntity[] GetAllDocumentTemplates(bool includeDeleted) {
            // The converter must accept GetAllDocumentTemplatesResponse.Response and produce
            // DocumentTemplateEntity[]; swapping in DocumentTemplateConverter would not match the
            // return type.
            return ZenreTix.Services85.Converters.DocumentTemplateEntityConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetAllDocumentTemplatesRequest, ZenreTix.Services85.Wcf.WcfListService.GetAllDocumentTemplatesResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetAllDocumentTemplatesRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetAllDocumentTemplatesRequest request) => {
                            // Forwards the flag as given, whether true or false; no filtering of
                            // deleted templates happens in this method.
                            request.IncludeDeleted = includeDeleted;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetAllDocumentTemplatesRequest, ZenreTix.Services85.Wcf.WcfListService.GetAllDocumentTemplatesResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetAllDocumentTemplatesRequest request) => {
                            // Calls GetAllDocumentTemplates with the request that now holds the
                            // flag.
                            return service.GetAllDocumentTemplates(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Returns one CRM HeadingEntity for the id through HeadingEntityConverter.
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity GetHeadingEntity(int headingEntityId) {
            // Shares HeadingEntityConverter with CreateDefaultHeadingFromListDefinition, so both
            // methods return the same CRM type.
            return ZenreTix.Services85.Converters.HeadingEntityConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetHeadingEntityRequest, ZenreTix.Services85.Wcf.WcfListService.GetHeadingEntityResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetHeadingEntityRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetHeadingEntityRequest request) => {
                            // The heading id is passed through without range checks.
                            request.HeadingEntityId = headingEntityId;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetHeadingEntityRequest, ZenreTix.Services85.Wcf.WcfListService.GetHeadingEntityResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetHeadingEntityRequest request) => {
                            // Forwards to the GetHeadingEntity operation.
                            return service.GetHeadingEntity(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Sends a list definition id and returns the HeadingEntity the service produces for it.
        /// Locally this is the same read-and-convert pattern as the lookups; the method performs no
        /// other work here.
        /// </summary>
        public ZenreTix.CRM.Services.HeadingEntity CreateDefaultHeadingFromListDefinition(int udListDefinitionId) {
            // The response is converted with the single-item HeadingEntityConverter overload, the
            // same one GetHeadingEntity uses.
            return ZenreTix.Services85.Converters.HeadingEntityConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionRequest, ZenreTix.Services85.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionRequest request) => {
                            // The parameter is copied to UdListDefinitionId unchanged, with no
                            // check that the definition exists.
                            request.UdListDefinitionId = udListDefinitionId;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionRequest, ZenreTix.Services85.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.CreateDefaultHeadingFromListDefinitionRequest request) => {
                            // Calls CreateDefaultHeadingFromListDefinition on the service channel
                            // with the prepared request.
                            return service.CreateDefaultHeadingFromListDefinition(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Returns one CRM LanguageInfo for the id through LanguageInfoConverter.
        /// </summary>
        public ZenreTix.CRM.Services.LanguageInfo GetLanguageInfo(int languageInfoId) {
            // Uses the same converter as GetLanguageInfoList and GetInstalledLanguages; overload
            // choice follows the Response type.
            return ZenreTix.Services85.Converters.LanguageInfoConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoRequest, ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoRequest request) => {
                            // The language info id is forwarded without validation.
                            request.LanguageInfoId = languageInfoId;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoRequest, ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoRequest request) => {
                            // Calls the single GetLanguageInfo operation.
                            return service.GetLanguageInfo(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Fetches several LanguageInfo records in one call by their ids.
        /// </summary>
        public ZenreTix.CRM.Services.LanguageInfo[] GetLanguageInfoList(int[] languageInfoIds) {
            // The array-returning overload of LanguageInfoConverter is used here, because the
            // method returns LanguageInfo[].
            return ZenreTix.Services85.Converters.LanguageInfoConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoListRequest, ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoListResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoListRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoListRequest request) => {
                            // Null, empty or repeated ids are passed on as they are; {1, 1} sends
                            // both entries.
                            request.LanguageInfoIds = languageInfoIds;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoListRequest, ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoListResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetLanguageInfoListRequest request) => {
                            // Forwards the id list to GetLanguageInfoList.
                            return service.GetLanguageInfoList(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Asks for installed languages with no arguments, returning LanguageInfo objects like the
        /// id-based lookups.
        /// </summary>
        public ZenreTix.CRM.Services.LanguageInfo[] GetInstalledLanguages() {
            // Shares LanguageInfoConverter with the lookups above, so the result shape matches
            // GetLanguageInfoList.
            return ZenreTix.Services85.Converters.LanguageInfoConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetInstalledLanguagesRequest, ZenreTix.Services85.Wcf.WcfListService.GetInstalledLanguagesResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetInstalledLanguagesRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetInstalledLanguagesRequest request) => {
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetInstalledLanguagesRequest, ZenreTix.Services85.Wcf.WcfListService.GetInstalledLanguagesResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetInstalledLanguagesRequest request) => {
                            // Sends the empty request to GetInstalledLanguages.
                            return service.GetInstalledLanguages(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Returns one CRM Link for the id through LinkConverter.
        /// </summary>
        public ZenreTix.CRM.Services.Link GetLink(int linkId) {
            // Follows the shared prepare, execute and convert sequence; a null Execute result
            // would throw at the Response access.
            return ZenreTix.Services85.Converters.LinkConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetLinkRequest, ZenreTix.Services85.Wcf.WcfListService.GetLinkResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetLinkRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetLinkRequest request) => {
                            // The link id is set without checks on its value.
                            request.LinkId = linkId;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetLinkRequest, ZenreTix.Services85.Wcf.WcfListService.GetLinkResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetLinkRequest request) => {
                            // Calls the single GetLink operation with the prepared request.
                            return service.GetLink(request);
                        }
                    ))).Response);
        }
        
        /// <summary>
        /// Fetches several links in one call from an id array. No argument-free link list method
        /// appears alongside it.
        /// </summary>
        public ZenreTix.CRM.Services.Link[] GetLinkList(int[] linkIds) {
            // The array-returning overload of LinkConverter is selected, because this method
            // returns Link[].
            return ZenreTix.Services85.Converters.LinkConverter.FromServices85(this.Execute<ZenreTix.Services85.Wcf.WcfListService.GetLinkListRequest, ZenreTix.Services85.Wcf.WcfListService.GetLinkListResponse>(
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnPrepareRequest<ZenreTix.Services85.Wcf.WcfListService.GetLinkListRequest>)(
                        (ZenreTix.Services85.Wcf.WcfListService.GetLinkListRequest request) => {
                            // The array is assigned as given, with no null, empty or duplicate
                            // handling here.
                            request.LinkIds = linkIds;
                        }
                    )), 
                    ((SoWcfClient<ZenreTix.Services85.Wcf.IWcfListService>.OnExecute<ZenreTix.Services85.Wcf.WcfListService.GetLinkListRequest, ZenreTix.Services85.Wcf.WcfListService.GetLinkListResponse>)(
                        (ZenreTix.Services85.Wcf.IWcfListService service, ZenreTix.Services85.Wcf.WcfListService.GetLinkListRequest request) => {
                            // Forwards the id list to GetLinkList and returns the response for
                            // Execute to pass back.
                            return service.GetLinkList(request);
                        }
                    ))).Response);
        }
    }
}
#pragma warning restore 1591
#pragma warning restore 1573
