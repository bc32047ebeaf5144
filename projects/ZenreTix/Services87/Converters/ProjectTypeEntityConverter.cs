/*
 * Maps a project type definition, with its name, rank, duration, flags and stages, between the CRM
 * service model and the Services87 model. Scalar fields are assigned directly, while DurationUnit
 * and Stages pass through their own conversion overloads. Single-object methods return null for
 * null input and call the two-argument overload last. The array methods convert per element.
 */
using System.Linq;

namespace ZenreTix.Services87.Converters
{
	public static class ProjectTypeEntityConverter
	{
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ProjectTypeEntity to ZenreTix.Services87.ProjectTypeEntity
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectTypeEntity</returns>
		public static ProjectTypeEntity ToServices87(this ZenreTix.CRM.Services.ProjectTypeEntity source)
		{
			if (source == null) return null;

			// Deleted is carried across as a plain flag, so records marked deleted are converted
			// like any other; nothing here filters them out.
			ProjectTypeEntity result = new ProjectTypeEntity
			{
				ProjTypeId = source.ProjTypeId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				DurationUnit = source.DurationUnit.ToServices87(),
				ProjectDuration = source.ProjectDuration,
				Deleted = source.Deleted,
				HasGuide = source.HasGuide,
				IsAutoAdvance = source.IsAutoAdvance,
				Stages = source.Stages.ToServices87(),
			};
			// This runs after the initializer, so values it writes to result win over the copied
			// ones.
			source.ToServices87(result);
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ProjectTypeEntity to ZenreTix.CRM.Services.ProjectTypeEntity
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectTypeEntity</returns>
		public static ZenreTix.CRM.Services.ProjectTypeEntity FromServices87(this ProjectTypeEntity source)
		{
			if (source == null) return null;

			// This is the inverse of the mapping above, field for field, so both initializers need
			// the same edits when the model changes.
			ZenreTix.CRM.Services.ProjectTypeEntity result = new ZenreTix.CRM.Services.ProjectTypeEntity
			{
				ProjTypeId = source.ProjTypeId,
				Name = source.Name,
				Tooltip = source.Tooltip,
				Rank = source.Rank,
				DurationUnit = source.DurationUnit.FromServices87(),
				ProjectDuration = source.ProjectDuration,
				Deleted = source.Deleted,
				HasGuide = source.HasGuide,
				IsAutoAdvance = source.IsAutoAdvance,
				Stages = source.Stages.FromServices87(),
			};
			source.FromServices87(result);
			return result;
		}
		/// <summary>
		/// Converts from ZenreTix.CRM.Services.ProjectTypeEntity[] to ZenreTix.Services87.ProjectTypeEntity[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectTypeEntity[]</returns>
		public static ProjectTypeEntity[] ToServices87(this ZenreTix.CRM.Services.ProjectTypeEntity[] source)
		{
			if (source == null) return null;
			// Output length and order match the input. A null array gives null, a null element
			// gives null, and an empty array gives an empty one.
			ProjectTypeEntity[] result = new ProjectTypeEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices87();
			}
			return result;
		}

		/// <summary>
		/// Converts from ZenreTix.Services87.ProjectTypeEntity[] to ZenreTix.CRM.Services.ProjectTypeEntity[]
		/// </summary>
		/// <param name="source">Source</param>
		/// <returns>Converted ProjectTypeEntity[]</returns>
		public static ZenreTix.CRM.Services.ProjectTypeEntity[] FromServices87(this ProjectTypeEntity[] source)
		{
			if (source == null) return null;
			ZenreTix.CRM.Services.ProjectTypeEntity[] result = new ZenreTix.CRM.Services.ProjectTypeEntity[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices87();
			}
			return result;
		}
	}
}
