namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpSyncConnectionSummary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ErpSyncConnectionSummary : Carrier
    {
        [DataMember(Order=10)]
        public string DisplayName {
            get; set;
        }

        [DataMember(Order=11)]
        public string DisplayDescription {
            get; set;
        }

        [DataMember(Order=12)]
        public bool Active {
            get; set;
        }

        [DataMember(Order=13)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=14)]
        public System.DateTime LastSync {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services88.ErpSyncActorSummary[] Actors {
            get; set;
        }
    }
}
