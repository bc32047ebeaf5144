namespace ZenreTix.Services84.Wcf.WcfErpSyncService {
    /// <summary>
    /// The response for CreateDefaultErpSyncConnectorEntity, including
    /// time zone for all DateTime fields in the response
    /// (Response).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateDefaultErpSyncConnectorEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateDefaultErpSyncConnectorEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// The newly created ErpSyncConnectorEntity object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public ErpSyncConnectorEntity Response;
        
        /// <summary>
        /// Serializer entry point; Response starts null.
        /// </summary>
        public CreateDefaultErpSyncConnectorEntityResponse() {
        }
        
        /// <summary>
        /// Response may be null: IsNullable means a null value is sent as an element marked nil
        /// instead of being left out, so clients still see the element.
        /// </summary>
        public CreateDefaultErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncConnectorEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
