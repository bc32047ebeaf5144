/*
 * Converts SaleTypeStageLink between the CRM services model and the Services86 model in both
 * directions and for arrays. The sale type fields, the stage fields (ProbId, ProbName,
 * ProbTooltip) and the Probability value are copied as they are. Probability is not range-checked
 * or rescaled. Both objects are then handed, as Carrier, to CustomConverters for the base part.
 */
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class SaleTypeStageLinkConverter
	{
		public static SaleTypeStageLink ToServices86( this ZenreTix.CRM.Services.SaleTypeStageLink source ) 
		{
			if (source is null) return null;
            var destination = new SaleTypeStageLink
			{
				SaleTypeStageLinkId = source.SaleTypeStageLinkId,
				SaleTypeId = source.SaleTypeId,
				SaleTypeName = source.SaleTypeName,
				SaleTypeTooltip = source.SaleTypeTooltip,
				ProbId = source.ProbId,
				ProbName = source.ProbName,
				ProbTooltip = source.ProbTooltip,
				Probability = source.Probability
			};

			// Reached only after the initializer has finished and only with a non-null
			// destination, since a null source has already returned.
			CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.SaleTypeStageLink FromServices86( this SaleTypeStageLink source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.SaleTypeStageLink
			{
				SaleTypeStageLinkId = source.SaleTypeStageLinkId,
				SaleTypeId = source.SaleTypeId,
				SaleTypeName = source.SaleTypeName,
				SaleTypeTooltip = source.SaleTypeTooltip,
				ProbId = source.ProbId,
				ProbName = source.ProbName,
				ProbTooltip = source.ProbTooltip,
				Probability = source.Probability
			};

			CustomConverters.FromServices86((Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		public static SaleTypeStageLink[] ToServices86( this ZenreTix.CRM.Services.SaleTypeStageLink[] source )
		{
			if (source is null) return null;
			// Empty input gives an empty array, and null elements map to null entries at the same
			// index.
			var destination = new SaleTypeStageLink[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.SaleTypeStageLink[] FromServices86( this SaleTypeStageLink[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.SaleTypeStageLink[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
