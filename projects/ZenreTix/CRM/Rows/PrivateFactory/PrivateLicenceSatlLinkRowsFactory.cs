/*
 * Builds LicenceSatlLinkRows for ClassFactory, choosing the constructor from the argument values.
 * An index with a handler factory or null, an index alone, or no argument types each pick a
 * constructor, and other combinations yield null.
 */
namespace ZenreTix.CRM.Rows.PrivateFactory
{
	using System;
	using ZenreTix.Runtime;
	using ZenreTix.Factory;
	using ZenreTix.CRM.Rows;
	
	[ ClassFactory( typeof( LicenceSatlLinkRows ) ) ]
	public class PrivateLicenceSatlLinkRowsFactory : IPrivateFactory
	{
		#region IPrivateFactory Members
		object IPrivateFactory.Create
		(
			Type type,
			Type[] constructorArgumentTypes,
			object[] constructorArguments
		)
		{
			// The checks use "is" on the values, so a null index fails both index branches. A null
			// second argument is accepted and simply means no handler factory.
			if
			(
				constructorArguments.Length == 2 &&
				constructorArguments[ 0 ] is LicenceSatlLinkRows.LicenceSatlLinkRowsIdx &&
				( constructorArguments[ 1 ] is ITableRowLoadHandlerFactory || constructorArguments[ 1 ] == null )
			)
			{
				return new LicenceSatlLinkRows( ( LicenceSatlLinkRow.LicenceSatlLinkRowIdxBase )( constructorArguments[ 0 ] as LicenceSatlLinkRows.LicenceSatlLinkRowsIdx ), constructorArguments[ 1 ] as ITableRowLoadHandlerFactory );
			}
			else
			if
			(
				constructorArguments.Length == 1 &&
				constructorArguments[ 0 ] is LicenceSatlLinkRows.LicenceSatlLinkRowsIdx
			)
			{
				return new LicenceSatlLinkRows( ( LicenceSatlLinkRow.LicenceSatlLinkRowIdxBase )( constructorArguments[ 0 ] as LicenceSatlLinkRows.LicenceSatlLinkRowsIdx ) );
			}
			else
			if( constructorArgumentTypes.Length == 0 )
				return new LicenceSatlLinkRows( null );

			return null;
		}
		#endregion
	}
}
