namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory
{
	using System;

	using ZenreTix.CRM.Rows;
	using ZenreTix.Factory;

	/// <summary>
	/// This implementation class is only responsible for creating the specific runtime class, and subscribes to the  ClassFactoryAttribute.
	/// If this factory cannot create the instance the tableRows coding behind factory will try.
	/// All private details about the implementation should be handled in the class "IBDD3RULERows", this class is only used to create the object.
	/// </summary>
	[ClassFactoryAttribute(typeof(IBDD3RULERows))]
	public class PrivateIBDD3RULERowsFactory : IPrivateFactory
	{
		#region IPrivateFactory Members

		/// <summary>
		/// Argument shapes are matched in order and the first match wins; returning null lets the
		/// framework fall back to its default factory.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A null second argument is accepted, so this shape can be built without a load
			// handler.
			if ((constructorArguments.Length == 2) &&
				(constructorArguments[0] is IBDD3RULERows.IBDD3RULERowsIdx) &&
				((constructorArguments[1] is ITableRowLoadHandlerFactory) || (constructorArguments[1] == null)) )
			{
				return new IBDD3RULERows(constructorArguments[0] as IBDD3RULERows.IBDD3RULERowsIdx, constructorArguments[1] as ITableRowLoadHandlerFactory);
			}

			if ((constructorArguments.Length == 1) &&
				(constructorArguments[0] is IBDD3RULERows.IBDD3RULERowsIdx))
			{
				// The one-argument shape builds the collection from the index alone and does not
				// pass a load handler.
				return new IBDD3RULERows((IBDD3RULERow.IBDD3RULERowIdxBase) constructorArguments[0]);
			}
		
			// This checks the declared argument types, not the values, so an empty type list gives
			// an empty collection with no index.
			if (constructorArgumentTypes.Length == 0)
			{
				return new IBDD3RULERows(null);
			}
		
			return null;
		}

		#endregion
	}
}
