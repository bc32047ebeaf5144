/*
 * Builds a RelationTargetRow from one argument whose declared type is RelationTargetRowIdxBase or
 * a subtype, or from null when no arguments are given; other lists give null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RelationTargetRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRelationTargetRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Because IsAssignableFrom accepts subtypes, a derived index type passes this check.
			if(constructorArgumentTypes.Length == 1 && typeof(RelationTargetRow.RelationTargetRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new RelationTargetRow((RelationTargetRow.RelationTargetRowIdxBase)constructorArguments[0]);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RelationTargetRow(null);
			}
			else
			{
				return null;
			}
		}
	}
}
