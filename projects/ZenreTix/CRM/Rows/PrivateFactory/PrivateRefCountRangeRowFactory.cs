/*
 * Builds a RefCountRangeRow either from one argument typed as RefCountRangeRowIdxBase or a
 * subtype, or, when the argument list is empty, from null; other argument lists give null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RefCountRangeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRefCountRangeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if(constructorArgumentTypes.Length == 1 && typeof(RefCountRangeRow.RefCountRangeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new RefCountRangeRow((RefCountRangeRow.RefCountRangeRowIdxBase)constructorArguments[0]);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RefCountRangeRow(null);
			}
			else
			{
				// Two or more argument types land here, as does a single argument of an unrelated
				// type.
				return null;
			}
		}
	}
}
