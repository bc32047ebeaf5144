using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(SelTaskChainRow))]
    public class PrivateSelTaskChainRowFactory : IPrivateFactory
    {
        /// <summary>
        /// Picks a SelTaskChainRow constructor from the argument types. A single argument
        /// assignable to SelTaskChainRowIdxBase is passed through, no arguments give a row with a
        /// null idx, and any other shape returns null.
        /// </summary>
        object IPrivateFactory.Create(global::System.Type type, global::System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArgumentTypes.Length == 1 && typeof(SelTaskChainRow.SelTaskChainRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new SelTaskChainRow((SelTaskChainRow.SelTaskChainRowIdxBase)constructorArguments[0]);

            else if (constructorArgumentTypes.Length == 0)
                return new SelTaskChainRow(null);

            else
                return null;
        }
    }
}
