/*
 * Bit flags choosing which notifications apply. Members combine with bitwise OR.
 */
using System;

namespace ZenreTix.Data
{
	[Flags]
	public enum NotifyType
	{
		NewTicket = 0x1,
		NewTicketMessage = 0x2,
		TicketEscalated = 0x4,
		TicketActivated = 0x8,
		ChatAlert = 0x10,
		ActiveTickets = 0x20,
		TicketTakeOver = 0x40,
		ChatMessageAlert = 0x80,
		ChatSessionTransfered = 0x100,
		Hotlist = 0x200,
		Custom = 0x400,
		ContactAssignment = 0x800,

		/// <summary>
		/// NotifyAll is 0xfff, the OR of all twelve bits from 0x1 through 0x800.
		/// </summary>
		NotifyAll = 0xfff
	}
}
