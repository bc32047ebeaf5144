/*
 * Registered as the class factory for IBDD3CRITRows. It picks a constructor from the runtime
 * values of the arguments rather than their declared types, so a null index fails the first two
 * checks.
 */
using System;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using LorvoNo.DataDirector;

namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory {
  [ClassFactory(typeof(IBDD3CRITRows))]
  public class PrivateIBDD3CRITRowsFactory : IPrivateFactory {
    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
      // A null second argument is accepted and passed on as a null load handler factory.
      if(constructorArguments.Length == 2 && constructorArguments[0] is IBDD3CRITRows.IBDD3CRITRowsIdx &&
           (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
        return new IBDD3CRITRows((IBDD3CRITRow.IBDD3CRITRowIdxBase)(constructorArguments[0] as IBDD3CRITRows.IBDD3CRITRowsIdx), constructorArguments[1] as ITableRowLoadHandlerFactory);

      if(constructorArguments.Length == 1 && constructorArguments[0] is IBDD3CRITRows.IBDD3CRITRowsIdx)
        return new IBDD3CRITRows((IBDD3CRITRow.IBDD3CRITRowIdxBase)(constructorArguments[0] as IBDD3CRITRows.IBDD3CRITRowsIdx));

      // An empty argument list gives a collection constructed with a null index.
      if(constructorArgumentTypes.Length == 0)
        return new IBDD3CRITRows(null);

      return null;
    }
  }
}
