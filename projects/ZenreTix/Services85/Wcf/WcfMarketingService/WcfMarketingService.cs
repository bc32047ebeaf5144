/*
 * Defines the reply messages for creating, saving and deleting form and form submission entities,
 * each a wrapped WCF message contract derived from SoWcfResponse. Each reply with a payload has
 * one body member, Response, at order 0, plus a constructor that passes a SoTimeZoneHeader to the
 * base. The delete reply has no body member at all.
 */
using System.ServiceModel;
using System.Xml.Serialization;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Wcf.WcfMarketingService
{
    [MessageContract(WrapperName = "CreateDefaultFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultFormEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// With IsNullable set, XmlSerializer writes a null Response as an element marked nil
        /// instead of leaving it out, so the element is always present.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FormEntity Response;
    
        public CreateDefaultFormEntityResponse()
        {
        }
    
        public CreateDefaultFormEntityResponse(SoTimeZoneHeader timeZone, FormEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "SaveFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveFormEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// Unlike the create reply, this member has no IsNullable setting, so under XmlSerializer a
        /// null Response is left out of the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FormEntity Response;
    
        public SaveFormEntityResponse()
        {
        }
    
        public SaveFormEntityResponse(SoTimeZoneHeader timeZone, FormEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    
    /// <summary>
    /// With no body member the wrapper element is empty; success is signalled by the reply arriving
    /// at all.
    /// </summary>
    [MessageContract(WrapperName = "DeleteFormEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class DeleteFormEntityResponse : SoWcfResponse
    {
        public DeleteFormEntityResponse()
        {
        }
    
        /// <summary>
        /// The header is the only value set, by passing it on to SoWcfResponse.
        /// </summary>
        public DeleteFormEntityResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone)
        {
        }
    }
    [MessageContract(WrapperName = "CreateDefaultFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class CreateDefaultFormSubmissionEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// As with CreateDefaultFormEntityResponse, a null submission entity is written as a nil
        /// element rather than dropped.
        /// </summary>
        [System.Xml.Serialization.XmlElement(IsNullable = true)]
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FormSubmissionEntity Response;
    
        public CreateDefaultFormSubmissionEntityResponse()
        {
        }
    
        public CreateDefaultFormSubmissionEntityResponse(SoTimeZoneHeader timeZone, FormSubmissionEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
    [MessageContract(WrapperName = "SaveFormSubmissionEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class SaveFormSubmissionEntityResponse : SoWcfResponse
    {
        /// <summary>
        /// No IsNullable here either, so the create and save replies differ in how a null entity is
        /// written.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public FormSubmissionEntity Response;
    
        public SaveFormSubmissionEntityResponse()
        {
        }
    
        public SaveFormSubmissionEntityResponse(SoTimeZoneHeader timeZone, FormSubmissionEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
} // namespace ZenreTix.Services85.Wcf.WcfMarketingService
