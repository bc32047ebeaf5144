namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SuggestedAppointmentEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class SuggestedAppointmentEntity : Carrier
    {
        [DataMember(Order=10)]
        public int SuggestedAppointmentId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=13)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=14)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=15)]
        public string DaysFuture {
            get; set;
        }

        [DataMember(Order=16)]
        public int Duration {
            get; set;
        }

        [DataMember(Order=17)]
        public string AutoSuggest {
            get; set;
        }

        [DataMember(Order=18)]
        public bool IsMilestone {
            get; set;
        }

        [DataMember(Order=19)]
        public string AssignToMember {
            get; set;
        }

        [DataMember(Order=20)]
        public string Text {
            get; set;
        }

        [DataMember(Order=21)]
        public ZenreTix.Services86.ProjectTypeStatusLink ProjectTypeStatusLink {
            get; set;
        }

        [DataMember(Order=22)]
        public ZenreTix.Services86.SaleTypeStageLink SaleTypeStageLink {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services86.Task Type {
            get; set;
        }
    }
}
