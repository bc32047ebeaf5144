namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpSyncActorTypeMapping", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ErpSyncActorTypeMapping : Carrier
    {
        [DataMember(Order=10)]
        public int ErpConnectionId {
            get; set;
        }

        [DataMember(Order=11)]
        public bool IsActive {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.ErpSyncFieldMapping[] FieldMappings {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services84.ErpActorType ActorTypeErp {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services84.CrmActorType ActorTypeCrm {
            get; set;
        }
    }
}
