namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpSyncActorSummary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ErpSyncActorSummary : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.ErpActorType ActorType {
            get; set;
        }

        [DataMember(Order=11)]
        public bool HasMappings {
            get; set;
        }

        [DataMember(Order=12)]
        public string Defaults {
            get; set;
        }

        [DataMember(Order=13)]
        public string Mappings {
            get; set;
        }
    }
}
