/*
 * Builds OptPlanRows collections for the ClassFactory, as called by CreateNew and ToOptPlanRows,
 * choosing a constructor from the argument values and returning null when none fits.
 */
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary> 
	/// This can be used to replace <see cref="ZenreTix.CRM.Rows.OptPlanRows" /> with a 
	/// customized object.
	/// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.OptPlanRows))]
	public class PrivateOptPlanRowsFactory : IPrivateFactory
	{ 
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The two-argument form reaches the constructor that calls RowsLoad at once, so rows
            // are fetched here; the one-argument form only stores the index. Both need an
            // OptPlanRowsIdx instance first, and the handler factory may be null.
            if (constructorArguments.Length == 2 && (constructorArguments[0] is ZenreTix.CRM.Rows.OptPlanRows.OptPlanRowsIdx) && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
                return new OptPlanRows((OptPlanRow.OptPlanRowIdxBase) (constructorArguments[0]), constructorArguments[1] as ITableRowLoadHandlerFactory);
            else if (constructorArguments.Length == 1 && (constructorArguments[0] is ZenreTix.CRM.Rows.OptPlanRows.OptPlanRowsIdx))
                return new OptPlanRows((OptPlanRow.OptPlanRowIdxBase)(constructorArguments[0]));
            else if (constructorArgumentTypes.Length == 0)
                return new OptPlanRows((OptPlanRow.OptPlanRowIdxBase) null);
            else
                return null;
        }	
	}
}
