using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AiChatTurnRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AiChatTurnRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateAiChatTurnRowFactory : IPrivateFactory
	{
		/// <summary>
		/// AiChatTurnRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The match is by declared type rather than value, so a null typed as the index is
			// passed on unchanged.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.AiChatTurnRow.AiChatTurnRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.AiChatTurnRow((ZenreTix.CRM.Rows.AiChatTurnRow.AiChatTurnRowIdxBase)constructorArguments[0]);
			}

			// With no arguments, the row is built with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AiChatTurnRow(null);

			// Unrecognised argument shapes return null.
			return null;
		}
	}
}
