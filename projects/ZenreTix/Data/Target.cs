/*
 * Enums describing sales targets: who a target is assigned to, which entity it measures, at which
 * level, in which unit and over which period. Only TargetAssignementLevel is a bit set; each of
 * the others holds one value and is a data contract.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [Flags]
    public enum TargetAssignementLevel : short
    {
        None = 0,
        /// <summary>
        /// Bits combine, so Company with Associate gives 5; Company is 1 here but 2 in TargetLevel,
        /// so the two don't convert by cast.
        /// </summary>
        Company = 1 << 0,
        Group = 1 << 1,
        Associate = 1 << 2
    }

    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum TargetEntityType : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Sale = 1
    }

    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum TargetLevel
    {
        /// <summary>
        /// Unlike the assignment level, these are single ordinal values from Global (1) to
        /// Associate (4).
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        Global = 1,
        [EnumMember]
        Company = 2,
        [EnumMember]
        UserGroup = 3,
        [EnumMember]
        Associate = 4
    }

    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum TargetMeasurementUnit : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Amount = 1,
        [EnumMember]
        Count = 2,
        [EnumMember]
        Profit = 3
    }

    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum TargetPeriodType : short
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Year = 1,
        [EnumMember]
        HalfYear = 2,
        [EnumMember]
        Quarter = 3,
        [EnumMember]
        Month = 4,
        /// <summary>
        /// Four-month periods, three a year.
        /// </summary>
        [EnumMember]
        Trimester = 5
    }
}
