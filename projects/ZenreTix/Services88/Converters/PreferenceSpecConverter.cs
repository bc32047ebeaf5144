using System;

namespace ZenreTix.Services88.Converters
{
	/// <summary>
	/// Converter for preference specifications based on different versions of the interface.
	/// </summary>
	public static class PreferenceSpecConverter
	{
		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PreferenceSpec ToServices88(this ZenreTix.CRM.Services.PreferenceSpec source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Only Section and Key are mapped; together they are the whole content of the
			// specification in both directions.
			var result = new PreferenceSpec
			{
				Section = source.Section,
				Key = source.Key
			};

			// Runs after the copy so it may adjust the finished result.
			CustomConverters.ToServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source data contract to the assembler entities.
		/// </summary>
		/// <param name="source">The source.</param>
		public static ZenreTix.CRM.Services.PreferenceSpec FromServices88(this PreferenceSpec source)
		{
			if ((object)source == null)
			{
				return null;
			}

			// Mirror of the outbound mapping.
			var result = new ZenreTix.CRM.Services.PreferenceSpec
			{
				Section = source.Section,
				Key = source.Key
			};

			// Custom handling applies last in this direction too.
			CustomConverters.FromServices88(source, result);

			return result;
		}

		/// <summary>
		/// Converts the source assembler entity to a data contract.
		/// </summary>
		/// <param name="source">The source.</param>
		public static PreferenceSpec[] ToServices88(this ZenreTix.CRM.Services.PreferenceSpec[] source)
		{
			if (source == null)
			{
				return null;
			}

			// Same length and order as the input; null entries stay null.
			var target = new PreferenceSpec[source.Length];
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
		public static ZenreTix.CRM.Services.PreferenceSpec[] FromServices88(this PreferenceSpec[] source)
		{
			if (source == null)
			{
				return null;
			}

			var target = new ZenreTix.CRM.Services.PreferenceSpec[source.Length];
			for (var i=0; i<source.Length; i++)
			{
				target[i] = source[i].FromServices88();
			}

			return target;
		}
	}
}
