/*
 * Builds HotlistRow objects for IPrivateFactory from one index-base argument or none, giving null
 * for any other argument shape.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(HotlistRow))]
	public class PrivateHotlistRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// IsAssignableFrom on the declared type admits subclasses of the index base.
			if (constructorArgumentTypes.Length == 1 && typeof(HotlistRow.HotlistRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new HotlistRow((HotlistRow.HotlistRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// With nothing passed, the row holds a null index base.
				return new HotlistRow(null);
			}
			return null;
		}
	}
}
