/*
 * Builds SaleHistRow objects for IPrivateFactory callers, choosing the constructor argument only
 * from the declared argument types.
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
	[ClassFactory(typeof(SaleHistRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleHistRowFactory : IPrivateFactory  {
 
	#region IPrivateFactory interface
		/// <summary>
		/// Returns null for other shapes, for example two types, or one type that does not derive
		/// from SaleHistRowIdxBase, so callers must handle null.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Matching reads only the types array, so constructorArguments[0] must agree with it:
			// null passes through, and a mismatch throws InvalidCastException. No types gives a
			// null index.
			if (constructorArgumentTypes.Length == 1 && typeof(SaleHistRow.SaleHistRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new SaleHistRow((SaleHistRow.SaleHistRowIdxBase)constructorArguments[0]);

			else if (constructorArgumentTypes.Length == 0)
				return new SaleHistRow(null);

			else
				return null;
		}
		#endregion

	}

}
