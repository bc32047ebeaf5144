/*
 * Maps external application entities between the CRM Services type and the Services 8.8 proxy
 * type, one object or one array at a time. The single converters copy launch settings, placement
 * and per-installation flags as plain members. They convert ShowState, VisibleIn and
 * ExecuteOnEvent through their own extensions, then pass source and finished target to a
 * two-argument overload. The array converters loop over the single converters index by index.
 */
using System;
using ZenreTix.Services88;
using CrmSchema = ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for ADO.NET data set ZenreTix.CRM.Services.ExtAppEntity to Services 8.8 ServiceGateway proxy entity ZenreTix.Services88.Proxy.ExtAppEntity
	/// </summary>
	public static class ExtAppEntityConverter
	{
		/// <summary>
		/// ADO.NET data set entity to ServiceGateway proxy entity converter
		/// </summary>
		public static ExtAppEntity ToServices88(this CrmSchema.ExtAppEntity source)
		{
			// Null in, null out; nothing is allocated, and array elements that are null pass
			// through the same way.
			if(source == null)
			{
				return null; 
			}

			var output =  new ExtAppEntity();
			output.ExtAppId = source.ExtAppId; 
			output.Name = source.Name; 
			output.Tooltip = source.Tooltip; 
			output.Deleted = source.Deleted; 
			output.Rank = source.Rank; 
			output.Filename = source.Filename; 
			output.Parameters = source.Parameters; 
			output.Workdir = source.Workdir; 
			// ShowState, VisibleIn and ExecuteOnEvent each go through their own ToServices88
			// extension instead of a direct assignment, giving the proxy-side value.
			output.ShowState = source.ShowState.ToServices88(); 
			output.VisibleIn = source.VisibleIn.ToServices88(); 
			output.OnCentral = source.OnCentral; 
			output.OnSatellite = source.OnSatellite; 
			output.OnTravel = source.OnTravel; 
			output.OnSalesMarketingPocket = source.OnSalesMarketingPocket; 
			output.ShowInMenuBar = source.ShowInMenuBar; 
			output.ShowInToolBar = source.ShowInToolBar; 
			output.ShowInAddressBar = source.ShowInAddressBar; 
			output.ShowInStatusBar = source.ShowInStatusBar; 
			output.Icon = source.Icon; 
			output.WaitToFinish = source.WaitToFinish; 
			output.ExecuteOnEvent = source.ExecuteOnEvent.ToServices88(); 
			output.Path = source.Path; 
			// Must stay last: it receives output after all members are copied, so whatever it sets
			// on output wins over the assignments above.
			source.ToServices88(output);

			return output;
		}

		/// <summary>
		/// ServiceGateway proxy entity to ADO.NET data set entity converter
		/// </summary>
		public static CrmSchema.ExtAppEntity FromServices88(this ExtAppEntity source)
		{
			if(source == null)
			{
				return null; 
			}

			var output =  new CrmSchema.ExtAppEntity();
			output.ExtAppId = source.ExtAppId; 
			output.Name = source.Name; 
			output.Tooltip = source.Tooltip; 
			output.Deleted = source.Deleted; 
			output.Rank = source.Rank; 
			output.Filename = source.Filename; 
			output.Parameters = source.Parameters; 
			output.Workdir = source.Workdir; 
			// FromServices88 is the counterpart used for the same three typed members on the way
			// back.
			output.ShowState = source.ShowState.FromServices88(); 
			output.VisibleIn = source.VisibleIn.FromServices88(); 
			output.OnCentral = source.OnCentral; 
			output.OnSatellite = source.OnSatellite; 
			output.OnTravel = source.OnTravel; 
			output.OnSalesMarketingPocket = source.OnSalesMarketingPocket; 
			output.ShowInMenuBar = source.ShowInMenuBar; 
			output.ShowInToolBar = source.ShowInToolBar; 
			output.ShowInAddressBar = source.ShowInAddressBar; 
			output.ShowInStatusBar = source.ShowInStatusBar; 
			output.Icon = source.Icon; 
			output.WaitToFinish = source.WaitToFinish; 
			output.ExecuteOnEvent = source.ExecuteOnEvent.FromServices88(); 
			output.Path = source.Path; 
			// As on the forward path, called last so its changes to output are not overwritten.
			source.FromServices88(output);

			return output;
		}
		/// <summary>
		/// Array of ADO.NET data set entities to array of ServiceGateway proxy entities
		/// </summary>
		public static ExtAppEntity[] ToServices88(this ZenreTix.CRM.Services.ExtAppEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			// Output length equals input length; an empty array returns an empty array, and a
			// two-element input [x, null] returns [converted x, null].
			var output = new ExtAppEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = ToServices88(source[i]);
			}
			return output;
		}
		
		/// <summary>
		/// Array of ServiceGateway proxy entities to array of ADO.NET data set entities
		/// </summary>
		public static ZenreTix.CRM.Services.ExtAppEntity[] FromServices88(this ExtAppEntity[] source)
		{
			if(source == null)
			{
				return null; 
			}

			var output = new CrmSchema.ExtAppEntity[source.Length]; 
			for(var i=0; i < source.Length; i++)
			{
				output[i] = FromServices88(source[i]);
			}
			return output;
		}

	}
}
