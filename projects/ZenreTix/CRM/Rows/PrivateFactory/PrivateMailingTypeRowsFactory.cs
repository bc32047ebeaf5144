/*
 * Registered with ClassFactory for MailingTypeRows; it picks a constructor from the shape of the
 * arguments. An index plus a handler factory (or null) uses the two-argument constructor, and an
 * index alone uses the one-argument constructor. No argument types at all gives a null index, and
 * any other shape returns null.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(MailingTypeRows))]
    public class PrivateMailingTypeRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is MailingTypeRows.MailingTypeRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                return new MailingTypeRows(constructorArguments[0] as MailingTypeRows.MailingTypeRowsIdx, constructorArguments[1] as ITableRowLoadHandlerFactory);
            }

            if (constructorArguments.Length == 1 && constructorArguments[0] is MailingTypeRows.MailingTypeRowsIdx)
            {
                return new MailingTypeRows(constructorArguments[0] as MailingTypeRows.MailingTypeRowsIdx);
            }

            // This checks the types array, not the arguments array; it passes the index as a null
            // cast to the row index base.
            if (constructorArgumentTypes.Length == 0)
            {
                return new MailingTypeRows((MailingTypeRow.MailingTypeRowIdxBase)null);
            }

            return null;
        }
    }
}
