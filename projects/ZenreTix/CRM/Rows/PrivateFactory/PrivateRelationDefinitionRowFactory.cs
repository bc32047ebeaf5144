/*
 * Creates a RelationDefinitionRow when given one argument assignable to
 * RelationDefinitionRowIdxBase or an empty argument list, which builds the row from null; any
 * other list returns null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RelationDefinitionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRelationDefinitionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if(constructorArgumentTypes.Length == 1 && typeof(RelationDefinitionRow.RelationDefinitionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new RelationDefinitionRow((RelationDefinitionRow.RelationDefinitionRowIdxBase)constructorArguments[0]);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RelationDefinitionRow(null);
			}
			else
			{
				// Two argument types, or one unrelated type, end here.
				return null;
			}
		}
	}
}
