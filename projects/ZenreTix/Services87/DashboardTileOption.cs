namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DashboardTileOption", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class DashboardTileOption : Carrier
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public string Description {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services87.DashboardTileOptionType Type {
            get; set;
        }

        [DataMember(Order=13)]
        public string ListName {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.MDOListItem[] ListItems {
            get; set;
        }

        [DataMember(Order=15)]
        public string Value {
            get; set;
        }

        [DataMember(Order=16)]
        public string DefaultDataOption {
            get; set;
        }
    }
}
