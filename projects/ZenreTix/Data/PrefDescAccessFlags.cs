/*
 * Bit flags held in a short. For example, Level0|CRMGUI is 0x0A.
 */
using System;

namespace ZenreTix.Data
{
	[Flags]
	public enum PrefDescAccessFlags : short
	{
		Unknown = 0x00,
		WizardMode = 0x01,
		Level0 = 0x02,
		adminGUI = 0x04,
		CRMGUI = 0x08
	}
}
