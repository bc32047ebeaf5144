/*
 * Bit flags for the actions of a shipment link, so one link can do several; SetPersonInterest with
 * AddTask gives 0x101, or 257.
 */
using System;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
	[Flags]
	public enum ShipmentLinkAction : short
    {
        None = 0,
        SetPersonInterest = 0x1,
        RemovePersonInterest = 0x2,
        SetContactInterest = 0x4,
        RemoveContactInterest = 0x8,
        AddToSmSelection = 0x10,
        RemoveFromSmSelection = 0x20,
        AddToSmProject = 0x40,
        RemoveFromSmProject = 0x80,
        AddTask = 0x100,
        AddRequest = 0x200,
        AddToCsSelection = 0x400,
        RemoveFromCsSelection = 0x800,
        /// <summary>
        /// ExecuteScript uses bit 12; the short type leaves bits 13 and 14 before a flag would turn
        /// the value negative.
        /// </summary>
        ExecuteScript = 0x1000
    }
}
