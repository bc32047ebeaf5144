/*
 * Builds SaintConfigurationRow objects for IPrivateFactory callers, choosing the constructor
 * argument only from the declared argument types.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;

using Microsoft.Extensions.Logging;

using ZenreTix.Factory;
using ZenreTix.DB;
using ZenreTix.DB.Xml;
using ZenreTix.DDE;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.SaveHandler;
using ZenreTix.CRM.TeleService;
using ZenreTix.CRM.Tickets;


namespace ZenreTix.CRM.Rows.PrivateFactory  {
	[ClassFactory(typeof(SaintConfigurationRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaintConfigurationRowFactory : IPrivateFactory  {
 
	#region IPrivateFactory interface
		/// <summary>
		/// Returns null for other shapes, for example two types, or one type that does not derive
		/// from SaintConfigurationRowIdxBase, so callers must check for null.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// The types array alone decides the match, so constructorArguments[0] must agree with
			// it: null passes through, and a mismatch throws InvalidCastException. No types gives
			// the row a null index.
			if (constructorArgumentTypes.Length == 1 && typeof(SaintConfigurationRow.SaintConfigurationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new SaintConfigurationRow((SaintConfigurationRow.SaintConfigurationRowIdxBase)constructorArguments[0]);

			else if (constructorArgumentTypes.Length == 0)
				return new SaintConfigurationRow(null);

			else
				return null;
		}
		#endregion

	}

}
