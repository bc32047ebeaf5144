/*
 * Serializable data contract describing an alarm for an appointment. It holds the appointment's
 * times and the person, contact, project, sale and task it relates to, plus assignment, invitation
 * and booking status. Members serialize in ascending Order from 10 to 31, so new members belong
 * after 31.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class AlarmData : Carrier
    {
        /// <summary>
        /// Related records appear both as int ids and as display strings, for example ProjectId
        /// with ProjectName and SaleId with SaleName. Nothing here keeps each id in step with its
        /// string.
        /// </summary>
        [DataMember(Order = 10)]
        public int AppointmentId { get; set; }
        /// <summary>
        /// StartTime, EndDate and AlarmTime are independent DateTime values. Nothing here checks
        /// that the alarm comes before the start or that the end follows it.
        /// </summary>
        [DataMember(Order = 11)]
        public DateTime StartTime { get; set; }
        [DataMember(Order = 12)]
        public DateTime EndDate { get; set; }
        [DataMember(Order = 13)]
        public DateTime AlarmTime { get; set; }
        [DataMember(Order = 14)]
        public int PersonId { get; set; }
        [DataMember(Order = 15)]
        public string PersonFullName { get; set; }
        [DataMember(Order = 16)]
        public string ContactName { get; set; }
        [DataMember(Order = 17)]
        public int ProjectId { get; set; }
        [DataMember(Order = 18)]
        public string ProjectName { get; set; }
        [DataMember(Order = 19)]
        public string AppointmentText { get; set; }
        [DataMember(Order = 20)]
        public int SaleId { get; set; }
        [DataMember(Order = 21)]
        public string SaleName { get; set; }
        [DataMember(Order = 22)]
        public string Location { get; set; }
        [DataMember(Order = 23)]
        public AppointmentType AppointmentType { get; set; }
        /// <summary>
        /// ContactId sits at Order 24, well after ContactName at 16, so the wire order does not
        /// group contact members together.
        /// </summary>
        [DataMember(Order = 24)]
        public int ContactId { get; set; }
        [DataMember(Order = 25)]
        public AssignmentStatus AssignmentStatus { get; set; }
        [DataMember(Order = 26)]
        public InvitationStatus InvitationStatus { get; set; }
        [DataMember(Order = 27)]
        public BookingType BookingType { get; set; }
        [DataMember(Order = 28)]
        public string FormalName { get; set; }
        [DataMember(Order = 29)]
        public string TaskName { get; set; }
        [DataMember(Order = 30)]
        public string ContactDepartment { get; set; }
        [DataMember(Order = 31)]
        public string ContactFullName { get; set; }
    }
}
