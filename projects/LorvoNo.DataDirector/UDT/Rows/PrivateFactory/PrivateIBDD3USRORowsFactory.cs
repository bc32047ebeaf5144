/*
 * Creates IBDD3USRORows instances for the class factory, choosing a constructor by the shape of
 * the arguments: an index plus a load-handler factory or null, an index alone, or nothing. Any
 * other shape returns null.
 */
using System;
using ZenreTix.Factory;
using LorvoNo.DataDirector.UDT;


using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Extensibility.Rows;



namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory
{
	#region IBDD3USRORowsFactory

	[ClassFactory(typeof(IBDD3USRORows))]
	public class PrivateIBDD3USRORowsFactory : IPrivateFactory
	{
		#region IPrivateFactory Members
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			object instance;

			// Constructor for user-overridable class is #1: constructor with an IDX argument
			if (constructorArguments.Length == 2 && (constructorArguments[0] is IBDD3USRORows.IBDD3USRORowsIdx) &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
                // The second argument passes through as null when null was given, since the check
                // above accepts either a handler factory or null.
                instance = new IBDD3USRORows((IBDD3USRORow.IBDD3USRORowIdxBase)(constructorArguments[0] as IBDD3USRORows.IBDD3USRORowsIdx), constructorArguments[1] as ITableRowLoadHandlerFactory);
			}
			else
			if (constructorArguments.Length == 1 && (constructorArguments[0] is IBDD3USRORows.IBDD3USRORowsIdx))
			{
				instance = new IBDD3USRORows((IBDD3USRORow.IBDD3USRORowIdxBase) (constructorArguments[0] as IBDD3USRORows.IBDD3USRORowsIdx));
			}
			else
			// Constructor for user-overridable class is #1: no-argument constructor
			if (constructorArgumentTypes.Length == 0)
			{
				// Only this branch tests constructorArgumentTypes rather than the argument values;
				// casting null picks the index-taking constructor.
				instance = new IBDD3USRORows((IBDD3USRORow.IBDD3USRORowIdxBase) null);
			}
			else
			{
				instance = null;
			}

			return instance;
		}
		#endregion IPrivateFactory Members
	}
	#endregion IBDD3USRORowsFactory
}
