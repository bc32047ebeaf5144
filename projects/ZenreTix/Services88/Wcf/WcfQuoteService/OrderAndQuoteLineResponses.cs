/*
 * Defines the WCF reply messages for the order and quote-line operations. Each class is a wrapped
 * message contract that derives from SoWcfResponse. Its constructor hands the time zone header to
 * the base class and, where the operation returns something, stores that result in a single public
 * Response field that WCF writes as the body. Service code builds a reply through the
 * argument-taking constructor, while the empty one keeps every type creatable without arguments
 * for serialization. All wrappers and body members share one XML namespace, so only the wrapper
 * element name tells the replies apart on the wire.
 */
namespace ZenreTix.Services88.Wcf.WcfQuoteService
{
    /// <summary>
    /// IsWrapped=true puts the body members inside one element named by WrapperName in
    /// WrapperNamespace. Clients match on that name and namespace, not on the class name, so
    /// renaming the class leaves the wire format alone, but editing either string breaks existing
    /// callers.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName="PlaceOrderResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class PlaceOrderResponse : SoWcfResponse
    {
        /// <summary>
        /// Order=0 fixes this member's position in the body. Any member added later needs its own
        /// Order value so the element sequence on the wire stays predictable.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public PluginUrlResponse Response;

        /// <summary>
        /// Leaves Response null and passes no time zone header to the base; it keeps the type
        /// constructible without arguments.
        /// </summary>
        public PlaceOrderResponse()
        {
        }

        /// <summary>
        /// Reply path: the header reaches the SoWcfResponse constructor first, then Response is
        /// assigned, so base initialisation cannot overwrite the result.
        /// </summary>
        public PlaceOrderResponse(SoTimeZoneHeader timeZone, PluginUrlResponse response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #region GetOrderState

    /// <summary>
    /// Same shape as PlaceOrderResponse: the order state also travels as a PluginUrlResponse body
    /// member, and only the wrapper element name distinguishes the two replies.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetOrderStateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetOrderStateResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public PluginUrlResponse Response;

        public GetOrderStateResponse()
        {
        }

        public GetOrderStateResponse(SoTimeZoneHeader timeZone, PluginUrlResponse response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region DeleteQuote

    /// <summary>
    /// Has no body member, so the reply carries only what SoWcfResponse contributes; a successful
    /// delete is signalled by the reply itself.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteQuoteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteQuoteResponse : SoWcfResponse
    {
        public DeleteQuoteResponse()
        {
        }
        /// <summary>
        /// Only the time zone header is forwarded, because there is no result field to set.
        /// </summary>
        public DeleteQuoteResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    #endregion
    #region CreateQuoteLine
    /// <summary>
    /// Returns the single QuoteLine the service produced, under the shared namespace.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateQuoteLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateQuoteLineResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteLine Response;

        public CreateQuoteLineResponse()
        {
        }
        public CreateQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region CreateQuoteLineFromProduct
    /// <summary>
    /// Its body is identical to CreateQuoteLineResponse's; the two differ only in wrapper name,
    /// which is how a client tells which operation answered.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "CreateQuoteLineFromProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class CreateQuoteLineFromProductResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteLine Response;

        public CreateQuoteLineFromProductResponse()
        {
        }
        public CreateQuoteLineFromProductResponse(SoTimeZoneHeader timeZone, QuoteLine response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region SaveQuoteLine
    /// <summary>
    /// Carries back one QuoteLine after a save, in whatever state the service returns it.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveQuoteLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteLineResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteLine Response;
        public SaveQuoteLineResponse()
        {

        }
        public SaveQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region SaveQuoteLines
    /// <summary>
    /// Batch form of the save reply: the body holds a QuoteLine array rather than a single line.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveQuoteLinesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteLinesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteLine[] Response;
        public SaveQuoteLinesResponse()
        {

        }
        public SaveQuoteLinesResponse(SoTimeZoneHeader timeZone, QuoteLine[] response)
            : base(timeZone)
        {
            // The array reference is stored as given, not copied, so changes made to its elements
            // before the reply is serialized are sent too.
            this.Response = response;
        }
    }
    #endregion
    #region GetQuoteLine
    /// <summary>
    /// Single-line read reply; a missing line shows up as whatever the service passes in, including
    /// a null Response.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetQuoteLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteLineResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteLine Response;
        public GetQuoteLineResponse()
        {

        }
        public GetQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region GetQuoteLines
    /// <summary>
    /// Multi-line read reply, holding a QuoteLine array in the same body position as the
    /// single-line reply.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetQuoteLinesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteLinesResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteLine[] Response;

        public GetQuoteLinesResponse()
        {
        }
        public GetQuoteLinesResponse(SoTimeZoneHeader timeZone, QuoteLine[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
    #region DeleteQuoteLine
    [System.ServiceModel.MessageContract(WrapperName = "DeleteQuoteLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteQuoteLineResponse : SoWcfResponse
    {
        public DeleteQuoteLineResponse()
        {
        }
        public DeleteQuoteLineResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    #endregion
    #region DeleteQuoteLines
    /// <summary>
    /// Like DeleteQuoteLineResponse, the batch delete reply has no body member, so nothing per line
    /// is reported back.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "DeleteQuoteLinesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class DeleteQuoteLinesResponse : SoWcfResponse
    {
        public DeleteQuoteLinesResponse()
        {
        }
        public DeleteQuoteLinesResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    #endregion
    #region RecalculateQuoteLine
    /// <summary>
    /// Returns the QuoteLine the service passed in after recalculating, carried in the same body
    /// shape as the save and get replies.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "RecalculateQuoteLineResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class RecalculateQuoteLineResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteLine Response;
        public RecalculateQuoteLineResponse()
        {

        }
        public RecalculateQuoteLineResponse(SoTimeZoneHeader timeZone, QuoteLine response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    #endregion
    #region QuoteLineImageManagement
    [System.ServiceModel.MessageContract(WrapperName = "GetQuoteLineImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteLineImageResponse : SoWcfResponse
    {
        /// <summary>
        /// The image travels as raw bytes. In a text XML encoding a byte array is written as
        /// base64, which turns every 3 bytes into 4 characters: a 3000-byte image becomes 4000
        /// characters in the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public byte[] Response;
        public GetQuoteLineImageResponse()
        {

        }
        public GetQuoteLineImageResponse(SoTimeZoneHeader timeZone, byte[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Unlike GetQuoteLineImageResponse above it, the save reply has no body member and only
    /// forwards the time zone header.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "SaveQuoteLineImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class SaveQuoteLineImageResponse : SoWcfResponse
    {
        public SaveQuoteLineImageResponse()
        {

        }
        public SaveQuoteLineImageResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {

        }
    }
    #endregion
    #region Configuration And Extra Info

    [System.ServiceModel.MessageContract(WrapperName = "GetExtraInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetExtraInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// Returns an array of ProductExtraDataField entries as the only body member.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public ProductExtraDataField[] Response;
        public GetExtraInfoResponse()
        {

        }
        public GetExtraInfoResponse(SoTimeZoneHeader timeZone, ProductExtraDataField[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion

    #region Conifgurable Table

    /// <summary>
    /// Returns one QuoteLineConfiguration.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetQuoteLineConfigurationResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteLineConfigurationResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteLineConfiguration Response;
        public GetQuoteLineConfigurationResponse()
        {

        }
        public GetQuoteLineConfigurationResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }


    /// <summary>
    /// Shares its body type with GetQuoteLineConfigurationResponse; the wrapper name is the only
    /// difference on the wire, so the two must not be given the same WrapperName.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetQuoteLineConfigurationFromFieldNameResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetQuoteLineConfigurationFromFieldNameResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteLineConfiguration Response;
        public GetQuoteLineConfigurationFromFieldNameResponse()
        {

        }
        public GetQuoteLineConfigurationFromFieldNameResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }

    /// <summary>
    /// Array reply holding QuoteLineConfiguration entries.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetAllQuoteLineConfigurationsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllQuoteLineConfigurationsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteLineConfiguration[] Response;
        public GetAllQuoteLineConfigurationsResponse()
        {

        }
        public GetAllQuoteLineConfigurationsResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    /// <summary>
    /// Same body type and position as GetAllQuoteLineConfigurationsResponse; which configurations
    /// are included is decided by the service before it calls this constructor.
    /// </summary>
    [System.ServiceModel.MessageContract(WrapperName = "GetInUseQuoteLineConfigurationsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetInUseQuoteLineConfigurationsResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public QuoteLineConfiguration[] Response;
        public GetInUseQuoteLineConfigurationsResponse()
        {

        }
        public GetInUseQuoteLineConfigurationsResponse(SoTimeZoneHeader timeZone, QuoteLineConfiguration[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    #endregion
}
