namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ProjectEntity : Carrier
    {
        [DataMember(Order=10)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string ProjectNumber {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services84.ProjectMember[] ProjectMembers {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services84.EntityElement[] Urls {
            get; set;
        }

        [DataMember(Order=15)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=16)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=17)]
        public string Description {
            get; set;
        }

        [DataMember(Order=18)]
        public string Postit {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services84.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services84.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=21)]
        public ZenreTix.Services84.Associate Associate {
            get; set;
        }

        [DataMember(Order=22)]
        public ZenreTix.Services84.ProjectStatus ProjectStatus {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services84.ProjectType ProjectType {
            get; set;
        }

        [DataMember(Order=24)]
        public bool HasImage {
            get; set;
        }

        [DataMember(Order=25)]
        public string ImageDescription {
            get; set;
        }

        [DataMember(Order=26)]
        public int ActiveStatusMonitorId {
            get; set;
        }

        [DataMember(Order=27)]
        public ZenreTix.Services84.Link[] Links {
            get; set;
        }

        [DataMember(Order=28)]
        public uint ActiveLinks {
            get; set;
        }

        [DataMember(Order=29)]
        public bool Completed {
            get; set;
        }

        [DataMember(Order=30)]
        public System.DateTime NextMilestoneDate {
            get; set;
        }

        [DataMember(Order=31)]
        public int NmdAppointmentId {
            get; set;
        }

        [DataMember(Order=32)]
        public System.DateTime EndDate {
            get; set;
        }

        [DataMember(Order=33)]
        public int ActiveErpLinks {
            get; set;
        }

        [DataMember(Order=34)]
        public ZenreTix.Services84.StringDictionary UserDefinedFields {
            get; set;
        }

        [DataMember(Order=35)]
        public ZenreTix.Services84.StringDictionary ExtraFields {
            get; set;
        }

        [DataMember(Order=36)]
        public System.DateTime PublishEventDate {
            get; set;
        }

        [DataMember(Order=37)]
        public System.DateTime PublishTo {
            get; set;
        }

        [DataMember(Order=38)]
        public System.DateTime PublishFrom {
            get; set;
        }

        [DataMember(Order=39)]
        public bool IsPublished {
            get; set;
        }
    }
}
