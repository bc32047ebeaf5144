/*
 * Builds a RejectReasonHeadingLinkRow for a single argument typed as
 * RejectReasonHeadingLinkRowIdxBase or a type derived from it, or for an empty argument list,
 * which passes null to the constructor; any other list gives null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RejectReasonHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateRejectReasonHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if(constructorArgumentTypes.Length == 1 && typeof(RejectReasonHeadingLinkRow.RejectReasonHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new RejectReasonHeadingLinkRow((RejectReasonHeadingLinkRow.RejectReasonHeadingLinkRowIdxBase)constructorArguments[0]);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RejectReasonHeadingLinkRow(null);
			}
			else
			{
				// For instance, two argument types reach this line.
				return null;
			}
		}
	}
}
