/*
 * Builds SelTaskChainRows objects for ClassFactory. It matches the supplied constructor arguments
 * against three constructor shapes and returns null when none of them fits.
 */
using System;
using ZenreTix.CRM.Data;
namespace ZenreTix.CRM.Rows.PrivateFactory
{
  using ZenreTix.Factory;

	[ClassFactory(typeof(SelTaskChainRows))]
	public class PrivateSelTaskChainRowsFactory : IPrivateFactory
	{
    object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
    {
      // A null second argument still matches this branch. ToSelTaskChainRows() passes a null
      // handler factory by default, and the as-cast then hands null to the constructor.
      if (constructorArguments.Length == 2 &&
        constructorArguments[0] is SelTaskChainRows.SelTaskChainRowsIdx &&
        (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
        )
      {
        return new SelTaskChainRows(constructorArguments[0] as SelTaskChainRows.SelTaskChainRowsIdx, constructorArguments[1] as ITableRowLoadHandlerFactory);
      }
      else if (constructorArguments.Length == 1 &&
        constructorArguments[0] is SelTaskChainRows.SelTaskChainRowsIdx
        )
      {
        return new SelTaskChainRows(constructorArguments[0] as SelTaskChainRows.SelTaskChainRowsIdx);
      }
      else if (constructorArgumentTypes.Length == 0)
        return new SelTaskChainRows(null);
      return null;
    }
	}
}
