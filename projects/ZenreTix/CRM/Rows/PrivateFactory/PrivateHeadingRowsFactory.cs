/*
 * Builds HeadingRows for IPrivateFactory from an index plus an optional load handler factory, an
 * index alone, or nothing, checked in that order. Anything else returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(HeadingRows))]
	public class PrivateHeadingRowsFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// The runtime is tests mean a null index never matches, though a null handler factory
			// does.
			if (constructorArguments.Length == 2 && constructorArguments[0] is HeadingRows.HeadingRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)) {
				// The conversion runs on the index object rather than through a constructor.
				return ((HeadingRows.HeadingRowsIdx)constructorArguments[0]).ToHeadingRows((ITableRowLoadHandlerFactory)constructorArguments[1]);
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is HeadingRows.HeadingRowsIdx) {
				return new HeadingRows((HeadingRows.HeadingRowsIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Keyed on the declared type count, not on the values array.
				return new HeadingRows(null);
			}
			return null;
		}
	}
}
