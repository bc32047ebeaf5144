namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SuggestedAppointment", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class SuggestedAppointment : Carrier
    {
        [DataMember(Order=10)]
        public string AutoSuggest {
            get; set;
        }

        [DataMember(Order=11)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=12)]
        public short DaysFuture {
            get; set;
        }

        [DataMember(Order=13)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=14)]
        public string Text {
            get; set;
        }

        [DataMember(Order=15)]
        public int TaskId {
            get; set;
        }

        [DataMember(Order=16)]
        public int SuggestedAppointmentId {
            get; set;
        }

        [DataMember(Order=17)]
        public int SaleTypeStageLinkId {
            get; set;
        }

        [DataMember(Order=18)]
        public int RegisteredAssociateId {
            get; set;
        }

        [DataMember(Order=19)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=20)]
        public int ProjectTypeStatusLinkId {
            get; set;
        }

        [DataMember(Order=21)]
        public string Name {
            get; set;
        }

        [DataMember(Order=22)]
        public int Duration {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services86.Associate Associate {
            get; set;
        }
    }
}
