namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TabOrder", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class TabOrder : Carrier
    {
        [DataMember(Order=10)]
        public int TabOrderId {
            get; set;
        }

        [DataMember(Order=11)]
        public string TabName {
            get; set;
        }

        [DataMember(Order=12)]
        public string Order {
            get; set;
        }

        [DataMember(Order=13)]
        public int AssociateId {
            get; set;
        }
    }
}
