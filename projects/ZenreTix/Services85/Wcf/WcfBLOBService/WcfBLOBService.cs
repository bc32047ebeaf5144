/*
 * Defines the reply message contracts for the BLOB service operations, with one class per
 * operation, each deriving from SoWcfResponse. Because IsWrapped is set, WCF writes each reply
 * body as a single element named by WrapperName in the Services85 namespace, and that element
 * holds the Response member when the class declares one. Replies that return data carry either a
 * BlobEntity or a byte array. The delete, set, change and save replies declare no body member, so
 * their wrapper element is empty. Every class pairs a parameterless constructor with one that
 * passes the time zone to the base and, where Response exists, sets it.
 */
namespace ZenreTix.Services85.Wcf.WcfBLOBService
{
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultBlobEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class CreateDefaultBlobEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Order 0 puts Response first inside the wrapper, and its namespace equals the wrapper's,
        /// so a peer must use that same namespace for the element to bind. Unlike the other
        /// BlobEntity replies in this file, IsNullable is set: when the XmlSerializer formats the
        /// body, a null entity is written as an element marked xsi:nil rather than being left out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public BlobEntity Response;
        
        /// <summary>
        /// Leaves Response null and implicitly calls the base's parameterless constructor, so no
        /// time zone is supplied.
        /// </summary>
        public CreateDefaultBlobEntityResponse()
        {
        }
        
        /// <summary>
        /// base(timeZone) runs before this body, so the SoWcfResponse part is set up before
        /// Response is assigned; response may be null, which this class can send as a nil element.
        /// </summary>
        public CreateDefaultBlobEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, BlobEntity response) : 
                base(timeZone)
        {
            // Stores the reference as given; the entity is not copied, so later changes to it
            // before sending appear in the reply.
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveBlobEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveBlobEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Without IsNullable, a null BlobEntity serialized by the XmlSerializer is omitted from
        /// the wrapper instead of sent as nil, which differs from CreateDefaultBlobEntityResponse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public BlobEntity Response;
        
        public SaveBlobEntityResponse()
        {
        }
        
        public SaveBlobEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, BlobEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteBlobEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class DeleteBlobEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// No body member exists, so the two constructors differ only in whether a time zone
        /// reaches the base; the wrapper element goes out empty either way.
        /// </summary>
        public DeleteBlobEntityResponse()
        {
        }
        
        public DeleteBlobEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetBlobEntityResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Same shape as SaveBlobEntityResponse: a lone BlobEntity at order 0 with no nil marker,
        /// so a null entity is simply absent from the body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public BlobEntity Response;
        
        public GetBlobEntityResponse()
        {
        }
        
        public GetBlobEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, BlobEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetBlobStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetBlobStreamResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Like DeleteBlobEntityResponse, this reply carries no data of its own; success is
        /// signalled only by receiving the empty wrapper.
        /// </summary>
        public SetBlobStreamResponse()
        {
        }
        
        public SetBlobStreamResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetBlobStreamResponse : SoWcfResponse
    {
        
        /// <summary>
        /// A byte array is written as base64 text inside its element, so the body grows by about a
        /// third over the raw length: 3,000 bytes become 4,000 characters (3,000 / 3 × 4).
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public byte[] Response;
        
        public GetBlobStreamResponse()
        {
        }
        
        /// <summary>
        /// The caller's array reference is stored directly, so writes to that array before the
        /// reply is serialized change what is sent.
        /// </summary>
        public GetBlobStreamResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetProjectImageResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Image bytes use the same base64 layout and size growth as
        /// GetBlobStreamResponse.Response.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public byte[] Response;
        
        public GetProjectImageResponse()
        {
        }
        
        public GetProjectImageResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPersonImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetPersonImageResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Identical in form to GetProjectImageResponse; only WrapperName distinguishes the two
        /// replies on the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public byte[] Response;
        
        public GetPersonImageResponse()
        {
        }
        
        public GetPersonImageResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetProjectImageResponse : SoWcfResponse
    {
        
        /// <summary>
        /// Setting a project image returns only the empty wrapper plus what the base builds from
        /// the time zone.
        /// </summary>
        public SetProjectImageResponse()
        {
        }
        
        public SetProjectImageResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetPersonImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SetPersonImageResponse : SoWcfResponse
    {
        
        public SetPersonImageResponse()
        {
        }
        
        /// <summary>
        /// Passes the time zone to the base; there is no Response to set.
        /// </summary>
        public SetPersonImageResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ChangeProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class ChangeProjectImageResponse : SoWcfResponse
    {
        
        /// <summary>
        /// ChangeProjectImageResponse has the same empty body as SetProjectImageResponse.
        /// </summary>
        public ChangeProjectImageResponse()
        {
        }
        
        public ChangeProjectImageResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class SaveProjectImageResponse : SoWcfResponse
    {
        
        /// <summary>
        /// The save reply is another empty wrapper, so a client learns nothing from it beyond the
        /// call having completed.
        /// </summary>
        public SaveProjectImageResponse()
        {
        }
        
        public SaveProjectImageResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnProjectResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetBlobEntityOnProjectResponse : SoWcfResponse
    {
        
        /// <summary>
        /// The on-project, on-person, on-country and on-product replies share one layout, a single
        /// BlobEntity at order 0 without IsNullable, so only WrapperName tells them apart.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public BlobEntity Response;
        
        public GetBlobEntityOnProjectResponse()
        {
        }
        
        /// <summary>
        /// As in every two-argument constructor here, the base is initialised first and the entity
        /// reference is then stored uncopied.
        /// </summary>
        public GetBlobEntityOnProjectResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, BlobEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetBlobEntityOnPersonResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public BlobEntity Response;
        
        public GetBlobEntityOnPersonResponse()
        {
        }
        
        /// <summary>
        /// Same pattern as GetBlobEntityOnProjectResponse; a null response results in no Response
        /// element.
        /// </summary>
        public GetBlobEntityOnPersonResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, BlobEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnCountryResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetBlobEntityOnCountryResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public BlobEntity Response;
        
        public GetBlobEntityOnCountryResponse()
        {
        }
        
        /// <summary>
        /// The country variant follows the identical constructor pattern.
        /// </summary>
        public GetBlobEntityOnCountryResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, BlobEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetBlobEntityOnProductResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetBlobEntityOnProductResponse : SoWcfResponse
    {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public BlobEntity Response;
        
        public GetBlobEntityOnProductResponse()
        {
        }
        
        /// <summary>
        /// Last of the lookup replies; timeZone goes to the base before Response is assigned.
        /// </summary>
        public GetBlobEntityOnProductResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, BlobEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
