namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory
{
	using System;
	using ZenreTix.Factory;

	/// <summary> 
	/// This implementation class is only responsible for creating the specific runtime class, and subscribes to the  ClassFactoryAttribute.
	/// If this factory cannot create the instance the tableRows coding behind factory will try.
	/// All private details about the implementation should be handled in the class "IBDD3RULERows", this class is only used to create the object.
	/// </summary>
	[ClassFactoryAttribute(typeof(IBDD3RULERow))]
	public class PrivateIBDD3RULERowFactory : IPrivateFactory
	{
		#region IPrivateFactory Members

		/// <summary>
		/// Returns null when no shape matches, so the framework's default factory can try.
		/// </summary>
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Matching uses the declared type, so a subclass of the index base is accepted even
			// when the value passed is null.
			if ((constructorArgumentTypes.Length == 1) &&
				(typeof(IBDD3RULERow.IBDD3RULERowIdxBase).IsAssignableFrom(constructorArgumentTypes[0])))
			{
				return new IBDD3RULERow((IBDD3RULERow.IBDD3RULERowIdxBase) constructorArguments[0]);
			}
		
			// With no arguments the row is built without an index, so no key values are
			// pre-filled.
			if (constructorArgumentTypes.Length == 0)
			{
				return new IBDD3RULERow(null);
			}

			return null;
		}

		#endregion
	}
}
