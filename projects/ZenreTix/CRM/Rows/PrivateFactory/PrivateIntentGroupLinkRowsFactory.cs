/*
 * Builds IntentGroupLinkRows for IPrivateFactory. It checks an index with a load handler factory,
 * then an index alone, then no arguments, and returns null when nothing matches.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(IntentGroupLinkRows))]
	public class PrivateIntentGroupLinkRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Runtime checks accept a null handler factory but reject a null index, which skips
			// both argument branches.
			if (constructorArguments.Length == 2 && constructorArguments[0] is IntentGroupLinkRows.IntentGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// Hands the work to the index object's conversion method, with the handler factory
				// as passed.
				return ((IntentGroupLinkRows.IntentGroupLinkRowsIdx)constructorArguments[0]).ToIntentGroupLinkRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is IntentGroupLinkRows.IntentGroupLinkRowsIdx) {
				// A single index value is given to the constructor.
				return new IntentGroupLinkRows((IntentGroupLinkRows.IntentGroupLinkRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Uses the declared types, not the values.
				return new IntentGroupLinkRows(null);
			}
			return null;
		}
	}
}
