/*
 * Holds a start and a stop DateTime as a plain settable pair.
 */
using ZenreTix.CRM.Rows;
using System;

namespace ZenreTix.CRM.Ticket
{
	public class DaySchedule
	{
		public DateTime Start { get; set; }
		public DateTime Stop { get; set; }
	}
}
