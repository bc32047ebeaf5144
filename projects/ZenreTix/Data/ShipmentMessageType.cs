using System;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
	[Flags]
	public enum ShipmentMessageType : short
    {
        /// <summary>
        /// No format bit: the message is used as it is.
        /// </summary>
        UseAsIs = 0x0,

        /// <summary>
        /// Each format is one bit, so Plain | Html is 3.
        /// </summary>
        Plain = 0x1,
        Html = 0x2,
        SourceView = 0x4,
        Sms = 0x8,
        Document = 0x10
    }
}
