namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommandResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class CommandResult : Carrier
    {
        [DataMember(Order=10)]
        public bool Success {
            get; set;
        }

        [DataMember(Order=11)]
        public string Message {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services86.CommandActionResult Result {
            get; set;
        }
    }
}
