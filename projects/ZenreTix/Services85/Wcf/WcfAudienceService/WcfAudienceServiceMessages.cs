/*
 * Defines the WCF message contracts that return the results of audience layout, config parameter
 * and default project image operations. Each class is a wrapped message: its body member, if it
 * has one, is serialized inside an element named by WrapperName, which always matches the class
 * name, in the one shared service namespace. Every class derives from SoWcfResponse and has two
 * constructors. The parameterless one lets the serialization stack build an empty instance, and
 * the other hands a SoTimeZoneHeader to the base constructor and stores the result. The classes
 * carry no logic and share no state, so each can be changed without touching the others.
 */
namespace ZenreTix.Services85.Wcf.WcfAudienceService
{
    /// <summary>
    /// Fetch a new AudienceLayoutEntity with default values.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultAudienceLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class CreateDefaultAudienceLayoutEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// When the XmlSerializer formats this message, IsNullable=true writes a null Response as
        /// an element marked xsi:nil instead of leaving it out. No other response class in this
        /// file carries this attribute, so their null fields follow the serializer's default
        /// handling.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceLayoutEntity Response;
        
        /// <summary>
        /// Leaves Response null. An instance made this way gets its field filled from the message
        /// body afterwards, so keep this constructor public and free of required arguments.
        /// </summary>
        public CreateDefaultAudienceLayoutEntityResponse()
        {
        }
        
