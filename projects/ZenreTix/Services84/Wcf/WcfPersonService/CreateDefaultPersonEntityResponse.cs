/*
 * Carries the reply to the create-default-person operation as a wrapped WCF message whose one body
 * part is a PersonEntity, with the time-zone header handed to the SoWcfResponse base.
 */
namespace ZenreTix.Services84.Wcf.WcfPersonService
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = true, WrapperName = "CreateDefaultPersonEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class CreateDefaultPersonEntityResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public PersonEntity Response;

        public CreateDefaultPersonEntityResponse()
        {
        }

        public CreateDefaultPersonEntityResponse(SoTimeZoneHeader timeZone, PersonEntity response) : 
                base(timeZone)
        {
            this.Response = response;
        }
    }
}
