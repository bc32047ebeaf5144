namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskListItem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class TaskListItem : Carrier
    {
        [DataMember(Order=10)]
        public int TaskListItemId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Value {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services86.TaskDirection Direction {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.TaskType Type {
            get; set;
        }

        [DataMember(Order=14)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=15)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=16)]
        public int IntentId {
            get; set;
        }

        [DataMember(Order=17)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=18)]
        public bool IsDefaultAlldayEvent {
            get; set;
        }

        [DataMember(Order=19)]
        public bool IsDefaultFree {
            get; set;
        }

        [DataMember(Order=20)]
        public bool IsDefaultPublished {
            get; set;
        }

        [DataMember(Order=21)]
        public ZenreTix.Services86.ColorIndex ColorIndex {
            get; set;
        }
    }
}
