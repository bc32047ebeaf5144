using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AiChatTurnRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AiChatTurnRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAiChatTurnRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AiChatTurnRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// This is an index plus a load handler factory. The factory may be null, which needs
			// the explicit test because "is" is false for null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AiChatTurnRows.AiChatTurnRowsIdx)
			{
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AiChatTurnRows.AiChatTurnRowsIdx;
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAiChatTurnRows(factory);
				}
			}

			// The index alone constructs the collection directly.
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AiChatTurnRows.AiChatTurnRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AiChatTurnRows(constructorArguments[0] as ZenreTix.CRM.Rows.AiChatTurnRows.AiChatTurnRowsIdx);
			}

			// No arguments gives a collection with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AiChatTurnRows(null);

			// Other argument combinations return null.
			return null;
		}
	}
}
