/*
 * Copies DashTheme between the CRM service model and Services88. DashboardThemeId, Name, Config,
 * Rank, Client and Style are assigned directly in both directions, and then CustomConverters
 * receives source and target. The array overloads build a new array of the same length and convert
 * each element with the single-object method.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DashThemeConverter
    {
        public static DashTheme ToServices88(this ZenreTix.CRM.Services.DashTheme source)
        {
            if (source == null) return null;

            DashTheme
            target = new DashTheme
            {
                DashboardThemeId = source.DashboardThemeId,
                Name = source.Name,
                Config = source.Config,
                Rank = source.Rank,
                Client = source.Client,
                Style = source.Style,
            };
            // This is called after the initializer, so it can read or override any field already
            // copied.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.DashTheme FromServices88(this DashTheme source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.DashTheme
            target = new ZenreTix.CRM.Services.DashTheme
            {
                DashboardThemeId = source.DashboardThemeId,
                Name = source.Name,
                Config = source.Config,
                Rank = source.Rank,
                Client = source.Client,
                Style = source.Style,
            };
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, target);
            return target;
        }

        public static DashTheme[] ToServices88(this ZenreTix.CRM.Services.DashTheme[] source)
        {
            if (source == null) return null;
            // Null in gives null out, and a null element stays null.
            DashTheme[] target = new DashTheme[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.CRM.Services.DashTheme[] FromServices88(this DashTheme[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.DashTheme[] target = new ZenreTix.CRM.Services.DashTheme[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
