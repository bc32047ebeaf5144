/*
 * Maps ExtAppEntity both ways between the CRM services type and the unqualified type, singly or as
 * arrays. The scalar methods copy twenty-two fields into a new object and then call
 * CustomConverters. The array methods convert element by element, keeping length and order.
 */
namespace ZenreTix.Services85.Converters {
	public static class ExtAppEntityConverter {
		public static ExtAppEntity ToServices85(this ZenreTix.CRM.Services.ExtAppEntity source) {
			if (source == null) {
				return null;
			}
			// ShowState, VisibleIn and ExecuteOnEvent go through ShowStateConverter,
			// NavigationConverter and ExecuteOnEventConverter. The other nineteen fields,
			// including the On and ShowIn flags, are assigned directly.
			ExtAppEntity result = new ExtAppEntity {
				ExtAppId = source.ExtAppId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				Filename = source.Filename,
				Parameters = source.Parameters,
				Workdir = source.Workdir,
				ShowState = ShowStateConverter.ToServices85(source.ShowState),
				VisibleIn = NavigationConverter.ToServices85(source.VisibleIn),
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
				ExecuteOnEvent = ExecuteOnEventConverter.ToServices85(source.ExecuteOnEvent),
				Path = source.Path
			};
			// CustomConverters runs after the initializer, so it sees every mapped field already
			// in place on result.
			CustomConverters.ToServices85(source, result);
			return result;
		}

		public static ZenreTix.CRM.Services.ExtAppEntity FromServices85(this ExtAppEntity source) {
			if (source == null) {
				return null;
			}
			// Lists the same twenty-two fields as ToServices85, using the FromServices85 side of
			// the three nested converters; a field added to only one list is dropped in that
			// direction.
			ZenreTix.CRM.Services.ExtAppEntity result = new ZenreTix.CRM.Services.ExtAppEntity {
				ExtAppId = source.ExtAppId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Deleted = source.Deleted,
				Rank = source.Rank,
				Filename = source.Filename,
				Parameters = source.Parameters,
				Workdir = source.Workdir,
				ShowState = ShowStateConverter.FromServices85(source.ShowState),
				VisibleIn = NavigationConverter.FromServices85(source.VisibleIn),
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
				ExecuteOnEvent = ExecuteOnEventConverter.FromServices85(source.ExecuteOnEvent),
				Path = source.Path
			};
			CustomConverters.FromServices85(source, result);
			return result;
		}

		/// <summary>
		/// Null input returns null. Otherwise the result is a new array of the same length in which
		/// a null element stays null, so {a, null, b} becomes {a', null, b'}.
		/// </summary>
		public static ExtAppEntity[] ToServices85(this ZenreTix.CRM.Services.ExtAppEntity[] source) {
			if (source == null) {
				return null;
			}
			ExtAppEntity[] array = new ExtAppEntity[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = ToServices85(source[i]);
			}
			return array;
		}

		public static ZenreTix.CRM.Services.ExtAppEntity[] FromServices85(this ExtAppEntity[] source) {
			if (source == null) {
				return null;
			}
			ZenreTix.CRM.Services.ExtAppEntity[] array = new ZenreTix.CRM.Services.ExtAppEntity[source.Length];
			for (int i = 0; i < source.Length; i++) {
				array[i] = FromServices85(source[i]);
			}
			return array;
		}
	}
}
