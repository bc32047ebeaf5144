/*
 * Creates MailingTypeRow objects for the class factory: a single argument assignable to
 * MailingTypeRowIdxBase becomes the row's index, no arguments give a row with a null index, and
 * any other shape returns null.
 */
using System;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ZenreTix.Factory.ClassFactory(typeof(MailingTypeRow))]
    public class PrivateMailingTypeRowFactory : ZenreTix.Factory.IPrivateFactory
    {
        #region IPrivateFactory Members

        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArgumentTypes.Length == 1 && typeof(MailingTypeRow.MailingTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new MailingTypeRow((MailingTypeRow.MailingTypeRowIdxBase)constructorArguments[0]);
            }
            else if (constructorArgumentTypes.Length == 0)
            {
                return new MailingTypeRow(null);
            }
            return null;
        }

        #endregion
    }
}
