namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpConnectionData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ErpConnectionData : Carrier
    {
        [DataMember(Order=10)]
        public int ErpConnectionId {
            get; set;
        }

        [DataMember(Order=11)]
        public string ConnectionName {
            get; set;
        }

        [DataMember(Order=12)]
        public bool Connected {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.FieldMetadata[] ErpFields {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services86.CrmActorType CrmActorType {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services86.ErpActorType ErpActorType {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services86.ErpActorType[] ErpActorTypes {
            get; set;
        }
    }
}
