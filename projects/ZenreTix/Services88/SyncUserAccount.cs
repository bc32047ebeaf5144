namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SyncUserAccount", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SyncUserAccount : Carrier
    {
        [DataMember(Order=10)]
        public int AccountId {
            get; set;
        }

        [DataMember(Order=11)]
        public string AssociateName {
            get; set;
        }

        [DataMember(Order=12)]
        public int AssociateId {
            get; set;
        }
    }
}
