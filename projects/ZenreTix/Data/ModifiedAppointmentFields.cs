/*
 * Bit flags for appointment fields. Date|Time|Location combine to 7, and None is 0.
 */
using System;

namespace ZenreTix.Data
{
	[Flags]
	public enum ModifiedAppointmentFields
	{
		None = 0,
		Date = 1,
		Time = 2,
		Location = 4
	}
}
