namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TableRight", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class TableRight : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.ETableRight Mask {
            get; set;
        }

        [DataMember(Order=11)]
        public string Reason {
            get; set;
        }
    }
}
