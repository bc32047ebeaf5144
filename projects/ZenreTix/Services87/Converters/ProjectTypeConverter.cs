using System.Linq;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Maps project types with the same Id, Value and Tooltip shape as project statuses, but as
	/// separate types with their own overloads.
	/// </summary>
	public static class ProjectTypeConverter
	{
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ProjectType to ZenreTix.Services87.ProjectType
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectType</returns>
		public static ProjectType ToServices87(this ZenreTix.CRM.Services.ProjectType source)
		{
			if (source == null) return null;

			ProjectType result = new ProjectType
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};
			// Runs after the copies and may override them.
			source.ToServices87(result);
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ProjectType to ZenreTix.CRM.Services.ProjectType
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectType</returns>
		public static ZenreTix.CRM.Services.ProjectType FromServices87(this ProjectType source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.ProjectType result = new ZenreTix.CRM.Services.ProjectType
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};
			source.FromServices87(result);
			return result;
		}
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ProjectType[] to ZenreTix.Services87.ProjectType[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectType[]</returns>
		public static ProjectType[] ToServices87(this ZenreTix.CRM.Services.ProjectType[] source)
		{
			if (source == null) return null;
			// Keeps order and length; null elements become null.
			ProjectType[] result = new ProjectType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ProjectType[] to ZenreTix.CRM.Services.ProjectType[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectType[]</returns>
		public static ZenreTix.CRM.Services.ProjectType[] FromServices87(this ProjectType[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ProjectType[] result = new ZenreTix.CRM.Services.ProjectType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
