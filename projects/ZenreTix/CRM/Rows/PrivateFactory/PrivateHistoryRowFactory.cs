/*
 * Builds HistoryRow objects for IPrivateFactory given one index-base argument or none; other
 * argument shapes return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(HistoryRow))]
	public class PrivateHistoryRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Matching uses the declared type, letting any HistoryRowIdxBase subclass through
			// before the cast.
			if (constructorArgumentTypes.Length == 1 && typeof(HistoryRow.HistoryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new HistoryRow((HistoryRow.HistoryRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// An empty types array builds the row with a null index base.
				return new HistoryRow(null);
			}
			return null;
		}
	}
}
