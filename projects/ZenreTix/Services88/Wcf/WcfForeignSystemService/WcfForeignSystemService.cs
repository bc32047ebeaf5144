/*
 * Defines reply message contracts for a foreign-app entity service, each wrapped in a named
 * element in the same namespace as the document replies. The create, save, get and get-by-name
 * replies each carry one ForeignAppEntity at Order 0. The delete reply declares no body member and
 * carries only what SoWcfResponse holds. Only the create reply marks its entity element as
 * nillable, so a null entity there is written out as an explicit element.
 */
namespace ZenreTix.Services88.Wcf.WcfForeignSystemService {
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The wrapper name must stay as shown for the XML to match what clients send and expect.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultForeignAppEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <summary>
        /// Under XmlSerializer, IsNullable=true writes a null Response as an element marked xsi:nil
        /// instead of leaving it out, so the element is always present in this reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ZenreTix.Services88.ForeignAppEntity Response;
        
        /// <summary>
        /// Leaves Response null, which with the nillable setting above is serialized as a nil
        /// element.
        /// </summary>
        public CreateDefaultForeignAppEntityResponse() {
        }
        
        /// <summary>
        /// Hands timeZone to the base constructor and keeps the given entity reference as the body.
        /// </summary>
        public CreateDefaultForeignAppEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.ForeignAppEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveForeignAppEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        /// <summary>
        /// Without an IsNullable setting, XmlSerializer leaves a null entity out of the body
        /// instead of marking it nil.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.ForeignAppEntity Response;
        
        public SaveForeignAppEntityResponse() {
        }
        
        public SaveForeignAppEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.ForeignAppEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// With no body member declared, the wrapper element is written empty and only base-class data
    /// accompanies it.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteForeignAppEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        public DeleteForeignAppEntityResponse() {
        }
        
        /// <summary>
        /// Only passes timeZone to the base constructor, since there is no payload to store.
        /// </summary>
        public DeleteForeignAppEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }

    /// <summary>
    /// Same body layout as the save reply, under its own wrapper name.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetForeignAppEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetForeignAppEntityResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.ForeignAppEntity Response;
        
        public GetForeignAppEntityResponse() {
        }
        
        /// <summary>
        /// Stores the entity reference without copying it.
        /// </summary>
        public GetForeignAppEntityResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.ForeignAppEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }

    /// <summary>
    /// Carries one ForeignAppEntity under the GetAppByName wrapper.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAppByNameResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class GetAppByNameResponse : ZenreTix.Services88.Wcf.SoWcfResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public ZenreTix.Services88.ForeignAppEntity Response;
        
        public GetAppByNameResponse() {
        }
        
        /// <summary>
        /// Passes timeZone to SoWcfResponse before assigning the body.
        /// </summary>
        public GetAppByNameResponse(ZenreTix.Services88.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services88.ForeignAppEntity response) : 
                base(timeZone) {
            // The given entity, which may be null, becomes the sole body member.
            this.Response = response;
        }
    }
}
