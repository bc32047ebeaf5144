/*
 * Creates ReplyTemplateRows from an argument list, tried in order: an index with an
 * ITableRowLoadHandlerFactory or null goes through ToReplyTemplateRows, a lone index is given to
 * the constructor, and no arguments constructs from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(ReplyTemplateRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReplyTemplateRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// These tests look at argument values, so a null index fails them.
			if(constructorArguments.Length == 2 && (constructorArguments[0] is ReplyTemplateRows.ReplyTemplateRowsIdx) &&
			(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// the params match, so we can do a simple cast
				var idx = constructorArguments[0] as ReplyTemplateRows.ReplyTemplateRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return idx.ToReplyTemplateRows(factory);
			}

			if(constructorArguments.Length == 1 && (constructorArguments[0] is ReplyTemplateRows.ReplyTemplateRowsIdx))
			{
				return new ReplyTemplateRows(constructorArguments[0] as ReplyTemplateRows.ReplyTemplateRowsIdx);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new ReplyTemplateRows(null);
			}
			else
			{
				// Unmatched lists, such as three arguments with three types, return null.
				return null;
			}
		}
	}
}
