/*
 * Creates a row for the RelationsRow type by constructing
 * Implementation.RelationsRowImplementation, from one argument assignable to RelationsRowIdxBase
 * or from null when no arguments are given; other lists return null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RelationsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRelationsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if(constructorArgumentTypes.Length == 1 && typeof(RelationsRow.RelationsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new Implementation.RelationsRowImplementation((RelationsRow.RelationsRowIdxBase)constructorArguments[0]);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new Implementation.RelationsRowImplementation(null);
			}
			else
			{
				// Two or more argument types, or one unrelated type, end here.
				return null;
			}
		}
	}
}
