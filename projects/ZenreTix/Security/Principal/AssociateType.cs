using System;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Describes various different kinds of principals.
    /// </summary>
    [Flags]
    public enum AssociateType : ushort
    {
        /// <summary>
        /// No person bit
        /// </summary>
        NoPersonBit = 1,

        /// <summary>
        /// Anonymous flag
        /// </summary>
        AnonymousBit= 2,

        /// <summary>
        /// No-calendar flag
        /// </summary>
        NoCalenderBit = 4,

        /// <summary>
        /// No sentry flag.
        /// </summary>
        NoSentryBit    = 8,

        /// <summary>
        /// No bits; means the principal is an employee.
        /// </summary>
        Employee    = 0,

        /// <summary>
        /// Resource: a principal without a person
        /// </summary>
        Resource    = NoPersonBit,

        /// <summary>
        /// External person: a principal without a calendar
        /// </summary>
        ExternalPerson = NoCalenderBit,

        /// <summary>
        /// System principal: no person, no calendar and no sentry
        /// </summary>
        System      = NoPersonBit | NoCalenderBit | NoSentryBit,

        /// <summary>
        /// Anonymous principal: no person, anonymous and no calendar
        /// </summary>
        Anonymous   = NoPersonBit | AnonymousBit | NoCalenderBit,

        /// <summary>
        /// Not a valid associate: every bit set, which no principal has.
        /// </summary>
        Invalid     = 0xFFFF,
    }
}