        /// <summary>
        /// The base constructor receives timeZone and runs before Response is assigned. Neither
        /// argument is checked for null here, so a null entity or header passes straight through.
        /// </summary>
        public CreateDefaultAudienceLayoutEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceLayoutEntity response) : 
                base(timeZone)
        {
            // Stores the reference as given. The entity is not copied, so changes the caller makes
            // to it before the message is written show up in the response.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Create a new AudienceLayoutEntity or update an existing.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveAudienceLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveAudienceLayoutEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Order=0 places this member first in the wrapper element. A member added later with a
        /// higher Order would be written after it, which keeps the existing element position
        /// unchanged for clients.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceLayoutEntity Response;
        
        public SaveAudienceLayoutEntityResponse()
        {
        }
        
        /// <summary>
        /// Same shape as the create-default response. Only the wrapper element name tells the two
        /// apart on the wire, so a client cannot rely on the body type to know which operation
        /// answered.
        /// </summary>
        public SaveAudienceLayoutEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceLayoutEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Delete a AudienceLayoutEntity by primary key.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteAudienceLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteAudienceLayoutEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Declares no body member, so the wrapped body is an empty
        /// DeleteAudienceLayoutEntityResponse element, plus any members declared on SoWcfResponse.
        /// The caller receives no entity or key back.
        /// </summary>
        public DeleteAudienceLayoutEntityResponse()
        {
        }
        
        /// <summary>
        /// Passes only the time zone on, because there is no result field to fill.
        /// </summary>
        public DeleteAudienceLayoutEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Create a new AudienceConfigParameter or update an existing.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveConfigParameterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SaveConfigParameterResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The whole AudienceConfigParameter object is returned, not just its value. Callers that
        /// need only the value still have to read it off this object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceConfigParameter Response;
        
        public SaveConfigParameterResponse()
        {
        }
        
        /// <summary>
        /// Stores the parameter reference as given, without copying it or checking it for null.
        /// </summary>
        public SaveConfigParameterResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceConfigParameter response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch the value from an AudienceConfigParameter by layout name and key.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigParameterValueResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConfigParameterValueResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A bare string rather than the parameter object. The constructor stores it unchanged, so
        /// null and empty are neither told apart nor replaced with a default here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Response;
        
        public GetConfigParameterValueResponse()
        {
        }
        
        public GetConfigParameterValueResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            // The value is kept exactly as passed, with no trimming or type conversion, so any
            // parsing is left to the caller.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch an AudienceConfigParameter by primary key.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigParameterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConfigParameterResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Shares its field type with SaveConfigParameterResponse, so client code can handle both
        /// bodies alike. The wrapper element names still differ.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceConfigParameter Response;
        
        public GetConfigParameterResponse()
        {
        }
        
        public GetConfigParameterResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceConfigParameter response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Delete an AudienceConfigParameter by primary key.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteConfigParameterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class DeleteConfigParameterResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Declares no body member, like the other delete response. A successful reply carries only
        /// the empty wrapper element and the base class members.
        /// </summary>
        public DeleteConfigParameterResponse()
        {
        }
        
        public DeleteConfigParameterResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    
    /// <summary>
    /// Fetch an AudienceConfigParameter by key using the logged in users associate as key.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyConfigParameterResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetMyConfigParameterResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Carries the full parameter object, while GetMyConfigParameterValueResponse below carries
        /// only a string. Pick whichever one matches the field a client reads.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceConfigParameter Response;
        
        public GetMyConfigParameterResponse()
        {
        }
        
        public GetMyConfigParameterResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceConfigParameter response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch a value from an AudienceConfigParameter by the key of the logged in user.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyConfigParameterValueResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetMyConfigParameterValueResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A string body like GetConfigParameterValueResponse. A null value is stored as null, not
        /// turned into an empty string.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Response;
        
        public GetMyConfigParameterValueResponse()
        {
        }
        
        public GetMyConfigParameterValueResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch someone elses value from an AudienceConfigParameter.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigParameterValueOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConfigParameterValueOnPersonResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A string body. This class holds only the value and nothing about whose value it is, so a
        /// client that needs the owner must track it from its own request.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Response;
        
        public GetConfigParameterValueOnPersonResponse()
        {
        }
        
        public GetConfigParameterValueOnPersonResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, string response) : 
                base(timeZone)
        {
            // Assigned unchanged. Null stays null, because there is no fallback value.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch someone elses AudienceConfigParameter by primary key.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigParameterOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConfigParameterOnPersonResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Holds the full parameter object, so a client gets the same fields here as from the other
        /// single-parameter responses.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceConfigParameter Response;
        
        public GetConfigParameterOnPersonResponse()
        {
        }
        
        public GetConfigParameterOnPersonResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceConfigParameter response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch a list of AudienceConfigParameters by layout name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigParametersByLayoutNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConfigParametersByLayoutNameResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// An array of any length. Zero-length and null arrays are both stored as given, and
        /// nothing here turns one into the other, so clients should be ready for either.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceConfigParameter[] Response;
        
        public GetConfigParametersByLayoutNameResponse()
        {
        }
        
        public GetConfigParametersByLayoutNameResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceConfigParameter[] response) : 
                base(timeZone)
        {
            // Stores the array reference, not a copy. Replacing or changing elements in the
            // caller's array before the message is written alters what is sent.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch a list of AudienceConfigParameters for the currently logged in user.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyConfigParametersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetMyConfigParametersResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same element type and array handling as the by-layout-name list. Only the wrapper
        /// element name separates the two messages.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceConfigParameter[] Response;
        
        public GetMyConfigParametersResponse()
        {
        }
        
        public GetMyConfigParametersResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceConfigParameter[] response) : 
                base(timeZone)
        {
            // The array is kept by reference, and its element order is the order the caller
            // supplied. This class does no sorting or filtering.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch a list of AudienceConfigParameters for someone else.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigParametersOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetConfigParametersOnPersonResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// A third list response with the same AudienceConfigParameter[] body. Client code that
        /// reads one of these list bodies can read all three.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceConfigParameter[] Response;
        
        public GetConfigParametersOnPersonResponse()
        {
        }
        
        public GetConfigParametersOnPersonResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceConfigParameter[] response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch an AudienceLayoutEntity by primary key.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAudienceLayoutEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAudienceLayoutEntityResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// This class and the three layout responses after it share the AudienceLayoutEntity body
        /// with the create and save responses. Their wire form differs only in the wrapper element
        /// name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceLayoutEntity Response;
        
        public GetAudienceLayoutEntityResponse()
        {
        }
        
        public GetAudienceLayoutEntityResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceLayoutEntity response) : 
                base(timeZone)
        {
            // Stored without a null check, so a lookup that finds nothing can be returned with a
            // null Response.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch an AudienceLayoutEntity by name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAudienceLayoutByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAudienceLayoutByNameResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same body type as the fetch by primary key. How the entity was found leaves no mark in
        /// the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceLayoutEntity Response;
        
        public GetAudienceLayoutByNameResponse()
        {
        }
        
        public GetAudienceLayoutByNameResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceLayoutEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch an AudienceLayoutEntity by the logged in person.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyAudienceLayoutResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetMyAudienceLayoutResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// The entity is returned as is. Nothing in this message records which user it was resolved
        /// for.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceLayoutEntity Response;
        
        public GetMyAudienceLayoutResponse()
        {
        }
        
        public GetMyAudienceLayoutResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceLayoutEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch someone elses AudienceLayoutEntity.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAudienceLayoutOnPersonResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetAudienceLayoutOnPersonResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Same body as GetMyAudienceLayoutResponse. The wrapper name is the only difference a
        /// client can see.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public ZenreTix.Services85.AudienceLayoutEntity Response;
        
        public GetAudienceLayoutOnPersonResponse()
        {
        }
        
        public GetAudienceLayoutOnPersonResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services85.AudienceLayoutEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Fetch the default project image.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class GetDefaultProjectImageResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        /// <summary>
        /// Raw image bytes. The serializer writes a byte array as base64 text, and this class
        /// neither checks nor interprets the content, so an empty or null array passes through.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public byte[] Response;
        
        public GetDefaultProjectImageResponse()
        {
        }
        
        public GetDefaultProjectImageResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone, byte[] response) : 
                base(timeZone)
        {
            // Keeps the caller's array by reference. Writing to that array before serialization
            // changes the bytes that are sent.
            this.Response = response;
        }
    }
    
    /// <summary>
    /// Update the default project image.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDefaultProjectImageResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public class SetDefaultProjectImageResponse : ZenreTix.Services85.Wcf.SoWcfResponse
    {
        
        /// <summary>
        /// Declares no body member, so the reply to setting the image does not echo the image back.
        /// A client that needs the stored bytes must fetch them separately.
        /// </summary>
        public SetDefaultProjectImageResponse()
        {
        }
        
        /// <summary>
        /// Only the time zone header is forwarded, because there is no result field to store.
        /// </summary>
        public SetDefaultProjectImageResponse(ZenreTix.Services85.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
}
