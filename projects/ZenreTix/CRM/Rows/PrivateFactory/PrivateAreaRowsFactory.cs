using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AreaRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AreaRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAreaRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AreaRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The two-argument form is an index plus a load handler factory. The factory may be
			// null and needs its own test, because "is" rejects null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AreaRows.AreaRowsIdx)
			{
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AreaRows.AreaRowsIdx;
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAreaRows(factory);
				}
			}

			// With the index alone, the collection is constructed directly.
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AreaRows.AreaRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AreaRows(constructorArguments[0] as ZenreTix.CRM.Rows.AreaRows.AreaRowsIdx);
			}

			// With no arguments, the index is null.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AreaRows(null);

			// Unmatched shapes return null.
			return null;
		}
	}
}
