/*
 * Creates MailingTypeReservationRows collections for the class factory, matching the supplied
 * arguments to one of three constructors.
 */
using System;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ZenreTix.Factory.ClassFactory(typeof(MailingTypeReservationRows))]
    public class PrivateMailingTypeReservationRowsFactory : ZenreTix.Factory.IPrivateFactory
    {
        #region IPrivateFactory Members

        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The two- and one-argument cases test the argument values, not
            // constructorArgumentTypes; the first value must be a MailingTypeReservationRowsIdx,
            // and in the two-argument case the second may be a load handler factory or null.
            if ((constructorArguments.Length == 2) &&
                constructorArguments[0] is MailingTypeReservationRows.MailingTypeReservationRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
            )
            {
                 
                return new MailingTypeReservationRows(constructorArguments[0] as MailingTypeReservationRows.MailingTypeReservationRowsIdx, constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            else if ((constructorArguments.Length == 1) && constructorArguments[0] is MailingTypeReservationRows.MailingTypeReservationRowsIdx)
            {
                return new MailingTypeReservationRows(constructorArguments[0] as MailingTypeReservationRows.MailingTypeReservationRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                // The null is cast to MailingTypeReservationRowIdxBase so that the constructor
                // overload taking that type is chosen; argument lists that match no case return
                // null.
                return new MailingTypeReservationRows((MailingTypeReservationRow.MailingTypeReservationRowIdxBase)null);
            }
            return null;
        }
        #endregion
    }
}
