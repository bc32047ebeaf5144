/*
 * Builds InboxRows for IPrivateFactory in three forms tried in order: index with load handler
 * factory, index alone, or no arguments. It returns null otherwise.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(InboxRows))]
	public class PrivateInboxRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// {idx, null} matches here; a null index never does.
			if (constructorArguments.Length == 2 && constructorArguments[0] is InboxRows.InboxRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// The result comes from the index's conversion, not from a constructor.
				return ((InboxRows.InboxRowsIdx)constructorArguments[0]).ToInboxRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is InboxRows.InboxRowsIdx) {
				return new InboxRows((InboxRows.InboxRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Based on the declared type count.
				return new InboxRows(null);
			}
			return null;
		}
	}
}
