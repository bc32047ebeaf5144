/*
 * Builds a RelationDefinitionHeadingLinkRow from a single argument typed as
 * RelationDefinitionHeadingLinkRowIdxBase or a derived type, or from null for an empty argument
 * list; other lists produce null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RelationDefinitionHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRelationDefinitionHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if(constructorArgumentTypes.Length == 1 && typeof(RelationDefinitionHeadingLinkRow.RelationDefinitionHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new RelationDefinitionHeadingLinkRow((RelationDefinitionHeadingLinkRow.RelationDefinitionHeadingLinkRowIdxBase)constructorArguments[0]);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				// No index is supplied in this case, so the row is constructed with null.
				return new RelationDefinitionHeadingLinkRow(null);
			}
			else
			{
				return null;
			}
		}
	}
}
