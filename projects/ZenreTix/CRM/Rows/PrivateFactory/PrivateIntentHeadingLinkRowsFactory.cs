/*
 * Builds IntentHeadingLinkRows for IPrivateFactory through three forms tried in order: index plus
 * load handler factory, index only, and no arguments. It returns null when none applies.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(IntentHeadingLinkRows))]
	public class PrivateIntentHeadingLinkRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// The second value may be null, but a null first value fails the is check, so {null,
			// x} never lands here.
			if (constructorArguments.Length == 2 && constructorArguments[0] is IntentHeadingLinkRows.IntentHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// The collection is produced by the index object's conversion method.
				return ((IntentHeadingLinkRows.IntentHeadingLinkRowsIdx)constructorArguments[0]).ToIntentHeadingLinkRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is IntentHeadingLinkRows.IntentHeadingLinkRowsIdx) {
				// A lone index goes to the constructor.
				return new IntentHeadingLinkRows((IntentHeadingLinkRows.IntentHeadingLinkRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Keyed on the length of the types array, not on the values.
				return new IntentHeadingLinkRows(null);
			}
			return null;
		}
	}
}
