/*
 * Produces WsdlDescriptionRows collections for the ClassFactory. An index with a load handler
 * factory or null is converted by the index's ToWsdlDescriptionRows. An index on its own goes to
 * the constructor, an empty call gets a null index, and other argument lists return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(WsdlDescriptionRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateWsdlDescriptionRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // A null second argument is accepted and reaches ToWsdlDescriptionRows as a null
            // handler factory.
            if (constructorArguments.Length == 2 && constructorArguments[0] is WsdlDescriptionRows.WsdlDescriptionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
                return (constructorArguments[0] as WsdlDescriptionRows.WsdlDescriptionRowsIdx)
                          .ToWsdlDescriptionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            if (constructorArguments.Length == 1 && constructorArguments[0] is WsdlDescriptionRows.WsdlDescriptionRowsIdx)
                return new WsdlDescriptionRows(constructorArguments[0] as WsdlDescriptionRows.WsdlDescriptionRowsIdx);
            if (constructorArgumentTypes.Length == 0)
                return new WsdlDescriptionRows(null);
            return null;
        }
    }
}
