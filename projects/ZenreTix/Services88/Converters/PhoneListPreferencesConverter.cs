using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for phone list preferences based on different versions of the interface.
	/// </summary>
	public static class PhoneListPreferencesConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PhoneListPreferences ToServices88(this ZenreTix.CRM.Services.PhoneListPreferences source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Search text is copied as is, while each search mode goes through the enum converter,
			// so a mode the converter does not map is handled there, not here.
			var result = new PhoneListPreferences
			{
				SearchCompany = source.SearchCompany,
				SearchFirstname = source.SearchFirstname,
				SearchLastname = source.SearchLastname,
				SearchDepartment = source.SearchDepartment,
				SearchModeCompany = StringSearchTypeConverter.ToServices88(source.SearchModeCompany),
				SearchModeDepartment = StringSearchTypeConverter.ToServices88(source.SearchModeDepartment),
				SearchModeFirstname = StringSearchTypeConverter.ToServices88(source.SearchModeFirstname),
				SearchModeLastname = StringSearchTypeConverter.ToServices88(source.SearchModeLastname)
			};

			// Applied after the standard mapping so that custom adjustments take precedence over
			// the copied values.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.PhoneListPreferences FromServices88(this PhoneListPreferences source)
		{
			// Reference comparison avoids any overloaded equality operator on the contract type.
			if ((object)source == null)
			{
				return null;
			}

			// Mirrors the outbound mapping; the four search fields and four modes must stay paired
			// in both directions.
			var result = new ZenreTix.CRM.Services.PhoneListPreferences
			{
				SearchCompany = source.SearchCompany,
				SearchFirstname = source.SearchFirstname,
				SearchLastname = source.SearchLastname,
				SearchDepartment = source.SearchDepartment,
				SearchModeCompany = StringSearchTypeConverter.FromServices88(source.SearchModeCompany),
				SearchModeDepartment = StringSearchTypeConverter.FromServices88(source.SearchModeDepartment),
				SearchModeFirstname = StringSearchTypeConverter.FromServices88(source.SearchModeFirstname),
				SearchModeLastname = StringSearchTypeConverter.FromServices88(source.SearchModeLastname)
			};

			// Custom handling runs last and can override any value set in the initializer.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PhoneListPreferences[] ToServices88(this ZenreTix.CRM.Services.PhoneListPreferences[] source)
		{
			if (source == null)
			{
				return null;
			}

			// The result keeps the input's length and order; null elements stay null.
			var target = new PhoneListPreferences[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].ToServices88();
			}

			return target;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.PhoneListPreferences[] FromServices88(this PhoneListPreferences[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.PhoneListPreferences[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
