/*
 * Builds ImportFieldRows for IPrivateFactory through three forms tried in order: two arguments,
 * one, then none. It returns null when none applies.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(ImportFieldRows))]
	public class PrivateImportFieldRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// The second value may be null or a load handler factory; a null first value never
			// matches.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ImportFieldRows.ImportFieldRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// The result comes from the index's conversion method rather than from a
				// constructor.
				return ((ImportFieldRows.ImportFieldRowsIdx)constructorArguments[0]).ToImportFieldRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ImportFieldRows.ImportFieldRowsIdx) {
				// A lone index goes to the constructor.
				return new ImportFieldRows((ImportFieldRows.ImportFieldRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Decided by the length of the types array.
				return new ImportFieldRows(null);
			}
			return null;
		}
	}
}
