/*
 * Creates a RefCountsRow when given one argument assignable to RefCountsRowIdxBase, or an empty
 * argument list, which constructs the row from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RefCountsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRefCountsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A subtype of RefCountsRowIdxBase passes this check as well.
			if(constructorArgumentTypes.Length == 1 && typeof(RefCountsRow.RefCountsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new RefCountsRow((RefCountsRow.RefCountsRowIdxBase)constructorArguments[0]);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RefCountsRow(null);
			}
			else
			{
				// Every other argument list returns null rather than throwing.
				return null;
			}
		}
	}
}
