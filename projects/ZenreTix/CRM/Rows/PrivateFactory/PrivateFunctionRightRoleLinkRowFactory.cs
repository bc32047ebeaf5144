/*
 * Builds FunctionRightRoleLinkRow objects for the IPrivateFactory interface. It picks a
 * constructor from the shape of the arguments and returns null for any other shape.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(FunctionRightRoleLinkRow))]
	public class PrivateFunctionRightRoleLinkRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Matches on the declared type, so a subclass of the index base passes too; the
			// matching value is then cast to the base.
			if (constructorArgumentTypes.Length == 1 && typeof(FunctionRightRoleLinkRow.FunctionRightRoleLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new FunctionRightRoleLinkRow((FunctionRightRoleLinkRow.FunctionRightRoleLinkRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// With no arguments the row is built around a null index base.
				return new FunctionRightRoleLinkRow(null);
			}
			return null;
		}
	}
}
