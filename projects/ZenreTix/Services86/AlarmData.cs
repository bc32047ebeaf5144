namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AlarmData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class AlarmData : Carrier
    {
        [DataMember(Order=10)]
        public int AppointmentId {
            get; set;
        }

        [DataMember(Order=11)]
        public System.DateTime StartTime {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime EndDate {
            get; set;
        }

        [DataMember(Order=13)]
        public System.DateTime AlarmTime {
            get; set;
        }

        [DataMember(Order=14)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=15)]
        public string PersonFullName {
            get; set;
        }

        [DataMember(Order=16)]
        public string ContactName {
            get; set;
        }

        [DataMember(Order=17)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=18)]
        public string ProjectName {
            get; set;
        }

        [DataMember(Order=19)]
        public string AppointmentText {
            get; set;
        }

        [DataMember(Order=20)]
        public int SaleId {
            get; set;
        }

        [DataMember(Order=21)]
        public string SaleName {
            get; set;
        }

        [DataMember(Order=22)]
        public string Location {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services86.AppointmentType AppointmentType {
            get; set;
        }

        [DataMember(Order=24)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=25)]
        public ZenreTix.Services86.AssignmentStatus AssignmentStatus {
            get; set;
        }

        [DataMember(Order=26)]
        public ZenreTix.Services86.InvitationStatus InvitationStatus {
            get; set;
        }

        [DataMember(Order=27)]
        public ZenreTix.Services86.BookingType BookingType {
            get; set;
        }

        [DataMember(Order=28)]
        public string FormalName {
            get; set;
        }

        [DataMember(Order=29)]
        public string TaskName {
            get; set;
        }

        [DataMember(Order=30)]
        public string ContactDepartment {
            get; set;
        }

        [DataMember(Order=31)]
        public string ContactFullName {
            get; set;
        }
    }
}
