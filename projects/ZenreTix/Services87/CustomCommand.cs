namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomCommand", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class CustomCommand : Carrier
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
        public string Description {
            get; set;
        }

        [DataMember(Order=13)]
        public string ToolTip {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.CommandAction[] Actions {
            get; set;
        }

        [DataMember(Order=15)]
        public string ActionData {
            get; set;
        }
    }
}
