/*
 * Builds ImportRelationRows for IPrivateFactory, trying an index with a load handler factory, then
 * an index alone, then no arguments. It returns null if none fits.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(ImportRelationRows))]
	public class PrivateImportRelationRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Value checks let a null handler factory match but not a null index, so {null, x}
			// falls through to the later branches.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ImportRelationRows.ImportRelationRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// The index object's conversion method supplies the collection.
				return ((ImportRelationRows.ImportRelationRowsIdx)constructorArguments[0]).ToImportRelationRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ImportRelationRows.ImportRelationRowsIdx) {
				// A lone index value goes to the constructor.
				return new ImportRelationRows((ImportRelationRows.ImportRelationRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Checks the types array, not the values array.
				return new ImportRelationRows(null);
			}
			return null;
		}
	}
}
