using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum SelectionSystemType
    {
        /// <summary>
        /// User is zero and is the default. The other members are selections the system creates.
        /// </summary>
        [EnumMember]
        User = 0,
        /// <summary>
        /// Used for e.g Print of Select Label/Member 
        /// </summary>
        [EnumMember]
        TemporaryShortTermStatic = 1,
        /// <summary>
        /// Used for Find page
        /// </summary>
        [EnumMember]
        PersonalForFind = 2,
        /// <summary>
        /// Used for Recycle in dashboard. 
        /// There will only be one of these for each user, 
        /// and we will UPDATE it when the user drag tiles.
        /// </summary>
        [EnumMember]
        DashboardTileSelection = 3,
        /// <summary>
        /// Used for selection opened in dashboard. 
        /// </summary>
        [EnumMember]
        PersonalForDashboard = 4,
        /// <summary>
        /// Used for secondary selection opened in dashboard. 
        /// </summary>
        [EnumMember]
        PersonalForDashboardSecondary = 5,
        /// <summary>
        /// Selection of the pick utility; the dashboard upgrade makes these visible for all. Value chosen not to collide.
        /// </summary>
        [EnumMember]
        XpPickoplPickUtility = 20,
    }
}
