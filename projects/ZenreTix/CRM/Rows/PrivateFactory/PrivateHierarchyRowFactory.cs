/*
 * Builds HierarchyRow objects for IPrivateFactory from a single index-base argument or from none,
 * and returns null when the arguments fit neither form.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(HierarchyRow))]
	public class PrivateHierarchyRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// The declared type, not the value, decides the match, so subclasses qualify.
			if (constructorArgumentTypes.Length == 1 && typeof(HierarchyRow.HierarchyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new HierarchyRow((HierarchyRow.HierarchyRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// With no arguments the row starts with a null index base.
				return new HierarchyRow(null);
			}
			return null;
		}
	}
}
