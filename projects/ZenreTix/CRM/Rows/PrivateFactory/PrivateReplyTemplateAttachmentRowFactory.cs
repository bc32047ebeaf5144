/*
 * Builds ReplyTemplateAttachmentRow objects for IPrivateFactory callers, choosing the constructor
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
	[ClassFactory(typeof(ReplyTemplateAttachmentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReplyTemplateAttachmentRowFactory : IPrivateFactory  {
 
	#region IPrivateFactory interface
		/// <summary>
		/// Returns null for any other request shape, for example two types, or one type that does
		/// not derive from ReplyTemplateAttachmentRowIdxBase, so callers must check for null.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
			// The match is made on the types array, so constructorArguments[0] must agree with it:
			// a null value passes through, and a value of another type throws
			// InvalidCastException. An empty type list builds the row with a null index.
			if (constructorArgumentTypes.Length == 1 && typeof(ReplyTemplateAttachmentRow.ReplyTemplateAttachmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ReplyTemplateAttachmentRow((ReplyTemplateAttachmentRow.ReplyTemplateAttachmentRowIdxBase)constructorArguments[0]);

			else if (constructorArgumentTypes.Length == 0)
				return new ReplyTemplateAttachmentRow(null);

			else
				return null;
		}
		#endregion

	}

}
