/*
 * Builds HelpRows for IPrivateFactory, trying the index-plus-handler-factory form, then an index
 * alone, then no arguments. Anything else returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(HelpRows))]
	public class PrivateHelpRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// {idx, null} passes because the second slot allows null; {null, x} does not.
			if (constructorArguments.Length == 2 && constructorArguments[0] is HelpRows.HelpRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// Returns whatever the index's conversion produces instead of constructing the
				// collection directly.
				return ((HelpRows.HelpRowsIdx)constructorArguments[0]).ToHelpRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is HelpRows.HelpRowsIdx) {
				return new HelpRows((HelpRows.HelpRowsIdx)constructorArguments[0]);
			}
			// Only the length of the types array is checked here.
			if (constructorArgumentTypes.Length == 0) {
				return new HelpRows(null);
			}
			return null;
		}
	}
}
