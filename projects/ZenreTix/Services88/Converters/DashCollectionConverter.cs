/*
 * Converts a DashCollection between the CRM service model and Services88. Its three lists, Pinned,
 * Favourites and Other, are each converted with their own ToServices88 or FromServices88 overload,
 * and then source and target are passed to CustomConverters. The array overloads repeat the
 * single-object conversion for each element, so a collection array becomes a new array of newly
 * built collections.
 */
namespace ZenreTix.Services88.Converters
{
	public static class DashCollectionConverter
    {
        public static DashCollection ToServices88(this ZenreTix.CRM.Services.DashCollection source)
        {
            if (source == null) return null;
        
            DashCollection
            target = new DashCollection
            {
                Pinned = source.Pinned.ToServices88(),
                Favourites = source.Favourites.ToServices88(),
                Other = source.Other.ToServices88(),
            };
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, target);
            return target;
        }
        
        public static ZenreTix.CRM.Services.DashCollection FromServices88(this DashCollection source)
        {
            if (source == null) return null;
        
            ZenreTix.CRM.Services.DashCollection
            target = new ZenreTix.CRM.Services.DashCollection
            {
                Pinned = source.Pinned.FromServices88(),
                Favourites = source.Favourites.FromServices88(),
                Other = source.Other.FromServices88(),
            };
            // This is called last, so the custom step sees all three lists already converted.
            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, target);
            return target;
        }
        
        public static DashCollection[] ToServices88(this ZenreTix.CRM.Services.DashCollection[] source)
        {
            if (source == null) return null;
            DashCollection[] target = new DashCollection[source.Length];
            for (int i = 0; i < source.Length;i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        
        public static ZenreTix.CRM.Services.DashCollection[] FromServices88(this DashCollection[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.DashCollection[] target = new ZenreTix.CRM.Services.DashCollection[source.Length];
            for (int i = 0; i < source.Length;i++)
                target[i] = source[i].FromServices88();
            return target;
        }
    }
}
