/*
 * Converts external application records between the CRM service type (aliased as SOTypes) and the
 * Services86 contract type, in both directions, for single objects and for arrays. A single
 * conversion returns null for null and fills the target in an object initializer. It then passes
 * the source, cast to its Carrier base, to the Carrier-level conversion together with the new
 * target. That Carrier step comes after the fields are set. The array overloads keep length and
 * order and convert each slot through the single-object methods.
 */
using SOTypes = ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
	/// <summary>
	/// Converts external application records in both directions; ShowState, VisibleIn and
	/// ExecuteOnEvent go through enum converters, and all other fields are copied as they are.
	/// </summary>
	public static class ExtAppEntityConverter
	{
		/// <summary>
		/// The Carrier step runs after the initializer, so it sees a fully populated target and can
		/// replace any value copied here.
		/// </summary>
		public static ExtAppEntity ToServices86(this SOTypes.ExtAppEntity source)
		{
			if (source == null)
			{ return null; }

			var target = new ExtAppEntity()
			{
				ExtAppId = source.ExtAppId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				Filename = source.Filename,
				Parameters = source.Parameters,
				Workdir = source.Workdir,
				ShowState = source.ShowState.ToServices86(),
				VisibleIn = source.VisibleIn.ToServices86(),
				OnCentral = source.OnCentral,
				OnSatellite = source.OnSatellite,
				OnTravel = source.OnTravel,
				OnSalesMarketingPocket = source.OnSalesMarketingPocket,
				ShowInMenuBar = source.ShowInMenuBar,
				ShowInToolBar = source.ShowInToolBar,
				ShowInAddressBar = source.ShowInAddressBar,
				ShowInStatusBar = source.ShowInStatusBar,
				Icon = source.Icon,
				WaitToFinish = source.WaitToFinish,
				ExecuteOnEvent = source.ExecuteOnEvent.ToServices86(),
				Path = source.Path,
			};

			((SOTypes.Carrier)source).ToServices86(target);

			return target;
		}
		/// <summary>
		/// Reverse mapping. The casts on ShowState, VisibleIn and ExecuteOnEvent set the static
		/// type on which the FromServices86 extension is looked up, which selects the enum
		/// converter for each field.
		/// </summary>
		public static SOTypes.ExtAppEntity FromServices86(this ExtAppEntity source)
		{
			if (source == null)
			{ return null; }

			var target = new SOTypes.ExtAppEntity()
			{
				ExtAppId = source.ExtAppId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				Filename = source.Filename,
				Parameters = source.Parameters,
				Workdir = source.Workdir,
				ShowState = ((ShowState)source.ShowState).FromServices86(),
				VisibleIn = ((Navigation)source.VisibleIn).FromServices86(),
				OnCentral = source.OnCentral,
				OnSatellite = source.OnSatellite,
				OnTravel = source.OnTravel,
				OnSalesMarketingPocket = source.OnSalesMarketingPocket,
				ShowInMenuBar = source.ShowInMenuBar,
				ShowInToolBar = source.ShowInToolBar,
				ShowInAddressBar = source.ShowInAddressBar,
				ShowInStatusBar = source.ShowInStatusBar,
				Icon = source.Icon,
				WaitToFinish = source.WaitToFinish,
				ExecuteOnEvent = ((ExecuteOnEvent)source.ExecuteOnEvent).FromServices86(),
				Path = source.Path,
			};

			((Carrier)source).FromServices86(target);

			return target;
		}

		/// <summary>
		/// The cast on each element fixes the static type, so the single-object overload is chosen
		/// rather than this array overload.
		/// </summary>
		public static ExtAppEntity[] ToServices86(this SOTypes.ExtAppEntity[] source)
		{ 
			// A null array gives null; an empty array gives an empty array.
			if (source == null)
			{ return null; }

			var target = new ExtAppEntity[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				// Each element converts on its own, and null entries stay null at the same index.
				target[index] = ((SOTypes.ExtAppEntity)source[index]).ToServices86();
			}

			return target;
		}
		
		/// <summary>
		/// Mirror of the array ToServices86: null gives null, and each source slot gets one
		/// converted slot, with the element cast choosing the single-object overload.
		/// </summary>
		public static SOTypes.ExtAppEntity[] FromServices86(this ExtAppEntity[] source)
		{ 
			if (source == null)
			{ return null; }

			var target = new SOTypes.ExtAppEntity[source.Length];
			for (int index = 0; index < source.Length; index++)
			{
				target[index] = ((ExtAppEntity)source[index]).FromServices86();
			}

			return target;
		}
	}
}
