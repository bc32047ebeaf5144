/*
 * Gives the three TicketCustomers name strings in DBC: the bare "id", "ticket_id" and
 * "customer_id".
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TicketCustomersFields
    {
        public const string TicketCustomersId = "id";
        public const string TicketId = "ticket_id";
        public const string CustomerId = "customer_id";
    }
}
