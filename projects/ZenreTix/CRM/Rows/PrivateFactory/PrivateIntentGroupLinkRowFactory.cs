/*
 * Builds IntentGroupLinkRow objects for IPrivateFactory when given one index-base argument or
 * none, and returns null for any other argument shape.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(IntentGroupLinkRow))]
	public class PrivateIntentGroupLinkRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// IsAssignableFrom on the declared type accepts the index base or any subclass of it.
			if (constructorArgumentTypes.Length == 1 && typeof(IntentGroupLinkRow.IntentGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new IntentGroupLinkRow((IntentGroupLinkRow.IntentGroupLinkRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// An empty types array builds the row with a null index base.
				return new IntentGroupLinkRow(null);
			}
			return null;
		}
	}
}
