/*
 * Bit flags held in a short. For example, Unique|ReadOnly is 0x06.
 */
using System;

namespace ZenreTix.Data
{
	[Flags]
	public enum RefcountFlags : short
	{
		Unknown = 0x00,
		Allocate = 0x01,
		Unique = 0x02,
		ReadOnly = 0x04,
		AllowBlank = 0x08
	}
}
