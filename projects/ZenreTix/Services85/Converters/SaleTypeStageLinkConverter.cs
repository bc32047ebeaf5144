/*
 * Converts links between sale types and probability stages between the CRM.Services model and the
 * Services85 model. Each link carries ids, names, tooltips and a Probability value. Each direction
 * copies the eight fields one to one and then calls the CustomConverters hook for that direction.
 * The array overloads run the single-object method on every element.
 */
namespace ZenreTix.Services85.Converters
{

	public static class SaleTypeStageLinkConverter {
		public static SaleTypeStageLink ToServices85(this ZenreTix.CRM.Services.SaleTypeStageLink source) {
			if (source == null) return null;

			// Probability is copied as a plain value next to ProbId. Nothing here checks that it
			// agrees with the stage it names.
			var target = new SaleTypeStageLink {
				SaleTypeStageLinkId = source.SaleTypeStageLinkId,
				SaleTypeId = source.SaleTypeId,
				SaleTypeName = source.SaleTypeName,
				SaleTypeTooltip = source.SaleTypeTooltip,
				ProbId = source.ProbId,
				ProbName = source.ProbName,
				ProbTooltip = source.ProbTooltip,
				Probability = source.Probability,
			};
			// The hook runs only after the full copy, so anything it writes to target takes
			// priority over the initializer.
			ZenreTix.Services85.Converters.CustomConverters.ToServices85(source, target);
			return target;
		}

		public static ZenreTix.CRM.Services.SaleTypeStageLink FromServices85(this SaleTypeStageLink source) {
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.SaleTypeStageLink {
				SaleTypeStageLinkId = source.SaleTypeStageLinkId,
				SaleTypeId = source.SaleTypeId,
				SaleTypeName = source.SaleTypeName,
				SaleTypeTooltip = source.SaleTypeTooltip,
				ProbId = source.ProbId,
				ProbName = source.ProbName,
				ProbTooltip = source.ProbTooltip,
				Probability = source.Probability,
			};
			ZenreTix.Services85.Converters.CustomConverters.FromServices85(source, target);
			return target;
		}

		/// <summary>
		/// A null array returns null and an empty array returns an empty one. A null link maps to
		/// null in the same position.
		/// </summary>
		public static SaleTypeStageLink[] ToServices85(this ZenreTix.CRM.Services.SaleTypeStageLink[] source) {
			if (source == null) return null;
			
			var result = new SaleTypeStageLink[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.SaleTypeStageLink[] FromServices85(this SaleTypeStageLink[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.SaleTypeStageLink[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
