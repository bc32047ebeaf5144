namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusMonitor", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class StatusMonitor : Carrier
    {
        [DataMember(Order=10)]
        public short OwnerTable {
            get; set;
        }

        [DataMember(Order=11)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=12)]
        public int DefaultTask {
            get; set;
        }

        [DataMember(Order=13)]
        public string DefaultTaskText {
            get; set;
        }

        [DataMember(Order=14)]
        public bool IsVisual {
            get; set;
        }

        [DataMember(Order=15)]
        public System.DateTime LastGenerated {
            get; set;
        }

        [DataMember(Order=16)]
        public string Description {
            get; set;
        }

        [DataMember(Order=17)]
        public string Name {
            get; set;
        }

        [DataMember(Order=18)]
        public int StatusMonitorId {
            get; set;
        }

        [DataMember(Order=19)]
        public int PictureId {
            get; set;
        }

        [DataMember(Order=20)]
        public string NeedsUpdate {
            get; set;
        }

        [DataMember(Order=21)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=22)]
        public int NumMatches {
            get; set;
        }

        [DataMember(Order=23)]
        public int NumNeedUpdate {
            get; set;
        }
    }
}
