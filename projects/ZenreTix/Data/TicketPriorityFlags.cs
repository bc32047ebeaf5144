/*
 * Three bit flags with Unknown = 0; External | Default is 3.
 */
using System;

namespace ZenreTix.Data
{
    [Flags]
    public enum TicketPriorityFlags
    {
        Unknown = 0,
        External = 0x0001,
        Default = 0x0002,
        AlertSchedule = 0x0004
    }
}
