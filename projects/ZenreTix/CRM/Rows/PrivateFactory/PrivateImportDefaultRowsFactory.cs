/*
 * Builds ImportDefaultRows for IPrivateFactory, trying index plus load handler factory, then index
 * alone, then no arguments. It returns null when nothing fits.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(ImportDefaultRows))]
	public class PrivateImportDefaultRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Checked on runtime values: {idx, null} qualifies, while a null index fails the is
			// test.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ImportDefaultRows.ImportDefaultRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// The index object's conversion produces the result and receives the handler
				// factory as given.
				return ((ImportDefaultRows.ImportDefaultRowsIdx)constructorArguments[0]).ToImportDefaultRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ImportDefaultRows.ImportDefaultRowsIdx) {
				// A single index value is passed to the constructor.
				return new ImportDefaultRows((ImportDefaultRows.ImportDefaultRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Uses the declared type count rather than the values.
				return new ImportDefaultRows(null);
			}
			return null;
		}
	}
}
