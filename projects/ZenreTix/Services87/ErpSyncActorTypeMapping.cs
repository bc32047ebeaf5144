namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpSyncActorTypeMapping", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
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
        public ZenreTix.Services87.ErpSyncFieldMapping[] FieldMappings {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services87.ErpActorType ActorTypeErp {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.CrmActorType ActorTypeCrm {
            get; set;
        }
    }
}
