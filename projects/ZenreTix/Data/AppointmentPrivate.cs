using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// User private status on Appointment. Value is Appointment, Private
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum AppointmentPrivate : short
    {
        /// <summary>
        /// This value means any user can see the appointment.
        /// </summary>
        [EnumMember]
        Public = 0,

        /// <summary>
        /// Only Appointment.Owner can view the record.;
        /// if the appointment is a participant booking, no one other than the participant can view it.
        /// </summary>
        [EnumMember]
        PrivateUser = 1,

        /// <summary>
        /// Access is restricted to members of the associate groups specified in ApplPersonal.
        /// </summary>
        [EnumMember]
        PrivateGroup = 2
    }
}
