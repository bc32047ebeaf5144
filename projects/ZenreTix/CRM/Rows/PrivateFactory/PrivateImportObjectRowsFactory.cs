/*
 * Builds ImportObjectRows for IPrivateFactory from an index with an optional load handler factory,
 * an index alone, or no arguments, tried in that order. Otherwise it returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(ImportObjectRows))]
	public class PrivateImportObjectRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Runtime value checks let {idx, null} through but reject a null index.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ImportObjectRows.ImportObjectRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// Delegates to the index object's conversion, forwarding the handler factory
				// unchanged.
				return ((ImportObjectRows.ImportObjectRowsIdx)constructorArguments[0]).ToImportObjectRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ImportObjectRows.ImportObjectRowsIdx) {
				// A single index value is handed to the constructor.
				return new ImportObjectRows((ImportObjectRows.ImportObjectRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Keyed on the declared types, not on the values.
				return new ImportObjectRows(null);
			}
			return null;
		}
	}
}
