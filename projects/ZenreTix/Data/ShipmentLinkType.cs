/*
 * Short-backed kinds of shipment link, numbered 0 to 4 with Unknown as the default.
 */
using System;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [Flags]
    public enum ShipmentLinkType : short
    {
        Unknown = 0,
        Link = 1,
        Image = 2,
        Unsubscribe = 3,
        Consent = 4
    }
}
