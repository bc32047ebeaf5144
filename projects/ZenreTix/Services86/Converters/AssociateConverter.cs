/*
 * Converts Associate objects between the CRM.Services and Services86 types in both directions,
 * singly or as arrays. The single-object methods assign each listed property one to one, route
 * Type through UserTypeConverter, and then pass the source and the new target to CustomConverters.
 * The array methods allocate an output of the same length and delegate each slot to the
 * single-object method, so both directions use one mapping rule.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    public static class AssociateConverter
    {
        public static ZenreTix.Services86.Associate ToServices86(this ZenreTix.CRM.Services.Associate source)
        {
            // A null source gives null, not an empty Associate, and the array methods rely on this
            // to keep null slots null.
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Services86.Associate
            {
                AssociateId = source.AssociateId,
                Name = source.Name,
                PersonId = source.PersonId,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Type = ZenreTix.Services86.Converters.UserTypeConverter.ToServices86(source.Type),
                GroupIdx = source.GroupIdx,
                FullName = source.FullName,
                FormalName = source.FormalName,
                Deleted = source.Deleted,
                EjUserId = source.EjUserId,
                UserName = source.UserName,
            };
            // This runs after the initializer, so CustomConverters gets a target whose mapped
            // properties are already set, and anything it assigns replaces them.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.Associate FromServices86(this ZenreTix.Services86.Associate source)
        {
            if (source == null)
            {
                return null;
            }

            // This mirrors the forward mapping with the same property list, but Type goes through
            // the reverse UserTypeConverter call.
            var target = new ZenreTix.CRM.Services.Associate
            {
                AssociateId = source.AssociateId,
                Name = source.Name,
                PersonId = source.PersonId,
                Rank = source.Rank,
                Tooltip = source.Tooltip,
                Type = ZenreTix.Services86.Converters.UserTypeConverter.FromServices86(source.Type),
                GroupIdx = source.GroupIdx,
                FullName = source.FullName,
                FormalName = source.FormalName,
                Deleted = source.Deleted,
                EjUserId = source.EjUserId,
                UserName = source.UserName,
            };
            CustomConverters.FromServices86(source, target);

            return target;
        }
        public static ZenreTix.Services86.Associate[] ToServices86(this ZenreTix.CRM.Services.Associate[] source)
        {
            if (source == null)
            {
                return null;
            }
            // The output keeps the input's length and order, so an empty array gives an empty
            // array. A null element at index i invokes the extension statically, which returns
            // null, so index i stays null.
            var target = new ZenreTix.Services86.Associate[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.Associate[] FromServices86(this ZenreTix.Services86.Associate[] source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.Associate[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
