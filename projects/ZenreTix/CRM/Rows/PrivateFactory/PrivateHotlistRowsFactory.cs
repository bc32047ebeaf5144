/*
 * Builds HotlistRows for IPrivateFactory in three forms tried in order: index with load handler
 * factory, index only, no arguments. Unmatched calls get null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(HotlistRows))]
	public class PrivateHotlistRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// A null handler factory is accepted, but a null index fails the is test and skips
			// both argument branches.
			if (constructorArguments.Length == 2 && constructorArguments[0] is HotlistRows.HotlistRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// Delegates to the index object's conversion method.
				return ((HotlistRows.HotlistRowsIdx)constructorArguments[0]).ToHotlistRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is HotlistRows.HotlistRowsIdx) {
				return new HotlistRows((HotlistRows.HotlistRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Looks at the declared types only.
				return new HotlistRows(null);
			}
			return null;
		}
	}
}
