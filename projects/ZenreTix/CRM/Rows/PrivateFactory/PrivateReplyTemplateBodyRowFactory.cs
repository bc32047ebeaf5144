/*
 * Builds ReplyTemplateBodyRow objects for IPrivateFactory callers, choosing the constructor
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
	[ClassFactory(typeof(ReplyTemplateBodyRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReplyTemplateBodyRowFactory : IPrivateFactory  {
 
	#region IPrivateFactory interface
		/// <summary>
		/// Returns null for any other shape, for example two types, or one type that does not
		/// derive from ReplyTemplateBodyRowIdxBase, so callers must handle null.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Only the types array is tested, so constructorArguments[0] must agree with it: null
			// passes through, and a mismatched value throws InvalidCastException. With no types,
			// the row gets a null index.
			if (constructorArgumentTypes.Length == 1 && typeof(ReplyTemplateBodyRow.ReplyTemplateBodyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ReplyTemplateBodyRow((ReplyTemplateBodyRow.ReplyTemplateBodyRowIdxBase)constructorArguments[0]);

			else if (constructorArgumentTypes.Length == 0)
				return new ReplyTemplateBodyRow(null);

			else
				return null;
		}
		#endregion

	}

}
