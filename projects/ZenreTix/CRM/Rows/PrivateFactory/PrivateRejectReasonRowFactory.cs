/*
 * Creates a RejectReasonRow from one argument of a type assignable to RejectReasonRowIdxBase, or
 * from null when no arguments are supplied; otherwise it returns null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RejectReasonRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRejectReasonRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Derived index types match too, since IsAssignableFrom accepts subtypes.
			if(constructorArgumentTypes.Length == 1 && typeof(RejectReasonRow.RejectReasonRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new RejectReasonRow((RejectReasonRow.RejectReasonRowIdxBase)constructorArguments[0]);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RejectReasonRow(null);
			}
			else
			{
				return null;
			}
		}
	}
}
