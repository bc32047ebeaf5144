/*
 * Creates MailingTypeReservationRow objects for the class factory, choosing the constructor from
 * the argument types it is given.
 */
using System;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ZenreTix.Factory.ClassFactory(typeof(MailingTypeReservationRow))]
    public class PrivateMailingTypeReservationRowFactory : ZenreTix.Factory.IPrivateFactory
    {
        #region IPrivateFactory Members

        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A single argument whose type is assignable to MailingTypeReservationRowIdxBase
            // becomes the row's index; no arguments give a row with a null index; any other shape
            // returns null rather than throwing.
            if (constructorArgumentTypes.Length == 1 && typeof(MailingTypeReservationRow.MailingTypeReservationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new MailingTypeReservationRow((MailingTypeReservationRow.MailingTypeReservationRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new MailingTypeReservationRow(null);
            }
            return null;
        }
        #endregion
    }
}
