/*
 * Builds HierarchyRows for IPrivateFactory through three forms tried in order: two, one and zero
 * arguments. It returns null if none applies.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(HierarchyRows))]
	public class PrivateHierarchyRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// The second argument may be null or a load handler factory; a null first argument
			// fails the is check.
			if (constructorArguments.Length == 2 && constructorArguments[0] is HierarchyRows.HierarchyRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// Hands construction to the index object's conversion method, forwarding the
				// handler factory as given.
				return ((HierarchyRows.HierarchyRowsIdx)constructorArguments[0]).ToHierarchyRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is HierarchyRows.HierarchyRowsIdx) {
				// A single index value goes straight to the constructor.
				return new HierarchyRows((HierarchyRows.HierarchyRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Tested on the types array, so a lone null value with one declared type reaches
				// the final null.
				return new HierarchyRows(null);
			}
			return null;
		}
	}
}
