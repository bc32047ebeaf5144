/*
 * Builds OptItemRows collections for the ClassFactory it is registered with, choosing among three
 * constructor shapes by the argument values, and returns null when none fits.
 */
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary> 
	/// This can be used to replace <see cref="ZenreTix.CRM.Rows.OptItemRows" /> with a 
	/// customized object.
	/// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.OptItemRows))]
	public class PrivateOptItemRowsFactory : IPrivateFactory
	{ 
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Unlike the row factory, this tests the argument values, so the first one must be an
            // OptItemRowsIdx instance; a second may be a load handler factory or null. The
            // zero-argument branch checks the types array instead.
            if (constructorArguments.Length == 2 && (constructorArguments[0] is ZenreTix.CRM.Rows.OptItemRows.OptItemRowsIdx) && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
                return new OptItemRows((OptItemRow.OptItemRowIdxBase) (constructorArguments[0]), constructorArguments[1] as ITableRowLoadHandlerFactory);
            else if (constructorArguments.Length == 1 && (constructorArguments[0] is ZenreTix.CRM.Rows.OptItemRows.OptItemRowsIdx))
                return new OptItemRows((OptItemRow.OptItemRowIdxBase)(constructorArguments[0]));
            else if (constructorArgumentTypes.Length == 0)
                return new OptItemRows((OptItemRow.OptItemRowIdxBase) null);
            else
                return null;
        }	
	}
}
