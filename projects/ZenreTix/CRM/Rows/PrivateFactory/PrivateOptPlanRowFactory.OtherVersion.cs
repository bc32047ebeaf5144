using System;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactoryAttribute(typeof(OptPlanRow))]
    public class PrivateOptPlanRowFactory : IPrivateFactory
    {
        #region Implementation of IPrivateFactory
        /// <summary>
        /// Returns an object of type 'type' created using the 'constuctorArgumentsTypes' to select the correct constructor
        /// and 'constuctorArguments' as arguments.
        /// If 'constructorArgumentTypes' and 'constuctorArguments' are both null, the 'type's default constructor will be used.
        /// </summary>
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A single argument whose type derives from OptPlanRowIdxBase builds the row from that
            // index.
            if (constructorArgumentTypes.Length == 1 && typeof(OptPlanRow.OptPlanRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new OptPlanRow((OptPlanRow.OptPlanRowIdxBase)constructorArguments[0]);
            // An empty argument list builds a row with no index.
            if (constructorArgumentTypes.Length == 0)
                return new OptPlanRow(null);
            // Any other constructor signature produces null rather than a row.
            return null;
        }
        #endregion

    }
}
