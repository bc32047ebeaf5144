namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DuplicateRule", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class DuplicateRule : Carrier
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public string DisplayName {
            get; set;
        }

        [DataMember(Order=12)]
        public string DisplayTooltip {
            get; set;
        }

        [DataMember(Order=13)]
        public bool IsActive {
            get; set;
        }
    }
}
