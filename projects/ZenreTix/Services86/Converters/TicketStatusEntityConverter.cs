/*
 * Converts ticket status definitions between the CRM service model and the Services86 model,
 * singly or as arrays. A single conversion returns null for null input, copies the id, name and
 * NoEmailReopen, and maps Status and TimeCounter through their own converters. It then runs
 * CustomConverters on the finished target. The array methods keep length and order and convert
 * each element through the single-object methods.
 */
namespace ZenreTix.Services86.Converters
{
    public static class TicketStatusEntityConverter
    {
        public static TicketStatusEntity ToServices86(this ZenreTix.CRM.Services.TicketStatusEntity source)
        {
            if (source == null)
                return null;

            // Status goes through TicketBaseStatusConverter and TimeCounter through
            // TicketStatusTimeCounterConverter. The other three fields are assigned directly.
            var target = new TicketStatusEntity()
            {
                TicketStatusId = source.TicketStatusId,
                Name = source.Name,
                Status = TicketBaseStatusConverter.ToServices86(source.Status),
                TimeCounter = TicketStatusTimeCounterConverter.ToServices86(source.TimeCounter),
                NoEmailReopen = source.NoEmailReopen,
            };

            // The hook runs last, so it sees both converted values already in place.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.TicketStatusEntity FromServices86(this TicketStatusEntity source)
        {
            if (source == null)
                return null;

            // Uses the FromServices86 counterparts of the same two converters, mirroring the
            // outbound mapping field for field.
            var target = new ZenreTix.CRM.Services.TicketStatusEntity()
            {
                TicketStatusId = source.TicketStatusId,
                Name = source.Name,
                Status = TicketBaseStatusConverter.FromServices86(source.Status),
                TimeCounter = TicketStatusTimeCounterConverter.FromServices86(source.TimeCounter),
                NoEmailReopen = source.NoEmailReopen,
            };

            CustomConverters.FromServices86(source, target);

            return target;
        }

        public static TicketStatusEntity[] ToServices86(this ZenreTix.CRM.Services.TicketStatusEntity[] source)
        {
            if (source == null)
                return null;

            // Same length as the input, so an empty array converts to an empty array.
            var target = new TicketStatusEntity[source.Length];

            // A null element becomes null at the same index instead of throwing.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();

            return target;
        }

        public static ZenreTix.CRM.Services.TicketStatusEntity[] FromServices86(this TicketStatusEntity[] source)
        {
            if (source == null)
                return null;

            var target = new ZenreTix.CRM.Services.TicketStatusEntity[source.Length];

            // Index i of the result is element i converted back, with nulls preserved.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();

            return target;
        }
    }
}
