/*
 * Builds InboxRow objects for IPrivateFactory from a single index-base argument or none; other
 * shapes return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory {
	// Disabled code coverage analysis because generated code does not normally need tests.
	[ExcludeFromCodeCoverage]
	[ClassFactory(typeof(InboxRow))]
	public class PrivateInboxRowFactory : IPrivateFactory {
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Declared-type matching lets any InboxRowIdxBase subclass through before the cast.
			if (constructorArgumentTypes.Length == 1 && typeof(InboxRow.InboxRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])) {
				return new InboxRow((InboxRow.InboxRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0) {
				// Without arguments the row gets a null index base.
				return new InboxRow(null);
			}
			return null;
		}
	}
}
