using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Describes from which application the appointment was created.
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum AppointmentExternalOwner : short
    {
        /// <summary>
        /// No external application was stated.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// An application not covered by any other value created the appointment.
        /// </summary>
        [EnumMember]
        Other = 1,

        /// <summary>
        /// Outlook created the appointment.
        /// </summary>
        [EnumMember]
        Outlook = 2,

        /// <summary>
        /// Google created the appointment.
        /// </summary>
        [EnumMember]
        Google = 3
    }
}
