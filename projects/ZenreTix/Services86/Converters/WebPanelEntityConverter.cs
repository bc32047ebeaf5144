/*
 * Converts web panel definitions between the CRM service model and the Services86 model, for
 * single objects and arrays. A single conversion returns null for null input and copies the name,
 * rank, URL, window, icon and the placement and visibility switches. UrlEncoding goes through
 * UrlEncodingConverter and VisibleIn through NavigationConverter. CustomConverters then runs on
 * the finished target. No DateTime values are present, so neither direction adjusts a Kind. The
 * array overloads keep length and order by converting each element through the single-object
 * methods.
 */
namespace ZenreTix.Services86.Converters
{
    public static class WebPanelEntityConverter
    {
        public static WebPanelEntity ToServices86(this ZenreTix.CRM.Services.WebPanelEntity source)
        {
            if (source == null)
                return null;

            // Only UrlEncoding and VisibleIn are converted. The On and ShowIn switches, Url,
            // ProgId and Icon are assigned directly, so both models must use the same types for
            // them.
            var target = new WebPanelEntity()
            {
                WebPanelId = source.WebPanelId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                UrlEncoding = UrlEncodingConverter.ToServices86(source.UrlEncoding),
                VisibleIn = NavigationConverter.ToServices86(source.VisibleIn),
                OnCentral = source.OnCentral,
                OnSatellite = source.OnSatellite,
                OnTravel = source.OnTravel,
                OnSalesMarketingWeb = source.OnSalesMarketingWeb,
                OnSalesMarketingPocket = source.OnSalesMarketingPocket,
                ShowInMenuBar = source.ShowInMenuBar,
                ShowInToolBar = source.ShowInToolBar,
                ShowInAddressBar = source.ShowInAddressBar,
                ShowInStatusBar = source.ShowInStatusBar,
                WindowName = source.WindowName,
                Url = source.Url,
                ProgId = source.ProgId,
                Icon = source.Icon,
            };

            // Called after every property is set, so any value the hook writes into target wins
            // over the copied one.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.WebPanelEntity FromServices86(this WebPanelEntity source)
        {
            if (source == null)
                return null;

            // Mirrors ToServices86 field for field, using the FromServices86 counterparts of the
            // two converters.
            var target = new ZenreTix.CRM.Services.WebPanelEntity()
            {
                WebPanelId = source.WebPanelId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                UrlEncoding = UrlEncodingConverter.FromServices86(source.UrlEncoding),
                VisibleIn = NavigationConverter.FromServices86(source.VisibleIn),
                OnCentral = source.OnCentral,
                OnSatellite = source.OnSatellite,
                OnTravel = source.OnTravel,
                OnSalesMarketingWeb = source.OnSalesMarketingWeb,
                OnSalesMarketingPocket = source.OnSalesMarketingPocket,
                ShowInMenuBar = source.ShowInMenuBar,
                ShowInToolBar = source.ShowInToolBar,
                ShowInAddressBar = source.ShowInAddressBar,
                ShowInStatusBar = source.ShowInStatusBar,
                WindowName = source.WindowName,
                Url = source.Url,
                ProgId = source.ProgId,
                Icon = source.Icon,
            };

            CustomConverters.FromServices86(source, target);

            return target;
        }

        public static WebPanelEntity[] ToServices86(this ZenreTix.CRM.Services.WebPanelEntity[] source)
        {
            if (source == null)
                return null;

            // The result has the source's length; an empty input yields an empty array.
            var target = new WebPanelEntity[source.Length];

            // A null element passes the receiver check in ToServices86 and stays null in its slot.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices86();

            return target;
        }

        public static ZenreTix.CRM.Services.WebPanelEntity[] FromServices86(this WebPanelEntity[] source)
        {
            if (source == null)
                return null;

            // Sized to match the source, with element order preserved.
            var target = new ZenreTix.CRM.Services.WebPanelEntity[source.Length];

            // Each element is rebuilt through FromServices86, which returns null for a null entry.
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices86();

            return target;
        }
    }
}
