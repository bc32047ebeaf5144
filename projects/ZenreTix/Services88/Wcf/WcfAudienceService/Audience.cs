/*
 * Declares wrapped WCF request message contracts for configuration parameters, audience layouts,
 * and the default project, person, country flag and logo images. Every class derives from
 * SoWcfAuthenticatedRequest and offers a parameterless constructor plus one that passes
 * credentials and time zone to the base. Classes that have body fields also get a further
 * constructor that fills them. Those fields select by person id, layout entity id or layout name,
 * and the image setters add a byte array at Order 1 after LayoutName at Order 0. Each Get and Set
 * pair uses separate wrapper names in one namespace, which is what tells the operations apart on
 * the wire. Nothing is validated or copied.
 */
using System.Xml.Serialization;
using Microsoft.CSharp;
using ZenreTix;
using ZenreTix.Services88.Wcf.WcfAudienceService;
using ZenreTix.Services88.Wcf.WcfArchiveService;

namespace ZenreTix.Services88.Wcf.WcfAudienceService {
    /// <summary>
    /// Adds no body fields, unlike GetConfigParametersOnPersonRequest, which names the person
    /// explicitly through PersonId.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyConfigParameters", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyConfigParametersRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Passes no credentials or time zone to the base, so the base parameterless constructor
        /// runs; the same holds for every parameterless constructor here.
        /// </summary>
        public GetMyConfigParametersRequest() {
        }
        
        /// <summary>
        /// Forwards both values to the base unchanged; this is the only way to set them from this
        /// class because it has no fields of its own.
        /// </summary>
        public GetMyConfigParametersRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetConfigParametersOnPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetConfigParametersOnPersonRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// PersonId is a non-nullable int, so a request built without the three-argument
        /// constructor holds 0; nothing here separates an unset id from a real id of 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;
        
        public GetConfigParametersOnPersonRequest() {
        }
        
        public GetConfigParametersOnPersonRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetConfigParametersOnPersonRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone) {
            // Copies the int value, so the request does not depend on the caller's variable
            // afterwards.
            this.PersonId = personId;
        }
    }
    
    /// <summary>
    /// Selects a single layout by numeric id rather than by name; compare
    /// GetAudienceLayoutByNameRequest.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAudienceLayoutEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAudienceLayoutEntityRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Body member at Order 0 that defaults to 0 when not set, with the same unset-versus-zero
        /// ambiguity as PersonId.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int AudienceLayoutEntityId;
        
        public GetAudienceLayoutEntityRequest() {
        }
        
        public GetAudienceLayoutEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetAudienceLayoutEntityRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int audienceLayoutEntityId) : 
                base(soCredentials, timeZone) {
            this.AudienceLayoutEntityId = audienceLayoutEntityId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAudienceLayoutByName", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAudienceLayoutByNameRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Selects the layout by name instead of by id; the string is passed through as given, so
        /// null or empty names reach the body unchanged.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string LayoutName;
        
        public GetAudienceLayoutByNameRequest() {
        }
        
        public GetAudienceLayoutByNameRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetAudienceLayoutByNameRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string layoutName) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
        }
    }
    
    /// <summary>
    /// Has no body fields, like GetMyConfigParametersRequest, while the other layout requests carry
    /// a person id, an entity id or a name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMyAudienceLayout", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetMyAudienceLayoutRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        public GetMyAudienceLayoutRequest() {
        }
        
        public GetMyAudienceLayoutRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAudienceLayoutOnPerson", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAudienceLayoutOnPersonRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Has the same type, Order and default of 0 as
        /// GetConfigParametersOnPersonRequest.PersonId, but sits under the
        /// GetAudienceLayoutOnPerson wrapper.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public int PersonId;
        
        public GetAudienceLayoutOnPersonRequest() {
        }
        
        public GetAudienceLayoutOnPersonRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetAudienceLayoutOnPersonRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, int personId) : 
                base(soCredentials, timeZone) {
            this.PersonId = personId;
        }
    }
    
    /// <summary>
    /// Takes LayoutName as its only input; GetDefaultPersonImage, GetDefaultCountryFlag and
    /// GetLogoImage requests share this single-field shape.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDefaultProjectImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is the only body member, at Order 0, and it stays null with the two shorter
        /// constructors.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string LayoutName;
        
        public GetDefaultProjectImageRequest() {
        }
        
        public GetDefaultProjectImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetDefaultProjectImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string layoutName) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
        }
    }
    
    /// <summary>
    /// Acts as the Set counterpart of GetDefaultProjectImageRequest, with the same LayoutName at
    /// Order 0 plus Image at Order 1.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDefaultProjectImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetDefaultProjectImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string LayoutName;
        
        /// <summary>
        /// Holds raw image bytes; the class sets no format or size rule, and an empty array is
        /// different from null.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public byte[] Image;
        
        public SetDefaultProjectImageRequest() {
        }
        
        public SetDefaultProjectImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores both references without copying them, so changing the caller's byte array after
        /// construction also changes this request's Image.
        /// </summary>
        public SetDefaultProjectImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string layoutName, byte[] image) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.Image = image;
        }
    }
    
    /// <summary>
    /// Matches SetDefaultProjectImageRequest field for field; only the SetDefaultPersonImage
    /// wrapper name sets them apart, so an edit to one class does not carry over to the other.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDefaultPersonImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetDefaultPersonImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string LayoutName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public byte[] Image;
        
        public SetDefaultPersonImageRequest() {
        }
        
        public SetDefaultPersonImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns the name and the image reference as given, with no null check and no copy of the
        /// bytes.
        /// </summary>
        public SetDefaultPersonImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string layoutName, byte[] image) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.Image = image;
        }
    }
    
    /// <summary>
    /// Acts as the read request for the person image and mirrors GetDefaultProjectImageRequest
    /// under its own wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultPersonImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDefaultPersonImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string LayoutName;
        
        public GetDefaultPersonImageRequest() {
        }
        
        public GetDefaultPersonImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetDefaultPersonImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string layoutName) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
        }
    }
    
    /// <summary>
    /// Setter for the country flag that uses the LayoutName plus Image layout shared by the other
    /// image setters in this file.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetDefaultCountryFlag", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetDefaultCountryFlagRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string LayoutName;
        
        /// <summary>
        /// Body member at Order 1 that must follow LayoutName at Order 0, matching the other image
        /// setters.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public byte[] Image;
        
        public SetDefaultCountryFlagRequest() {
        }
        
        public SetDefaultCountryFlagRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Uses the same pass-through assignment as the other image setters: no null checks and no
        /// copy of Image.
        /// </summary>
        public SetDefaultCountryFlagRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string layoutName, byte[] image) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.Image = image;
        }
    }
    
    /// <summary>
    /// Acts as the Get counterpart of SetDefaultCountryFlagRequest and takes only LayoutName.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDefaultCountryFlag", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetDefaultCountryFlagRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string LayoutName;
        
        public GetDefaultCountryFlagRequest() {
        }
        
        public GetDefaultCountryFlagRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetDefaultCountryFlagRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string layoutName) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
        }
    }
    
    /// <summary>
    /// Read request for the logo; LayoutName is its only body field and stays null with the two
    /// shorter constructors.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetLogoImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetLogoImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string LayoutName;
        
        public GetLogoImageRequest() {
        }
        
        public GetLogoImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public GetLogoImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string layoutName) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
        }
    }
    
    /// <summary>
    /// Write request for the logo and the last of the four LayoutName plus Image contracts, all
    /// using the same Order 0 and 1 layout.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="SetLogoImage", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SetLogoImageRequest : ZenreTix.Services88.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public string LayoutName;
        
        /// <summary>
        /// Holds the logo bytes exactly as supplied; no format, size or empty-array check is made
        /// here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=1)]
        public byte[] Image;
        
        public SetLogoImageRequest() {
        }
        
        public SetLogoImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns the name and bytes as given, whereas the two-argument constructor leaves both of
        /// them null.
        /// </summary>
        public SetLogoImageRequest(ZenreTix.Services88.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, string layoutName, byte[] image) : 
                base(soCredentials, timeZone) {
            this.LayoutName = layoutName;
            this.Image = image;
        }
    }
}
