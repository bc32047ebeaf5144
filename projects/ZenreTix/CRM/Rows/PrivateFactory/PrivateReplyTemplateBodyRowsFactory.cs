/*
 * Builds ReplyTemplateBodyRows collections for IPrivateFactory callers from a
 * ReplyTemplateBodyRowsIdx. It goes through the index's conversion method or the collection
 * constructor, chosen mostly by testing the runtime argument values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using Microsoft.Extensions.Logging;
using Microsoft.Win32;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Documents;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.SaveHandler;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.TeleService;
using ZenreTix.CRM.Tickets;
using ZenreTix.DB;
using ZenreTix.DB.Xml;
using ZenreTix.DDE;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Firebird;
using ZenreTix.Security;
using ZenreTix.Threading;
using ZenreTix.UDC;
using ZenreTix.Util;


namespace ZenreTix.CRM.Rows.PrivateFactory  {
	/// <summary>
	/// Factory for <see cref="ReplyTemplateBodyRows"/>.
	/// </summary>
	[ClassFactory(typeof(ReplyTemplateBodyRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReplyTemplateBodyRowsFactory : IPrivateFactory  {
 
	#region IPrivateFactory interface
		/// <summary>
		/// Returns null when no branch fits. For example, arguments [null] with types
		/// [ReplyTemplateBodyRowsIdx] fail the is test, and having one type they also skip the
		/// empty-types case.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// With two arguments, ToReplyTemplateBodyRows does the work, and a null second
			// argument is passed on as a null load handler factory. One index goes to the
			// constructor, and no types yields a null index.
			if (constructorArguments.Length == 2 &&
			    (constructorArguments[0] is ReplyTemplateBodyRows.ReplyTemplateBodyRowsIdx) &&
			    ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null))
				return (constructorArguments[0] as ReplyTemplateBodyRows.ReplyTemplateBodyRowsIdx).ToReplyTemplateBodyRows(constructorArguments[1] as ITableRowLoadHandlerFactory);

			else if (constructorArguments.Length == 1 &&
			    (constructorArguments[0] is ReplyTemplateBodyRows.ReplyTemplateBodyRowsIdx))
				return new ReplyTemplateBodyRows(constructorArguments[0] as ReplyTemplateBodyRows.ReplyTemplateBodyRowsIdx);

			else if (constructorArgumentTypes.Length == 0)
				return new ReplyTemplateBodyRows(null);

			else
				return null;
		}
		#endregion
	}
}
