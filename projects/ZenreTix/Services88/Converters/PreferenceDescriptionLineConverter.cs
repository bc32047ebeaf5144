using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for preference description lines based on different versions of the interface.
	/// </summary>
	public static class PreferenceDescriptionLineConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PreferenceDescriptionLine ToServices88(this ZenreTix.CRM.Services.PreferenceDescriptionLine source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// All six members are copied unchanged; the line's link to its description is carried
			// only by the PrefDescId value.
			var result = new PreferenceDescriptionLine
			{
				PrefDescLineId = source.PrefDescLineId,
				PrefDescId = source.PrefDescId,
				PrefValue = source.PrefValue,
				PrefShowValue = source.PrefShowValue,
				Description = source.Description,
				IsBuiltin = source.IsBuiltin
			};

			// The hook runs after the copy, so it sees a complete result and may overwrite any
			// member.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.PreferenceDescriptionLine FromServices88(this PreferenceDescriptionLine source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Mirror of the outbound mapping with the same six members.
			var result = new ZenreTix.CRM.Services.PreferenceDescriptionLine
			{
				PrefDescLineId = source.PrefDescLineId,
				PrefDescId = source.PrefDescId,
				PrefValue = source.PrefValue,
				PrefShowValue = source.PrefShowValue,
				Description = source.Description,
				IsBuiltin = source.IsBuiltin
			};

			// Custom handling runs last, after the initializer.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PreferenceDescriptionLine[] ToServices88(this ZenreTix.CRM.Services.PreferenceDescriptionLine[] source)
		{
			if (source == null)
			{
				return null;
			}

			// The result keeps the input's length and order; null elements stay null.
			var target = new PreferenceDescriptionLine[source.Length];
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
		public static ZenreTix.CRM.Services.PreferenceDescriptionLine[] FromServices88(this PreferenceDescriptionLine[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.PreferenceDescriptionLine[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
