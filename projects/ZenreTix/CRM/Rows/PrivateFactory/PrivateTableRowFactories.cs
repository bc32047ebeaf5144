using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	// The private factories of the rows and row collections that have none in the files beside this one,
	// in the form of those: a row from its index (or with a null index), a collection from its index and
	// load-handler factory, from its index, or empty.
	[ClassFactory(typeof(ZenreTix.CRM.Rows.BaseTZLocationRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateBaseTZLocationRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.BaseTZLocationRow.BaseTZLocationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.BaseTZLocationRow((ZenreTix.CRM.Rows.BaseTZLocationRow.BaseTZLocationRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BaseTZLocationRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BatchTaskDefinitionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateBatchTaskDefinitionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.BatchTaskDefinitionRow.BatchTaskDefinitionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.BatchTaskDefinitionRow((ZenreTix.CRM.Rows.BatchTaskDefinitionRow.BatchTaskDefinitionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BatchTaskDefinitionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BatchTaskDefinitionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateBatchTaskDefinitionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.BatchTaskDefinitionRows.BatchTaskDefinitionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.BatchTaskDefinitionRows.BatchTaskDefinitionRowsIdx)constructorArguments[0])).ToBatchTaskDefinitionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.BatchTaskDefinitionRows.BatchTaskDefinitionRowsIdx)
				return new ZenreTix.CRM.Rows.BatchTaskDefinitionRows((ZenreTix.CRM.Rows.BatchTaskDefinitionRows.BatchTaskDefinitionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BatchTaskDefinitionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BatchTaskRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateBatchTaskRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.BatchTaskRow.BatchTaskRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.BatchTaskRow((ZenreTix.CRM.Rows.BatchTaskRow.BatchTaskRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BatchTaskRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BatchTaskRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateBatchTaskRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.BatchTaskRows.BatchTaskRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.BatchTaskRows.BatchTaskRowsIdx)constructorArguments[0])).ToBatchTaskRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.BatchTaskRows.BatchTaskRowsIdx)
				return new ZenreTix.CRM.Rows.BatchTaskRows((ZenreTix.CRM.Rows.BatchTaskRows.BatchTaskRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BatchTaskRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BinaryObjectLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateBinaryObjectLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.BinaryObjectLinkRow.BinaryObjectLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.BinaryObjectLinkRow((ZenreTix.CRM.Rows.BinaryObjectLinkRow.BinaryObjectLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BinaryObjectLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BinaryObjectLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateBinaryObjectLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.BinaryObjectLinkRows.BinaryObjectLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.BinaryObjectLinkRows.BinaryObjectLinkRowsIdx)constructorArguments[0])).ToBinaryObjectLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.BinaryObjectLinkRows.BinaryObjectLinkRowsIdx)
				return new ZenreTix.CRM.Rows.BinaryObjectLinkRows((ZenreTix.CRM.Rows.BinaryObjectLinkRows.BinaryObjectLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BinaryObjectLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BinaryObjectRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateBinaryObjectRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.BinaryObjectRow.BinaryObjectRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.BinaryObjectRow((ZenreTix.CRM.Rows.BinaryObjectRow.BinaryObjectRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BinaryObjectRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BinaryObjectRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateBinaryObjectRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.BinaryObjectRows.BinaryObjectRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.BinaryObjectRows.BinaryObjectRowsIdx)constructorArguments[0])).ToBinaryObjectRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.BinaryObjectRows.BinaryObjectRowsIdx)
				return new ZenreTix.CRM.Rows.BinaryObjectRows((ZenreTix.CRM.Rows.BinaryObjectRows.BinaryObjectRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BinaryObjectRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BoardViewSettingsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateBoardViewSettingsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.BoardViewSettingsRow.BoardViewSettingsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.BoardViewSettingsRow((ZenreTix.CRM.Rows.BoardViewSettingsRow.BoardViewSettingsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BoardViewSettingsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BoardViewSettingsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateBoardViewSettingsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.BoardViewSettingsRows.BoardViewSettingsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.BoardViewSettingsRows.BoardViewSettingsRowsIdx)constructorArguments[0])).ToBoardViewSettingsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.BoardViewSettingsRows.BoardViewSettingsRowsIdx)
				return new ZenreTix.CRM.Rows.BoardViewSettingsRows((ZenreTix.CRM.Rows.BoardViewSettingsRows.BoardViewSettingsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BoardViewSettingsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BusinessGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateBusinessGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.BusinessGroupLinkRow.BusinessGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.BusinessGroupLinkRow((ZenreTix.CRM.Rows.BusinessGroupLinkRow.BusinessGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BusinessGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BusinessGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateBusinessGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.BusinessGroupLinkRows.BusinessGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.BusinessGroupLinkRows.BusinessGroupLinkRowsIdx)constructorArguments[0])).ToBusinessGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.BusinessGroupLinkRows.BusinessGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.BusinessGroupLinkRows((ZenreTix.CRM.Rows.BusinessGroupLinkRows.BusinessGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BusinessGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BusinessHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateBusinessHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.BusinessHeadingLinkRow.BusinessHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.BusinessHeadingLinkRow((ZenreTix.CRM.Rows.BusinessHeadingLinkRow.BusinessHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BusinessHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BusinessHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateBusinessHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.BusinessHeadingLinkRows.BusinessHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.BusinessHeadingLinkRows.BusinessHeadingLinkRowsIdx)constructorArguments[0])).ToBusinessHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.BusinessHeadingLinkRows.BusinessHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.BusinessHeadingLinkRows((ZenreTix.CRM.Rows.BusinessHeadingLinkRows.BusinessHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BusinessHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BusinessRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateBusinessRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.BusinessRow.BusinessRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.BusinessRow((ZenreTix.CRM.Rows.BusinessRow.BusinessRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BusinessRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.BusinessRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateBusinessRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.BusinessRows.BusinessRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.BusinessRows.BusinessRowsIdx)constructorArguments[0])).ToBusinessRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.BusinessRows.BusinessRowsIdx)
				return new ZenreTix.CRM.Rows.BusinessRows((ZenreTix.CRM.Rows.BusinessRows.BusinessRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.BusinessRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CacheInvalidationRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCacheInvalidationRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CacheInvalidationRow.CacheInvalidationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CacheInvalidationRow((ZenreTix.CRM.Rows.CacheInvalidationRow.CacheInvalidationRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CacheInvalidationRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CacheInvalidationRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCacheInvalidationRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CacheInvalidationRows.CacheInvalidationRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CacheInvalidationRows.CacheInvalidationRowsIdx)constructorArguments[0])).ToCacheInvalidationRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CacheInvalidationRows.CacheInvalidationRowsIdx)
				return new ZenreTix.CRM.Rows.CacheInvalidationRows((ZenreTix.CRM.Rows.CacheInvalidationRows.CacheInvalidationRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CacheInvalidationRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CacheTablesRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCacheTablesRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CacheTablesRow.CacheTablesRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CacheTablesRow((ZenreTix.CRM.Rows.CacheTablesRow.CacheTablesRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CacheTablesRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CacheTablesRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCacheTablesRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CacheTablesRows.CacheTablesRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CacheTablesRows.CacheTablesRowsIdx)constructorArguments[0])).ToCacheTablesRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CacheTablesRows.CacheTablesRowsIdx)
				return new ZenreTix.CRM.Rows.CacheTablesRows((ZenreTix.CRM.Rows.CacheTablesRows.CacheTablesRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CacheTablesRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CategoryFamilyRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCategoryFamilyRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CategoryFamilyRow.CategoryFamilyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CategoryFamilyRow((ZenreTix.CRM.Rows.CategoryFamilyRow.CategoryFamilyRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CategoryFamilyRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CategoryFamilyRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCategoryFamilyRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CategoryFamilyRows.CategoryFamilyRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CategoryFamilyRows.CategoryFamilyRowsIdx)constructorArguments[0])).ToCategoryFamilyRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CategoryFamilyRows.CategoryFamilyRowsIdx)
				return new ZenreTix.CRM.Rows.CategoryFamilyRows((ZenreTix.CRM.Rows.CategoryFamilyRows.CategoryFamilyRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CategoryFamilyRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CategoryGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCategoryGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CategoryGroupLinkRow.CategoryGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CategoryGroupLinkRow((ZenreTix.CRM.Rows.CategoryGroupLinkRow.CategoryGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CategoryGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CategoryGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCategoryGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CategoryGroupLinkRows.CategoryGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CategoryGroupLinkRows.CategoryGroupLinkRowsIdx)constructorArguments[0])).ToCategoryGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CategoryGroupLinkRows.CategoryGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.CategoryGroupLinkRows((ZenreTix.CRM.Rows.CategoryGroupLinkRows.CategoryGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CategoryGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CategoryHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCategoryHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CategoryHeadingLinkRow.CategoryHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CategoryHeadingLinkRow((ZenreTix.CRM.Rows.CategoryHeadingLinkRow.CategoryHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CategoryHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CategoryHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCategoryHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CategoryHeadingLinkRows.CategoryHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CategoryHeadingLinkRows.CategoryHeadingLinkRowsIdx)constructorArguments[0])).ToCategoryHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CategoryHeadingLinkRows.CategoryHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.CategoryHeadingLinkRows((ZenreTix.CRM.Rows.CategoryHeadingLinkRows.CategoryHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CategoryHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CategoryMembershipRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCategoryMembershipRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CategoryMembershipRow.CategoryMembershipRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CategoryMembershipRow((ZenreTix.CRM.Rows.CategoryMembershipRow.CategoryMembershipRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CategoryMembershipRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CategoryMembershipRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCategoryMembershipRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CategoryMembershipRows.CategoryMembershipRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CategoryMembershipRows.CategoryMembershipRowsIdx)constructorArguments[0])).ToCategoryMembershipRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CategoryMembershipRows.CategoryMembershipRowsIdx)
				return new ZenreTix.CRM.Rows.CategoryMembershipRows((ZenreTix.CRM.Rows.CategoryMembershipRows.CategoryMembershipRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CategoryMembershipRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CategoryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCategoryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CategoryRow.CategoryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CategoryRow((ZenreTix.CRM.Rows.CategoryRow.CategoryRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CategoryRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CategoryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCategoryRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CategoryRows.CategoryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CategoryRows.CategoryRowsIdx)constructorArguments[0])).ToCategoryRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CategoryRows.CategoryRowsIdx)
				return new ZenreTix.CRM.Rows.CategoryRows((ZenreTix.CRM.Rows.CategoryRows.CategoryRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CategoryRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CcTemplateRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCcTemplateRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CcTemplateRow.CcTemplateRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CcTemplateRow((ZenreTix.CRM.Rows.CcTemplateRow.CcTemplateRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CcTemplateRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CcTemplateRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCcTemplateRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CcTemplateRows.CcTemplateRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CcTemplateRows.CcTemplateRowsIdx)constructorArguments[0])).ToCcTemplateRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CcTemplateRows.CcTemplateRowsIdx)
				return new ZenreTix.CRM.Rows.CcTemplateRows((ZenreTix.CRM.Rows.CcTemplateRows.CcTemplateRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CcTemplateRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ChatMessageRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateChatMessageRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ChatMessageRow.ChatMessageRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ChatMessageRow((ZenreTix.CRM.Rows.ChatMessageRow.ChatMessageRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ChatMessageRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ChatMessageRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateChatMessageRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ChatMessageRows.ChatMessageRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ChatMessageRows.ChatMessageRowsIdx)constructorArguments[0])).ToChatMessageRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ChatMessageRows.ChatMessageRowsIdx)
				return new ZenreTix.CRM.Rows.ChatMessageRows((ZenreTix.CRM.Rows.ChatMessageRows.ChatMessageRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ChatMessageRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ChatSessionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateChatSessionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ChatSessionRow((ZenreTix.CRM.Rows.ChatSessionRow.ChatSessionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ChatSessionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ChatSessionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateChatSessionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ChatSessionRows.ChatSessionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ChatSessionRows.ChatSessionRowsIdx)constructorArguments[0])).ToChatSessionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ChatSessionRows.ChatSessionRowsIdx)
				return new ZenreTix.CRM.Rows.ChatSessionRows((ZenreTix.CRM.Rows.ChatSessionRows.ChatSessionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ChatSessionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ChatTopicRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateChatTopicRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ChatTopicRow.ChatTopicRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ChatTopicRow((ZenreTix.CRM.Rows.ChatTopicRow.ChatTopicRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ChatTopicRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ChatTopicRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateChatTopicRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ChatTopicRows.ChatTopicRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ChatTopicRows.ChatTopicRowsIdx)constructorArguments[0])).ToChatTopicRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ChatTopicRows.ChatTopicRowsIdx)
				return new ZenreTix.CRM.Rows.ChatTopicRows((ZenreTix.CRM.Rows.ChatTopicRows.ChatTopicRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ChatTopicRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ChatTopicUserRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateChatTopicUserRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ChatTopicUserRow.ChatTopicUserRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ChatTopicUserRow((ZenreTix.CRM.Rows.ChatTopicUserRow.ChatTopicUserRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ChatTopicUserRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ChatTopicUserRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateChatTopicUserRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ChatTopicUserRows.ChatTopicUserRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ChatTopicUserRows.ChatTopicUserRowsIdx)constructorArguments[0])).ToChatTopicUserRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ChatTopicUserRows.ChatTopicUserRowsIdx)
				return new ZenreTix.CRM.Rows.ChatTopicUserRows((ZenreTix.CRM.Rows.ChatTopicUserRows.ChatTopicUserRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ChatTopicUserRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CompanyDomainRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCompanyDomainRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CompanyDomainRow.CompanyDomainRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CompanyDomainRow((ZenreTix.CRM.Rows.CompanyDomainRow.CompanyDomainRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CompanyDomainRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CompanyDomainRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCompanyDomainRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CompanyDomainRows.CompanyDomainRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CompanyDomainRows.CompanyDomainRowsIdx)constructorArguments[0])).ToCompanyDomainRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CompanyDomainRows.CompanyDomainRowsIdx)
				return new ZenreTix.CRM.Rows.CompanyDomainRows((ZenreTix.CRM.Rows.CompanyDomainRows.CompanyDomainRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CompanyDomainRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CompanyRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCompanyRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CompanyRow.CompanyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CompanyRow((ZenreTix.CRM.Rows.CompanyRow.CompanyRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CompanyRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CompanyRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCompanyRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CompanyRows.CompanyRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CompanyRows.CompanyRowsIdx)constructorArguments[0])).ToCompanyRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CompanyRows.CompanyRowsIdx)
				return new ZenreTix.CRM.Rows.CompanyRows((ZenreTix.CRM.Rows.CompanyRows.CompanyRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CompanyRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ComptrGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateComptrGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ComptrGroupLinkRow.ComptrGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ComptrGroupLinkRow((ZenreTix.CRM.Rows.ComptrGroupLinkRow.ComptrGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ComptrGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ComptrGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateComptrGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ComptrGroupLinkRows.ComptrGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ComptrGroupLinkRows.ComptrGroupLinkRowsIdx)constructorArguments[0])).ToComptrGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ComptrGroupLinkRows.ComptrGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.ComptrGroupLinkRows((ZenreTix.CRM.Rows.ComptrGroupLinkRows.ComptrGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ComptrGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ComptrHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateComptrHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ComptrHeadingLinkRow.ComptrHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ComptrHeadingLinkRow((ZenreTix.CRM.Rows.ComptrHeadingLinkRow.ComptrHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ComptrHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ComptrHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateComptrHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ComptrHeadingLinkRows.ComptrHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ComptrHeadingLinkRows.ComptrHeadingLinkRowsIdx)constructorArguments[0])).ToComptrHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ComptrHeadingLinkRows.ComptrHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.ComptrHeadingLinkRows((ZenreTix.CRM.Rows.ComptrHeadingLinkRows.ComptrHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ComptrHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ComptrRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateComptrRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ComptrRow.ComptrRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ComptrRow((ZenreTix.CRM.Rows.ComptrRow.ComptrRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ComptrRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ComptrRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateComptrRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ComptrRows.ComptrRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ComptrRows.ComptrRowsIdx)constructorArguments[0])).ToComptrRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ComptrRows.ComptrRowsIdx)
				return new ZenreTix.CRM.Rows.ComptrRows((ZenreTix.CRM.Rows.ComptrRows.ComptrRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ComptrRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConfigRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateConfigRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ConfigRow.ConfigRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ConfigRow((ZenreTix.CRM.Rows.ConfigRow.ConfigRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConfigRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConfigRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateConfigRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ConfigRows.ConfigRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ConfigRows.ConfigRowsIdx)constructorArguments[0])).ToConfigRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ConfigRows.ConfigRowsIdx)
				return new ZenreTix.CRM.Rows.ConfigRows((ZenreTix.CRM.Rows.ConfigRows.ConfigRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConfigRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateConfigurableScreenAppliesToRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRow.ConfigurableScreenAppliesToRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRow((ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRow.ConfigurableScreenAppliesToRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateConfigurableScreenAppliesToRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRows.ConfigurableScreenAppliesToRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRows.ConfigurableScreenAppliesToRowsIdx)constructorArguments[0])).ToConfigurableScreenAppliesToRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRows.ConfigurableScreenAppliesToRowsIdx)
				return new ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRows((ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRows.ConfigurableScreenAppliesToRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConfigurableScreenAppliesToRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConfigurableScreenDeltaRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateConfigurableScreenDeltaRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ConfigurableScreenDeltaRow.ConfigurableScreenDeltaRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ConfigurableScreenDeltaRow((ZenreTix.CRM.Rows.ConfigurableScreenDeltaRow.ConfigurableScreenDeltaRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConfigurableScreenDeltaRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConfigurableScreenDeltaRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateConfigurableScreenDeltaRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ConfigurableScreenDeltaRows.ConfigurableScreenDeltaRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ConfigurableScreenDeltaRows.ConfigurableScreenDeltaRowsIdx)constructorArguments[0])).ToConfigurableScreenDeltaRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ConfigurableScreenDeltaRows.ConfigurableScreenDeltaRowsIdx)
				return new ZenreTix.CRM.Rows.ConfigurableScreenDeltaRows((ZenreTix.CRM.Rows.ConfigurableScreenDeltaRows.ConfigurableScreenDeltaRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConfigurableScreenDeltaRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConnectionConfigFieldRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateConnectionConfigFieldRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ConnectionConfigFieldRow.ConnectionConfigFieldRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ConnectionConfigFieldRow((ZenreTix.CRM.Rows.ConnectionConfigFieldRow.ConnectionConfigFieldRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConnectionConfigFieldRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConnectionConfigFieldRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateConnectionConfigFieldRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ConnectionConfigFieldRows.ConnectionConfigFieldRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ConnectionConfigFieldRows.ConnectionConfigFieldRowsIdx)constructorArguments[0])).ToConnectionConfigFieldRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ConnectionConfigFieldRows.ConnectionConfigFieldRowsIdx)
				return new ZenreTix.CRM.Rows.ConnectionConfigFieldRows((ZenreTix.CRM.Rows.ConnectionConfigFieldRows.ConnectionConfigFieldRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConnectionConfigFieldRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConsentPersonRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateConsentPersonRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ConsentPersonRow.ConsentPersonRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ConsentPersonRow((ZenreTix.CRM.Rows.ConsentPersonRow.ConsentPersonRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConsentPersonRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConsentPersonRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateConsentPersonRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ConsentPersonRow.ConsentPersonRowIdxBase)
				return new ZenreTix.CRM.Rows.ConsentPersonRows((ZenreTix.CRM.Rows.ConsentPersonRow.ConsentPersonRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConsentPersonRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConsentPurposeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateConsentPurposeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ConsentPurposeRow.ConsentPurposeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ConsentPurposeRow((ZenreTix.CRM.Rows.ConsentPurposeRow.ConsentPurposeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConsentPurposeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConsentPurposeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateConsentPurposeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ConsentPurposeRows.ConsentPurposeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ConsentPurposeRows.ConsentPurposeRowsIdx)constructorArguments[0])).ToConsentPurposeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ConsentPurposeRows.ConsentPurposeRowsIdx)
				return new ZenreTix.CRM.Rows.ConsentPurposeRows((ZenreTix.CRM.Rows.ConsentPurposeRows.ConsentPurposeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConsentPurposeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConsentSourceRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateConsentSourceRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ConsentSourceRow.ConsentSourceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ConsentSourceRow((ZenreTix.CRM.Rows.ConsentSourceRow.ConsentSourceRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConsentSourceRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ConsentSourceRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateConsentSourceRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ConsentSourceRows.ConsentSourceRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ConsentSourceRows.ConsentSourceRowsIdx)constructorArguments[0])).ToConsentSourceRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ConsentSourceRows.ConsentSourceRowsIdx)
				return new ZenreTix.CRM.Rows.ConsentSourceRows((ZenreTix.CRM.Rows.ConsentSourceRows.ConsentSourceRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ConsentSourceRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ContIntGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateContIntGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ContIntGroupLinkRow.ContIntGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ContIntGroupLinkRow((ZenreTix.CRM.Rows.ContIntGroupLinkRow.ContIntGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ContIntGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ContIntGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateContIntGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ContIntGroupLinkRows.ContIntGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ContIntGroupLinkRows.ContIntGroupLinkRowsIdx)constructorArguments[0])).ToContIntGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ContIntGroupLinkRows.ContIntGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.ContIntGroupLinkRows((ZenreTix.CRM.Rows.ContIntGroupLinkRows.ContIntGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ContIntGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ContIntHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateContIntHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ContIntHeadingLinkRow.ContIntHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ContIntHeadingLinkRow((ZenreTix.CRM.Rows.ContIntHeadingLinkRow.ContIntHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ContIntHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ContIntHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateContIntHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ContIntHeadingLinkRows.ContIntHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ContIntHeadingLinkRows.ContIntHeadingLinkRowsIdx)constructorArguments[0])).ToContIntHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ContIntHeadingLinkRows.ContIntHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.ContIntHeadingLinkRows((ZenreTix.CRM.Rows.ContIntHeadingLinkRows.ContIntHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ContIntHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ContIntRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateContIntRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ContIntRow.ContIntRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ContIntRow((ZenreTix.CRM.Rows.ContIntRow.ContIntRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ContIntRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ContIntRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateContIntRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ContIntRows.ContIntRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ContIntRows.ContIntRowsIdx)constructorArguments[0])).ToContIntRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ContIntRows.ContIntRowsIdx)
				return new ZenreTix.CRM.Rows.ContIntRows((ZenreTix.CRM.Rows.ContIntRows.ContIntRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ContIntRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ContactInterestRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateContactInterestRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ContactInterestRow.ContactInterestRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ContactInterestRow((ZenreTix.CRM.Rows.ContactInterestRow.ContactInterestRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ContactInterestRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ContactInterestRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateContactInterestRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ContactInterestRows.ContactInterestRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ContactInterestRows.ContactInterestRowsIdx)constructorArguments[0])).ToContactInterestRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ContactInterestRows.ContactInterestRowsIdx)
				return new ZenreTix.CRM.Rows.ContactInterestRows((ZenreTix.CRM.Rows.ContactInterestRows.ContactInterestRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ContactInterestRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ContactRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateContactRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ContactRow.ContactRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ContactRow((ZenreTix.CRM.Rows.ContactRow.ContactRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ContactRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ContactRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateContactRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ContactRows.ContactRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ContactRows.ContactRowsIdx)constructorArguments[0])).ToContactRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ContactRows.ContactRowsIdx)
				return new ZenreTix.CRM.Rows.ContactRows((ZenreTix.CRM.Rows.ContactRows.ContactRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ContactRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CopilotDataSourceRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCopilotDataSourceRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CopilotDataSourceRow.CopilotDataSourceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CopilotDataSourceRow((ZenreTix.CRM.Rows.CopilotDataSourceRow.CopilotDataSourceRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CopilotDataSourceRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CopilotDataSourceRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCopilotDataSourceRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CopilotDataSourceRows.CopilotDataSourceRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CopilotDataSourceRows.CopilotDataSourceRowsIdx)constructorArguments[0])).ToCopilotDataSourceRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CopilotDataSourceRows.CopilotDataSourceRowsIdx)
				return new ZenreTix.CRM.Rows.CopilotDataSourceRows((ZenreTix.CRM.Rows.CopilotDataSourceRows.CopilotDataSourceRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CopilotDataSourceRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CopilotRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCopilotRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CopilotRow.CopilotRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CopilotRow((ZenreTix.CRM.Rows.CopilotRow.CopilotRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CopilotRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CopilotRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCopilotRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CopilotRows.CopilotRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CopilotRows.CopilotRowsIdx)constructorArguments[0])).ToCopilotRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CopilotRows.CopilotRowsIdx)
				return new ZenreTix.CRM.Rows.CopilotRows((ZenreTix.CRM.Rows.CopilotRows.CopilotRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CopilotRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CustConfigRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCustConfigRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CustConfigRow.CustConfigRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CustConfigRow((ZenreTix.CRM.Rows.CustConfigRow.CustConfigRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CustConfigRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CustConfigRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCustConfigRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CustConfigRows.CustConfigRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CustConfigRows.CustConfigRowsIdx)constructorArguments[0])).ToCustConfigRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CustConfigRows.CustConfigRowsIdx)
				return new ZenreTix.CRM.Rows.CustConfigRows((ZenreTix.CRM.Rows.CustConfigRows.CustConfigRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CustConfigRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CustLangRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateCustLangRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.CustLangRow.CustLangRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.CustLangRow((ZenreTix.CRM.Rows.CustLangRow.CustLangRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CustLangRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.CustLangRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateCustLangRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.CustLangRows.CustLangRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.CustLangRows.CustLangRowsIdx)constructorArguments[0])).ToCustLangRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.CustLangRows.CustLangRowsIdx)
				return new ZenreTix.CRM.Rows.CustLangRows((ZenreTix.CRM.Rows.CustLangRows.CustLangRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.CustLangRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DashboardRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDashboardRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DashboardRow.DashboardRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DashboardRow((ZenreTix.CRM.Rows.DashboardRow.DashboardRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DashboardRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DashboardRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDashboardRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DashboardRows.DashboardRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DashboardRows.DashboardRowsIdx)constructorArguments[0])).ToDashboardRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DashboardRows.DashboardRowsIdx)
				return new ZenreTix.CRM.Rows.DashboardRows((ZenreTix.CRM.Rows.DashboardRows.DashboardRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DashboardRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DashboardThemeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDashboardThemeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DashboardThemeRow.DashboardThemeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DashboardThemeRow((ZenreTix.CRM.Rows.DashboardThemeRow.DashboardThemeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DashboardThemeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DashboardThemeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDashboardThemeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DashboardThemeRows.DashboardThemeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DashboardThemeRows.DashboardThemeRowsIdx)constructorArguments[0])).ToDashboardThemeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DashboardThemeRows.DashboardThemeRowsIdx)
				return new ZenreTix.CRM.Rows.DashboardThemeRows((ZenreTix.CRM.Rows.DashboardThemeRows.DashboardThemeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DashboardThemeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DashboardTileDefinitionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDashboardTileDefinitionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DashboardTileDefinitionRow.DashboardTileDefinitionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DashboardTileDefinitionRow((ZenreTix.CRM.Rows.DashboardTileDefinitionRow.DashboardTileDefinitionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DashboardTileDefinitionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DashboardTileDefinitionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDashboardTileDefinitionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DashboardTileDefinitionRows.DashboardTileDefinitionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DashboardTileDefinitionRows.DashboardTileDefinitionRowsIdx)constructorArguments[0])).ToDashboardTileDefinitionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DashboardTileDefinitionRows.DashboardTileDefinitionRowsIdx)
				return new ZenreTix.CRM.Rows.DashboardTileDefinitionRows((ZenreTix.CRM.Rows.DashboardTileDefinitionRows.DashboardTileDefinitionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DashboardTileDefinitionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DashboardTileFieldRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDashboardTileFieldRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DashboardTileFieldRow.DashboardTileFieldRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DashboardTileFieldRow((ZenreTix.CRM.Rows.DashboardTileFieldRow.DashboardTileFieldRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DashboardTileFieldRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DashboardTileFieldRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDashboardTileFieldRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DashboardTileFieldRows.DashboardTileFieldRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DashboardTileFieldRows.DashboardTileFieldRowsIdx)constructorArguments[0])).ToDashboardTileFieldRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DashboardTileFieldRows.DashboardTileFieldRowsIdx)
				return new ZenreTix.CRM.Rows.DashboardTileFieldRows((ZenreTix.CRM.Rows.DashboardTileFieldRows.DashboardTileFieldRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DashboardTileFieldRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DashboardTileRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDashboardTileRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DashboardTileRow.DashboardTileRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DashboardTileRow((ZenreTix.CRM.Rows.DashboardTileRow.DashboardTileRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DashboardTileRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DashboardTileRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDashboardTileRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DashboardTileRows.DashboardTileRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DashboardTileRows.DashboardTileRowsIdx)constructorArguments[0])).ToDashboardTileRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DashboardTileRows.DashboardTileRowsIdx)
				return new ZenreTix.CRM.Rows.DashboardTileRows((ZenreTix.CRM.Rows.DashboardTileRows.DashboardTileRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DashboardTileRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DataRightRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDataRightRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DataRightRow.DataRightRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DataRightRow((ZenreTix.CRM.Rows.DataRightRow.DataRightRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DataRightRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DataRightRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDataRightRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DataRightRows.DataRightRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DataRightRows.DataRightRowsIdx)constructorArguments[0])).ToDataRightRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DataRightRows.DataRightRowsIdx)
				return new ZenreTix.CRM.Rows.DataRightRows((ZenreTix.CRM.Rows.DataRightRows.DataRightRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DataRightRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DatabaseModelRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDatabaseModelRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DatabaseModelRow.DatabaseModelRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DatabaseModelRow((ZenreTix.CRM.Rows.DatabaseModelRow.DatabaseModelRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DatabaseModelRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DatabaseModelRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDatabaseModelRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DatabaseModelRows.DatabaseModelRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DatabaseModelRows.DatabaseModelRowsIdx)constructorArguments[0])).ToDatabaseModelRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DatabaseModelRows.DatabaseModelRowsIdx)
				return new ZenreTix.CRM.Rows.DatabaseModelRows((ZenreTix.CRM.Rows.DatabaseModelRows.DatabaseModelRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DatabaseModelRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DbiAgentFieldRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDbiAgentFieldRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DbiAgentFieldRow.DbiAgentFieldRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DbiAgentFieldRow((ZenreTix.CRM.Rows.DbiAgentFieldRow.DbiAgentFieldRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DbiAgentFieldRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DbiAgentFieldRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDbiAgentFieldRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DbiAgentFieldRows.DbiAgentFieldRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DbiAgentFieldRows.DbiAgentFieldRowsIdx)constructorArguments[0])).ToDbiAgentFieldRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DbiAgentFieldRows.DbiAgentFieldRowsIdx)
				return new ZenreTix.CRM.Rows.DbiAgentFieldRows((ZenreTix.CRM.Rows.DbiAgentFieldRows.DbiAgentFieldRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DbiAgentFieldRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DbiAgentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDbiAgentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DbiAgentRow.DbiAgentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DbiAgentRow((ZenreTix.CRM.Rows.DbiAgentRow.DbiAgentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DbiAgentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DbiAgentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDbiAgentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DbiAgentRows.DbiAgentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DbiAgentRows.DbiAgentRowsIdx)constructorArguments[0])).ToDbiAgentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DbiAgentRows.DbiAgentRowsIdx)
				return new ZenreTix.CRM.Rows.DbiAgentRows((ZenreTix.CRM.Rows.DbiAgentRows.DbiAgentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DbiAgentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DbiAgentScheduleRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDbiAgentScheduleRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DbiAgentScheduleRow.DbiAgentScheduleRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DbiAgentScheduleRow((ZenreTix.CRM.Rows.DbiAgentScheduleRow.DbiAgentScheduleRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DbiAgentScheduleRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DbiAgentScheduleRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDbiAgentScheduleRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DbiAgentScheduleRows.DbiAgentScheduleRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DbiAgentScheduleRows.DbiAgentScheduleRowsIdx)constructorArguments[0])).ToDbiAgentScheduleRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DbiAgentScheduleRows.DbiAgentScheduleRowsIdx)
				return new ZenreTix.CRM.Rows.DbiAgentScheduleRows((ZenreTix.CRM.Rows.DbiAgentScheduleRows.DbiAgentScheduleRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DbiAgentScheduleRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTermsGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRow.DeliveryTermsGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRow((ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRow.DeliveryTermsGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTermsGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRows.DeliveryTermsGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRows.DeliveryTermsGroupLinkRowsIdx)constructorArguments[0])).ToDeliveryTermsGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRows.DeliveryTermsGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRows((ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRows.DeliveryTermsGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTermsGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTermsHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRow.DeliveryTermsHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRow((ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRow.DeliveryTermsHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTermsHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRows.DeliveryTermsHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRows.DeliveryTermsHeadingLinkRowsIdx)constructorArguments[0])).ToDeliveryTermsHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRows.DeliveryTermsHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRows((ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRows.DeliveryTermsHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTermsHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTermsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTermsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DeliveryTermsRow.DeliveryTermsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DeliveryTermsRow((ZenreTix.CRM.Rows.DeliveryTermsRow.DeliveryTermsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTermsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTermsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTermsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTermsRows.DeliveryTermsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DeliveryTermsRows.DeliveryTermsRowsIdx)constructorArguments[0])).ToDeliveryTermsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTermsRows.DeliveryTermsRowsIdx)
				return new ZenreTix.CRM.Rows.DeliveryTermsRows((ZenreTix.CRM.Rows.DeliveryTermsRows.DeliveryTermsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTermsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTypeGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRow.DeliveryTypeGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRow((ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRow.DeliveryTypeGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTypeGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRows.DeliveryTypeGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRows.DeliveryTypeGroupLinkRowsIdx)constructorArguments[0])).ToDeliveryTypeGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRows.DeliveryTypeGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRows((ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRows.DeliveryTypeGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTypeGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTypeHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRow.DeliveryTypeHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRow((ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRow.DeliveryTypeHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTypeHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRows.DeliveryTypeHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRows.DeliveryTypeHeadingLinkRowsIdx)constructorArguments[0])).ToDeliveryTypeHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRows.DeliveryTypeHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRows((ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRows.DeliveryTypeHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTypeHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTypeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTypeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DeliveryTypeRow.DeliveryTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DeliveryTypeRow((ZenreTix.CRM.Rows.DeliveryTypeRow.DeliveryTypeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTypeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DeliveryTypeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDeliveryTypeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTypeRows.DeliveryTypeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DeliveryTypeRows.DeliveryTypeRowsIdx)constructorArguments[0])).ToDeliveryTypeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DeliveryTypeRows.DeliveryTypeRowsIdx)
				return new ZenreTix.CRM.Rows.DeliveryTypeRows((ZenreTix.CRM.Rows.DeliveryTypeRows.DeliveryTypeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DeliveryTypeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DiaryViewRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDiaryViewRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DiaryViewRow.DiaryViewRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DiaryViewRow((ZenreTix.CRM.Rows.DiaryViewRow.DiaryViewRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DiaryViewRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DiaryViewRowRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDiaryViewRowRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DiaryViewRowRow.DiaryViewRowRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DiaryViewRowRow((ZenreTix.CRM.Rows.DiaryViewRowRow.DiaryViewRowRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DiaryViewRowRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DiaryViewRowRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDiaryViewRowRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DiaryViewRowRows.DiaryViewRowRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DiaryViewRowRows.DiaryViewRowRowsIdx)constructorArguments[0])).ToDiaryViewRowRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DiaryViewRowRows.DiaryViewRowRowsIdx)
				return new ZenreTix.CRM.Rows.DiaryViewRowRows((ZenreTix.CRM.Rows.DiaryViewRowRows.DiaryViewRowRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DiaryViewRowRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DiaryViewRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDiaryViewRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DiaryViewRows.DiaryViewRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DiaryViewRows.DiaryViewRowsIdx)constructorArguments[0])).ToDiaryViewRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DiaryViewRows.DiaryViewRowsIdx)
				return new ZenreTix.CRM.Rows.DiaryViewRows((ZenreTix.CRM.Rows.DiaryViewRows.DiaryViewRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DiaryViewRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DictionaryBaseRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDictionaryBaseRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DictionaryBaseRow.DictionaryBaseRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DictionaryBaseRow((ZenreTix.CRM.Rows.DictionaryBaseRow.DictionaryBaseRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DictionaryBaseRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DictionaryBaseRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDictionaryBaseRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DictionaryBaseRows.DictionaryBaseRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DictionaryBaseRows.DictionaryBaseRowsIdx)constructorArguments[0])).ToDictionaryBaseRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DictionaryBaseRows.DictionaryBaseRowsIdx)
				return new ZenreTix.CRM.Rows.DictionaryBaseRows((ZenreTix.CRM.Rows.DictionaryBaseRows.DictionaryBaseRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DictionaryBaseRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DictionaryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDictionaryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DictionaryRow.DictionaryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DictionaryRow((ZenreTix.CRM.Rows.DictionaryRow.DictionaryRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DictionaryRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DictionaryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDictionaryRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DictionaryRows.DictionaryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DictionaryRows.DictionaryRowsIdx)constructorArguments[0])).ToDictionaryRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DictionaryRows.DictionaryRowsIdx)
				return new ZenreTix.CRM.Rows.DictionaryRows((ZenreTix.CRM.Rows.DictionaryRows.DictionaryRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DictionaryRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DocDocumentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDocDocumentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DocDocumentRow.DocDocumentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DocDocumentRow((ZenreTix.CRM.Rows.DocDocumentRow.DocDocumentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DocDocumentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DocDocumentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDocDocumentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DocDocumentRows.DocDocumentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DocDocumentRows.DocDocumentRowsIdx)constructorArguments[0])).ToDocDocumentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DocDocumentRows.DocDocumentRowsIdx)
				return new ZenreTix.CRM.Rows.DocDocumentRows((ZenreTix.CRM.Rows.DocDocumentRows.DocDocumentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DocDocumentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DocFolderRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDocFolderRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DocFolderRow.DocFolderRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DocFolderRow((ZenreTix.CRM.Rows.DocFolderRow.DocFolderRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DocFolderRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DocFolderRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDocFolderRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DocFolderRows.DocFolderRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DocFolderRows.DocFolderRowsIdx)constructorArguments[0])).ToDocFolderRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DocFolderRows.DocFolderRowsIdx)
				return new ZenreTix.CRM.Rows.DocFolderRows((ZenreTix.CRM.Rows.DocFolderRows.DocFolderRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DocFolderRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DocTmplGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDocTmplGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DocTmplGroupLinkRows.DocTmplGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DocTmplGroupLinkRows.DocTmplGroupLinkRowsIdx)constructorArguments[0])).ToDocTmplGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DocTmplGroupLinkRows.DocTmplGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.DocTmplGroupLinkRows((ZenreTix.CRM.Rows.DocTmplGroupLinkRows.DocTmplGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DocTmplGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DocTmplRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateDocTmplRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.DocTmplRow.DocTmplRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.DocTmplRow((ZenreTix.CRM.Rows.DocTmplRow.DocTmplRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DocTmplRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.DocTmplRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateDocTmplRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.DocTmplRows.DocTmplRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.DocTmplRows.DocTmplRowsIdx)constructorArguments[0])).ToDocTmplRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.DocTmplRows.DocTmplRowsIdx)
				return new ZenreTix.CRM.Rows.DocTmplRows((ZenreTix.CRM.Rows.DocTmplRows.DocTmplRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.DocTmplRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EjselEjselRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEjselEjselRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EjselEjselRow.EjselEjselRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EjselEjselRow((ZenreTix.CRM.Rows.EjselEjselRow.EjselEjselRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EjselEjselRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EjselEjselRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEjselEjselRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EjselEjselRows.EjselEjselRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EjselEjselRows.EjselEjselRowsIdx)constructorArguments[0])).ToEjselEjselRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EjselEjselRows.EjselEjselRowsIdx)
				return new ZenreTix.CRM.Rows.EjselEjselRows((ZenreTix.CRM.Rows.EjselEjselRows.EjselEjselRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EjselEjselRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EjselMetaResultRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEjselMetaResultRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EjselMetaResultRow.EjselMetaResultRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EjselMetaResultRow((ZenreTix.CRM.Rows.EjselMetaResultRow.EjselMetaResultRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EjselMetaResultRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EjselMetaResultRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEjselMetaResultRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EjselMetaResultRows.EjselMetaResultRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EjselMetaResultRows.EjselMetaResultRowsIdx)constructorArguments[0])).ToEjselMetaResultRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EjselMetaResultRows.EjselMetaResultRowsIdx)
				return new ZenreTix.CRM.Rows.EjselMetaResultRows((ZenreTix.CRM.Rows.EjselMetaResultRows.EjselMetaResultRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EjselMetaResultRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EjselResultSetRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEjselResultSetRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EjselResultSetRow.EjselResultSetRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EjselResultSetRow((ZenreTix.CRM.Rows.EjselResultSetRow.EjselResultSetRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EjselResultSetRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EjselResultSetRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEjselResultSetRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EjselResultSetRows.EjselResultSetRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EjselResultSetRows.EjselResultSetRowsIdx)constructorArguments[0])).ToEjselResultSetRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EjselResultSetRows.EjselResultSetRowsIdx)
				return new ZenreTix.CRM.Rows.EjselResultSetRows((ZenreTix.CRM.Rows.EjselResultSetRows.EjselResultSetRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EjselResultSetRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EjuserRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEjuserRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EjuserRow.EjuserRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EjuserRow((ZenreTix.CRM.Rows.EjuserRow.EjuserRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EjuserRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EjuserRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEjuserRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EjuserRows.EjuserRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EjuserRows.EjuserRowsIdx)constructorArguments[0])).ToEjuserRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EjuserRows.EjuserRowsIdx)
				return new ZenreTix.CRM.Rows.EjuserRows((ZenreTix.CRM.Rows.EjuserRows.EjuserRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EjuserRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ElementProfileRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateElementProfileRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ElementProfileRow.ElementProfileRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ElementProfileRow((ZenreTix.CRM.Rows.ElementProfileRow.ElementProfileRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ElementProfileRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ElementProfileRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateElementProfileRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ElementProfileRows.ElementProfileRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ElementProfileRows.ElementProfileRowsIdx)constructorArguments[0])).ToElementProfileRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ElementProfileRows.ElementProfileRowsIdx)
				return new ZenreTix.CRM.Rows.ElementProfileRows((ZenreTix.CRM.Rows.ElementProfileRows.ElementProfileRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ElementProfileRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailAccountRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailAccountRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EmailAccountRow.EmailAccountRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EmailAccountRow((ZenreTix.CRM.Rows.EmailAccountRow.EmailAccountRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailAccountRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailAccountRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailAccountRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailAccountRows.EmailAccountRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EmailAccountRows.EmailAccountRowsIdx)constructorArguments[0])).ToEmailAccountRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailAccountRows.EmailAccountRowsIdx)
				return new ZenreTix.CRM.Rows.EmailAccountRows((ZenreTix.CRM.Rows.EmailAccountRows.EmailAccountRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailAccountRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailAttachmentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailAttachmentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EmailAttachmentRow.EmailAttachmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EmailAttachmentRow((ZenreTix.CRM.Rows.EmailAttachmentRow.EmailAttachmentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailAttachmentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailAttachmentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailAttachmentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailAttachmentRows.EmailAttachmentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EmailAttachmentRows.EmailAttachmentRowsIdx)constructorArguments[0])).ToEmailAttachmentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailAttachmentRows.EmailAttachmentRowsIdx)
				return new ZenreTix.CRM.Rows.EmailAttachmentRows((ZenreTix.CRM.Rows.EmailAttachmentRows.EmailAttachmentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailAttachmentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailFlowContentLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailFlowContentLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EmailFlowContentLinkRow.EmailFlowContentLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EmailFlowContentLinkRow((ZenreTix.CRM.Rows.EmailFlowContentLinkRow.EmailFlowContentLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailFlowContentLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailFlowContentLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailFlowContentLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailFlowContentLinkRows.EmailFlowContentLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EmailFlowContentLinkRows.EmailFlowContentLinkRowsIdx)constructorArguments[0])).ToEmailFlowContentLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailFlowContentLinkRows.EmailFlowContentLinkRowsIdx)
				return new ZenreTix.CRM.Rows.EmailFlowContentLinkRows((ZenreTix.CRM.Rows.EmailFlowContentLinkRows.EmailFlowContentLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailFlowContentLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailFlowRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailFlowRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EmailFlowRow.EmailFlowRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EmailFlowRow((ZenreTix.CRM.Rows.EmailFlowRow.EmailFlowRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailFlowRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailFlowRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailFlowRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailFlowRows.EmailFlowRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EmailFlowRows.EmailFlowRowsIdx)constructorArguments[0])).ToEmailFlowRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailFlowRows.EmailFlowRowsIdx)
				return new ZenreTix.CRM.Rows.EmailFlowRows((ZenreTix.CRM.Rows.EmailFlowRows.EmailFlowRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailFlowRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailFolderRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailFolderRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EmailFolderRow.EmailFolderRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EmailFolderRow((ZenreTix.CRM.Rows.EmailFolderRow.EmailFolderRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailFolderRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailFolderRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailFolderRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailFolderRows.EmailFolderRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EmailFolderRows.EmailFolderRowsIdx)constructorArguments[0])).ToEmailFolderRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailFolderRows.EmailFolderRowsIdx)
				return new ZenreTix.CRM.Rows.EmailFolderRows((ZenreTix.CRM.Rows.EmailFolderRows.EmailFolderRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailFolderRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailItemRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailItemRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EmailItemRow.EmailItemRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EmailItemRow((ZenreTix.CRM.Rows.EmailItemRow.EmailItemRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailItemRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailItemRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailItemRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailItemRows.EmailItemRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EmailItemRows.EmailItemRowsIdx)constructorArguments[0])).ToEmailItemRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailItemRows.EmailItemRowsIdx)
				return new ZenreTix.CRM.Rows.EmailItemRows((ZenreTix.CRM.Rows.EmailItemRows.EmailItemRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailItemRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EmailRow.EmailRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EmailRow((ZenreTix.CRM.Rows.EmailRow.EmailRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EmailRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEmailRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailRows.EmailRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EmailRows.EmailRowsIdx)constructorArguments[0])).ToEmailRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EmailRows.EmailRowsIdx)
				return new ZenreTix.CRM.Rows.EmailRows((ZenreTix.CRM.Rows.EmailRows.EmailRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EmailRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EntityCountsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateEntityCountsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.EntityCountsRow.EntityCountsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.EntityCountsRow((ZenreTix.CRM.Rows.EntityCountsRow.EntityCountsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EntityCountsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.EntityCountsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateEntityCountsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.EntityCountsRows.EntityCountsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.EntityCountsRows.EntityCountsRowsIdx)constructorArguments[0])).ToEntityCountsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.EntityCountsRows.EntityCountsRowsIdx)
				return new ZenreTix.CRM.Rows.EntityCountsRows((ZenreTix.CRM.Rows.EntityCountsRows.EntityCountsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.EntityCountsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpConfigurationRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpConfigurationRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ErpConfigurationRow.ErpConfigurationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ErpConfigurationRow((ZenreTix.CRM.Rows.ErpConfigurationRow.ErpConfigurationRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpConfigurationRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpConfigurationRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpConfigurationRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpConfigurationRows.ErpConfigurationRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ErpConfigurationRows.ErpConfigurationRowsIdx)constructorArguments[0])).ToErpConfigurationRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpConfigurationRows.ErpConfigurationRowsIdx)
				return new ZenreTix.CRM.Rows.ErpConfigurationRows((ZenreTix.CRM.Rows.ErpConfigurationRows.ErpConfigurationRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpConfigurationRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpConnectionAccessRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpConnectionAccessRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ErpConnectionAccessRow.ErpConnectionAccessRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ErpConnectionAccessRow((ZenreTix.CRM.Rows.ErpConnectionAccessRow.ErpConnectionAccessRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpConnectionAccessRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpConnectionAccessRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpConnectionAccessRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpConnectionAccessRows.ErpConnectionAccessRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ErpConnectionAccessRows.ErpConnectionAccessRowsIdx)constructorArguments[0])).ToErpConnectionAccessRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpConnectionAccessRows.ErpConnectionAccessRowsIdx)
				return new ZenreTix.CRM.Rows.ErpConnectionAccessRows((ZenreTix.CRM.Rows.ErpConnectionAccessRows.ErpConnectionAccessRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpConnectionAccessRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpConnectionActorTypeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpConnectionActorTypeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ErpConnectionActorTypeRow.ErpConnectionActorTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ErpConnectionActorTypeRow((ZenreTix.CRM.Rows.ErpConnectionActorTypeRow.ErpConnectionActorTypeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpConnectionActorTypeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpConnectionActorTypeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpConnectionActorTypeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpConnectionActorTypeRows.ErpConnectionActorTypeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ErpConnectionActorTypeRows.ErpConnectionActorTypeRowsIdx)constructorArguments[0])).ToErpConnectionActorTypeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpConnectionActorTypeRows.ErpConnectionActorTypeRowsIdx)
				return new ZenreTix.CRM.Rows.ErpConnectionActorTypeRows((ZenreTix.CRM.Rows.ErpConnectionActorTypeRows.ErpConnectionActorTypeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpConnectionActorTypeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpConnectionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpConnectionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ErpConnectionRow.ErpConnectionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ErpConnectionRow((ZenreTix.CRM.Rows.ErpConnectionRow.ErpConnectionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpConnectionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpConnectionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpConnectionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpConnectionRows.ErpConnectionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ErpConnectionRows.ErpConnectionRowsIdx)constructorArguments[0])).ToErpConnectionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpConnectionRows.ErpConnectionRowsIdx)
				return new ZenreTix.CRM.Rows.ErpConnectionRows((ZenreTix.CRM.Rows.ErpConnectionRows.ErpConnectionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpConnectionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpConnectorRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpConnectorRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ErpConnectorRow.ErpConnectorRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ErpConnectorRow((ZenreTix.CRM.Rows.ErpConnectorRow.ErpConnectorRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpConnectorRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpConnectorRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpConnectorRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpConnectorRows.ErpConnectorRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ErpConnectorRows.ErpConnectorRowsIdx)constructorArguments[0])).ToErpConnectorRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpConnectorRows.ErpConnectorRowsIdx)
				return new ZenreTix.CRM.Rows.ErpConnectorRows((ZenreTix.CRM.Rows.ErpConnectorRows.ErpConnectorRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpConnectorRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpExternalKeyRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpExternalKeyRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ErpExternalKeyRow.ErpExternalKeyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ErpExternalKeyRow((ZenreTix.CRM.Rows.ErpExternalKeyRow.ErpExternalKeyRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpExternalKeyRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpExternalKeyRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpExternalKeyRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpExternalKeyRows.ErpExternalKeyRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ErpExternalKeyRows.ErpExternalKeyRowsIdx)constructorArguments[0])).ToErpExternalKeyRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpExternalKeyRows.ErpExternalKeyRowsIdx)
				return new ZenreTix.CRM.Rows.ErpExternalKeyRows((ZenreTix.CRM.Rows.ErpExternalKeyRows.ErpExternalKeyRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpExternalKeyRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpFieldRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpFieldRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ErpFieldRow.ErpFieldRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ErpFieldRow((ZenreTix.CRM.Rows.ErpFieldRow.ErpFieldRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpFieldRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpFieldRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpFieldRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpFieldRows.ErpFieldRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ErpFieldRows.ErpFieldRowsIdx)constructorArguments[0])).ToErpFieldRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpFieldRows.ErpFieldRowsIdx)
				return new ZenreTix.CRM.Rows.ErpFieldRows((ZenreTix.CRM.Rows.ErpFieldRows.ErpFieldRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpFieldRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpInternalKeyRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpInternalKeyRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ErpInternalKeyRow.ErpInternalKeyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ErpInternalKeyRow((ZenreTix.CRM.Rows.ErpInternalKeyRow.ErpInternalKeyRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpInternalKeyRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpInternalKeyRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpInternalKeyRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpInternalKeyRows.ErpInternalKeyRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ErpInternalKeyRows.ErpInternalKeyRowsIdx)constructorArguments[0])).ToErpInternalKeyRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpInternalKeyRows.ErpInternalKeyRowsIdx)
				return new ZenreTix.CRM.Rows.ErpInternalKeyRows((ZenreTix.CRM.Rows.ErpInternalKeyRows.ErpInternalKeyRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpInternalKeyRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpListItemMappingRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpListItemMappingRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ErpListItemMappingRow.ErpListItemMappingRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ErpListItemMappingRow((ZenreTix.CRM.Rows.ErpListItemMappingRow.ErpListItemMappingRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpListItemMappingRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpListItemMappingRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpListItemMappingRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpListItemMappingRows.ErpListItemMappingRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ErpListItemMappingRows.ErpListItemMappingRowsIdx)constructorArguments[0])).ToErpListItemMappingRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpListItemMappingRows.ErpListItemMappingRowsIdx)
				return new ZenreTix.CRM.Rows.ErpListItemMappingRows((ZenreTix.CRM.Rows.ErpListItemMappingRows.ErpListItemMappingRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpListItemMappingRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpSyncLogRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpSyncLogRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ErpSyncLogRow.ErpSyncLogRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ErpSyncLogRow((ZenreTix.CRM.Rows.ErpSyncLogRow.ErpSyncLogRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpSyncLogRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ErpSyncLogRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateErpSyncLogRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpSyncLogRows.ErpSyncLogRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ErpSyncLogRows.ErpSyncLogRowsIdx)constructorArguments[0])).ToErpSyncLogRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ErpSyncLogRows.ErpSyncLogRowsIdx)
				return new ZenreTix.CRM.Rows.ErpSyncLogRows((ZenreTix.CRM.Rows.ErpSyncLogRows.ErpSyncLogRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ErpSyncLogRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtAppGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtAppGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExtAppGroupLinkRow.ExtAppGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExtAppGroupLinkRow((ZenreTix.CRM.Rows.ExtAppGroupLinkRow.ExtAppGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtAppGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtAppGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtAppGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtAppGroupLinkRows.ExtAppGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExtAppGroupLinkRows.ExtAppGroupLinkRowsIdx)constructorArguments[0])).ToExtAppGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtAppGroupLinkRows.ExtAppGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.ExtAppGroupLinkRows((ZenreTix.CRM.Rows.ExtAppGroupLinkRows.ExtAppGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtAppGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtAppHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtAppHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExtAppHeadingLinkRow.ExtAppHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExtAppHeadingLinkRow((ZenreTix.CRM.Rows.ExtAppHeadingLinkRow.ExtAppHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtAppHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtAppHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtAppHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtAppHeadingLinkRows.ExtAppHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExtAppHeadingLinkRows.ExtAppHeadingLinkRowsIdx)constructorArguments[0])).ToExtAppHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtAppHeadingLinkRows.ExtAppHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.ExtAppHeadingLinkRows((ZenreTix.CRM.Rows.ExtAppHeadingLinkRows.ExtAppHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtAppHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtAppRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtAppRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExtAppRow.ExtAppRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExtAppRow((ZenreTix.CRM.Rows.ExtAppRow.ExtAppRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtAppRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtAppRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtAppRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtAppRows.ExtAppRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExtAppRows.ExtAppRowsIdx)constructorArguments[0])).ToExtAppRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtAppRows.ExtAppRowsIdx)
				return new ZenreTix.CRM.Rows.ExtAppRows((ZenreTix.CRM.Rows.ExtAppRows.ExtAppRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtAppRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtDatasourceRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtDatasourceRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExtDatasourceRow.ExtDatasourceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExtDatasourceRow((ZenreTix.CRM.Rows.ExtDatasourceRow.ExtDatasourceRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtDatasourceRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtDatasourceRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtDatasourceRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtDatasourceRows.ExtDatasourceRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExtDatasourceRows.ExtDatasourceRowsIdx)constructorArguments[0])).ToExtDatasourceRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtDatasourceRows.ExtDatasourceRowsIdx)
				return new ZenreTix.CRM.Rows.ExtDatasourceRows((ZenreTix.CRM.Rows.ExtDatasourceRows.ExtDatasourceRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtDatasourceRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtFieldRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtFieldRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExtFieldRow.ExtFieldRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExtFieldRow((ZenreTix.CRM.Rows.ExtFieldRow.ExtFieldRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtFieldRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtFieldRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtFieldRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtFieldRows.ExtFieldRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExtFieldRows.ExtFieldRowsIdx)constructorArguments[0])).ToExtFieldRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtFieldRows.ExtFieldRowsIdx)
				return new ZenreTix.CRM.Rows.ExtFieldRows((ZenreTix.CRM.Rows.ExtFieldRows.ExtFieldRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtFieldRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtTableRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtTableRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExtTableRow.ExtTableRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExtTableRow((ZenreTix.CRM.Rows.ExtTableRow.ExtTableRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtTableRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtTableRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtTableRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtTableRows.ExtTableRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExtTableRows.ExtTableRowsIdx)constructorArguments[0])).ToExtTableRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtTableRows.ExtTableRowsIdx)
				return new ZenreTix.CRM.Rows.ExtTableRows((ZenreTix.CRM.Rows.ExtTableRows.ExtTableRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtTableRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExternalDocumentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExternalDocumentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExternalDocumentRow.ExternalDocumentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExternalDocumentRow((ZenreTix.CRM.Rows.ExternalDocumentRow.ExternalDocumentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExternalDocumentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExternalDocumentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExternalDocumentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExternalDocumentRows.ExternalDocumentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExternalDocumentRows.ExternalDocumentRowsIdx)constructorArguments[0])).ToExternalDocumentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExternalDocumentRows.ExternalDocumentRowsIdx)
				return new ZenreTix.CRM.Rows.ExternalDocumentRows((ZenreTix.CRM.Rows.ExternalDocumentRows.ExternalDocumentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExternalDocumentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExternalEventRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExternalEventRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExternalEventRow.ExternalEventRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExternalEventRow((ZenreTix.CRM.Rows.ExternalEventRow.ExternalEventRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExternalEventRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExternalEventRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExternalEventRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExternalEventRows.ExternalEventRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExternalEventRows.ExternalEventRowsIdx)constructorArguments[0])).ToExternalEventRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExternalEventRows.ExternalEventRowsIdx)
				return new ZenreTix.CRM.Rows.ExternalEventRows((ZenreTix.CRM.Rows.ExternalEventRows.ExternalEventRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExternalEventRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExternalOwnerRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExternalOwnerRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExternalOwnerRow.ExternalOwnerRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExternalOwnerRow((ZenreTix.CRM.Rows.ExternalOwnerRow.ExternalOwnerRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExternalOwnerRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExternalOwnerRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExternalOwnerRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExternalOwnerRows.ExternalOwnerRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExternalOwnerRows.ExternalOwnerRowsIdx)constructorArguments[0])).ToExternalOwnerRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExternalOwnerRows.ExternalOwnerRowsIdx)
				return new ZenreTix.CRM.Rows.ExternalOwnerRows((ZenreTix.CRM.Rows.ExternalOwnerRows.ExternalOwnerRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExternalOwnerRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtraFieldsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtraFieldsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExtraFieldsRow.ExtraFieldsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExtraFieldsRow((ZenreTix.CRM.Rows.ExtraFieldsRow.ExtraFieldsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtraFieldsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtraFieldsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtraFieldsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtraFieldsRows.ExtraFieldsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExtraFieldsRows.ExtraFieldsRowsIdx)constructorArguments[0])).ToExtraFieldsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtraFieldsRows.ExtraFieldsRowsIdx)
				return new ZenreTix.CRM.Rows.ExtraFieldsRows((ZenreTix.CRM.Rows.ExtraFieldsRows.ExtraFieldsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtraFieldsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtraMenusRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtraMenusRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExtraMenusRow.ExtraMenusRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExtraMenusRow((ZenreTix.CRM.Rows.ExtraMenusRow.ExtraMenusRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtraMenusRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtraMenusRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtraMenusRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtraMenusRows.ExtraMenusRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExtraMenusRows.ExtraMenusRowsIdx)constructorArguments[0])).ToExtraMenusRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtraMenusRows.ExtraMenusRowsIdx)
				return new ZenreTix.CRM.Rows.ExtraMenusRows((ZenreTix.CRM.Rows.ExtraMenusRows.ExtraMenusRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtraMenusRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtraTablesEntryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtraTablesEntryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExtraTablesEntryRow.ExtraTablesEntryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExtraTablesEntryRow((ZenreTix.CRM.Rows.ExtraTablesEntryRow.ExtraTablesEntryRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtraTablesEntryRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtraTablesEntryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtraTablesEntryRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtraTablesEntryRows.ExtraTablesEntryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExtraTablesEntryRows.ExtraTablesEntryRowsIdx)constructorArguments[0])).ToExtraTablesEntryRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtraTablesEntryRows.ExtraTablesEntryRowsIdx)
				return new ZenreTix.CRM.Rows.ExtraTablesEntryRows((ZenreTix.CRM.Rows.ExtraTablesEntryRows.ExtraTablesEntryRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtraTablesEntryRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtraTablesResultRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtraTablesResultRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExtraTablesResultRow.ExtraTablesResultRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExtraTablesResultRow((ZenreTix.CRM.Rows.ExtraTablesResultRow.ExtraTablesResultRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtraTablesResultRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtraTablesResultRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtraTablesResultRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtraTablesResultRows.ExtraTablesResultRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExtraTablesResultRows.ExtraTablesResultRowsIdx)constructorArguments[0])).ToExtraTablesResultRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtraTablesResultRows.ExtraTablesResultRowsIdx)
				return new ZenreTix.CRM.Rows.ExtraTablesResultRows((ZenreTix.CRM.Rows.ExtraTablesResultRows.ExtraTablesResultRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtraTablesResultRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtraTablesRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtraTablesRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ExtraTablesRow.ExtraTablesRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ExtraTablesRow((ZenreTix.CRM.Rows.ExtraTablesRow.ExtraTablesRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtraTablesRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ExtraTablesRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateExtraTablesRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtraTablesRows.ExtraTablesRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ExtraTablesRows.ExtraTablesRowsIdx)constructorArguments[0])).ToExtraTablesRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ExtraTablesRows.ExtraTablesRowsIdx)
				return new ZenreTix.CRM.Rows.ExtraTablesRows((ZenreTix.CRM.Rows.ExtraTablesRows.ExtraTablesRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ExtraTablesRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FavouriteRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateFavouriteRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.FavouriteRow.FavouriteRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.FavouriteRow((ZenreTix.CRM.Rows.FavouriteRow.FavouriteRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FavouriteRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FavouriteRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateFavouriteRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.FavouriteRows.FavouriteRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.FavouriteRows.FavouriteRowsIdx)constructorArguments[0])).ToFavouriteRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.FavouriteRows.FavouriteRowsIdx)
				return new ZenreTix.CRM.Rows.FavouriteRows((ZenreTix.CRM.Rows.FavouriteRows.FavouriteRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FavouriteRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FieldLabelRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateFieldLabelRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.FieldLabelRow.FieldLabelRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.FieldLabelRow((ZenreTix.CRM.Rows.FieldLabelRow.FieldLabelRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FieldLabelRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FieldLabelRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateFieldLabelRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.FieldLabelRows.FieldLabelRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.FieldLabelRows.FieldLabelRowsIdx)constructorArguments[0])).ToFieldLabelRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.FieldLabelRows.FieldLabelRowsIdx)
				return new ZenreTix.CRM.Rows.FieldLabelRows((ZenreTix.CRM.Rows.FieldLabelRows.FieldLabelRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FieldLabelRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ForeignAppRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateForeignAppRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ForeignAppRow.ForeignAppRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ForeignAppRow((ZenreTix.CRM.Rows.ForeignAppRow.ForeignAppRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ForeignAppRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ForeignAppRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateForeignAppRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ForeignAppRows.ForeignAppRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ForeignAppRows.ForeignAppRowsIdx)constructorArguments[0])).ToForeignAppRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ForeignAppRows.ForeignAppRowsIdx)
				return new ZenreTix.CRM.Rows.ForeignAppRows((ZenreTix.CRM.Rows.ForeignAppRows.ForeignAppRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ForeignAppRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ForeignDeviceRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateForeignDeviceRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ForeignDeviceRow.ForeignDeviceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ForeignDeviceRow((ZenreTix.CRM.Rows.ForeignDeviceRow.ForeignDeviceRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ForeignDeviceRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ForeignDeviceRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateForeignDeviceRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ForeignDeviceRows.ForeignDeviceRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ForeignDeviceRows.ForeignDeviceRowsIdx)constructorArguments[0])).ToForeignDeviceRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ForeignDeviceRows.ForeignDeviceRowsIdx)
				return new ZenreTix.CRM.Rows.ForeignDeviceRows((ZenreTix.CRM.Rows.ForeignDeviceRows.ForeignDeviceRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ForeignDeviceRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ForeignKeyRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateForeignKeyRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ForeignKeyRow.ForeignKeyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ForeignKeyRow((ZenreTix.CRM.Rows.ForeignKeyRow.ForeignKeyRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ForeignKeyRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ForeignKeyRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateForeignKeyRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ForeignKeyRows.ForeignKeyRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ForeignKeyRows.ForeignKeyRowsIdx)constructorArguments[0])).ToForeignKeyRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ForeignKeyRows.ForeignKeyRowsIdx)
				return new ZenreTix.CRM.Rows.ForeignKeyRows((ZenreTix.CRM.Rows.ForeignKeyRows.ForeignKeyRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ForeignKeyRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FormFieldRestrictionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateFormFieldRestrictionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.FormFieldRestrictionRow.FormFieldRestrictionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.FormFieldRestrictionRow((ZenreTix.CRM.Rows.FormFieldRestrictionRow.FormFieldRestrictionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FormFieldRestrictionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FormFieldRestrictionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateFormFieldRestrictionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.FormFieldRestrictionRows.FormFieldRestrictionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.FormFieldRestrictionRows.FormFieldRestrictionRowsIdx)constructorArguments[0])).ToFormFieldRestrictionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.FormFieldRestrictionRows.FormFieldRestrictionRowsIdx)
				return new ZenreTix.CRM.Rows.FormFieldRestrictionRows((ZenreTix.CRM.Rows.FormFieldRestrictionRows.FormFieldRestrictionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FormFieldRestrictionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FormFieldValueRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateFormFieldValueRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.FormFieldValueRow.FormFieldValueRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.FormFieldValueRow((ZenreTix.CRM.Rows.FormFieldValueRow.FormFieldValueRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FormFieldValueRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FormFieldValueRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateFormFieldValueRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.FormFieldValueRows.FormFieldValueRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.FormFieldValueRows.FormFieldValueRowsIdx)constructorArguments[0])).ToFormFieldValueRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.FormFieldValueRows.FormFieldValueRowsIdx)
				return new ZenreTix.CRM.Rows.FormFieldValueRows((ZenreTix.CRM.Rows.FormFieldValueRows.FormFieldValueRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FormFieldValueRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FormKeysRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateFormKeysRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.FormKeysRow.FormKeysRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.FormKeysRow((ZenreTix.CRM.Rows.FormKeysRow.FormKeysRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FormKeysRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FormKeysRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateFormKeysRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.FormKeysRows.FormKeysRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.FormKeysRows.FormKeysRowsIdx)constructorArguments[0])).ToFormKeysRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.FormKeysRows.FormKeysRowsIdx)
				return new ZenreTix.CRM.Rows.FormKeysRows((ZenreTix.CRM.Rows.FormKeysRows.FormKeysRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FormKeysRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FormRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateFormRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.FormRow.FormRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.FormRow((ZenreTix.CRM.Rows.FormRow.FormRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FormRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FormRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateFormRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.FormRows.FormRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.FormRows.FormRowsIdx)constructorArguments[0])).ToFormRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.FormRows.FormRowsIdx)
				return new ZenreTix.CRM.Rows.FormRows((ZenreTix.CRM.Rows.FormRows.FormRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FormRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FormSubmissionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateFormSubmissionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.FormSubmissionRow.FormSubmissionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.FormSubmissionRow((ZenreTix.CRM.Rows.FormSubmissionRow.FormSubmissionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FormSubmissionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FormSubmissionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateFormSubmissionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.FormSubmissionRows.FormSubmissionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.FormSubmissionRows.FormSubmissionRowsIdx)constructorArguments[0])).ToFormSubmissionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.FormSubmissionRows.FormSubmissionRowsIdx)
				return new ZenreTix.CRM.Rows.FormSubmissionRows((ZenreTix.CRM.Rows.FormSubmissionRows.FormSubmissionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FormSubmissionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FreeTextIndexRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateFreeTextIndexRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.FreeTextIndexRow.FreeTextIndexRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.FreeTextIndexRow((ZenreTix.CRM.Rows.FreeTextIndexRow.FreeTextIndexRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FreeTextIndexRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FreeTextIndexRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateFreeTextIndexRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.FreeTextIndexRows.FreeTextIndexRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.FreeTextIndexRows.FreeTextIndexRowsIdx)constructorArguments[0])).ToFreeTextIndexRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.FreeTextIndexRows.FreeTextIndexRowsIdx)
				return new ZenreTix.CRM.Rows.FreeTextIndexRows((ZenreTix.CRM.Rows.FreeTextIndexRows.FreeTextIndexRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FreeTextIndexRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FreeTextStopWordsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateFreeTextStopWordsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.FreeTextStopWordsRow.FreeTextStopWordsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.FreeTextStopWordsRow((ZenreTix.CRM.Rows.FreeTextStopWordsRow.FreeTextStopWordsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FreeTextStopWordsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FreeTextStopWordsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateFreeTextStopWordsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.FreeTextStopWordsRows.FreeTextStopWordsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.FreeTextStopWordsRows.FreeTextStopWordsRowsIdx)constructorArguments[0])).ToFreeTextStopWordsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.FreeTextStopWordsRows.FreeTextStopWordsRowsIdx)
				return new ZenreTix.CRM.Rows.FreeTextStopWordsRows((ZenreTix.CRM.Rows.FreeTextStopWordsRows.FreeTextStopWordsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FreeTextStopWordsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FreeTextWordsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateFreeTextWordsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.FreeTextWordsRow.FreeTextWordsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.FreeTextWordsRow((ZenreTix.CRM.Rows.FreeTextWordsRow.FreeTextWordsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FreeTextWordsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FreeTextWordsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateFreeTextWordsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.FreeTextWordsRows.FreeTextWordsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.FreeTextWordsRows.FreeTextWordsRowsIdx)constructorArguments[0])).ToFreeTextWordsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.FreeTextWordsRows.FreeTextWordsRowsIdx)
				return new ZenreTix.CRM.Rows.FreeTextWordsRows((ZenreTix.CRM.Rows.FreeTextWordsRows.FreeTextWordsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FreeTextWordsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.FunctionRightRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateFunctionRightRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.FunctionRightRows.FunctionRightRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.FunctionRightRows.FunctionRightRowsIdx)constructorArguments[0])).ToFunctionRightRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.FunctionRightRows.FunctionRightRowsIdx)
				return new ZenreTix.CRM.Rows.FunctionRightRows((ZenreTix.CRM.Rows.FunctionRightRows.FunctionRightRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.FunctionRightRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.IntentHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateIntentHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.IntentHeadingLinkRow.IntentHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.IntentHeadingLinkRow((ZenreTix.CRM.Rows.IntentHeadingLinkRow.IntentHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.IntentHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.InvitationRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateInvitationRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.InvitationRow.InvitationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.InvitationRow((ZenreTix.CRM.Rows.InvitationRow.InvitationRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.InvitationRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.InvitationRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateInvitationRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.InvitationRows.InvitationRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.InvitationRows.InvitationRowsIdx)constructorArguments[0])).ToInvitationRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.InvitationRows.InvitationRowsIdx)
				return new ZenreTix.CRM.Rows.InvitationRows((ZenreTix.CRM.Rows.InvitationRows.InvitationRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.InvitationRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.InvoiceEntryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateInvoiceEntryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.InvoiceEntryRow.InvoiceEntryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.InvoiceEntryRow((ZenreTix.CRM.Rows.InvoiceEntryRow.InvoiceEntryRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.InvoiceEntryRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.InvoiceEntryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateInvoiceEntryRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.InvoiceEntryRows.InvoiceEntryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.InvoiceEntryRows.InvoiceEntryRowsIdx)constructorArguments[0])).ToInvoiceEntryRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.InvoiceEntryRows.InvoiceEntryRowsIdx)
				return new ZenreTix.CRM.Rows.InvoiceEntryRows((ZenreTix.CRM.Rows.InvoiceEntryRows.InvoiceEntryRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.InvoiceEntryRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.InvoiceRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateInvoiceRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.InvoiceRow.InvoiceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.InvoiceRow((ZenreTix.CRM.Rows.InvoiceRow.InvoiceRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.InvoiceRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.InvoiceRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateInvoiceRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.InvoiceRows.InvoiceRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.InvoiceRows.InvoiceRowsIdx)constructorArguments[0])).ToInvoiceRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.InvoiceRows.InvoiceRowsIdx)
				return new ZenreTix.CRM.Rows.InvoiceRows((ZenreTix.CRM.Rows.InvoiceRows.InvoiceRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.InvoiceRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.InvoiceSumRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateInvoiceSumRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.InvoiceSumRow.InvoiceSumRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.InvoiceSumRow((ZenreTix.CRM.Rows.InvoiceSumRow.InvoiceSumRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.InvoiceSumRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.InvoiceSumRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateInvoiceSumRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.InvoiceSumRows.InvoiceSumRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.InvoiceSumRows.InvoiceSumRowsIdx)constructorArguments[0])).ToInvoiceSumRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.InvoiceSumRows.InvoiceSumRowsIdx)
				return new ZenreTix.CRM.Rows.InvoiceSumRows((ZenreTix.CRM.Rows.InvoiceSumRows.InvoiceSumRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.InvoiceSumRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.InvoiceTypeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateInvoiceTypeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.InvoiceTypeRow.InvoiceTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.InvoiceTypeRow((ZenreTix.CRM.Rows.InvoiceTypeRow.InvoiceTypeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.InvoiceTypeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.InvoiceTypeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateInvoiceTypeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.InvoiceTypeRows.InvoiceTypeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.InvoiceTypeRows.InvoiceTypeRowsIdx)constructorArguments[0])).ToInvoiceTypeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.InvoiceTypeRows.InvoiceTypeRowsIdx)
				return new ZenreTix.CRM.Rows.InvoiceTypeRows((ZenreTix.CRM.Rows.InvoiceTypeRows.InvoiceTypeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.InvoiceTypeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ItemConfigRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateItemConfigRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ItemConfigRow.ItemConfigRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ItemConfigRow((ZenreTix.CRM.Rows.ItemConfigRow.ItemConfigRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ItemConfigRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ItemConfigRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateItemConfigRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ItemConfigRows.ItemConfigRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ItemConfigRows.ItemConfigRowsIdx)constructorArguments[0])).ToItemConfigRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ItemConfigRows.ItemConfigRowsIdx)
				return new ZenreTix.CRM.Rows.ItemConfigRows((ZenreTix.CRM.Rows.ItemConfigRows.ItemConfigRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ItemConfigRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbAttachmentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbAttachmentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbAttachmentRow.KbAttachmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbAttachmentRow((ZenreTix.CRM.Rows.KbAttachmentRow.KbAttachmentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbAttachmentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbAttachmentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbAttachmentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbAttachmentRows.KbAttachmentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbAttachmentRows.KbAttachmentRowsIdx)constructorArguments[0])).ToKbAttachmentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbAttachmentRows.KbAttachmentRowsIdx)
				return new ZenreTix.CRM.Rows.KbAttachmentRows((ZenreTix.CRM.Rows.KbAttachmentRows.KbAttachmentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbAttachmentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbCategoryLogRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbCategoryLogRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbCategoryLogRow.KbCategoryLogRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbCategoryLogRow((ZenreTix.CRM.Rows.KbCategoryLogRow.KbCategoryLogRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbCategoryLogRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbCategoryLogRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbCategoryLogRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbCategoryLogRows.KbCategoryLogRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbCategoryLogRows.KbCategoryLogRowsIdx)constructorArguments[0])).ToKbCategoryLogRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbCategoryLogRows.KbCategoryLogRowsIdx)
				return new ZenreTix.CRM.Rows.KbCategoryLogRows((ZenreTix.CRM.Rows.KbCategoryLogRows.KbCategoryLogRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbCategoryLogRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbCategoryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbCategoryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbCategoryRow.KbCategoryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbCategoryRow((ZenreTix.CRM.Rows.KbCategoryRow.KbCategoryRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbCategoryRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbCategoryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbCategoryRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbCategoryRows.KbCategoryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbCategoryRows.KbCategoryRowsIdx)constructorArguments[0])).ToKbCategoryRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbCategoryRows.KbCategoryRowsIdx)
				return new ZenreTix.CRM.Rows.KbCategoryRows((ZenreTix.CRM.Rows.KbCategoryRows.KbCategoryRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbCategoryRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbEntryCommentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbEntryCommentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbEntryCommentRow.KbEntryCommentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbEntryCommentRow((ZenreTix.CRM.Rows.KbEntryCommentRow.KbEntryCommentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbEntryCommentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbEntryCommentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbEntryCommentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbEntryCommentRows.KbEntryCommentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbEntryCommentRows.KbEntryCommentRowsIdx)constructorArguments[0])).ToKbEntryCommentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbEntryCommentRows.KbEntryCommentRowsIdx)
				return new ZenreTix.CRM.Rows.KbEntryCommentRows((ZenreTix.CRM.Rows.KbEntryCommentRows.KbEntryCommentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbEntryCommentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbEntryKeywordRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbEntryKeywordRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbEntryKeywordRow.KbEntryKeywordRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbEntryKeywordRow((ZenreTix.CRM.Rows.KbEntryKeywordRow.KbEntryKeywordRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbEntryKeywordRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbEntryKeywordRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbEntryKeywordRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbEntryKeywordRows.KbEntryKeywordRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbEntryKeywordRows.KbEntryKeywordRowsIdx)constructorArguments[0])).ToKbEntryKeywordRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbEntryKeywordRows.KbEntryKeywordRowsIdx)
				return new ZenreTix.CRM.Rows.KbEntryKeywordRows((ZenreTix.CRM.Rows.KbEntryKeywordRows.KbEntryKeywordRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbEntryKeywordRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbEntryLogRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbEntryLogRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbEntryLogRow.KbEntryLogRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbEntryLogRow((ZenreTix.CRM.Rows.KbEntryLogRow.KbEntryLogRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbEntryLogRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbEntryLogRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbEntryLogRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbEntryLogRows.KbEntryLogRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbEntryLogRows.KbEntryLogRowsIdx)constructorArguments[0])).ToKbEntryLogRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbEntryLogRows.KbEntryLogRowsIdx)
				return new ZenreTix.CRM.Rows.KbEntryLogRows((ZenreTix.CRM.Rows.KbEntryLogRows.KbEntryLogRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbEntryLogRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbEntryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbEntryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbEntryRow.KbEntryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbEntryRow((ZenreTix.CRM.Rows.KbEntryRow.KbEntryRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbEntryRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbEntryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbEntryRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbEntryRows.KbEntryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbEntryRows.KbEntryRowsIdx)constructorArguments[0])).ToKbEntryRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbEntryRows.KbEntryRowsIdx)
				return new ZenreTix.CRM.Rows.KbEntryRows((ZenreTix.CRM.Rows.KbEntryRows.KbEntryRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbEntryRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbEntryWordsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbEntryWordsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbEntryWordsRow.KbEntryWordsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbEntryWordsRow((ZenreTix.CRM.Rows.KbEntryWordsRow.KbEntryWordsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbEntryWordsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbEntryWordsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbEntryWordsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbEntryWordsRows.KbEntryWordsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbEntryWordsRows.KbEntryWordsRowsIdx)constructorArguments[0])).ToKbEntryWordsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbEntryWordsRows.KbEntryWordsRowsIdx)
				return new ZenreTix.CRM.Rows.KbEntryWordsRows((ZenreTix.CRM.Rows.KbEntryWordsRows.KbEntryWordsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbEntryWordsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbGroupEntryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbGroupEntryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbGroupEntryRow.KbGroupEntryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbGroupEntryRow((ZenreTix.CRM.Rows.KbGroupEntryRow.KbGroupEntryRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbGroupEntryRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbGroupEntryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbGroupEntryRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbGroupEntryRows.KbGroupEntryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbGroupEntryRows.KbGroupEntryRowsIdx)constructorArguments[0])).ToKbGroupEntryRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbGroupEntryRows.KbGroupEntryRowsIdx)
				return new ZenreTix.CRM.Rows.KbGroupEntryRows((ZenreTix.CRM.Rows.KbGroupEntryRows.KbGroupEntryRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbGroupEntryRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbGroupRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbGroupRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbGroupRow.KbGroupRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbGroupRow((ZenreTix.CRM.Rows.KbGroupRow.KbGroupRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbGroupRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbGroupRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbGroupRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbGroupRows.KbGroupRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbGroupRows.KbGroupRowsIdx)constructorArguments[0])).ToKbGroupRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbGroupRows.KbGroupRowsIdx)
				return new ZenreTix.CRM.Rows.KbGroupRows((ZenreTix.CRM.Rows.KbGroupRows.KbGroupRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbGroupRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbHttpLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbHttpLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbHttpLinkRow.KbHttpLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbHttpLinkRow((ZenreTix.CRM.Rows.KbHttpLinkRow.KbHttpLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbHttpLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbHttpLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbHttpLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbHttpLinkRows.KbHttpLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbHttpLinkRows.KbHttpLinkRowsIdx)constructorArguments[0])).ToKbHttpLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbHttpLinkRows.KbHttpLinkRowsIdx)
				return new ZenreTix.CRM.Rows.KbHttpLinkRows((ZenreTix.CRM.Rows.KbHttpLinkRows.KbHttpLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbHttpLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbSolutionFinderEntryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbSolutionFinderEntryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbSolutionFinderEntryRow.KbSolutionFinderEntryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbSolutionFinderEntryRow((ZenreTix.CRM.Rows.KbSolutionFinderEntryRow.KbSolutionFinderEntryRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbSolutionFinderEntryRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbSolutionFinderEntryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbSolutionFinderEntryRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbSolutionFinderEntryRows.KbSolutionFinderEntryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbSolutionFinderEntryRows.KbSolutionFinderEntryRowsIdx)constructorArguments[0])).ToKbSolutionFinderEntryRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbSolutionFinderEntryRows.KbSolutionFinderEntryRowsIdx)
				return new ZenreTix.CRM.Rows.KbSolutionFinderEntryRows((ZenreTix.CRM.Rows.KbSolutionFinderEntryRows.KbSolutionFinderEntryRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbSolutionFinderEntryRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbSolutionFinderRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbSolutionFinderRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbSolutionFinderRow.KbSolutionFinderRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbSolutionFinderRow((ZenreTix.CRM.Rows.KbSolutionFinderRow.KbSolutionFinderRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbSolutionFinderRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbSolutionFinderRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbSolutionFinderRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbSolutionFinderRows.KbSolutionFinderRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbSolutionFinderRows.KbSolutionFinderRowsIdx)constructorArguments[0])).ToKbSolutionFinderRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbSolutionFinderRows.KbSolutionFinderRowsIdx)
				return new ZenreTix.CRM.Rows.KbSolutionFinderRows((ZenreTix.CRM.Rows.KbSolutionFinderRows.KbSolutionFinderRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbSolutionFinderRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbWorkflowAccessRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbWorkflowAccessRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbWorkflowAccessRow.KbWorkflowAccessRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbWorkflowAccessRow((ZenreTix.CRM.Rows.KbWorkflowAccessRow.KbWorkflowAccessRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbWorkflowAccessRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbWorkflowAccessRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbWorkflowAccessRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbWorkflowAccessRows.KbWorkflowAccessRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbWorkflowAccessRows.KbWorkflowAccessRowsIdx)constructorArguments[0])).ToKbWorkflowAccessRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbWorkflowAccessRows.KbWorkflowAccessRowsIdx)
				return new ZenreTix.CRM.Rows.KbWorkflowAccessRows((ZenreTix.CRM.Rows.KbWorkflowAccessRows.KbWorkflowAccessRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbWorkflowAccessRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbWorkflowRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbWorkflowRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.KbWorkflowRow.KbWorkflowRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.KbWorkflowRow((ZenreTix.CRM.Rows.KbWorkflowRow.KbWorkflowRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbWorkflowRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.KbWorkflowRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateKbWorkflowRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.KbWorkflowRows.KbWorkflowRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.KbWorkflowRows.KbWorkflowRowsIdx)constructorArguments[0])).ToKbWorkflowRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.KbWorkflowRows.KbWorkflowRowsIdx)
				return new ZenreTix.CRM.Rows.KbWorkflowRows((ZenreTix.CRM.Rows.KbWorkflowRows.KbWorkflowRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.KbWorkflowRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LanguageInfoCountryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateLanguageInfoCountryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.LanguageInfoCountryRow.LanguageInfoCountryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.LanguageInfoCountryRow((ZenreTix.CRM.Rows.LanguageInfoCountryRow.LanguageInfoCountryRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LanguageInfoCountryRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LanguageInfoCountryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateLanguageInfoCountryRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.LanguageInfoCountryRows.LanguageInfoCountryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.LanguageInfoCountryRows.LanguageInfoCountryRowsIdx)constructorArguments[0])).ToLanguageInfoCountryRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.LanguageInfoCountryRows.LanguageInfoCountryRowsIdx)
				return new ZenreTix.CRM.Rows.LanguageInfoCountryRows((ZenreTix.CRM.Rows.LanguageInfoCountryRows.LanguageInfoCountryRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LanguageInfoCountryRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LanguageInfoRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateLanguageInfoRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.LanguageInfoRow.LanguageInfoRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.LanguageInfoRow((ZenreTix.CRM.Rows.LanguageInfoRow.LanguageInfoRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LanguageInfoRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LanguageInfoRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateLanguageInfoRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.LanguageInfoRows.LanguageInfoRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.LanguageInfoRows.LanguageInfoRowsIdx)constructorArguments[0])).ToLanguageInfoRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.LanguageInfoRows.LanguageInfoRowsIdx)
				return new ZenreTix.CRM.Rows.LanguageInfoRows((ZenreTix.CRM.Rows.LanguageInfoRows.LanguageInfoRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LanguageInfoRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LantaVioIdlistRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateLantaVioIdlistRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.LantaVioIdlistRow.LantaVioIdlistRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.LantaVioIdlistRow((ZenreTix.CRM.Rows.LantaVioIdlistRow.LantaVioIdlistRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LantaVioIdlistRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LantaVioIdlistRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateLantaVioIdlistRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.LantaVioIdlistRows.LantaVioIdlistRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.LantaVioIdlistRows.LantaVioIdlistRowsIdx)constructorArguments[0])).ToLantaVioIdlistRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.LantaVioIdlistRows.LantaVioIdlistRowsIdx)
				return new ZenreTix.CRM.Rows.LantaVioIdlistRows((ZenreTix.CRM.Rows.LantaVioIdlistRows.LantaVioIdlistRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LantaVioIdlistRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LantaVioScriptRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateLantaVioScriptRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.LantaVioScriptRow.LantaVioScriptRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.LantaVioScriptRow((ZenreTix.CRM.Rows.LantaVioScriptRow.LantaVioScriptRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LantaVioScriptRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LantaVioScriptRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateLantaVioScriptRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.LantaVioScriptRows.LantaVioScriptRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.LantaVioScriptRows.LantaVioScriptRowsIdx)constructorArguments[0])).ToLantaVioScriptRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.LantaVioScriptRows.LantaVioScriptRowsIdx)
				return new ZenreTix.CRM.Rows.LantaVioScriptRows((ZenreTix.CRM.Rows.LantaVioScriptRows.LantaVioScriptRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LantaVioScriptRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LantaVioXmlRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateLantaVioXmlRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.LantaVioXmlRow.LantaVioXmlRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.LantaVioXmlRow((ZenreTix.CRM.Rows.LantaVioXmlRow.LantaVioXmlRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LantaVioXmlRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LantaVioXmlRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateLantaVioXmlRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.LantaVioXmlRows.LantaVioXmlRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.LantaVioXmlRows.LantaVioXmlRowsIdx)constructorArguments[0])).ToLantaVioXmlRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.LantaVioXmlRows.LantaVioXmlRowsIdx)
				return new ZenreTix.CRM.Rows.LantaVioXmlRows((ZenreTix.CRM.Rows.LantaVioXmlRows.LantaVioXmlRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LantaVioXmlRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LeadstatusRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateLeadstatusRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.LeadstatusRow.LeadstatusRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.LeadstatusRow((ZenreTix.CRM.Rows.LeadstatusRow.LeadstatusRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LeadstatusRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LeadstatusRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateLeadstatusRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.LeadstatusRows.LeadstatusRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.LeadstatusRows.LeadstatusRowsIdx)constructorArguments[0])).ToLeadstatusRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.LeadstatusRows.LeadstatusRowsIdx)
				return new ZenreTix.CRM.Rows.LeadstatusRows((ZenreTix.CRM.Rows.LeadstatusRows.LeadstatusRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LeadstatusRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LegalBaseRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateLegalBaseRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.LegalBaseRow.LegalBaseRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.LegalBaseRow((ZenreTix.CRM.Rows.LegalBaseRow.LegalBaseRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LegalBaseRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LegalBaseRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateLegalBaseRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.LegalBaseRows.LegalBaseRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.LegalBaseRows.LegalBaseRowsIdx)constructorArguments[0])).ToLegalBaseRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.LegalBaseRows.LegalBaseRowsIdx)
				return new ZenreTix.CRM.Rows.LegalBaseRows((ZenreTix.CRM.Rows.LegalBaseRows.LegalBaseRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LegalBaseRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LegalHtmlTagsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateLegalHtmlTagsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.LegalHtmlTagsRow.LegalHtmlTagsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.LegalHtmlTagsRow((ZenreTix.CRM.Rows.LegalHtmlTagsRow.LegalHtmlTagsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LegalHtmlTagsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.LegalHtmlTagsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateLegalHtmlTagsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.LegalHtmlTagsRows.LegalHtmlTagsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.LegalHtmlTagsRows.LegalHtmlTagsRowsIdx)constructorArguments[0])).ToLegalHtmlTagsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.LegalHtmlTagsRows.LegalHtmlTagsRowsIdx)
				return new ZenreTix.CRM.Rows.LegalHtmlTagsRows((ZenreTix.CRM.Rows.LegalHtmlTagsRows.LegalHtmlTagsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.LegalHtmlTagsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.MsTrashbinRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateMsTrashbinRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.MsTrashbinRow.MsTrashbinRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.MsTrashbinRow((ZenreTix.CRM.Rows.MsTrashbinRow.MsTrashbinRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.MsTrashbinRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.MsTrashbinRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateMsTrashbinRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.MsTrashbinRows.MsTrashbinRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.MsTrashbinRows.MsTrashbinRowsIdx)constructorArguments[0])).ToMsTrashbinRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.MsTrashbinRows.MsTrashbinRowsIdx)
				return new ZenreTix.CRM.Rows.MsTrashbinRows((ZenreTix.CRM.Rows.MsTrashbinRows.MsTrashbinRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.MsTrashbinRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.NoticeFrameRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateNoticeFrameRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.NoticeFrameRow.NoticeFrameRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.NoticeFrameRow((ZenreTix.CRM.Rows.NoticeFrameRow.NoticeFrameRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.NoticeFrameRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.NoticeFrameRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateNoticeFrameRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.NoticeFrameRows.NoticeFrameRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.NoticeFrameRows.NoticeFrameRowsIdx)constructorArguments[0])).ToNoticeFrameRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.NoticeFrameRows.NoticeFrameRowsIdx)
				return new ZenreTix.CRM.Rows.NoticeFrameRows((ZenreTix.CRM.Rows.NoticeFrameRows.NoticeFrameRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.NoticeFrameRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.NotifyRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateNotifyRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.NotifyRow.NotifyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.NotifyRow((ZenreTix.CRM.Rows.NotifyRow.NotifyRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.NotifyRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.NotifyRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateNotifyRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.NotifyRows.NotifyRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.NotifyRows.NotifyRowsIdx)constructorArguments[0])).ToNotifyRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.NotifyRows.NotifyRowsIdx)
				return new ZenreTix.CRM.Rows.NotifyRows((ZenreTix.CRM.Rows.NotifyRows.NotifyRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.NotifyRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.OLEViewTextRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateOLEViewTextRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.OLEViewTextRow.OLEViewTextRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.OLEViewTextRow((ZenreTix.CRM.Rows.OLEViewTextRow.OLEViewTextRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.OLEViewTextRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.OnlineAppRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateOnlineAppRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.OnlineAppRow.OnlineAppRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.OnlineAppRow((ZenreTix.CRM.Rows.OnlineAppRow.OnlineAppRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.OnlineAppRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.OnlineAppRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateOnlineAppRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.OnlineAppRows.OnlineAppRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.OnlineAppRows.OnlineAppRowsIdx)constructorArguments[0])).ToOnlineAppRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.OnlineAppRows.OnlineAppRowsIdx)
				return new ZenreTix.CRM.Rows.OnlineAppRows((ZenreTix.CRM.Rows.OnlineAppRows.OnlineAppRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.OnlineAppRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.OutboxRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateOutboxRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.OutboxRow.OutboxRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.OutboxRow((ZenreTix.CRM.Rows.OutboxRow.OutboxRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.OutboxRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.OutboxRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateOutboxRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.OutboxRows.OutboxRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.OutboxRows.OutboxRowsIdx)constructorArguments[0])).ToOutboxRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.OutboxRows.OutboxRowsIdx)
				return new ZenreTix.CRM.Rows.OutboxRows((ZenreTix.CRM.Rows.OutboxRows.OutboxRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.OutboxRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.OutgoingMessageRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateOutgoingMessageRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.OutgoingMessageRow.OutgoingMessageRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.OutgoingMessageRow((ZenreTix.CRM.Rows.OutgoingMessageRow.OutgoingMessageRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.OutgoingMessageRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.OutgoingMessageRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateOutgoingMessageRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.OutgoingMessageRows.OutgoingMessageRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.OutgoingMessageRows.OutgoingMessageRowsIdx)constructorArguments[0])).ToOutgoingMessageRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.OutgoingMessageRows.OutgoingMessageRowsIdx)
				return new ZenreTix.CRM.Rows.OutgoingMessageRows((ZenreTix.CRM.Rows.OutgoingMessageRows.OutgoingMessageRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.OutgoingMessageRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.OwnerContactLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateOwnerContactLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.OwnerContactLinkRow.OwnerContactLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.OwnerContactLinkRow((ZenreTix.CRM.Rows.OwnerContactLinkRow.OwnerContactLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.OwnerContactLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.OwnerContactLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateOwnerContactLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.OwnerContactLinkRows.OwnerContactLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.OwnerContactLinkRows.OwnerContactLinkRowsIdx)constructorArguments[0])).ToOwnerContactLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.OwnerContactLinkRows.OwnerContactLinkRowsIdx)
				return new ZenreTix.CRM.Rows.OwnerContactLinkRows((ZenreTix.CRM.Rows.OwnerContactLinkRows.OwnerContactLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.OwnerContactLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PMembTypeGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePMembTypeGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PMembTypeGroupLinkRow.PMembTypeGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PMembTypeGroupLinkRow((ZenreTix.CRM.Rows.PMembTypeGroupLinkRow.PMembTypeGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PMembTypeGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PMembTypeGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePMembTypeGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PMembTypeGroupLinkRows.PMembTypeGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PMembTypeGroupLinkRows.PMembTypeGroupLinkRowsIdx)constructorArguments[0])).ToPMembTypeGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PMembTypeGroupLinkRows.PMembTypeGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.PMembTypeGroupLinkRows((ZenreTix.CRM.Rows.PMembTypeGroupLinkRows.PMembTypeGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PMembTypeGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PMembTypeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePMembTypeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PMembTypeRow.PMembTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PMembTypeRow((ZenreTix.CRM.Rows.PMembTypeRow.PMembTypeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PMembTypeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PMembTypeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePMembTypeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PMembTypeRows.PMembTypeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PMembTypeRows.PMembTypeRowsIdx)constructorArguments[0])).ToPMembTypeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PMembTypeRows.PMembTypeRowsIdx)
				return new ZenreTix.CRM.Rows.PMembTypeRows((ZenreTix.CRM.Rows.PMembTypeRows.PMembTypeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PMembTypeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PasswordRulesRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePasswordRulesRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PasswordRulesRow.PasswordRulesRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PasswordRulesRow((ZenreTix.CRM.Rows.PasswordRulesRow.PasswordRulesRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PasswordRulesRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PasswordRulesRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePasswordRulesRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PasswordRulesRows.PasswordRulesRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PasswordRulesRows.PasswordRulesRowsIdx)constructorArguments[0])).ToPasswordRulesRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PasswordRulesRows.PasswordRulesRowsIdx)
				return new ZenreTix.CRM.Rows.PasswordRulesRows((ZenreTix.CRM.Rows.PasswordRulesRows.PasswordRulesRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PasswordRulesRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTermsGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTermsGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PaymentTermsGroupLinkRow.PaymentTermsGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PaymentTermsGroupLinkRow((ZenreTix.CRM.Rows.PaymentTermsGroupLinkRow.PaymentTermsGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTermsGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTermsGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTermsGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTermsGroupLinkRows.PaymentTermsGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PaymentTermsGroupLinkRows.PaymentTermsGroupLinkRowsIdx)constructorArguments[0])).ToPaymentTermsGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTermsGroupLinkRows.PaymentTermsGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.PaymentTermsGroupLinkRows((ZenreTix.CRM.Rows.PaymentTermsGroupLinkRows.PaymentTermsGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTermsGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTermsHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRow.PaymentTermsHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRow((ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRow.PaymentTermsHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTermsHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRows.PaymentTermsHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRows.PaymentTermsHeadingLinkRowsIdx)constructorArguments[0])).ToPaymentTermsHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRows.PaymentTermsHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRows((ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRows.PaymentTermsHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTermsHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTermsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTermsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PaymentTermsRow.PaymentTermsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PaymentTermsRow((ZenreTix.CRM.Rows.PaymentTermsRow.PaymentTermsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTermsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTermsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTermsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTermsRows.PaymentTermsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PaymentTermsRows.PaymentTermsRowsIdx)constructorArguments[0])).ToPaymentTermsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTermsRows.PaymentTermsRowsIdx)
				return new ZenreTix.CRM.Rows.PaymentTermsRows((ZenreTix.CRM.Rows.PaymentTermsRows.PaymentTermsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTermsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTypeGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTypeGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PaymentTypeGroupLinkRow.PaymentTypeGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PaymentTypeGroupLinkRow((ZenreTix.CRM.Rows.PaymentTypeGroupLinkRow.PaymentTypeGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTypeGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTypeGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTypeGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTypeGroupLinkRows.PaymentTypeGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PaymentTypeGroupLinkRows.PaymentTypeGroupLinkRowsIdx)constructorArguments[0])).ToPaymentTypeGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTypeGroupLinkRows.PaymentTypeGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.PaymentTypeGroupLinkRows((ZenreTix.CRM.Rows.PaymentTypeGroupLinkRows.PaymentTypeGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTypeGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTypeHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRow.PaymentTypeHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRow((ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRow.PaymentTypeHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTypeHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRows.PaymentTypeHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRows.PaymentTypeHeadingLinkRowsIdx)constructorArguments[0])).ToPaymentTypeHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRows.PaymentTypeHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRows((ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRows.PaymentTypeHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTypeHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTypeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTypeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PaymentTypeRow.PaymentTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PaymentTypeRow((ZenreTix.CRM.Rows.PaymentTypeRow.PaymentTypeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTypeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PaymentTypeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePaymentTypeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTypeRows.PaymentTypeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PaymentTypeRows.PaymentTypeRowsIdx)constructorArguments[0])).ToPaymentTypeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PaymentTypeRows.PaymentTypeRowsIdx)
				return new ZenreTix.CRM.Rows.PaymentTypeRows((ZenreTix.CRM.Rows.PaymentTypeRows.PaymentTypeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PaymentTypeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersIntGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersIntGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PersIntGroupLinkRow.PersIntGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PersIntGroupLinkRow((ZenreTix.CRM.Rows.PersIntGroupLinkRow.PersIntGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersIntGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersIntGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersIntGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PersIntGroupLinkRows.PersIntGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PersIntGroupLinkRows.PersIntGroupLinkRowsIdx)constructorArguments[0])).ToPersIntGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PersIntGroupLinkRows.PersIntGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.PersIntGroupLinkRows((ZenreTix.CRM.Rows.PersIntGroupLinkRows.PersIntGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersIntGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersIntHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersIntHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PersIntHeadingLinkRow.PersIntHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PersIntHeadingLinkRow((ZenreTix.CRM.Rows.PersIntHeadingLinkRow.PersIntHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersIntHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersIntHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersIntHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PersIntHeadingLinkRows.PersIntHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PersIntHeadingLinkRows.PersIntHeadingLinkRowsIdx)constructorArguments[0])).ToPersIntHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PersIntHeadingLinkRows.PersIntHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.PersIntHeadingLinkRows((ZenreTix.CRM.Rows.PersIntHeadingLinkRows.PersIntHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersIntHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersIntRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersIntRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PersIntRow.PersIntRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PersIntRow((ZenreTix.CRM.Rows.PersIntRow.PersIntRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersIntRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersIntRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersIntRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PersIntRows.PersIntRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PersIntRows.PersIntRowsIdx)constructorArguments[0])).ToPersIntRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PersIntRows.PersIntRowsIdx)
				return new ZenreTix.CRM.Rows.PersIntRows((ZenreTix.CRM.Rows.PersIntRows.PersIntRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersIntRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersPosGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersPosGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PersPosGroupLinkRow.PersPosGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PersPosGroupLinkRow((ZenreTix.CRM.Rows.PersPosGroupLinkRow.PersPosGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersPosGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersPosGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersPosGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PersPosGroupLinkRows.PersPosGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PersPosGroupLinkRows.PersPosGroupLinkRowsIdx)constructorArguments[0])).ToPersPosGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PersPosGroupLinkRows.PersPosGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.PersPosGroupLinkRows((ZenreTix.CRM.Rows.PersPosGroupLinkRows.PersPosGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersPosGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersPosHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersPosHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PersPosHeadingLinkRow.PersPosHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PersPosHeadingLinkRow((ZenreTix.CRM.Rows.PersPosHeadingLinkRow.PersPosHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersPosHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersPosHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersPosHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PersPosHeadingLinkRows.PersPosHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PersPosHeadingLinkRows.PersPosHeadingLinkRowsIdx)constructorArguments[0])).ToPersPosHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PersPosHeadingLinkRows.PersPosHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.PersPosHeadingLinkRows((ZenreTix.CRM.Rows.PersPosHeadingLinkRows.PersPosHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersPosHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersPosRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersPosRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PersPosRow.PersPosRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PersPosRow((ZenreTix.CRM.Rows.PersPosRow.PersPosRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersPosRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersPosRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersPosRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PersPosRows.PersPosRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PersPosRows.PersPosRowsIdx)constructorArguments[0])).ToPersPosRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PersPosRows.PersPosRowsIdx)
				return new ZenreTix.CRM.Rows.PersPosRows((ZenreTix.CRM.Rows.PersPosRows.PersPosRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersPosRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersonInterestRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersonInterestRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PersonInterestRow.PersonInterestRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PersonInterestRow((ZenreTix.CRM.Rows.PersonInterestRow.PersonInterestRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersonInterestRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersonInterestRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersonInterestRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PersonInterestRow.PersonInterestRowIdxBase)
				return new ZenreTix.CRM.Rows.PersonInterestRows((ZenreTix.CRM.Rows.PersonInterestRow.PersonInterestRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersonInterestRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersonRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersonRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PersonRow.PersonRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PersonRow((ZenreTix.CRM.Rows.PersonRow.PersonRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersonRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PersonRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePersonRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx)constructorArguments[0])).ToPersonRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx)
				return new ZenreTix.CRM.Rows.PersonRows((ZenreTix.CRM.Rows.PersonRows.PersonRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PersonRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PhoneFormatRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePhoneFormatRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PhoneFormatRow.PhoneFormatRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PhoneFormatRow((ZenreTix.CRM.Rows.PhoneFormatRow.PhoneFormatRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PhoneFormatRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PhoneFormatRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePhoneFormatRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PhoneFormatRows.PhoneFormatRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PhoneFormatRows.PhoneFormatRowsIdx)constructorArguments[0])).ToPhoneFormatRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PhoneFormatRows.PhoneFormatRowsIdx)
				return new ZenreTix.CRM.Rows.PhoneFormatRows((ZenreTix.CRM.Rows.PhoneFormatRows.PhoneFormatRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PhoneFormatRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PhoneRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePhoneRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PhoneRow.PhoneRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PhoneRow((ZenreTix.CRM.Rows.PhoneRow.PhoneRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PhoneRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PhoneRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePhoneRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PhoneRows.PhoneRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PhoneRows.PhoneRowsIdx)constructorArguments[0])).ToPhoneRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PhoneRows.PhoneRowsIdx)
				return new ZenreTix.CRM.Rows.PhoneRows((ZenreTix.CRM.Rows.PhoneRows.PhoneRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PhoneRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProfileRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateProfileRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ProfileRow.ProfileRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ProfileRow((ZenreTix.CRM.Rows.ProfileRow.ProfileRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProfileRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjStatusGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjStatusGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ProjStatusGroupLinkRow.ProjStatusGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ProjStatusGroupLinkRow((ZenreTix.CRM.Rows.ProjStatusGroupLinkRow.ProjStatusGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjStatusGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjStatusGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjStatusGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjStatusGroupLinkRows.ProjStatusGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ProjStatusGroupLinkRows.ProjStatusGroupLinkRowsIdx)constructorArguments[0])).ToProjStatusGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjStatusGroupLinkRows.ProjStatusGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.ProjStatusGroupLinkRows((ZenreTix.CRM.Rows.ProjStatusGroupLinkRows.ProjStatusGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjStatusGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjStatusHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjStatusHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ProjStatusHeadingLinkRow.ProjStatusHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ProjStatusHeadingLinkRow((ZenreTix.CRM.Rows.ProjStatusHeadingLinkRow.ProjStatusHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjStatusHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjStatusHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjStatusHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjStatusHeadingLinkRows.ProjStatusHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ProjStatusHeadingLinkRows.ProjStatusHeadingLinkRowsIdx)constructorArguments[0])).ToProjStatusHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjStatusHeadingLinkRows.ProjStatusHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.ProjStatusHeadingLinkRows((ZenreTix.CRM.Rows.ProjStatusHeadingLinkRows.ProjStatusHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjStatusHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjStatusRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjStatusRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ProjStatusRow.ProjStatusRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ProjStatusRow((ZenreTix.CRM.Rows.ProjStatusRow.ProjStatusRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjStatusRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjStatusRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjStatusRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjStatusRows.ProjStatusRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ProjStatusRows.ProjStatusRowsIdx)constructorArguments[0])).ToProjStatusRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjStatusRows.ProjStatusRowsIdx)
				return new ZenreTix.CRM.Rows.ProjStatusRows((ZenreTix.CRM.Rows.ProjStatusRows.ProjStatusRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjStatusRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjTypeGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjTypeGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ProjTypeGroupLinkRow.ProjTypeGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ProjTypeGroupLinkRow((ZenreTix.CRM.Rows.ProjTypeGroupLinkRow.ProjTypeGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjTypeGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjTypeGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjTypeGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjTypeGroupLinkRows.ProjTypeGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ProjTypeGroupLinkRows.ProjTypeGroupLinkRowsIdx)constructorArguments[0])).ToProjTypeGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjTypeGroupLinkRows.ProjTypeGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.ProjTypeGroupLinkRows((ZenreTix.CRM.Rows.ProjTypeGroupLinkRows.ProjTypeGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjTypeGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjTypeHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjTypeHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ProjTypeHeadingLinkRow.ProjTypeHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ProjTypeHeadingLinkRow((ZenreTix.CRM.Rows.ProjTypeHeadingLinkRow.ProjTypeHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjTypeHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjTypeHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjTypeHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjTypeHeadingLinkRows.ProjTypeHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ProjTypeHeadingLinkRows.ProjTypeHeadingLinkRowsIdx)constructorArguments[0])).ToProjTypeHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjTypeHeadingLinkRows.ProjTypeHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.ProjTypeHeadingLinkRows((ZenreTix.CRM.Rows.ProjTypeHeadingLinkRows.ProjTypeHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjTypeHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjTypeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjTypeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ProjTypeRow.ProjTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ProjTypeRow((ZenreTix.CRM.Rows.ProjTypeRow.ProjTypeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjTypeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjTypeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjTypeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjTypeRows.ProjTypeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ProjTypeRows.ProjTypeRowsIdx)constructorArguments[0])).ToProjTypeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjTypeRows.ProjTypeRowsIdx)
				return new ZenreTix.CRM.Rows.ProjTypeRows((ZenreTix.CRM.Rows.ProjTypeRows.ProjTypeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjTypeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjectMemberRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjectMemberRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ProjectMemberRow.ProjectMemberRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ProjectMemberRow((ZenreTix.CRM.Rows.ProjectMemberRow.ProjectMemberRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjectMemberRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjectMemberRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjectMemberRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjectMemberRows.ProjectMemberRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ProjectMemberRows.ProjectMemberRowsIdx)constructorArguments[0])).ToProjectMemberRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjectMemberRows.ProjectMemberRowsIdx)
				return new ZenreTix.CRM.Rows.ProjectMemberRows((ZenreTix.CRM.Rows.ProjectMemberRows.ProjectMemberRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjectMemberRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjectRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjectRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ProjectRow.ProjectRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ProjectRow((ZenreTix.CRM.Rows.ProjectRow.ProjectRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjectRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjectRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjectRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjectRows.ProjectRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ProjectRows.ProjectRowsIdx)constructorArguments[0])).ToProjectRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjectRows.ProjectRowsIdx)
				return new ZenreTix.CRM.Rows.ProjectRows((ZenreTix.CRM.Rows.ProjectRows.ProjectRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjectRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjectTypeStatusLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjectTypeStatusLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ProjectTypeStatusLinkRow.ProjectTypeStatusLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ProjectTypeStatusLinkRow((ZenreTix.CRM.Rows.ProjectTypeStatusLinkRow.ProjectTypeStatusLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjectTypeStatusLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ProjectTypeStatusLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateProjectTypeStatusLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjectTypeStatusLinkRows.ProjectTypeStatusLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ProjectTypeStatusLinkRows.ProjectTypeStatusLinkRowsIdx)constructorArguments[0])).ToProjectTypeStatusLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ProjectTypeStatusLinkRows.ProjectTypeStatusLinkRowsIdx)
				return new ZenreTix.CRM.Rows.ProjectTypeStatusLinkRows((ZenreTix.CRM.Rows.ProjectTypeStatusLinkRows.ProjectTypeStatusLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ProjectTypeStatusLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PublishRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePublishRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PublishRow.PublishRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PublishRow((ZenreTix.CRM.Rows.PublishRow.PublishRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PublishRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PublishRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePublishRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PublishRows.PublishRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PublishRows.PublishRowsIdx)constructorArguments[0])).ToPublishRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PublishRows.PublishRowsIdx)
				return new ZenreTix.CRM.Rows.PublishRows((ZenreTix.CRM.Rows.PublishRows.PublishRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PublishRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PushNotificationServiceRow))]
	[ExcludeFromCodeCoverage]
	public class PrivatePushNotificationServiceRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.PushNotificationServiceRow.PushNotificationServiceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.PushNotificationServiceRow((ZenreTix.CRM.Rows.PushNotificationServiceRow.PushNotificationServiceRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PushNotificationServiceRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.PushNotificationServiceRows))]
	[ExcludeFromCodeCoverage]
	public class PrivatePushNotificationServiceRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.PushNotificationServiceRows.PushNotificationServiceRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.PushNotificationServiceRows.PushNotificationServiceRowsIdx)constructorArguments[0])).ToPushNotificationServiceRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.PushNotificationServiceRows.PushNotificationServiceRowsIdx)
				return new ZenreTix.CRM.Rows.PushNotificationServiceRows((ZenreTix.CRM.Rows.PushNotificationServiceRows.PushNotificationServiceRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.PushNotificationServiceRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuickFilterInfoRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuickFilterInfoRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuickFilterInfoRow.QuickFilterInfoRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuickFilterInfoRow((ZenreTix.CRM.Rows.QuickFilterInfoRow.QuickFilterInfoRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuickFilterInfoRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuickFilterInfoRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuickFilterInfoRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuickFilterInfoRows.QuickFilterInfoRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuickFilterInfoRows.QuickFilterInfoRowsIdx)constructorArguments[0])).ToQuickFilterInfoRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuickFilterInfoRows.QuickFilterInfoRowsIdx)
				return new ZenreTix.CRM.Rows.QuickFilterInfoRows((ZenreTix.CRM.Rows.QuickFilterInfoRows.QuickFilterInfoRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuickFilterInfoRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuickReplyRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuickReplyRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuickReplyRow.QuickReplyRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuickReplyRow((ZenreTix.CRM.Rows.QuickReplyRow.QuickReplyRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuickReplyRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuickReplyRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuickReplyRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuickReplyRows.QuickReplyRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuickReplyRows.QuickReplyRowsIdx)constructorArguments[0])).ToQuickReplyRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuickReplyRows.QuickReplyRowsIdx)
				return new ZenreTix.CRM.Rows.QuickReplyRows((ZenreTix.CRM.Rows.QuickReplyRows.QuickReplyRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuickReplyRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteAlternativeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteAlternativeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuoteAlternativeRow.QuoteAlternativeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuoteAlternativeRow((ZenreTix.CRM.Rows.QuoteAlternativeRow.QuoteAlternativeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteAlternativeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteAlternativeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteAlternativeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteAlternativeRows.QuoteAlternativeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteAlternativeRows.QuoteAlternativeRowsIdx)constructorArguments[0])).ToQuoteAlternativeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteAlternativeRows.QuoteAlternativeRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteAlternativeRows((ZenreTix.CRM.Rows.QuoteAlternativeRows.QuoteAlternativeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteAlternativeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteApprReasonGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRow.QuoteApprReasonGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRow((ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRow.QuoteApprReasonGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteApprReasonGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRows.QuoteApprReasonGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRows.QuoteApprReasonGroupLinkRowsIdx)constructorArguments[0])).ToQuoteApprReasonGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRows.QuoteApprReasonGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRows((ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRows.QuoteApprReasonGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteApprReasonGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteApprReasonHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRow.QuoteApprReasonHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRow((ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRow.QuoteApprReasonHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteApprReasonHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRows.QuoteApprReasonHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRows.QuoteApprReasonHeadingLinkRowsIdx)constructorArguments[0])).ToQuoteApprReasonHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRows.QuoteApprReasonHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRows((ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRows.QuoteApprReasonHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteApprReasonHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteApprReasonRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteApprReasonRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuoteApprReasonRow.QuoteApprReasonRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuoteApprReasonRow((ZenreTix.CRM.Rows.QuoteApprReasonRow.QuoteApprReasonRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteApprReasonRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteApprReasonRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteApprReasonRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteApprReasonRows.QuoteApprReasonRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteApprReasonRows.QuoteApprReasonRowsIdx)constructorArguments[0])).ToQuoteApprReasonRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteApprReasonRows.QuoteApprReasonRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteApprReasonRows((ZenreTix.CRM.Rows.QuoteApprReasonRows.QuoteApprReasonRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteApprReasonRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteConnectionAccessRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteConnectionAccessRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuoteConnectionAccessRow.QuoteConnectionAccessRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuoteConnectionAccessRow((ZenreTix.CRM.Rows.QuoteConnectionAccessRow.QuoteConnectionAccessRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteConnectionAccessRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteConnectionAccessRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteConnectionAccessRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteConnectionAccessRows.QuoteConnectionAccessRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteConnectionAccessRows.QuoteConnectionAccessRowsIdx)constructorArguments[0])).ToQuoteConnectionAccessRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteConnectionAccessRows.QuoteConnectionAccessRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteConnectionAccessRows((ZenreTix.CRM.Rows.QuoteConnectionAccessRows.QuoteConnectionAccessRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteConnectionAccessRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteConnectionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteConnectionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuoteConnectionRow.QuoteConnectionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuoteConnectionRow((ZenreTix.CRM.Rows.QuoteConnectionRow.QuoteConnectionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteConnectionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteConnectionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteConnectionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteConnectionRows.QuoteConnectionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteConnectionRows.QuoteConnectionRowsIdx)constructorArguments[0])).ToQuoteConnectionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteConnectionRows.QuoteConnectionRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteConnectionRows((ZenreTix.CRM.Rows.QuoteConnectionRows.QuoteConnectionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteConnectionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteDenyReasonGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRow.QuoteDenyReasonGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRow((ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRow.QuoteDenyReasonGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteDenyReasonGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRows.QuoteDenyReasonGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRows.QuoteDenyReasonGroupLinkRowsIdx)constructorArguments[0])).ToQuoteDenyReasonGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRows.QuoteDenyReasonGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRows((ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRows.QuoteDenyReasonGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteDenyReasonGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteDenyReasonHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRow.QuoteDenyReasonHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRow((ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRow.QuoteDenyReasonHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteDenyReasonHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRows.QuoteDenyReasonHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRows.QuoteDenyReasonHeadingLinkRowsIdx)constructorArguments[0])).ToQuoteDenyReasonHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRows.QuoteDenyReasonHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRows((ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRows.QuoteDenyReasonHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteDenyReasonHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteDenyReasonRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteDenyReasonRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuoteDenyReasonRow.QuoteDenyReasonRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuoteDenyReasonRow((ZenreTix.CRM.Rows.QuoteDenyReasonRow.QuoteDenyReasonRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteDenyReasonRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteDenyReasonRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteDenyReasonRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteDenyReasonRows.QuoteDenyReasonRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteDenyReasonRows.QuoteDenyReasonRowsIdx)constructorArguments[0])).ToQuoteDenyReasonRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteDenyReasonRows.QuoteDenyReasonRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteDenyReasonRows((ZenreTix.CRM.Rows.QuoteDenyReasonRows.QuoteDenyReasonRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteDenyReasonRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteLineConfigurationRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteLineConfigurationRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteLineConfigurationRows.QuoteLineConfigurationRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteLineConfigurationRows.QuoteLineConfigurationRowsIdx)constructorArguments[0])).ToQuoteLineConfigurationRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteLineConfigurationRows.QuoteLineConfigurationRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteLineConfigurationRows((ZenreTix.CRM.Rows.QuoteLineConfigurationRows.QuoteLineConfigurationRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteLineConfigurationRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteLineRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteLineRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuoteLineRow.QuoteLineRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuoteLineRow((ZenreTix.CRM.Rows.QuoteLineRow.QuoteLineRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteLineRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteLineRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteLineRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteLineRows.QuoteLineRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteLineRows.QuoteLineRowsIdx)constructorArguments[0])).ToQuoteLineRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteLineRows.QuoteLineRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteLineRows((ZenreTix.CRM.Rows.QuoteLineRows.QuoteLineRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteLineRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.QuoteRow.QuoteRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.QuoteRow((ZenreTix.CRM.Rows.QuoteRow.QuoteRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.QuoteRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteRows.QuoteRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.QuoteRows.QuoteRowsIdx)constructorArguments[0])).ToQuoteRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.QuoteRows.QuoteRowsIdx)
				return new ZenreTix.CRM.Rows.QuoteRows((ZenreTix.CRM.Rows.QuoteRows.QuoteRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.QuoteRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ReporterListDefRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReporterListDefRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ReporterListDefRow.ReporterListDefRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ReporterListDefRow((ZenreTix.CRM.Rows.ReporterListDefRow.ReporterListDefRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ReporterListDefRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ReporterListDefRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReporterListDefRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ReporterListDefRows.ReporterListDefRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ReporterListDefRows.ReporterListDefRowsIdx)constructorArguments[0])).ToReporterListDefRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ReporterListDefRows.ReporterListDefRowsIdx)
				return new ZenreTix.CRM.Rows.ReporterListDefRows((ZenreTix.CRM.Rows.ReporterListDefRows.ReporterListDefRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ReporterListDefRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SAttachmentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSAttachmentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SAttachmentRow.SAttachmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SAttachmentRow((ZenreTix.CRM.Rows.SAttachmentRow.SAttachmentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SAttachmentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SAttachmentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSAttachmentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SAttachmentRows.SAttachmentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SAttachmentRows.SAttachmentRowsIdx)constructorArguments[0])).ToSAttachmentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SAttachmentRows.SAttachmentRowsIdx)
				return new ZenreTix.CRM.Rows.SAttachmentRows((ZenreTix.CRM.Rows.SAttachmentRows.SAttachmentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SAttachmentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SBounceShipmentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSBounceShipmentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SBounceShipmentRow.SBounceShipmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SBounceShipmentRow((ZenreTix.CRM.Rows.SBounceShipmentRow.SBounceShipmentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SBounceShipmentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SBounceShipmentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSBounceShipmentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SBounceShipmentRows.SBounceShipmentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SBounceShipmentRows.SBounceShipmentRowsIdx)constructorArguments[0])).ToSBounceShipmentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SBounceShipmentRows.SBounceShipmentRowsIdx)
				return new ZenreTix.CRM.Rows.SBounceShipmentRows((ZenreTix.CRM.Rows.SBounceShipmentRows.SBounceShipmentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SBounceShipmentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SDynCriteriaRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSDynCriteriaRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SDynCriteriaRow.SDynCriteriaRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SDynCriteriaRow((ZenreTix.CRM.Rows.SDynCriteriaRow.SDynCriteriaRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SDynCriteriaRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SDynCriteriaRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSDynCriteriaRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SDynCriteriaRows.SDynCriteriaRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SDynCriteriaRows.SDynCriteriaRowsIdx)constructorArguments[0])).ToSDynCriteriaRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SDynCriteriaRows.SDynCriteriaRowsIdx)
				return new ZenreTix.CRM.Rows.SDynCriteriaRows((ZenreTix.CRM.Rows.SDynCriteriaRows.SDynCriteriaRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SDynCriteriaRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORCriteriaRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORCriteriaRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SORCriteriaRow.SORCriteriaRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SORCriteriaRow((ZenreTix.CRM.Rows.SORCriteriaRow.SORCriteriaRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORCriteriaRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORCriteriaRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORCriteriaRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SORCriteriaRows.SORCriteriaRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SORCriteriaRows.SORCriteriaRowsIdx)constructorArguments[0])).ToSORCriteriaRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SORCriteriaRows.SORCriteriaRowsIdx)
				return new ZenreTix.CRM.Rows.SORCriteriaRows((ZenreTix.CRM.Rows.SORCriteriaRows.SORCriteriaRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORCriteriaRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORFCTRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORFCTRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SORFCTRow.SORFCTRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SORFCTRow((ZenreTix.CRM.Rows.SORFCTRow.SORFCTRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORFCTRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORFCTRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORFCTRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SORFCTRows.SORFCTRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SORFCTRows.SORFCTRowsIdx)constructorArguments[0])).ToSORFCTRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SORFCTRows.SORFCTRowsIdx)
				return new ZenreTix.CRM.Rows.SORFCTRows((ZenreTix.CRM.Rows.SORFCTRows.SORFCTRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORFCTRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORFieldRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORFieldRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SORFieldRow.SORFieldRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SORFieldRow((ZenreTix.CRM.Rows.SORFieldRow.SORFieldRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORFieldRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORFieldRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORFieldRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SORFieldRows.SORFieldRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SORFieldRows.SORFieldRowsIdx)constructorArguments[0])).ToSORFieldRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SORFieldRows.SORFieldRowsIdx)
				return new ZenreTix.CRM.Rows.SORFieldRows((ZenreTix.CRM.Rows.SORFieldRows.SORFieldRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORFieldRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SOROperatorsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSOROperatorsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SOROperatorsRow.SOROperatorsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SOROperatorsRow((ZenreTix.CRM.Rows.SOROperatorsRow.SOROperatorsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SOROperatorsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SOROperatorsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSOROperatorsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SOROperatorsRows.SOROperatorsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SOROperatorsRows.SOROperatorsRowsIdx)constructorArguments[0])).ToSOROperatorsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SOROperatorsRows.SOROperatorsRowsIdx)
				return new ZenreTix.CRM.Rows.SOROperatorsRows((ZenreTix.CRM.Rows.SOROperatorsRows.SOROperatorsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SOROperatorsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORPublishGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORPublishGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SORPublishGroupLinkRow.SORPublishGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SORPublishGroupLinkRow((ZenreTix.CRM.Rows.SORPublishGroupLinkRow.SORPublishGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORPublishGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORPublishGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORPublishGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SORPublishGroupLinkRows.SORPublishGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SORPublishGroupLinkRows.SORPublishGroupLinkRowsIdx)constructorArguments[0])).ToSORPublishGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SORPublishGroupLinkRows.SORPublishGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.SORPublishGroupLinkRows((ZenreTix.CRM.Rows.SORPublishGroupLinkRows.SORPublishGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORPublishGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORPublishRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORPublishRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SORPublishRow.SORPublishRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SORPublishRow((ZenreTix.CRM.Rows.SORPublishRow.SORPublishRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORPublishRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORPublishRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORPublishRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SORPublishRows.SORPublishRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SORPublishRows.SORPublishRowsIdx)constructorArguments[0])).ToSORPublishRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SORPublishRows.SORPublishRowsIdx)
				return new ZenreTix.CRM.Rows.SORPublishRows((ZenreTix.CRM.Rows.SORPublishRows.SORPublishRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORPublishRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORSectionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORSectionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SORSectionRow.SORSectionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SORSectionRow((ZenreTix.CRM.Rows.SORSectionRow.SORSectionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORSectionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORSectionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORSectionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SORSectionRows.SORSectionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SORSectionRows.SORSectionRowsIdx)constructorArguments[0])).ToSORSectionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SORSectionRows.SORSectionRowsIdx)
				return new ZenreTix.CRM.Rows.SORSectionRows((ZenreTix.CRM.Rows.SORSectionRows.SORSectionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORSectionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORTemplateRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORTemplateRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SORTemplateRow.SORTemplateRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SORTemplateRow((ZenreTix.CRM.Rows.SORTemplateRow.SORTemplateRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORTemplateRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SORTemplateRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSORTemplateRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SORTemplateRow.SORTemplateRowIdxBase && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return new ZenreTix.CRM.Rows.SORTemplateRows((ZenreTix.CRM.Rows.SORTemplateRow.SORTemplateRowIdxBase)constructorArguments[0], constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SORTemplateRow.SORTemplateRowIdxBase)
				return new ZenreTix.CRM.Rows.SORTemplateRows((ZenreTix.CRM.Rows.SORTemplateRow.SORTemplateRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SORTemplateRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SShipmentAddrRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSShipmentAddrRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SShipmentAddrRow.SShipmentAddrRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SShipmentAddrRow((ZenreTix.CRM.Rows.SShipmentAddrRow.SShipmentAddrRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SShipmentAddrRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SShipmentAddrRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSShipmentAddrRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SShipmentAddrRows.SShipmentAddrRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SShipmentAddrRows.SShipmentAddrRowsIdx)constructorArguments[0])).ToSShipmentAddrRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SShipmentAddrRows.SShipmentAddrRowsIdx)
				return new ZenreTix.CRM.Rows.SShipmentAddrRows((ZenreTix.CRM.Rows.SShipmentAddrRows.SShipmentAddrRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SShipmentAddrRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SSmtpServersRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSSmtpServersRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SSmtpServersRow.SSmtpServersRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SSmtpServersRow((ZenreTix.CRM.Rows.SSmtpServersRow.SSmtpServersRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SSmtpServersRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SSmtpServersRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSSmtpServersRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SSmtpServersRows.SSmtpServersRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SSmtpServersRows.SSmtpServersRowsIdx)constructorArguments[0])).ToSSmtpServersRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SSmtpServersRows.SSmtpServersRowsIdx)
				return new ZenreTix.CRM.Rows.SSmtpServersRows((ZenreTix.CRM.Rows.SSmtpServersRows.SSmtpServersRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SSmtpServersRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SWashingListRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSWashingListRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SWashingListRow.SWashingListRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SWashingListRow((ZenreTix.CRM.Rows.SWashingListRow.SWashingListRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SWashingListRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SWashingListRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSWashingListRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SWashingListRows.SWashingListRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SWashingListRows.SWashingListRowsIdx)constructorArguments[0])).ToSWashingListRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SWashingListRows.SWashingListRowsIdx)
				return new ZenreTix.CRM.Rows.SWashingListRows((ZenreTix.CRM.Rows.SWashingListRows.SWashingListRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SWashingListRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SWashingRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSWashingRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SWashingRow.SWashingRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SWashingRow((ZenreTix.CRM.Rows.SWashingRow.SWashingRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SWashingRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SWashingRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSWashingRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SWashingRows.SWashingRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SWashingRows.SWashingRowsIdx)constructorArguments[0])).ToSWashingRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SWashingRows.SWashingRowsIdx)
				return new ZenreTix.CRM.Rows.SWashingRows((ZenreTix.CRM.Rows.SWashingRows.SWashingRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SWashingRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeCatGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRow.SaleTypeCatGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRow((ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRow.SaleTypeCatGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeCatGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRows.SaleTypeCatGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRows.SaleTypeCatGroupLinkRowsIdx)constructorArguments[0])).ToSaleTypeCatGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRows.SaleTypeCatGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRows((ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRows.SaleTypeCatGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeCatGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeCatHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRow.SaleTypeCatHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRow((ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRow.SaleTypeCatHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeCatHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRows.SaleTypeCatHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRows.SaleTypeCatHeadingLinkRowsIdx)constructorArguments[0])).ToSaleTypeCatHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRows.SaleTypeCatHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRows((ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRows.SaleTypeCatHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeCatHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeCatRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeCatRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SaleTypeCatRow.SaleTypeCatRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SaleTypeCatRow((ZenreTix.CRM.Rows.SaleTypeCatRow.SaleTypeCatRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeCatRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeCatRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeCatRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeCatRows.SaleTypeCatRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SaleTypeCatRows.SaleTypeCatRowsIdx)constructorArguments[0])).ToSaleTypeCatRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeCatRows.SaleTypeCatRowsIdx)
				return new ZenreTix.CRM.Rows.SaleTypeCatRows((ZenreTix.CRM.Rows.SaleTypeCatRows.SaleTypeCatRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeCatRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SaleTypeGroupLinkRow.SaleTypeGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SaleTypeGroupLinkRow((ZenreTix.CRM.Rows.SaleTypeGroupLinkRow.SaleTypeGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeGroupLinkRows.SaleTypeGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SaleTypeGroupLinkRows.SaleTypeGroupLinkRowsIdx)constructorArguments[0])).ToSaleTypeGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeGroupLinkRows.SaleTypeGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.SaleTypeGroupLinkRows((ZenreTix.CRM.Rows.SaleTypeGroupLinkRows.SaleTypeGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SaleTypeHeadingLinkRow.SaleTypeHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SaleTypeHeadingLinkRow((ZenreTix.CRM.Rows.SaleTypeHeadingLinkRow.SaleTypeHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeHeadingLinkRows.SaleTypeHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SaleTypeHeadingLinkRows.SaleTypeHeadingLinkRowsIdx)constructorArguments[0])).ToSaleTypeHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeHeadingLinkRows.SaleTypeHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.SaleTypeHeadingLinkRows((ZenreTix.CRM.Rows.SaleTypeHeadingLinkRows.SaleTypeHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeQuoteAttachmentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRow.SaleTypeQuoteAttachmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRow((ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRow.SaleTypeQuoteAttachmentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeQuoteAttachmentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRows.SaleTypeQuoteAttachmentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRows.SaleTypeQuoteAttachmentRowsIdx)constructorArguments[0])).ToSaleTypeQuoteAttachmentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRows.SaleTypeQuoteAttachmentRowsIdx)
				return new ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRows((ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRows.SaleTypeQuoteAttachmentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeQuoteAttachmentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SaleTypeRow.SaleTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SaleTypeRow((ZenreTix.CRM.Rows.SaleTypeRow.SaleTypeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeRows.SaleTypeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SaleTypeRows.SaleTypeRowsIdx)constructorArguments[0])).ToSaleTypeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeRows.SaleTypeRowsIdx)
				return new ZenreTix.CRM.Rows.SaleTypeRows((ZenreTix.CRM.Rows.SaleTypeRows.SaleTypeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeStageLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeStageLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SaleTypeStageLinkRow.SaleTypeStageLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SaleTypeStageLinkRow((ZenreTix.CRM.Rows.SaleTypeStageLinkRow.SaleTypeStageLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeStageLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SaleTypeStageLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSaleTypeStageLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeStageLinkRows.SaleTypeStageLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SaleTypeStageLinkRows.SaleTypeStageLinkRowsIdx)constructorArguments[0])).ToSaleTypeStageLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SaleTypeStageLinkRows.SaleTypeStageLinkRowsIdx)
				return new ZenreTix.CRM.Rows.SaleTypeStageLinkRows((ZenreTix.CRM.Rows.SaleTypeStageLinkRows.SaleTypeStageLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SaleTypeStageLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SalutationGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSalutationGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SalutationGroupLinkRow.SalutationGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SalutationGroupLinkRow((ZenreTix.CRM.Rows.SalutationGroupLinkRow.SalutationGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SalutationGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SalutationGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSalutationGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SalutationGroupLinkRows.SalutationGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SalutationGroupLinkRows.SalutationGroupLinkRowsIdx)constructorArguments[0])).ToSalutationGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SalutationGroupLinkRows.SalutationGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.SalutationGroupLinkRows((ZenreTix.CRM.Rows.SalutationGroupLinkRows.SalutationGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SalutationGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SalutationHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSalutationHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SalutationHeadingLinkRow.SalutationHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SalutationHeadingLinkRow((ZenreTix.CRM.Rows.SalutationHeadingLinkRow.SalutationHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SalutationHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SalutationHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSalutationHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SalutationHeadingLinkRows.SalutationHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SalutationHeadingLinkRows.SalutationHeadingLinkRowsIdx)constructorArguments[0])).ToSalutationHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SalutationHeadingLinkRows.SalutationHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.SalutationHeadingLinkRows((ZenreTix.CRM.Rows.SalutationHeadingLinkRows.SalutationHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SalutationHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SalutationRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSalutationRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SalutationRow.SalutationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SalutationRow((ZenreTix.CRM.Rows.SalutationRow.SalutationRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SalutationRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SalutationRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSalutationRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SalutationRows.SalutationRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SalutationRows.SalutationRowsIdx)constructorArguments[0])).ToSalutationRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SalutationRows.SalutationRowsIdx)
				return new ZenreTix.CRM.Rows.SalutationRows((ZenreTix.CRM.Rows.SalutationRows.SalutationRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SalutationRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SatelliteRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSatelliteRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SatelliteRow.SatelliteRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SatelliteRow((ZenreTix.CRM.Rows.SatelliteRow.SatelliteRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SatelliteRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SatelliteRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSatelliteRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SatelliteRows.SatelliteRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SatelliteRows.SatelliteRowsIdx)constructorArguments[0])).ToSatelliteRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SatelliteRows.SatelliteRowsIdx)
				return new ZenreTix.CRM.Rows.SatelliteRows((ZenreTix.CRM.Rows.SatelliteRows.SatelliteRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SatelliteRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScheduleRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateScheduleRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ScheduleRow.ScheduleRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ScheduleRow((ZenreTix.CRM.Rows.ScheduleRow.ScheduleRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScheduleRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScheduleRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateScheduleRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ScheduleRows.ScheduleRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ScheduleRows.ScheduleRowsIdx)constructorArguments[0])).ToScheduleRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ScheduleRows.ScheduleRowsIdx)
				return new ZenreTix.CRM.Rows.ScheduleRows((ZenreTix.CRM.Rows.ScheduleRows.ScheduleRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScheduleRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScheduledTaskRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateScheduledTaskRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ScheduledTaskRow.ScheduledTaskRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ScheduledTaskRow((ZenreTix.CRM.Rows.ScheduledTaskRow.ScheduledTaskRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScheduledTaskRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScheduledTaskRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateScheduledTaskRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ScheduledTaskRows.ScheduledTaskRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ScheduledTaskRows.ScheduledTaskRowsIdx)constructorArguments[0])).ToScheduledTaskRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ScheduledTaskRows.ScheduledTaskRowsIdx)
				return new ZenreTix.CRM.Rows.ScheduledTaskRows((ZenreTix.CRM.Rows.ScheduledTaskRows.ScheduledTaskRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScheduledTaskRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenChooserRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenChooserRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ScreenChooserRow.ScreenChooserRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ScreenChooserRow((ZenreTix.CRM.Rows.ScreenChooserRow.ScreenChooserRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenChooserRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenChooserRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenChooserRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenChooserRows.ScreenChooserRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ScreenChooserRows.ScreenChooserRowsIdx)constructorArguments[0])).ToScreenChooserRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenChooserRows.ScreenChooserRowsIdx)
				return new ZenreTix.CRM.Rows.ScreenChooserRows((ZenreTix.CRM.Rows.ScreenChooserRows.ScreenChooserRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenChooserRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenDefinitionActionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenDefinitionActionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ScreenDefinitionActionRow.ScreenDefinitionActionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ScreenDefinitionActionRow((ZenreTix.CRM.Rows.ScreenDefinitionActionRow.ScreenDefinitionActionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenDefinitionActionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenDefinitionActionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenDefinitionActionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenDefinitionActionRows.ScreenDefinitionActionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ScreenDefinitionActionRows.ScreenDefinitionActionRowsIdx)constructorArguments[0])).ToScreenDefinitionActionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenDefinitionActionRows.ScreenDefinitionActionRowsIdx)
				return new ZenreTix.CRM.Rows.ScreenDefinitionActionRows((ZenreTix.CRM.Rows.ScreenDefinitionActionRows.ScreenDefinitionActionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenDefinitionActionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenDefinitionElementRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenDefinitionElementRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ScreenDefinitionElementRow.ScreenDefinitionElementRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ScreenDefinitionElementRow((ZenreTix.CRM.Rows.ScreenDefinitionElementRow.ScreenDefinitionElementRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenDefinitionElementRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenDefinitionElementRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenDefinitionElementRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenDefinitionElementRows.ScreenDefinitionElementRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ScreenDefinitionElementRows.ScreenDefinitionElementRowsIdx)constructorArguments[0])).ToScreenDefinitionElementRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenDefinitionElementRows.ScreenDefinitionElementRowsIdx)
				return new ZenreTix.CRM.Rows.ScreenDefinitionElementRows((ZenreTix.CRM.Rows.ScreenDefinitionElementRows.ScreenDefinitionElementRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenDefinitionElementRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenDefinitionHiddenRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenDefinitionHiddenRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ScreenDefinitionHiddenRow.ScreenDefinitionHiddenRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ScreenDefinitionHiddenRow((ZenreTix.CRM.Rows.ScreenDefinitionHiddenRow.ScreenDefinitionHiddenRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenDefinitionHiddenRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenDefinitionHiddenRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenDefinitionHiddenRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenDefinitionHiddenRows.ScreenDefinitionHiddenRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ScreenDefinitionHiddenRows.ScreenDefinitionHiddenRowsIdx)constructorArguments[0])).ToScreenDefinitionHiddenRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenDefinitionHiddenRows.ScreenDefinitionHiddenRowsIdx)
				return new ZenreTix.CRM.Rows.ScreenDefinitionHiddenRows((ZenreTix.CRM.Rows.ScreenDefinitionHiddenRows.ScreenDefinitionHiddenRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenDefinitionHiddenRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenDefinitionLanguageRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenDefinitionLanguageRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ScreenDefinitionLanguageRow.ScreenDefinitionLanguageRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ScreenDefinitionLanguageRow((ZenreTix.CRM.Rows.ScreenDefinitionLanguageRow.ScreenDefinitionLanguageRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenDefinitionLanguageRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenDefinitionLanguageRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenDefinitionLanguageRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenDefinitionLanguageRows.ScreenDefinitionLanguageRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ScreenDefinitionLanguageRows.ScreenDefinitionLanguageRowsIdx)constructorArguments[0])).ToScreenDefinitionLanguageRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenDefinitionLanguageRows.ScreenDefinitionLanguageRowsIdx)
				return new ZenreTix.CRM.Rows.ScreenDefinitionLanguageRows((ZenreTix.CRM.Rows.ScreenDefinitionLanguageRows.ScreenDefinitionLanguageRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenDefinitionLanguageRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenDefinitionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenDefinitionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ScreenDefinitionRow.ScreenDefinitionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ScreenDefinitionRow((ZenreTix.CRM.Rows.ScreenDefinitionRow.ScreenDefinitionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenDefinitionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScreenDefinitionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateScreenDefinitionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenDefinitionRows.ScreenDefinitionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ScreenDefinitionRows.ScreenDefinitionRowsIdx)constructorArguments[0])).ToScreenDefinitionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ScreenDefinitionRows.ScreenDefinitionRowsIdx)
				return new ZenreTix.CRM.Rows.ScreenDefinitionRows((ZenreTix.CRM.Rows.ScreenDefinitionRows.ScreenDefinitionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScreenDefinitionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScriptTraceRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateScriptTraceRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ScriptTraceRow.ScriptTraceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ScriptTraceRow((ZenreTix.CRM.Rows.ScriptTraceRow.ScriptTraceRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScriptTraceRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScriptTraceRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateScriptTraceRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ScriptTraceRows.ScriptTraceRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ScriptTraceRows.ScriptTraceRowsIdx)constructorArguments[0])).ToScriptTraceRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ScriptTraceRows.ScriptTraceRowsIdx)
				return new ZenreTix.CRM.Rows.ScriptTraceRows((ZenreTix.CRM.Rows.ScriptTraceRows.ScriptTraceRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScriptTraceRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScriptTraceRunRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateScriptTraceRunRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.ScriptTraceRunRow.ScriptTraceRunRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.ScriptTraceRunRow((ZenreTix.CRM.Rows.ScriptTraceRunRow.ScriptTraceRunRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScriptTraceRunRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.ScriptTraceRunRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateScriptTraceRunRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.ScriptTraceRunRows.ScriptTraceRunRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.ScriptTraceRunRows.ScriptTraceRunRowsIdx)constructorArguments[0])).ToScriptTraceRunRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.ScriptTraceRunRows.ScriptTraceRunRowsIdx)
				return new ZenreTix.CRM.Rows.ScriptTraceRunRows((ZenreTix.CRM.Rows.ScriptTraceRunRows.ScriptTraceRunRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.ScriptTraceRunRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SearchCatRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSearchCatRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SearchCatRows.SearchCatRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SearchCatRows.SearchCatRowsIdx)constructorArguments[0])).ToSearchCatRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SearchCatRows.SearchCatRowsIdx)
				return new ZenreTix.CRM.Rows.SearchCatRows((ZenreTix.CRM.Rows.SearchCatRows.SearchCatRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SearchCatRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.StaticListRefRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateStaticListRefRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.StaticListRefRow.StaticListRefRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.StaticListRefRow((ZenreTix.CRM.Rows.StaticListRefRow.StaticListRefRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.StaticListRefRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.StatusDefRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateStatusDefRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.StatusDefRow.StatusDefRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.StatusDefRow((ZenreTix.CRM.Rows.StatusDefRow.StatusDefRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.StatusDefRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.StatusDefRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateStatusDefRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.StatusDefRows.StatusDefRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.StatusDefRows.StatusDefRowsIdx)constructorArguments[0])).ToStatusDefRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.StatusDefRows.StatusDefRowsIdx)
				return new ZenreTix.CRM.Rows.StatusDefRows((ZenreTix.CRM.Rows.StatusDefRows.StatusDefRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.StatusDefRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.StatusValueRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateStatusValueRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.StatusValueRow.StatusValueRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.StatusValueRow((ZenreTix.CRM.Rows.StatusValueRow.StatusValueRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.StatusValueRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.StatusValueRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateStatusValueRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.StatusValueRows.StatusValueRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.StatusValueRows.StatusValueRowsIdx)constructorArguments[0])).ToStatusValueRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.StatusValueRows.StatusValueRowsIdx)
				return new ZenreTix.CRM.Rows.StatusValueRows((ZenreTix.CRM.Rows.StatusValueRows.StatusValueRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.StatusValueRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSubscriptionUnitGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRow.SubscriptionUnitGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRow((ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRow.SubscriptionUnitGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSubscriptionUnitGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRows.SubscriptionUnitGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRows.SubscriptionUnitGroupLinkRowsIdx)constructorArguments[0])).ToSubscriptionUnitGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRows.SubscriptionUnitGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRows((ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRows.SubscriptionUnitGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SubscriptionUnitGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSubscriptionUnitHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRow.SubscriptionUnitHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRow((ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRow.SubscriptionUnitHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSubscriptionUnitHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRows.SubscriptionUnitHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRows.SubscriptionUnitHeadingLinkRowsIdx)constructorArguments[0])).ToSubscriptionUnitHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRows.SubscriptionUnitHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRows((ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRows.SubscriptionUnitHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SubscriptionUnitHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SubscriptionUnitRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSubscriptionUnitRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SubscriptionUnitRow.SubscriptionUnitRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SubscriptionUnitRow((ZenreTix.CRM.Rows.SubscriptionUnitRow.SubscriptionUnitRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SubscriptionUnitRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SubscriptionUnitRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSubscriptionUnitRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SubscriptionUnitRows.SubscriptionUnitRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SubscriptionUnitRows.SubscriptionUnitRowsIdx)constructorArguments[0])).ToSubscriptionUnitRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SubscriptionUnitRows.SubscriptionUnitRowsIdx)
				return new ZenreTix.CRM.Rows.SubscriptionUnitRows((ZenreTix.CRM.Rows.SubscriptionUnitRows.SubscriptionUnitRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SubscriptionUnitRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SuggestedAppointmentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSuggestedAppointmentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SuggestedAppointmentRow.SuggestedAppointmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SuggestedAppointmentRow((ZenreTix.CRM.Rows.SuggestedAppointmentRow.SuggestedAppointmentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SuggestedAppointmentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SuggestedAppointmentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSuggestedAppointmentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SuggestedAppointmentRows.SuggestedAppointmentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SuggestedAppointmentRows.SuggestedAppointmentRowsIdx)constructorArguments[0])).ToSuggestedAppointmentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SuggestedAppointmentRows.SuggestedAppointmentRowsIdx)
				return new ZenreTix.CRM.Rows.SuggestedAppointmentRows((ZenreTix.CRM.Rows.SuggestedAppointmentRows.SuggestedAppointmentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SuggestedAppointmentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SuggestedDocumentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSuggestedDocumentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SuggestedDocumentRow((ZenreTix.CRM.Rows.SuggestedDocumentRow.SuggestedDocumentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SuggestedDocumentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SuggestedDocumentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSuggestedDocumentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SuggestedDocumentRows.SuggestedDocumentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SuggestedDocumentRows.SuggestedDocumentRowsIdx)constructorArguments[0])).ToSuggestedDocumentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SuggestedDocumentRows.SuggestedDocumentRowsIdx)
				return new ZenreTix.CRM.Rows.SuggestedDocumentRows((ZenreTix.CRM.Rows.SuggestedDocumentRows.SuggestedDocumentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SuggestedDocumentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SuperListColumnSizeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSuperListColumnSizeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SuperListColumnSizeRow.SuperListColumnSizeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SuperListColumnSizeRow((ZenreTix.CRM.Rows.SuperListColumnSizeRow.SuperListColumnSizeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SuperListColumnSizeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SuperListColumnSizeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSuperListColumnSizeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SuperListColumnSizeRows.SuperListColumnSizeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SuperListColumnSizeRows.SuperListColumnSizeRowsIdx)constructorArguments[0])).ToSuperListColumnSizeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SuperListColumnSizeRows.SuperListColumnSizeRowsIdx)
				return new ZenreTix.CRM.Rows.SuperListColumnSizeRows((ZenreTix.CRM.Rows.SuperListColumnSizeRows.SuperListColumnSizeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SuperListColumnSizeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SystemEventRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSystemEventRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SystemEventRow.SystemEventRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SystemEventRow((ZenreTix.CRM.Rows.SystemEventRow.SystemEventRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SystemEventRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SystemEventRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSystemEventRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SystemEventRows.SystemEventRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SystemEventRows.SystemEventRowsIdx)constructorArguments[0])).ToSystemEventRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SystemEventRows.SystemEventRowsIdx)
				return new ZenreTix.CRM.Rows.SystemEventRows((ZenreTix.CRM.Rows.SystemEventRows.SystemEventRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SystemEventRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SystemScriptRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateSystemScriptRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.SystemScriptRow.SystemScriptRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.SystemScriptRow((ZenreTix.CRM.Rows.SystemScriptRow.SystemScriptRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SystemScriptRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.SystemScriptRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateSystemScriptRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.SystemScriptRows.SystemScriptRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.SystemScriptRows.SystemScriptRowsIdx)constructorArguments[0])).ToSystemScriptRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.SystemScriptRows.SystemScriptRowsIdx)
				return new ZenreTix.CRM.Rows.SystemScriptRows((ZenreTix.CRM.Rows.SystemScriptRows.SystemScriptRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.SystemScriptRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TZDstRuleRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTZDstRuleRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TZDstRuleRow.TZDstRuleRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TZDstRuleRow((ZenreTix.CRM.Rows.TZDstRuleRow.TZDstRuleRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TZDstRuleRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TZDstRuleRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTZDstRuleRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TZDstRuleRows.TZDstRuleRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TZDstRuleRows.TZDstRuleRowsIdx)constructorArguments[0])).ToTZDstRuleRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TZDstRuleRows.TZDstRuleRowsIdx)
				return new ZenreTix.CRM.Rows.TZDstRuleRows((ZenreTix.CRM.Rows.TZDstRuleRows.TZDstRuleRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TZDstRuleRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TZLocationRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTZLocationRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TZLocationRow.TZLocationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TZLocationRow((ZenreTix.CRM.Rows.TZLocationRow.TZLocationRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TZLocationRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TZLocationRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTZLocationRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TZLocationRows.TZLocationRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TZLocationRows.TZLocationRowsIdx)constructorArguments[0])).ToTZLocationRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TZLocationRows.TZLocationRowsIdx)
				return new ZenreTix.CRM.Rows.TZLocationRows((ZenreTix.CRM.Rows.TZLocationRows.TZLocationRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TZLocationRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TZStdRuleRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTZStdRuleRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TZStdRuleRow.TZStdRuleRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TZStdRuleRow((ZenreTix.CRM.Rows.TZStdRuleRow.TZStdRuleRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TZStdRuleRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TZStdRuleRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTZStdRuleRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TZStdRuleRows.TZStdRuleRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TZStdRuleRows.TZStdRuleRowsIdx)constructorArguments[0])).ToTZStdRuleRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TZStdRuleRows.TZStdRuleRowsIdx)
				return new ZenreTix.CRM.Rows.TZStdRuleRows((ZenreTix.CRM.Rows.TZStdRuleRows.TZStdRuleRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TZStdRuleRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TabOrderRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTabOrderRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TabOrderRows.TabOrderRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TabOrderRows.TabOrderRowsIdx)constructorArguments[0])).ToTabOrderRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TabOrderRows.TabOrderRowsIdx)
				return new ZenreTix.CRM.Rows.TabOrderRows((ZenreTix.CRM.Rows.TabOrderRows.TabOrderRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TabOrderRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TicketRelationActionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTicketRelationActionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TicketRelationActionRow.TicketRelationActionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TicketRelationActionRow((ZenreTix.CRM.Rows.TicketRelationActionRow.TicketRelationActionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TicketRelationActionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TicketRelationActionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTicketRelationActionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TicketRelationActionRows.TicketRelationActionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TicketRelationActionRows.TicketRelationActionRowsIdx)constructorArguments[0])).ToTicketRelationActionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TicketRelationActionRows.TicketRelationActionRowsIdx)
				return new ZenreTix.CRM.Rows.TicketRelationActionRows((ZenreTix.CRM.Rows.TicketRelationActionRows.TicketRelationActionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TicketRelationActionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TicketRelationTypeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTicketRelationTypeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TicketRelationTypeRow.TicketRelationTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TicketRelationTypeRow((ZenreTix.CRM.Rows.TicketRelationTypeRow.TicketRelationTypeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TicketRelationTypeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TicketRelationTypeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTicketRelationTypeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TicketRelationTypeRow.TicketRelationTypeRowIdxBase && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return new ZenreTix.CRM.Rows.TicketRelationTypeRows((ZenreTix.CRM.Rows.TicketRelationTypeRow.TicketRelationTypeRowIdxBase)constructorArguments[0], constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TicketRelationTypeRow.TicketRelationTypeRowIdxBase)
				return new ZenreTix.CRM.Rows.TicketRelationTypeRows((ZenreTix.CRM.Rows.TicketRelationTypeRow.TicketRelationTypeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TicketRelationTypeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravelCurrentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravelCurrentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TravelCurrentRow.TravelCurrentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TravelCurrentRow((ZenreTix.CRM.Rows.TravelCurrentRow.TravelCurrentRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravelCurrentRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravelCurrentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravelCurrentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TravelCurrentRows.TravelCurrentRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TravelCurrentRows.TravelCurrentRowsIdx)constructorArguments[0])).ToTravelCurrentRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TravelCurrentRows.TravelCurrentRowsIdx)
				return new ZenreTix.CRM.Rows.TravelCurrentRows((ZenreTix.CRM.Rows.TravelCurrentRows.TravelCurrentRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravelCurrentRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravelGeneratedDatabaseRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravelGeneratedDatabaseRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TravelGeneratedDatabaseRow.TravelGeneratedDatabaseRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TravelGeneratedDatabaseRow((ZenreTix.CRM.Rows.TravelGeneratedDatabaseRow.TravelGeneratedDatabaseRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravelGeneratedDatabaseRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravelGeneratedDatabaseRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravelGeneratedDatabaseRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TravelGeneratedDatabaseRows.TravelGeneratedDatabaseRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TravelGeneratedDatabaseRows.TravelGeneratedDatabaseRowsIdx)constructorArguments[0])).ToTravelGeneratedDatabaseRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TravelGeneratedDatabaseRows.TravelGeneratedDatabaseRowsIdx)
				return new ZenreTix.CRM.Rows.TravelGeneratedDatabaseRows((ZenreTix.CRM.Rows.TravelGeneratedDatabaseRows.TravelGeneratedDatabaseRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravelGeneratedDatabaseRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravelGeneratedTransactionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravelGeneratedTransactionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TravelGeneratedTransactionRow.TravelGeneratedTransactionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TravelGeneratedTransactionRow((ZenreTix.CRM.Rows.TravelGeneratedTransactionRow.TravelGeneratedTransactionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravelGeneratedTransactionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravelGeneratedTransactionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravelGeneratedTransactionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TravelGeneratedTransactionRows.TravelGeneratedTransactionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TravelGeneratedTransactionRows.TravelGeneratedTransactionRowsIdx)constructorArguments[0])).ToTravelGeneratedTransactionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TravelGeneratedTransactionRows.TravelGeneratedTransactionRowsIdx)
				return new ZenreTix.CRM.Rows.TravelGeneratedTransactionRows((ZenreTix.CRM.Rows.TravelGeneratedTransactionRows.TravelGeneratedTransactionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravelGeneratedTransactionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravelIDMappingRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravelIDMappingRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TravelIDMappingRow.TravelIDMappingRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TravelIDMappingRow((ZenreTix.CRM.Rows.TravelIDMappingRow.TravelIDMappingRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravelIDMappingRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravelIDMappingRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravelIDMappingRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TravelIDMappingRows.TravelIDMappingRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TravelIDMappingRows.TravelIDMappingRowsIdx)constructorArguments[0])).ToTravelIDMappingRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TravelIDMappingRows.TravelIDMappingRowsIdx)
				return new ZenreTix.CRM.Rows.TravelIDMappingRows((ZenreTix.CRM.Rows.TravelIDMappingRows.TravelIDMappingRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravelIDMappingRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravelTransactionLogRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravelTransactionLogRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TravelTransactionLogRow.TravelTransactionLogRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TravelTransactionLogRow((ZenreTix.CRM.Rows.TravelTransactionLogRow.TravelTransactionLogRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravelTransactionLogRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravelTransactionLogRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravelTransactionLogRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TravelTransactionLogRows.TravelTransactionLogRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TravelTransactionLogRows.TravelTransactionLogRowsIdx)constructorArguments[0])).ToTravelTransactionLogRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TravelTransactionLogRows.TravelTransactionLogRowsIdx)
				return new ZenreTix.CRM.Rows.TravelTransactionLogRows((ZenreTix.CRM.Rows.TravelTransactionLogRows.TravelTransactionLogRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravelTransactionLogRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravellerRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravellerRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TravellerRow.TravellerRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TravellerRow((ZenreTix.CRM.Rows.TravellerRow.TravellerRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravellerRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TravellerRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTravellerRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TravellerRows.TravellerRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TravellerRows.TravellerRowsIdx)constructorArguments[0])).ToTravellerRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TravellerRows.TravellerRowsIdx)
				return new ZenreTix.CRM.Rows.TravellerRows((ZenreTix.CRM.Rows.TravellerRows.TravellerRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TravellerRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TrayAppRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTrayAppRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TrayAppRow.TrayAppRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TrayAppRow((ZenreTix.CRM.Rows.TrayAppRow.TrayAppRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TrayAppRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TrayAppRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTrayAppRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TrayAppRows.TrayAppRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TrayAppRows.TrayAppRowsIdx)constructorArguments[0])).ToTrayAppRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TrayAppRows.TrayAppRowsIdx)
				return new ZenreTix.CRM.Rows.TrayAppRows((ZenreTix.CRM.Rows.TrayAppRows.TrayAppRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TrayAppRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TreeExplorerEntryRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTreeExplorerEntryRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TreeExplorerEntryRow.TreeExplorerEntryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TreeExplorerEntryRow((ZenreTix.CRM.Rows.TreeExplorerEntryRow.TreeExplorerEntryRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TreeExplorerEntryRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TreeExplorerEntryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTreeExplorerEntryRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TreeExplorerEntryRows.TreeExplorerEntryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TreeExplorerEntryRows.TreeExplorerEntryRowsIdx)constructorArguments[0])).ToTreeExplorerEntryRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TreeExplorerEntryRows.TreeExplorerEntryRowsIdx)
				return new ZenreTix.CRM.Rows.TreeExplorerEntryRows((ZenreTix.CRM.Rows.TreeExplorerEntryRows.TreeExplorerEntryRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TreeExplorerEntryRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TreeExplorerLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTreeExplorerLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TreeExplorerLinkRow.TreeExplorerLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TreeExplorerLinkRow((ZenreTix.CRM.Rows.TreeExplorerLinkRow.TreeExplorerLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TreeExplorerLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TreeExplorerLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTreeExplorerLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TreeExplorerLinkRows.TreeExplorerLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TreeExplorerLinkRows.TreeExplorerLinkRowsIdx)constructorArguments[0])).ToTreeExplorerLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TreeExplorerLinkRows.TreeExplorerLinkRowsIdx)
				return new ZenreTix.CRM.Rows.TreeExplorerLinkRows((ZenreTix.CRM.Rows.TreeExplorerLinkRows.TreeExplorerLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TreeExplorerLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TypicalSearchRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateTypicalSearchRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.TypicalSearchRow.TypicalSearchRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.TypicalSearchRow((ZenreTix.CRM.Rows.TypicalSearchRow.TypicalSearchRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TypicalSearchRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.TypicalSearchRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateTypicalSearchRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.TypicalSearchRows.TypicalSearchRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.TypicalSearchRows.TypicalSearchRowsIdx)constructorArguments[0])).ToTypicalSearchRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.TypicalSearchRows.TypicalSearchRowsIdx)
				return new ZenreTix.CRM.Rows.TypicalSearchRows((ZenreTix.CRM.Rows.TypicalSearchRows.TypicalSearchRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.TypicalSearchRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDAppntLargeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDAppntLargeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDAppntLargeRow.UDAppntLargeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDAppntLargeRow((ZenreTix.CRM.Rows.UDAppntLargeRow.UDAppntLargeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDAppntLargeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDAppntLargeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDAppntLargeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDAppntLargeRows.UDAppntLargeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDAppntLargeRows.UDAppntLargeRowsIdx)constructorArguments[0])).ToUDAppntLargeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDAppntLargeRows.UDAppntLargeRowsIdx)
				return new ZenreTix.CRM.Rows.UDAppntLargeRows((ZenreTix.CRM.Rows.UDAppntLargeRows.UDAppntLargeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDAppntLargeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDAppntSmallRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDAppntSmallRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDAppntSmallRow.UDAppntSmallRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDAppntSmallRow((ZenreTix.CRM.Rows.UDAppntSmallRow.UDAppntSmallRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDAppntSmallRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDAppntSmallRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDAppntSmallRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDAppntSmallRows.UDAppntSmallRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDAppntSmallRows.UDAppntSmallRowsIdx)constructorArguments[0])).ToUDAppntSmallRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDAppntSmallRows.UDAppntSmallRowsIdx)
				return new ZenreTix.CRM.Rows.UDAppntSmallRows((ZenreTix.CRM.Rows.UDAppntSmallRows.UDAppntSmallRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDAppntSmallRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDContactLargeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDContactLargeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDContactLargeRow.UDContactLargeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDContactLargeRow((ZenreTix.CRM.Rows.UDContactLargeRow.UDContactLargeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDContactLargeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDContactLargeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDContactLargeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDContactLargeRows.UDContactLargeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDContactLargeRows.UDContactLargeRowsIdx)constructorArguments[0])).ToUDContactLargeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDContactLargeRows.UDContactLargeRowsIdx)
				return new ZenreTix.CRM.Rows.UDContactLargeRows((ZenreTix.CRM.Rows.UDContactLargeRows.UDContactLargeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDContactLargeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDContactSmallRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDContactSmallRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDContactSmallRow.UDContactSmallRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDContactSmallRow((ZenreTix.CRM.Rows.UDContactSmallRow.UDContactSmallRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDContactSmallRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDContactSmallRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDContactSmallRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDContactSmallRows.UDContactSmallRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDContactSmallRows.UDContactSmallRowsIdx)constructorArguments[0])).ToUDContactSmallRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDContactSmallRows.UDContactSmallRowsIdx)
				return new ZenreTix.CRM.Rows.UDContactSmallRows((ZenreTix.CRM.Rows.UDContactSmallRows.UDContactSmallRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDContactSmallRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDDocLargeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDDocLargeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDDocLargeRow.UDDocLargeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDDocLargeRow((ZenreTix.CRM.Rows.UDDocLargeRow.UDDocLargeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDDocLargeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDDocLargeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDDocLargeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDDocLargeRows.UDDocLargeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDDocLargeRows.UDDocLargeRowsIdx)constructorArguments[0])).ToUDDocLargeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDDocLargeRows.UDDocLargeRowsIdx)
				return new ZenreTix.CRM.Rows.UDDocLargeRows((ZenreTix.CRM.Rows.UDDocLargeRows.UDDocLargeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDDocLargeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDDocSmallRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDDocSmallRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDDocSmallRow.UDDocSmallRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDDocSmallRow((ZenreTix.CRM.Rows.UDDocSmallRow.UDDocSmallRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDDocSmallRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDDocSmallRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDDocSmallRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDDocSmallRows.UDDocSmallRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDDocSmallRows.UDDocSmallRowsIdx)constructorArguments[0])).ToUDDocSmallRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDDocSmallRows.UDDocSmallRowsIdx)
				return new ZenreTix.CRM.Rows.UDDocSmallRows((ZenreTix.CRM.Rows.UDDocSmallRows.UDDocSmallRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDDocSmallRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDListDefinitionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDListDefinitionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDListDefinitionRow.UDListDefinitionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDListDefinitionRow((ZenreTix.CRM.Rows.UDListDefinitionRow.UDListDefinitionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDListDefinitionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDListDefinitionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDListDefinitionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDListDefinitionRows.UDListDefinitionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDListDefinitionRows.UDListDefinitionRowsIdx)constructorArguments[0])).ToUDListDefinitionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDListDefinitionRows.UDListDefinitionRowsIdx)
				return new ZenreTix.CRM.Rows.UDListDefinitionRows((ZenreTix.CRM.Rows.UDListDefinitionRows.UDListDefinitionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDListDefinitionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDListGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDListGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDListGroupLinkRow.UDListGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDListGroupLinkRow((ZenreTix.CRM.Rows.UDListGroupLinkRow.UDListGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDListGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDListGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDListGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDListGroupLinkRows.UDListGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDListGroupLinkRows.UDListGroupLinkRowsIdx)constructorArguments[0])).ToUDListGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDListGroupLinkRows.UDListGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.UDListGroupLinkRows((ZenreTix.CRM.Rows.UDListGroupLinkRows.UDListGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDListGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDListHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDListHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDListHeadingLinkRow.UDListHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDListHeadingLinkRow((ZenreTix.CRM.Rows.UDListHeadingLinkRow.UDListHeadingLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDListHeadingLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDListHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDListHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDListHeadingLinkRows.UDListHeadingLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDListHeadingLinkRows.UDListHeadingLinkRowsIdx)constructorArguments[0])).ToUDListHeadingLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDListHeadingLinkRows.UDListHeadingLinkRowsIdx)
				return new ZenreTix.CRM.Rows.UDListHeadingLinkRows((ZenreTix.CRM.Rows.UDListHeadingLinkRows.UDListHeadingLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDListHeadingLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDListRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDListRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDListRow.UDListRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDListRow((ZenreTix.CRM.Rows.UDListRow.UDListRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDListRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDListRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDListRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDListRows.UDListRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDListRows.UDListRowsIdx)constructorArguments[0])).ToUDListRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDListRows.UDListRowsIdx)
				return new ZenreTix.CRM.Rows.UDListRows((ZenreTix.CRM.Rows.UDListRows.UDListRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDListRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDPersonLargeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDPersonLargeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDPersonLargeRow.UDPersonLargeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDPersonLargeRow((ZenreTix.CRM.Rows.UDPersonLargeRow.UDPersonLargeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDPersonLargeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDPersonLargeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDPersonLargeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDPersonLargeRows.UDPersonLargeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDPersonLargeRows.UDPersonLargeRowsIdx)constructorArguments[0])).ToUDPersonLargeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDPersonLargeRows.UDPersonLargeRowsIdx)
				return new ZenreTix.CRM.Rows.UDPersonLargeRows((ZenreTix.CRM.Rows.UDPersonLargeRows.UDPersonLargeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDPersonLargeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDPersonSmallRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDPersonSmallRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDPersonSmallRow.UDPersonSmallRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDPersonSmallRow((ZenreTix.CRM.Rows.UDPersonSmallRow.UDPersonSmallRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDPersonSmallRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDPersonSmallRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDPersonSmallRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDPersonSmallRows.UDPersonSmallRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDPersonSmallRows.UDPersonSmallRowsIdx)constructorArguments[0])).ToUDPersonSmallRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDPersonSmallRows.UDPersonSmallRowsIdx)
				return new ZenreTix.CRM.Rows.UDPersonSmallRows((ZenreTix.CRM.Rows.UDPersonSmallRows.UDPersonSmallRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDPersonSmallRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDProjectLargeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDProjectLargeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDProjectLargeRow.UDProjectLargeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDProjectLargeRow((ZenreTix.CRM.Rows.UDProjectLargeRow.UDProjectLargeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDProjectLargeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDProjectLargeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDProjectLargeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDProjectLargeRows.UDProjectLargeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDProjectLargeRows.UDProjectLargeRowsIdx)constructorArguments[0])).ToUDProjectLargeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDProjectLargeRows.UDProjectLargeRowsIdx)
				return new ZenreTix.CRM.Rows.UDProjectLargeRows((ZenreTix.CRM.Rows.UDProjectLargeRows.UDProjectLargeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDProjectLargeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDProjectSmallRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDProjectSmallRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDProjectSmallRow.UDProjectSmallRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDProjectSmallRow((ZenreTix.CRM.Rows.UDProjectSmallRow.UDProjectSmallRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDProjectSmallRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDProjectSmallRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDProjectSmallRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDProjectSmallRows.UDProjectSmallRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDProjectSmallRows.UDProjectSmallRowsIdx)constructorArguments[0])).ToUDProjectSmallRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDProjectSmallRows.UDProjectSmallRowsIdx)
				return new ZenreTix.CRM.Rows.UDProjectSmallRows((ZenreTix.CRM.Rows.UDProjectSmallRows.UDProjectSmallRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDProjectSmallRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDSaleLargeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDSaleLargeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDSaleLargeRow.UDSaleLargeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDSaleLargeRow((ZenreTix.CRM.Rows.UDSaleLargeRow.UDSaleLargeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDSaleLargeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDSaleLargeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDSaleLargeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDSaleLargeRows.UDSaleLargeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDSaleLargeRows.UDSaleLargeRowsIdx)constructorArguments[0])).ToUDSaleLargeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDSaleLargeRows.UDSaleLargeRowsIdx)
				return new ZenreTix.CRM.Rows.UDSaleLargeRows((ZenreTix.CRM.Rows.UDSaleLargeRows.UDSaleLargeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDSaleLargeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDSaleSmallRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDSaleSmallRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDSaleSmallRow.UDSaleSmallRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDSaleSmallRow((ZenreTix.CRM.Rows.UDSaleSmallRow.UDSaleSmallRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDSaleSmallRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDSaleSmallRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDSaleSmallRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDSaleSmallRows.UDSaleSmallRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDSaleSmallRows.UDSaleSmallRowsIdx)constructorArguments[0])).ToUDSaleSmallRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDSaleSmallRows.UDSaleSmallRowsIdx)
				return new ZenreTix.CRM.Rows.UDSaleSmallRows((ZenreTix.CRM.Rows.UDSaleSmallRows.UDSaleSmallRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDSaleSmallRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDTempLargeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDTempLargeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDTempLargeRow.UDTempLargeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDTempLargeRow((ZenreTix.CRM.Rows.UDTempLargeRow.UDTempLargeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDTempLargeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDTempLargeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDTempLargeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDTempLargeRows.UDTempLargeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDTempLargeRows.UDTempLargeRowsIdx)constructorArguments[0])).ToUDTempLargeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDTempLargeRows.UDTempLargeRowsIdx)
				return new ZenreTix.CRM.Rows.UDTempLargeRows((ZenreTix.CRM.Rows.UDTempLargeRows.UDTempLargeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDTempLargeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDTempSmallRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDTempSmallRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDTempSmallRow.UDTempSmallRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDTempSmallRow((ZenreTix.CRM.Rows.UDTempSmallRow.UDTempSmallRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDTempSmallRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDTempSmallRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDTempSmallRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDTempSmallRows.UDTempSmallRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDTempSmallRows.UDTempSmallRowsIdx)constructorArguments[0])).ToUDTempSmallRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDTempSmallRows.UDTempSmallRowsIdx)
				return new ZenreTix.CRM.Rows.UDTempSmallRows((ZenreTix.CRM.Rows.UDTempSmallRows.UDTempSmallRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDTempSmallRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDefFieldGLRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDefFieldGLRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDefFieldGLRow.UDefFieldGLRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDefFieldGLRow((ZenreTix.CRM.Rows.UDefFieldGLRow.UDefFieldGLRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDefFieldGLRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDefFieldGLRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDefFieldGLRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDefFieldGLRows.UDefFieldGLRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDefFieldGLRows.UDefFieldGLRowsIdx)constructorArguments[0])).ToUDefFieldGLRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDefFieldGLRows.UDefFieldGLRowsIdx)
				return new ZenreTix.CRM.Rows.UDefFieldGLRows((ZenreTix.CRM.Rows.UDefFieldGLRows.UDefFieldGLRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDefFieldGLRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDefFieldRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDefFieldRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UDefFieldRow.UDefFieldRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UDefFieldRow((ZenreTix.CRM.Rows.UDefFieldRow.UDefFieldRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDefFieldRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UDefFieldRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUDefFieldRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UDefFieldRows.UDefFieldRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UDefFieldRows.UDefFieldRowsIdx)constructorArguments[0])).ToUDefFieldRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UDefFieldRows.UDefFieldRowsIdx)
				return new ZenreTix.CRM.Rows.UDefFieldRows((ZenreTix.CRM.Rows.UDefFieldRows.UDefFieldRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UDefFieldRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.URLRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateURLRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.URLRow.URLRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.URLRow((ZenreTix.CRM.Rows.URLRow.URLRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.URLRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.URLRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateURLRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.URLRows.URLRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.URLRows.URLRowsIdx)constructorArguments[0])).ToURLRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.URLRows.URLRowsIdx)
				return new ZenreTix.CRM.Rows.URLRows((ZenreTix.CRM.Rows.URLRows.URLRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.URLRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UsageStatsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUsageStatsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UsageStatsRow.UsageStatsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UsageStatsRow((ZenreTix.CRM.Rows.UsageStatsRow.UsageStatsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UsageStatsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UsageStatsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUsageStatsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UsageStatsRows.UsageStatsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UsageStatsRows.UsageStatsRowsIdx)constructorArguments[0])).ToUsageStatsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UsageStatsRows.UsageStatsRowsIdx)
				return new ZenreTix.CRM.Rows.UsageStatsRows((ZenreTix.CRM.Rows.UsageStatsRows.UsageStatsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UsageStatsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserAttributeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserAttributeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UserAttributeRow.UserAttributeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UserAttributeRow((ZenreTix.CRM.Rows.UserAttributeRow.UserAttributeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserAttributeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserAttributeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserAttributeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UserAttributeRows.UserAttributeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UserAttributeRows.UserAttributeRowsIdx)constructorArguments[0])).ToUserAttributeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UserAttributeRows.UserAttributeRowsIdx)
				return new ZenreTix.CRM.Rows.UserAttributeRows((ZenreTix.CRM.Rows.UserAttributeRows.UserAttributeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserAttributeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserCandidateRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserCandidateRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UserCandidateRow.UserCandidateRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UserCandidateRow((ZenreTix.CRM.Rows.UserCandidateRow.UserCandidateRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserCandidateRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserCandidateRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserCandidateRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UserCandidateRows.UserCandidateRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UserCandidateRows.UserCandidateRowsIdx)constructorArguments[0])).ToUserCandidateRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UserCandidateRows.UserCandidateRowsIdx)
				return new ZenreTix.CRM.Rows.UserCandidateRows((ZenreTix.CRM.Rows.UserCandidateRows.UserCandidateRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserCandidateRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UserGroupLinkRow.UserGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UserGroupLinkRow((ZenreTix.CRM.Rows.UserGroupLinkRow.UserGroupLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserGroupLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UserGroupLinkRows.UserGroupLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UserGroupLinkRows.UserGroupLinkRowsIdx)constructorArguments[0])).ToUserGroupLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UserGroupLinkRows.UserGroupLinkRowsIdx)
				return new ZenreTix.CRM.Rows.UserGroupLinkRows((ZenreTix.CRM.Rows.UserGroupLinkRows.UserGroupLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserGroupLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserGroupRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserGroupRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UserGroupRow.UserGroupRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UserGroupRow((ZenreTix.CRM.Rows.UserGroupRow.UserGroupRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserGroupRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserGroupRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserGroupRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UserGroupRows.UserGroupRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UserGroupRows.UserGroupRowsIdx)constructorArguments[0])).ToUserGroupRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UserGroupRows.UserGroupRowsIdx)
				return new ZenreTix.CRM.Rows.UserGroupRows((ZenreTix.CRM.Rows.UserGroupRows.UserGroupRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserGroupRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserPreferenceRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserPreferenceRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UserPreferenceRow.UserPreferenceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UserPreferenceRow((ZenreTix.CRM.Rows.UserPreferenceRow.UserPreferenceRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserPreferenceRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserPreferenceRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserPreferenceRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UserPreferenceRows.UserPreferenceRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UserPreferenceRows.UserPreferenceRowsIdx)constructorArguments[0])).ToUserPreferenceRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UserPreferenceRows.UserPreferenceRowsIdx)
				return new ZenreTix.CRM.Rows.UserPreferenceRows((ZenreTix.CRM.Rows.UserPreferenceRows.UserPreferenceRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserPreferenceRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserRoleLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserRoleLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UserRoleLinkRow.UserRoleLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UserRoleLinkRow((ZenreTix.CRM.Rows.UserRoleLinkRow.UserRoleLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserRoleLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UserRoleLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUserRoleLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UserRoleLinkRows.UserRoleLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UserRoleLinkRows.UserRoleLinkRowsIdx)constructorArguments[0])).ToUserRoleLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UserRoleLinkRows.UserRoleLinkRowsIdx)
				return new ZenreTix.CRM.Rows.UserRoleLinkRows((ZenreTix.CRM.Rows.UserRoleLinkRows.UserRoleLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UserRoleLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UtmParametersRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateUtmParametersRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.UtmParametersRow.UtmParametersRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.UtmParametersRow((ZenreTix.CRM.Rows.UtmParametersRow.UtmParametersRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UtmParametersRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.UtmParametersRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateUtmParametersRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.UtmParametersRows.UtmParametersRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.UtmParametersRows.UtmParametersRowsIdx)constructorArguments[0])).ToUtmParametersRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.UtmParametersRows.UtmParametersRowsIdx)
				return new ZenreTix.CRM.Rows.UtmParametersRows((ZenreTix.CRM.Rows.UtmParametersRows.UtmParametersRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.UtmParametersRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.VisibleForRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateVisibleForRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.VisibleForRow.VisibleForRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.VisibleForRow((ZenreTix.CRM.Rows.VisibleForRow.VisibleForRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.VisibleForRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.VisibleForRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateVisibleForRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.VisibleForRows.VisibleForRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.VisibleForRows.VisibleForRowsIdx)constructorArguments[0])).ToVisibleForRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.VisibleForRows.VisibleForRowsIdx)
				return new ZenreTix.CRM.Rows.VisibleForRows((ZenreTix.CRM.Rows.VisibleForRows.VisibleForRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.VisibleForRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WebAppUsageRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateWebAppUsageRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.WebAppUsageRow.WebAppUsageRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.WebAppUsageRow((ZenreTix.CRM.Rows.WebAppUsageRow.WebAppUsageRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WebAppUsageRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WebAppUsageRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateWebAppUsageRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.WebAppUsageRows.WebAppUsageRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.WebAppUsageRows.WebAppUsageRowsIdx)constructorArguments[0])).ToWebAppUsageRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.WebAppUsageRows.WebAppUsageRowsIdx)
				return new ZenreTix.CRM.Rows.WebAppUsageRows((ZenreTix.CRM.Rows.WebAppUsageRows.WebAppUsageRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WebAppUsageRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WebhookRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateWebhookRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.WebhookRow.WebhookRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.WebhookRow((ZenreTix.CRM.Rows.WebhookRow.WebhookRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WebhookRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WebhookRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateWebhookRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.WebhookRows.WebhookRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.WebhookRows.WebhookRowsIdx)constructorArguments[0])).ToWebhookRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.WebhookRows.WebhookRowsIdx)
				return new ZenreTix.CRM.Rows.WebhookRows((ZenreTix.CRM.Rows.WebhookRows.WebhookRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WebhookRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WebhookUsageRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateWebhookUsageRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.WebhookUsageRow.WebhookUsageRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.WebhookUsageRow((ZenreTix.CRM.Rows.WebhookUsageRow.WebhookUsageRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WebhookUsageRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WebhookUsageRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateWebhookUsageRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.WebhookUsageRows.WebhookUsageRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.WebhookUsageRows.WebhookUsageRowsIdx)constructorArguments[0])).ToWebhookUsageRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.WebhookUsageRows.WebhookUsageRowsIdx)
				return new ZenreTix.CRM.Rows.WebhookUsageRows((ZenreTix.CRM.Rows.WebhookUsageRows.WebhookUsageRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WebhookUsageRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WinPosSizeRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateWinPosSizeRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.WinPosSizeRow.WinPosSizeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.WinPosSizeRow((ZenreTix.CRM.Rows.WinPosSizeRow.WinPosSizeRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WinPosSizeRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WinPosSizeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateWinPosSizeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.WinPosSizeRows.WinPosSizeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.WinPosSizeRows.WinPosSizeRowsIdx)constructorArguments[0])).ToWinPosSizeRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.WinPosSizeRows.WinPosSizeRowsIdx)
				return new ZenreTix.CRM.Rows.WinPosSizeRows((ZenreTix.CRM.Rows.WinPosSizeRows.WinPosSizeRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WinPosSizeRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WordRelationsRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateWordRelationsRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.WordRelationsRow.WordRelationsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.WordRelationsRow((ZenreTix.CRM.Rows.WordRelationsRow.WordRelationsRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WordRelationsRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WordRelationsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateWordRelationsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.WordRelationsRows.WordRelationsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.WordRelationsRows.WordRelationsRowsIdx)constructorArguments[0])).ToWordRelationsRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.WordRelationsRows.WordRelationsRowsIdx)
				return new ZenreTix.CRM.Rows.WordRelationsRows((ZenreTix.CRM.Rows.WordRelationsRows.WordRelationsRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WordRelationsRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowGoalRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowGoalRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.WorkflowGoalRow.WorkflowGoalRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.WorkflowGoalRow((ZenreTix.CRM.Rows.WorkflowGoalRow.WorkflowGoalRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowGoalRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowGoalRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowGoalRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowGoalRows.WorkflowGoalRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.WorkflowGoalRows.WorkflowGoalRowsIdx)constructorArguments[0])).ToWorkflowGoalRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowGoalRows.WorkflowGoalRowsIdx)
				return new ZenreTix.CRM.Rows.WorkflowGoalRows((ZenreTix.CRM.Rows.WorkflowGoalRows.WorkflowGoalRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowGoalRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowInstanceRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowInstanceRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.WorkflowInstanceRow.WorkflowInstanceRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.WorkflowInstanceRow((ZenreTix.CRM.Rows.WorkflowInstanceRow.WorkflowInstanceRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowInstanceRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowInstanceRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowInstanceRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowInstanceRows.WorkflowInstanceRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.WorkflowInstanceRows.WorkflowInstanceRowsIdx)constructorArguments[0])).ToWorkflowInstanceRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowInstanceRows.WorkflowInstanceRowsIdx)
				return new ZenreTix.CRM.Rows.WorkflowInstanceRows((ZenreTix.CRM.Rows.WorkflowInstanceRows.WorkflowInstanceRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowInstanceRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowRootStepLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowRootStepLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.WorkflowRootStepLinkRow.WorkflowRootStepLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.WorkflowRootStepLinkRow((ZenreTix.CRM.Rows.WorkflowRootStepLinkRow.WorkflowRootStepLinkRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowRootStepLinkRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowRootStepLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowRootStepLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowRootStepLinkRows.WorkflowRootStepLinkRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.WorkflowRootStepLinkRows.WorkflowRootStepLinkRowsIdx)constructorArguments[0])).ToWorkflowRootStepLinkRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowRootStepLinkRows.WorkflowRootStepLinkRowsIdx)
				return new ZenreTix.CRM.Rows.WorkflowRootStepLinkRows((ZenreTix.CRM.Rows.WorkflowRootStepLinkRows.WorkflowRootStepLinkRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowRootStepLinkRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.WorkflowRow.WorkflowRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.WorkflowRow((ZenreTix.CRM.Rows.WorkflowRow.WorkflowRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowRows.WorkflowRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.WorkflowRows.WorkflowRowsIdx)constructorArguments[0])).ToWorkflowRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowRows.WorkflowRowsIdx)
				return new ZenreTix.CRM.Rows.WorkflowRows((ZenreTix.CRM.Rows.WorkflowRows.WorkflowRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowStepOptionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowStepOptionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.WorkflowStepOptionRow.WorkflowStepOptionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.WorkflowStepOptionRow((ZenreTix.CRM.Rows.WorkflowStepOptionRow.WorkflowStepOptionRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowStepOptionRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowStepOptionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowStepOptionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowStepOptionRows.WorkflowStepOptionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.WorkflowStepOptionRows.WorkflowStepOptionRowsIdx)constructorArguments[0])).ToWorkflowStepOptionRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowStepOptionRows.WorkflowStepOptionRowsIdx)
				return new ZenreTix.CRM.Rows.WorkflowStepOptionRows((ZenreTix.CRM.Rows.WorkflowStepOptionRows.WorkflowStepOptionRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowStepOptionRows(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowStepRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowStepRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.WorkflowStepRow.WorkflowStepRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new ZenreTix.CRM.Rows.WorkflowStepRow((ZenreTix.CRM.Rows.WorkflowStepRow.WorkflowStepRowIdxBase)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowStepRow(null);
			return null;
		}
	}

	[ClassFactory(typeof(ZenreTix.CRM.Rows.WorkflowStepRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateWorkflowStepRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowStepRows.WorkflowStepRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				return (((ZenreTix.CRM.Rows.WorkflowStepRows.WorkflowStepRowsIdx)constructorArguments[0])).ToWorkflowStepRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.WorkflowStepRows.WorkflowStepRowsIdx)
				return new ZenreTix.CRM.Rows.WorkflowStepRows((ZenreTix.CRM.Rows.WorkflowStepRows.WorkflowStepRowsIdx)constructorArguments[0]);
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.WorkflowStepRows(null);
			return null;
		}
	}
}
