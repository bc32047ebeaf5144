/*
 * Builds IntentRow objects for IPrivateFactory from one index-base argument or none; any other
 * argument shape returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(IntentRow))]
	public class PrivateIntentRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Matching uses the declared type, so subclasses of IntentRowIdxBase qualify too.
			if (constructorArgumentTypes.Length == 1 && typeof(IntentRow.IntentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new IntentRow((IntentRow.IntentRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// With no arguments the row gets a null index base.
				return new IntentRow(null);
			}
			return null;
		}
	}
}
