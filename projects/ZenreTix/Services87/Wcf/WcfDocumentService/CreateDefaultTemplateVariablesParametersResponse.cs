/*
 * Declares the wrapped WCF response message for CreateDefaultTemplateVariablesParameters. Its
 * single body part carries a TemplateVariablesParameters object, and the time-zone header is
 * handled by SoWcfResponse.
 */
namespace ZenreTix.Services87.Wcf.WcfDocumentService {
    
    /// <remarks/>
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultTemplateVariablesParametersResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class CreateDefaultTemplateVariablesParametersResponse : ZenreTix.Services87.Wcf.SoWcfResponse {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public ZenreTix.Services87.TemplateVariablesParameters Response;
        
        /// <summary>
        /// This keeps a parameterless constructor, which declaring the two-argument one would
        /// otherwise remove. Response starts out null.
        /// </summary>
        public CreateDefaultTemplateVariablesParametersResponse() {
        }
        
        /// <summary>
        /// The header goes to the base constructor before Response is set. Because of
        /// IsNullable=true, XmlSerializer writes a null response as an element marked nil rather
        /// than leaving it out.
        /// </summary>
        public CreateDefaultTemplateVariablesParametersResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, ZenreTix.Services87.TemplateVariablesParameters response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
