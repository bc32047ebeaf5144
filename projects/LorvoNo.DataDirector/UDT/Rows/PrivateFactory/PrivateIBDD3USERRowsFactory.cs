//  WARNING! This file is machine generated. Do NOT edit!

using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Rows;


namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory
{
    [ZenreTix.Factory.ClassFactory( typeof(IBDD3USERRows) )]
    public class PrivateIBDD3USERRowsFactory: ZenreTix.Factory.IPrivateFactory
    {
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if(constructorArguments.Length == 2 && constructorArguments[0] is IBDD3USERRows.IBDD3USERRowsIdx)
            {
                if (constructorArguments[1] is ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory || constructorArguments[1] == null)
                    return new LorvoNo.DataDirector.UDT.Rows.IBDD3USERRows((IBDD3USERRow.IBDD3USERRowIdxBase)(constructorArguments[0] as IBDD3USERRows.IBDD3USERRowsIdx), constructorArguments[1] as ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory);
            }
            if(constructorArguments.Length == 1 && constructorArguments[0] is IBDD3USERRows.IBDD3USERRowsIdx)
            {
                return new LorvoNo.DataDirector.UDT.Rows.IBDD3USERRows((IBDD3USERRow.IBDD3USERRowIdxBase)(constructorArguments[0] as IBDD3USERRows.IBDD3USERRowsIdx));
            }
            if (constructorArgumentTypes.Length == 0)
            {
                return new LorvoNo.DataDirector.UDT.Rows.IBDD3USERRows((IBDD3USERRow.IBDD3USERRowIdxBase)null);
            }
            return null;
        }
    }
}
