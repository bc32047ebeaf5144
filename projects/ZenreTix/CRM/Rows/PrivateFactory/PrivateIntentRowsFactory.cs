/*
 * Builds IntentRows for IPrivateFactory, trying index with load handler factory, then index alone,
 * then no arguments. It returns null if none fits.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(IntentRows))]
	public class PrivateIntentRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// {idx, null} qualifies; a null index fails the is test.
			if (constructorArguments.Length == 2 && constructorArguments[0] is IntentRows.IntentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// Delegates to the index object's conversion rather than to a constructor.
				return ((IntentRows.IntentRowsIdx)constructorArguments[0]).ToIntentRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is IntentRows.IntentRowsIdx) {
				return new IntentRows((IntentRows.IntentRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Only the declared type count is checked here.
				return new IntentRows(null);
			}
			return null;
		}
	}
}
