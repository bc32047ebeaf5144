using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ZenreTix.ErpSync
{
    /// <summary>
    /// The wire form of an ERP actor (see ZenreTix.CRM.ErpActor) in the connector web service.
    /// </summary>
    [DataContract(Namespace = "http://www.zenretix.net/EIS/Connector/1.0")]
    public class ErpActorWS
    {
        [DataMember]
        public string ActorType { get; set; }
        [DataMember]
        public string ErpKey { get; set; }
        [DataMember]
        public Dictionary<string, string> FieldValues { get; set; }
        [DataMember]
        public string LastModified { get; set; }
        [DataMember]
        public string ParentActorType { get; set; }
        [DataMember]
        public string ParentErpKey { get; set; }
    }
}
