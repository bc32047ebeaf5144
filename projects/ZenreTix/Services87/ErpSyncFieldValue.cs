namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpSyncFieldValue", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ErpSyncFieldValue : Carrier
    {
        [DataMember(Order=10)]
        public string DisplayName {
            get; set;
        }

        [DataMember(Order=11)]
        public string CrmFieldKey {
            get; set;
        }

        [DataMember(Order=12)]
        public string Value {
            get; set;
        }

        [DataMember(Order=13)]
        public string DisplayValue {
            get; set;
        }

        [DataMember(Order=14)]
        public bool SyncToCrm {
            get; set;
        }

        [DataMember(Order=15)]
        public bool SyncToErp {
            get; set;
        }
    }
}
