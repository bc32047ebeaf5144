using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// ActiveUserRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.ActiveUserRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateActiveUserRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// ActiveUserRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The two-argument form is an index plus a load handler factory. A null factory is
			// accepted explicitly, since "is" rejects null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ActiveUserRows.ActiveUserRowsIdx)
			{
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.ActiveUserRows.ActiveUserRowsIdx;
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToActiveUserRows(factory);
				}
			}

			// With a single index argument, the collection is constructed directly.
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ActiveUserRows.ActiveUserRowsIdx)
			{
				return new ZenreTix.CRM.Rows.ActiveUserRows(constructorArguments[0] as ZenreTix.CRM.Rows.ActiveUserRows.ActiveUserRowsIdx);
			}

			// An empty argument list gives a collection with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ActiveUserRows(null);

			// Any other combination returns null rather than throwing.
			return null;
		}
	}
}
