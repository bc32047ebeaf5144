using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// This value descripes what the badge should show.
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum BoardViewBadgeType
    {
        /// <summary>
        /// Shows no badge at all.
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// Shows days since Contact.Registered.
        /// </summary>
        [EnumMember]
        DaysSinceRegistered = 1,

        /// <summary>
        /// Shows days since last change of progress stage.
        /// </summary>
        [EnumMember]
        DaysInStage = 2
    }
}
