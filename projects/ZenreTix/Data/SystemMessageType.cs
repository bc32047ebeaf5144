/*
 * Short-backed severity of a system message, with Unspecified (0) as the default.
 */
using System;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
	[Flags]
	public enum SystemMessageType : short
    {
        Unspecified = 0,
        Info = 0x1,
        Warning = 0x2,
        Error = 0x3
    }
}
