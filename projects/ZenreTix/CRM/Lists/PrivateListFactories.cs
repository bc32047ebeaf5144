/*
 * Registers, through ClassFactory attributes, factories that build ListTableRows and ListTableRow.
 * A single argument whose declared type is assignable to the nested index type is passed to the
 * constructor, no arguments produce an instance with a null index, and any other signature returns
 * null.
 */
using System;
using ZenreTix.Factory.Attributes;
using ZenreTix.Factory;
namespace ZenreTix.CRM.Lists
{
  using ZenreTix.CRM.Lists.PrivateFactory;
} // close namespace ZenreTix.CRM.Lists

namespace ZenreTix.CRM.Lists.PrivateFactory
{
    [ClassFactory(typeof(ZenreTix.CRM.Lists.ListTableRows))]
    public class PrivateTableRowsFactory : ZenreTix.Factory.IPrivateFactory
    {
		object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Only the declared types are checked; constructorArguments[0] is then cast, so the
            // two arrays must line up.
            if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Lists.ListTableRows.TableRowsIdx).IsAssignableFrom(constructorArgumentTypes[0]))
            {
                return new ZenreTix.CRM.Lists.ListTableRows((ZenreTix.CRM.Lists.ListTableRows.TableRowsIdx)constructorArguments[0]);
            }
            if (constructorArgumentTypes.Length == 0)
            {
                return new ZenreTix.CRM.Lists.ListTableRows(null);
            }
            return null;
        }
    }

	[ClassFactory(typeof(ZenreTix.CRM.Lists.ListTableRow))]
	public class PrivateTableRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Lists.ListTableRow.TableRowIdx).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Lists.ListTableRow((ZenreTix.CRM.Lists.ListTableRow.TableRowIdx)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new ZenreTix.CRM.Lists.ListTableRow(null);
			}
			return null;
		}
	}

}
