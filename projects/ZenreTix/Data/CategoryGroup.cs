using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Value represent CategoryGroup
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum CategoryGroup : short
    {
        /// <summary>
        /// CategoryGroup is unknown, value should never be used
        /// </summary>
        [EnumMember]
        Unknown = 0,

        /// <summary>
        /// Representing Customer category group
        /// </summary>
        [EnumMember]
        Customer = 1,

        /// <summary>
        /// Representing Potential Customer category groups
        /// </summary>
        [EnumMember]
        PotentialCustomer = 2,

        /// <summary>
        /// Representing Partner category group
        /// </summary>
        [EnumMember]
        Partner = 3,

        /// <summary>
        /// Representing Lost category group
        /// </summary>
        [EnumMember]
        Lost = 4,

        /// <summary>
        /// Reseved value for use in future. 
        /// </summary>
        [EnumMember]
        Other = 5
    }
}
