/*
 * Builds SelectionTaskRow instances for the class factory, picking a constructor from the declared
 * argument types.
 */
namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ZenreTix.Factory.ClassFactory(typeof(SelectionTaskRow))]
    public class PrivateSelectionTaskRowFactory : ZenreTix.Factory.IPrivateFactory
    {
        object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A single argument whose type fits the index base type is passed to the constructor,
            // an empty argument list gives a row with a null index, and any other shape returns
            // null.
            if (constructorArgumentTypes.Length == 1 &&
                typeof(SelectionTaskRow.SelectionTaskRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new SelectionTaskRow((SelectionTaskRow.SelectionTaskRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new SelectionTaskRow(null);
            else
                return null;
        }
    }
}
