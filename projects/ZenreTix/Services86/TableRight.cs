namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TableRight", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class TableRight : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.ETableRight Mask {
            get; set;
        }

        [DataMember(Order=11)]
        public string Reason {
            get; set;
        }
    }
}
