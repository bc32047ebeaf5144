/*
 * Maps Dash objects between the CRM service model and Services88. Most fields are assigned as they
 * are, and Theme alone goes through a conversion overload. After the copy, each direction hands
 * the pair to CustomConverters. The array overloads run the single-object methods over each
 * element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DashConverter
    {
        public static Dash ToServices88(this ZenreTix.CRM.Services.Dash source)
        {
            if (source == null) return null;

            Dash
            target = new Dash
            {
                DashboardId = source.DashboardId,
                UniqueId = source.UniqueId,
                Name = source.Name,
                Description = source.Description,
                AssociateId = source.AssociateId,
                Columns = source.Columns,
                Theme = source.Theme.ToServices88(),
                VisibleForAll = source.VisibleForAll,
                VisibleForAssociates = source.VisibleForAssociates,
                VisibleForGroups = source.VisibleForGroups,
                PinForAll = source.PinForAll,
                PinForAssociates = source.PinForAssociates,
                PinForGroups = source.PinForGroups,
            };
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Dash FromServices88(this Dash source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.Dash
            target = new ZenreTix.CRM.Services.Dash
            {
                DashboardId = source.DashboardId,
                UniqueId = source.UniqueId,
                Name = source.Name,
                Description = source.Description,
                AssociateId = source.AssociateId,
                Columns = source.Columns,
                Theme = source.Theme.FromServices88(),
                VisibleForAll = source.VisibleForAll,
                VisibleForAssociates = source.VisibleForAssociates,
                VisibleForGroups = source.VisibleForGroups,
                PinForAll = source.PinForAll,
                PinForAssociates = source.PinForAssociates,
                PinForGroups = source.PinForGroups,
            };
            // This runs after every listed field is set, so CustomConverters sees a fully copied
            // target.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, target);
            return target;
        }

        public static Dash[] ToServices88(this ZenreTix.CRM.Services.Dash[] source)
        {
            if (source == null) return null;
            // The result has the same length and order as the input, and a null entry maps to
            // null.
            Dash[] target = new Dash[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.CRM.Services.Dash[] FromServices88(this Dash[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.Dash[] target = new ZenreTix.CRM.Services.Dash[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
