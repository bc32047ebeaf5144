using System.Linq;

namespace ZenreTix.Services87.Converters
{
	/// <summary>
	/// Maps project status lists of Id, Value and Tooltip in both directions.
	/// </summary>
	public static class ProjectStatusConverter
	{
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ProjectStatus to ZenreTix.Services87.ProjectStatus
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectStatus</returns>
		public static ProjectStatus ToServices87(this ZenreTix.CRM.Services.ProjectStatus source)
		{
			if (source == null) return null;

			ProjectStatus result = new ProjectStatus
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};
			// Runs after the three copied fields, so it may override them.
			source.ToServices87(result);
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ProjectStatus to ZenreTix.CRM.Services.ProjectStatus
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectStatus</returns>
		public static ZenreTix.CRM.Services.ProjectStatus FromServices87(this ProjectStatus source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.ProjectStatus result = new ZenreTix.CRM.Services.ProjectStatus
			{
				Id = source.Id,
				Value = source.Value,
				Tooltip = source.Tooltip,
			};
			source.FromServices87(result);
			return result;
		}
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ProjectStatus[] to ZenreTix.Services87.ProjectStatus[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectStatus[]</returns>
		public static ProjectStatus[] ToServices87(this ZenreTix.CRM.Services.ProjectStatus[] source)
		{
			if (source == null) return null;
			// Keeps order and length; null elements become null.
			ProjectStatus[] result = new ProjectStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ProjectStatus[] to ZenreTix.CRM.Services.ProjectStatus[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectStatus[]</returns>
		public static ZenreTix.CRM.Services.ProjectStatus[] FromServices87(this ProjectStatus[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ProjectStatus[] result = new ZenreTix.CRM.Services.ProjectStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
