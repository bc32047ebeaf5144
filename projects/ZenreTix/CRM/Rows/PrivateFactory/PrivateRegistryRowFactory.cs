/*
 * Builds a RegistryRow from one argument whose declared type is RegistryRowIdxBase or a subtype,
 * or from null when there are no arguments; any other list yields null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RegistryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRegistryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Matching reads the types array; the cast then reads the value at the same index.
			if(constructorArgumentTypes.Length == 1 && typeof(RegistryRow.RegistryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new RegistryRow((RegistryRow.RegistryRowIdxBase)constructorArguments[0]);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RegistryRow(null);
			}
			else
			{
				return null;
			}
		}
	}
}
