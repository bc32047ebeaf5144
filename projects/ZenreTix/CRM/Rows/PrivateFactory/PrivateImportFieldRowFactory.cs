/*
 * Builds ImportFieldRow objects for IPrivateFactory from one index-base argument or none, and
 * returns null for anything else.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(ImportFieldRow))]
	public class PrivateImportFieldRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Matching is on the declared type, so subclasses of the index base also qualify.
			if (constructorArgumentTypes.Length == 1 && typeof(ImportFieldRow.ImportFieldRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new ImportFieldRow((ImportFieldRow.ImportFieldRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// With no arguments the row gets a null index base.
				return new ImportFieldRow(null);
			}
			return null;
		}
	}
}
