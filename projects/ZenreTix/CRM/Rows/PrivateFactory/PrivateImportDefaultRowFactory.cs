/*
 * Builds ImportDefaultRow objects for IPrivateFactory from either one index-base argument or none;
 * every other argument shape returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(ImportDefaultRow))]
	public class PrivateImportDefaultRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// The declared type decides, so a subclass of ImportDefaultRowIdxBase matches and its
			// value is cast to the base.
			if (constructorArgumentTypes.Length == 1 && typeof(ImportDefaultRow.ImportDefaultRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new ImportDefaultRow((ImportDefaultRow.ImportDefaultRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Zero declared types yields a row with a null index base.
				return new ImportDefaultRow(null);
			}
			return null;
		}
	}
}
