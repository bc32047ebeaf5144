/*
 * Plain data holder for one scheduled task record; ScheduleId starts at -1 and Description starts
 * empty.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class ScheduledTaskRecordData
	{
		public int		ScheduledTaskId;
		public int  	ScriptId;
		public int  	ScheduleId = -1;
		public String  	Description = String.Empty;
	}
}
