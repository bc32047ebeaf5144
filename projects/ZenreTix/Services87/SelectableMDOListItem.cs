namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectableMDOListItem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SelectableMDOListItem : Carrier
    {
        [DataMember(Order=10)]
        public int Id {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string ToolTip {
            get; set;
        }

        [DataMember(Order=13)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=14)]
        public int Rank {
            get; set;
        }

        [DataMember(Order=15)]
        public string Type {
            get; set;
        }

        [DataMember(Order=16)]
        public int ColorBlock {
            get; set;
        }

        [DataMember(Order=17)]
        public string IconHint {
            get; set;
        }

        [DataMember(Order=18)]
        public bool Selected {
            get; set;
        }

        [DataMember(Order=19)]
        public System.DateTime LastChanged {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services87.SelectableMDOListItem[] ChildItems {
            get; set;
        }

        [DataMember(Order=21)]
        public string ExtraInfo {
            get; set;
        }

        [DataMember(Order=22)]
        public string StyleHint {
            get; set;
        }

        [DataMember(Order=23)]
        public bool Hidden {
            get; set;
        }

        [DataMember(Order=24)]
        public string FullName {
            get; set;
        }
    }
}
