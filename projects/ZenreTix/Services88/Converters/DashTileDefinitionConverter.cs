/*
 * Converts DashTileDefinition between the CRM service model and Services88, copying every listed
 * field in both directions. TileType, EntityType, CurrencyMode, Measure and Usage each go through
 * their own ToServices88 or FromServices88 overload, and the other fields are assigned directly.
 * CustomConverters then receives the source and the filled target. The array overloads convert
 * element by element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class DashTileDefinitionConverter
    {
        public static DashTileDefinition ToServices88(this ZenreTix.CRM.Services.DashTileDefinition source)
        {
            if (source == null) return null;

            DashTileDefinition
            target = new DashTileDefinition
            {
                DashboardTileDefinitionId = source.DashboardTileDefinitionId,
                Name = source.Name,
                Description = source.Description,
                DefaultHeight = source.DefaultHeight,
                DefaultWidth = source.DefaultWidth,
                TileType = source.TileType.ToServices88(),
                EntityType = source.EntityType.ToServices88(),
                EntityName = source.EntityName,
                SelectionId = source.SelectionId,
                CurrencyMode = source.CurrencyMode.ToServices88(),
                CurrencyCode = source.CurrencyCode,
                Measure = source.Measure.ToServices88(),
                MeasureField = source.MeasureField,
                SortBy = source.SortBy,
                LayoutConfig = source.LayoutConfig,
                SecondarySelectionId = source.SecondarySelectionId,
                MeasureByField = source.MeasureByField,
                Usage = source.Usage.ToServices88(),
                ProviderName = source.ProviderName,
            };
            // This runs after the initializer, so every field above is already set on the target
            // when CustomConverters sees it.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.DashTileDefinition FromServices88(this DashTileDefinition source)
        {
            if (source == null) return null;

            ZenreTix.CRM.Services.DashTileDefinition
            target = new ZenreTix.CRM.Services.DashTileDefinition
            {
                DashboardTileDefinitionId = source.DashboardTileDefinitionId,
                Name = source.Name,
                Description = source.Description,
                DefaultHeight = source.DefaultHeight,
                DefaultWidth = source.DefaultWidth,
                TileType = source.TileType.FromServices88(),
                EntityType = source.EntityType.FromServices88(),
                EntityName = source.EntityName,
                SelectionId = source.SelectionId,
                CurrencyMode = source.CurrencyMode.FromServices88(),
                CurrencyCode = source.CurrencyCode,
                Measure = source.Measure.FromServices88(),
                MeasureField = source.MeasureField,
                SortBy = source.SortBy,
                LayoutConfig = source.LayoutConfig,
                SecondarySelectionId = source.SecondarySelectionId,
                MeasureByField = source.MeasureByField,
                Usage = source.Usage.FromServices88(),
                ProviderName = source.ProviderName,
            };
            // The same order holds in this direction: the listed fields first, then the custom
            // step.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, target);
            return target;
        }

        public static DashTileDefinition[] ToServices88(this ZenreTix.CRM.Services.DashTileDefinition[] source)
        {
            if (source == null) return null;
            // Null gives null. Each element, including a null one, goes through the single-object
            // overload, which returns null for null.
            DashTileDefinition[] target = new DashTileDefinition[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }

        public static ZenreTix.CRM.Services.DashTileDefinition[] FromServices88(this DashTileDefinition[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.DashTileDefinition[] target = new ZenreTix.CRM.Services.DashTileDefinition[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
