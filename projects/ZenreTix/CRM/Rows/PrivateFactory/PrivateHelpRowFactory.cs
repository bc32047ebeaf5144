/*
 * Builds HelpRow objects for IPrivateFactory when given one index-base argument or none, and
 * returns null for any other shape.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(HelpRow))]
	public class PrivateHelpRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// The test is on the declared type, so a subclass of HelpRowIdxBase also matches
			// before the value is cast.
			if (constructorArgumentTypes.Length == 1 && typeof(HelpRow.HelpRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new HelpRow((HelpRow.HelpRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Zero declared types yields a row with a null index base.
				return new HelpRow(null);
			}
			return null;
		}
	}
}
