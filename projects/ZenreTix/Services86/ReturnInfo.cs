namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ReturnInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ReturnInfo : Carrier
    {
        [DataMember(Order=10)]
        public string ExternalReference {
            get; set;
        }

        [DataMember(Order=11)]
        public string VersionId {
            get; set;
        }

        [DataMember(Order=12)]
        public bool Success {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.ReturnType Type {
            get; set;
        }

        [DataMember(Order=14)]
        public string Value {
            get; set;
        }

        [DataMember(Order=15)]
        public string AdditionalInfo {
            get; set;
        }
    }
}
