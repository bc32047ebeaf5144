/*
 * Converts web panel definitions between the CRM service model and the Services85 model, singly or
 * by array. Two members are translated by their own converters: UrlEncoding by
 * UrlEncodingConverter and VisibleIn by NavigationConverter. Name, rank, the placement and
 * bar-visibility flags, window name, URL, ProgId and icon are assigned directly. No member goes
 * through SpecifyKind, and CustomConverters is called on every result.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services85.Converters
{
    public static class WebPanelEntityConverter
    {
        public static Services85.WebPanelEntity ToServices85(this ZenreTix.CRM.Services.WebPanelEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // UrlEncoding and VisibleIn are the only converted members. The On and ShowIn flags
            // are copied one for one, so a flag added to either model needs a line here and in
            // FromServices85.
            var result = new Services85.WebPanelEntity()
            {
                WebPanelId = source.WebPanelId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                UrlEncoding = UrlEncodingConverter.ToServices85(source.UrlEncoding),
                VisibleIn = NavigationConverter.ToServices85(source.VisibleIn),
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
            // Called after both nested conversions, with the fully populated result.
            CustomConverters.ToServices85(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.WebPanelEntity FromServices85(this Services85.WebPanelEntity source)
        {
            if (source == null)
            {
                return null;
            }
            // The reverse direction uses the FromServices85 side of UrlEncodingConverter and
            // NavigationConverter; the rest is assigned back unchanged.
            var result = new ZenreTix.CRM.Services.WebPanelEntity()
            {
                WebPanelId = source.WebPanelId,
                Name = source.Name,
                Tooltip = source.Tooltip,
                Deleted = source.Deleted,
                Rank = source.Rank,
                UrlEncoding = UrlEncodingConverter.FromServices85(source.UrlEncoding),
                VisibleIn = NavigationConverter.FromServices85(source.VisibleIn),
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
            CustomConverters.FromServices85(source, result);
            return result;
        }

        public static ZenreTix.Services85.WebPanelEntity[] ToServices85(this ZenreTix.CRM.Services.WebPanelEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Length and order are kept and null panels stay null; for example, two panels give a
            // two-slot array with each slot converted separately.
            var result = new ZenreTix.Services85.WebPanelEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = ToServices85(source[i]);
            }
            return result;
        }

        public static ZenreTix.CRM.Services.WebPanelEntity[] FromServices85(this ZenreTix.Services85.WebPanelEntity[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Same rules as the loop above, for the reverse direction.
            var result = new ZenreTix.CRM.Services.WebPanelEntity[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = FromServices85(source[i]);
            }
            return result;
        }
    }
}
