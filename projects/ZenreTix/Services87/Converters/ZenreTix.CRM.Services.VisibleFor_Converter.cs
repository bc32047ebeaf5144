/*
 * Converts visibility entries between the CRM service model and the Services87 model in both
 * directions, singly or as arrays. VisibleId and DisplayValue are copied as they are, Visibility
 * is translated through its own converter, and CustomConverters is called last on each single
 * object.
 */
namespace ZenreTix.Services87.Converters;


public static class VisibleForConverter
{
    /// <summary>
    /// Null input gives null. Every other call builds a new destination.
    /// </summary>
    public static ZenreTix.Services87.VisibleFor ToServices87(this ZenreTix.CRM.Services.VisibleFor source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.Services87.VisibleFor();
        {
            destination.VisibleId = source.VisibleId;
            // Visibility goes through an extension converter rather than a direct assignment, and
            // the reverse method does the same with FromServices87.
            destination.Visibility = source.Visibility.ToServices87();
            destination.DisplayValue = source.DisplayValue;
            CustomConverters.ToServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.VisibleFor FromServices87(this ZenreTix.Services87.VisibleFor source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.VisibleFor();
        {
            destination.VisibleId = source.VisibleId;
            destination.Visibility = source.Visibility.FromServices87();
            destination.DisplayValue = source.DisplayValue;
            CustomConverters.FromServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.Services87.VisibleFor[] ToServices87(this ZenreTix.CRM.Services.VisibleFor[] source)
    {
        if (source == null) { return null; }
        // Output keeps the input length and order, and null elements stay null.
        var destination = new ZenreTix.Services87.VisibleFor[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].ToServices87();
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.VisibleFor[] FromServices87(this ZenreTix.Services87.VisibleFor[] source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.VisibleFor[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].FromServices87();
        }
        return destination;
    }
}
