/*
 * Builds FunctionRightRow objects for IPrivateFactory from either one index-base argument or none;
 * any other argument shape yields null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(FunctionRightRow))]
	public class PrivateFunctionRightRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// IsAssignableFrom accepts the base type itself or any subclass named in the types
			// array.
			if (constructorArgumentTypes.Length == 1 && typeof(FunctionRightRow.FunctionRightRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new FunctionRightRow((FunctionRightRow.FunctionRightRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// With an empty types array the row receives a null index base.
				return new FunctionRightRow(null);
			}
			return null;
		}
	}
}
