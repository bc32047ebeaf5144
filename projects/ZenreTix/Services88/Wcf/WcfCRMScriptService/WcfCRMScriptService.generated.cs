/*
 * Declares the reply message shapes for six operations on CRM scripts and trigger scripts, each a
 * WCF message contract wrapped in one element named after the reply, inside a shared namespace.
 * Every type takes a time zone header, which its constructor hands to the SoWcfResponse base. The
 * create-default and save replies add one entity as their only body element. The delete replies
 * carry no body element.
 */
using System.ServiceModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfCRMScriptService
{
    /// <summary>
    /// With IsWrapped=true the reply body is a single CreateDefaultCRMScriptEntityResponse element,
    /// and Response is written as a child of it rather than directly in the body.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultCRMScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultCRMScriptEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// When the XML serializer formats this message, IsNullable=true writes a null entity as a
        /// Response element marked xsi:nil instead of leaving the element out.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public CRMScriptEntity Response;
        
        /// <summary>
        /// Leaves Response null and builds the base through its own parameterless constructor.
        /// </summary>
        public CreateDefaultCRMScriptEntityResponse()
        {
        }
        
        /// <summary>
        /// Passes timeZone to the base first, then stores response as the body member.
        /// </summary>
        public CreateDefaultCRMScriptEntityResponse(SoTimeZoneHeader timeZone, CRMScriptEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCRMScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveCRMScriptEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// No IsNullable setting here, so under XML serialization a null entity is omitted from the
        /// wrapper, unlike the create-default reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public CRMScriptEntity Response;
        
        public SaveCRMScriptEntityResponse()
        {
        }
        
        public SaveCRMScriptEntityResponse(SoTimeZoneHeader timeZone, CRMScriptEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// With no body member, the wrapper element holds only what the SoWcfResponse base contributes.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteCRMScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteCRMScriptEntityResponse : SoWcfResponse
    {
        
        public DeleteCRMScriptEntityResponse()
        {
        }
        
        public DeleteCRMScriptEntityResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultTriggerScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultTriggerScriptEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Same nullable rule as the CRM script default reply: a null TriggerScriptEntity becomes a
        /// nil Response element.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public TriggerScriptEntity Response;
        
        public CreateDefaultTriggerScriptEntityResponse()
        {
        }
        
        public CreateDefaultTriggerScriptEntityResponse(SoTimeZoneHeader timeZone, TriggerScriptEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveTriggerScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveTriggerScriptEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Not nullable, matching the CRM script save reply.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public TriggerScriptEntity Response;
        
        public SaveTriggerScriptEntityResponse()
        {
        }
        
        public SaveTriggerScriptEntityResponse(SoTimeZoneHeader timeZone, TriggerScriptEntity response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTriggerScriptEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteTriggerScriptEntityResponse : SoWcfResponse
    {
        
        public DeleteTriggerScriptEntityResponse()
        {
        }
        
        public DeleteTriggerScriptEntityResponse(SoTimeZoneHeader timeZone)
            : base(timeZone)
        {
        }
    }
}
