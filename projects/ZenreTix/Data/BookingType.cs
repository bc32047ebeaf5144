using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Value is Appointment, Booking
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum BookingType : int
    {
        /// <summary>
        /// Appointment.Booking is not recognised, has an unknown value. This is usually a data-corruption thing.
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// There is no Appointment.Booking
        /// </summary>
        [EnumMember]
        None = 1,

        /// <summary>
        /// The Appointment.Booking is owned.
        /// </summary>
        [EnumMember]
        Owner = 2,

        /// <summary>
        /// The Appointment.Booking is participating.
        /// </summary>
        [EnumMember]
        Participant = 3
    }
}
