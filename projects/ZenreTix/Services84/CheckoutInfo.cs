namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CheckoutInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class CheckoutInfo : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.CheckoutState State {
            get; set;
        }

        [DataMember(Order=11)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=12)]
        public string Name {
            get; set;
        }
    }
}
