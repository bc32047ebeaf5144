namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ResourceOverride", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ResourceOverride : Carrier
    {
        [DataMember(Order=10)]
        public string ResourceName {
            get; set;
        }

        [DataMember(Order=11)]
        public string ResourceValue {
            get; set;
        }

        [DataMember(Order=12)]
        public string Culture {
            get; set;
        }

        [DataMember(Order=13)]
        public bool IsActive {
            get; set;
        }
    }
}
