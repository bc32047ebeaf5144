using System;

namespace ZenreTix.Data
{
    /// <summary>
    /// Types are made from the bit values; Employee is 0, meaning no bits are set.
    /// </summary>
    [Flags]
    public enum AssociateType : short
    {
        // The bit flag values
        NoPersonBit = 1,

        AnonymousBit = 2,

        NoCalenderBit = 4,

        NoSentryBit = 8,

        // Enum values using the bit flags
        Employee = 0,

        Resource = NoPersonBit,

        ExternalPerson = NoCalenderBit,

        /// <summary>
        /// 1 | 8 | 4 gives 13.
        /// </summary>
        System = NoPersonBit | NoSentryBit | NoCalenderBit,

        /// <summary>
        /// 1 | 2 | 4 gives 7.
        /// </summary>
        Anonymous = NoPersonBit | AnonymousBit | NoCalenderBit
    }
}
