namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectTypeStatusLink", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ProjectTypeStatusLink : Carrier
    {
        [DataMember(Order=10)]
        public int ProjectTypeStatusLinkId {
            get; set;
        }

        [DataMember(Order=11)]
        public int ProjTypeId {
            get; set;
        }

        [DataMember(Order=12)]
        public string ProjTypeName {
            get; set;
        }

        [DataMember(Order=13)]
        public string ProjTypeTooltip {
            get; set;
        }

        [DataMember(Order=14)]
        public int ProjStatusId {
            get; set;
        }

        [DataMember(Order=15)]
        public string ProjStatusName {
            get; set;
        }

        [DataMember(Order=16)]
        public string ProjStatusTooltip {
            get; set;
        }
    }
}
