namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ControlInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ControlInfo : Carrier
    {
        [DataMember(Order=10)]
        public string Type {
            get; set;
        }

        [DataMember(Order=11)]
        public string Label {
            get; set;
        }

        [DataMember(Order=12)]
        public int Dimension {
            get; set;
        }

        [DataMember(Order=13)]
        public string ListProviderName {
            get; set;
        }

        [DataMember(Order=14)]
        public string ListProviderExtraInfo {
            get; set;
        }

        [DataMember(Order=15)]
        public string ListProviderPrimaryKeyName {
            get; set;
        }

        [DataMember(Order=16)]
        public string ListLeadText {
            get; set;
        }
    }
}
