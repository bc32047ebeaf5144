using System;
using System.Linq;
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Converts from and to ZenreTix.Services87.PhoneListPreferences
	/// </summary>
	public static class PhoneListPreferencesConverter
	{
		/// <summary>
		/// Convert from ZenreTix.CRM.Services.PhoneListPreferences to ZenreTix.Services87.PhoneListPreferences
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.PhoneListPreferences ToServices87(this ZenreTix.CRM.Services.PhoneListPreferences source)
		{
			// A null preferences object maps to null.
			if (source == null) { return null; }

			// The four search modes are converted by their own converters, while the search texts
			// are copied as they are.
			var result = new ZenreTix.Services87.PhoneListPreferences
			{
				SearchCompany = source.SearchCompany,
				SearchFirstname = source.SearchFirstname,
				SearchLastname = source.SearchLastname,
				SearchDepartment = source.SearchDepartment,
				SearchModeCompany = (source.SearchModeCompany.ToServices87()),
				SearchModeDepartment = (source.SearchModeDepartment.ToServices87()),
				SearchModeFirstname = (source.SearchModeFirstname.ToServices87()),
				SearchModeLastname = (source.SearchModeLastname.ToServices87())
				};
			// Runs after the initializer, so it sees every field already set.
			CustomConverters.ToServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.PhoneListPreferences to ZenreTix.CRM.Services.PhoneListPreferences
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.PhoneListPreferences FromServices87(this ZenreTix.Services87.PhoneListPreferences source)
		{
			// A null preferences object from the contract stays null.
			if (source == null) { return null; }

			// This mirrors the outgoing mapping, using the matching conversion for each search
			// mode.
			var result = new ZenreTix.CRM.Services.PhoneListPreferences
			{
				SearchCompany = source.SearchCompany,
				SearchFirstname = source.SearchFirstname,
				SearchLastname = source.SearchLastname,
				SearchDepartment = source.SearchDepartment,
				SearchModeCompany = (source.SearchModeCompany.FromServices87()),
				SearchModeDepartment = (source.SearchModeDepartment.FromServices87()),
				SearchModeFirstname = (source.SearchModeFirstname.FromServices87()),
				SearchModeLastname = (source.SearchModeLastname.FromServices87())
				};
			// Runs last, so its values are kept.
			CustomConverters.FromServices87(source, result);
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.CRM.Services.PhoneListPreferences[] to ZenreTix.Services87.PhoneListPreferences[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.Services87.PhoneListPreferences[] ToServices87(this ZenreTix.CRM.Services.PhoneListPreferences[] source)
		{
			// Null stays null; length and order are kept, including null elements.
			if (source == null) { return null; }
			ZenreTix.Services87.PhoneListPreferences[] result = new ZenreTix.Services87.PhoneListPreferences[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Convert from ZenreTix.Services87.PhoneListPreferences[] to ZenreTix.CRM.Services.PhoneListPreferences[]
		/// </summary>
		/// <param name="source">The instance to convert.</param>
		/// <returns>The converted instance.</returns>
		static public ZenreTix.CRM.Services.PhoneListPreferences[] FromServices87(this ZenreTix.Services87.PhoneListPreferences[] source)
		{
			if (source == null) { return null; }
			ZenreTix.CRM.Services.PhoneListPreferences[] result = new ZenreTix.CRM.Services.PhoneListPreferences[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
