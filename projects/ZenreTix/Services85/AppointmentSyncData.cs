namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AppointmentSyncData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class AppointmentSyncData : Carrier
    {
        [DataMember(Order=10)]
        public System.DateTime AlarmTime {
            get; set;
        }

        [DataMember(Order=11)]
        public int AppointmentId {
            get; set;
        }

        [DataMember(Order=12)]
        public string AppointmentText {
            get; set;
        }

        [DataMember(Order=13)]
        public string ContactDepartment {
            get; set;
        }

        [DataMember(Order=14)]
        public string ContactFullName {
            get; set;
        }

        [DataMember(Order=15)]
        public string ContactName {
            get; set;
        }

        [DataMember(Order=16)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=17)]
        public System.DateTime EndDate {
            get; set;
        }

        [DataMember(Order=18)]
        public bool HasAlarm {
            get; set;
        }

        [DataMember(Order=19)]
        public bool IsAllDay {
            get; set;
        }

        [DataMember(Order=20)]
        public bool IsAssignment {
            get; set;
        }

        [DataMember(Order=21)]
        public bool IsBusy {
            get; set;
        }

        [DataMember(Order=22)]
        public bool IsCompleted {
            get; set;
        }

        [DataMember(Order=23)]
        public bool IsInvitation {
            get; set;
        }

        [DataMember(Order=24)]
        public bool IsTentative {
            get; set;
        }

        [DataMember(Order=25)]
        public string Location {
            get; set;
        }

        [DataMember(Order=26)]
        public ZenreTix.Services85.ParticipantSyncData[] Participants {
            get; set;
        }

        [DataMember(Order=27)]
        public string PersonFormalName {
            get; set;
        }

        [DataMember(Order=28)]
        public string PersonFullName {
            get; set;
        }

        [DataMember(Order=29)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=30)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=31)]
        public string ProjectName {
            get; set;
        }

        [DataMember(Order=32)]
        public int SaleId {
            get; set;
        }

        [DataMember(Order=33)]
        public string SaleName {
            get; set;
        }

        [DataMember(Order=34)]
        public System.DateTime StartDate {
            get; set;
        }

        [DataMember(Order=35)]
        public string TaskName {
            get; set;
        }
    }
}
