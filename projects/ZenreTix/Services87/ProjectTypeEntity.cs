namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectTypeEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ProjectTypeEntity : Carrier
    {
        [DataMember(Order=10)]
        public int ProjTypeId {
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
        public int Rank {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.DurationUnit DurationUnit {
            get; set;
        }

        [DataMember(Order=15)]
        public int ProjectDuration {
            get; set;
        }

        [DataMember(Order=16)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=17)]
        public bool HasGuide {
            get; set;
        }

        [DataMember(Order=18)]
        public bool IsAutoAdvance {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services87.SelectableMDOListItem[] Stages {
            get; set;
        }
    }
}
