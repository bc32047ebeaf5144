//  WARNING! This file is machine generated. Do NOT edit!

using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM;
using ZenreTix.Data.Schema;
using ZenreTix.CRM.Rows;


namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory
{
    [ZenreTix.Factory.ClassFactory( typeof(IBDD3USERRow) )]
    public class PrivateIBDD3USERRowFactory: ZenreTix.Factory.IPrivateFactory
    {
        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArgumentTypes.Length == 1 && typeof(IBDD3USERRow.IBDD3USERRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new LorvoNo.DataDirector.UDT.Rows.IBDD3USERRow((IBDD3USERRow.IBDD3USERRowIdxBase)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0)
            {
                return new LorvoNo.DataDirector.UDT.Rows.IBDD3USERRow(null);
            }
            return null;
        }
    }
}
