/*
 * Builds HistoryRows for IPrivateFactory. It checks an index with an optional load handler factory
 * first, then an index alone, then no arguments, and returns null otherwise.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(HistoryRows))]
	public class PrivateHistoryRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// These are value checks: {idx, null} matches and {null, factory} does not.
			if (constructorArguments.Length == 2 && constructorArguments[0] is HistoryRows.HistoryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// The collection comes from the index's conversion rather than from a constructor.
				return ((HistoryRows.HistoryRowsIdx)constructorArguments[0]).ToHistoryRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is HistoryRows.HistoryRowsIdx) {
				return new HistoryRows((HistoryRows.HistoryRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Decided by the types array, not by the values.
				return new HistoryRows(null);
			}
			return null;
		}
	}
}
