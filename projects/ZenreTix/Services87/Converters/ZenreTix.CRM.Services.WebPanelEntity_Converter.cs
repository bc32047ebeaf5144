/*
 * Maps web panel definitions between the CRM service model and the Services87 model, one object or
 * an array at a time. UrlEncoding and VisibleIn go through their own converters, while the
 * placement flags, URL, window name, ProgId and icon are copied straight across. Every
 * single-object method finishes by passing the source and the filled destination to
 * CustomConverters, and the array methods run each element through the single-object methods.
 */
namespace ZenreTix.Services87.Converters;


public static class WebPanelEntityConverter
{
    /// <summary>
    /// Null in gives null out. Otherwise a new Services87 panel is returned.
    /// </summary>
    public static ZenreTix.Services87.WebPanelEntity ToServices87(this ZenreTix.CRM.Services.WebPanelEntity source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.Services87.WebPanelEntity();
        {
            destination.WebPanelId = source.WebPanelId;
            destination.Name = source.Name;
            destination.Tooltip = source.Tooltip;
            destination.Deleted = source.Deleted;
            destination.Rank = source.Rank;
            // UrlEncoding and VisibleIn are translated by their own extension converters, and all
            // other members are plain assignments.
            destination.UrlEncoding = source.UrlEncoding.ToServices87();
            destination.VisibleIn = source.VisibleIn.ToServices87();
            // The On flags and the ShowIn flags below are copied one for one. A new flag on either
            // model needs a line here and in FromServices87 to survive a round trip.
            destination.OnCentral = source.OnCentral;
            destination.OnSatellite = source.OnSatellite;
            destination.OnTravel = source.OnTravel;
            destination.OnSalesMarketingWeb = source.OnSalesMarketingWeb;
            destination.OnSalesMarketingPocket = source.OnSalesMarketingPocket;
            destination.ShowInMenuBar = source.ShowInMenuBar;
            destination.ShowInToolBar = source.ShowInToolBar;
            destination.ShowInAddressBar = source.ShowInAddressBar;
            destination.ShowInStatusBar = source.ShowInStatusBar;
            destination.WindowName = source.WindowName;
            destination.Url = source.Url;
            destination.ProgId = source.ProgId;
            destination.Icon = source.Icon;
            // Runs as the last step, so the hook sees every mapped member and any value it writes
            // stands.
            CustomConverters.ToServices87(source, destination);
        }
        return destination;
    }

    /// <summary>
    /// Reverses ToServices87 over the same members in the same order.
    /// </summary>
    public static ZenreTix.CRM.Services.WebPanelEntity FromServices87(this ZenreTix.Services87.WebPanelEntity source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.WebPanelEntity();
        {
            destination.WebPanelId = source.WebPanelId;
            destination.Name = source.Name;
            destination.Tooltip = source.Tooltip;
            destination.Deleted = source.Deleted;
            destination.Rank = source.Rank;
            destination.UrlEncoding = source.UrlEncoding.FromServices87();
            destination.VisibleIn = source.VisibleIn.FromServices87();
            destination.OnCentral = source.OnCentral;
            destination.OnSatellite = source.OnSatellite;
            destination.OnTravel = source.OnTravel;
            destination.OnSalesMarketingWeb = source.OnSalesMarketingWeb;
            destination.OnSalesMarketingPocket = source.OnSalesMarketingPocket;
            destination.ShowInMenuBar = source.ShowInMenuBar;
            destination.ShowInToolBar = source.ShowInToolBar;
            destination.ShowInAddressBar = source.ShowInAddressBar;
            destination.ShowInStatusBar = source.ShowInStatusBar;
            destination.WindowName = source.WindowName;
            destination.Url = source.Url;
            destination.ProgId = source.ProgId;
            destination.Icon = source.Icon;
            CustomConverters.FromServices87(source, destination);
        }
        return destination;
    }

    public static ZenreTix.Services87.WebPanelEntity[] ToServices87(this ZenreTix.CRM.Services.WebPanelEntity[] source)
    {
        if (source == null) { return null; }
        // Same length as the input. An empty array returns an empty one, and a null element
        // becomes null.
        var destination = new ZenreTix.Services87.WebPanelEntity[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].ToServices87();
        }
        return destination;
    }

    public static ZenreTix.CRM.Services.WebPanelEntity[] FromServices87(this ZenreTix.Services87.WebPanelEntity[] source)
    {
        if (source == null) { return null; }
        var destination = new ZenreTix.CRM.Services.WebPanelEntity[source.Length];
        for (int i = 0; i < source.Length; i++)
        {
            destination[i] = source[i].FromServices87();
        }
        return destination;
    }
}
