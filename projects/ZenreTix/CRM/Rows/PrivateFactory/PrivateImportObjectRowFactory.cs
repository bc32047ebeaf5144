/*
 * Builds ImportObjectRow objects for IPrivateFactory when given one index-base argument or none;
 * other shapes return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(ImportObjectRow))]
	public class PrivateImportObjectRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Tests the declared type with IsAssignableFrom, so any subclass of
			// ImportObjectRowIdxBase passes before the value is cast.
			if (constructorArgumentTypes.Length == 1 && typeof(ImportObjectRow.ImportObjectRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new ImportObjectRow((ImportObjectRow.ImportObjectRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// With an empty types array the row is built around a null index base.
				return new ImportObjectRow(null);
			}
			return null;
		}
	}
}
