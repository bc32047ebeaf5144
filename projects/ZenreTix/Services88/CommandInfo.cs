namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CommandInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CommandInfo : Carrier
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
        public string IconHint {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services88.ReturnType ReturnType {
            get; set;
        }
    }
}
