/*
 * Builds ReplyTemplateFolderRows collections for IPrivateFactory callers from a
 * ReplyTemplateFolderRowsIdx. It uses either the index's conversion method or the collection
 * constructor, selected mainly by the runtime types of the argument values.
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
	/// Factory for <see cref="ReplyTemplateFolderRows"/>.
	/// </summary>
	[ClassFactory(typeof(ReplyTemplateFolderRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReplyTemplateFolderRowsFactory : IPrivateFactory  {
 
	#region IPrivateFactory interface
		/// <summary>
		/// Returns null when nothing matches. For example, arguments [null] with types
		/// [ReplyTemplateFolderRowsIdx] fail the is test, and because there is one type they also
		/// miss the empty-types branch.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Two arguments delegate to ToReplyTemplateFolderRows, where a null second argument
			// becomes a null load handler factory. One index uses the constructor, and an empty
			// type list builds with a null index.
			if (constructorArguments.Length == 2 &&
			    (constructorArguments[0] is ReplyTemplateFolderRows.ReplyTemplateFolderRowsIdx) &&
			    ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null))
				return (constructorArguments[0] as ReplyTemplateFolderRows.ReplyTemplateFolderRowsIdx).ToReplyTemplateFolderRows(constructorArguments[1] as ITableRowLoadHandlerFactory);

			else if (constructorArguments.Length == 1 &&
			    (constructorArguments[0] is ReplyTemplateFolderRows.ReplyTemplateFolderRowsIdx))
				return new ReplyTemplateFolderRows(constructorArguments[0] as ReplyTemplateFolderRows.ReplyTemplateFolderRowsIdx);

			else if (constructorArgumentTypes.Length == 0)
				return new ReplyTemplateFolderRows(null);

			else
				return null;
		}
		#endregion
	}
}
