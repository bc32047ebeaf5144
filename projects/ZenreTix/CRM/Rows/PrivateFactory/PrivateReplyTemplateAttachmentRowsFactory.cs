/*
 * Builds ReplyTemplateAttachmentRows collections for IPrivateFactory callers from a
 * ReplyTemplateAttachmentRowsIdx. It uses either the index's own conversion method or the
 * collection constructor, and picks between them mostly by testing the runtime argument values
 * rather than the declared types.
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
	/// Factory for <see cref="ReplyTemplateAttachmentRows"/>.
	/// </summary>
	[ClassFactory(typeof(ReplyTemplateAttachmentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReplyTemplateAttachmentRowsFactory : IPrivateFactory  {
 
	#region IPrivateFactory interface
		/// <summary>
		/// Returns null when no branch matches. For example, arguments [null] with types
		/// [ReplyTemplateAttachmentRowsIdx] fail the is test, and because there is one type they
		/// also miss the empty-types case.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// Two arguments hand off to ToReplyTemplateAttachmentRows, and a null second argument
			// arrives there as a null load handler factory. A single index goes to the
			// constructor, and an empty type list builds with a null index.
			if (constructorArguments.Length == 2 &&
			    (constructorArguments[0] is ReplyTemplateAttachmentRows.ReplyTemplateAttachmentRowsIdx) &&
			    ((constructorArguments[1] is ITableRowLoadHandlerFactory) || constructorArguments[1] == null))
				return (constructorArguments[0] as ReplyTemplateAttachmentRows.ReplyTemplateAttachmentRowsIdx).ToReplyTemplateAttachmentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);

			else if (constructorArguments.Length == 1 &&
			    (constructorArguments[0] is ReplyTemplateAttachmentRows.ReplyTemplateAttachmentRowsIdx))
				return new ReplyTemplateAttachmentRows(constructorArguments[0] as ReplyTemplateAttachmentRows.ReplyTemplateAttachmentRowsIdx);

			else if (constructorArgumentTypes.Length == 0)
				return new ReplyTemplateAttachmentRows(null);

			else
				return null;
		}
		#endregion
	}
}
