/*
 * Converts web panel entities between the CRM Services type and the Services 8.8 proxy type in
 * both directions, singly or as arrays. Single conversions create a new target and copy names,
 * URL, window and visibility flags as they are. UrlEncoding and VisibleIn go through their own
 * extensions, and each conversion ends with a two-argument overload call on the filled target.
 * Array conversions apply the single conversion at each index.
 */
using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Services.WebPanelEntity to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.WebPanelEntity
	/// </summary>
	public static class WebPanelEntityConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static WebPanelEntity ToServices88(this CrmSchema.WebPanelEntity source)
		{
			// A null entity converts to null instead of throwing, which also lets the array
			// converters carry null elements through.
			if(source == null)
			{
				return null; 
			}

			var output =  new WebPanelEntity();
			output.WebPanelId = source.WebPanelId; 
			output.Name = source.Name; 
			output.Tooltip = source.Tooltip; 
			output.Deleted = source.Deleted; 
			output.Rank = source.Rank; 
			// UrlEncoding and VisibleIn use their own ToServices88 extensions rather than direct
			// assignment.
			output.UrlEncoding = source.UrlEncoding.ToServices88(); 
			output.VisibleIn = source.VisibleIn.ToServices88(); 
			output.OnCentral = source.OnCentral; 
			output.OnSatellite = source.OnSatellite; 
			output.OnTravel = source.OnTravel; 
			output.OnSalesMarketingWeb = source.OnSalesMarketingWeb; 
			output.OnSalesMarketingPocket = source.OnSalesMarketingPocket; 
			output.ShowInMenuBar = source.ShowInMenuBar; 
			output.ShowInToolBar = source.ShowInToolBar; 
			output.ShowInAddressBar = source.ShowInAddressBar; 
			output.ShowInStatusBar = source.ShowInStatusBar; 
			output.WindowName = source.WindowName; 
			output.Url = source.Url; 
			output.ProgId = source.ProgId; 
			output.Icon = source.Icon; 
			// Called after the last member copy so that anything it sets on output takes
			// precedence over the values copied above.
			source.ToServices88(output);

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.WebPanelEntity FromServices88(this WebPanelEntity source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.WebPanelEntity();
			output.WebPanelId = source.WebPanelId; 
			output.Name = source.Name; 
			output.Tooltip = source.Tooltip; 
			output.Deleted = source.Deleted; 
			output.Rank = source.Rank; 
			// The reverse path converts the same two typed members with FromServices88.
			output.UrlEncoding = source.UrlEncoding.FromServices88(); 
			output.VisibleIn = source.VisibleIn.FromServices88(); 
			output.OnCentral = source.OnCentral; 
			output.OnSatellite = source.OnSatellite; 
			output.OnTravel = source.OnTravel; 
			output.OnSalesMarketingWeb = source.OnSalesMarketingWeb; 
			output.OnSalesMarketingPocket = source.OnSalesMarketingPocket; 
			output.ShowInMenuBar = source.ShowInMenuBar; 
			output.ShowInToolBar = source.ShowInToolBar; 
			output.ShowInAddressBar = source.ShowInAddressBar; 
			output.ShowInStatusBar = source.ShowInStatusBar; 
			output.WindowName = source.WindowName; 
			output.Url = source.Url; 
			output.ProgId = source.ProgId; 
			output.Icon = source.Icon; 
			// Same last-step rule as in ToServices88: changes it makes to output survive because
			// no copy follows.
			source.FromServices88(output);

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static WebPanelEntity[] ToServices88(this ZenreTix.CRM.Services.WebPanelEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// Allocates one slot per input element; index i of the result holds the conversion of
			// index i, null elements included, and an empty input gives an empty result.
			var output = new WebPanelEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Services.WebPanelEntity[] FromServices88(this WebPanelEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			var output = new CrmSchema.WebPanelEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				// Delegates to the single-entity FromServices88, so a null element yields null in
				// the same slot.
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
