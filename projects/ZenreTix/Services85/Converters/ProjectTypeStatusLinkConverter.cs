/*
 * Converts links between project types and project statuses, with their ids, names and tooltips,
 * between the CRM.Services model and the Services85 model. The single-object methods copy the
 * seven fields one to one and then let CustomConverters adjust the new target. The array methods
 * loop over the input and call the single-object method for each slot.
 */
namespace ZenreTix.Services85.Converters
{

	public static class ProjectTypeStatusLinkConverter {
		public static ProjectTypeStatusLink ToServices85(this ZenreTix.CRM.Services.ProjectTypeStatusLink source) {
			if (source == null) return null;

			var target = new ProjectTypeStatusLink {
				ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
				ProjTypeId = source.ProjTypeId,
				ProjTypeName = source.ProjTypeName,
				ProjTypeTooltip = source.ProjTypeTooltip,
				ProjStatusId = source.ProjStatusId,
				ProjStatusName = source.ProjStatusName,
				ProjStatusTooltip = source.ProjStatusTooltip,
			};
			// The hook gets the already populated target, so it runs last and its writes take
			// precedence over the field-by-field copy.
			ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.ProjectTypeStatusLink FromServices85(this ProjectTypeStatusLink source) {
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.ProjectTypeStatusLink {
				ProjectTypeStatusLinkId = source.ProjectTypeStatusLinkId,
				ProjTypeId = source.ProjTypeId,
				ProjTypeName = source.ProjTypeName,
				ProjTypeTooltip = source.ProjTypeTooltip,
				ProjStatusId = source.ProjStatusId,
				ProjStatusName = source.ProjStatusName,
				ProjStatusTooltip = source.ProjStatusTooltip,
			};
			ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, target);
			return target;
		}

		/// <summary>
		/// The result array is allocated at the source length and filled index by index, so order
		/// is preserved. A null array returns null, and null elements map to null.
		/// </summary>
		public static ProjectTypeStatusLink[] ToServices85(this ZenreTix.CRM.Services.ProjectTypeStatusLink[] source) {
			if (source == null) return null;
			
			var result = new ProjectTypeStatusLink[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		/// <summary>
		/// This is the reverse of the loop above, with the same rules for null input and null
		/// elements.
		/// </summary>
		public static ZenreTix.CRM.Services.ProjectTypeStatusLink[] FromServices85(this ProjectTypeStatusLink[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.ProjectTypeStatusLink[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
