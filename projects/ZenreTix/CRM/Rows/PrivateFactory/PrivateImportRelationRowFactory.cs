/*
 * Builds ImportRelationRow objects for IPrivateFactory from one index-base argument or from none,
 * and returns null for any other argument shape.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(ImportRelationRow))]
	public class PrivateImportRelationRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// The declared type, checked with IsAssignableFrom, lets subclasses of the index base
			// match.
			if (constructorArgumentTypes.Length == 1 && typeof(ImportRelationRow.ImportRelationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new ImportRelationRow((ImportRelationRow.ImportRelationRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// With no arguments the row has a null index base.
				return new ImportRelationRow(null);
			}
			return null;
		}
	}
}
