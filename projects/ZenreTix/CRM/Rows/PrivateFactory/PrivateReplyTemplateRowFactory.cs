/*
 * Creates a ReplyTemplateRow from a single argument whose declared type is assignable to
 * ReplyTemplateRowIdxBase, or from null for an empty argument list; any other list returns null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(ReplyTemplateRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReplyTemplateRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The test reads the types array, and the cast takes the value at the same position.
			if(constructorArgumentTypes.Length == 1 && typeof(ReplyTemplateRow.ReplyTemplateRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ReplyTemplateRow((ReplyTemplateRow.ReplyTemplateRowIdxBase)constructorArguments[0]);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new ReplyTemplateRow(null);
			}
			else
			{
				return null;
			}
		}
	}
}
