/*
 * Defines the wrapped WCF response messages for a set of service operations: one class per
 * operation, each deriving from SoWcfResponse. The results they carry are a byte array, a
 * BlobEntity, an int or a string, and some classes carry no result. Each class is a message
 * contract with IsWrapped set, so its body members are serialized inside an element named by
 * WrapperName in the shared namespace. Classes that carry a result expose it as a single public
 * body member, Response, at Order 0; the others serialize as an empty wrapper plus whatever the
 * base class adds. Every class has a parameterless constructor, which leaves Response at its
 * default, and a constructor that hands a SoTimeZoneHeader to the base class.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf;

#pragma warning disable 1591

namespace ZenreTix.Services88.Wcf.WcfBLOBService
{
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetBlobEntityOnProductResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.BlobEntity Response;
        
        /// <summary>
        /// Implicitly runs the base class's parameterless constructor, so no SoTimeZoneHeader is
        /// supplied and Response stays null until it is assigned.
        /// </summary>
        public GetBlobEntityOnProductResponse()
        {
        }
        
        /// <summary>
        /// The timeZone argument reaches the SoWcfResponse constructor before this body runs, so
        /// the base part is set up before Response is assigned.
        /// </summary>
        public GetBlobEntityOnProductResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.BlobEntity response) : 
                base(timeZone)
        {
            // Stores the BlobEntity reference as given, with no null check; passing null produces
            // a message whose Response member is null.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangePersonImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ChangePersonImageResponse : SoWcfResponse
    {
        
        /// <summary>
        /// This message has no body member, so serializing it yields only the empty
        /// ChangePersonImageResponse wrapper element plus what SoWcfResponse adds.
        /// </summary>
        public ChangePersonImageResponse()
        {
        }
        
        /// <summary>
        /// Only the time zone is passed on, because this operation returns no result to carry.
        /// </summary>
        public ChangePersonImageResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveImageStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SaveImageStreamResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int Response;
        
        /// <summary>
        /// Response starts at 0 here, so a message built this way cannot be told apart from one
        /// whose real result is 0.
        /// </summary>
        public SaveImageStreamResponse()
        {
        }
        
        /// <summary>
        /// The int result is copied by value, so unlike the byte[] results elsewhere in this file,
        /// later changes by the caller cannot affect the message.
        /// </summary>
        public SaveImageStreamResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int response) : 
                base(timeZone)
        {
            // For example, a response of 7 makes Response 7, which is then serialized as the only
            // body element inside the SaveImageStreamResponse wrapper.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProductImageResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// Leaves the byte[] Response null, which is how this message represents an unset result.
        /// </summary>
        public GetProductImageResponse()
        {
        }
        
        /// <summary>
        /// Same shape as the other byte[] responses: timeZone goes to the base class and the array
        /// goes into Response.
        /// </summary>
        public GetProductImageResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // The array reference itself is stored, not a copy, so changes the caller makes to the
            // array afterwards show up in the serialized message.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProductImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetProductImageResponse : SoWcfResponse
    {
        
        /// <summary>
        /// With no body member, this type serializes as an empty SetProductImageResponse wrapper;
        /// the WrapperName must match the name the service contract expects.
        /// </summary>
        public SetProductImageResponse()
        {
        }
        
        /// <summary>
        /// Carries only the time zone; the base constructor does all the work.
        /// </summary>
        public SetProductImageResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProductThumbnailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProductThumbnailResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// Response stays null when this constructor is used.
        /// </summary>
        public GetProductThumbnailResponse()
        {
        }
        
        /// <summary>
        /// Built like GetProductImageResponse, but with its own wrapper name,
        /// GetProductThumbnailResponse, so the two messages stay distinct on the wire.
        /// </summary>
        public GetProductThumbnailResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // Stores the caller's array reference unchanged; a null array is kept as null.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProductThumbnailResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetProductThumbnailResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Leaves the message with only the base class state, because there is no Response member.
        /// </summary>
        public SetProductThumbnailResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to SoWcfResponse and adds nothing else.
        /// </summary>
        public SetProductThumbnailResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeProductImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ChangeProductImageResponse : SoWcfResponse
    {
        
        /// <summary>
        /// This message carries no result, only the empty ChangeProductImageResponse wrapper.
        /// </summary>
        public ChangeProductImageResponse()
        {
        }
        
        /// <summary>
        /// The constructor body is empty because the base constructor handles the only argument.
        /// </summary>
        public ChangeProductImageResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetQuoteLineImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetQuoteLineImageResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// Response defaults to null.
        /// </summary>
        public GetQuoteLineImageResponse()
        {
        }
        
        /// <summary>
        /// timeZone goes to the base class first, then the quote-line bytes are kept by reference.
        /// </summary>
        public GetQuoteLineImageResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // No length or null check: an empty array and a null array are stored exactly as
            // given.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetAppDataResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string Response;
        
        /// <summary>
        /// The string Response starts as null, which is distinct from an empty string once
        /// serialized.
        /// </summary>
        public GetAppDataResponse()
        {
        }
        
        /// <summary>
        /// The only response type here with a string body; the value is stored without any checks.
        /// </summary>
        public GetAppDataResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            // Strings are immutable, so storing the reference cannot let the caller change the
            // message afterwards.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetAppDataResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetAppDataResponse : SoWcfResponse
    {
        
        /// <summary>
        /// This message has no body member, so only the SetAppDataResponse wrapper is sent.
        /// </summary>
        public SetAppDataResponse()
        {
        }
        
        /// <summary>
        /// Only the time zone is forwarded.
        /// </summary>
        public SetAppDataResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonImageWithSizeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetPersonImageWithSizeResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// Response remains null until it is set directly or through the other constructor.
        /// </summary>
        public GetPersonImageWithSizeResponse()
        {
        }
        
        /// <summary>
        /// Forwards timeZone, then keeps the image bytes by reference.
        /// </summary>
        public GetPersonImageWithSizeResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // Whatever size of image was produced is stored as given; nothing here checks the
            // length.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectImageWithSizeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetProjectImageWithSizeResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// Starts with a null Response.
        /// </summary>
        public GetProjectImageWithSizeResponse()
        {
        }
        
        /// <summary>
        /// Same pattern as GetPersonImageWithSizeResponse, under its own wrapper name.
        /// </summary>
        public GetProjectImageWithSizeResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // Keeps the array reference, so the same buffer is shared with the caller.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChatImageWithSizeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetChatImageWithSizeResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// Response stays null here.
        /// </summary>
        public GetChatImageWithSizeResponse()
        {
        }
        
        /// <summary>
        /// timeZone is handed to SoWcfResponse before the bytes are stored.
        /// </summary>
        public GetChatImageWithSizeResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // Stores the given array without copying or validating it.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetContactImageResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// Response is null until assigned.
        /// </summary>
        public GetContactImageResponse()
        {
        }
        
        /// <summary>
        /// The array argument becomes the single Order 0 body member.
        /// </summary>
        public GetContactImageResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // A null array passes through unchanged and is serialized as a null Response.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetContactImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class SetContactImageResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Without a body member, only the SetContactImageResponse wrapper is serialized.
        /// </summary>
        public SetContactImageResponse()
        {
        }
        
        /// <summary>
        /// Forwards timeZone and nothing else.
        /// </summary>
        public SetContactImageResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeContactImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class ChangeContactImageResponse : SoWcfResponse
    {
        
        /// <summary>
        /// This is a result-less message whose only state comes from the base class.
        /// </summary>
        public ChangeContactImageResponse()
        {
        }
        
        /// <summary>
        /// The body is empty because the base constructor consumes timeZone.
        /// </summary>
        public ChangeContactImageResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnContactResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetBlobEntityOnContactResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.BlobEntity Response;
        
        /// <summary>
        /// Leaves the BlobEntity Response null.
        /// </summary>
        public GetBlobEntityOnContactResponse()
        {
        }
        
        /// <summary>
        /// Mirrors GetBlobEntityOnProductResponse, differing only in its wrapper name.
        /// </summary>
        public GetBlobEntityOnContactResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.BlobEntity response) : 
                base(timeZone)
        {
            // Stores the BlobEntity reference as given, so the message and the caller share the
            // same object.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactImageWithSizeResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetContactImageWithSizeResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// Response defaults to null.
        /// </summary>
        public GetContactImageWithSizeResponse()
        {
        }
        
        /// <summary>
        /// Same shape as the other image-with-size responses: base time zone plus a byte[] body.
        /// </summary>
        public GetContactImageWithSizeResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // The reference is kept, not copied, so later edits to the buffer by the caller show
            // up in the message.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetOutputFromBatchResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class GetOutputFromBatchResponse : SoWcfResponse
    {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public byte[] Response;
        
        /// <summary>
        /// Response starts as null.
        /// </summary>
        public GetOutputFromBatchResponse()
        {
        }
        
        /// <summary>
        /// timeZone is passed to the base class, and the output bytes are carried as Response.
        /// </summary>
        public GetOutputFromBatchResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // Stores whatever array is supplied, including null or a zero-length array, with no
            // conversion.
            this.Response = response;
        }
    }

    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CleanupBatchTaskResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public partial class CleanupBatchTaskResponse : SoWcfResponse
    {
        
        /// <summary>
        /// This message has no body member, so only the CleanupBatchTaskResponse wrapper is sent.
        /// </summary>
        public CleanupBatchTaskResponse()
        {
        }
        
        /// <summary>
        /// Forwards timeZone to SoWcfResponse; this operation has no result to return.
        /// </summary>
        public CleanupBatchTaskResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}

#pragma warning restore 1591
