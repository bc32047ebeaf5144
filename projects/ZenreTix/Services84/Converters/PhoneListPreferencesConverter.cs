/*
 * Converts phone-list search preferences between the CRM service model and Services84. The four
 * search strings are copied as they are. Each of the four search-mode values is translated through
 * StringSearchTypeConverter in the matching direction, which keeps each mode paired with its
 * field: company, department, first name and last name. After mapping, CustomConverters receives
 * source and result, and the array overloads loop over the single-object methods.
 */
namespace ZenreTix.Services84.Converters;




using ZenreTix.CRM.Services;
using ZenreTix.Services84;



public static class PhoneListPreferencesConverter {
	public static ZenreTix.Services84.PhoneListPreferences ToServices84(this ZenreTix.CRM.Services.PhoneListPreferences source) {
		if (source == null) {
			return null;
		}

		// Each SearchMode property is converted from the same-named source property. A source with
		// SearchModeCompany set to one mode and SearchModeLastname set to another therefore keeps
		// the two distinct after conversion.
		var result = new ZenreTix.Services84.PhoneListPreferences() {
			SearchCompany = source.SearchCompany,
			SearchFirstname = source.SearchFirstname,
			SearchLastname = source.SearchLastname,
			SearchDepartment = source.SearchDepartment,
			SearchModeCompany = StringSearchTypeConverter.ToServices84(source.SearchModeCompany),
			SearchModeDepartment = StringSearchTypeConverter.ToServices84(source.SearchModeDepartment),
			SearchModeFirstname = StringSearchTypeConverter.ToServices84(source.SearchModeFirstname),
			SearchModeLastname = StringSearchTypeConverter.ToServices84(source.SearchModeLastname),
		};

		CustomConverters.ToServices84(source, result);

		return result;
	}

	/// <summary>
	/// Inverse mapping: strings are copied back and modes go through
	/// StringSearchTypeConverter.FromServices84, then CustomConverters runs on the new CRM object.
	/// </summary>
	public static ZenreTix.CRM.Services.PhoneListPreferences FromServices84(this ZenreTix.Services84.PhoneListPreferences source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PhoneListPreferences() {
			SearchCompany = source.SearchCompany,
			SearchFirstname = source.SearchFirstname,
			SearchLastname = source.SearchLastname,
			SearchDepartment = source.SearchDepartment,
			SearchModeCompany = StringSearchTypeConverter.FromServices84(source.SearchModeCompany),
			SearchModeDepartment = StringSearchTypeConverter.FromServices84(source.SearchModeDepartment),
			SearchModeFirstname = StringSearchTypeConverter.FromServices84(source.SearchModeFirstname),
			SearchModeLastname = StringSearchTypeConverter.FromServices84(source.SearchModeLastname),
		};

		CustomConverters.FromServices84(source, result);

		return result;
	}

	/// <summary>
	/// A null array maps to null. Each element, including null ones, goes through the single-object
	/// overload in order.
	/// </summary>
	public static ZenreTix.Services84.PhoneListPreferences[] ToServices84(this ZenreTix.CRM.Services.PhoneListPreferences[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.Services84.PhoneListPreferences[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = ToServices84(source[i]);
		}
		return result;
	}

	public static ZenreTix.CRM.Services.PhoneListPreferences[] FromServices84(this ZenreTix.Services84.PhoneListPreferences[] source) {
		if (source == null) {
			return null;
		}

		var result = new ZenreTix.CRM.Services.PhoneListPreferences[source.Length];
		for (int i = 0; i < source.Length; i++) {
			result[i] = FromServices84(source[i]);
		}
		return result;
	}
}
