#pragma warning disable 1591

using System.ServiceModel;
using System.Security.Permissions;

namespace ZenreTix.Services87.Wcf.WcfBLOBService
{
	/// <summary>
	/// Declares no body member, so beyond anything SoWcfResponse adds, the wrapper element carries
	/// no result and only tells the caller that the delete call returned. Changing WrapperName or
	/// WrapperNamespace changes the XML element that existing clients expect.
	/// </summary>
	[MessageContract(WrapperName = "DeleteBlobEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteBlobEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Builds the message with nothing set here, so any time zone is left to whatever the base
        /// class does without arguments.
        /// </summary>
        public DeleteBlobEntityResponse()
        {
        }
        
        /// <summary>
        /// Only forwards the time zone header to SoWcfResponse, because this message has no payload
        /// of its own to store.
        /// </summary>
        public DeleteBlobEntityResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
	/// <summary>
	/// Returns one BlobEntity as the single body member inside the GetBlobEntityResponse wrapper.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBlobEntityResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Order=0 places this first in the wrapper body. As the only body member, a change to its
        /// name or namespace changes the element clients read.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.BlobEntity Response;

        public GetBlobEntityResponse()
        {
        }
        
        /// <summary>
        /// The base constructor runs first with the time zone header, then the entity is assigned.
        /// A null entity is stored as given, because nothing here checks it.
        /// </summary>
        public GetBlobEntityResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.BlobEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

	[MessageContract(WrapperName = "SetBlobStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetBlobStreamResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        public SetBlobStreamResponse()
        {
        }
        
        public SetBlobStreamResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
	/// <summary>
	/// Carries the BLOB contents as a raw byte array rather than as a BlobEntity, so the caller
	/// gets the data without the entity's other fields.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBlobStreamResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used. Only the constructor below
        /// assigns it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        public GetBlobStreamResponse()
        {
        }
        
        /// <summary>
        /// Stores the array reference itself, without copying it, so later writes to the caller's
        /// array before serialization show up in the message.
        /// </summary>
        public GetBlobStreamResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
	/// <summary>
	/// Same shape as GetBlobStreamResponse: one byte array body member at Order 0, under its own
	/// wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProjectImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        public GetProjectImageResponse()
        {
        }
        
        public GetProjectImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
	/// <summary>
	/// Mirrors GetProjectImageResponse with a different wrapper name, so the two operations can be
	/// told apart on the wire even though their bodies match.
	/// </summary>
	[MessageContract(WrapperName = "GetPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetPersonImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        public GetPersonImageResponse()
        {
        }
        
        public GetPersonImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
	/// <summary>
	/// A set operation that returns no payload. The wrapper element alone marks completion,
	/// together with whatever SoWcfResponse contributes.
	/// </summary>
	[MessageContract(WrapperName = "SetProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetProjectImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        public SetProjectImageResponse()
        {
        }
        
        public SetProjectImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

    /// <summary>
    /// Same empty shape as SetProjectImageResponse. Only the wrapper name differs.
    /// </summary>
    [MessageContract(WrapperName = "SetPersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetPersonImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        public SetPersonImageResponse()
        {
        }
        
        public SetPersonImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Empty response. The caller learns nothing back but that the change call returned.
    /// </summary>
    [MessageContract(WrapperName = "ChangeProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangeProjectImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        public ChangeProjectImageResponse()
        {
        }
        
        public ChangeProjectImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
	/// <summary>
	/// Empty response like the other set and change messages. Adding a body member later would
	/// change the wire format that clients parse.
	/// </summary>
	[MessageContract(WrapperName = "SaveProjectImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveProjectImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        public SaveProjectImageResponse()
        {
        }
        
        public SaveProjectImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

	/// <summary>
	/// Returns a BlobEntity in the same shape as GetBlobEntityResponse. Only the wrapper name
	/// distinguishes it, so both need to be kept in step if BlobEntity changes.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityOnProjectResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBlobEntityOnProjectResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.BlobEntity Response;

        public GetBlobEntityOnProjectResponse()
        {
        }
        
        public GetBlobEntityOnProjectResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.BlobEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
	/// <summary>
	/// Same structure as GetBlobEntityOnProjectResponse, with its own wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityOnPersonResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBlobEntityOnPersonResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.BlobEntity Response;

        public GetBlobEntityOnPersonResponse()
        {
        }
        
        public GetBlobEntityOnPersonResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.BlobEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

	/// <summary>
	/// Same single BlobEntity body as the other GetBlobEntityOn responses.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityOnCountryResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBlobEntityOnCountryResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.BlobEntity Response;

        public GetBlobEntityOnCountryResponse()
        {
        }
        
        public GetBlobEntityOnCountryResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.BlobEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

	/// <summary>
	/// Fourth copy of the BlobEntity-returning shape. Any change to the namespace string has to be
	/// made in every attribute of this file to keep the messages consistent.
	/// </summary>
	[MessageContract(WrapperName = "GetBlobEntityOnProductResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetBlobEntityOnProductResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.BlobEntity Response;

        public GetBlobEntityOnProductResponse()
        {
        }
        
        public GetBlobEntityOnProductResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.BlobEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }

    [MessageContract(WrapperName = "ChangePersonImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangePersonImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        public ChangePersonImageResponse()
        {
        }
        
        public ChangePersonImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
	/// <summary>
	/// The only response here whose payload is an int rather than a BLOB or an entity.
	/// </summary>
	[MessageContract(WrapperName = "SaveImageStreamResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveImageStreamResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Being a value type, this reads 0 when the parameterless constructor is used, so an unset
        /// result cannot be told apart from an explicit 0 in the message.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public int Response;
        
        public SaveImageStreamResponse()
        {
        }
        
        /// <summary>
        /// The int is copied by value into Response after the base constructor receives the time
        /// zone header.
        /// </summary>
        public SaveImageStreamResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, int response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
	/// <summary>
	/// Returns the product image as a byte array, with the same shape as the project and person
	/// image responses.
	/// </summary>
	[MessageContract(WrapperName = "GetProductImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProductImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        public GetProductImageResponse()
        {
        }
        
        public GetProductImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
	/// <summary>
	/// Empty response for setting a product image. No body member of its own.
	/// </summary>
	[MessageContract(WrapperName = "SetProductImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetProductImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        public SetProductImageResponse()
        {
        }
        
        public SetProductImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }

	/// <summary>
	/// Returns thumbnail bytes in a separate message from GetProductImageResponse, so a client can
	/// ask for either one through its own operation.
	/// </summary>
	[MessageContract(WrapperName = "GetProductThumbnailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetProductThumbnailResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public byte[] Response;
        
        public GetProductThumbnailResponse()
        {
        }
        
        /// <summary>
        /// Assigns the array reference as given, null included. The base constructor has already
        /// handled the time zone header.
        /// </summary>
        public GetProductThumbnailResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
	/// <summary>
	/// Empty response for setting a thumbnail. It has the same structure as SetProductImageResponse
	/// and a different wrapper name.
	/// </summary>
	[MessageContract(WrapperName = "SetProductThumbnailResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SetProductThumbnailResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        public SetProductThumbnailResponse()
        {
        }
        
        public SetProductThumbnailResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Empty response for the product image change call, matching the project and person change
    /// responses in shape.
    /// </summary>
    [MessageContract(WrapperName = "ChangeProductImageResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class ChangeProductImageResponse : ZenreTix.Services87.Wcf.SoWcfResponse
    {
        public ChangeProductImageResponse()
        {
        }
        
        public ChangeProductImageResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
