using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Linq;
using System.Web;
using System.Web.Configuration;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Static class who implements ProviderInfo converters.
	/// </summary>
	public static class ProviderInfoConverter
	{
		/// <summary>
		/// Returns a converted object of type ProviderInfo
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.ProviderInfo"/></param>
		/// <returns>The converted object from type ProviderInfo</returns>
		public static ProviderInfo ToServices88(this ZenreTix.CRM.Services.ProviderInfo source)
		{
			// A null input gives null, not an empty object. Callers must handle a null result.
			if(source == null)
				return null;

			var obj = new ProviderInfo
			{
				Name = source.Name,
				SupportedMessagingFormats = source.SupportedMessagingFormats,
				SupportsConfig = source.SupportsConfig,
			};
			// The custom hook runs after the plain fields are assigned. It can therefore read or
			// overwrite any of them, and its assignments take precedence over the initializer.
			CustomConverters.ToServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.ProviderInfo
		/// </summary>
		/// <param name="source">The source object of type <see cref="ProviderInfo"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.ProviderInfo</returns>
		public static ZenreTix.CRM.Services.ProviderInfo FromServices88(this ProviderInfo source)
		{
			// A null input yields null, so the absence of a value survives the round trip.
			if(source == null)
				return null;

			var obj = new ZenreTix.CRM.Services.ProviderInfo
			{
				Name = source.Name,
				SupportedMessagingFormats = source.SupportedMessagingFormats,
				SupportsConfig = source.SupportsConfig,
			};
			// The custom step runs last, so values it sets replace the plain copies made above.
			CustomConverters.FromServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type ProviderInfo
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.ProviderInfo"/></param>
		/// <returns>The array of converted objects from type ProviderInfo</returns>
		public static ProviderInfo[] ToServices88(this ZenreTix.CRM.Services.ProviderInfo[] source)
		{
			// A null array gives null, while an empty array gives a new empty array. The two cases
			// stay distinct.
			if(source == null)
				return null;

			// The output array has the same length as the input and keeps its order. Index i of
			// the result always comes from index i of the source.
			var list = new ProviderInfo[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				// A null element produces a null entry at the same index rather than being
				// skipped, so the positions still line up.
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.ProviderInfo
		/// </summary>
		/// <param name="source">The source object of type <see cref="ProviderInfo"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.ProviderInfo</returns>
		public static ZenreTix.CRM.Services.ProviderInfo[] FromServices88(this ProviderInfo[] source)
		{
			// A null array maps to null. An empty array maps to an empty array.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.ProviderInfo[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				// Null elements stay null in place, and the length and order are preserved.
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}

	/// <summary>
	/// Static class who implements NavigatorCompany converters.
	/// </summary>
	public static class NavigatorCompanyConverter
	{
		/// <summary>
		/// Returns a converted object of type NavigatorCompany
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.NavigatorCompany"/></param>
		/// <returns>The converted object from type NavigatorCompany</returns>
		public static NavigatorCompany ToServices88(this ZenreTix.CRM.Services.NavigatorCompany source)
		{
			// Null maps to null. No default object is created.
			if(source == null)
				return null;

			var obj = new NavigatorCompany
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};
			// CustomConverters is called after the field copy, so it sees the already-mapped
			// object and can adjust it.
			CustomConverters.ToServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.NavigatorCompany
		/// </summary>
		/// <param name="source">The source object of type <see cref="NavigatorCompany"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.NavigatorCompany</returns>
		public static ZenreTix.CRM.Services.NavigatorCompany FromServices88(this NavigatorCompany source)
		{
			// This returns null for null, keeping optional values optional.
			if(source == null)
				return null;

			var obj = new ZenreTix.CRM.Services.NavigatorCompany
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};
			// This runs after the initializer, so changes made in the hook override the copied Id,
			// Value and Tooltip.
			CustomConverters.FromServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type NavigatorCompany
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.NavigatorCompany"/></param>
		/// <returns>The array of converted objects from type NavigatorCompany</returns>
		public static NavigatorCompany[] ToServices88(this ZenreTix.CRM.Services.NavigatorCompany[] source)
		{
			// A null array returns null. An array of length 0 returns a fresh array of length 0.
			if(source == null)
				return null;

			var list = new NavigatorCompany[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				// Each element converts independently, and null entries stay null at the same
				// index.
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.NavigatorCompany
		/// </summary>
		/// <param name="source">The source object of type <see cref="NavigatorCompany"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.NavigatorCompany</returns>
		public static ZenreTix.CRM.Services.NavigatorCompany[] FromServices88(this NavigatorCompany[] source)
		{
			// A null array gives null. An empty array gives an empty array.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.NavigatorCompany[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}

	/// <summary>
	/// Static class who implements Previews converters.
	/// </summary>
	public static class PreviewsConverter
	{
		/// <summary>
		/// Returns a converted object of type Previews
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.Previews"/></param>
		/// <returns>The converted object from type Previews</returns>
		public static Previews ToServices88(this ZenreTix.CRM.Services.Previews source)
		{
			// Null in gives null out. No empty object is substituted.
			if(source == null)
				return null;

			// The initializer maps no fields. Everything the converted object carries comes from
			// the CustomConverters call that follows.
			var obj = new Previews
			{
			};
			CustomConverters.ToServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.Previews
		/// </summary>
		/// <param name="source">The source object of type <see cref="Previews"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.Previews</returns>
		public static ZenreTix.CRM.Services.Previews FromServices88(this Previews source)
		{
			// A null input is passed back as null.
			if(source == null)
				return null;

			// No fields are copied here. The returned object holds only what
			// CustomConverters.FromServices88 sets on it.
			var obj = new ZenreTix.CRM.Services.Previews
			{
			};
			CustomConverters.FromServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type Previews
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.Previews"/></param>
		/// <returns>The array of converted objects from type Previews</returns>
		public static Previews[] ToServices88(this ZenreTix.CRM.Services.Previews[] source)
		{
			// The output keeps the input's length, order and null entries.
			if(source == null)
				return null;

			var list = new Previews[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.Previews
		/// </summary>
		/// <param name="source">The source object of type <see cref="Previews"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.Previews</returns>
		public static ZenreTix.CRM.Services.Previews[] FromServices88(this Previews[] source)
		{
			// The array length and any null positions are preserved.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.Previews[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}

	/// <summary>
	/// Static class who implements Tooltips converters.
	/// </summary>
	public static class TooltipsConverter
	{
		/// <summary>
		/// Returns a converted object of type Tooltips
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.Tooltips"/></param>
		/// <returns>The converted object from type Tooltips</returns>
		public static Tooltips ToServices88(this ZenreTix.CRM.Services.Tooltips source)
		{
			// Null input produces a null result.
			if(source == null)
				return null;

			// The initializer is empty, so the resulting object gets its contents only from the
			// CustomConverters call.
			var obj = new Tooltips
			{
			};
			CustomConverters.ToServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.Tooltips
		/// </summary>
		/// <param name="source">The source object of type <see cref="Tooltips"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.Tooltips</returns>
		public static ZenreTix.CRM.Services.Tooltips FromServices88(this Tooltips source)
		{
			// Null stays null in this direction too.
			if(source == null)
				return null;

			// Nothing is mapped in the initializer. CustomConverters.FromServices88 is the only
			// place that fills this object.
			var obj = new ZenreTix.CRM.Services.Tooltips
			{
			};
			CustomConverters.FromServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type Tooltips
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.Tooltips"/></param>
		/// <returns>The array of converted objects from type Tooltips</returns>
		public static Tooltips[] ToServices88(this ZenreTix.CRM.Services.Tooltips[] source)
		{
			// Null and empty arrays are kept distinct, as null and a 0-length array.
			if(source == null)
				return null;

			var list = new Tooltips[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.Tooltips
		/// </summary>
		/// <param name="source">The source object of type <see cref="Tooltips"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.Tooltips</returns>
		public static ZenreTix.CRM.Services.Tooltips[] FromServices88(this Tooltips[] source)
		{
			// Elements map one-to-one by index. Null entries remain null.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.Tooltips[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}

	/// <summary>
	/// Static class who implements ActivityFilter converters.
	/// </summary>
	public static class ActivityFilterConverter
	{
		/// <summary>
		/// Returns a converted object of type ActivityFilter
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.ActivityFilter"/></param>
		/// <returns>The converted object from type ActivityFilter</returns>
		public static ActivityFilter ToServices88(this ZenreTix.CRM.Services.ActivityFilter source)
		{
			// Dates going out to the older contract get their Kind reset to Unspecified.
			// SpecifyKind changes only the Kind flag, never the ticks, so a value of 14:30 marked
			// Utc or Local is still 14:30 afterwards. Only the flag is dropped, and a serializer
			// that honours Kind then writes the wall-clock time with no zone designator. The same
			// rule applies to every date field in this file that goes toward the older contract.
			if(source == null)
				return null;

			var obj = new ActivityFilter
			{
				FromDate = DateTime.SpecifyKind(source.FromDate, DateTimeKind.Unspecified),
				ToDate = DateTime.SpecifyKind(source.ToDate, DateTimeKind.Unspecified),
				AssociateList = source.AssociateList
					.ToServices88(),
				GroupList = source.GroupList
					.ToServices88(),
				FutureDateList = source.FutureDateList
					.ToServices88(),
			};
			// The hook runs after the nested lists are converted, so it receives the fully built
			// filter.
			CustomConverters.ToServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.ActivityFilter
		/// </summary>
		/// <param name="source">The source object of type <see cref="ActivityFilter"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.ActivityFilter</returns>
		public static ZenreTix.CRM.Services.ActivityFilter FromServices88(this ActivityFilter source)
		{
			// A null filter converts to null.
			if(source == null)
				return null;

			// In this direction the dates are copied as they are, with whatever Kind the incoming
			// object carries. They are not reset to Unspecified, so the two directions are not
			// symmetric for DateTime.Kind.
			var obj = new ZenreTix.CRM.Services.ActivityFilter
			{
				FromDate = source.FromDate,
				ToDate = source.ToDate,
				AssociateList = source.AssociateList
					.FromServices88(),
				GroupList = source.GroupList
					.FromServices88(),
				FutureDateList = source.FutureDateList
					.FromServices88(),
			};
			// The custom step runs after dates and lists are set, so its assignments win over
			// them.
			CustomConverters.FromServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type ActivityFilter
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.ActivityFilter"/></param>
		/// <returns>The array of converted objects from type ActivityFilter</returns>
		public static ActivityFilter[] ToServices88(this ZenreTix.CRM.Services.ActivityFilter[] source)
		{
			// The result has the same length and order as the input. A null element becomes null.
			if(source == null)
				return null;

			var list = new ActivityFilter[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.ActivityFilter
		/// </summary>
		/// <param name="source">The source object of type <see cref="ActivityFilter"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.ActivityFilter</returns>
		public static ZenreTix.CRM.Services.ActivityFilter[] FromServices88(this ActivityFilter[] source)
		{
			// This maps by index. Null elements and empty arrays carry over as they are.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.ActivityFilter[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}

	/// <summary>
	/// Static class who implements ActivityInformationListItem converters.
	/// </summary>
	public static class ActivityInformationListItemConverter
	{
		/// <summary>
		/// Returns a converted object of type ActivityInformationListItem
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.ActivityInformationListItem"/></param>
		/// <returns>The converted object from type ActivityInformationListItem</returns>
		public static ActivityInformationListItem ToServices88(this ZenreTix.CRM.Services.ActivityInformationListItem source)
		{
			// Null maps to null here.
			if(source == null)
				return null;

			var obj = new ActivityInformationListItem
			{
				Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
				ActivityInformation = source.ActivityInformation
					.ToServices88(),
			};
			// The hook is called once the nested ActivityInformation has been converted.
			CustomConverters.ToServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.ActivityInformationListItem
		/// </summary>
		/// <param name="source">The source object of type <see cref="ActivityInformationListItem"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.ActivityInformationListItem</returns>
		public static ZenreTix.CRM.Services.ActivityInformationListItem FromServices88(this ActivityInformationListItem source)
		{
			if(source == null)
				return null;

			var obj = new ZenreTix.CRM.Services.ActivityInformationListItem
			{
				Date = source.Date,
				ActivityInformation = source.ActivityInformation
					.FromServices88(),
			};
			// This runs last, after the nested conversion, and may overwrite any mapped field.
			CustomConverters.FromServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type ActivityInformationListItem
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.ActivityInformationListItem"/></param>
		/// <returns>The array of converted objects from type ActivityInformationListItem</returns>
		public static ActivityInformationListItem[] ToServices88(this ZenreTix.CRM.Services.ActivityInformationListItem[] source)
		{
			// The length, order and null entries are kept.
			if(source == null)
				return null;

			var list = new ActivityInformationListItem[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.ActivityInformationListItem
		/// </summary>
		/// <param name="source">The source object of type <see cref="ActivityInformationListItem"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.ActivityInformationListItem</returns>
		public static ZenreTix.CRM.Services.ActivityInformationListItem[] FromServices88(this ActivityInformationListItem[] source)
		{
			// The result holds one entry per input index, and nulls are preserved.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.ActivityInformationListItem[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}

	/// <summary>
	/// Static class who implements ActivitySummary converters.
	/// </summary>
	public static class ActivitySummaryConverter
	{
		/// <summary>
		/// Returns a converted object of type ActivitySummary
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.ActivitySummary"/></param>
		/// <returns>The converted object from type ActivitySummary</returns>
		public static ActivitySummary ToServices88(this ZenreTix.CRM.Services.ActivitySummary source)
		{
			// A null summary yields null, never a zeroed one.
			if(source == null)
				return null;

			var obj = new ActivitySummary
			{
				NumBusyActivities = source.NumBusyActivities,
				NumFreeActivities = source.NumFreeActivities,
				PercentageBusy = source.PercentageBusy,
			};
			// The custom step sees the counts and the percentage already copied. The percentage is
			// passed through as given and is not recomputed from the two counts.
			CustomConverters.ToServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.ActivitySummary
		/// </summary>
		/// <param name="source">The source object of type <see cref="ActivitySummary"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.ActivitySummary</returns>
		public static ZenreTix.CRM.Services.ActivitySummary FromServices88(this ActivitySummary source)
		{
			if(source == null)
				return null;

			var obj = new ZenreTix.CRM.Services.ActivitySummary
			{
				NumBusyActivities = source.NumBusyActivities,
				NumFreeActivities = source.NumFreeActivities,
				PercentageBusy = source.PercentageBusy,
			};
			// PercentageBusy is copied as given, not derived from NumBusyActivities and
			// NumFreeActivities. Any relation between them is whatever the source holds.
			CustomConverters.FromServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type ActivitySummary
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.ActivitySummary"/></param>
		/// <returns>The array of converted objects from type ActivitySummary</returns>
		public static ActivitySummary[] ToServices88(this ZenreTix.CRM.Services.ActivitySummary[] source)
		{
			// This converts each summary by index and keeps null entries.
			if(source == null)
				return null;

			var list = new ActivitySummary[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.ActivitySummary
		/// </summary>
		/// <param name="source">The source object of type <see cref="ActivitySummary"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.ActivitySummary</returns>
		public static ZenreTix.CRM.Services.ActivitySummary[] FromServices88(this ActivitySummary[] source)
		{
			// The length and order are preserved. A null element gives a null entry.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.ActivitySummary[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}

	/// <summary>
	/// Static class who implements Address converters.
	/// </summary>
	public static class AddressConverter
	{
		/// <summary>
		/// Returns a converted object of type Address
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.Address"/></param>
		/// <returns>The converted object from type Address</returns>
		public static Address ToServices88(this ZenreTix.CRM.Services.Address source)
		{
			// Null input returns null.
			if(source == null)
				return null;

			var obj = new Address
			{
				Wgs84Latitude = source.Wgs84Latitude,
				Wgs84Longitude = source.Wgs84Longitude,
				LocalizedAddress = source.LocalizedAddress
					.ToServices88(),
				Street = source.Street
					.ToServices88(),
				Postal = source.Postal
					.ToServices88(),
				Formatted = source.Formatted,
			};
			// This runs after the nested LocalizedAddress, Street and Postal conversions.
			CustomConverters.ToServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.Address
		/// </summary>
		/// <param name="source">The source object of type <see cref="Address"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.Address</returns>
		public static ZenreTix.CRM.Services.Address FromServices88(this Address source)
		{
			if(source == null)
				return null;

			var obj = new ZenreTix.CRM.Services.Address
			{
				Wgs84Latitude = source.Wgs84Latitude,
				Wgs84Longitude = source.Wgs84Longitude,
				LocalizedAddress = source.LocalizedAddress
					.FromServices88(),
				Street = source.Street
					.FromServices88(),
				Postal = source.Postal
					.FromServices88(),
				Formatted = source.Formatted,
			};
			// The hook is called after the nested parts are converted back.
			CustomConverters.FromServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type Address
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.Address"/></param>
		/// <returns>The array of converted objects from type Address</returns>
		public static Address[] ToServices88(this ZenreTix.CRM.Services.Address[] source)
		{
			// Addresses map one-to-one by index, with nulls kept.
			if(source == null)
				return null;

			var list = new Address[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.Address
		/// </summary>
		/// <param name="source">The source object of type <see cref="Address"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.Address</returns>
		public static ZenreTix.CRM.Services.Address[] FromServices88(this Address[] source)
		{
			// The output has the input's length. Null entries stay null.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.Address[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}

	/// <summary>
	/// Static class who implements AddressSyncData converters.
	/// </summary>
	public static class AddressSyncDataConverter
	{
		/// <summary>
		/// Returns a converted object of type AddressSyncData
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.AddressSyncData"/></param>
		/// <returns>The converted object from type AddressSyncData</returns>
		public static AddressSyncData ToServices88(this ZenreTix.CRM.Services.AddressSyncData source)
		{
			// A null record gives a null result.
			if(source == null)
				return null;

			var obj = new AddressSyncData
			{
				AddressId = source.AddressId,
				AddressType = source.AddressType
					.ToServices88(),
				Address1 = source.Address1,
				Address2 = source.Address2,
				Address3 = source.Address3,
				City = source.City,
				County = source.County,
				ZipCode = source.ZipCode,
				State = source.State,
				Latitude = source.Latitude,
				Longitude = source.Longitude,
				FormattedAddress = source.FormattedAddress,
			};
			// This is called after AddressType is converted, so the hook sees the converted value.
			CustomConverters.ToServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.AddressSyncData
		/// </summary>
		/// <param name="source">The source object of type <see cref="AddressSyncData"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.AddressSyncData</returns>
		public static ZenreTix.CRM.Services.AddressSyncData FromServices88(this AddressSyncData source)
		{
			if(source == null)
				return null;

			var obj = new ZenreTix.CRM.Services.AddressSyncData
			{
				AddressId = source.AddressId,
				AddressType = source.AddressType
					.FromServices88(),
				Address1 = source.Address1,
				Address2 = source.Address2,
				Address3 = source.Address3,
				City = source.City,
				County = source.County,
				ZipCode = source.ZipCode,
				State = source.State,
				Latitude = source.Latitude,
				Longitude = source.Longitude,
				FormattedAddress = source.FormattedAddress,
			};
			// The custom step runs after all fields, including the converted AddressType, are set.
			CustomConverters.FromServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type AddressSyncData
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.AddressSyncData"/></param>
		/// <returns>The array of converted objects from type AddressSyncData</returns>
		public static AddressSyncData[] ToServices88(this ZenreTix.CRM.Services.AddressSyncData[] source)
		{
			// Each element converts at its own index, and nulls are kept.
			if(source == null)
				return null;

			var list = new AddressSyncData[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.AddressSyncData
		/// </summary>
		/// <param name="source">The source object of type <see cref="AddressSyncData"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.AddressSyncData</returns>
		public static ZenreTix.CRM.Services.AddressSyncData[] FromServices88(this AddressSyncData[] source)
		{
			// The length, order and nulls are preserved.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.AddressSyncData[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}

	/// <summary>
	/// Static class who implements AlarmData converters.
	/// </summary>
	public static class AlarmDataConverter
	{
		/// <summary>
		/// Returns a converted object of type AlarmData
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.AlarmData"/></param>
		/// <returns>The converted object from type AlarmData</returns>
		public static AlarmData ToServices88(this ZenreTix.CRM.Services.AlarmData source)
		{
			// Null in, null out.
			if(source == null)
				return null;

			var obj = new AlarmData
			{
				AppointmentId = source.AppointmentId,
				StartTime = DateTime.SpecifyKind(source.StartTime, DateTimeKind.Unspecified),
				EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
				AlarmTime = DateTime.SpecifyKind(source.AlarmTime, DateTimeKind.Unspecified),
				PersonId = source.PersonId,
				PersonFullName = source.PersonFullName,
				ContactName = source.ContactName,
				ProjectId = source.ProjectId,
				ProjectName = source.ProjectName,
				AppointmentText = source.AppointmentText,
				SaleId = source.SaleId,
				SaleName = source.SaleName,
				Location = source.Location,
				AppointmentType = source.AppointmentType
					.ToServices88(),
				ContactId = source.ContactId,
				AssignmentStatus = source.AssignmentStatus
					.ToServices88(),
				InvitationStatus = source.InvitationStatus
					.ToServices88(),
				BookingType = source.BookingType
					.ToServices88(),
				FormalName = source.FormalName,
				TaskName = source.TaskName,
				ContactDepartment = source.ContactDepartment,
				ContactFullName = source.ContactFullName,
				JoinVideomeetUrl = source.JoinVideomeetUrl,
			};
			// This runs after all four status and type conversions are done.
			CustomConverters.ToServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.AlarmData
		/// </summary>
		/// <param name="source">The source object of type <see cref="AlarmData"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.AlarmData</returns>
		public static ZenreTix.CRM.Services.AlarmData FromServices88(this AlarmData source)
		{
			if(source == null)
				return null;

			var obj = new ZenreTix.CRM.Services.AlarmData
			{
				AppointmentId = source.AppointmentId,
				StartTime = source.StartTime,
				EndDate = source.EndDate,
				AlarmTime = source.AlarmTime,
				PersonId = source.PersonId,
				PersonFullName = source.PersonFullName,
				ContactName = source.ContactName,
				ProjectId = source.ProjectId,
				ProjectName = source.ProjectName,
				AppointmentText = source.AppointmentText,
				SaleId = source.SaleId,
				SaleName = source.SaleName,
				Location = source.Location,
				AppointmentType = source.AppointmentType
					.FromServices88(),
				ContactId = source.ContactId,
				AssignmentStatus = source.AssignmentStatus
					.FromServices88(),
				InvitationStatus = source.InvitationStatus
					.FromServices88(),
				BookingType = source.BookingType
					.FromServices88(),
				FormalName = source.FormalName,
				TaskName = source.TaskName,
				ContactDepartment = source.ContactDepartment,
				ContactFullName = source.ContactFullName,
				JoinVideomeetUrl = source.JoinVideomeetUrl,
			};
			// Running the hook last lets it override any of the fields mapped above.
			CustomConverters.FromServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type AlarmData
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.AlarmData"/></param>
		/// <returns>The array of converted objects from type AlarmData</returns>
		public static AlarmData[] ToServices88(this ZenreTix.CRM.Services.AlarmData[] source)
		{
			// Alarms map by index, and a null entry stays null.
			if(source == null)
				return null;

			var list = new AlarmData[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.AlarmData
		/// </summary>
		/// <param name="source">The source object of type <see cref="AlarmData"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.AlarmData</returns>
		public static ZenreTix.CRM.Services.AlarmData[] FromServices88(this AlarmData[] source)
		{
			// The result keeps the input's length and order.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.AlarmData[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}

	/// <summary>
	/// Static class who implements Appointment converters.
	/// </summary>
	public static class AppointmentConverter
	{
		/// <summary>
		/// Returns a converted object of type Appointment
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.Appointment"/></param>
		/// <returns>The converted object from type Appointment</returns>
		public static Appointment ToServices88(this ZenreTix.CRM.Services.Appointment source)
		{
			// A null appointment converts to null.
			if(source == null)
				return null;

			var obj = new Appointment
			{
				AppointmentId = source.AppointmentId,
				StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified),
				EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
				Type = source.Type
					.ToServices88(),
				Task = source.Task
					.ToServices88(),
				AssociateFullName = source.AssociateFullName,
				ContactName = source.ContactName,
				Description = source.Description,
				PersonFullName = source.PersonFullName,
				PersonId = source.PersonId,
				ContactId = source.ContactId,
				ProjectId = source.ProjectId,
				ProjectName = source.ProjectName,
				IsPublished = source.IsPublished,
				AssociateId = source.AssociateId,
				ColorIndex = source.ColorIndex,
				IsFree = source.IsFree,
				HasAlarm = source.HasAlarm,
				IsAlldayEvent = source.IsAlldayEvent,
				Private = source.Private
					.ToServices88(),
				PriorityId = source.PriorityId,
				PriorityName = source.PriorityName,
				TaskType = source.TaskType
					.ToServices88(),
				IsBookingMain = source.IsBookingMain,
				IsRecurrence = source.IsRecurrence,
				IsBooking = source.IsBooking,
				ActiveDate = DateTime.SpecifyKind(source.ActiveDate, DateTimeKind.Unspecified),
				AssignmentStatus = source.AssignmentStatus
					.ToServices88(),
				InvitationStatus = source.InvitationStatus
					.ToServices88(),
				BookingType = source.BookingType
					.ToServices88(),
				Completed = source.Completed
					.ToServices88(),
				RecurringPattern = source.RecurringPattern
					.ToServices88(),
				RecurringStartDate = DateTime.SpecifyKind(source.RecurringStartDate, DateTimeKind.Unspecified),
				RecurringEndDate = DateTime.SpecifyKind(source.RecurringEndDate, DateTimeKind.Unspecified),
				MotherId = source.MotherId,
				AssignedBy = source.AssignedBy,
				AssignedByFullName = source.AssignedByFullName,
				RejectReason = source.RejectReason,
				Location = source.Location,
				AlarmLeadTime = source.AlarmLeadTime,
				SaleId = source.SaleId,
				SaleName = source.SaleName,
				AssociateName = source.AssociateName,
				CreatedDate = DateTime.SpecifyKind(source.CreatedDate, DateTimeKind.Unspecified),
				CreatedBy = source.CreatedBy,
				CreatedByFullName = source.CreatedByFullName,
				CreatedByAssociateId = source.CreatedByAssociateId,
				CautionWarning = source.CautionWarning
					.ToServices88(),
				JoinVideomeetUrl = source.JoinVideomeetUrl,
			};
			// The custom step runs after every field, including the nested recurrence and status
			// values, has been converted.
			CustomConverters.ToServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.Appointment
		/// </summary>
		/// <param name="source">The source object of type <see cref="Appointment"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.Appointment</returns>
		public static ZenreTix.CRM.Services.Appointment FromServices88(this Appointment source)
		{
			// Null stays null when converting back.
			if(source == null)
				return null;

			var obj = new ZenreTix.CRM.Services.Appointment
			{
				AppointmentId = source.AppointmentId,
				StartDate = source.StartDate,
				EndDate = source.EndDate,
				Type = source.Type
					.FromServices88(),
				Task = source.Task
					.FromServices88(),
				AssociateFullName = source.AssociateFullName,
				ContactName = source.ContactName,
				Description = source.Description,
				PersonFullName = source.PersonFullName,
				PersonId = source.PersonId,
				ContactId = source.ContactId,
				ProjectId = source.ProjectId,
				ProjectName = source.ProjectName,
				IsPublished = source.IsPublished,
				AssociateId = source.AssociateId,
				ColorIndex = source.ColorIndex,
				IsFree = source.IsFree,
				HasAlarm = source.HasAlarm,
				IsAlldayEvent = source.IsAlldayEvent,
				Private = source.Private
					.FromServices88(),
				PriorityId = source.PriorityId,
				PriorityName = source.PriorityName,
				TaskType = source.TaskType
					.FromServices88(),
				IsBookingMain = source.IsBookingMain,
				IsRecurrence = source.IsRecurrence,
				IsBooking = source.IsBooking,
				ActiveDate = source.ActiveDate,
				AssignmentStatus = source.AssignmentStatus
					.FromServices88(),
				InvitationStatus = source.InvitationStatus
					.FromServices88(),
				BookingType = source.BookingType
					.FromServices88(),
				Completed = source.Completed
					.FromServices88(),
				RecurringPattern = source.RecurringPattern
					.FromServices88(),
				RecurringStartDate = source.RecurringStartDate,
				RecurringEndDate = source.RecurringEndDate,
				MotherId = source.MotherId,
				AssignedBy = source.AssignedBy,
				AssignedByFullName = source.AssignedByFullName,
				RejectReason = source.RejectReason,
				Location = source.Location,
				AlarmLeadTime = source.AlarmLeadTime,
				SaleId = source.SaleId,
				SaleName = source.SaleName,
				AssociateName = source.AssociateName,
				CreatedDate = source.CreatedDate,
				CreatedBy = source.CreatedBy,
				CreatedByFullName = source.CreatedByFullName,
				CreatedByAssociateId = source.CreatedByAssociateId,
				CautionWarning = source.CautionWarning
					.FromServices88(),
				JoinVideomeetUrl = source.JoinVideomeetUrl,
			};
			// This is called last, so it can replace any of the copied appointment fields.
			CustomConverters.FromServices88(source, obj);
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type Appointment
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.Appointment"/></param>
		/// <returns>The array of converted objects from type Appointment</returns>
		public static Appointment[] ToServices88(this ZenreTix.CRM.Services.Appointment[] source)
		{
			// Appointments convert one per index. Null elements come out as null.
			if(source == null)
				return null;

			var list = new Appointment[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.Appointment
		/// </summary>
		/// <param name="source">The source object of type <see cref="Appointment"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.Appointment</returns>
		public static ZenreTix.CRM.Services.Appointment[] FromServices88(this Appointment[] source)
		{
			// The length and order are preserved, and null entries remain null.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.Appointment[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}

	/// <summary>
	/// Static class who implements ActivitySummaryItem converters.
	/// </summary>
	public static class ActivitySummaryItemConverter
	{
		/// <summary>
		/// Returns a converted object of type ActivitySummaryItem
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.ActivitySummaryItem"/></param>
		/// <returns>The converted object from type ActivitySummaryItem</returns>
		public static ActivitySummaryItem ToServices88(this ZenreTix.CRM.Services.ActivitySummaryItem source)
		{
			// Null input gives null.
			if(source == null)
				return null;

			// This mapping resets Kind on Date and Registered in the same way as the other
			// outgoing converters.
			var obj = new ActivitySummaryItem
			{
				AppointmentId = source.AppointmentId,
				DocumentId = source.DocumentId,
				Date = DateTime.SpecifyKind(source.Date, DateTimeKind.Unspecified),
				Description = source.Description,
				Completed = source.Completed
					.ToServices88(),
				Registered = DateTime.SpecifyKind(source.Registered, DateTimeKind.Unspecified),
			};
			// This converter returns straight after the initializer and does not call
			// CustomConverters. Any extra handling has to be added here explicitly.
			return obj;
		}

		/// <summary>
		/// Returns the progenitor object of type ZenreTix.CRM.Services.ActivitySummaryItem
		/// </summary>
		/// <param name="source">The source object of type <see cref="ActivitySummaryItem"/></param>
		/// <returns>The converted object from type ZenreTix.CRM.Services.ActivitySummaryItem</returns>
		public static ZenreTix.CRM.Services.ActivitySummaryItem FromServices88(this ActivitySummaryItem source)
		{
			// A null item is returned as null.
			if(source == null)
				return null;

			var obj = new ZenreTix.CRM.Services.ActivitySummaryItem
			{
				AppointmentId = source.AppointmentId,
				DocumentId = source.DocumentId,
				Date = source.Date,
				Description = source.Description,
				Completed = source.Completed
					.FromServices88(),
				Registered = source.Registered,
			};
			// In this direction too, no CustomConverters step runs, so the result holds only the
			// fields mapped above.
			return obj;
		}

		/// <summary>
		/// Returns an array of converted objects of type ActivitySummaryItem
		/// </summary>
		/// <param name="source">The source object of type <see cref="ZenreTix.CRM.Services.ActivitySummaryItem"/></param>
		/// <returns>The array of converted objects from type ActivitySummaryItem</returns>
		public static ActivitySummaryItem[] ToServices88(this ZenreTix.CRM.Services.ActivitySummaryItem[] source)
		{
			// Items map by index with their nulls kept.
			if(source == null)
				return null;

			var list = new ActivitySummaryItem[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = ToServices88(source[i]);
			}
			return list;
		}

		/// <summary>
		/// Returns an array of the progenitor objects of type ZenreTix.CRM.Services.ActivitySummaryItem
		/// </summary>
		/// <param name="source">The source object of type <see cref="ActivitySummaryItem"/></param>
		/// <returns>The array of converted objects from type ZenreTix.CRM.Services.ActivitySummaryItem</returns>
		public static ZenreTix.CRM.Services.ActivitySummaryItem[] FromServices88(this ActivitySummaryItem[] source)
		{
			// This keeps length, order and null entries when converting back.
			if(source == null)
				return null;

			var list = new ZenreTix.CRM.Services.ActivitySummaryItem[source.Length];
			for(int i = 0; i < source.Length; i++)
			{
				list[i] = FromServices88(source[i]);
			}
			return list;
		}
	}
}
