/*
 * Builds FunctionRightRoleLinkRows collections for IPrivateFactory. It tries the two-argument,
 * one-argument and empty forms in that order and returns null when none matches.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(FunctionRightRoleLinkRows))]
	public class PrivateFunctionRightRoleLinkRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Matches on runtime values, so {idx, null} still qualifies. A null first value fails
			// the is test and skips both this branch and the next.
			if (constructorArguments.Length == 2 && constructorArguments[0] is FunctionRightRoleLinkRows.FunctionRightRoleLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// Passes the load handler factory, which may be null, to the index object's
				// conversion instead of calling a constructor.
				return ((FunctionRightRoleLinkRows.FunctionRightRoleLinkRowsIdx)constructorArguments[0]).ToFunctionRightRoleLinkRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is FunctionRightRoleLinkRows.FunctionRightRoleLinkRowsIdx) {
				return new FunctionRightRoleLinkRows((FunctionRightRoleLinkRows.FunctionRightRoleLinkRowsIdx)constructorArguments[0]);
			}
			// Tests the declared types rather than the values, so an empty types array alone
			// selects the parameterless build.
			if (constructorArgumentTypes.Length == 0) {
				return new FunctionRightRoleLinkRows(null);
			}
			return null;
		}
	}
}
