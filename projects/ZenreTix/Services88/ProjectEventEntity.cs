namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectEventEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ProjectEventEntity : Carrier
    {
        [DataMember(Order=10)]
        public string SignOffConfirmationText {
            get; set;
        }

        [DataMember(Order=11)]
        public string SignOffText {
            get; set;
        }

        [DataMember(Order=12)]
        public string SignOnConfirmationText {
            get; set;
        }

        [DataMember(Order=13)]
        public string SignOnText {
            get; set;
        }

        [DataMember(Order=14)]
        public System.DateTime EventDate {
            get; set;
        }

        [DataMember(Order=15)]
        public bool Enabled {
            get; set;
        }

        [DataMember(Order=16)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=17)]
        public bool SignOff {
            get; set;
        }

        [DataMember(Order=18)]
        public bool SignOffTaskEnable {
            get; set;
        }

        [DataMember(Order=19)]
        public int SignOffTaskId {
            get; set;
        }

        [DataMember(Order=20)]
        public bool SignOffTriggersAssign {
            get; set;
        }

        [DataMember(Order=21)]
        public bool SignOn {
            get; set;
        }

        [DataMember(Order=22)]
        public bool SignOnTaskEnable {
            get; set;
        }

        [DataMember(Order=23)]
        public int SignOnTaskId {
            get; set;
        }

        [DataMember(Order=24)]
        public bool SignOnTriggersAssign {
            get; set;
        }

        [DataMember(Order=25)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=26)]
        public ZenreTix.Services88.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=27)]
        public ZenreTix.Services88.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=28)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=29)]
        public int Id {
            get; set;
        }

        [DataMember(Order=30)]
        public System.DateTime PublishFrom {
            get; set;
        }

        [DataMember(Order=31)]
        public ZenreTix.Services88.PublishType PublishType {
            get; set;
        }

        [DataMember(Order=32)]
        public System.DateTime PublishTo {
            get; set;
        }

        [DataMember(Order=33)]
        public ZenreTix.Services88.MDOListItem[] VisibleForCategories {
            get; set;
        }

        [DataMember(Order=34)]
        public ZenreTix.Services88.MDOListItem[] VisibleForPersonInterests {
            get; set;
        }

        [DataMember(Order=35)]
        public bool IsPublished {
            get; set;
        }

        [DataMember(Order=36)]
        public bool IsVisibleForMembers {
            get; set;
        }

        [DataMember(Order=37)]
        public bool IsVisibleForCategories {
            get; set;
        }

        [DataMember(Order=38)]
        public bool IsVisibleForPersonInterests {
            get; set;
        }

        [DataMember(Order=39)]
        public int ProjectEventId {
            get; set;
        }
    }
}
