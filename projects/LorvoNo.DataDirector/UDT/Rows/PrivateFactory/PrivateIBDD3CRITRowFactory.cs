/*
 * Registered as the class factory for IBDD3CRITRow. It picks a constructor by looking at the
 * declared argument types.
 */
using System;

using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;
using LorvoNo.DataDirector;

namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory {
  [ClassFactory(typeof(IBDD3CRITRow))]
  public class PrivateIBDD3CRITRowFactory : IPrivateFactory {
    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments) {
      // One argument whose declared type can be assigned to the index base passes that index to
      // the row. No arguments gives a row with a null index.
      if(constructorArgumentTypes.Length == 1 && typeof(IBDD3CRITRow.IBDD3CRITRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
        return new IBDD3CRITRow((IBDD3CRITRow.IBDD3CRITRowIdxBase)constructorArguments[0]);
      if(constructorArgumentTypes.Length == 0)
        return new IBDD3CRITRow(null);

      // Any other argument shape results in null.
      return null;
    }
  }
}
