/*
 * Maps web panel definitions between the ZenreTix.CRM.Services shape and the unqualified shape in
 * both directions, singly or as arrays. Most properties are copied directly, including the On
 * flags, the ShowIn switches, the URL, the window name, the ProgId and the icon. UrlEncoding and
 * VisibleIn are the two values passed through extensions for their own types. CustomConverters
 * runs last on each result.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Provides conversion extension methods to convert from a later service version output type
    /// to a v84 type.
    /// </summary>
	public static class WebPanelEntityConverter
	{
		public static WebPanelEntity ToServices84(this ZenreTix.CRM.Services.WebPanelEntity source)
		{
			if (source == null)
				return null;

			// UrlEncoding and VisibleIn are converted by the ToServices84 extension matching their
			// types rather than assigned as they are; everything else in this initializer is a
			// direct copy.
			WebPanelEntity returnValue = new WebPanelEntity
			{
				WebPanelId = source.WebPanelId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				UrlEncoding = source.UrlEncoding.ToServices84(),
				VisibleIn = source.VisibleIn.ToServices84(),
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
				Icon = source.Icon
			};
			// Runs with the fully built panel, so any value it assigns wins over the copied one.
			CustomConverters.ToServices84(source, returnValue);
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.WebPanelEntity FromServices84(this WebPanelEntity source)
		{
			if (source == null)
				return null;

			// Must stay in step with ToServices84: a property mapped in only one direction is lost
			// on a round trip.
			ZenreTix.CRM.Services.WebPanelEntity returnValue = new ZenreTix.CRM.Services.WebPanelEntity
			{
				WebPanelId = source.WebPanelId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				UrlEncoding = source.UrlEncoding.FromServices84(),
				VisibleIn = source.VisibleIn.FromServices84(),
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
				Icon = source.Icon
			};
			CustomConverters.FromServices84(source, returnValue);
			
			return returnValue;
		}

		public static WebPanelEntity[] ToServices84 (this ZenreTix.CRM.Services.WebPanelEntity[] source)
		{
			if (source == null)
				return null;

			// A null array gives null; otherwise a new array of equal length is filled one index
			// at a time, with null entries preserved.
			WebPanelEntity[] returnValue = new WebPanelEntity[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].ToServices84();
			
			return returnValue;
		}

		public static ZenreTix.CRM.Services.WebPanelEntity[] FromServices84 (this WebPanelEntity[] source)
		{
			if (source == null)
				return null;

			ZenreTix.CRM.Services.WebPanelEntity[] returnValue = new ZenreTix.CRM.Services.WebPanelEntity[source.Length];

			for (int i = 0; i < source.Length; i++)
				returnValue[i] = source[i].FromServices84();
			
			return returnValue;
		}
	}
}
