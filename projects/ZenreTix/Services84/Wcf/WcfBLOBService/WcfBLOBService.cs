/*
 * Defines wrapped WCF message contracts that carry the results of image, thumbnail and
 * application-data operations back to callers. Each class derives from SoWcfResponse and passes an
 * optional time-zone header to its base constructor. The Get variants add one body member named
 * Response, which holds either raw bytes or a string. The Set and Change variants add no body
 * member of their own. WCF writes each reply as an element named by WrapperName in the shared
 * service namespace, with the body members inside it, and uses the parameterless constructors when
 * it rebuilds a reply from an incoming message.
 */
namespace ZenreTix.Services84.Wcf.WcfBLOBService
{
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;

    
    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetProductImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class SetProductImageResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        /// <summary>
        /// WCF needs this parameterless constructor to create the contract when reading a message;
        /// it calls the base parameterless constructor, so no time-zone header is supplied.
        /// </summary>
        public SetProductImageResponse()
        {
        }
        
        /// <summary>
        /// Only forwards timeZone to the SoWcfResponse constructor, because this declaration has no
        /// body member of its own to fill.
        /// </summary>
        public SetProductImageResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProductThumbnailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetProductThumbnailResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Order = 0 makes Response the first element inside the GetProductThumbnailResponse
        /// wrapper, qualified by the same namespace as the wrapper; it is the only body member
        /// declared here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;
        
        /// <summary>
        /// Leaves Response null until WCF fills it from the incoming body or a caller assigns it.
        /// </summary>
        public GetProductThumbnailResponse()
        {
        }
        
        public GetProductThumbnailResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // Stores the caller's array reference without copying it or checking it for null, so
            // later writes to that array show up in this response until it is serialized.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetProductThumbnailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class SetProductThumbnailResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        public SetProductThumbnailResponse()
        {
        }
        
        /// <summary>
        /// Same shape as SetProductImageResponse: the header goes to the base and nothing else is
        /// carried.
        /// </summary>
        public SetProductThumbnailResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ChangeProductImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class ChangeProductImageResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        public ChangeProductImageResponse()
        {
        }
        
        /// <summary>
        /// Carries the same content as SetProductImageResponse; only the wrapper element name
        /// differs.
        /// </summary>
        public ChangeProductImageResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetQuoteLineImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetQuoteLineImageResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Same layout as GetProductThumbnailResponse: a single byte array as the first element of
        /// the wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;
        
        public GetQuoteLineImageResponse()
        {
        }
        
        public GetQuoteLineImageResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // Assigns the reference directly, so an empty array and null are both kept exactly as
            // given.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetAppDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetAppDataResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Unlike the image replies, this body member holds text rather than bytes, so it is
        /// written as a string element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string Response;
        
        public GetAppDataResponse()
        {
        }
        
        public GetAppDataResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            // No trimming or validation happens here; null, empty and whitespace strings are all
            // stored as given.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetAppDataResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class SetAppDataResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        public SetAppDataResponse()
        {
        }
        
        /// <summary>
        /// Passes only the header to the base; this declaration adds nothing to the reply body.
        /// </summary>
        public SetAppDataResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetPersonImageWithSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetPersonImageWithSizeResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Holds the image bytes; the class places no bound on the array length.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;
        
        public GetPersonImageWithSizeResponse()
        {
        }
        
        public GetPersonImageWithSizeResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // Shares the caller's array rather than copying it.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetProjectImageWithSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetProjectImageWithSizeResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Same single byte-array member at Order 0 as the other image replies, under its own
        /// wrapper name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;
        
        public GetProjectImageWithSizeResponse()
        {
        }
        
        public GetProjectImageWithSizeResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // Stores the reference as given, with no check for null.
            this.Response = response;
        }
    }

    /// <summary>
    /// Used to create WCF responses
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetChatImageWithSizeResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public partial class GetChatImageWithSizeResponse : ZenreTix.Services84.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Same single byte-array member at Order 0, under the GetChatImageWithSizeResponse
        /// wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public byte[] Response;
        
        public GetChatImageWithSizeResponse()
        {
        }
        
        public GetChatImageWithSizeResponse(ZenreTix.Services84.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // Keeps the caller's array reference; null and empty arrays pass through unchanged.
            this.Response = response;
        }
    }
}
