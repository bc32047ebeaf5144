using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// Different actions which can trigger the update of a category
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum CategoryUpdateTrigger : short
    {
        /// <summary>
        /// Default (no action chosen)
        /// </summary>
        [EnumMember]
        None = 0,

        /// <summary>
        /// A new sale/project has been registered
        /// </summary>
        [EnumMember]
        SaleRegistered = 1,

        /// <summary>
        /// A new sale/project has been marked as sold
        /// </summary>
        [EnumMember]
        SaleSold = 2,

        /// <summary>
        /// A new sale/project has been marked as lost
        /// </summary>
        [EnumMember]
        SaleLost = 3,

        /// <summary>
        /// Value 4 follows the three sale triggers.
        /// </summary>
        [EnumMember]
        LeadStatusChanged = 4
    }
}
