/*
 * Builds SelectionTaskRows lists for the class factory; it matches the runtime argument values,
 * except for the empty case, which checks the declared argument types.
 */
namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ZenreTix.Factory.ClassFactory(typeof(SelectionTaskRows))]
    public class PrivateSelectionTaskRowsFactory : ZenreTix.Factory.IPrivateFactory
    {
        object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // An index first, with a load handler factory or null second, uses the two-argument
            // constructor; a lone index uses the one-argument constructor; anything else falls
            // through.
            if (constructorArguments.Length == 2 && constructorArguments[0] is SelectionTaskRows.SelectionTaskRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // The cast to the row index base type selects the constructor overload that takes
                // that type.
                return new SelectionTaskRows((SelectionTaskRow.SelectionTaskRowIdxBase)(constructorArguments[0] as SelectionTaskRows.SelectionTaskRowsIdx), constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is SelectionTaskRows.SelectionTaskRowsIdx)
            {
                return new SelectionTaskRows((SelectionTaskRow.SelectionTaskRowIdxBase)(constructorArguments[0] as SelectionTaskRows.SelectionTaskRowsIdx));
            }
            else if (constructorArgumentTypes.Length == 0)
                return new SelectionTaskRows(null);
            else
                return null;
        }
    }
}
