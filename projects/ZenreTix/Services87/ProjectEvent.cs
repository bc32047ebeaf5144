namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectEvent", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ProjectEvent : Carrier
    {
        [DataMember(Order=10)]
        public string AssociateFullName {
            get; set;
        }

        [DataMember(Order=11)]
        public string Description {
            get; set;
        }

        [DataMember(Order=12)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=13)]
        public string EventName {
            get; set;
        }

        [DataMember(Order=14)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=15)]
        public bool IsSignedOn {
            get; set;
        }

        [DataMember(Order=16)]
        public string SignOffConfirmationText {
            get; set;
        }

        [DataMember(Order=17)]
        public string SignOffText {
            get; set;
        }

        [DataMember(Order=18)]
        public string SignOnConfirmationText {
            get; set;
        }

        [DataMember(Order=19)]
        public string SignOnText {
            get; set;
        }

        [DataMember(Order=20)]
        public System.DateTime EventDate {
            get; set;
        }

        [DataMember(Order=21)]
        public bool Enabled {
            get; set;
        }

        [DataMember(Order=22)]
        public string SignOff {
            get; set;
        }

        [DataMember(Order=23)]
        public string SignOffTaskEnable {
            get; set;
        }

        [DataMember(Order=24)]
        public string SignOnTaskEnable {
            get; set;
        }

        [DataMember(Order=25)]
        public string SignOn {
            get; set;
        }

        [DataMember(Order=26)]
        public int SignOffTaskId {
            get; set;
        }

        [DataMember(Order=27)]
        public int SignOnTaskId {
            get; set;
        }

        [DataMember(Order=28)]
        public string SignOffTriggersAssign {
            get; set;
        }

        [DataMember(Order=29)]
        public string SignOnTriggersAssign {
            get; set;
        }

        [DataMember(Order=30)]
        public int SignOnPersonId {
            get; set;
        }

        [DataMember(Order=31)]
        public int SignOffPersonId {
            get; set;
        }
    }
}
