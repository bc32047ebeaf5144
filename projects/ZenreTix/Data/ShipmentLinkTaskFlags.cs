/*
 * Short-backed bit flags for a link's task; AssignToOurContact with IsAssignment gives 5.
 */
using System;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
	[Flags]
	public enum ShipmentLinkTaskFlags : short
    {
        None = 0,
        AssignToOurContact = 1 << 0,
        UseNextAvailableTime = 1 << 1,
        IsAssignment = 1 << 2
    }
}
