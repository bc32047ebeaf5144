using System;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
	[Flags]
	public enum TagEntity
    {
        /// <summary>
        /// Global is zero, so it cannot be tested as a bit.
        /// </summary>
        Global = 0,
        Ticket = 1
    }
}
