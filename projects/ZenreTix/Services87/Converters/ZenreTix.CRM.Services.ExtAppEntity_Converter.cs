/*
 * Converts external application definitions between the CRM service model and the Services87 model
 * in both directions, singly or as arrays. Most members, including the file, parameter and
 * working-directory strings and the placement flags, are copied as they are. ShowState, VisibleIn
 * and ExecuteOnEvent go through their own converters. Each single-object method ends by calling
 * CustomConverters with the source and the populated destination, and the array methods reuse the
 * single-object ones element by element.
 */
namespace ZenreTix.Services87.Converters;


public static class ExtAppEntityConverter
{
    /// <summary>
    /// Null in gives null out. Otherwise a new Services87 object is created, and the copying here
    /// only reads the source.
    /// </summary>
    public static ZenreTix.Services87.ExtAppEntity ToServices87(this ZenreTix.CRM.Services.ExtAppEntity source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.Services87.ExtAppEntity();
        {
            destination.ExtAppId = source.ExtAppId;
            destination.Name = source.Name;
            destination.Tooltip = source.Tooltip;
            destination.Deleted = source.Deleted;
            destination.Rank = source.Rank;
            destination.Filename = source.Filename;
            destination.Parameters = source.Parameters;
            destination.Workdir = source.Workdir;
            // ShowState, VisibleIn and ExecuteOnEvent are translated by their own extension
            // converters instead of being assigned across.
            destination.ShowState = source.ShowState.ToServices87();
            destination.VisibleIn = source.VisibleIn.ToServices87();
            destination.OnCentral = source.OnCentral;
            destination.OnSatellite = source.OnSatellite;
            destination.OnTravel = source.OnTravel;
            destination.OnSalesMarketingPocket = source.OnSalesMarketingPocket;
            destination.ShowInMenuBar = source.ShowInMenuBar;
            destination.ShowInToolBar = source.ShowInToolBar;
            destination.ShowInAddressBar = source.ShowInAddressBar;
            destination.ShowInStatusBar = source.ShowInStatusBar;
            destination.Icon = source.Icon;
            destination.WaitToFinish = source.WaitToFinish;
            destination.ExecuteOnEvent = source.ExecuteOnEvent.ToServices87();
            destination.Path = source.Path;
            // Called last, so the hook works on a destination whose mapped members are already
            // set, and anything it assigns replaces those values.
            CustomConverters.ToServices87(source, destination);
        }
        return destination;
    }

    /// <summary>
    /// Reverses ToServices87 over the same members in the same order. The two lists need to stay in
    /// step for a value to survive a round trip.
    /// </summary>
    public static ZenreTix.CRM.Services.ExtAppEntity FromServices87(this ZenreTix.Services87.ExtAppEntity source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.ExtAppEntity();
        {
            destination.ExtAppId = source.ExtAppId;
            destination.Name = source.Name;
            destination.Tooltip = source.Tooltip;
            destination.Deleted = source.Deleted;
            destination.Rank = source.Rank;
            destination.Filename = source.Filename;
            destination.Parameters = source.Parameters;
            destination.Workdir = source.Workdir;
            destination.ShowState = source.ShowState.FromServices87();
            destination.VisibleIn = source.VisibleIn.FromServices87();
            destination.OnCentral = source.OnCentral;
            destination.OnSatellite = source.OnSatellite;
            destination.OnTravel = source.OnTravel;
            destination.OnSalesMarketingPocket = source.OnSalesMarketingPocket;
            destination.ShowInMenuBar = source.ShowInMenuBar;
            destination.ShowInToolBar = source.ShowInToolBar;
            destination.ShowInAddressBar = source.ShowInAddressBar;
            destination.ShowInStatusBar = source.ShowInStatusBar;
            destination.Icon = source.Icon;
            destination.WaitToFinish = source.WaitToFinish;
            destination.ExecuteOnEvent = source.ExecuteOnEvent.FromServices87();
            destination.Path = source.Path;
            CustomConverters.FromServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.Services87.ExtAppEntity[] ToServices87(this ZenreTix.CRM.Services.ExtAppEntity[] source)
    {
        if (source == null) { return null; }
        // Same length as the input. An empty array returns an empty array, and a null element
        // turns into a null slot.
        var destination = new ZenreTix.Services87.ExtAppEntity[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].ToServices87();
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.ExtAppEntity[] FromServices87(this ZenreTix.Services87.ExtAppEntity[] source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.ExtAppEntity[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].FromServices87();
        }
        return destination;
    }
}
