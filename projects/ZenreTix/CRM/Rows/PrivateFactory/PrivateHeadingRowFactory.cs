/*
 * Answers IPrivateFactory requests for HeadingRow by building
 * Implementation.HeadingRowImplementation objects, from one index-base argument or none; other
 * shapes yield null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(HeadingRow))]
	public class PrivateHeadingRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			if (constructorArgumentTypes.Length == 1 && typeof(HeadingRow.HeadingRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				// Callers asking for HeadingRow get the implementation class, constructed around
				// the passed index base.
				return new Implementation.HeadingRowImplementation((HeadingRow.HeadingRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// With no arguments the implementation gets a null index base.
				return new Implementation.HeadingRowImplementation(null);
			}
			return null;
		}
	}
}
